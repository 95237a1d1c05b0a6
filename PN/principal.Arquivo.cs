/*
 * Runs the planning program and handles the main window's file work, its grid totals and the
 * collection of form values. Main shows the window only when license checking is off or the
 * registration check passes, passing on the first command-line argument. Save builds an RN.XGlobal
 * from the atu* methods plus the held configuracao and checkList and writes it to caminhoArquivo.
 * Load clears the window, then hands each section of the read file to its load* method. Grid Leave
 * handlers recompute row values and total labels, and the configuration dialog rebuilds the
 * per-product columns of the tax and sales-expense grids from configuracao.strProdutosServiços.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using RN = PN.RN;
using System.ServiceModel;
using System.Xml.XPath;
using System.Collections.Generic;


namespace PN
{
	public partial class principal : Form
	{
        /// <summary>
        /// Windows Forms needs the UI thread in a single-threaded apartment; the modal file dialogs
        /// used below depend on it.
        /// </summary>
        [System.STAThreadAttribute()]
        public static void Main(string[] args)
        {
            // The registration object is only consulted when RN.Versao.SemVerificarLicenca is
            // false; the short-circuit || skips the check otherwise.
            RN.Reg REG = new RN.Reg();
            string parametro;
            // When the check fails, Main returns without creating a window and the process ends.
            if (RN.Versao.SemVerificarLicenca || REG.verificaSoftwareLiberado(true))
            {
                // Only the first argument is passed on; with no arguments the window gets an empty
                // string.
                parametro = "";
                if (args.Length > 0)
                {
                    parametro = args[0];
                }
                Application.Run(new principal(parametro));
            }
        }

        /// <summary>
        /// Saves the plan before opening the dialog, so the dialog's changes are applied over a
        /// plan already on disk. If no path exists and the user cancels the save dialog,
        /// antesSalvar returns false and the configuration dialog never opens.
        /// </summary>
        private void mIAjustarConfig_Click(object sender, EventArgs e)
        {
            vde();
            if (antesSalvar())
            {
                // The dialog receives the live configuracao and the Ampliacoes dataset, so it
                // starts from the current values.
                Telas.Config form = new Telas.Config(configuracao, Ampliacoes);

                // The current product list is kept in produtoServicoAnterior before the dialog can
                // change it. This happens only when the list is non-empty, so an empty list never
                // overwrites an earlier one.
                if (configuracao.strProdutosServiços != null && configuracao.strProdutosServiços.Length > 0)
                {
                    produtoServicoAnterior = configuracao.strProdutosServiços;
                }

                // On Cancel nothing is copied back, but the save made by antesSalvar has already
                // happened.
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    configuracao.strNomeEmpresa = form.tbxNomeEmpresa.Text;
                    configuracao.strSloganEmpresa = form.tbxSloganEmpresa.Text;
                    configuracao.strLocalData = form.tbxLocalData.Text;
                    configuracao.strInformacoesAdcionais = form.tbxInformacoesAdicionais.Text;
                    // The planning value is stored as the combo's selected item. Later it is read
                    // back with Convert.ToInt16, so it must hold a whole number.
                    configuracao.strPlanejamento = UTL.Funcao.Combo.getItemSelecionadoComboBox(form.cbxPlanejamento);
                    // The product and author lists are taken from one column of each dialog table,
                    // in row order. That order fixes where new product columns are inserted in the
                    // tax grids.
                    configuracao.strProdutosServiços = UTL.Funcao.Grid.getDadosDataTable(form.dsConfiguracao.Tables["ProdServ"], "Descricao");
                    configuracao.strElaboradores = UTL.Funcao.Grid.getDadosDataTable(form.dsConfiguracao.Tables["Elaboradores"], "Nome");
                    configuracao.strNomeArquivoLogotipo = form.strNomeArquivoLogotipo;
                    configuracao.byteArquivoLogotipo = form.byteArquivoLogotipo;
                    // Must follow the assignments above, because it reads the new planning value
                    // and product list from configuracao.
                    ajustarPrincipalXConfig();
                }
            }
        }

        /// <summary>
        /// Each carregar* call builds a grid's structure and the load* call after it fills values
        /// from the file. A load* must therefore follow its carregar*.
        /// </summary>
        private void ajustarPrincipalXConfig()
        {
            /*
             * Essas funcoes tem que ser chamada toda que o config for alterado
             */
            if (configuracao.strPlanejamento != null) { carregarDataPlanejada(Convert.ToInt16(configuracao.strPlanejamento)); }
            // All product-dependent grids are rebuilt only when at least one product exists. The
            // tax and expense builders below index strProdutosServiços and would fail on null.
            if (configuracao.strProdutosServiços != null && configuracao.strProdutosServiços.Length > 0)
            {
                // Reads the file that mIAjustarConfig_Click has just saved. The values restored
                // into the rebuilt grids are the ones on disk, not any later edits.
                RN.XGlobal XGLOBAL = new RN.XGlobal();
                //se nao carregar o arquivo preciso atualizar os custos variaveis os impossto etc
                XGLOBAL = XGLOBAL.load(caminhoArquivo);
                //CUSTO VARIAVEL -------
                carregarCustoVariaval();
                // Each section is refilled from the file's financeiro part, except sales growth,
                // which lives in parametros.
                loadCustoVariavel(XGLOBAL.financeiro);
                //RECETAS BRUTAS --------
                carregarReceitaVendas1();
                loadEstFatReceitaVendas(XGLOBAL.financeiro);
                //SERIE UNIFORME -----
                carregarSerieUniforme();
                loadSerieUniforme(XGLOBAL.financeiro);
                //SERIE DEVIFORME --------
                carregarSerieDisforme();
                loadSerieDisforme(XGLOBAL.financeiro);
                //EVOLUCAO VENDASPJ -------
                carregarEvolucaoVendas();
                loadEvolucaoVendas(XGLOBAL.parametros);
                //TRIBUTOS E FATURAMENTO -------
                montaGridTributosFaturamento();
                montaGridDespesasVenda();
                // Runs after the column rebuilds so the year columns are locked against the new
                // planning value.
                ajustaAnosFaturamento();
            }
        }

        /// <summary>
        /// Every section except configuracao and checkList is rebuilt from the controls at the
        /// moment of saving. Those two are stored as the objects the window already holds.
        /// </summary>
        private bool save()
        {
            RN.XGlobal XGLOBAL = new RN.XGlobal();

            XGLOBAL.setExecutivo(atuExecutivo());
            XGLOBAL.setEmpresa(atuEmpresa());
            XGLOBAL.setMarketing(atuPlanoMarketing());
            XGLOBAL.setConfiguracao(configuracao);
            XGLOBAL.setFinanceiro(atuPlanoFinanceiro());
            XGLOBAL.setImplementacao(atuImplementacao());
            XGLOBAL.setPlanoRisco(atuRiscos());
            XGLOBAL.setParametros(atuParametros());
            XGLOBAL.setCheckList(checkList);
            // vde runs after all sections are collected and just before the write.
            vde();
            // Always returns true. A failure inside XGLOBAL.save surfaces as an exception, not as
            // false.
            XGLOBAL.save(caminhoArquivo);

            return true;
        }

        /// <summary>
        /// Refuses a file whose product list is longer than RN.Versao.quantidadeProdutos. For
        /// example, with a limit of 5, a file with 6 products is refused and one with 5 loads. A
        /// file with a null product list passes the check.
        /// </summary>
        private void load()
        {
            RN.XGlobal XGLOBAL = new RN.XGlobal();
            XGLOBAL = XGLOBAL.load(caminhoArquivo);

            if (!(XGLOBAL.configuracao.strProdutosServiços != null
                    && XGLOBAL.configuracao.strProdutosServiços.Length > RN.Versao.quantidadeProdutos))
            {
                vde();
                // The window is cleared before loading, so fields that the file has no values for
                // end up empty instead of keeping the previous plan's data.
                limparPlano();
                // Configuration is loaded before the other sections.
                loadConfiguracao(XGLOBAL.configuracao);
                loadEmpresa(XGLOBAL.empresa);
                loadExecutivo(XGLOBAL.executivo);
                loadPlanoMarketing(XGLOBAL.marketing);
                vde();
                loadPlanoFinanceiro(XGLOBAL.financeiro);
                loadImplementacao(XGLOBAL.implementacao);
                loadRiscos(XGLOBAL.risco);
                loadParametros(XGLOBAL.parametros);
                // checkList is replaced by the file's object, not merged with the current one.
                checkList = XGLOBAL.checkList;
                ajustarTelaTributos(false);
            }
            else
            {
                // The message shows the limit from RN.Versao.quantidadeProdutos.
                MessageBox.Show("Essa versão é limitada a " + RN.Versao.quantidadeProdutos + " produtos/serviços.", "Aviso");
                // The window keeps whatever plan it showed before. Clearing the path makes the
                // next Save ask for a new file instead of overwriting the refused one.
                caminhoArquivo = null;
            }
        }

        /// <summary>
        /// Reads the plan as it is on disk at caminhoArquivo, so unsaved edits in the window are
        /// not included.
        /// </summary>
        public RN.XGlobal loadForWord()
        {
            RN.XGlobal XGLOBAL = new RN.XGlobal();
            return XGLOBAL.load(caminhoArquivo);
        }

        private void mINovo_Click(object sender, System.EventArgs e)
        {
            // With no path, the next Save behaves like Save As and prompts for a file name.
            caminhoArquivo = null;
            limparPlano();
        }

        /// <summary>
        /// Empties the window for a new plan; load() runs it too, since a plan's sections fill
        /// only what its file holds values for.
        /// </summary>
        private void limparPlano()
        {
            // Fresh configuration, check-list and indicator objects replace the old ones; any
            // other code holding references to the old objects keeps the old data.
            configuracao = new GARNERO.Configuracao();
            // The product tabs of the variable-cost area are removed outright; LimparCampos below
            // would only have blanked their fields.
            this.tabCVProdutosServ.Controls.Clear();
            checkList = new GARNERO.CheckList();
            financeiroIndicador = new GARNERO.FinanceiroIndicador();

            LimparCampos(this);
            // The two marketing user controls are reset through their own set method with an empty
            // Marketing object.
            UcAnaliseConcorrencia.set(new GARNERO.Marketing());
            UcEstrategiaMarketing.set(new GARNERO.Marketing());
            // The totals of the emptied grids, as in an empty plan.
            lblDETotalCapitalSocial.Text = lblTotalInvFixo.Text = lblPFEstrCapEmprestimos.Text = lblPFAmpEmprestimos.Text = lblPFCFTotal.Text = "R$ 0,00";
            lblPFTotalIncDespesa.Text = "0,00%";
            calcularTotalCapitalGiro();
        }

        /// <summary>
        /// Recurses only into containers that are not one of the cleared types. A DataGridView is
        /// emptied through the table it shows (limparGrid), an attachment drops its file.
        /// </summary>
        private void LimparCampos(Control controlPai)
        {
            foreach (Control controle in controlPai.Controls)
            {
                // The else-if chain means a control of one of these types is cleared as a whole
                // and its children are never visited.
                if (controle is TextBox) { ((TextBox)controle).Text = string.Empty; }
                else if (controle is CheckBox) { ((CheckBox)controle).Checked = false; }
                else if (controle is ComboBox) { ((ComboBox)controle).Text = ""; }
                else if (controle is DataGrid) { ((DataGrid)controle).DataSource = null; }
                else if (controle is DataGridView) { limparGrid((DataGridView)controle); }
                else if (controle is RadioButton) { ((RadioButton)controle).Checked = false; }
                else if (controle is WFCL.Anexo.Controles.AnexoImagem1) { ((WFCL.Anexo.Controles.AnexoImagem1)controle).excluirArquivo(); }
                else if (controle is WFCL.Anexo.Controles.AnexoImagem2) { ((WFCL.Anexo.Controles.AnexoImagem2)controle).excluirArquivo(); }
                else if (controle.Controls.Count > 0) { LimparCampos(controle); }
            }
        }

        /// <summary>
        /// The filter offers .pn files first but also allows any file.
        /// </summary>
        private void mIAbrir_Click(object sender, System.EventArgs e)
        {
            openFileDialog.AddExtension = true;
            openFileDialog.Filter = "Arquivo do Profit (*.pn)|*.pn|Todos os arquivos|*.*";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // pega o arquivo
                if (openFileDialog.FileName.Length > 0)
                {
                    // The path is set before load() because load reads it. If the file is refused,
                    // load clears it again.
                    caminhoArquivo = openFileDialog.FileName;
                    load();
                }
            }
        }

        private void mISalvar_Click(object sender, System.EventArgs e)
        {
            vde();
            // The result of antesSalvar is ignored here; cancelling the dialog simply saves
            // nothing.
            antesSalvar();
        }

        /// <summary>
        /// Prompts only when no path is known. Returns false when the user cancels that prompt,
        /// otherwise the result of save (always true). mIAjustarConfig_Click uses false to abort.
        /// </summary>
        private bool antesSalvar()
        {
            //se não deu load pega caminho do arquivo
            if (caminhoArquivo == null || caminhoArquivo.Length == 0)
            {
                saveFileDialog.AddExtension = true;
                saveFileDialog.Filter = "Documento do Profit (*.pn)|*.pn";

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    caminhoArquivo = saveFileDialog.FileName;
                }
            }

            if (caminhoArquivo != null && caminhoArquivo.Length > 0)
            {
                return save();
            }
            return false;
        }

        /// <summary>
        /// Always prompts. The current path is replaced only when the user confirms a non-empty
        /// name, so a cancel leaves the previous path in place.
        /// </summary>
        private void mISalvarComo_Click(object sender, System.EventArgs e)
        {
            vde();
            //apesar do nome pega sempre o caminho que você escolher
            saveFileDialog.AddExtension = true;
            saveFileDialog.Filter = "Documento do Profit (*.pn)|*.pn";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (saveFileDialog.FileName.Length > 0)
                {
                    caminhoArquivo = saveFileDialog.FileName;
                    save();
                }
            }
        }

        #region CAPITAL SOCIAL

        private void dgCapitalSocial_Leave(object sender, System.EventArgs e)
        {
            calcularPorcentagemETotal();
        }

        private void calcularPorcentagemETotal()
        {
            if (this.CapitalSocial.Tables[0].Rows.Count > 0)
            {
                double total = 0, porcentagem = 0;

                for (int i = 0; i < this.CapitalSocial.Tables[0].Rows.Count; i++)
                {
                    // The total must be complete before the second loop, because every percentage
                    // divides by it.
                    total += Convert.ToDouble(this.CapitalSocial.Tables[0].Rows[i]["R$"]);
                }
                for (int i = 0; i < this.CapitalSocial.Tables[0].Rows.Count; i++)
                {
                    porcentagem = (Convert.ToDouble(this.CapitalSocial.Tables[0].Rows[i]["R$"]) * 100) / total;
                    this.CapitalSocial.Tables[0].Rows[i]["%"] = Convert.ToDouble(String.Format("{0:n2}", porcentagem));
                }

                // The n2 format follows the current culture's separators.
                this.lblDETotalCapitalSocial.Text = "R$ " + String.Format("{0:n2}", total);
            }
        }

        #endregion CAPITAL SOCIAL

        #region INVESTIMENTO FIXO

        private void dgPFinInvestFixoPOp_Leave(object sender, System.EventArgs e)
        {
            // The working-capital total is recomputed after the fixed-investment total has been
            // refreshed.
            calcularTotalGridPFinInvestFixoPOp();
            calcularTotalCapitalGiro();
        }

        /// <summary>
        /// Writes each row's Vlr_total as Vlr_unitario × Qtd before adding it to the total. For
        /// example, 150 × 2 stores 300. Stale totals are therefore overwritten on every call. An
        /// empty table leaves the label as it was.
        /// </summary>
        private void calcularTotalGridPFinInvestFixoPOp()
        {
            if (this.investFixo1.Tables["InvestFixo"].Rows.Count > 0)
            {
                double total = 0;
                for (int i = 0; i < this.investFixo1.Tables["InvestFixo"].Rows.Count; i++)
                {
                    this.investFixo1.Tables["InvestFixo"].Rows[i]["Vlr_total"] = Convert.ToDouble(this.investFixo1.Tables["InvestFixo"].Rows[i]["Vlr_unitario"]) * Convert.ToDouble(this.investFixo1.Tables["InvestFixo"].Rows[i]["Qtd"]);

                    total += Convert.ToDouble(this.investFixo1.Tables["InvestFixo"].Rows[i]["Vlr_total"]);
                }

                this.lblTotalInvFixo.Text = "R$ " + String.Format("{0:n2}", total);
            }
        }

        #endregion INVESTIMENTO FIXO

        #region ESTRUTURA DE CAPITAL

        private void dgPFinEstCapital_Leave(object sender, System.EventArgs e)
        {
            // The total is refreshed before the per-row installment values; neither step reads the
            // other's results.
            calcularTotalGridPFEstruturaCapital();
            calcularValorParcelaPFEstruturaCapital();
        }

        /// <summary>
        /// Passes Valor, Juros, Parcelas and Carencia to UTL.Formulas as strings and writes the
        /// results into the row's Vlr_Parcel and Prazo_Total. The total term depends only on
        /// Parcelas and Carencia.
        /// </summary>
        private void calcularValorParcelaPFEstruturaCapital()
        {
            if (this.investFixo1.Tables["EstrCapital"].Rows.Count > 0)
            {
                for (int i = 0; i < this.investFixo1.Tables["EstrCapital"].Rows.Count; i++)
                {
                    this.investFixo1.Tables["EstrCapital"].Rows[i]["Vlr_Parcel"] = UTL.Formulas.valorParcela(this.investFixo1.Tables["EstrCapital"].Rows[i]["Valor"].ToString(), this.investFixo1.Tables["EstrCapital"].Rows[i]["Juros"].ToString(), this.investFixo1.Tables["EstrCapital"].Rows[i]["Parcelas"].ToString(), this.investFixo1.Tables["EstrCapital"].Rows[i]["Carencia"].ToString());

                    this.investFixo1.Tables["EstrCapital"].Rows[i]["Prazo_Total"] = UTL.Formulas.prazoTotal(this.investFixo1.Tables["EstrCapital"].Rows[i]["Parcelas"].ToString(), this.investFixo1.Tables["EstrCapital"].Rows[i]["Carencia"].ToString());
                }
            }
        }

        /// <summary>
        /// Unlike the other total methods, an empty table resets the label to "R$ 0,00" instead of
        /// leaving the previous value.
        /// </summary>
        private void calcularTotalGridPFEstruturaCapital()
        {
            if (this.investFixo1.Tables["EstrCapital"].Rows.Count > 0)
            {
                double total = 0;
                for (int i = 0; i < this.investFixo1.Tables["EstrCapital"].Rows.Count; i++)
                {
                    total += Convert.ToDouble(this.investFixo1.Tables["EstrCapital"].Rows[i]["Valor"]);
                }
                this.lblPFEstrCapEmprestimos.Text = "R$ " + String.Format("{0:n2}", total);
            }
            else
            {
                this.lblPFEstrCapEmprestimos.Text = "R$ 0,00";
            }
        }

        #endregion ESTRUTURA DE CAPITAL

        #region AMPLIACAO A SER EXECUTADA COM RECURSOS DE EMPRESTIMOS

        private void dgPFAmpEmprestimo_Leave(object sender, System.EventArgs e)
        {
            calcularTotalGridPFAmpEmprestimos();
            calcularValorParcelaPFAmpEmprestimos();
        }

        /// <summary>
        /// Same computation as the capital-structure grid, but on the Ampliacoes dataset. The
        /// result column here is named Vlr_Parcela, not Vlr_Parcel.
        /// </summary>
        private void calcularValorParcelaPFAmpEmprestimos()
        {
            if (Ampliacoes.Tables["Emprestimos"].Rows.Count > 0)
            {
                for (int i = 0; i < Ampliacoes.Tables["Emprestimos"].Rows.Count; i++)
                {
                    Ampliacoes.Tables["Emprestimos"].Rows[i]["Vlr_Parcela"] = UTL.Formulas.valorParcela(Ampliacoes.Tables["Emprestimos"].Rows[i]["Valor"].ToString(), Ampliacoes.Tables["Emprestimos"].Rows[i]["Juros"].ToString(), Ampliacoes.Tables["Emprestimos"].Rows[i]["Parcelas"].ToString(), Ampliacoes.Tables["Emprestimos"].Rows[i]["Carencia"].ToString());

                    Ampliacoes.Tables["Emprestimos"].Rows[i]["Prazo_Total"] = UTL.Formulas.prazoTotal(Ampliacoes.Tables["Emprestimos"].Rows[i]["Parcelas"].ToString(), Ampliacoes.Tables["Emprestimos"].Rows[i]["Carencia"].ToString());
                }
            }
        }

        /// <summary>
        /// An empty table leaves the label with its previous value; limparPlano is what resets it.
        /// </summary>
        private void calcularTotalGridPFAmpEmprestimos()
        {
            if (Ampliacoes.Tables["Emprestimos"].Rows.Count > 0)
            {
                double total = 0;
                for (int i = 0; i < Ampliacoes.Tables["Emprestimos"].Rows.Count; i++)
                {
                    total += Convert.ToDouble(Ampliacoes.Tables["Emprestimos"].Rows[i]["Valor"]);
                }
                this.lblPFAmpEmprestimos.Text = "R$ " + String.Format("{0:n2}", total);
            }
        }

        #endregion AMPLIACAO A SER EXECUTADA COM RECURSOS DE EMPRESTIMOS

        #region AMPLIACAO A SER EXECUTADA COM RECURSOS PROPRIOS

        #endregion AMPLIACAO A SER EXECUTADA COM RECURSOS PROPRIOS

        #region CUSTO FIXO

        private void dgPFCustoFixo_Leave(object sender, System.EventArgs e)
        {
            calcularTotalGridPFCunstoFixo();
        }

        /// <summary>
        /// Adds the monthly values of all fixed-cost rows. When the MEI legal form is selected and
        /// tbxCjSIMEI parses as a number in the current culture, that amount is added too. For
        /// example, rows of 1000 and 500 with MEI and "60" show R$ 1.560,00 under the pt-BR format.
        /// Text that does not parse adds nothing.
        /// </summary>
        private void calcularTotalGridPFCunstoFixo()
        {
            double total = 0;

            if (this.investFixo1.Tables["CustoFixo"].Rows.Count > 0)
            {
                for (int i = 0; i < this.investFixo1.Tables["CustoFixo"].Rows.Count; i++)
                {
                    total += Convert.ToDouble(this.investFixo1.Tables["CustoFixo"].Rows[i]["ValorMensal"]);
                }
            }
            double d = 0;
            if (rdbCjMEI.Checked && double.TryParse(tbxCjSIMEI.Text, out d)) total += d;

            this.lblPFCFTotal.Text = "R$ " + String.Format("{0:n2}", total);
        }

        #endregion CUSTO FIXO

        #region FINANCEIRO

        #region EMPRESA

        /// <summary>
        /// Keeps column 0 and matches every other column against the product list by exact name.
        /// Unmatched columns are dropped from both the table and the grid, and missing products are
        /// added as Double columns. For example, columns Descricao, A, B with products B, C: A is
        /// dropped, B kept, and C added and inserted into the grid at index 2. The caller must
        /// ensure strProdutosServiços is not null.
        /// </summary>
        private void montaGridTributosFaturamento()
        {
            int isClone = 0;
            // One slot per non-first column is enough, since at most every such column can be
            // marked for removal.
            string[] colunaRemover = new string[(tributos.Tables["TributoFaturamento"].Columns.Count - 1)];
            int j = 0;

            for (int i = 1; i < tributos.Tables["TributoFaturamento"].Columns.Count; i++)
            {
                for (int k = 0; k < configuracao.strProdutosServiços.Length; k++)
                {
                    if (tributos.Tables["TributoFaturamento"].Columns[i].ColumnName == configuracao.strProdutosServiços[k])
                    {
                        isClone = 1;
                    }
                }

                if (isClone == 0)
                {
                    colunaRemover[j] = tributos.Tables["TributoFaturamento"].Columns[i].ColumnName;
                    j++;
                }
                isClone = 0;
            }

            for (int i = 0; i < colunaRemover.Length; i++)
            {
                if (colunaRemover[i] != null && colunaRemover[i].Length > 0)
                {
                    tributos.Tables["TributoFaturamento"].Columns.Remove(colunaRemover[i]);
                    // The grid column is removed by name, which relies on grid columns having been
                    // named after their products when added.
                    this.dgPFTributoFaturamento.Columns.Remove(colunaRemover[i]);
                }
            }

            for (int i = 0; i < configuracao.strProdutosServiços.Length; i++)
            {
                if (tributos.Tables["TributoFaturamento"].Columns.IndexOf(configuracao.strProdutosServiços[i]) == -1)
                {
                    // Only new products get a column; an existing column keeps its values even if
                    // the product moved in the list.
                    tributos.Tables["TributoFaturamento"].Columns.Add(configuracao.strProdutosServiços[i], Type.GetType("System.Double"));

                    DataGridViewColumn textBoxColumn6 = new DataGridViewTextBoxColumn();
                    textBoxColumn6.DataPropertyName = configuracao.strProdutosServiços[i];
                    textBoxColumn6.HeaderText = configuracao.strProdutosServiços[i];
                    textBoxColumn6.Name = configuracao.strProdutosServiços[i];
                    // The grid position is the product's list index plus one, after the
                    // description column. Already present columns are not moved.
                    this.dgPFTributoFaturamento.Columns.Insert(i + 1, textBoxColumn6);
                }
            }

            // Tax rows are seeded only when the table is empty, so existing values survive a
            // product change.
            if (tributos.Tables["TributoFaturamento"].Rows.Count == 0)
            {
                carregarImpostos(rdbRtSimples.Checked);
            }
        }

        /// <summary>
        /// Chooses the tax rows for the regime. The table is rebuilt only when its row count
        /// differs from the list length: a switch between the two-row and six-row lists clears all
        /// entered values, while a table that already has the right count is kept as it is.
        /// </summary>
        private void carregarImpostos(bool simples)
        {
            string[] impostos;
            if (simples)
            {
                impostos = new string[] {
                                         "SIMPLES",
                                         "Outros"
                                     };
            }
            else
            {
                impostos = new string[] {
                                         "IPI",
                                         "PIS",
                                         "COFINS",
                                         "ICMS",
                                         "ISS",
                                         "Outros"
                                     };
            }

            if (tributos.Tables["TributoFaturamento"].Rows.Count != impostos.Length)
            {
                tributos.Tables["TributoFaturamento"].Clear();

                for (int i = 0; i < impostos.Length; i++)
                {
                    DataRow linha = tributos.Tables["TributoFaturamento"].NewRow();
                    linha["Descricao"] = impostos[i];
                    tributos.Tables["TributoFaturamento"].Rows.Add(linha);
                }
            }

            DataGridViewCellStyle cellstyle = new DataGridViewCellStyle();
            cellstyle.BackColor = Color.FromArgb(224, 224, 224);//cinza
            // The description column is always made read-only and gray, even when the rows were
            // kept.
            this.dgPFTributoFaturamento.Columns[0].ReadOnly = true;
            this.dgPFTributoFaturamento.Columns[0].DefaultCellStyle = cellstyle;
        }

        /// <summary>
        /// Same column matching as the tax grid. New product columns here default to 0, so rows
        /// added later start at zero in each product. The grid is then rebound to the table. No
        /// rows are seeded.
        /// </summary>
        private void montaGridDespesasVenda()
        {
            int isClone = 0;
            string[] colunaRemover = new string[(tributos.Tables["DespesaVenda"].Columns.Count - 1)];
            int j = 0;

            for (int i = 1; i < tributos.Tables["DespesaVenda"].Columns.Count; i++)
            {
                for (int k = 0; k < configuracao.strProdutosServiços.Length; k++)
                {
                    if (tributos.Tables["DespesaVenda"].Columns[i].ColumnName == configuracao.strProdutosServiços[k])
                    {
                        isClone = 1;
                    }
                }

                if (isClone == 0)
                {
                    colunaRemover[j] = tributos.Tables["DespesaVenda"].Columns[i].ColumnName;
                    j++;
                }
                isClone = 0;
            }

            for (int i = 0; i < colunaRemover.Length; i++)
            {
                if (colunaRemover[i] != null && colunaRemover[i].Length > 0)
                {
                    tributos.Tables["DespesaVenda"].Columns.Remove(colunaRemover[i]);
                    this.dgPFDespesasVenda.Columns.Remove(colunaRemover[i]);
                }
            }

            for (int i = 0; i < configuracao.strProdutosServiços.Length; i++)
            {
                if (tributos.Tables["DespesaVenda"].Columns.IndexOf(configuracao.strProdutosServiços[i]) == -1)
                {
                    tributos.Tables["DespesaVenda"].Columns.Add(configuracao.strProdutosServiços[i], Type.GetType("System.Double"));
                    tributos.Tables["DespesaVenda"].Columns[configuracao.strProdutosServiços[i]].DefaultValue = 0;

                    DataGridViewColumn textBoxColumn6 = new DataGridViewTextBoxColumn();
                    textBoxColumn6.DataPropertyName = configuracao.strProdutosServiços[i];
                    textBoxColumn6.HeaderText = configuracao.strProdutosServiços[i];
                    textBoxColumn6.Name = configuracao.strProdutosServiços[i];
                    this.dgPFDespesasVenda.Columns.Insert(i + 1, textBoxColumn6);
                }
            }

            this.dgPFDespesasVenda.DataSource = tributos.Tables["DespesaVenda"];
        }

        #region INCIDENCIA TRIBUTARIA DESPESAS DAS VENDA

        private void dgPFTributoDespesa_Leave(object sender, System.EventArgs e)
        {
            calcularTotalGridPFTributoDespesa();
        }

        /// <summary>
        /// Adds the DespesaVlr of every row and shows the sum as a percentage, e.g. rows of 2.5 and
        /// 1.5 show "4,00%" in a pt-BR culture. An empty table leaves the label unchanged.
        /// </summary>
        private void calcularTotalGridPFTributoDespesa()
        {
            if (tributos.Tables["TributoDespesa"].Rows.Count > 0)
            {
                double total = 0;

                for (int i = 0; i < tributos.Tables["TributoDespesa"].Rows.Count; i++)
                {
                    total += Convert.ToDouble(tributos.Tables["TributoDespesa"].Rows[i]["DespesaVlr"]);
                }
                this.lblPFTotalIncDespesa.Text = String.Format("{0:n2}", total) + "%";
            }
        }

        #endregion INCIDENCIA TRIBUTARIA DESPESAS DAS VENDA

        /// <summary>
        /// Makes sure each of the three tables has at least one row, so its grid shows an editable
        /// line. Only dtDeducao2 gets a text in its first column.
        /// </summary>
        private void ajustaAnosFaturamento()
        {
            if (tributos.Tables["dtDeducao"].Rows.Count == 0)
            {
                DataRow dr = tributos.Tables["dtDeducao"].NewRow();
                tributos.Tables["dtDeducao"].Rows.Add(dr);
            }

            if (tributos.Tables["dtDeducao2"].Rows.Count == 0)
            {
                DataRow dr = tributos.Tables["dtDeducao2"].NewRow();
                dr[0] = "IRPJ e CSLL";
                tributos.Tables["dtDeducao2"].Rows.Add(dr);
            }

            if (this.dsPFEstimativaFaturamento.Tables["tbReceitaAdicional"].Rows.Count == 0)
            {
                DataRow dr = this.dsPFEstimativaFaturamento.Tables["tbReceitaAdicional"].NewRow();
                this.dsPFEstimativaFaturamento.Tables["tbReceitaAdicional"].Rows.Add(dr);
            }

            // The two revenue-year grids lock up to column 15. The sales growth grid uses fator
            // -11 and stops at column 4.
            bloquearColunasAnosFaturamento(this.dgPFTFBaseCalculo, 0, 16);
            bloquearColunasAnosFaturamento(this.dgPFEFReceitasAdicionais, 0, 16);
            bloquearColunasAnosFaturamento(this.dgvEvolucaoVendas, -11, 5);
        }

        /// <summary>
        /// The grid must have at least fim columns. Styles are reassigned on every call, so
        /// rerunning after a planning change also unlocks columns. A null strPlanejamento converts
        /// to 0, which locks every column in the range.
        /// </summary>
        private void bloquearColunasAnosFaturamento(DataGridView dgvX, int fator, int fim)
        {
            DataGridViewCellStyle cellstyle = new DataGridViewCellStyle();
            cellstyle.BackColor = Color.FromArgb(224, 224, 224);//cinza
            // The first locked column is the planning value plus 11 plus fator, and every column
            // up to fim - 1 is locked. With a planning value of 3: fator 0 gives start 14, locking
            // columns 14 and 15 of a 16-column grid; fator -11 gives start 3, locking columns 3
            // and 4 of the sales growth grid. The year columns before it (from 12 plus fator, year
            // 2) are unlocked, so a larger planning value frees the years it adds.
            int colunaInicio = Convert.ToInt16(configuracao.strPlanejamento) + 11 + fator;

            for (int i = 12 + fator; i < fim; i++)
            {
                dgvX.Columns[i].ReadOnly = i >= colunaInicio;
                dgvX.Columns[i].DefaultCellStyle = i >= colunaInicio ? cellstyle : new DataGridViewCellStyle();
            }
        }

        #endregion EMPRESA

        #endregion FINANCEIRO

        #region ATUALIZADOR DE CAMPOS-------------------------------/

        #region EXECUTIVO

        /// <summary>
        /// Copies five summary text boxes as they are; nothing is validated.
        /// </summary>
        private GARNERO.Executivo atuExecutivo()
        {
            GARNERO.Executivo Executivo = new GARNERO.Executivo();
            Executivo.strProdutoServico = this.tbxSExecProdutoMConsumidor.Text;
            Executivo.strEstruturaOrganizacional = this.tbxSExecEstrutOrganizacional.Text;
            Executivo.strEmpreendimento = this.tbxSExecEmpreendimento.Text;
            Executivo.strEmpreendedores = this.tbxSExecEmpreendedores.Text;
            Executivo.strProjecoesFinanceiras = this.tbxSExecFinanceiro.Text;
            return Executivo;
        }

        #endregion EXECUTIVO

        #region EMPRESA

        /// <summary>
        /// Turns each radio group into a one-letter code. When no button of a group is checked, the
        /// field is not assigned. Free-text companions are stored only alongside the option they
        /// belong to: Outra, Sociedade Empresária and MEI.
        /// </summary>
        private GARNERO.Empresa atuEmpresa()
        {
            GARNERO.Empresa Empresa = new GARNERO.Empresa();

            #region EMPRESA : DADOS GERAIS

            if (this.rdbSaAgropecuario.Checked)
            {
                Empresa.strSetorAtividade = "A";
            }
            else if (this.rdbSaComercial.Checked)
            {
                Empresa.strSetorAtividade = "C";
            }
            else if (this.rdbSaIndustrial.Checked)
            {
                Empresa.strSetorAtividade = "I";
            }
            else if (rdbSaServicos.Checked)
            {
                Empresa.strSetorAtividade = "S";
            }
            else if (this.rdbSaOutra.Checked)
            {
                Empresa.strSetorAtividade = "O";
                Empresa.strSetorAtividadeOutro = this.tbxSaOutra.Text;
            }

            if (rdbTamGrdPorte.Checked)
            {
                Empresa.strTamanho = "G";
            }
            else if (rdbTamMedPorte.Checked)
            {
                Empresa.strTamanho = "E";
            }
            else if (rdbTamMicro.Checked)
            {
                Empresa.strTamanho = "I";
            }
            else if (rdbTamPeqPorte.Checked)
            {
                Empresa.strTamanho = "P";
            }

            if (rdbCjEmpresario.Checked)
            {
                Empresa.strConstituicaoJuridica = "P";
            }
            else if (rdbCjSociedadeEmpresaria.Checked)
            {
                Empresa.strConstituicaoJuridica = "E";
                Empresa.strCJSociedadeEmpresarial = this.tbxCjSociedadeEmpresaria.Text;
            }
            else if (rdbCjSociedadeSimples.Checked)
            {
                Empresa.strConstituicaoJuridica = "S";
            }
            else if (rdbCjMEI.Checked)
            {
                Empresa.strConstituicaoJuridica = "M";
                Empresa.strCJSIMEI = this.tbxCjSIMEI.Text;
            }
            else if (rdbCjOutra.Checked)
            {
                Empresa.strConstituicaoJuridica = "O";
                Empresa.strConstituicaoJuridicaOutro = this.tbxCjOutra.Text;
            }

            if (rdbRtSimples.Checked)
            {
                Empresa.strRegimeTributacao = "S";
            }
            else if (rdbRtLucroReal.Checked)
            {
                Empresa.strRegimeTributacao = "R";
            }
            else if (rdbRtLucroArbitrado.Checked)
            {
                Empresa.strRegimeTributacao = "A";
            }
            else if (rdbRtLucroPresumido.Checked)
            {
                Empresa.strRegimeTributacao = "P";
            }

            #endregion EMPRESA : DADOS GERAIS

            #region Atualizador CapitalSocial

            // Percentages are recomputed first so the saved % column matches the current R$
            // values.
            this.calcularPorcentagemETotal();
            // The three arrays are parallel by row index. With no rows they are left unassigned.
            if (this.CapitalSocial.Tables[0].Rows.Count > 0)
            {
                int inc = this.CapitalSocial.Tables[0].Rows.Count;
                Empresa.strCapitalSocial_Nome = new string[inc];
                Empresa.strCapitalSocial_Valor = new string[inc];
                Empresa.strCapitalSocial_Percentual = new string[inc];
                for (int i = 0; i < inc; i++)
                {
                    Empresa.strCapitalSocial_Nome[i] = this.CapitalSocial.Tables[0].Rows[i]["Nome"].ToString();
                    Empresa.strCapitalSocial_Valor[i] = this.CapitalSocial.Tables[0].Rows[i]["R$"].ToString();
                    Empresa.strCapitalSocial_Percentual[i] = this.CapitalSocial.Tables[0].Rows[i]["%"].ToString();
                }
            }

            #endregion Atualizador CapitalSocial

            #region DESCRIÇÃO E ESTRUTURA ORGANIZACIONAL

            Empresa.strLocInfraEstrutura = this.tbxDEEOLocalizacaoIEstrutura.Text;
            Empresa.strTerceirizacoes = this.tbxDEEOTerceirizacoes.Text;
            Empresa.strParceriasEstrategicas = this.tbxDEEOParcEstrategicas.Text;
            Empresa.strCapacidadeProdutivaComercial = this.tbxDEEOCapacidadeProdutiva.Text;
            Empresa.strEstrOrgRascunho = this.tbxDEEORascunho.Text;

            #endregion DESCRIÇÃO E ESTRUTURA ORGANIZACIONAL

            #region CONSITUICAO JURIDICA

            Empresa.strEstrLegalRascunho = tbxCjRascunho.Text;
            // The organogram and layout attachments are saved as a file name plus the bytes held
            // by each attachment control.
            Empresa.strNomeArquivoOrganograma = anexoOrganogramaFuncional.NomeArquivo;
            Empresa.strOrganogramaFuncional = anexoOrganogramaFuncional.ByteImagem;
            Empresa.strEstrLayoutRascunho = tbxDEEORascunho2.Text;
            Empresa.strNomeArquivoLayout = anexoLayout.NomeArquivo;
            Empresa.strArquivoLayout = anexoLayout.ByteImagem;

            #endregion CONSITUICAO JURIDICA

            return Empresa;
        }

        #endregion EMPRESA

        #region MARKETING

        /// <summary>
        /// The SWOT boxes are saved as their Lines arrays, one entry per line; the other boxes as
        /// single texts.
        /// </summary>
        private GARNERO.Marketing atuPlanoMarketing()
        {
            GARNERO.Marketing Marketing = new GARNERO.Marketing();

            #region DADOS : RESUMO MERCADOLOGICO

            Marketing.strMatrizSwotExternaAmeacas = this.tbxPMAmeacas.Lines;
            Marketing.strMatrizSwotExternaOportunidades = this.tbxPMOportunidades.Lines;
            Marketing.strExameClientelaAlvo = this.tbxPMExamClientAlvo.Text;
            Marketing.strEstudoProdutosServicos = this.tbxPMEstudoProdServ.Text;
            Marketing.strAnaliseMercado = this.tbxPMAnaliseMercado.Text;
            Marketing.strProjecaoVendas = this.tbxPMProjecaoVendas.Text;
            Marketing.strMatrizSwotInternaForcas = this.tbxPMForcas.Lines;
            Marketing.strMatrizSwotInternaFraquezas = this.tbxPMFraquezas.Lines;

            #endregion DADOS : RESUMO MERCADOLOGICO

            #region DADOS : ESTRATEGIA EMPRESARIAL

            Marketing.strEstrategiaEmpresarialDcrMatriz = this.tbxEstrategiaEmpresarialDcrMatriz.Text;
            Marketing.strEstrategiaEmpresarialFatorCriticoSucesso = this.tbxEstrategiaEmpresarialFatorCriticoSucesso.Text;

            // Objectives and their measurement forms are stored as two parallel arrays by row;
            // with no rows they are left unassigned.
            if (this.dsMarketing.Tables["ObjetivosMetas"].Rows.Count > 0)
            {
                int inc = this.dsMarketing.Tables["ObjetivosMetas"].Rows.Count;
                Marketing.strEstrategiaEmpresarialObjetivos = new string[inc];
                Marketing.strEstrategiaEmpresarialFormasApuracao = new string[inc];
                for (int i = 0; i < inc; i++)
                {
                    Marketing.strEstrategiaEmpresarialObjetivos[i] = this.dsMarketing.Tables["ObjetivosMetas"].Rows[i]["Objetivos"].ToString();
                    Marketing.strEstrategiaEmpresarialFormasApuracao[i] = this.dsMarketing.Tables["ObjetivosMetas"].Rows[i]["FAtuacao"].ToString();
                }
            }

            Marketing.strEstrategiaEmpresarialDcr = this.tbxEstrategiaEmpresarialDcr.Text;

            #endregion DADOS : ESTRATEGIA EMPRESARIAL

            #region ANALISE DA CONCORRENCIA

            // The competition and marketing-strategy user controls write their parts into the same
            // Marketing object through the ref parameter.
            UcAnaliseConcorrencia.@get(ref Marketing);

            #endregion ANALISE DA CONCORRENCIA

            #region ESTRATÉGIAS E TÁTICAS DE MARKETING

            UcEstrategiaMarketing.@get(ref Marketing);

            #endregion ESTRATÉGIAS E TÁTICAS DE MARKETING

            return Marketing;
        }

        #endregion MARKETING

        #region FINANCEIRO

        #endregion FINANCEIRO

        #region IMPLEMENTACAO

        /// <summary>
        /// Implementation data is owned by its user control, which builds the object itself.
        /// </summary>
        private GARNERO.Implementacao atuImplementacao()
        {
            return UcPlanoImplementacao.@get();
        }

        #endregion IMPLEMENTACAO

        #region RISCOS

        /// <summary>
        /// Risk data is taken from its user control in the same way.
        /// </summary>
        private GARNERO.PlanoRiscoGARNERO atuRiscos()
        {
            return UcPlanoRisco.@get();
        }

        #endregion RISCOS

        #endregion ATUALIZADOR DE CAMPOS----------------------------/
    }
}
