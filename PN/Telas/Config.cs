/*
 * Loads a GARNERO.Configuracao into the dialog's controls and into the typed data set behind the
 * two grids, then validates on Confirmar before accepting. Products and authors become rows of the
 * ProdServ and Elaboradores tables, and the grids show them through binding sources. The logo goes
 * into an attachment control. btOk_Click checks that the planning combo holds a number, checks the
 * expansion entries in the Ampliacoes data set against it through verificarDados, and enforces the
 * product limit from PN.RN.Versao. Only after all three pass does it copy the logo into public
 * fields and set DialogResult to OK; the edited values stay in the public text boxes, combo and
 * data set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARNERO;
using WFCL.Ajuda;
using WFCL.Anexo.Controles;

namespace PN.Telas
{
    /// <summary>
    /// Dialog that edits the plan's company details and returns them through its public fields when
    /// closed with OK.
    /// </summary>
    public class Config : Form
    {
        /// <summary>
        /// Filled in the constructor from the configuration's bytes and file name; its NomeArquivo
        /// and ByteImagem are read back only when OK is accepted.
        /// </summary>
        private AnexoImagem2 anexoImagemLogoTipo;
       
        private Label label1;
        private Ajuda ajudaConfig;
        private Label label3;
        private Label label4;
        private Label label6;
        private Button btOk;
        private Button btCancel;
        public TextBox tbxNomeEmpresa;
        public ComboBox cbxPlanejamento;
        private Label lblQuantidadeProdutos;
        private DataGridView dataGridView1;
        /// <summary>
        /// Holds the ProdServ and Elaboradores rows the grids edit; the grids show only the
        /// Descricao and Nome columns because AutoGenerateColumns is off.
        /// </summary>
        public DS.configuracao dsConfiguracao;
        private BindingSource prodServBindingSource;
        private BindingSource configuracaoBindingSource;
        private DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        private IContainer components;
        public TextBox tbxSloganEmpresa;
        private Label lblSloganEmpresa;
        private Label label2;
        private Label label5;
        public TextBox tbxLocalData;
        private Label label8;
        public TextBox tbxInformacoesAdicionais;
        /// <summary>
        /// Kept only so verificarDados can read the Dt_Entrada columns; this form never changes it.
        /// </summary>
        private DataSet Ampliacoes;
        /// <summary>
        /// Left unset until btOk_Click passes every check.
        /// </summary>
        public string strNomeArquivoLogotipo;
        public byte[] byteArquivoLogotipo; 
        private DataGridView gridElaboradores;
        private BindingSource elaboradoresBindingSource;
        private BindingSource prodServBindingSource1;
        private BindingSource elaboradoresBindingSource1;
        private BindingSource elaboradoresBindingSource2;
        private DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;

        /// <summary>
        /// The amp data set must hold the tables ResgAppFin, Emprestimos and CapProprio, each with
        /// a Dt_Entrada column, or verificarDados fails.
        /// </summary>
        public Config(GARNERO.Configuracao configuracao, DataSet amp)
        {
            // InitializeComponent has to run first, because it creates the controls and
            // dsConfiguracao that the following lines fill.
            InitializeComponent();
            Ampliacoes = amp; 
            this.tbxNomeEmpresa.Text = configuracao.strNomeEmpresa;
            this.tbxSloganEmpresa.Text = configuracao.strSloganEmpresa;
            this.tbxLocalData.Text = configuracao.strLocalData;
            // An empty or null stored text is replaced by the default notice, so pressing OK
            // without editing keeps that notice in the text box.
            this.tbxInformacoesAdicionais.Text = this.carregarInformacoesAdicionais(configuracao.strInformacoesAdcionais);
            // Products and authors are written into data set tables rather than into the grids
            // directly; the bound grids pick the rows up.
            this.carregarProdutoServico(configuracao.strProdutosServiços);
            this.carregarElaboradores(configuracao.strElaboradores);
            // Selecting a value not among "1" to "5" leaves the combo on its designer default text
            // "1".
            this.cbxPlanejamento.SelectedItem = configuracao.strPlanejamento;
            this.anexoImagemLogoTipo.carregarArquivo(configuracao.byteArquivoLogotipo, configuracao.strNomeArquivoLogotipo); 

        }
        /// <summary>
        /// Coloca as informações adicionais padrões, caso a estrutura não colocou nada.
        /// </summary>
        /// <param name="infoAdicional"></param>
        /// <returns></returns>
        private string carregarInformacoesAdicionais(string infoAdicional)
        {
            // Both null and empty fall back to the default confidentiality notice.
            if (String.IsNullOrEmpty(infoAdicional))
            {
                return "Este Plano de Negócio foi apresentado em caráter confidencial. Nenhuma de suas partes, " +
                       "sem autorização prévia do(s) autor(es), poderá ser reproduzida ou transmitida, sejam quais " +
                       "forem os meios empregados. Ao aceitar receber este Plano de Negócios o destinatário concorda em devolver esta cópia.";
            }
            else
                return infoAdicional;
        }

        /// <summary>
        /// Each string becomes one ProdServ row in array order, and duplicates become separate
        /// rows; for example {"A","A","B"} gives three rows.
        /// </summary>
        private void carregarProdutoServico(string[] produtosServicos)
        {
            // A null or empty list keeps whatever rows the data set already holds instead of
            // clearing them.
            if (!(produtosServicos == null) && produtosServicos.Length > 0)
            {
                // limpar os itens de produto e serviço
                this.dsConfiguracao.Tables["ProdServ"].Clear();
            
                for (int i = 0; i < produtosServicos.Length; i++)
                {
                    DataRow row = this.dsConfiguracao.Tables["ProdServ"].NewRow();
                    row["Descricao"] = produtosServicos[i];
                    this.dsConfiguracao.Tables["ProdServ"].Rows.Add(row);  
                }
            }
        }

        /// <summary>
        /// Same rule as products: null or empty input leaves existing author rows untouched.
        /// </summary>
        private void carregarElaboradores(string[] elaboradores)
        {
            if (!(elaboradores == null) && elaboradores.Length > 0)
            {
                // As with products, clearing first means the incoming names replace the current
                // author rows.
                this.dsConfiguracao.Tables["Elaboradores"].Clear();

                for (int i = 0; i < elaboradores.Length; i++)
                {
                    DataRow row = this.dsConfiguracao.Tables["Elaboradores"].NewRow();
                    row["Nome"] = elaboradores[i];
                    this.dsConfiguracao.Tables["Elaboradores"].Rows.Add(row);
                }
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not when the call comes
            // from finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Config));
            this.label1 = new System.Windows.Forms.Label();
            this.btOk = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbxNomeEmpresa = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbxPlanejamento = new System.Windows.Forms.ComboBox();
            this.btCancel = new System.Windows.Forms.Button();
            this.lblQuantidadeProdutos = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.descricaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prodServBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.configuracaoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsConfiguracao = new PN.DS.configuracao();
            this.tbxSloganEmpresa = new System.Windows.Forms.TextBox();
            this.lblSloganEmpresa = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tbxLocalData = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbxInformacoesAdicionais = new System.Windows.Forms.TextBox();
            this.gridElaboradores = new System.Windows.Forms.DataGridView();
            this.nomeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.elaboradoresBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.elaboradoresBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.prodServBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.elaboradoresBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.ajudaConfig = new WFCL.Ajuda.Ajuda();
            this.anexoImagemLogoTipo = new WFCL.Anexo.Controles.AnexoImagem2();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodServBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.configuracaoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsConfiguracao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridElaboradores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elaboradoresBindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elaboradoresBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodServBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elaboradoresBindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nome da Empresa:";
            // 
            // btOk
            // 
            this.btOk.BackColor = System.Drawing.SystemColors.Control;
            this.btOk.Location = new System.Drawing.Point(198, 480);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 17;
            this.btOk.Text = "Confirmar";
            this.btOk.UseVisualStyleBackColor = false;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(373, 226);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 16);
            this.label3.TabIndex = 10;
            this.label3.Text = "Planejamento:";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(12, 247);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 15);
            this.label4.TabIndex = 13;
            this.label4.Text = "Produtos/serviços:";
            // 
            // tbxNomeEmpresa
            // 
            this.tbxNomeEmpresa.Location = new System.Drawing.Point(12, 28);
            this.tbxNomeEmpresa.Name = "tbxNomeEmpresa";
            this.tbxNomeEmpresa.Size = new System.Drawing.Size(568, 20);
            this.tbxNomeEmpresa.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(513, 226);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 16);
            this.label6.TabIndex = 12;
            this.label6.Text = "anos";
            // 
            // cbxPlanejamento
            // 
            this.cbxPlanejamento.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.cbxPlanejamento.Location = new System.Drawing.Point(459, 223);
            this.cbxPlanejamento.Name = "cbxPlanejamento";
            this.cbxPlanejamento.Size = new System.Drawing.Size(48, 21);
            this.cbxPlanejamento.TabIndex = 11;
            this.cbxPlanejamento.Text = "1";
            // 
            // btCancel
            // 
            this.btCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(320, 480);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 18;
            this.btCancel.Text = "Cancelar";
            this.btCancel.UseVisualStyleBackColor = false;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // lblQuantidadeProdutos
            // 
            this.lblQuantidadeProdutos.AutoSize = true;
            this.lblQuantidadeProdutos.Location = new System.Drawing.Point(32, 128);
            this.lblQuantidadeProdutos.Name = "lblQuantidadeProdutos";
            this.lblQuantidadeProdutos.Size = new System.Drawing.Size(0, 13);
            this.lblQuantidadeProdutos.TabIndex = 6;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.descricaoDataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.prodServBindingSource;
            this.dataGridView1.Location = new System.Drawing.Point(15, 265);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 15;
            this.dataGridView1.Size = new System.Drawing.Size(565, 110);
            this.dataGridView1.TabIndex = 14;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Nome";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.Width = 300;
            // 
            // prodServBindingSource
            // 
            this.prodServBindingSource.DataMember = "ProdServ";
            // Bound to the data set itself: Mono does not pass a DataMember through a BindingSource
            // that lists a whole DataSet, so the grid would show none of the table's rows.
            this.prodServBindingSource.DataSource = this.dsConfiguracao;
            // 
            // configuracaoBindingSource
            // 
            this.configuracaoBindingSource.DataSource = this.dsConfiguracao;
            this.configuracaoBindingSource.Position = 0;
            // 
            // dsConfiguracao
            // 
            this.dsConfiguracao.DataSetName = "configuracao";
            this.dsConfiguracao.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tbxSloganEmpresa
            // 
            this.tbxSloganEmpresa.Location = new System.Drawing.Point(12, 70);
            this.tbxSloganEmpresa.Name = "tbxSloganEmpresa";
            this.tbxSloganEmpresa.Size = new System.Drawing.Size(568, 20);
            this.tbxSloganEmpresa.TabIndex = 3;
            // 
            // lblSloganEmpresa
            // 
            this.lblSloganEmpresa.BackColor = System.Drawing.Color.Transparent;
            this.lblSloganEmpresa.Location = new System.Drawing.Point(12, 51);
            this.lblSloganEmpresa.Name = "lblSloganEmpresa";
            this.lblSloganEmpresa.Size = new System.Drawing.Size(104, 16);
            this.lblSloganEmpresa.TabIndex = 2;
            this.lblSloganEmpresa.Text = "Slogan:";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(12, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 15);
            this.label2.TabIndex = 4;
            this.label2.Text = "Elaboradores:";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(12, 205);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 16);
            this.label5.TabIndex = 8;
            this.label5.Text = "Local e Data:";
            // 
            // tbxLocalData
            // 
            this.tbxLocalData.Location = new System.Drawing.Point(12, 224);
            this.tbxLocalData.Name = "tbxLocalData";
            this.tbxLocalData.Size = new System.Drawing.Size(347, 20);
            this.tbxLocalData.TabIndex = 9;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(12, 378);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(200, 16);
            this.label8.TabIndex = 15;
            this.label8.Text = "Informações Adicionais:";
            // 
            // tbxInformacoesAdicionais
            // 
            this.tbxInformacoesAdicionais.Location = new System.Drawing.Point(12, 397);
            this.tbxInformacoesAdicionais.Multiline = true;
            this.tbxInformacoesAdicionais.Name = "tbxInformacoesAdicionais";
            this.tbxInformacoesAdicionais.Size = new System.Drawing.Size(568, 60);
            this.tbxInformacoesAdicionais.TabIndex = 16;
            // 
            // gridElaboradores
            // 
            this.gridElaboradores.AutoGenerateColumns = false;
            this.gridElaboradores.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridElaboradores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nomeDataGridViewTextBoxColumn});
            this.gridElaboradores.DataSource = this.elaboradoresBindingSource2;
            this.gridElaboradores.Location = new System.Drawing.Point(12, 111);
            this.gridElaboradores.Name = "gridElaboradores";
            this.gridElaboradores.RowHeadersWidth = 15;
            this.gridElaboradores.Size = new System.Drawing.Size(347, 91);
            this.gridElaboradores.TabIndex = 5;
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.DataPropertyName = "Nome";
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            this.nomeDataGridViewTextBoxColumn.Width = 300;
            // 
            // elaboradoresBindingSource2
            // 
            this.elaboradoresBindingSource2.DataMember = "Elaboradores";
            // Bound to the data set itself: Mono does not pass a DataMember through a BindingSource
            // that lists a whole DataSet, so the grid would show none of the table's rows.
            this.elaboradoresBindingSource2.DataSource = this.dsConfiguracao;
            // 
            // elaboradoresBindingSource
            // 
            this.elaboradoresBindingSource.DataMember = "Elaboradores";
            this.elaboradoresBindingSource.DataSource = this.configuracaoBindingSource;
            // 
            // prodServBindingSource1
            // 
            this.prodServBindingSource1.DataMember = "ProdServ";
            this.prodServBindingSource1.DataSource = this.configuracaoBindingSource;
            // 
            // elaboradoresBindingSource1
            // 
            this.elaboradoresBindingSource1.DataMember = "Elaboradores";
            this.elaboradoresBindingSource1.DataSource = this.configuracaoBindingSource;
            // 
            // ajudaConfig
            // 
            this.ajudaConfig.Location = new System.Drawing.Point(538, 4);
            this.ajudaConfig.Name = "ajudaConfig";
            this.ajudaConfig.Size = new System.Drawing.Size(42, 20);
            this.ajudaConfig.TabIndex = 19;
            // 
            // anexoImagemLogoTipo
            // 
            this.anexoImagemLogoTipo.BackColor = System.Drawing.Color.Transparent;
            this.anexoImagemLogoTipo.ByteImagem = null;
            this.anexoImagemLogoTipo.Location = new System.Drawing.Point(365, 96);
            this.anexoImagemLogoTipo.Name = "anexoImagemLogoTipo";
            this.anexoImagemLogoTipo.NomeArquivo = null;
            this.anexoImagemLogoTipo.Size = new System.Drawing.Size(215, 106);
            this.anexoImagemLogoTipo.TabIndex = 7;
            // 
            // Config
            // 
            this.AcceptButton = this.btOk;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(217)))), ((int)(((byte)(255)))));
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(592, 522);
            this.Controls.Add(this.ajudaConfig);
            this.Controls.Add(this.anexoImagemLogoTipo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.gridElaboradores);
            this.Controls.Add(this.lblQuantidadeProdutos);
            this.Controls.Add(this.tbxInformacoesAdicionais);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tbxLocalData);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbxSloganEmpresa);
            this.Controls.Add(this.lblSloganEmpresa);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.cbxPlanejamento);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbxNomeEmpresa);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Config";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configurações";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodServBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.configuracaoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsConfiguracao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridElaboradores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elaboradoresBindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elaboradoresBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodServBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elaboradoresBindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private void btCancel_Click(object sender, EventArgs e)
        {
            // The button's DialogResult is Cancel, so the dialog reports Cancel and the logo
            // fields keep their unset values.
            this.Close();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // TryParse rejects text such as "abc" or "40000", which is beyond the Int16 range, so
            // Convert.ToInt16 in verificarDados cannot fail on the combo text. Empty text skips
            // this check.
            if (this.cbxPlanejamento.Text.Length > 0 && !Int16.TryParse(this.cbxPlanejamento.Text, out _))
            {
                MessageBox.Show("Informe um número válido de anos de planejamento.", "Aviso");
                return;
            }
            // The horizon check runs before the product limit, so out-of-range entries are
            // reported first.
            if (this.verificarDados())
            {
                // The comparison is strictly greater, so a row count equal to the limit is
                // accepted; with a limit of 3, three rows pass and four are refused.
                if (this.dsConfiguracao.Tables["ProdServ"].Rows.Count > PN.RN.Versao.quantidadeProdutos)
                {
                    MessageBox.Show("Essa versão é limitada a " + PN.RN.Versao.quantidadeProdutos.ToString() + " produtos/serviços.", "Aviso");
                }
                else { 
                // The logo is copied out only on OK, so cancelling leaves these fields unset.
                this.strNomeArquivoLogotipo = this.anexoImagemLogoTipo.NomeArquivo;
                this.byteArquivoLogotipo = this.anexoImagemLogoTipo.ByteImagem;            
                // Setting DialogResult closes the modal dialog; every failure path only shows a
                // message, so the dialog stays open for correction.
                this.DialogResult = DialogResult.OK;
                }
            }
            else
            {
                // Reached when verificarDados finds an expansion entry past the horizon. Nothing
                // is copied out and the dialog stays open.
                MessageBox.Show("Exitem ampliações com a data de entrada fora do intervalo de planejamento informado.", "Aviso");
            }
        }

        /// <summary>
        /// Returns false when any entry's Dt_Entrada year exceeds the selected horizon; for a
        /// 3-year plan an entry in year 4 fails, year 3 passes.
        /// </summary>
        private bool verificarDados()
        {
            // With empty combo text no check is made and the data is accepted.
            if (this.cbxPlanejamento.Text.Length > 0)
            {
                // btOk_Click checks that the combo text is a valid number before this runs.
                Int16 intPlanejamento = Convert.ToInt16(this.cbxPlanejamento.Text);
                // The three tables are scanned in turn, and the first row past the horizon ends
                // the check with false.
                if (Ampliacoes.Tables["ResgAppFin"].Rows.Count > 0)
                {
                    for (int i = 0; i < Ampliacoes.Tables["ResgAppFin"].Rows.Count; i++)
                    {
                        // Dt_Entrada is parsed as a year index; a null or non-numeric cell throws
                        // instead of returning false.
                        if (Convert.ToInt16(Ampliacoes.Tables["ResgAppFin"].Rows[i]["Dt_Entrada"].ToString()) > intPlanejamento)
                            return false;
                    }                
                }
                // Loan entries follow the same year rule as the financial redemption entries
                // above.
                if (Ampliacoes.Tables["Emprestimos"].Rows.Count > 0)
                {
                    for (int i = 0; i < Ampliacoes.Tables["Emprestimos"].Rows.Count; i++)
                    {
                        if (Convert.ToInt16(Ampliacoes.Tables["Emprestimos"].Rows[i]["Dt_Entrada"].ToString()) > intPlanejamento)
                            return false;
                    }                
                }
                // Equity entries are checked last, with the same year rule.
                if (Ampliacoes.Tables["CapProprio"].Rows.Count > 0)
                {
                    for (int i = 0; i < Ampliacoes.Tables["CapProprio"].Rows.Count; i++)
                    {
                        if (Convert.ToInt16(Ampliacoes.Tables["CapProprio"].Rows[i]["Dt_Entrada"].ToString()) > intPlanejamento)
                            return false;
                    }                
                }
            }
            // Reached when the combo is empty or every Dt_Entrada is at most the horizon; with "2"
            // selected, entries "1" and "2" pass but "3" would have returned false.
            return true;
        }        
    }
}
