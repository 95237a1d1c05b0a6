/*
 * Builds the business-plan screens of the main form whose contents depend on other inputs, and
 * keeps them up to date. The product/service names in configuracao.strProdutosServiços drive
 * several things: one tab and grid per product for variable costs, and the resetting of the sales,
 * series and sales-evolution tables. The planning-year count fills one table that three grid
 * columns share as their list. Radio-button handlers for legal form and tax regime enable, hide or
 * clear dependent fields and can reload the revenue-tax table, while text-change and leave
 * handlers recompute totals and check that three probabilities add up to 100. The public get
 * methods turn the checked radio buttons into the text kept for sector, company size and legal
 * form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using UTL;
using PN.Telas;

namespace PN
{
    public partial class principal : Form
    {
        
        /// <summary>
        /// Brings the legal-form inputs into line with the checked constitution button. Each
        /// free-text box can be edited only while its own button is checked and is emptied
        /// otherwise, so switching away discards what was typed. The fixed-cost total is recomputed
        /// last, after the SIMEI box and the total label have taken their new state.
        /// </summary>
        private void verificarRadioBtnConstJuridica()
        {
            if (rdbCjOutra.Checked)
            {
                tbxCjOutra.Enabled = true;
            }
            else
            {
                tbxCjOutra.Enabled = false;
                tbxCjOutra.Text = "";
            }

            if (rdbCjSociedadeEmpresaria.Checked)
            {
                tbxCjSociedadeEmpresaria.Enabled = true;
            }
            else
            {
                tbxCjSociedadeEmpresaria.Enabled = false;
                tbxCjSociedadeEmpresaria.Text = "";
            }

            if (rdbCjMEI.Checked)
            {
                // Forcing Simples raises rdbRtSimples_CheckedChanged when the button was not
                // already checked, which runs ajustarTelaTributos(true) and reloads the revenue
                // taxes. The regime buttons are then disabled so MEI cannot be moved off Simples.
                rdbRtSimples.Checked = true;
                groupBoxTributoFaturamento1.Visible = false;
                groupBoxTributoFaturamento2.Visible = false;
                groupBoxTributoLucro1.Visible = false;
                tbxCjSIMEI.Enabled = true;

                rdbRtSimples.Enabled = false;
                rdbRtLucroReal.Enabled = false;
                rdbRtLucroPresumido.Enabled = false;
                rdbRtLucroArbitrado.Enabled = false;
                // The SIMEI text is copied into the label now, so later edits in tbxCjSIMEI appear
                // there only when this method runs again. For example, a SIMEI box holding "60,00"
                // gives "Total dos Custos Fixos (incluindo SIMEI: R$ 60,00):".
                lblLabelTotalCustoFixo.Text = "Total dos Custos Fixos (incluindo SIMEI: R$ " + tbxCjSIMEI.Text + "):";
            }
            else
            {
                // Leaving MEI restores the tax groups and the regime buttons but does not uncheck
                // Simples, so that regime stays selected until the user picks another. The SIMEI
                // amount is erased.
                groupBoxTributoFaturamento1.Visible = true;
                groupBoxTributoFaturamento2.Visible = true;
                groupBoxTributoLucro1.Visible = true;
                tbxCjSIMEI.Enabled = false;
                tbxCjSIMEI.Text = "";

                rdbRtSimples.Enabled = true;
                rdbRtLucroReal.Enabled = true;
                rdbRtLucroPresumido.Enabled = true;
                rdbRtLucroArbitrado.Enabled = true;
                lblLabelTotalCustoFixo.Text = "Total dos Custos Fixos:";
            }
            calcularTotalGridPFCunstoFixo();
        }
        /// <summary>
        /// Refills the shared planning table with one row per planning step, then rebinds the three
        /// grid columns that take it as their list.
        /// </summary>
        private void carregarDataPlanejada(int anosPlanejamento)
        {
            // A table with no columns is treated as never built and is replaced by a new object
            // with two string columns. Otherwise only its rows are removed, which keeps the
            // columns and the same object the grid columns are already bound to. The field itself
            // must not be null, since its Columns are read first.
            if (dtAnosPlanejamento.Columns.Count == 0)
            {
                dtAnosPlanejamento = new DataTable();
                dtAnosPlanejamento.Columns.Add("Anos");
                dtAnosPlanejamento.Columns["Anos"].DataType = System.Type.GetType("System.String");

                dtAnosPlanejamento.Columns.Add("Meses");
                dtAnosPlanejamento.Columns["Meses"].DataType = System.Type.GetType("System.String");
            }
            else
            {
                dtAnosPlanejamento.Clear();
            }


            
            // Steps run from 1 up to anosPlanejamento. For 3, the Anos values are "1", "2" and
            // "3", each with its text from Formulas.getDescricaoMes. A zero or negative count
            // leaves the table empty.
            for (int i = 1; i <= anosPlanejamento; i++)
            {
                DataRow dr = dtAnosPlanejamento.NewRow();
                dr["Anos"] = i.ToString();
                dr["Meses"] = Formulas.getDescricaoMes(i);
                dtAnosPlanejamento.Rows.Add(dr);
            }
            

            // All three columns receive this one table object, so any later change to its rows
            // shows in all three lists at once.
            adiconarDadosComboPFAmpCapProp();
            adiconarDadosComboPFAmpEmprestimos();
            adiconarDadosComboPFAmpResgApl();

        }
        /// <summary>
        /// The column lists the Meses text and stores the matching Anos string as the cell value,
        /// so a cell keeps "2" rather than the description shown for it.
        /// </summary>
        private void adiconarDadosComboPFAmpCapProp()
        {
            dtEntradaDataGridViewTextBoxColumn.DataSource = dtAnosPlanejamento;
            dtEntradaDataGridViewTextBoxColumn.DisplayMember = "Meses";
            dtEntradaDataGridViewTextBoxColumn.ValueMember = "Anos";   
        }
        private void adiconarDadosComboPFAmpEmprestimos()
        {
            dtEntradaDataGridViewTextBoxColumn1.DataSource = dtAnosPlanejamento;
            dtEntradaDataGridViewTextBoxColumn1.DisplayMember = "Meses";
            dtEntradaDataGridViewTextBoxColumn1.ValueMember = "Anos";   
        }
        private void adiconarDadosComboPFAmpResgApl()
        {
            dtEntradaDataGridViewTextBoxColumn2.DataSource = dtAnosPlanejamento;
            dtEntradaDataGridViewTextBoxColumn2.DisplayMember = "Meses";
            dtEntradaDataGridViewTextBoxColumn2.ValueMember = "Anos"; 
        }
        /// <summary>
        /// Rebuilds the variable-cost area from nothing, with one DataTable in dsCustoVariavel and
        /// one tab page per product, in the order of configuracao.strProdutosServiços. The table,
        /// grid and every control on page i carry the suffix i, and
        /// calcularTotalGridPFCustoVariavel relies on that suffix to find the labels by name. Any
        /// cost rows typed earlier are lost, because all tables are dropped first.
        /// </summary>
        private void carregarCustoVariaval()
        {
            string dtCustoVariavel = "";
            // Both collections are emptied first so that the table at index i and the tab page at
            // index i belong to the same product. The page added in the loop then lands at
            // TabPages[i].
            dsCustoVariavel.Tables.Clear();
            tabCVProdutosServ.Controls.Clear();
            // The product list must not be null here, because its Length is read directly.
            for (int i = 0; i < configuracao.strProdutosServiços.Length; i++)
            {
                System.Windows.Forms.DataGridViewTextBoxColumn DCVDescrição = new System.Windows.Forms.DataGridViewTextBoxColumn();
                System.Windows.Forms.DataGridViewTextBoxColumn DVCValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
                System.Windows.Forms.DataGridViewTextBoxColumn DVCCreditoTributos = new System.Windows.Forms.DataGridViewTextBoxColumn();
                // dataGridViewCellStyleNumero is a single style object that every Valor and
                // Crédito column on every tab points to. Changing it later restyles all of them.
                dataGridViewCellStyleNumero.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                DCVDescrição.HeaderText = "Descrição";
                DCVDescrição.DataPropertyName = "Descricao";
                DCVDescrição.FillWeight = 400;
                DVCValor.HeaderText = "Valor";
                DVCValor.DataPropertyName = "Valor";
                DVCValor.Width = 100;
                DVCValor.DefaultCellStyle = dataGridViewCellStyleNumero;
                DVCCreditoTributos.HeaderText = "Crédito de Tributos (R$)";
                DVCCreditoTributos.DataPropertyName = "Credito";
                DVCCreditoTributos.Width = 100;
                DVCCreditoTributos.DefaultCellStyle = dataGridViewCellStyleNumero;

                // Table names are "dtCustoVariavel" plus the index, e.g. "dtCustoVariavel0" for
                // the first product. The grid's DataMember below must use the same name.
                dtCustoVariavel = "dtCustoVariavel" + i.ToString();
                dsCustoVariavel.Tables.Add(dtCustoVariavel);
                dsCustoVariavel.Tables[dtCustoVariavel].Columns.Add("Descricao");
                dsCustoVariavel.Tables[dtCustoVariavel].Columns.Add("Valor");
                dsCustoVariavel.Tables[dtCustoVariavel].Columns.Add("Credito");
                dsCustoVariavel.Tables[dtCustoVariavel].Columns["Descricao"].DataType = System.Type.GetType("System.String");
                dsCustoVariavel.Tables[dtCustoVariavel].Columns["Valor"].DataType = System.Type.GetType("System.Double");
                // A default of 0 gives new rows numeric Valor and Credito values, so a row holding
                // only a description adds zero to the totals.
                dsCustoVariavel.Tables[dtCustoVariavel].Columns["Valor"].DefaultValue = 0;
                dsCustoVariavel.Tables[dtCustoVariavel].Columns["Credito"].DataType = System.Type.GetType("System.Double");
                dsCustoVariavel.Tables[dtCustoVariavel].Columns["Credito"].DefaultValue = 0;
               
                System.Windows.Forms.DataGridView dgCustoVariavel = new System.Windows.Forms.DataGridView();
                // DataMember selects the table inside dsCustoVariavel. The three columns added
                // below bind to its fields through the DataPropertyName values Descricao, Valor
                // and Credito.
                dgCustoVariavel.DataMember = dtCustoVariavel;
                dgCustoVariavel.DataSource = dsCustoVariavel;
                dgCustoVariavel.Location = new System.Drawing.Point(10, 9);
                dgCustoVariavel.Name = "dgCustoVariavel" + i.ToString();
                dgCustoVariavel.Size = new System.Drawing.Size(810, 265);
                dgCustoVariavel.TabIndex = 0;
                dgCustoVariavel.RowHeadersWidth = 20;
                dgCustoVariavel.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
               
                dgCustoVariavel.Columns.Add(DCVDescrição);
                dgCustoVariavel.Columns.Add(DVCValor);
                dgCustoVariavel.Columns.Add(DVCCreditoTributos);

                // Leaving any product grid recomputes the totals of every product, not just this
                // one.
                dgCustoVariavel.Leave += dgCustoVariavel_Leave;
                dgCustoVariavel.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(dgCustoVariavel_EditingControlShowing);

                System.Windows.Forms.Label lblPFCVFormaPagamento = new System.Windows.Forms.Label();
                lblPFCVFormaPagamento.Location = new System.Drawing.Point(16, 290);
                lblPFCVFormaPagamento.Name = "lblPFCVFormaPagamento" + i.ToString();
                lblPFCVFormaPagamento.Size = new System.Drawing.Size(200, 16);
                lblPFCVFormaPagamento.Text = "Formas de pagamento";
                lblPFCVFormaPagamento.BackColor = System.Drawing.Color.Transparent;

                System.Windows.Forms.Label lblPFCVAvista = new System.Windows.Forms.Label();
                lblPFCVAvista.Location = new System.Drawing.Point(16, 314);
                lblPFCVAvista.Name = "lblPFCVAvista" + i.ToString();
                lblPFCVAvista.Size = new System.Drawing.Size(270, 16);
                // The run of spaces carries the % sign toward the right end of the label, past the
                // text box laid over it from x=150.
                lblPFCVAvista.Text = "À vista:                                                                   %";
                lblPFCVAvista.BackColor = System.Drawing.Color.Transparent;

                System.Windows.Forms.Label lblPFCV30dias = new System.Windows.Forms.Label();
                lblPFCV30dias.Location = new System.Drawing.Point(16, 338);
                lblPFCV30dias.Name = "lblPFCV30dias" + i.ToString();
                lblPFCV30dias.Size = new System.Drawing.Size(500, 16);
                lblPFCV30dias.Text = "30 dias:                                                                  %";
                lblPFCV30dias.BackColor = System.Drawing.Color.Transparent;

                System.Windows.Forms.Label lblPFCV60dias = new System.Windows.Forms.Label();
                lblPFCV60dias.Location = new System.Drawing.Point(16, 362);
                lblPFCV60dias.Name = "lblPFCV60dias" + i.ToString();
                lblPFCV60dias.Size = new System.Drawing.Size(500, 16);
                lblPFCV60dias.Text = "60 dias:                                                                  %";
                lblPFCV60dias.BackColor = System.Drawing.Color.Transparent;

                System.Windows.Forms.Label lblPFCV90dias = new System.Windows.Forms.Label();
                lblPFCV90dias.Location = new System.Drawing.Point(16, 386);
                lblPFCV90dias.Name = "lblPFCV90dias" + i.ToString();
                lblPFCV90dias.Size = new System.Drawing.Size(500, 16);
                lblPFCV90dias.Text = "90 dias:                                                                  %";
                lblPFCV90dias.BackColor = System.Drawing.Color.Transparent;

                System.Windows.Forms.Label lblPFCV120dias = new System.Windows.Forms.Label();
                lblPFCV120dias.Location = new System.Drawing.Point(16, 410);
                lblPFCV120dias.Name = "lblPFCV120dias" + i.ToString();
                lblPFCV120dias.Size = new System.Drawing.Size(500, 16);
                lblPFCV120dias.Text = "120 dias:                                                                %";
                lblPFCV120dias.BackColor = System.Drawing.Color.Transparent;

                System.Windows.Forms.Label lblPFCVSubTotal = new System.Windows.Forms.Label();
                lblPFCVSubTotal.Location = new System.Drawing.Point(16, 434);
                lblPFCVSubTotal.Name = "lblPFCVSubTotal" + i.ToString();
                lblPFCVSubTotal.Size = new System.Drawing.Size(100, 16);
                lblPFCVSubTotal.Text = "Subtotal:";
                lblPFCVSubTotal.BackColor = System.Drawing.Color.Transparent;

                System.Windows.Forms.Label lblPFCVCredImpostos = new System.Windows.Forms.Label();
                lblPFCVCredImpostos.Location = new System.Drawing.Point(16, 458);
                lblPFCVCredImpostos.Name = "lblPFCVCredImpostos" + i.ToString();
                lblPFCVCredImpostos.Size = new System.Drawing.Size(115, 16);
                lblPFCVCredImpostos.Text = "Crédito de Tributos:";
                lblPFCVCredImpostos.BackColor = System.Drawing.Color.Transparent;

                System.Windows.Forms.Label lblPFCVTotal = new System.Windows.Forms.Label();
                lblPFCVTotal.Location = new System.Drawing.Point(16, 484);
                lblPFCVTotal.Name = "lblPFCVTotal" + i.ToString();
                lblPFCVTotal.Size = new System.Drawing.Size(100, 16);
                lblPFCVTotal.Text = "Total:";
                lblPFCVTotal.BackColor = System.Drawing.Color.Transparent;

                System.Windows.Forms.Label lblPFCVDescontoPagAvista = new System.Windows.Forms.Label();
                lblPFCVDescontoPagAvista.Location = new System.Drawing.Point(300, 314);
                lblPFCVDescontoPagAvista.Name = "lblPFCVDescontoPagAvista" + i.ToString();
                lblPFCVDescontoPagAvista.Size = new System.Drawing.Size(300, 16);
                lblPFCVDescontoPagAvista.Text = "Desconto (pagamento à vista):                                         %";
                lblPFCVDescontoPagAvista.BackColor = System.Drawing.Color.Transparent;

                // The input boxes share the form's somenteDouble_KeyPress handler and, like the
                // labels, are named with the product index, e.g. tbxPFCV30dias2 on the third tab.
                System.Windows.Forms.TextBox tbxPFCVAvista = new System.Windows.Forms.TextBox();
                tbxPFCVAvista.Location = new System.Drawing.Point(150, 311);
                tbxPFCVAvista.Name = "tbxPFCVAvista" + i.ToString();
                tbxPFCVAvista.Size = new System.Drawing.Size(100, 20);
                tbxPFCVAvista.TextAlign = HorizontalAlignment.Right;
                tbxPFCVAvista.KeyPress += somenteDouble_KeyPress;

                System.Windows.Forms.TextBox tbxPFCV30dias = new System.Windows.Forms.TextBox();
                tbxPFCV30dias.Location = new System.Drawing.Point(150, 335);
                tbxPFCV30dias.Name = "tbxPFCV30dias" + i.ToString();
                tbxPFCV30dias.Size = new System.Drawing.Size(100, 20);
                tbxPFCV30dias.TextAlign = HorizontalAlignment.Right;
                tbxPFCV30dias.KeyPress += somenteDouble_KeyPress;

                System.Windows.Forms.TextBox tbxPFCV60dias = new System.Windows.Forms.TextBox();
                tbxPFCV60dias.Location = new System.Drawing.Point(150, 359);
                tbxPFCV60dias.Name = "tbxPFCV60dias" + i.ToString();
                tbxPFCV60dias.Size = new System.Drawing.Size(100, 20);
                tbxPFCV60dias.TextAlign = HorizontalAlignment.Right;
                tbxPFCV60dias.KeyPress += somenteDouble_KeyPress;

                System.Windows.Forms.TextBox tbxPFCV90dias = new System.Windows.Forms.TextBox();
                tbxPFCV90dias.Location = new System.Drawing.Point(150, 383);
                tbxPFCV90dias.Name = "tbxPFCV90dias" + i.ToString();
                tbxPFCV90dias.Size = new System.Drawing.Size(100, 20);
                tbxPFCV90dias.TextAlign = HorizontalAlignment.Right;
                tbxPFCV90dias.KeyPress += somenteDouble_KeyPress;

                System.Windows.Forms.TextBox tbxPFCV120dias = new System.Windows.Forms.TextBox();
                tbxPFCV120dias.Location = new System.Drawing.Point(150, 407);
                tbxPFCV120dias.Name = "tbxPFCV120dias" + i.ToString();
                tbxPFCV120dias.Size = new System.Drawing.Size(100, 20);
                tbxPFCV120dias.TextAlign = HorizontalAlignment.Right;
                tbxPFCV120dias.KeyPress += somenteDouble_KeyPress;

                System.Windows.Forms.TextBox tbxPFCVDescontoPagAvista = new System.Windows.Forms.TextBox();
                tbxPFCVDescontoPagAvista.Location = new System.Drawing.Point(470, 311);
                tbxPFCVDescontoPagAvista.Name = "tbxPFCVDescontoPagAvista" + i.ToString();
                tbxPFCVDescontoPagAvista.Size = new System.Drawing.Size(100, 20);
                tbxPFCVDescontoPagAvista.TextAlign = HorizontalAlignment.Right;
                tbxPFCVDescontoPagAvista.KeyPress += somenteDouble_KeyPress;

                System.Windows.Forms.Label lblPFCVValorSubTotal = new System.Windows.Forms.Label();
                lblPFCVValorSubTotal.Location = new System.Drawing.Point(150, 434);
                lblPFCVValorSubTotal.Name = "lblPFCVValorSubTotal" + i.ToString();
                lblPFCVValorSubTotal.Size = new System.Drawing.Size(100, 16);
                // The value labels start as "0,00". calcularTotalGridPFCustoVariavel replaces that
                // text with a figure prefixed by "R$ ".
                lblPFCVValorSubTotal.Text = "0,00";
                lblPFCVValorSubTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                lblPFCVValorSubTotal.BackColor = System.Drawing.Color.Transparent;

                System.Windows.Forms.Label lblPFCVValorCredImpostos = new System.Windows.Forms.Label();
                lblPFCVValorCredImpostos.Location = new System.Drawing.Point(150, 458);
                lblPFCVValorCredImpostos.Name = "lblPFCVValorCredImpostos" + i.ToString();
                lblPFCVValorCredImpostos.Size = new System.Drawing.Size(100, 16);
                lblPFCVValorCredImpostos.Text = "0,00";
                lblPFCVValorCredImpostos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                lblPFCVValorCredImpostos.BackColor = System.Drawing.Color.Transparent;

                System.Windows.Forms.Label lblPFCVValorTotal = new System.Windows.Forms.Label();
                lblPFCVValorTotal.Location = new System.Drawing.Point(150, 484);
                lblPFCVValorTotal.Name = "lblPFCVValorTotal" + i.ToString();
                lblPFCVValorTotal.Size = new System.Drawing.Size(100, 16);
                lblPFCVValorTotal.Text = "0,00";
                lblPFCVValorTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                lblPFCVValorTotal.BackColor = System.Drawing.Color.Transparent;
               
                System.Windows.Forms.TabPage TPProduto = new System.Windows.Forms.TabPage();
                TPProduto.Location = new System.Drawing.Point(4, 22);
                TPProduto.Name = "tPProduto" + i.ToString();
                TPProduto.Size = new System.Drawing.Size(384, 342);
                TPProduto.TabIndex = 0;
                // The tab caption is the product name itself.
                TPProduto.Text = configuracao.strProdutosServiços[i];
                TPProduto.BackColor = System.Drawing.Color.FromArgb(183, 217, 255); 
                tabCVProdutosServ.TabPages.Add(TPProduto);
                // Controls added earlier sit higher in the WinForms z-order. The grid and the text
                // boxes therefore go in before the wide labels they overlap, and stay drawn on top
                // of them.
                tabCVProdutosServ.TabPages[i].Controls.Add(dgCustoVariavel);
                tabCVProdutosServ.TabPages[i].Controls.Add(lblPFCVSubTotal);
                tabCVProdutosServ.TabPages[i].Controls.Add(lblPFCVCredImpostos);
                tabCVProdutosServ.TabPages[i].Controls.Add(lblPFCVTotal);
                tabCVProdutosServ.TabPages[i].Controls.Add(tbxPFCVAvista);
                tabCVProdutosServ.TabPages[i].Controls.Add(tbxPFCV30dias);
                tabCVProdutosServ.TabPages[i].Controls.Add(tbxPFCV60dias);
                tabCVProdutosServ.TabPages[i].Controls.Add(tbxPFCV90dias);
                tabCVProdutosServ.TabPages[i].Controls.Add(tbxPFCV120dias);
                tabCVProdutosServ.TabPages[i].Controls.Add(tbxPFCVDescontoPagAvista);
                tabCVProdutosServ.TabPages[i].Controls.Add(lblPFCVFormaPagamento);
                tabCVProdutosServ.TabPages[i].Controls.Add(lblPFCVAvista);
                tabCVProdutosServ.TabPages[i].Controls.Add(lblPFCV30dias);
                tabCVProdutosServ.TabPages[i].Controls.Add(lblPFCV60dias);
                tabCVProdutosServ.TabPages[i].Controls.Add(lblPFCV90dias);
                tabCVProdutosServ.TabPages[i].Controls.Add(lblPFCV120dias);
                tabCVProdutosServ.TabPages[i].Controls.Add(lblPFCVValorSubTotal);
                tabCVProdutosServ.TabPages[i].Controls.Add(lblPFCVValorCredImpostos);
                tabCVProdutosServ.TabPages[i].Controls.Add(lblPFCVValorTotal);
                tabCVProdutosServ.TabPages[i].Controls.Add(lblPFCVDescontoPagAvista);


            }
        }
        /// <summary>
        /// Leaving any variable-cost grid refreshes the totals of all products.
        /// </summary>
        private void dgCustoVariavel_Leave(object sender, EventArgs e)
        {
            calcularTotalGridPFCustoVariavel();
        }
        /// <summary>
        /// For each product table i, sums Valor into a subtotal and Credito into a tax credit, then
        /// shows the subtotal, the credit and their difference in the labels with suffix i. For
        /// example, rows (100; 10) and (50; 5) give 150,00, 15,00 and 135,00, formatted with the
        /// current culture's separators.
        /// </summary>
        private void calcularTotalGridPFCustoVariavel()
        {
            // Tables and labels are paired only by index. Controls.Find searches nested pages and
            // the code takes the first match, so each table i needs the labels that
            // carregarCustoVariaval created on tab i, or the indexing fails.
            for (int i = 0; i < dsCustoVariavel.Tables.Count; i++)
            {
                // An empty table still has its three labels set to zero, so figures from rows that
                // were removed do not stay on screen.
                if (dsCustoVariavel.Tables[i].Rows.Count > 0)
                {
                    double total = 0;
                    double valorRecebido = 0;
                    double valorImposto = 0;
                    for (int l = 0; l < dsCustoVariavel.Tables[i].Rows.Count; l++)
                    {
                        // valorRecebido holds just the current row's Valor. The running subtotal
                        // builds up in total.
                        valorRecebido = Formulas.ConvertToDouble(dsCustoVariavel.Tables[i].Rows[l]["Valor"]);
                        total = total + valorRecebido;
                        valorImposto = valorImposto + Formulas.ConvertToDouble(dsCustoVariavel.Tables[i].Rows[l]["Credito"]);
                    }
                    ((System.Windows.Forms.Label)tabCVProdutosServ.Controls.Find("lblPFCVValorSubTotal" + i.ToString(), true)[0]).Text = "R$ " + string.Format("{0:n2}", total);
                    ((System.Windows.Forms.Label)tabCVProdutosServ.Controls.Find("lblPFCVValorCredImpostos" + i.ToString(), true)[0]).Text = "R$ " + string.Format("{0:n2}", valorImposto);
                    ((System.Windows.Forms.Label)tabCVProdutosServ.Controls.Find("lblPFCVValorTotal" + i.ToString(), true)[0]).Text = "R$ " + string.Format("{0:n2}", (total - valorImposto));
                }
                else
                {
                    ((System.Windows.Forms.Label)tabCVProdutosServ.Controls.Find("lblPFCVValorSubTotal" + i.ToString(), true)[0]).Text = "R$ " + string.Format("{0:n2}", 0);
                    ((System.Windows.Forms.Label)tabCVProdutosServ.Controls.Find("lblPFCVValorCredImpostos" + i.ToString(), true)[0]).Text = "R$ " + string.Format("{0:n2}", 0);
                    ((System.Windows.Forms.Label)tabCVProdutosServ.Controls.Find("lblPFCVValorTotal" + i.ToString(), true)[0]).Text = "R$ " + string.Format("{0:n2}", 0);
                }
            }
        }
        /// <summary>
        /// Resets tbReceitasVendasI to one row per product, with only dcProdServ filled, which
        /// drops any values typed before. When the product list is null the table is left as it
        /// was.
        /// </summary>
        private void carregarReceitaVendas1()
        {
            if (configuracao.strProdutosServiços != null)
            {
                dsPFEstimativaFaturamento.Tables["tbReceitasVendasI"].Clear();
                for (int i = 0; i < configuracao.strProdutosServiços.Length; i++)
                {
                    DataRow dr = dsPFEstimativaFaturamento.Tables["tbReceitasVendasI"].NewRow();
                    dr["dcProdServ"] = configuracao.strProdutosServiços[i];
                    dsPFEstimativaFaturamento.Tables["tbReceitasVendasI"].Rows.Add(dr);
                }
               
            }
        }
        /// <summary>
        /// Same reset for tdSerieUniforme, except that the name goes in by position, so the table's
        /// first column must be the one that holds the product name.
        /// </summary>
        private void carregarSerieUniforme()
        {
            if (configuracao.strProdutosServiços != null)
            {
                dsPFEstimativaFaturamento.Tables["tdSerieUniforme"].Clear();
                for (int i = 0; i < configuracao.strProdutosServiços.Length; i++)
                {
                    DataRow dr = dsPFEstimativaFaturamento.Tables["tdSerieUniforme"].NewRow();
                    dr[0] = configuracao.strProdutosServiços[i];
                    dsPFEstimativaFaturamento.Tables["tdSerieUniforme"].Rows.Add(dr);
                }
            }
        }
        /// <summary>
        /// Same reset for tdSerieDisforme, again writing the product name into the first column.
        /// </summary>
        private void carregarSerieDisforme()
        {
            if (configuracao.strProdutosServiços != null)
            {
                dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Clear();
                for (int i = 0; i < configuracao.strProdutosServiços.Length; i++)
                {
                    DataRow dr = dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].NewRow();
                    dr[0] = configuracao.strProdutosServiços[i];
                    dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Rows.Add(dr);
                }
            }
        }
        /// <summary>
        /// Same reset for dtEvolucaoVendas in dsParametros, with the product name in the first
        /// column.
        /// </summary>
        private void carregarEvolucaoVendas()
        {
            if (configuracao.strProdutosServiços != null)
            {
                dsParametros.Tables["dtEvolucaoVendas"].Clear();
                for (int i = 0; i < configuracao.strProdutosServiços.Length; i++)
                {
                    DataRow dr = dsParametros.Tables["dtEvolucaoVendas"].NewRow();
                    dr[0] = configuracao.strProdutosServiços[i];
                    dsParametros.Tables["dtEvolucaoVendas"].Rows.Add(dr);
                }
            }
        }
       
        /// <summary>
        /// Each of the four capital inputs recomputes the totals on every text change, so the
        /// labels follow each keystroke.
        /// </summary>
        private void tbxPFinValorEstInicial_TextChanged(object sender, EventArgs e)
        {
            calcularTotalCapitalGiro();
        }
        /// <summary>
        /// Formulas.somar takes and returns text here, and the four inputs are added in two pairs.
        /// The working-capital label is written first because the next line reads it back and adds
        /// the fixed-investment total to give the initial investment.
        /// </summary>
        private void calcularTotalCapitalGiro()
        {
            lblTotalCapitalGiro.Text = Formulas.somar(Formulas.somar(tbxPFinValorEstInicial.Text, tbxPFinReservaCont.Text), Formulas.somar(tbxPFinCaixaMinimo.Text, tbxPFinFinanciamentoVendas.Text));
            lblTotalInvestimentoInicial.Text = Formulas.somar(lblTotalCapitalGiro.Text, lblTotalInvFixo.Text);
        }
        private void tbxPFinReservaCont_TextChanged(object sender, EventArgs e)
        {
            calcularTotalCapitalGiro();
        }
        private void tbxPFinCaixaMinimo_TextChanged(object sender, EventArgs e)
        {
            calcularTotalCapitalGiro();
        }
        private void tbxPFinFinanciamentoVendas_TextChanged(object sender, EventArgs e)
        {
            calcularTotalCapitalGiro();
        }
        /// <summary>
        /// Opens the indicators dialog only when at least one product exists. Otherwise it shows a
        /// warning pointing to the plan configuration screen.
        /// </summary>
        private void btExibirIndicadores_Click(object sender, EventArgs e)
        {
            if (configuracao.strProdutosServiços != null && configuracao.strProdutosServiços.Length > 0)
            {
                // The indicators take the plan on screen as it stands, with no scenario factor.
                UTL.BreakEven breakEven = new UTL.BreakEven(configuracao.strProdutosServiços.Length);
                breakEven.fatorCustoFixo = breakEven.fatorCustoVariavel = breakEven.fatorInadimplencia = breakEven.fatorPrecoVendas = 1;
                // The default rate comes straight from the parameter box. It is set before the
                // plan values are loaded from atuPlanoFinanceiro() and before the break-even
                // search, all ahead of building the dialog.
                breakEven.inadimplencia = UTL.Formulas.ConvertToDouble(tbxParametroInadimplenciaEstimada.Text);
                breakEven.atualizarValores(atuPlanoFinanceiro());
                breakEven.buscarValorBreakEven();
                // The dialog receives the product names, the current financeiroIndicador and the
                // break-even object already computed.
                Indicadores indicadores = new Indicadores(configuracao.strProdutosServiços, financeiroIndicador, breakEven);
                // Only OK copies the margin and the user-entered values back into
                // financeiroIndicador. Any other result leaves them as they were.
                if (indicadores.ShowDialog(this) == DialogResult.OK)
                {
                    financeiroIndicador.strEstimativaFaturamentoMargemContribuicao = indicadores.getMargemContribuicao();
                    financeiroIndicador.strEstimativaFaturamentoIndicadoresUsuario = indicadores.getValoresInformadoUsuario();
                }    
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Para exibir os Indicadores, os produtos/serviços devem ser informados na tela de Configurar Plano de Negócios.", "Aviso!");
            }
        }
        /// <summary>
        /// Each Leave handler clears only the box being left, so the other two keep their values
        /// and the user re-enters just this one.
        /// </summary>
        private void tbxParametroProbabilidadeProvavel_Leave(object sender, EventArgs e)
        {
            if (!verificaTotalParametroProbabilidade(tbxParametroProbabilidadeOtimista.Text, tbxParametroProbabilidadePessimista.Text, tbxParametroProbabilidadeProvavel.Text))
            {
                tbxParametroProbabilidadeProvavel.Text = "";
                System.Windows.Forms.MessageBox.Show("A soma das probabilidades deve ser 100%", "Aviso");
            }
        }
        private void tbxParametroProbabilidadePessimista_Leave(object sender, EventArgs e)
        {
            if (!verificaTotalParametroProbabilidade(tbxParametroProbabilidadeOtimista.Text, tbxParametroProbabilidadePessimista.Text, tbxParametroProbabilidadeProvavel.Text))
            {
                tbxParametroProbabilidadePessimista.Text = "";
                System.Windows.Forms.MessageBox.Show("A soma das probabilidades deve ser 100%", "Aviso");
            }
        }
        private void tbxParametroProbabilidadeOtimista_Leave(object sender, EventArgs e)
        {
            if (!verificaTotalParametroProbabilidade(tbxParametroProbabilidadeOtimista.Text, tbxParametroProbabilidadePessimista.Text, tbxParametroProbabilidadeProvavel.Text))
            {
                tbxParametroProbabilidadeOtimista.Text = "";
                System.Windows.Forms.MessageBox.Show("A soma das probabilidades deve ser 100%", "Aviso");
            }
        }
        /// <summary>
        /// Returns true when the three percentages add up to 100, or when any of them is still
        /// empty.
        /// </summary>
        private bool verificaTotalParametroProbabilidade(string v1, string v2, string v3)
        {
            // While any field is empty the check passes, so partial entry is never blocked. For
            // example, "50", "30" and "" returns true.
            if (v1.Length != 0 && v2.Length != 0 && v3.Length != 0)
            {
                double p1, p2, p3, total;
                try
                {
                    p1 = Convert.ToDouble(v1);
                    p2 = Convert.ToDouble(v2);
                    p3 = Convert.ToDouble(v3);
                }
                catch 
                {
                    // An unparsable value shows this message and returns false. The calling
                    // handler then also clears its box and shows the 100% warning, so two messages
                    // appear in a row.
                    System.Windows.Forms.MessageBox.Show("Um dos valores informados é inválido.", "Erro");
                    return false;
                }

                // For example, 50 + 30 + 20 = 100 passes, while 50 + 30 + 30 = 110 fails and the
                // caller clears the box just left.
                total = p1 + p2 + p3;
                // Compared within a rounding error: 33,4 + 33,3 + 33,3 sums to 99,99999999999999.
                if (Math.Abs(total - 100) > 1e-9)
                {
                    return false;
                }
                return true; 
            }
            return true;
        }
        /// <summary>
        /// Applies the regime-dependent layout without clearing or reloading the revenue-tax table.
        /// </summary>
        private void chamarAjustesNaTela()
        {
            ajustarTelaTributos(false);
        }
        /// <summary>
        /// Starts from a baseline: IRPJ, Adicional and CSLL groups and yearly boxes enabled,
        /// deduction grids disabled. It then narrows that by the checked regime. Only a true
        /// argument clears and reloads the revenue taxes.
        /// </summary>
        private void ajustarTelaTributos(bool limparTributosFaturamento)
        {
            gbIRPJ.Enabled = true;
            gbAdicional.Enabled = true;
            gbCSLL.Enabled = true;
            grdPFTLDeducaoBaseCalculo.Enabled = false;
            dgPFTFBaseCalculo.Enabled = false;
            tbxPFTLIRPJANO1.Enabled = true;
            tbxPFTLIRPJANO2.Enabled = true;
            tbxPFTLIRPJANO3.Enabled = true;
            tbxPFTLIRPJANO4.Enabled = true;
            tbxPFTLIRPJANO5.Enabled = true;

            tbxPFTLCSLLANO1.Enabled = true;
            tbxPFTLCSLLANO2.Enabled = true;
            tbxPFTLCSLLANO3.Enabled = true;
            tbxPFTLCSLLANO4.Enabled = true;
            tbxPFTLCSLLANO5.Enabled = true;
            
            // Presumido and Arbitrado open the presumed-margin boxes. The deduction grids keep the
            // disabled state set in the baseline.
            if (rdbRtLucroPresumido.Checked == true || rdbRtLucroArbitrado.Checked == true)
            {
                tbxPFTLIRPJMargemLucroPresumida.Enabled = true;
                tbxPFTLCSLLMargemLucroPresumida.Enabled = true;
            }
            else
            {
                if (rdbRtLucroReal.Checked == true)
                {
                    // Lucro Real opens the base-of-calculation deduction grids and closes the
                    // presumed margins, since no presumed margin applies there.
                    grdPFTLDeducaoBaseCalculo.Enabled = true;
                    dgPFTFBaseCalculo.Enabled = true;
                    tbxPFTLIRPJMargemLucroPresumida.Enabled = false;
                    tbxPFTLCSLLMargemLucroPresumida.Enabled = false;
                }
                else
                {
                    // This branch covers Simples and also the case where no regime is checked. The
                    // margin boxes are not touched here and keep whatever state they had before.
                    gbIRPJ.Enabled = false;
                    gbAdicional.Enabled = false;
                    gbCSLL.Enabled = false;

                    tbxPFTLIRPJANO1.Enabled = false;
                    tbxPFTLIRPJANO2.Enabled = false;
                    tbxPFTLIRPJANO3.Enabled = false;
                    tbxPFTLIRPJANO4.Enabled = false;
                    tbxPFTLIRPJANO5.Enabled = false;

                    tbxPFTLCSLLANO1.Enabled = false;
                    tbxPFTLCSLLANO2.Enabled = false;
                    tbxPFTLCSLLANO3.Enabled = false;
                    tbxPFTLCSLLANO4.Enabled = false;
                    tbxPFTLCSLLANO5.Enabled = false;
                }
            }

            // The table is cleared before carregarImpostos so the reload starts from an empty
            // TributoFaturamento. The argument tells it whether Simples is the regime.
            if (limparTributosFaturamento)
            {
                tributos.Tables["TributoFaturamento"].Clear();
                carregarImpostos(rdbRtSimples.Checked);
            }
        }
        /// <summary>
        /// CheckedChanged is raised both when a button gains its check and when it loses it, so
        /// this also runs on unchecking. ajustarTelaTributos reads all four buttons rather than the
        /// sender, so the last run reflects the final selection.
        /// </summary>
        private void rdbRtSimples_CheckedChanged(object sender, EventArgs e)
        {
            ajustarTelaTributos(true);
        }
        private void rdbRtLucroReal_CheckedChanged(object sender, EventArgs e)
        {
            ajustarTelaTributos(true);
        }
        private void rdbRtLucroPresumido_CheckedChanged(object sender, EventArgs e)
        {
            ajustarTelaTributos(true);
        }
        private void rdbRtLucroArbitrado_CheckedChanged(object sender, EventArgs e)
        {
            ajustarTelaTributos(true);
        }
        /// <summary>
        /// Buttons are tested in a fixed order and the first checked one wins. Outra returns the
        /// free text as typed, which may be empty, and no checked button gives "".
        /// </summary>
        public String getSetorAtividade()
        {
            if (rdbSaAgropecuario.Checked == true)
            {
                return "Agropecuário";
            }
            else
            {
                if (rdbSaComercial.Checked == true)
                {
                    return "Comercial";
                }
                else
                {
                    if (rdbSaIndustrial.Checked == true)
                    {
                        return "Industrial";
                    }
                    else
                    {
                        if (rdbSaServicos.Checked == true)
                        {
                            return "Serviços";
                        }
                        else
                        {
                            if (rdbSaOutra.Checked == true)
                            {
                                return tbxSaOutra.Text;
                            }
                            else
                            {
                                return "";
                            }
                        }

                    }
                }
            }
        }
        /// <summary>
        /// Returns the label of the first checked size button in the order large, medium, micro,
        /// small. When none is checked it returns "".
        /// </summary>
        public String getTamanhoEmpresa()
        {
            if (rdbTamGrdPorte.Checked == true)
            {
                return "Grande Porte";

            }
            else
            {
                if (rdbTamMedPorte.Checked == true)
                {
                    return "Médio Porte";
                }
                else
                {
                    if (rdbTamMicro.Checked == true)
                    {
                        return "Microempresa";
                    }
                    else
                    {
                        if (rdbTamPeqPorte.Checked == true)
                        {
                            return "Pequena Empresa";
                        }
                        else
                        {
                            return "";
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Sociedade Empresária appends its text box after ": " even when the box is empty, giving
        /// "Sociedade Empresária: ". Outra returns only the free text, and no checked button gives
        /// "".
        /// </summary>
        public String getConstituicaoJuridica()
        {
            if (rdbCjEmpresario.Checked == true)
            {
                return "Empresário";
            }
            else
            {
                if (rdbCjSociedadeEmpresaria.Checked == true)
                {
                    return "Sociedade Empresária: " + tbxCjSociedadeEmpresaria.Text;
                }
                else
                {
                    if (rdbCjSociedadeSimples.Checked == true)
                    {
                        return "Sociedade Simples";
                    }
                    else
                    {
                        if (rdbCjMEI.Checked == true)
                        {
                            return "Microempreendedor Individual – MEI";
                        }
                        else
                        {
                            if (rdbCjOutra.Checked == true)
                            {
                                return tbxCjOutra.Text;
                            }
                            else
                            {
                                return "";
                            }
                        }
                    }
                }
            }
        }
        
    }
}
