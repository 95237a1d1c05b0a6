namespace WFCL.Principal {
    partial class PlanoImplementacao {

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbxPlanoImplementacaoObs = new System.Windows.Forms.TextBox();
            this.btGerarPlanoImplementacao = new System.Windows.Forms.Button();
            this.tbxMesesImplementacao = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.dgPlanoImplementacao = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.ajuda1 = new WFCL.Ajuda.Ajuda();
            ((System.ComponentModel.ISupportInitialize)(this.dgPlanoImplementacao)).BeginInit();
            this.SuspendLayout();
            // 
            // tbxPlanoImplementacaoObs
            // 
            this.tbxPlanoImplementacaoObs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxPlanoImplementacaoObs.Location = new System.Drawing.Point(0, 508);
            this.tbxPlanoImplementacaoObs.Multiline = true;
            this.tbxPlanoImplementacaoObs.Name = "tbxPlanoImplementacaoObs";
            this.tbxPlanoImplementacaoObs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxPlanoImplementacaoObs.Size = new System.Drawing.Size(972, 69);
            this.tbxPlanoImplementacaoObs.TabIndex = 5;
            // 
            // btGerarPlanoImplementacao
            // 
            this.btGerarPlanoImplementacao.BackColor = System.Drawing.SystemColors.Control;
            this.btGerarPlanoImplementacao.Location = new System.Drawing.Point(353, 3);
            this.btGerarPlanoImplementacao.Name = "btGerarPlanoImplementacao";
            this.btGerarPlanoImplementacao.Size = new System.Drawing.Size(75, 20);
            this.btGerarPlanoImplementacao.TabIndex = 2;
            this.btGerarPlanoImplementacao.Text = "Gerar";
            this.btGerarPlanoImplementacao.UseVisualStyleBackColor = false;
            this.btGerarPlanoImplementacao.Click += new System.EventHandler(this.btGerarPlanoImplementacao_Click);
            // 
            // tbxMesesImplementacao
            // 
            this.tbxMesesImplementacao.Location = new System.Drawing.Point(282, 4);
            this.tbxMesesImplementacao.MaxLength = 2;
            this.tbxMesesImplementacao.Name = "tbxMesesImplementacao";
            this.tbxMesesImplementacao.Size = new System.Drawing.Size(42, 20);
            this.tbxMesesImplementacao.TabIndex = 1;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(3, 5);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(254, 13);
            this.label54.TabIndex = 0;
            this.label54.Text = "N° de meses que antecedem à abertura do negócio:";
            // 
            // dgPlanoImplementacao
            // 
            this.dgPlanoImplementacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgPlanoImplementacao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPlanoImplementacao.Location = new System.Drawing.Point(0, 43);
            this.dgPlanoImplementacao.Name = "dgPlanoImplementacao";
            this.dgPlanoImplementacao.RowHeadersWidth = 10;
            this.dgPlanoImplementacao.Size = new System.Drawing.Size(972, 431);
            this.dgPlanoImplementacao.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 489);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Comentário";
            // 
            // ajuda1
            // 
            this.ajuda1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ajuda1.CodigoAjuda = WFCL.Ajuda.TextoAjuda.TipoAjuda.AjudaPlanoImplementacao;
            this.ajuda1.Location = new System.Drawing.Point(927, 3);
            this.ajuda1.Name = "ajuda1";
            this.ajuda1.Size = new System.Drawing.Size(42, 20);
            this.ajuda1.TabIndex = 6;
            // 
            // PlanoImplementacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ajuda1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgPlanoImplementacao);
            this.Controls.Add(this.btGerarPlanoImplementacao);
            this.Controls.Add(this.label54);
            this.Controls.Add(this.tbxPlanoImplementacaoObs);
            this.Controls.Add(this.tbxMesesImplementacao);
            this.Name = "PlanoImplementacao";
            this.Size = new System.Drawing.Size(972, 576);
            ((System.ComponentModel.ISupportInitialize)(this.dgPlanoImplementacao)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.TextBox tbxPlanoImplementacaoObs;
        private System.Windows.Forms.Button btGerarPlanoImplementacao;
        private System.Windows.Forms.TextBox tbxMesesImplementacao;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.DataGridView dgPlanoImplementacao;
        private System.Windows.Forms.Label label1;
        private Ajuda.Ajuda ajuda1;
    }
}
