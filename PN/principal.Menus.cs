/*
 * Runs the main form's menus, closing prompt, keystroke filters and edition-based feature
 * switches. Every report menu item takes the same path: antesSalvar runs first, then
 * verificarAntesExportar checks the configuration and gathers consistency problems into one
 * message the user may override, and only then does a modal report open that receives this form.
 * Grid editing handlers attach or detach the shared integer and decimal KeyPress filters per
 * column each time an editing control is shown. On load, trataVersao reads static flags from
 * PN.RN.Versao to set the title and disable features.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using PN.RN;
using System.Diagnostics;
using GARNERO;
using System.Drawing.Drawing2D;

namespace PN
{
	public partial class principal : System.Windows.Forms.Form
	{

        /// <summary>
        /// Returns the label of the first checked tax-regime radio button, tested in the order
        /// Simples, Real, Arbitrado, Presumido, and returns an empty string when none is checked.
        /// </summary>
        public string getRegimeTributacao()
        {
            if (rdbRtSimples.Checked)
            {
                return "Simples Nacional";
            }

            if (rdbRtLucroReal.Checked)
            {
                return "Lucro Real";
            }

            if (rdbRtLucroArbitrado.Checked)
            {
                return "Lucro Arbitrado";
            }

            if (rdbRtLucroPresumido.Checked)
            {
                return "Lucro Presumido";
            }

            return "";
        }   

	    /// <summary>
	    /// The save prompt appears only when expirou is false and the user starts the close; any
	    /// other close goes ahead with no prompt. Application.Exit raises FormClosing again with
	    /// CloseReason.ApplicationExitCall, so this handler does not ask a second time.
	    /// </summary>
	    private void principal_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (!expirou)
			{
				if (e.CloseReason == CloseReason.UserClosing)
				{
					DialogResult dialogResult = MessageBox.Show("Deseja salvar as alterações antes de sair?", "Sair", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
					if(dialogResult == DialogResult.No)
					{
						Application.Exit();
					}
					else if(dialogResult == DialogResult.Yes)
					{
						 // Calls the save menu handler directly, with a null sender and null args,
						 // so that saving happens before Application.Exit on the next line.
						 mISalvar_Click(null, null);
						 Application.Exit();
					}
					else
					{
						// Cancel keeps the form open and leaves the plan unsaved.
						e.Cancel = true;
					}
				}
			}
		}	

		private void mIConversorTaxas_Click(object sender, System.EventArgs e)
		{
			PN.Telas.ConversorTaxas conversorTaxas = new PN.Telas.ConversorTaxas();
			conversorTaxas.ShowDialog(this);
		}	

		/// <summary>
		/// Opens the same viability-indicator screen as btSimuladorAnaliseViabilidade_Click;
		/// trataVersao disables both entry points together when Versao.simulador is false.
		/// </summary>
		private void miInterpretacaoIndicadores_Click(object sender, System.EventArgs e)
		{
			PN.Telas.IndicadorViabilidade frIndiceViabilidade = new PN.Telas.IndicadorViabilidade();
			frIndiceViabilidade.ShowDialog(this);	
		}

        /// <summary>
        /// Both series radio buttons call ajustarSeries. A switch fires CheckedChanged on both
        /// buttons, so it runs twice with the same result.
        /// </summary>
        private void rdbSerieUniforme_CheckedChanged(object sender, EventArgs e)
        {

            ajustarSeries();
            
        }
        /// <summary>
        /// Keeps exactly one of the two series grids editable: the uniform grid when
        /// rdbSerieUniforme is checked, otherwise the non-uniform grid.
        /// </summary>
        private void ajustarSeries()
        {
            if (rdbSerieUniforme.Checked)
            {
                dgPFinSerieUniforme.Enabled = true;
                dgPFinSerieDisforme.Enabled = false;

            }
            else
            {
                dgPFinSerieUniforme.Enabled = false;
                dgPFinSerieDisforme.Enabled = true;
                
            }
        }
        private void rdbSerieDisforme_CheckedChanged(object sender, EventArgs e)
        {
            ajustarSeries();

        }

		/// <summary>
		/// Returns true only when configuracao exists and its company name, planning period and
		/// products/services are all non-null and non-empty. The report path stops when this
		/// returns false.
		/// </summary>
		private bool verificaItensConfiguracao()
		{
			if (configuracao != null && configuracao.strNomeEmpresa != null && configuracao.strPlanejamento != null && configuracao.strProdutosServiços != null && configuracao.strNomeEmpresa.Length > 0 && configuracao.strPlanejamento.Length > 0 && configuracao.strProdutosServiços.Length > 0)
			{
				return true;
			}
			else
			{
				return false;
			}	
		}		

        #region Validação para exportar

        /// <summary>
        /// Gate for every report menu item. Missing configuration is a hard stop with an error box.
        /// Otherwise each check appends a line to one message and sets erro. If any check fired,
        /// the user sees all problems at once: Yes lets the report open anyway, No returns false.
        /// </summary>
        private bool  verificarAntesExportar()
        {
            if (verificaItensConfiguracao())
            {
                bool erro = false;
                string result = "";
                string mensagem = "Foram encontradas algumas inconsistências no plano de negócio:\r\n";
                // The initial investment (fixed investment plus working capital) must equal the
                // capital structure (own capital plus loans), compared exactly as doubles.
                // Example: 1000 + 500 = 1500 against 1200 + 200 = 1400 adds this line.
                if (Convert.ToDouble(UTL.Formulas.somar(lblTotalInvFixo.Text, lblTotalCapitalGiro.Text))
                    != Convert.ToDouble(UTL.Formulas.somar(tbxPFEstrCapInstEmp.Text, lblPFEstrCapEmprestimos.Text)))
                {
                    mensagem += "\r\n- Valor do Investimento inicial é diferente do valor da estrutura de capital.";
                    erro = true;
                }

                if (!quantidadeVendaProdutoInformada())
                {
                    mensagem += "\r\n- Não foram informadas as quantidades vendidas dos produtos.";
                    erro = true;
                }

                // All four regime buttons unchecked is the same case in which getRegimeTributacao
                // returns an empty string.
                if ((!rdbRtSimples.Checked) && (!rdbRtLucroArbitrado.Checked) && (!rdbRtLucroPresumido.Checked) && (!rdbRtLucroReal.Checked))
                {
                    mensagem += "\r\n- Não foi selecionado Regime de tributação.";
                    erro = true;
                }

                // Each sum validator returns an empty string when all is fine, or one message line
                // that names only the first failing product.
                result = validarSomaPagamentoCustoVariavel();
                if (result.Length > 0)
                {
                    erro = true;
                    mensagem += result;
                    result = "";
                }

                result = validarSomaReceitaVendas1();
                if (result.Length > 0)
                {
                    erro = true;
                    mensagem += result;
                    result = "";
                }


                if (erro)
                {
                    DialogResult dialogResult = MessageBox.Show(mensagem + " \r\n  \r\nDeseja continuar?", "Mensagem do Profit", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.No)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    return true;
                }
            }
            else
            {
                // A missing configuration gives no Yes/No override, unlike the consistency
                // problems above.
                MessageBox.Show("Favor preencher os itens da configuração.", "Mensagem do Profit", MessageBoxButtons.OK, MessageBoxIcon.Error );
                return false;
            }
        }

        /// <summary>
        /// For each configured product index i, finds the five payment-term boxes whose names end
        /// in i anywhere under tabCVProdutosServ, and adds their texts with UTL.Formulas.somar,
        /// which works on strings. Indexing the Find result with [0] expects that a box exists for
        /// every i.
        /// </summary>
        private string validarSomaPagamentoCustoVariavel()
        {
            string soma = "0";
            if (configuracao.strProdutosServiços != null && configuracao.strProdutosServiços.Length > 0)
            {
                for (int i = 0; i < configuracao.strProdutosServiços.Length; i++)
                {
                    soma = UTL.Formulas.somar(((TextBox)(tabCVProdutosServ.Controls.Find("tbxPFCVAvista" + i.ToString(), true)[0])).Text, soma);
                    soma = UTL.Formulas.somar(((TextBox)(tabCVProdutosServ.Controls.Find("tbxPFCV30dias" + i.ToString(), true)[0])).Text, soma);
                    soma = UTL.Formulas.somar(((TextBox)(tabCVProdutosServ.Controls.Find("tbxPFCV60dias" + i.ToString(), true)[0])).Text, soma);
                    soma = UTL.Formulas.somar(((TextBox)(tabCVProdutosServ.Controls.Find("tbxPFCV90dias" + i.ToString(), true)[0])).Text, soma);
                    soma = UTL.Formulas.somar(((TextBox)(tabCVProdutosServ.Controls.Find("tbxPFCV120dias" + i.ToString(), true)[0])).Text, soma);

                    // The five percentages must add up to exactly 100. Example: 50 + 30 + 20 + 0 +
                    // 0 passes, while 50 + 30 + 10 + 0 + 0 = 90 returns the message for this
                    // product and stops checking the rest.
                    if (UTL.Formulas.TOdouble(soma)!=100)
                    {
                        return "\r\n- A soma das porcentagens À vista, 30 dias, 60 dias, 90 dias e 120 dias,\r\ndo produto/serviço " + configuracao.strProdutosServiços[i] + " no custo variável é diferente de 100%.";
                    }
                    // Resets the running total so that each product is checked on its own.
                    soma = "0";
                }
            }
            return "";
        }

        /// <summary>
        /// Same check as the variable-cost validator, but it reads the five percentage columns of
        /// each row of tbReceitasVendasI. The message names the product by the row's index, so row
        /// i is taken to match configured product i.
        /// </summary>
        private string validarSomaReceitaVendas1()
        {
            string soma = "0";

            if (dsPFEstimativaFaturamento.Tables["tbReceitasVendasI"].Rows.Count > 0)
            {
                int qtds = dsPFEstimativaFaturamento.Tables["tbReceitasVendasI"].Rows.Count;

                for (int i = 0; i < qtds; i++)
                {
                    soma = UTL.Formulas.somar(dsPFEstimativaFaturamento.Tables["tbReceitasVendasI"].Rows[i]["dcAvista"].ToString(), soma);
                    soma = UTL.Formulas.somar(dsPFEstimativaFaturamento.Tables["tbReceitasVendasI"].Rows[i]["dc30dias"].ToString(), soma);
                    soma = UTL.Formulas.somar(dsPFEstimativaFaturamento.Tables["tbReceitasVendasI"].Rows[i]["dc60dias"].ToString(), soma);
                    soma = UTL.Formulas.somar(dsPFEstimativaFaturamento.Tables["tbReceitasVendasI"].Rows[i]["dc90dias"].ToString(), soma);
                    soma = UTL.Formulas.somar(dsPFEstimativaFaturamento.Tables["tbReceitasVendasI"].Rows[i]["dc120dias"].ToString(), soma);
                    // Example: a row with 100 in the at-sight column passes; 40 + 40 + 0 + 0 + 0 =
                    // 80 returns this row's message.
                    if (UTL.Formulas.TOdouble(soma) != 100)
                    {
                        return "\r\n- A soma das porcentagens À vista, 30 dias, 60 dias, 90 dias e 120 dias,\r\ndo produto/serviço " + configuracao.strProdutosServiços[i] + " na receita de vendas I é diferente de 100%.";
                    }
                    soma = "0";
                }
            }
            return "";
        }

        /// <summary>
        /// Monthly cash-flow report. antesSalvar runs before the checks, and fcMes opens only if
        /// verificarAntesExportar returns true. The scenario code is passed to fcMes unchanged.
        /// </summary>
        private void relatorioAno1(string cenario)
        {
            antesSalvar();
            if (verificarAntesExportar())
            {
                PN.Relatorios.fcMes frFluxoCaixaMeses = new PN.Relatorios.fcMes(this, cenario);
                frFluxoCaixaMeses.ShowDialog(this);
            }
        }

        /// <summary>
        /// Same flow as relatorioAno1, but it opens the multi-year report fcAnos.
        /// </summary>
        private void relatorioAno2345(string cenario)
        {
            antesSalvar();
            if (verificarAntesExportar())
            {
                PN.Relatorios.fcAnos frFluxoCaixaAnos = new PN.Relatorios.fcAnos(this, cenario);
                frFluxoCaixaAnos.ShowDialog(this);
            }
        }
        #endregion

        /// <summary>
        /// Scenario codes are P for the provável items, O for otimista and E for pessimista. The
        /// monthly items call relatorioAno1 and the planning-period items call relatorioAno2345.
        /// </summary>
        private void miFcMesesProvavel_Click(object sender, System.EventArgs e)
        {
            relatorioAno1("P");
        }

		private void miPeriodoPlanejamentoProvavel_Click(object sender, System.EventArgs e)
		{
            relatorioAno2345("P");
		}

        private void miFcMesesOtimista_Click(object sender, System.EventArgs e)
        {
            relatorioAno1("O");
        }

        private void miPeriodoPlanejamentoOtimista_Click(object sender, System.EventArgs e)
        {
            relatorioAno2345("O");
        }

        private void miFcMesesPessimista_Click(object sender, System.EventArgs e)
        {
            relatorioAno1("E");
        }

        private void miPeriodoPlanejamentoPessimista_Click(object sender, System.EventArgs e)
        {
            relatorioAno2345("E");
        }

        /// <summary>
        /// VPL, TIR, TR, payBack and breakEven follow one pattern: antesSalvar, then validation,
        /// then a modal report that receives this form.
        /// </summary>
        private void miVPL_Click(object sender, System.EventArgs e)
		{  
			antesSalvar();
			if (verificarAntesExportar())
			{
				PN.Relatorios.VPL frVPL = new PN.Relatorios.VPL(this);
				frVPL.ShowDialog(this);		
			}			
		}

		private void miTIR_Click(object sender, System.EventArgs e)
		{
			antesSalvar();
			if (verificarAntesExportar())
			{
				PN.Relatorios.TIR frTIR = new PN.Relatorios.TIR(this);
				frTIR.ShowDialog(this);		
			}
		}

		private void miTR_Click(object sender, System.EventArgs e)
		{
			antesSalvar();		
			if (verificarAntesExportar())
			{
				PN.Relatorios.TR frTR = new PN.Relatorios.TR(this);
				frTR.ShowDialog(this);		
			}			
		}

		private void miPayBack_Click(object sender, System.EventArgs e)
		{
			antesSalvar();		
			if (verificarAntesExportar())
			{
				PN.Relatorios.payBack frPayBack = new PN.Relatorios.payBack(this);
				frPayBack.ShowDialog(this);		
			}			
		}

        private void miBreakEven_Click(object sender, System.EventArgs e)
        {
            antesSalvar();
            if (verificarAntesExportar())
            {
                PN.Relatorios.breakEven frBreakEven = new PN.Relatorios.breakEven(this);
                frBreakEven.ShowDialog(this);
            }			
		}

		/// <summary>
		/// Close raises FormClosing with CloseReason.UserClosing, so the save prompt in
		/// principal_FormClosing also applies to this menu item.
		/// </summary>
		private void miSair_Click(object sender, System.EventArgs e)
		{
			Close();
		}


		/// <summary>
		/// Decimal filter: lets digits, backspace (char 8) and the comma through, and blocks a
		/// comma when the text already holds one. Setting Handled to true drops the key. Example:
		/// typing ',' into "12,5" is rejected, while typing it into "125" is accepted.
		/// </summary>
		private void somenteDouble_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (!Char.IsNumber(e.KeyChar) && !(e.KeyChar == 8) && !(e.KeyChar == ',')) 
			{
				e.Handled = true;
			}

			// Casts sender to TextBox, so this handler only fits TextBox controls, grid editing
			// controls included.
			if (e.KeyChar == (',') && ((TextBox)(sender)).Text.IndexOf(',') != -1)
			{
				e.Handled = true;
			}

		}

		/// <summary>
		/// Integer filter: only digits and backspace pass, so the comma is dropped too.
		/// </summary>
		private void somenteInt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (!Char.IsNumber(e.KeyChar) && !(e.KeyChar == 8)) 
			{
				e.Handled = true;
			}
		}


		/// <summary>
		/// Attaches the decimal filter for every column and never detaches it.
		/// </summary>
		private void somenteDoubleGridView_EditingControlShowing(object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
		{
				e.Control.KeyPress += new System.Windows.Forms.KeyPressEventHandler(somenteDouble_KeyPress);
		}

		/// <summary>
		/// The grid can reuse its editing TextBox between cells, so each handler of this kind
		/// attaches a filter for matching columns and detaches it for the rest. Without the detach,
		/// a filter attached for one column would keep acting in another. Here column 0 is free
		/// text and every other column is decimal.
		/// </summary>
		private void dgCapitalSocial_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			if(((DataGridView)(sender)).CurrentCell.ColumnIndex != 0)	
			{
				e.Control.KeyPress += new System.Windows.Forms.KeyPressEventHandler(somenteDouble_KeyPress);
			}
			else
			{
				e.Control.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(somenteDouble_KeyPress);
			}
		}

		/// <summary>
		/// Column 1 takes integers only and column 2 takes decimals; the other columns get neither
		/// filter.
		/// </summary>
		private void dgPFinInvestFixoPOp_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			if(((DataGridView)(sender)).CurrentCell.ColumnIndex == 1)	
			{
				e.Control.KeyPress += new System.Windows.Forms.KeyPressEventHandler(somenteInt_KeyPress);
			}
			else
			{
				e.Control.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(somenteInt_KeyPress);
			}

			if(((DataGridView)(sender)).CurrentCell.ColumnIndex == 2)	
			{
				e.Control.KeyPress += new System.Windows.Forms.KeyPressEventHandler(somenteDouble_KeyPress);
			}
			else
			{
				e.Control.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(somenteDouble_KeyPress);
			}
		}

		/// <summary>
		/// Column 0 is unfiltered and every other column is decimal. The tax, sales-expense,
		/// deduction, revenue, both series and variable-cost grids below use the same rule.
		/// </summary>
		private void dgPFCustoFixo_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			if(((DataGridView)(sender)).CurrentCell.ColumnIndex != 0)	
			{
				e.Control.KeyPress += new System.Windows.Forms.KeyPressEventHandler(somenteDouble_KeyPress);
			}
			else
			{
				e.Control.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(somenteDouble_KeyPress);
			}
		}

		/// <summary>
		/// Columns 1 and 2 are decimal and columns 4 and 5 are integer; columns 0 and 3, and any
		/// column past 5, get no filter.
		/// </summary>
		private void dgPFinEstCapital_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			if(((DataGridView)(sender)).CurrentCell.ColumnIndex == 1 || ((DataGridView)(sender)).CurrentCell.ColumnIndex == 2)	
			{
				e.Control.KeyPress += new System.Windows.Forms.KeyPressEventHandler(somenteDouble_KeyPress);
			}
			else
			{
				e.Control.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(somenteDouble_KeyPress);
			}

			if(((DataGridView)(sender)).CurrentCell.ColumnIndex == 4 || ((DataGridView)(sender)).CurrentCell.ColumnIndex == 5)	
			{
				e.Control.KeyPress += new System.Windows.Forms.KeyPressEventHandler(somenteInt_KeyPress);
			}
			else
			{
				e.Control.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(somenteInt_KeyPress);
			}
		}

		private void dgPFTributoFaturamento_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			if(((DataGridView)(sender)).CurrentCell.ColumnIndex != 0)	
			{
				e.Control.KeyPress += new System.Windows.Forms.KeyPressEventHandler(somenteDouble_KeyPress);
			}
			else
			{
				e.Control.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(somenteDouble_KeyPress);
			}
		}

		private void dgPFDespesasVenda_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			if(((DataGridView)(sender)).CurrentCell.ColumnIndex != 0)	
			{
				e.Control.KeyPress += new System.Windows.Forms.KeyPressEventHandler(somenteDouble_KeyPress);
			}
			else
			{
				e.Control.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(somenteDouble_KeyPress);
			}
		}

		private void dgPFTributoDespesa_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			if(((DataGridView)(sender)).CurrentCell.ColumnIndex != 0)	
			{
				e.Control.KeyPress += new System.Windows.Forms.KeyPressEventHandler(somenteDouble_KeyPress);
			}
			else
			{
				e.Control.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(somenteDouble_KeyPress);
			}
		}

        private void grdPFTLDeducaoBaseCalculo_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (((DataGridView)(sender)).CurrentCell.ColumnIndex != 0)
            {
                e.Control.KeyPress += new System.Windows.Forms.KeyPressEventHandler(somenteDouble_KeyPress);
            }
            else
            {
                e.Control.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(somenteDouble_KeyPress);
            }
        }
        private void dgPFinReceitaVendas_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			if(((DataGridView)(sender)).CurrentCell.ColumnIndex != 0)	
			{
				e.Control.KeyPress += new System.Windows.Forms.KeyPressEventHandler(somenteDouble_KeyPress);
			}
			else
			{
				e.Control.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(somenteDouble_KeyPress);
			}
		}

		private void dgPFinSerieUniforme_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			if(((DataGridView)(sender)).CurrentCell.ColumnIndex != 0)	
			{
				e.Control.KeyPress += new System.Windows.Forms.KeyPressEventHandler(somenteDouble_KeyPress);
			}
			else
			{
				e.Control.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(somenteDouble_KeyPress);
			}		
		}

		private void dgPFinSerieDisforme_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			if(((DataGridView)(sender)).CurrentCell.ColumnIndex != 0)	
			{
				e.Control.KeyPress += new System.Windows.Forms.KeyPressEventHandler(somenteDouble_KeyPress);
			}
			else
			{
				e.Control.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(somenteDouble_KeyPress);
			}		
		}

		/// <summary>
		/// Columns 0 and 2 are decimal; column 1 and any later column are unfiltered.
		/// </summary>
		private void dgCapPropInvEmpresa_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			if(((DataGridView)(sender)).CurrentCell.ColumnIndex == 0 || ((DataGridView)(sender)).CurrentCell.ColumnIndex == 2)		
			{
				e.Control.KeyPress += new System.Windows.Forms.KeyPressEventHandler(somenteDouble_KeyPress);
			}
			else
			{
				e.Control.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(somenteDouble_KeyPress);
			}		
		}

		/// <summary>
		/// The decimal filter applies to every column except 0, 1 and 7.
		/// </summary>
		private void dgPFAmpEmprestimo_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			if(((DataGridView)(sender)).CurrentCell.ColumnIndex != 0 && ((DataGridView)(sender)).CurrentCell.ColumnIndex != 1 && ((DataGridView)(sender)).CurrentCell.ColumnIndex != 7)	
			{
				e.Control.KeyPress += new System.Windows.Forms.KeyPressEventHandler(somenteDouble_KeyPress);
			}
			else
			{
				e.Control.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(somenteDouble_KeyPress);
			}

			// The integer filter applies to the whole-number columns 1, 2 and 7 (instalments, grace
			// months, total term); on column 2 it runs with the decimal filter and refuses the comma.
			if(((DataGridView)(sender)).CurrentCell.ColumnIndex == 1 || ((DataGridView)(sender)).CurrentCell.ColumnIndex == 2 || ((DataGridView)(sender)).CurrentCell.ColumnIndex == 7)	
			{
				e.Control.KeyPress += new System.Windows.Forms.KeyPressEventHandler(somenteInt_KeyPress);
			}
			else
			{
				e.Control.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(somenteInt_KeyPress);
			}
		}

		/// <summary>
		/// Columns 0, 2 and 3 are unfiltered and every other column is decimal.
		/// </summary>
		private void dgPFAmpResgApl_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			if(((DataGridView)(sender)).CurrentCell.ColumnIndex != 0 && ((DataGridView)(sender)).CurrentCell.ColumnIndex != 2 && ((DataGridView)(sender)).CurrentCell.ColumnIndex != 3)	
			{
				e.Control.KeyPress += new System.Windows.Forms.KeyPressEventHandler(somenteDouble_KeyPress);
			}
			else
			{
				e.Control.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(somenteDouble_KeyPress);
			}		
		}

		private void dgCustoVariavel_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			if(((DataGridView)(sender)).CurrentCell.ColumnIndex != 0)	
			{
				e.Control.KeyPress += new System.Windows.Forms.KeyPressEventHandler(somenteDouble_KeyPress);
			}
			else
			{
				e.Control.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(somenteDouble_KeyPress);
			}		
		}

		private void miSobre_Click(object sender, System.EventArgs e)
		{
			PN.Telas.Sobre frSobre = new PN.Telas.Sobre();
			frSobre.ShowDialog();
		}


		/// <summary>
		/// Fills the rectangle of tab 0 blue on each DrawItem event, whichever tab the event is
		/// for. No tab text is drawn here.
		/// </summary>
		private void tabControlPrincipal_DrawItem(object sender, DrawItemEventArgs e)
		{

			Graphics g = e.Graphics;
			Rectangle aba = tabControlPrincipal.GetTabRect(0);	

			SolidBrush sb = new SolidBrush(System.Drawing.Color.Blue);  
			g.FillRectangle(sb, aba);  

		}

		private void btTutorial_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The relative path resolves against the process working directory. A failure to
				// start the file is shown in a message box instead of being passed up.
				System.Diagnostics.Process.Start(@"Tutorial - Profit.pdf");			
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message.ToString(),"Aviso");
			}
		}

		/// <summary>
		/// vde runs before trataVersao.
		/// </summary>
		private void principal_Load(object sender, System.EventArgs e)
		{
			vde();
			trataVersao();
		}

        /// <summary>
        /// Applies the edition flags from PN.RN.Versao: it sets the window title, then disables
        /// menu items and the simulator button.
        /// </summary>
        private void trataVersao()
		{       
			this.Text = PN.RN.Versao.tituloProfit;

			if (!PN.RN.Versao.exporta)
			{
				// menuItem2 and menuItem4 are disabled when Versao.exporta is false.
				menuItem2.Enabled = false;
				menuItem4.Enabled = false;	
			}

			// Without geraGrafico, the optimistic and pessimistic cash-flow items and all
			// indicator reports are turned off. The provável cash-flow items stay on only if
			// geraGraficoFluxoCaixaCenarioProvavel is true; that flag is read only inside this
			// branch.
			if (!PN.RN.Versao.geraGrafico)
			{
                if (!PN.RN.Versao.geraGraficoFluxoCaixaCenarioProvavel)
                {
                    miFcMesesProvavel.Enabled = false;
                    miPeriodoPlanejamentoProvavel.Enabled = false;
                }
                miFcMesesOtimista.Enabled = false;
                miPeriodoPlanejamentoOtimista.Enabled = false;
                miFcMesesPessimista.Enabled = false;           
                miPeriodoPlanejamentoPessimista.Enabled = false;

                miVPL.Enabled = false;
                miTIR.Enabled = false;
                miTR.Enabled = false;
                miPayBack.Enabled = false;
                miBreakEven.Enabled = false;				
			}
            if (!PN.RN.Versao.simulador)
            {
                miInterpretacaoIndicadores.Enabled = false;
				btSimuladorAnaliseViabilidade.Enabled = false;            
            }
		}

		/// <summary>
		/// Convert.ToInt16 parses the planning period: null gives 0, non-numeric text throws
		/// FormatException and values above 32767 throw OverflowException. The result is widened to
		/// int.
		/// </summary>
		public int getAnosPlanejamento()
		{
			return Convert.ToInt16(configuracao.strPlanejamento);
		}

		private void tabSetup_Click(object sender, System.EventArgs e)
		{
		}



		/// <summary>
		/// Opens the checklist on the current checkList, and only OK replaces it. If the dialog
		/// also set exportarWord, the flag is cleared and a .doc save dialog follows. A chosen
		/// non-empty file name is written by ExpCheckListWord from the updated checklist.
		/// </summary>
		private void menuCheckList_Click(object sender, EventArgs e)
		{
			PN.Telas.CheckList frCheckList = new PN.Telas.CheckList(checkList);
			if (frCheckList.ShowDialog(this) == DialogResult.OK)
			{
				checkList = frCheckList.getCheckList();
				if (frCheckList.exportarWord)		
				{	
					frCheckList.exportarWord = false;
					exportWordDialog.AddExtension = true;
					exportWordDialog.Filter = "Documento do Word (*.doc)|*.doc";
					if (exportWordDialog.ShowDialog() == DialogResult.OK)
					{
						if(exportWordDialog.FileName.Length > 0 )	
						{
							RN.ExpCheckListWord rn = new ExpCheckListWord(checkList);
							rn.criarDoc(exportWordDialog.FileName);							
						}
					}
				}
			}
		}

        private void btSimuladorAnaliseViabilidade_Click(object sender, EventArgs e)
        {
            PN.Telas.IndicadorViabilidade frIndiceViabilidade = new PN.Telas.IndicadorViabilidade();
            frIndiceViabilidade.ShowDialog(this);
        }



        /// <summary>
        /// Any edit of this text box recomputes the fixed-cost grid total.
        /// </summary>
        private void tbxCjSIMEI_TextChanged(object sender, EventArgs e)
        {
            calcularTotalGridPFCunstoFixo();
        }

        
	}

}
