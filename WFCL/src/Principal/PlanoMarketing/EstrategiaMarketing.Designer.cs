namespace WFCL.Principal.PlanoMarketing {
	partial class EstrategiaMarketing {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.tbxPMPromocao = new System.Windows.Forms.TextBox();
			this.tbxPMPreco = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.tbxPMPraca = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.tbxPMProdutoServico = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lblTotalOrcamento = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.gridPromocao = new System.Windows.Forms.DataGridView();
			this.atividadePromocionalDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.objetivoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.publicoAlvoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.frequenciaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.orcamentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.programacaoOrcamentoBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.planoMarketing = new WFCL.DS.PlanoMarketing();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.anexoImagemProdutoServico = new WFCL.Anexo.Controles.AnexoImagem1();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridPromocao)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.programacaoOrcamentoBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.planoMarketing)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// tbxPMPromocao
			// 
			this.tbxPMPromocao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tbxPMPromocao.Location = new System.Drawing.Point(3, 150);
			this.tbxPMPromocao.Multiline = true;
			this.tbxPMPromocao.Name = "tbxPMPromocao";
			this.tbxPMPromocao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbxPMPromocao.Size = new System.Drawing.Size(912, 71);
			this.tbxPMPromocao.TabIndex = 3;
			// 
			// tbxPMPreco
			// 
			this.tbxPMPreco.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tbxPMPreco.Location = new System.Drawing.Point(3, 247);
			this.tbxPMPreco.Multiline = true;
			this.tbxPMPreco.Name = "tbxPMPreco";
			this.tbxPMPreco.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbxPMPreco.Size = new System.Drawing.Size(921, 77);
			this.tbxPMPreco.TabIndex = 4;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(3, 228);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(48, 16);
			this.label8.TabIndex = 3;
			this.label8.Text = "Preço";
			// 
			// tbxPMPraca
			// 
			this.tbxPMPraca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tbxPMPraca.Location = new System.Drawing.Point(3, 148);
			this.tbxPMPraca.Multiline = true;
			this.tbxPMPraca.Name = "tbxPMPraca";
			this.tbxPMPraca.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbxPMPraca.Size = new System.Drawing.Size(921, 77);
			this.tbxPMPraca.TabIndex = 2;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(0, 129);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(104, 16);
			this.label12.TabIndex = 1;
			this.label12.Text = "Praça (distribuição)";
			// 
			// tbxPMProdutoServico
			// 
			this.tbxPMProdutoServico.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tbxPMProdutoServico.Location = new System.Drawing.Point(6, 48);
			this.tbxPMProdutoServico.Multiline = true;
			this.tbxPMProdutoServico.Name = "tbxPMProdutoServico";
			this.tbxPMProdutoServico.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbxPMProdutoServico.Size = new System.Drawing.Size(909, 69);
			this.tbxPMProdutoServico.TabIndex = 1;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.lblTotalOrcamento);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.gridPromocao);
			this.groupBox1.Controls.Add(this.tbxPMPromocao);
			this.groupBox1.Location = new System.Drawing.Point(3, 330);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(921, 227);
			this.groupBox1.TabIndex = 5;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Promoção";
			// 
			// lblTotalOrcamento
			// 
			this.lblTotalOrcamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblTotalOrcamento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTotalOrcamento.Location = new System.Drawing.Point(810, 132);
			this.lblTotalOrcamento.Name = "lblTotalOrcamento";
			this.lblTotalOrcamento.Size = new System.Drawing.Size(100, 15);
			this.lblTotalOrcamento.TabIndex = 2;
			this.lblTotalOrcamento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(681, 132);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(104, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Total do Orçamento:";
			// 
			// gridPromocao
			// 
			this.gridPromocao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.gridPromocao.AutoGenerateColumns = false;
			this.gridPromocao.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.gridPromocao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridPromocao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.atividadePromocionalDataGridViewTextBoxColumn,
				this.objetivoDataGridViewTextBoxColumn,
				this.publicoAlvoDataGridViewTextBoxColumn,
				this.frequenciaDataGridViewTextBoxColumn,
				this.orcamentoDataGridViewTextBoxColumn});
			this.gridPromocao.DataSource = this.programacaoOrcamentoBindingSource;
			this.gridPromocao.Location = new System.Drawing.Point(6, 19);
			this.gridPromocao.Name = "gridPromocao";
			this.gridPromocao.RowHeadersWidth = 20;
			this.gridPromocao.Size = new System.Drawing.Size(909, 110);
			this.gridPromocao.TabIndex = 0;
			this.gridPromocao.Leave += new System.EventHandler(this.gridPromocao_Leave);
			this.gridPromocao.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.gridPromocao_CellValidating);
			// 
			// atividadePromocionalDataGridViewTextBoxColumn
			// 
			this.atividadePromocionalDataGridViewTextBoxColumn.DataPropertyName = "AtividadePromocional";
			this.atividadePromocionalDataGridViewTextBoxColumn.FillWeight = 116.144F;
			this.atividadePromocionalDataGridViewTextBoxColumn.HeaderText = "Atividade Promocional";
			this.atividadePromocionalDataGridViewTextBoxColumn.Name = "atividadePromocionalDataGridViewTextBoxColumn";
			// 
			// objetivoDataGridViewTextBoxColumn
			// 
			this.objetivoDataGridViewTextBoxColumn.DataPropertyName = "Objetivo";
			this.objetivoDataGridViewTextBoxColumn.FillWeight = 121.3699F;
			this.objetivoDataGridViewTextBoxColumn.HeaderText = "Objetivo";
			this.objetivoDataGridViewTextBoxColumn.Name = "objetivoDataGridViewTextBoxColumn";
			// 
			// publicoAlvoDataGridViewTextBoxColumn
			// 
			this.publicoAlvoDataGridViewTextBoxColumn.DataPropertyName = "PublicoAlvo";
			this.publicoAlvoDataGridViewTextBoxColumn.FillWeight = 125.3819F;
			this.publicoAlvoDataGridViewTextBoxColumn.HeaderText = "Público Alvo";
			this.publicoAlvoDataGridViewTextBoxColumn.Name = "publicoAlvoDataGridViewTextBoxColumn";
			// 
			// frequenciaDataGridViewTextBoxColumn
			// 
			this.frequenciaDataGridViewTextBoxColumn.DataPropertyName = "Frequencia";
			this.frequenciaDataGridViewTextBoxColumn.FillWeight = 64.23095F;
			this.frequenciaDataGridViewTextBoxColumn.HeaderText = "Frequência";
			this.frequenciaDataGridViewTextBoxColumn.Name = "frequenciaDataGridViewTextBoxColumn";
			// 
			// orcamentoDataGridViewTextBoxColumn
			// 
			this.orcamentoDataGridViewTextBoxColumn.DataPropertyName = "Orcamento";
			this.orcamentoDataGridViewTextBoxColumn.FillWeight = 72.87328F;
			this.orcamentoDataGridViewTextBoxColumn.HeaderText = "Orçamento";
			this.orcamentoDataGridViewTextBoxColumn.Name = "orcamentoDataGridViewTextBoxColumn";
			// 
			// programacaoOrcamentoBindingSource
			// 
			this.programacaoOrcamentoBindingSource.DataMember = "ProgramacaoOrcamento";
			this.programacaoOrcamentoBindingSource.DataSource = this.planoMarketing;
			// 
			// planoMarketing
			// 
			this.planoMarketing.DataSetName = "competidores";
			this.planoMarketing.Locale = new System.Globalization.CultureInfo("pt-BR");
			this.planoMarketing.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox2.Controls.Add(this.anexoImagemProdutoServico);
			this.groupBox2.Controls.Add(this.tbxPMProdutoServico);
			this.groupBox2.Location = new System.Drawing.Point(3, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(921, 123);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Produto/Serviço";
			// 
			// anexoImagemProdutoServico
			// 
			this.anexoImagemProdutoServico.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.anexoImagemProdutoServico.BackColor = System.Drawing.Color.Transparent;
			this.anexoImagemProdutoServico.ByteImagem = null;
			this.anexoImagemProdutoServico.Location = new System.Drawing.Point(6, 19);
			this.anexoImagemProdutoServico.Name = "anexoImagemProdutoServico";
			this.anexoImagemProdutoServico.NomeArquivo = null;
			this.anexoImagemProdutoServico.Size = new System.Drawing.Size(909, 23);
			this.anexoImagemProdutoServico.TabIndex = 0;
			// 
			// EstrategiaMarketing
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.tbxPMPreco);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.tbxPMPraca);
			this.Controls.Add(this.label12);
			this.Name = "EstrategiaMarketing";
			this.Size = new System.Drawing.Size(927, 560);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridPromocao)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.programacaoOrcamentoBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.planoMarketing)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public System.Windows.Forms.TextBox tbxPMPromocao;
		public System.Windows.Forms.TextBox tbxPMPreco;
		private System.Windows.Forms.Label label8;
		public System.Windows.Forms.TextBox tbxPMPraca;
		private System.Windows.Forms.Label label12;
		public System.Windows.Forms.TextBox tbxPMProdutoServico;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.DataGridView gridPromocao;
		private System.Windows.Forms.BindingSource programacaoOrcamentoBindingSource;
		private WFCL.DS.PlanoMarketing planoMarketing;
		private System.Windows.Forms.DataGridViewTextBoxColumn atividadePromocionalDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn objetivoDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn publicoAlvoDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn frequenciaDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn orcamentoDataGridViewTextBoxColumn;
		private System.Windows.Forms.GroupBox groupBox2;
		private WFCL.Anexo.Controles.AnexoImagem1 anexoImagemProdutoServico;
		private System.Windows.Forms.Label lblTotalOrcamento;
		private System.Windows.Forms.Label label1;
	}
}
