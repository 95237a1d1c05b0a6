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
            GARNERO.Financeiro financeiro = new GARNERO.Financeiro();

            #region INVESTIMENTO FIXO, CAPITAL DE GIRO E ESTRUTURA DE CAPITAL

            DataTable tabela = investFixo1.Tables["InvestFixo"];
            if (tabela.Rows.Count > 0)
            {
                financeiro.strInvFixoDescricao = getColuna(tabela, "Descrição");
                financeiro.strInvFixoQuantidade = getColuna(tabela, "Qtd");
                financeiro.strInvFixoValor = getColuna(tabela, "Vlr_unitario");
            }

            financeiro.strCapGiroReservaContigencia = tbxPFinReservaCont.Text;
            financeiro.strCapGiroEstoqueInicial = tbxPFinValorEstInicial.Text;
            financeiro.strCapGiroFinanciamentoVendas = tbxPFinFinanciamentoVendas.Text;
            financeiro.strCapGiroCaixaMinimo = tbxPFinCaixaMinimo.Text;

            financeiro.strEstrCapInstEmp = tbxPFEstrCapInstEmp.Text;
            tabela = investFixo1.Tables["EstrCapital"];
            if (tabela.Rows.Count > 0)
            {
                financeiro.strEstrCapDescricao = getColuna(tabela, "Descricao");
                financeiro.strEstrCapValor = getColuna(tabela, "Valor");
                financeiro.strEstrCapJuros = getColuna(tabela, "Juros");
                financeiro.strEstrCapParcelas = getColuna(tabela, "Parcelas");
                financeiro.strEstrCapCarencia = getColuna(tabela, "Carencia");
            }

            #endregion

            #region AMPLIACOES

            tabela = Ampliacoes.Tables["CapProprio"];
            if (tabela.Rows.Count > 0)
            {
                financeiro.strAmpCapPropValor = getColuna(tabela, "Valor");
                financeiro.strAmpCapPropDataEntrada = getColuna(tabela, "Dt_Entrada");
                financeiro.strAmpCapPropImpactoCustoFixo = getColuna(tabela, "ImpactoCustoFixo");
            }
            tabela = Ampliacoes.Tables["Emprestimos"];
            if (tabela.Rows.Count > 0)
            {
                financeiro.strAmpEmpValor = getColuna(tabela, "Valor");
                financeiro.strAmpEmpJuros = getColuna(tabela, "Juros");
                financeiro.strAmpEmpParcelas = getColuna(tabela, "Parcelas");
                financeiro.strAmpEmpCarencia = getColuna(tabela, "Carencia");
                financeiro.strAmpEmpDataEntrada = getColuna(tabela, "Dt_Entrada");
                financeiro.strAmpEmpImpactoCustoFixo = getColuna(tabela, "ImpactoCustoFixo");
            }
            tabela = Ampliacoes.Tables["ResgAppFin"];
            if (tabela.Rows.Count > 0)
            {
                financeiro.strAmpResgAplValor = getColuna(tabela, "Valor");
                financeiro.strAmpResgAplDataEntrada = getColuna(tabela, "Dt_Entrada");
                financeiro.strAmpResgAplImpactoCustoFixo = getColuna(tabela, "ImpactoCustoFixo");
            }

            #endregion

            #region CUSTO FIXO E CUSTO VARIAVEL

            tabela = investFixo1.Tables["CustoFixo"];
            if (tabela.Rows.Count > 0)
            {
                financeiro.strCustoFixoDescricao = getColuna(tabela, "Descricao");
                financeiro.strCustoFixoValorMensal = getColuna(tabela, "ValorMensal");
            }

            atuCustoVariavel(financeiro);

            #endregion

            #region TRIBUTOS

            // The tables that ajustarPrincipalXConfig builds for the products (one row per product,
            // or the single rows of ajustaAnosFaturamento) are read only while products are
            // configured: that step leaves them as they were when the list is emptied.
            bool comProdutos = configuracao.strProdutosServiços != null;
            financeiro.strTributoFaturamento = getLinhas(tributos.Tables["TributoFaturamento"]);
            if (comProdutos && tributos.Tables["dtDeducao"].Rows.Count > 0)
            {
                financeiro.strTributoFaturamentoDeducao = getCelulas(tributos.Tables["dtDeducao"].Rows[0], 0);
            }
            financeiro.strDespesasVenda = getLinhas(tributos.Tables["DespesaVenda"]);

            tabela = tributos.Tables["TributoDespesa"];
            if (tabela.Rows.Count > 0)
            {
                financeiro.strTributoDespesaDesc = getColuna(tabela, "DespesaDesc");
                financeiro.strTributoDespesaVlr = getColuna(tabela, "DespesaVlr");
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
            for (int j = 0; j < 5; j++)
            {
                financeiro.strTributoLucroBaseIRPJANO[j] = ((TextBox)tabTributoLucro.Controls.Find("tbxPFTLIRPJANO" + (j + 1).ToString(), true)[0]).Text;
                financeiro.strTributoLucroBaseCSLLANO[j] = ((TextBox)tabTributoLucro.Controls.Find("tbxPFTLCSLLANO" + (j + 1).ToString(), true)[0]).Text;
            }
            // Column 0 holds the "IRPJ e CSLL" label, so the values start at column 1.
            if (comProdutos && tributos.Tables["dtDeducao2"].Rows.Count > 0)
            {
                financeiro.strTributoLucroBaseIRPJCSLLANO = getCelulas(tributos.Tables["dtDeducao2"].Rows[0], 1);
            }

            #endregion

            #region ESTIMATIVA DE FATURAMENTO

            tabela = dsPFEstimativaFaturamento.Tables["tbReceitasVendasI"];
            if (comProdutos && tabela.Rows.Count > 0)
            {
                financeiro.strEstimativaFaturamentoPreco = getColuna(tabela, "dcPreco");
                financeiro.strEstimativaFaturamentoDescontoAvista = getColuna(tabela, "dcDescAvista");
                financeiro.strEstimativaFaturamentoAvista = getColuna(tabela, "dcAvista");
                financeiro.strEstimativaFaturamento30dias = getColuna(tabela, "dc30dias");
                financeiro.strEstimativaFaturamento60dias = getColuna(tabela, "dc60dias");
                financeiro.strEstimativaFaturamento90dias = getColuna(tabela, "dc90dias");
                financeiro.strEstimativaFaturamento120dias = getColuna(tabela, "dc120dias");
            }

            if (rdbSerieUniforme.Checked)
                financeiro.strEstimativaFaturamentoRV2Serie = "U";
            else if (rdbSerieDisforme.Checked)
                financeiro.strEstimativaFaturamentoRV2Serie = "D";

            tabela = dsPFEstimativaFaturamento.Tables["tdSerieUniforme"];
            if (comProdutos && tabela.Rows.Count > 0)
            {
                financeiro.strEstimativaFaturamentoRV2UniformeProdServ = getColuna(tabela, "dcProdServUni");
                financeiro.strEstimativaFaturamentoRV2UniformeQuantidade = getColuna(tabela, "dcQtdUniforme");
            }

            tabela = dsPFEstimativaFaturamento.Tables["tdSerieDisforme"];
            if (comProdutos && tabela.Rows.Count > 0)
            {
                financeiro.strEstimativaFaturamentoRV2DisformeProdServ = getColuna(tabela, "dcProdServDis");
                financeiro.strEstimativaFaturamentoRV2DisformeMes1 = getColuna(tabela, "dcMes1");
                financeiro.strEstimativaFaturamentoRV2DisformeMes2 = getColuna(tabela, "dcMes2");
                financeiro.strEstimativaFaturamentoRV2DisformeMes3 = getColuna(tabela, "dcMes3");
                financeiro.strEstimativaFaturamentoRV2DisformeMes4 = getColuna(tabela, "dcMes4");
                financeiro.strEstimativaFaturamentoRV2DisformeMes5 = getColuna(tabela, "dcMes5");
                financeiro.strEstimativaFaturamentoRV2DisformeMes6 = getColuna(tabela, "dcMes6");
                financeiro.strEstimativaFaturamentoRV2DisformeMes7 = getColuna(tabela, "dcMes7");
                financeiro.strEstimativaFaturamentoRV2DisformeMes8 = getColuna(tabela, "dcMes8");
                financeiro.strEstimativaFaturamentoRV2DisformeMes9 = getColuna(tabela, "dcMes9");
                financeiro.strEstimativaFaturamentoRV2DisformeMes10 = getColuna(tabela, "dcMes10");
                financeiro.strEstimativaFaturamentoRV2DisformeMes11 = getColuna(tabela, "dcMes11");
                financeiro.strEstimativaFaturamentoRV2DisformeMes12 = getColuna(tabela, "dcMes12");
            }

            financeiro.strEstimativaFaturamentoReceitasFinanceiras1 = tbxPFEFReceitasFinanceiras1.Text;
            financeiro.strEstimativaFaturamentoReceitasFinanceiras2 = tbxPFEFReceitasFinanceiras2.Text;
            if (comProdutos && dsPFEstimativaFaturamento.Tables["tbReceitaAdicional"].Rows.Count > 0)
            {
                financeiro.strEstimativaFaturamentoReceitasAdicionais = getCelulas(dsPFEstimativaFaturamento.Tables["tbReceitaAdicional"].Rows[0], 0);
            }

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
            if (configuracao.strProdutosServiços == null || configuracao.strProdutosServiços.Length == 0)
                return;

            int produtos = configuracao.strProdutosServiços.Length;
            int itens = 0;
            for (int i = 0; i < produtos; i++)
                itens += dsCustoVariavel.Tables[i].Rows.Count;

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
                financeiro.strCustoVariavelAvista[i] = ((TextBox)tabCVProdutosServ.Controls.Find("tbxPFCVAvista" + i.ToString(), true)[0]).Text;
                financeiro.strCustoVariavel30dias[i] = ((TextBox)tabCVProdutosServ.Controls.Find("tbxPFCV30dias" + i.ToString(), true)[0]).Text;
                financeiro.strCustoVariavel60dias[i] = ((TextBox)tabCVProdutosServ.Controls.Find("tbxPFCV60dias" + i.ToString(), true)[0]).Text;
                financeiro.strCustoVariavel90dias[i] = ((TextBox)tabCVProdutosServ.Controls.Find("tbxPFCV90dias" + i.ToString(), true)[0]).Text;
                financeiro.strCustoVariavel120dias[i] = ((TextBox)tabCVProdutosServ.Controls.Find("tbxPFCV120dias" + i.ToString(), true)[0]).Text;
                financeiro.strCustoVariavelDescontoAvista[i] = ((TextBox)tabCVProdutosServ.Controls.Find("tbxPFCVDescontoPagAvista" + i.ToString(), true)[0]).Text;

                DataTable tabela = dsCustoVariavel.Tables[i];
                financeiro.strCustoVariavelQuantItensProdutos[i] = tabela.Rows.Count.ToString();
                for (int l = 0; l < tabela.Rows.Count; l++)
                {
                    financeiro.strCustoVariavelDescricao[item] = tabela.Rows[l]["Descricao"].ToString();
                    financeiro.strCustoVariavelValor[item] = tabela.Rows[l]["Valor"].ToString();
                    financeiro.strCustoVariavelCredito[item] = tabela.Rows[l]["Credito"].ToString();
                    item++;
                }
            }
        }

        private static string[] getColuna(DataTable tabela, string coluna)
        {
            string[] valores = new string[tabela.Rows.Count];
            for (int i = 0; i < tabela.Rows.Count; i++)
                valores[i] = tabela.Rows[i][coluna].ToString();
            return valores;
        }

        /// <summary>
        /// The cells of one row from column inicio on, as the loaders write them back in place.
        /// </summary>
        private static string[] getCelulas(DataRow linha, int inicio)
        {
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
            if (tabela.Rows.Count == 0)
                return null;

            string[] colunas = new string[configuracao.strProdutosServiços == null ? 1 : tabela.Columns.Count];
            colunas[0] = tabela.Columns[0].ColumnName;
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
        /// A numeric cell the user empties takes its column's default (0) instead of DBNull: the
        /// totals and the loaders read every cell of a double column as a number, and the "" that
        /// DBNull is saved as would not load back into the column.
        /// </summary>
        private void celulaNumericaVazia(object sender, DataColumnChangeEventArgs e)
        {
            if (e.ProposedValue == DBNull.Value && e.Column.DataType == typeof(double))
                e.ProposedValue = e.Column.DefaultValue;
        }

        /// <summary>
        /// Empties what a grid shows: the rows of its bound table, or its own rows when unbound.
        /// </summary>
        private static void limparGrid(DataGridView grid)
        {
            object fonte = grid.DataSource is BindingSource ? ((BindingSource)grid.DataSource).List : grid.DataSource;
            if (fonte is DataView) ((DataView)fonte).Table.Clear();
            else if (fonte is DataSet) ((DataSet)fonte).Tables[grid.DataMember].Clear();
            else if (fonte is DataTable) ((DataTable)fonte).Clear();
            else if (fonte == null) grid.Rows.Clear();
        }
    }
}
