namespace PN.Telas
{
    partial class IndicadorViabilidade
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IndicadorViabilidade));
            this.ddlIndicador = new System.Windows.Forms.ComboBox();
            this.tbxResultado = new System.Windows.Forms.TextBox();
            this.tbxCustoOportunidade = new System.Windows.Forms.TextBox();
            this.tbxTempoRetornoInvestimento = new System.Windows.Forms.TextBox();
            this.btGerar = new System.Windows.Forms.Button();
            this.tbxAnalise = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblUnidadeMedida = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pnlTempoRetornoInvestimento = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.pnlTempoRetornoInvestimento.SuspendLayout();
            this.SuspendLayout();
            // 
            // ddlIndicador
            // 
            this.ddlIndicador.FormattingEnabled = true;
            this.ddlIndicador.Items.AddRange(new object[] {
            "Payback",
            "Taxa de Rentabilidade",
            "TIR",
            "VPL"});
            this.ddlIndicador.Location = new System.Drawing.Point(6, 27);
            this.ddlIndicador.Name = "ddlIndicador";
            this.ddlIndicador.Size = new System.Drawing.Size(156, 21);
            this.ddlIndicador.TabIndex = 0;
            this.ddlIndicador.SelectedIndexChanged += new System.EventHandler(this.ddlIndicador_SelectedIndexChanged);
            // 
            // tbxResultado
            // 
            this.tbxResultado.Location = new System.Drawing.Point(194, 28);
            this.tbxResultado.Name = "tbxResultado";
            this.tbxResultado.Size = new System.Drawing.Size(106, 20);
            this.tbxResultado.TabIndex = 1;
            this.tbxResultado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxResultado.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteDouble2_KeyPress);
            // 
            // tbxCustoOportunidade
            // 
            this.tbxCustoOportunidade.Location = new System.Drawing.Point(6, 46);
            this.tbxCustoOportunidade.Name = "tbxCustoOportunidade";
            this.tbxCustoOportunidade.Size = new System.Drawing.Size(65, 20);
            this.tbxCustoOportunidade.TabIndex = 1;
            this.tbxCustoOportunidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxCustoOportunidade.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteDouble_KeyPress);
            // 
            // tbxTempoRetornoInvestimento
            // 
            this.tbxTempoRetornoInvestimento.Location = new System.Drawing.Point(0, 17);
            this.tbxTempoRetornoInvestimento.Name = "tbxTempoRetornoInvestimento";
            this.tbxTempoRetornoInvestimento.Size = new System.Drawing.Size(65, 20);
            this.tbxTempoRetornoInvestimento.TabIndex = 1;
            this.tbxTempoRetornoInvestimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxTempoRetornoInvestimento.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteInt_KeyPress);
            // 
            // btGerar
            // 
            this.btGerar.BackColor = System.Drawing.SystemColors.Control;
            this.btGerar.Location = new System.Drawing.Point(209, 204);
            this.btGerar.Name = "btGerar";
            this.btGerar.Size = new System.Drawing.Size(75, 23);
            this.btGerar.TabIndex = 2;
            this.btGerar.Text = "Gerar";
            this.btGerar.UseVisualStyleBackColor = false;
            this.btGerar.Click += new System.EventHandler(this.btGerar_Click);
            // 
            // tbxAnalise
            // 
            this.tbxAnalise.Location = new System.Drawing.Point(12, 246);
            this.tbxAnalise.Multiline = true;
            this.tbxAnalise.Name = "tbxAnalise";
            this.tbxAnalise.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxAnalise.Size = new System.Drawing.Size(467, 206);
            this.tbxAnalise.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Custo de oportunidade";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(194, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Valor";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(214, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Tempo aceitável de retorno do investimento";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblUnidadeMedida);
            this.groupBox1.Controls.Add(this.ddlIndicador);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.tbxResultado);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(467, 70);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Indicador";
            // 
            // lblUnidadeMedida
            // 
            this.lblUnidadeMedida.AutoSize = true;
            this.lblUnidadeMedida.Location = new System.Drawing.Point(306, 31);
            this.lblUnidadeMedida.Name = "lblUnidadeMedida";
            this.lblUnidadeMedida.Size = new System.Drawing.Size(0, 13);
            this.lblUnidadeMedida.TabIndex = 5;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pnlTempoRetornoInvestimento);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.tbxCustoOportunidade);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(12, 88);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(467, 96);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Parâmetros";
            // 
            // pnlTempoRetornoInvestimento
            // 
            this.pnlTempoRetornoInvestimento.Controls.Add(this.label5);
            this.pnlTempoRetornoInvestimento.Controls.Add(this.tbxTempoRetornoInvestimento);
            this.pnlTempoRetornoInvestimento.Controls.Add(this.label4);
            this.pnlTempoRetornoInvestimento.Location = new System.Drawing.Point(194, 29);
            this.pnlTempoRetornoInvestimento.Name = "pnlTempoRetornoInvestimento";
            this.pnlTempoRetornoInvestimento.Size = new System.Drawing.Size(267, 48);
            this.pnlTempoRetornoInvestimento.TabIndex = 7;
            this.pnlTempoRetornoInvestimento.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(71, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "meses";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(77, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "% a.a.";
            // 
            // IndicadorViabilidade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(217)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(491, 465);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tbxAnalise);
            this.Controls.Add(this.btGerar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "IndicadorViabilidade";
            this.Text = "Simulador de análise de viabilidade econômico-financeira";            
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.pnlTempoRetornoInvestimento.ResumeLayout(false);
            this.pnlTempoRetornoInvestimento.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox ddlIndicador;
        private System.Windows.Forms.TextBox tbxResultado;
        private System.Windows.Forms.TextBox tbxCustoOportunidade;
        private System.Windows.Forms.TextBox tbxTempoRetornoInvestimento;
        private System.Windows.Forms.Button btGerar;
        private System.Windows.Forms.TextBox tbxAnalise;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblUnidadeMedida;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel pnlTempoRetornoInvestimento;
    }
}
