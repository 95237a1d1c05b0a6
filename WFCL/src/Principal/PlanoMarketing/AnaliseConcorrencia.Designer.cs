namespace WFCL.Principal.PlanoMarketing {
    partial class AnaliseConcorrencia {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de componentes

        /// <summary> 
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent() {
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.ajudaAnaliseConcorrencia = new WFCL.Ajuda.Ajuda();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgPMDesempenhoCompetitivo = new System.Windows.Forms.DataGridView();
            this.label33 = new System.Windows.Forms.Label();
            this.dgPMAnalPrincComp = new System.Windows.Forms.DataGridView();
            this.label25 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.btGrafico = new System.Windows.Forms.Button();
            this.btCompetidores = new System.Windows.Forms.Button();
            this.label83 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.tbxPMAnaliseConcorrencia = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox20.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPMDesempenhoCompetitivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPMAnalPrincComp)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox20
            // 
            this.groupBox20.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox20.Controls.Add(this.ajudaAnaliseConcorrencia);
            this.groupBox20.Controls.Add(this.groupBox1);
            this.groupBox20.Controls.Add(this.label33);
            this.groupBox20.Controls.Add(this.dgPMAnalPrincComp);
            this.groupBox20.Controls.Add(this.label25);
            this.groupBox20.Controls.Add(this.label11);
            this.groupBox20.Controls.Add(this.btGrafico);
            this.groupBox20.Controls.Add(this.btCompetidores);
            this.groupBox20.Controls.Add(this.label83);
            this.groupBox20.Controls.Add(this.label28);
            this.groupBox20.Controls.Add(this.label82);
            this.groupBox20.Location = new System.Drawing.Point(0, 113);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(923, 452);
            this.groupBox20.TabIndex = 1;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Análise dos principais competidores";
            // 
            // ajudaAnaliseConcorrencia
            // 
            this.ajudaAnaliseConcorrencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ajudaAnaliseConcorrencia.CodigoAjuda = WFCL.Ajuda.TextoAjuda.TipoAjuda.AjudaAnaliseConcorrencia;
            this.ajudaAnaliseConcorrencia.Location = new System.Drawing.Point(872, 19);
            this.ajudaAnaliseConcorrencia.Name = "ajudaAnaliseConcorrencia";
            this.ajudaAnaliseConcorrencia.Size = new System.Drawing.Size(42, 20);
            this.ajudaAnaliseConcorrencia.TabIndex = 10;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.dgPMDesempenhoCompetitivo);
            this.groupBox1.Location = new System.Drawing.Point(6, 48);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(911, 177);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Matriz de desempenho competitivo";
            // 
            // dgPMDesempenhoCompetitivo
            // 
            this.dgPMDesempenhoCompetitivo.AllowUserToAddRows = false;
            this.dgPMDesempenhoCompetitivo.AllowUserToDeleteRows = false;
            this.dgPMDesempenhoCompetitivo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPMDesempenhoCompetitivo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPMDesempenhoCompetitivo.Location = new System.Drawing.Point(3, 16);
            this.dgPMDesempenhoCompetitivo.Name = "dgPMDesempenhoCompetitivo";
            this.dgPMDesempenhoCompetitivo.RowHeadersWidth = 20;
            this.dgPMDesempenhoCompetitivo.Size = new System.Drawing.Size(905, 158);
            this.dgPMDesempenhoCompetitivo.TabIndex = 0;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(238, 429);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(13, 13);
            this.label33.TabIndex = 8;
            this.label33.Text = "n";
            // 
            // dgPMAnalPrincComp
            // 
            this.dgPMAnalPrincComp.AllowUserToAddRows = false;
            this.dgPMAnalPrincComp.AllowUserToDeleteRows = false;
            this.dgPMAnalPrincComp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgPMAnalPrincComp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.dgPMAnalPrincComp.Location = new System.Drawing.Point(6, 231);
            this.dgPMAnalPrincComp.Name = "dgPMAnalPrincComp";
            this.dgPMAnalPrincComp.RowHeadersWidth = 20;
            this.dgPMAnalPrincComp.Size = new System.Drawing.Size(911, 158);
            this.dgPMAnalPrincComp.TabIndex = 3;
            this.dgPMAnalPrincComp.Enter += new System.EventHandler(this.dgPMAnalPrincComp_Enter);
            this.dgPMAnalPrincComp.Leave += new System.EventHandler(this.dgPMAnalPrincComp_Leave);
            this.dgPMAnalPrincComp.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgPMAnalPrincComp_CellValidating);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(80, 413);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(22, 13);
            this.label25.TabIndex = 6;
            this.label25.Text = "+ 1";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(67, 413);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(13, 13);
            this.label11.TabIndex = 5;
            this.label11.Text = "n";
            // 
            // btGrafico
            // 
            this.btGrafico.BackColor = System.Drawing.SystemColors.Control;
            this.btGrafico.Location = new System.Drawing.Point(131, 19);
            this.btGrafico.Name = "btGrafico";
            this.btGrafico.Size = new System.Drawing.Size(119, 23);
            this.btGrafico.TabIndex = 1;
            this.btGrafico.Text = "Gráfico";
            this.btGrafico.UseVisualStyleBackColor = false;
            this.btGrafico.Click += new System.EventHandler(this.btGrafico_Click);
            // 
            // btCompetidores
            // 
            this.btCompetidores.BackColor = System.Drawing.SystemColors.Control;
            this.btCompetidores.Location = new System.Drawing.Point(6, 19);
            this.btCompetidores.Name = "btCompetidores";
            this.btCompetidores.Size = new System.Drawing.Size(119, 23);
            this.btCompetidores.TabIndex = 0;
            this.btCompetidores.Text = "Competidores";
            this.btCompetidores.UseVisualStyleBackColor = false;
            this.btCompetidores.Click += new System.EventHandler(this.btCompetidores_Click);
            // 
            // label83
            // 
            this.label83.Location = new System.Drawing.Point(249, 429);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(202, 16);
            this.label83.TabIndex = 9;
            this.label83.Text = "+1 (melhor desempenho comparativo)";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(6, 413);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(60, 16);
            this.label28.TabIndex = 4;
            this.label28.Text = "Escala: 1 a";
            // 
            // label82
            // 
            this.label82.Location = new System.Drawing.Point(238, 413);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(176, 16);
            this.label82.TabIndex = 7;
            this.label82.Text = "1 (pior desempenho comparativo)";
            // 
            // tbxPMAnaliseConcorrencia
            // 
            this.tbxPMAnaliseConcorrencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxPMAnaliseConcorrencia.Location = new System.Drawing.Point(3, 16);
            this.tbxPMAnaliseConcorrencia.Multiline = true;
            this.tbxPMAnaliseConcorrencia.Name = "tbxPMAnaliseConcorrencia";
            this.tbxPMAnaliseConcorrencia.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxPMAnaliseConcorrencia.Size = new System.Drawing.Size(917, 88);
            this.tbxPMAnaliseConcorrencia.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.tbxPMAnaliseConcorrencia);
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(923, 107);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Comentário";
            // 
            // AnaliseConcorrencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox20);
            this.Name = "AnaliseConcorrencia";
            this.Size = new System.Drawing.Size(927, 571);
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgPMDesempenhoCompetitivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPMAnalPrincComp)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.DataGridView dgPMAnalPrincComp;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btCompetidores;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label82;
        public System.Windows.Forms.TextBox tbxPMAnaliseConcorrencia;
        private System.Windows.Forms.DataGridView dgPMDesempenhoCompetitivo;
        private System.Windows.Forms.Button btGrafico;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private Ajuda.Ajuda ajudaAnaliseConcorrencia;
    }
}
