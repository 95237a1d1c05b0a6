/*
 * Copies the finance tab of the main form into a GARNERO.Financeiro, the object the loaders read
 * back. atuPlanoFinanceiro walks the sections in tab order. Grids go through
 * UTL.Funcao.Grid.getDadosDataTable, text boxes are copied as raw text, and per-product data is
 * flattened by atuCustoVariavel, getLinhas and getCelulas. The one piece of shared state behind
 * these choices is configuracao.strProdutosServiços: whether it is set, and its order, decide
 * which product tables are read and in what column order. celulaNumericaVazia is hooked by
 * InitializeComponent to ColumnChanging on every table of six data sets. limparGrid empties a grid
 * whatever it is bound to.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PN
{
    public partial class principal : Form
    {
        #region FINANCEIRO

        /// <summary>
        /// Reads the finance tab back into a Financeiro, as the inverse of loadPlanoFinanceiro,
        /// loadCustoVariavel, loadDespesasVenda, loadEstFatReceitaVendas and the loadSerie*
        /// methods. A grid with no rows leaves its arrays null; per-product arrays follow the
        /// configured product order, as the loaders read them.
        /// </summary>
        private GARNERO.Financeiro atuPlanoFinanceiro()
        {
            // Fields this method skips keep whatever the Financeiro constructor leaves in them.
            // Examples are the series flag when neither radio button is checked, and every
            // variable-cost array when no products are configured.
            GARNERO.Financeiro financeiro = new GARNERO.Financeiro();

            #region INVESTIMENTO FIXO, CAPITAL DE GIRO E ESTRUTURA DE CAPITAL

            DataTable tabela = investFixo1.Tables["InvestFixo"];
            if (tabela.Rows.Count > 0)
            {
                // This column name is "Descrição" with accents, unlike the "Descricao" of the
                // other tables, as the Designer declares it. Vlr_total is not read; only quantity
                // and unit price are kept.
                financeiro.strInvFixoDescricao = UTL.Funcao.Grid.getDadosDataTable(tabela, "Descrição");
                financeiro.strInvFixoQuantidade = UTL.Funcao.Grid.getDadosDataTable(tabela, "Qtd");
                financeiro.strInvFixoValor = UTL.Funcao.Grid.getDadosDataTable(tabela, "Vlr_unitario");
            }

            // Text boxes are copied as raw text, unparsed, so an empty box is saved as an empty
            // string and any conversion is left to the reader.
            financeiro.strCapGiroReservaContigencia = tbxPFinReservaCont.Text;
            financeiro.strCapGiroEstoqueInicial = tbxPFinValorEstInicial.Text;
            financeiro.strCapGiroFinanciamentoVendas = tbxPFinFinanciamentoVendas.Text;
            financeiro.strCapGiroCaixaMinimo = tbxPFinCaixaMinimo.Text;

            // This is read outside the guard below, so it is saved even when the loan grid has no
            // rows.
            financeiro.strEstrCapInstEmp = tbxPFEstrCapInstEmp.Text;
            // Vlr_Parcel and Prazo_Total of this table are not read; only the five input columns
            // of each loan row are kept.
            tabela = investFixo1.Tables["EstrCapital"];
            if (tabela.Rows.Count > 0)
            {
                financeiro.strEstrCapDescricao = UTL.Funcao.Grid.getDadosDataTable(tabela, "Descricao");
                financeiro.strEstrCapValor = UTL.Funcao.Grid.getDadosDataTable(tabela, "Valor");
                financeiro.strEstrCapJuros = UTL.Funcao.Grid.getDadosDataTable(tabela, "Juros");
                financeiro.strEstrCapParcelas = UTL.Funcao.Grid.getDadosDataTable(tabela, "Parcelas");
                financeiro.strEstrCapCarencia = UTL.Funcao.Grid.getDadosDataTable(tabela, "Carencia");
            }

            #endregion

            #region AMPLIACOES

            // The three Ampliacoes tables are read independently, so an empty one leaves only its
            // own fields unset.
            tabela = Ampliacoes.Tables["CapProprio"];
            if (tabela.Rows.Count > 0)
            {
                financeiro.strAmpCapPropValor = UTL.Funcao.Grid.getDadosDataTable(tabela, "Valor");
                financeiro.strAmpCapPropDataEntrada = UTL.Funcao.Grid.getDadosDataTable(tabela, "Dt_Entrada");
                financeiro.strAmpCapPropImpactoCustoFixo = UTL.Funcao.Grid.getDadosDataTable(tabela, "ImpactoCustoFixo");
            }
            tabela = Ampliacoes.Tables["Emprestimos"];
            if (tabela.Rows.Count > 0)
            {
                // As with the capital structure, Vlr_Parcela and Prazo_Total are left out.
                // Dt_Entrada is a string column and is saved as it stands in the cell.
                financeiro.strAmpEmpValor = UTL.Funcao.Grid.getDadosDataTable(tabela, "Valor");
                financeiro.strAmpEmpJuros = UTL.Funcao.Grid.getDadosDataTable(tabela, "Juros");
                financeiro.strAmpEmpParcelas = UTL.Funcao.Grid.getDadosDataTable(tabela, "Parcelas");
                financeiro.strAmpEmpCarencia = UTL.Funcao.Grid.getDadosDataTable(tabela, "Carencia");
                financeiro.strAmpEmpDataEntrada = UTL.Funcao.Grid.getDadosDataTable(tabela, "Dt_Entrada");
                financeiro.strAmpEmpImpactoCustoFixo = UTL.Funcao.Grid.getDadosDataTable(tabela, "ImpactoCustoFixo");
            }
            tabela = Ampliacoes.Tables["ResgAppFin"];
            if (tabela.Rows.Count > 0)
            {
                financeiro.strAmpResgAplValor = UTL.Funcao.Grid.getDadosDataTable(tabela, "Valor");
                financeiro.strAmpResgAplDataEntrada = UTL.Funcao.Grid.getDadosDataTable(tabela, "Dt_Entrada");
                financeiro.strAmpResgAplImpactoCustoFixo = UTL.Funcao.Grid.getDadosDataTable(tabela, "ImpactoCustoFixo");
            }

            #endregion

            #region CUSTO FIXO E CUSTO VARIAVEL

            tabela = investFixo1.Tables["CustoFixo"];
            if (tabela.Rows.Count > 0)
            {
                financeiro.strCustoFixoDescricao = UTL.Funcao.Grid.getDadosDataTable(tabela, "Descricao");
                financeiro.strCustoFixoValorMensal = UTL.Funcao.Grid.getDadosDataTable(tabela, "ValorMensal");
            }

            // Writes the variable-cost arrays straight into financeiro. When no products are
            // configured it returns early and leaves them unset.
            atuCustoVariavel(financeiro);

            #endregion

            #region TRIBUTOS

            // The tables that ajustarPrincipalXConfig builds for the products (one row per product,
            // or the single rows of ajustaAnosFaturamento) are read only while products are
            // configured: that step leaves them as they were when the list is emptied.
            bool comProdutos = configuracao.strProdutosServiços != null;
            // No guard is needed here, because getLinhas returns null for an empty table and
            // handles a null product list itself. This table and DespesaVenda are therefore read
            // even without products.
            financeiro.strTributoFaturamento = getLinhas(tributos.Tables["TributoFaturamento"]);
            if (comProdutos && tributos.Tables["dtDeducao"].Rows.Count > 0)
            {
                // dtDeducao holds only the sixteen numeric columns Mês 1 to Ano 5, so starting at
                // 0 gives sixteen strings. Only row 0 is read.
                financeiro.strTributoFaturamentoDeducao = getCelulas(tributos.Tables["dtDeducao"].Rows[0], 0);
            }
            financeiro.strDespesasVenda = getLinhas(tributos.Tables["DespesaVenda"]);

            tabela = tributos.Tables["TributoDespesa"];
            if (tabela.Rows.Count > 0)
            {
                financeiro.strTributoDespesaDesc = UTL.Funcao.Grid.getDadosDataTable(tabela, "DespesaDesc");
                financeiro.strTributoDespesaVlr = UTL.Funcao.Grid.getDadosDataTable(tabela, "DespesaVlr");
            }

            financeiro.strTributoLucroPFTLIRPJMargemLucroPresumida = tbxPFTLIRPJMargemLucroPresumida.Text;
            financeiro.strTributoLucroPFTLIRPJAliquota = tbxPFTLIRPJAliquota.Text;
            financeiro.strTributoLucroPFTLAddExceder = tbxPFTLAddExceder.Text;
            financeiro.strTributoLucroPFTLAddAliquota = tbxPFTLAddAliquota.Text;
            financeiro.strTributoLucroPFTLCSLLMargemLucroPresumida = tbxPFTLCSLLMargemLucroPresumida.Text;
            financeiro.strTributoLucroPFTLCSLLAliquota = tbxPFTLCSLLAliquota.Text;
            // loadPlanoFinanceiro always reads five years from each of these two arrays.
            financeiro.strTributoLucroBaseIRPJANO = new string[5];
            financeiro.strTributoLucroBaseCSLLANO = new string[5];
            // j runs 0 to 4 while the box names end in 1 to 5, so j = 0 reads tbxPFTLIRPJANO1.
            // Controls.Find searches the nested group boxes, and the [0] index requires each box
            // to exist.
            for (int j = 0; j < 5; j++)
            {
                financeiro.strTributoLucroBaseIRPJANO[j] = ((TextBox)tabTributoLucro.Controls.Find("tbxPFTLIRPJANO" + (j + 1).ToString(), true)[0]).Text;
                financeiro.strTributoLucroBaseCSLLANO[j] = ((TextBox)tabTributoLucro.Controls.Find("tbxPFTLCSLLANO" + (j + 1).ToString(), true)[0]).Text;
            }
            // Column 0 holds the "IRPJ e CSLL" label, so the values start at column 1.
            if (comProdutos && tributos.Tables["dtDeducao2"].Rows.Count > 0)
            {
                // dtDeducao2 has seventeen columns, so getCelulas returns 17 - 1 = 16 values:
                // months 1 to 12, then years 2 to 5.
                financeiro.strTributoLucroBaseIRPJCSLLANO = getCelulas(tributos.Tables["dtDeducao2"].Rows[0], 1);
            }

            #endregion

            #region ESTIMATIVA DE FATURAMENTO

            // The dcProdServ column is not read; only the price and term columns are saved.
            tabela = dsPFEstimativaFaturamento.Tables["tbReceitasVendasI"];
            if (comProdutos && tabela.Rows.Count > 0)
            {
                financeiro.strEstimativaFaturamentoPreco = UTL.Funcao.Grid.getDadosDataTable(tabela, "dcPreco");
                financeiro.strEstimativaFaturamentoDescontoAvista = UTL.Funcao.Grid.getDadosDataTable(tabela, "dcDescAvista");
                financeiro.strEstimativaFaturamentoAvista = UTL.Funcao.Grid.getDadosDataTable(tabela, "dcAvista");
                financeiro.strEstimativaFaturamento30dias = UTL.Funcao.Grid.getDadosDataTable(tabela, "dc30dias");
                financeiro.strEstimativaFaturamento60dias = UTL.Funcao.Grid.getDadosDataTable(tabela, "dc60dias");
                financeiro.strEstimativaFaturamento90dias = UTL.Funcao.Grid.getDadosDataTable(tabela, "dc90dias");
                financeiro.strEstimativaFaturamento120dias = UTL.Funcao.Grid.getDadosDataTable(tabela, "dc120dias");
            }

            // When neither option is checked nothing is assigned, and the field keeps its initial
            // value.
            if (rdbSerieUniforme.Checked)
                financeiro.strEstimativaFaturamentoRV2Serie = "U";
            else if (rdbSerieDisforme.Checked)
                financeiro.strEstimativaFaturamentoRV2Serie = "D";

            // Both the uniform and the month-by-month tables are saved, whichever option is
            // selected.
            tabela = dsPFEstimativaFaturamento.Tables["tdSerieUniforme"];
            if (comProdutos && tabela.Rows.Count > 0)
            {
                financeiro.strEstimativaFaturamentoRV2UniformeProdServ = UTL.Funcao.Grid.getDadosDataTable(tabela, "dcProdServUni");
                financeiro.strEstimativaFaturamentoRV2UniformeQuantidade = UTL.Funcao.Grid.getDadosDataTable(tabela, "dcQtdUniforme");
            }

            tabela = dsPFEstimativaFaturamento.Tables["tdSerieDisforme"];
            if (comProdutos && tabela.Rows.Count > 0)
            {
                financeiro.strEstimativaFaturamentoRV2DisformeProdServ = UTL.Funcao.Grid.getDadosDataTable(tabela, "dcProdServDis");
                financeiro.strEstimativaFaturamentoRV2DisformeMes1 = UTL.Funcao.Grid.getDadosDataTable(tabela, "dcMes1");
                financeiro.strEstimativaFaturamentoRV2DisformeMes2 = UTL.Funcao.Grid.getDadosDataTable(tabela, "dcMes2");
                financeiro.strEstimativaFaturamentoRV2DisformeMes3 = UTL.Funcao.Grid.getDadosDataTable(tabela, "dcMes3");
                financeiro.strEstimativaFaturamentoRV2DisformeMes4 = UTL.Funcao.Grid.getDadosDataTable(tabela, "dcMes4");
                financeiro.strEstimativaFaturamentoRV2DisformeMes5 = UTL.Funcao.Grid.getDadosDataTable(tabela, "dcMes5");
                financeiro.strEstimativaFaturamentoRV2DisformeMes6 = UTL.Funcao.Grid.getDadosDataTable(tabela, "dcMes6");
                financeiro.strEstimativaFaturamentoRV2DisformeMes7 = UTL.Funcao.Grid.getDadosDataTable(tabela, "dcMes7");
                financeiro.strEstimativaFaturamentoRV2DisformeMes8 = UTL.Funcao.Grid.getDadosDataTable(tabela, "dcMes8");
                financeiro.strEstimativaFaturamentoRV2DisformeMes9 = UTL.Funcao.Grid.getDadosDataTable(tabela, "dcMes9");
                financeiro.strEstimativaFaturamentoRV2DisformeMes10 = UTL.Funcao.Grid.getDadosDataTable(tabela, "dcMes10");
                financeiro.strEstimativaFaturamentoRV2DisformeMes11 = UTL.Funcao.Grid.getDadosDataTable(tabela, "dcMes11");
                financeiro.strEstimativaFaturamentoRV2DisformeMes12 = UTL.Funcao.Grid.getDadosDataTable(tabela, "dcMes12");
            }

            financeiro.strEstimativaFaturamentoReceitasFinanceiras1 = tbxPFEFReceitasFinanceiras1.Text;
            financeiro.strEstimativaFaturamentoReceitasFinanceiras2 = tbxPFEFReceitasFinanceiras2.Text;
            // This table has the same shape as dtDeducao: sixteen numeric columns, read from row 0
            // starting at column 0.
            if (comProdutos && dsPFEstimativaFaturamento.Tables["tbReceitaAdicional"].Rows.Count > 0)
            {
                financeiro.strEstimativaFaturamentoReceitasAdicionais = getCelulas(dsPFEstimativaFaturamento.Tables["tbReceitaAdicional"].Rows[0], 0);
            }

            // These two come from the financeiroIndicador field, not from a control on this tab,
            // so they hold whatever that object last received.
            financeiro.strEstimativaFaturamentoMargemContribuicao = financeiroIndicador.strEstimativaFaturamentoMargemContribuicao;
            financeiro.strEstimativaFaturamentoIndicadoresUsuario = financeiroIndicador.strEstimativaFaturamentoIndicadoresUsuario;

            #endregion

            financeiro.strComentariosFluxoCaixa = tbxPFComentarioFluxoCaixa.Text;
            financeiro.strComentariosIndicadorViabilidadeRisco = tbxPFComentarioIndicadorViabilidadeRisco.Text;

            return financeiro;
        }

        /// <summary>
        /// One entry per configured product: its payment terms from the boxes suffixed with its
        /// position and its item count; the items of all products go into the flat arrays one
        /// product after the other, as loadCustoVariavel walks them.
        /// </summary>
        private void atuCustoVariavel(GARNERO.Financeiro financeiro)
        {
            // A null list and an empty list both return at once, so none of the variable-cost
            // arrays is created.
            if (configuracao.strProdutosServiços == null || configuracao.strProdutosServiços.Length == 0)
                return;

            // Items are counted first so that the three flat arrays can be sized once. Table i of
            // dsCustoVariavel belongs to product i, so there must be at least as many tables as
            // products. Example: two products with 3 and 2 rows give itens = 5.
            int produtos = configuracao.strProdutosServiços.Length;
            int itens = 0;
            for (int i = 0; i < produtos; i++)
                itens += dsCustoVariavel.Tables[i].Rows.Count;

            // The configuration array itself is stored, not a copy, so a later change to it shows
            // through in this Financeiro.
            financeiro.strCustoVariavelProdServ = configuracao.strProdutosServiços;
            financeiro.strCustoVariavelQuantItensProdutos = new string[produtos];
            financeiro.strCustoVariavelAvista = new string[produtos];
            financeiro.strCustoVariavel30dias = new string[produtos];
            financeiro.strCustoVariavel60dias = new string[produtos];
            financeiro.strCustoVariavel90dias = new string[produtos];
            financeiro.strCustoVariavel120dias = new string[produtos];
            financeiro.strCustoVariavelDescontoAvista = new string[produtos];
            financeiro.strCustoVariavelDescricao = new string[itens];
            financeiro.strCustoVariavelValor = new string[itens];
            financeiro.strCustoVariavelCredito = new string[itens];

            int item = 0;
            for (int i = 0; i < produtos; i++)
            {
                // Unlike the year boxes, these names use the zero-based product index, so product
                // 0 reads tbxPFCVAvista0.
                financeiro.strCustoVariavelAvista[i] = ((TextBox)tabCVProdutosServ.Controls.Find("tbxPFCVAvista" + i.ToString(), true)[0]).Text;
                financeiro.strCustoVariavel30dias[i] = ((TextBox)tabCVProdutosServ.Controls.Find("tbxPFCV30dias" + i.ToString(), true)[0]).Text;
                financeiro.strCustoVariavel60dias[i] = ((TextBox)tabCVProdutosServ.Controls.Find("tbxPFCV60dias" + i.ToString(), true)[0]).Text;
                financeiro.strCustoVariavel90dias[i] = ((TextBox)tabCVProdutosServ.Controls.Find("tbxPFCV90dias" + i.ToString(), true)[0]).Text;
                financeiro.strCustoVariavel120dias[i] = ((TextBox)tabCVProdutosServ.Controls.Find("tbxPFCV120dias" + i.ToString(), true)[0]).Text;
                financeiro.strCustoVariavelDescontoAvista[i] = ((TextBox)tabCVProdutosServ.Controls.Find("tbxPFCVDescontoPagAvista" + i.ToString(), true)[0]).Text;

                DataTable tabela = dsCustoVariavel.Tables[i];
                // The per-product count is what lets the flat arrays be split back by product.
                // With counts {"3", "2"}, items 0-2 belong to product 0 and items 3-4 to product
                // 1.
                financeiro.strCustoVariavelQuantItensProdutos[i] = tabela.Rows.Count.ToString();
                for (int l = 0; l < tabela.Rows.Count; l++)
                {
                    // ToString turns a DBNull cell into an empty string.
                    financeiro.strCustoVariavelDescricao[item] = tabela.Rows[l]["Descricao"].ToString();
                    financeiro.strCustoVariavelValor[item] = tabela.Rows[l]["Valor"].ToString();
                    financeiro.strCustoVariavelCredito[item] = tabela.Rows[l]["Credito"].ToString();
                    // item is not reset per product; it keeps running across all tables and ends
                    // at itens.
                    item++;
                }
            }
        }

        /// <summary>
        /// The cells of one row from column inicio on, as the loaders write them back in place.
        /// </summary>
        private static string[] getCelulas(DataRow linha, int inicio)
        {
            // The array has one slot per column from inicio on, filled at j - inicio. For example,
            // inicio 1 on a 17-column row gives 16 slots.
            string[] valores = new string[linha.Table.Columns.Count - inicio];
            for (int j = inicio; j < linha.Table.Columns.Count; j++)
                valores[j - inicio] = linha[j].ToString();
            return valores;
        }

        /// <summary>
        /// Each row as one '#'-joined string, which the loaders split back by position: the
        /// description column, then one column per product in the configured order (the order in
        /// which a fresh form builds the product columns and ExpWord reads them, at produto + 1),
        /// whatever order the columns took in the table; with no products configured, only the
        /// description. Null when the table has no rows.
        /// </summary>
        private string[] getLinhas(DataTable tabela)
        {
            // An empty table gives null rather than an empty array, like the fields of empty grids
            // elsewhere in atuPlanoFinanceiro.
            if (tabela.Rows.Count == 0)
                return null;

            // With no products configured, only the first column is kept, whatever other columns
            // the table still holds.
            string[] colunas = new string[configuracao.strProdutosServiços == null ? 1 : tabela.Columns.Count];
            colunas[0] = tabela.Columns[0].ColumnName;
            // Product names replace the table's column names only when their count matches the
            // number of product columns; otherwise the table's own order is used. Example:
            // products {"A", "B"} and columns Descricao, B, A give colunas {Descricao, A, B}. A
            // row ("ICMS", B = 2, A = 1) then becomes "ICMS#1#2".
            if (configuracao.strProdutosServiços != null && configuracao.strProdutosServiços.Length == tabela.Columns.Count - 1)
                configuracao.strProdutosServiços.CopyTo(colunas, 1);
            else
                for (int j = 1; j < colunas.Length; j++)
                    colunas[j] = tabela.Columns[j].ColumnName;

            string[] linhas = new string[tabela.Rows.Count];
            for (int i = 0; i < tabela.Rows.Count; i++)
            {
                string[] campos = new string[colunas.Length];
                for (int j = 0; j < colunas.Length; j++)
                    campos[j] = tabela.Rows[i][colunas[j]].ToString();
                linhas[i] = String.Join("#", campos);
            }
            return linhas;
        }

        #endregion FINANCEIRO

        /// <summary>
        /// A numeric cell the user empties (the .NET grid writes DBNull; Mono's grid refuses the
        /// empty text) takes its column's default (0) instead of DBNull: the totals and the
        /// loaders read every cell of a double column as a number, and the "" that DBNull is
        /// saved as would not load back into the column.
        /// </summary>
        private void celulaNumericaVazia(object sender, DataColumnChangeEventArgs e)
        {
            // Only double columns are touched; a string column keeps DBNull. Setting ProposedValue
            // inside ColumnChanging replaces the value that gets stored. The Designer gives every
            // double column a DefaultValue of 0D.
            if (e.ProposedValue == DBNull.Value && e.Column.DataType == typeof(double))
                e.ProposedValue = e.Column.DefaultValue;
        }

        /// <summary>
        /// Empties what a grid shows: the rows of its bound table, or its own rows when unbound.
        /// </summary>
        private static void limparGrid(DataGridView grid)
        {
            // A BindingSource is unwrapped to its List first, so the checks below see the data it
            // exposes.
            object fonte = grid.DataSource is BindingSource ? ((BindingSource)grid.DataSource).List : grid.DataSource;
            // For a DataView, the whole underlying table is cleared, including rows its filter
            // hides. For a DataSet, only the table named by the grid's DataMember is cleared, for
            // example "EstrCapital" of investFixo1. An unbound grid has its rows removed directly.
            // Any other source type is left untouched.
            if (fonte is DataView) ((DataView)fonte).Table.Clear();
            else if (fonte is DataSet) ((DataSet)fonte).Tables[grid.DataMember].Clear();
            else if (fonte is DataTable) ((DataTable)fonte).Clear();
            else if (fonte == null) grid.Rows.Clear();
        }
    }
}
