/*
 * Shows a list of products or services as two row-aligned tables in one DataSet: user-entered
 * fixed-cost shares in one, and computed price indicators in the other. The constructor builds the
 * rows, restores the saved margin flag or shares, and then asks the supplied BreakEven for the
 * indicators and copies them, rounded, into the read-only grid. The checkbox and the share grid
 * lock each other out through the event handlers and the shared dgCs style. The indicators are
 * computed only in the constructor, so later edits do not refresh them; the caller reads
 * getMargemContribuicao and getValoresInformadoUsuario after OK.
 */
namespace PN.Telas
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    
    /// <summary>
    /// Lists products/services with read-only indicators and lets the user pick either per-item
    /// fixed-cost shares or contribution margin, never both.
    /// </summary>
    public class Indicadores : Form
    {
        // Fields
        private DataGridView grdInformadoUsuario;
        /// <summary>
        /// Both tables are looked up by their TableName strings ("tbIndInfUsuario",
        /// "tbIndicadores") rather than through the table fields, so renaming a table in
        /// InitializeComponent breaks every lookup.
        /// </summary>
        private DataSet dsPFEstimativaFaturamento;
        private DataTable tbIndInfUsuario;
        private DataColumn dcProdServ2;
        private DataColumn dcPorcentagem;
        private DataTable tbIndicadores;
        private DataColumn dcProdServ3;
        private DataColumn dcPrecoMinimo;
        private DataColumn dcPrecoCusto;
        private DataColumn dcMargemContribuicao;
        private DataColumn dcMarkUp;
        private DataGridView dataGridView1;
        private Label label1;
        private Label label3;
        private DataGridViewTextBoxColumn dcProdServDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dcPrecoMinimoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dcPrecoCustoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dcMargemContribuicaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dcMarkUpDataGridViewTextBoxColumn;
        private Button btCancel;
        private Button btOk;
        private CheckBox chkMargemContribuicao;
        private DataGridViewTextBoxColumn dcProdServDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dcPorcent;
        /// <summary>
        /// A single style object is mutated and reassigned by both carregarIndicadores and the
        /// checkbox handler, so its colour always reflects the last change made by either.
        /// </summary>
        private DataGridViewCellStyle dgCs;
        private IContainer components;
        
        // Methods
        /// <summary>
        /// breakEven holds the plan's figures, its break-even already computed; the indicators are
        /// computed from it once, as the window opens.
        /// </summary>
        public Indicadores(string[] produtosServicos, GARNERO.FinanceiroIndicador financeiroIndicador, UTL.BreakEven breakEven)
        {
            // dgCs must exist before carregarIndicadores runs, because setting Checked there
            // raises chkMargemContribuicao_CheckedChanged, which writes to dgCs.
            this.dgCs = new DataGridViewCellStyle();
            this.components = null;
            this.InitializeComponent();
            // The order matters: rows must exist before carregarIndicadores writes Rows[i], and
            // the checkbox state must be settled before calcularIndicadores reads it.
            this.carregarProdutosServicos(produtosServicos);
            this.carregarIndicadores(financeiroIndicador);
            this.calcularIndicadores(breakEven);
        }
        
        private void btCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
        /// <summary>
        /// Setting DialogResult closes a modal dialog; Cancel closes without it, so the caller sees
        /// Cancel.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
        
        private void carregarIndicadores(GARNERO.FinanceiroIndicador financeiroIndicador)
        {
            // A stored margin flag that reads true takes priority: the per-item shares are ignored
            // and the % column is locked grey; "False" loads the saved shares. Convert.ToBoolean
            // accepts "True"/"False" as written by getMargemContribuicao and throws on other text.
            if ((((financeiroIndicador.strEstimativaFaturamentoMargemContribuicao != null) && (financeiroIndicador.strEstimativaFaturamentoMargemContribuicao.Length > 0)) && Convert.ToBoolean(financeiroIndicador.strEstimativaFaturamentoMargemContribuicao)))
            {
                // Setting Checked raises chkMargemContribuicao_CheckedChanged, wired in
                // InitializeComponent, which applies the same grey read-only style as the lines
                // below.
                this.chkMargemContribuicao.Checked = Convert.ToBoolean(financeiroIndicador.strEstimativaFaturamentoMargemContribuicao);
                this.dgCs.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
                this.grdInformadoUsuario.Columns[1].ReadOnly = true;
                this.grdInformadoUsuario.Columns[1].DefaultCellStyle = this.dgCs;
            }
            else if (((financeiroIndicador.strEstimativaFaturamentoIndicadoresUsuario != null) && (financeiroIndicador.strEstimativaFaturamentoIndicadoresUsuario.Length > 0)))
            {
                for (int i = 0; (i < financeiroIndicador.strEstimativaFaturamentoIndicadoresUsuario.Length); i++)
                {
                    // Assumes the stored array has no more entries than the rows built from the
                    // product list; Rows[i] throws if it is longer. Row order must match the order
                    // the products were loaded in.
                    this.dsPFEstimativaFaturamento.Tables["tbIndInfUsuario"].Rows[i][1] = financeiroIndicador.strEstimativaFaturamentoIndicadoresUsuario[i];
                }
                // Saved shares exist, so the margin option stays off to keep the two criteria
                // exclusive.
                this.chkMargemContribuicao.Enabled = false;
            }
        }
        
        /// <summary>
        /// Fills tbIndicadores row by row, rounded to cents. The fixed cost is shared by the % of
        /// each product, unless margin is checked or no % was given.
        /// </summary>
        private void calcularIndicadores(UTL.BreakEven breakEven)
        {
            // porcentagens stays null when margin is checked or every share is zero, and
            // breakEven.calcularIndicadores receives null in that case.
            double[] porcentagens = null;
            if (!this.chkMargemContribuicao.Checked && this.verificaDadosGridIndUsuario())
            {
                // The shares make a round trip through text, from double to a current-culture
                // string and back via convertArrayToDouble.
                porcentagens = UTL.Formulas.convertArrayToDouble(this.getValoresInformadoUsuario());
            }
            // Indexed per table row, so the result must have at least as many rows as products; a
            // shorter result throws at indicadores[i].
            double[][] indicadores = breakEven.calcularIndicadores(porcentagens);
            DataTable tabela = this.dsPFEstimativaFaturamento.Tables["tbIndicadores"];
            for (int i = 0; (i < tabela.Rows.Count); i++)
            {
                for (int j = 0; (j < indicadores[i].Length); j++)
                {
                    // j + 1 skips dcProdServ, so entries 0 to 3 fill dcPrecoMinimo, dcPrecoCusto,
                    // dcMargemContribuicao and dcMarkUp in that order, and a fifth entry would
                    // throw. Math.Round defaults to round-half-to-even, so 2.125 becomes 2.12.
                    tabela.Rows[i][j + 1] = Math.Round(indicadores[i][j], 2);
                }
            }
        }

        private void carregarProdutosServicos(string[] produtosServicos)
        {
            if ((produtosServicos != null))
            {
                // Both tables are rebuilt in step, one row per product, so row i refers to the
                // same item in each. A null array leaves them empty.
                this.dsPFEstimativaFaturamento.Tables["tbIndInfUsuario"].Clear();
                this.dsPFEstimativaFaturamento.Tables["tbIndicadores"].Clear();
                for (int i = 0; (i < produtosServicos.Length); i++)
                {
                    DataRow linhaInformado = this.dsPFEstimativaFaturamento.Tables["tbIndInfUsuario"].NewRow();
                    // "dcProdServ" is the ColumnName of both dcProdServ2 and dcProdServ3, so the
                    // same key works for both tables.
                    linhaInformado["dcProdServ"] = produtosServicos[i];
                    this.dsPFEstimativaFaturamento.Tables["tbIndInfUsuario"].Rows.Add(linhaInformado);
                    DataRow linhaIndicador = this.dsPFEstimativaFaturamento.Tables["tbIndicadores"].NewRow();
                    linhaIndicador["dcProdServ"] = produtosServicos[i];
                    this.dsPFEstimativaFaturamento.Tables["tbIndicadores"].Rows.Add(linhaIndicador);
                }
            }
        }
        
        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Returns "True" or "False", the form carregarIndicadores reads back.
        /// </summary>
        public string getMargemContribuicao()
        {
            return this.chkMargemContribuicao.Checked.ToString();
        }
        
        /// <summary>
        /// Returns one share per row as text in the current culture's number format, in product
        /// order.
        /// </summary>
        public string[] getValoresInformadoUsuario()
        {
            // One entry per row; an empty or null product list yields an empty array.
            string[] valores = new string[this.dsPFEstimativaFaturamento.Tables["tbIndInfUsuario"].Rows.Count];
            for (int i = 0; (i < this.dsPFEstimativaFaturamento.Tables["tbIndInfUsuario"].Rows.Count); i++)
            {
                // Column 1 is dcPorcentagem, a double column, so 12.5 may come back as "12,5"
                // under a comma-decimal culture.
                valores[i] = this.dsPFEstimativaFaturamento.Tables["tbIndInfUsuario"].Rows[i][1].ToString();
            }
            return valores;
        }
        
        /// <summary>
        /// Once any share differs from zero the margin option is disabled, so the user cannot
        /// combine both criteria; clearing every share back to zero enables it again.
        /// </summary>
        private void grdInformadoUsuario_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only column 1 of this grid is editable, so in practice this runs after a share is
            // edited.
            if (this.verificaDadosGridIndUsuario())
            {
                this.chkMargemContribuicao.Enabled = false;
            }
            else
            {
                this.chkMargemContribuicao.Enabled = true;
            }
        }
        
        /// <summary>
        /// The grids bind to the DataSet through DataMember names, and each grid's column order
        /// fixes the indexes used elsewhere: column 1 of grdInformadoUsuario is dcPorcent.
        /// CellEndEdit and CheckedChanged are wired here, so any later change to Checked raises the
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Indicadores));
            this.grdInformadoUsuario = new DataGridView();
            this.dcProdServDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.dcPorcent = new DataGridViewTextBoxColumn();
            this.dsPFEstimativaFaturamento = new DataSet();
            this.tbIndInfUsuario = new DataTable();
            this.dcProdServ2 = new DataColumn();
            this.dcPorcentagem = new DataColumn();
            this.tbIndicadores = new DataTable();
            this.dcProdServ3 = new DataColumn();
            this.dcPrecoMinimo = new DataColumn();
            this.dcPrecoCusto = new DataColumn();
            this.dcMargemContribuicao = new DataColumn();
            this.dcMarkUp = new DataColumn();
            this.dataGridView1 = new DataGridView();
            this.dcProdServDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dcPrecoMinimoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.dcPrecoCustoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.dcMargemContribuicaoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.dcMarkUpDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.label1 = new Label();
            this.label3 = new Label();
            this.btCancel = new Button();
            this.btOk = new Button();
            this.chkMargemContribuicao = new CheckBox();
            ((ISupportInitialize) this.grdInformadoUsuario).BeginInit();
            ((ISupportInitialize) this.dsPFEstimativaFaturamento).BeginInit();
            ((ISupportInitialize) this.tbIndInfUsuario).BeginInit();
            ((ISupportInitialize) this.tbIndicadores).BeginInit();
            ((ISupportInitialize) this.dataGridView1).BeginInit();
            base.SuspendLayout();
            this.grdInformadoUsuario.AllowUserToAddRows = false;
            this.grdInformadoUsuario.AllowUserToDeleteRows = false;
            this.grdInformadoUsuario.AllowUserToResizeRows = false;
            this.grdInformadoUsuario.AutoGenerateColumns = false;
            this.grdInformadoUsuario.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DataGridViewColumn[] dataGridViewColumns = new DataGridViewColumn[] { this.dcProdServDataGridViewTextBoxColumn, this.dcPorcent };
            this.grdInformadoUsuario.Columns.AddRange(dataGridViewColumns);
            this.grdInformadoUsuario.DataMember = "tbIndInfUsuario";
            this.grdInformadoUsuario.DataSource = this.dsPFEstimativaFaturamento;
            this.grdInformadoUsuario.Location = new Point(0x1a1, 290);
            this.grdInformadoUsuario.Name = "grdInformadoUsuario";
            this.grdInformadoUsuario.Size = new Size(0x11c, 0x91);
            this.grdInformadoUsuario.TabIndex = 6;
            this.grdInformadoUsuario.CellEndEdit += new DataGridViewCellEventHandler(this.grdInformadoUsuario_CellEndEdit);
            this.dcProdServDataGridViewTextBoxColumn.DataPropertyName = "dcProdServ";
            dataGridViewCellStyle1.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.dcProdServDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.dcProdServDataGridViewTextBoxColumn.HeaderText = "Informado pelo usuário";
            this.dcProdServDataGridViewTextBoxColumn.Name = "dcProdServDataGridViewTextBoxColumn";
            this.dcProdServDataGridViewTextBoxColumn.ReadOnly = true;
            this.dcProdServDataGridViewTextBoxColumn.Width = 150;
            this.dcPorcent.DataPropertyName = "dcPorcentagem";
            this.dcPorcent.HeaderText = "%";
            this.dcPorcent.Name = "dcPorcent";
            this.dcPorcent.Width = 90;
            this.dsPFEstimativaFaturamento.DataSetName = "PFEstimativaFaturamento";
            DataTable[] dataTables = new DataTable[] { this.tbIndInfUsuario, this.tbIndicadores };
            this.dsPFEstimativaFaturamento.Tables.AddRange(dataTables);
            DataColumn[] columns = new DataColumn[] { this.dcProdServ2, this.dcPorcentagem };
            this.tbIndInfUsuario.Columns.AddRange(columns);
            this.tbIndInfUsuario.TableName = "tbIndInfUsuario";
            this.dcProdServ2.ColumnName = "dcProdServ";
            this.dcPorcentagem.ColumnName = "dcPorcentagem";
            this.dcPorcentagem.DataType = typeof(double);
            this.dcPorcentagem.DefaultValue = 0;
            columns = new DataColumn[] { this.dcProdServ3, this.dcPrecoMinimo, this.dcPrecoCusto, this.dcMargemContribuicao, this.dcMarkUp };
            this.tbIndicadores.Columns.AddRange(columns);
            this.tbIndicadores.TableName = "tbIndicadores";
            this.dcProdServ3.ColumnName = "dcProdServ";
            this.dcProdServ3.DefaultValue = "";
            this.dcPrecoMinimo.ColumnName = "dcPrecoMinimo";
            this.dcPrecoMinimo.DataType = typeof(double);
            this.dcPrecoMinimo.DefaultValue = 0;
            this.dcPrecoCusto.ColumnName = "dcPrecoCusto";
            this.dcPrecoCusto.DataType = typeof(double);
            this.dcPrecoCusto.DefaultValue = 0;
            this.dcMargemContribuicao.ColumnName = "dcMargemContribuicao";
            this.dcMargemContribuicao.DataType = typeof(double);
            this.dcMargemContribuicao.DefaultValue = 0;
            this.dcMarkUp.ColumnName = "dcMarkUp";
            this.dcMarkUp.DataType = typeof(double);
            this.dcMarkUp.DefaultValue = 0;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewColumns = new DataGridViewColumn[] { this.dcProdServDataGridViewTextBoxColumn1, this.dcPrecoMinimoDataGridViewTextBoxColumn, this.dcPrecoCustoDataGridViewTextBoxColumn, this.dcMargemContribuicaoDataGridViewTextBoxColumn, this.dcMarkUpDataGridViewTextBoxColumn };
            this.dataGridView1.Columns.AddRange(dataGridViewColumns);
            this.dataGridView1.DataMember = "tbIndicadores";
            this.dataGridView1.DataSource = this.dsPFEstimativaFaturamento;
            this.dataGridView1.Location = new Point(12, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new Size(0x2b1, 0xd1);
            this.dataGridView1.TabIndex = 7;
            this.dcProdServDataGridViewTextBoxColumn1.DataPropertyName = "dcProdServ";
            dataGridViewCellStyle2.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.dcProdServDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dcProdServDataGridViewTextBoxColumn1.HeaderText = "Prod./Serv.";
            this.dcProdServDataGridViewTextBoxColumn1.Name = "dcProdServDataGridViewTextBoxColumn1";
            this.dcProdServDataGridViewTextBoxColumn1.ReadOnly = true;
            this.dcProdServDataGridViewTextBoxColumn1.Width = 0xa5;
            this.dcPrecoMinimoDataGridViewTextBoxColumn.DataPropertyName = "dcPrecoMinimo";
            dataGridViewCellStyle3.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.dcPrecoMinimoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.dcPrecoMinimoDataGridViewTextBoxColumn.HeaderText = "Preço Mínimo (*)";
            this.dcPrecoMinimoDataGridViewTextBoxColumn.Name = "dcPrecoMinimoDataGridViewTextBoxColumn";
            this.dcPrecoMinimoDataGridViewTextBoxColumn.ReadOnly = true;
            this.dcPrecoMinimoDataGridViewTextBoxColumn.Width = 110;
            this.dcPrecoCustoDataGridViewTextBoxColumn.DataPropertyName = "dcPrecoCusto";
            dataGridViewCellStyle4.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.dcPrecoCustoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.dcPrecoCustoDataGridViewTextBoxColumn.HeaderText = "Preço de Custo";
            this.dcPrecoCustoDataGridViewTextBoxColumn.Name = "dcPrecoCustoDataGridViewTextBoxColumn";
            this.dcPrecoCustoDataGridViewTextBoxColumn.ReadOnly = true;
            this.dcPrecoCustoDataGridViewTextBoxColumn.Width = 110;
            this.dcMargemContribuicaoDataGridViewTextBoxColumn.DataPropertyName = "dcMargemContribuicao";
            dataGridViewCellStyle5.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.dcMargemContribuicaoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.dcMargemContribuicaoDataGridViewTextBoxColumn.HeaderText = "Margem de Contribuição";
            this.dcMargemContribuicaoDataGridViewTextBoxColumn.Name = "dcMargemContribuicaoDataGridViewTextBoxColumn";
            this.dcMargemContribuicaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.dcMargemContribuicaoDataGridViewTextBoxColumn.Width = 150;
            this.dcMarkUpDataGridViewTextBoxColumn.DataPropertyName = "dcMarkUp";
            dataGridViewCellStyle6.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.dcMarkUpDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.dcMarkUpDataGridViewTextBoxColumn.HeaderText = "Mark-Up";
            this.dcMarkUpDataGridViewTextBoxColumn.Name = "dcMarkUpDataGridViewTextBoxColumn";
            this.dcMarkUpDataGridViewTextBoxColumn.ReadOnly = true;
            this.dcMarkUpDataGridViewTextBoxColumn.Width = 110;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x10f, 0xed);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0xab, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "(*) Critério de Rateio de Custo Fixo:";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(9, 0x145);
            this.label3.Name = "label3";
            this.label3.Size = new Size(330, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "(**) Para utilizar este critério é preciso informar o preço do prod./serv.";
            this.btCancel.Location = new Point(0xe3, 0x187);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new Size(0x4b, 0x17);
            this.btCancel.TabIndex = 13;
            this.btCancel.Text = "Cancel";
            this.btCancel.Click += new EventHandler(this.btCancel_Click);
            this.btOk.Location = new Point(0x69, 0x187);
            this.btOk.Name = "btOk";
            this.btOk.Size = new Size(0x4b, 0x17);
            this.btOk.TabIndex = 12;
            this.btOk.Text = "OK";
            this.btOk.Click += new EventHandler(this.btOk_Click);
            this.chkMargemContribuicao.AutoSize = true;
            this.chkMargemContribuicao.Location = new Point(12, 290);
            this.chkMargemContribuicao.Name = "chkMargemContribuicao";
            this.chkMargemContribuicao.Size = new Size(0x9d, 0x11);
            this.chkMargemContribuicao.TabIndex = 14;
            this.chkMargemContribuicao.Text = "Margem de contribuição (**)";
            this.chkMargemContribuicao.UseVisualStyleBackColor = true;
            this.chkMargemContribuicao.CheckedChanged += new EventHandler(this.chkMargemContribuicao_CheckedChanged);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2c9, 0x1bf);
            base.Controls.Add(this.chkMargemContribuicao);
            base.Controls.Add(this.btCancel);
            base.Controls.Add(this.btOk);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.dataGridView1);
            base.Controls.Add(this.grdInformadoUsuario);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Name = "Indicadores";
            this.Text = "Indicadores";
            ((ISupportInitialize) this.grdInformadoUsuario).EndInit();
            ((ISupportInitialize) this.dsPFEstimativaFaturamento).EndInit();
            ((ISupportInitialize) this.tbIndInfUsuario).EndInit();
            ((ISupportInitialize) this.tbIndicadores).EndInit();
            ((ISupportInitialize) this.dataGridView1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
        
        /// <summary>
        /// Greys out and locks the % column while the margin option is checked, and unlocks it
        /// otherwise.
        /// </summary>
        private void chkMargemContribuicao_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkMargemContribuicao.Checked)
            {
                this.dgCs.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
                this.grdInformadoUsuario.Columns[1].ReadOnly = true;
            }
            else
            {
                this.dgCs.BackColor = Color.White;
                this.grdInformadoUsuario.Columns[1].ReadOnly = false;
            }
            // dcPorcent has no style set in InitializeComponent, so the first call switches it to
            // dgCs, and later calls keep it pointing at the mutated object.
            this.grdInformadoUsuario.Columns[1].DefaultCellStyle = this.dgCs;
        }
        
        private bool verificaDadosGridIndUsuario()
        {
            // Returns true at the first row whose share is not "0". For example, shares 0, 0 and
            // 15 return true at row 2.
            for (int i = 0; (i < this.dsPFEstimativaFaturamento.Tables["tbIndInfUsuario"].Rows.Count); i++)
            {
                // Cells hold doubles, so an unedited cell reads "0" from the column default; any
                // other text, including "0.5" or a culture-specific "0,0", counts as entered data.
                if ((this.dsPFEstimativaFaturamento.Tables["tbIndInfUsuario"].Rows[i][1].ToString() != "0"))
                {
                    return true;
                }
            }
            // Reached when there are no rows or every share is zero. calcularIndicadores then
            // passes null, and CellEndEdit re-enables the checkbox.
            return false;
        }
    }
}
