namespace WFCL.Principal {
	partial class PlanoRisco {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.dgPlanoRisco = new System.Windows.Forms.DataGridView();
			this.label2 = new System.Windows.Forms.Label();
			this.tbxPlanoRiscoComentario = new System.Windows.Forms.TextBox();
			this.descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.causas = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.probabilidadeOcorrencia = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.nivelImpacto = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.respostaRisco = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.dgPlanoRisco)).BeginInit();
			this.SuspendLayout();
			// 
			// dgPlanoRisco
			// 
			this.dgPlanoRisco.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.dgPlanoRisco.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dgPlanoRisco.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgPlanoRisco.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.descricao,
				this.causas,
				this.probabilidadeOcorrencia,
				this.nivelImpacto,
				this.respostaRisco});
			this.dgPlanoRisco.Location = new System.Drawing.Point(0, 0);
			this.dgPlanoRisco.Name = "dgPlanoRisco";
			this.dgPlanoRisco.RowHeadersWidth = 20;
			this.dgPlanoRisco.Size = new System.Drawing.Size(972, 430);
			this.dgPlanoRisco.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(0, 489);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(60, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "Comentário";
			// 
			// tbxPlanoRiscoComentario
			// 
			this.tbxPlanoRiscoComentario.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tbxPlanoRiscoComentario.Location = new System.Drawing.Point(0, 508);
			this.tbxPlanoRiscoComentario.Multiline = true;
			this.tbxPlanoRiscoComentario.Name = "tbxPlanoRiscoComentario";
			this.tbxPlanoRiscoComentario.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbxPlanoRiscoComentario.Size = new System.Drawing.Size(972, 69);
			this.tbxPlanoRiscoComentario.TabIndex = 2;
			// 
			// descricao
			// 
			this.descricao.HeaderText = "Descrição";
			this.descricao.Name = "descricao";
			// 
			// causas
			// 
			this.causas.HeaderText = "Causas";
			this.causas.Name = "causas";
			// 
			// probabilidadeOcorrencia
			// 
			this.probabilidadeOcorrencia.FillWeight = 50F;
			this.probabilidadeOcorrencia.HeaderText = "Probabilidade de ocorrência";
			this.probabilidadeOcorrencia.Items.AddRange(new object[] {
				"Alta",
				"Média",
				"Baixa"});
			this.probabilidadeOcorrencia.Name = "probabilidadeOcorrencia";
			this.probabilidadeOcorrencia.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.probabilidadeOcorrencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// nivelImpacto
			// 
			this.nivelImpacto.FillWeight = 50F;
			this.nivelImpacto.HeaderText = "Nível de impacto";
			this.nivelImpacto.Items.AddRange(new object[] {
				"Alto",
				"Médio",
				"Baixo"});
			this.nivelImpacto.Name = "nivelImpacto";
			// 
			// respostaRisco
			// 
			this.respostaRisco.HeaderText = "Resposta ao risco";
			this.respostaRisco.Name = "respostaRisco";
			// 
			// PlanoRisco
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.label2);
			this.Controls.Add(this.tbxPlanoRiscoComentario);
			this.Controls.Add(this.dgPlanoRisco);
			this.Name = "PlanoRisco";
			this.Size = new System.Drawing.Size(972, 576);
			((System.ComponentModel.ISupportInitialize)(this.dgPlanoRisco)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.DataGridView dgPlanoRisco;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox tbxPlanoRiscoComentario;
		private System.Windows.Forms.DataGridViewTextBoxColumn descricao;
		private System.Windows.Forms.DataGridViewTextBoxColumn causas;
		private System.Windows.Forms.DataGridViewComboBoxColumn probabilidadeOcorrencia;
		private System.Windows.Forms.DataGridViewComboBoxColumn nivelImpacto;
		private System.Windows.Forms.DataGridViewTextBoxColumn respostaRisco;
	}
}
