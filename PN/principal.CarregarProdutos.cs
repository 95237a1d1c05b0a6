/*
 * Fills the form's data sets, text boxes and user controls from loaded plan objects: the billing
 * estimate, variable costs, parameters, the implementation plan and the risk plan. It also handles
 * the two Word export menu items and the radio-button groups for activity sector and legal
 * constitution. Each per-product loader has two paths. When produtoServicoAnterior is non-empty,
 * each row index of configuracao.strProdutosServiços is matched by name to an index in the stored
 * arrays. Otherwise the stored arrays are copied by position. Rows are written by index into
 * tables that must already hold enough rows; only the variable-cost tables are cleared and
 * refilled.
 */
using System;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Data;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;

namespace PN
{
    public partial class principal : System.Windows.Forms.Form
    {
        /// <summary>
        /// Copies a product's name and its twelve monthly quantities into tdSerieDisforme. Only the
        /// ProdServ array is checked for null. The twelve Mes arrays are indexed with the same
        /// index, so each must be non-null and at least as long as ProdServ.
        /// </summary>
        private void loadSerieDisforme(GARNERO.Financeiro financeiro)
        {
            // A null or empty product array loads nothing, and the table keeps whatever rows and
            // values it already had.
            if (financeiro.strEstimativaFaturamentoRV2DisformeProdServ != null && financeiro.strEstimativaFaturamentoRV2DisformeProdServ.Length > 0)
            {
                // A non-empty produtoServicoAnterior selects name matching, so a product list
                // reordered since the data was saved still lands on the right rows.
                if (produtoServicoAnterior != null && produtoServicoAnterior.Length > 0)
                {
                    // Example: current list ["A","B","C"] and previous list ["B","A"]. Row 0 takes
                    // stored index 1, row 1 takes stored index 0, and row 2 ("C") matches nothing,
                    // so it is left untouched.
                    for (int i = 0; i < configuracao.strProdutosServiços.Length; i++)
                    {
                        // The inner loop does not break on a match. If a name appears twice in the
                        // previous list, the later stored index overwrites the earlier one.
                        for (int d = 0; d < produtoServicoAnterior.Length; d++)
                        {
                            if (configuracao.strProdutosServiços[i] == produtoServicoAnterior[d])
                            {
                                dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Rows[i]["dcProdServDis"] = financeiro.strEstimativaFaturamentoRV2DisformeProdServ[d];
                                dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Rows[i]["dcMes1"] = financeiro.strEstimativaFaturamentoRV2DisformeMes1[d];
                                dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Rows[i]["dcMes2"] = financeiro.strEstimativaFaturamentoRV2DisformeMes2[d];
                                dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Rows[i]["dcMes3"] = financeiro.strEstimativaFaturamentoRV2DisformeMes3[d];
                                dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Rows[i]["dcMes4"] = financeiro.strEstimativaFaturamentoRV2DisformeMes4[d];
                                dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Rows[i]["dcMes5"] = financeiro.strEstimativaFaturamentoRV2DisformeMes5[d];
                                dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Rows[i]["dcMes6"] = financeiro.strEstimativaFaturamentoRV2DisformeMes6[d];
                                dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Rows[i]["dcMes7"] = financeiro.strEstimativaFaturamentoRV2DisformeMes7[d];
                                dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Rows[i]["dcMes8"] = financeiro.strEstimativaFaturamentoRV2DisformeMes8[d];
                                dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Rows[i]["dcMes9"] = financeiro.strEstimativaFaturamentoRV2DisformeMes9[d];
                                dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Rows[i]["dcMes10"] = financeiro.strEstimativaFaturamentoRV2DisformeMes10[d];
                                dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Rows[i]["dcMes11"] = financeiro.strEstimativaFaturamentoRV2DisformeMes11[d];
                                dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Rows[i]["dcMes12"] = financeiro.strEstimativaFaturamentoRV2DisformeMes12[d];
                            }
                        }
                    }
                }
                else
                {
                    // Positional path: row i takes stored element i, so tdSerieDisforme needs at
                    // least as many rows as the stored array has elements, or Rows[i] throws.
                    for (int i = 0; i < financeiro.strEstimativaFaturamentoRV2DisformeProdServ.Length; i++)
                    {
                        dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Rows[i]["dcProdServDis"] = financeiro.strEstimativaFaturamentoRV2DisformeProdServ[i];
                        dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Rows[i]["dcMes1"] = financeiro.strEstimativaFaturamentoRV2DisformeMes1[i];
                        dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Rows[i]["dcMes2"] = financeiro.strEstimativaFaturamentoRV2DisformeMes2[i];
                        dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Rows[i]["dcMes3"] = financeiro.strEstimativaFaturamentoRV2DisformeMes3[i];
                        dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Rows[i]["dcMes4"] = financeiro.strEstimativaFaturamentoRV2DisformeMes4[i];
                        dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Rows[i]["dcMes5"] = financeiro.strEstimativaFaturamentoRV2DisformeMes5[i];
                        dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Rows[i]["dcMes6"] = financeiro.strEstimativaFaturamentoRV2DisformeMes6[i];
                        dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Rows[i]["dcMes7"] = financeiro.strEstimativaFaturamentoRV2DisformeMes7[i];
                        dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Rows[i]["dcMes8"] = financeiro.strEstimativaFaturamentoRV2DisformeMes8[i];
                        dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Rows[i]["dcMes9"] = financeiro.strEstimativaFaturamentoRV2DisformeMes9[i];
                        dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Rows[i]["dcMes10"] = financeiro.strEstimativaFaturamentoRV2DisformeMes10[i];
                        dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Rows[i]["dcMes11"] = financeiro.strEstimativaFaturamentoRV2DisformeMes11[i];
                        dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Rows[i]["dcMes12"] = financeiro.strEstimativaFaturamentoRV2DisformeMes12[i];
                    }
                }
            }
        }
        /// <summary>
        /// Copies each product's name and its single uniform quantity into tdSerieUniforme, using
        /// the same name-matching or positional choice as the monthly series.
        /// </summary>
        private void loadSerieUniforme(GARNERO.Financeiro financeiro)
        {
            if (financeiro.strEstimativaFaturamentoRV2UniformeProdServ != null && financeiro.strEstimativaFaturamentoRV2UniformeProdServ.Length > 0)
            {
                if (produtoServicoAnterior != null && produtoServicoAnterior.Length > 0)
                {
                    for (int i = 0; i < configuracao.strProdutosServiços.Length; i++)
                    {
                        for (int x = 0; x < produtoServicoAnterior.Length; x++)
                        {
                            // Products in the current configuration that are absent from the
                            // previous list keep their existing row values.
                            if (configuracao.strProdutosServiços[i] == produtoServicoAnterior[x])
                            {
                                dsPFEstimativaFaturamento.Tables["tdSerieUniforme"].Rows[i]["dcProdServUni"] = financeiro.strEstimativaFaturamentoRV2UniformeProdServ[x];
                                // An empty quantity string is stored as 0 rather than as an empty
                                // string. Each quantity element must be non-null because its
                                // Length is read.
                                if (financeiro.strEstimativaFaturamentoRV2UniformeQuantidade[x].Length > 0)
                                {
                                    dsPFEstimativaFaturamento.Tables["tdSerieUniforme"].Rows[i]["dcQtdUniforme"] = financeiro.strEstimativaFaturamentoRV2UniformeQuantidade[x];
                                }
                                else
                                {
                                    dsPFEstimativaFaturamento.Tables["tdSerieUniforme"].Rows[i]["dcQtdUniforme"] = 0;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Positional path, bounded by the length of the product-name array. The
                    // quantity array must be at least as long.
                    for (int i = 0; i < financeiro.strEstimativaFaturamentoRV2UniformeProdServ.Length; i++)
                    {
                        dsPFEstimativaFaturamento.Tables["tdSerieUniforme"].Rows[i]["dcProdServUni"] = financeiro.strEstimativaFaturamentoRV2UniformeProdServ[i];
                        // Same rule as the matched path: an empty string becomes 0 in
                        // dcQtdUniforme.
                        if (financeiro.strEstimativaFaturamentoRV2UniformeQuantidade[i].Length > 0)
                        {
                            dsPFEstimativaFaturamento.Tables["tdSerieUniforme"].Rows[i]["dcQtdUniforme"] = financeiro.strEstimativaFaturamentoRV2UniformeQuantidade[i];
                        }
                        else
                        {
                            dsPFEstimativaFaturamento.Tables["tdSerieUniforme"].Rows[i]["dcQtdUniforme"] = 0;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Loads the sale price, the cash-discount value and the split of sales across cash, 30,
        /// 60, 90 and 120 days into tbReceitasVendasI. The presence of the price array alone
        /// decides whether anything loads.
        /// </summary>
        private void loadEstFatReceitaVendas(GARNERO.Financeiro financeiro)
        {
            if (financeiro.strEstimativaFaturamentoPreco != null && financeiro.strEstimativaFaturamentoPreco.Length > 0)
            {
                if (produtoServicoAnterior != null && produtoServicoAnterior.Length > 0)
                {
                    for (int i = 0; i < configuracao.strProdutosServiços.Length; i++)
                    {
                        for (int d = 0; d < produtoServicoAnterior.Length; d++)
                        {
                            if (configuracao.strProdutosServiços[i] == produtoServicoAnterior[d])
                            {
                                // The stored index d comes from the name match, and row i is the
                                // product's current position.
                                dsPFEstimativaFaturamento.Tables["tbReceitasVendasI"].Rows[i]["dcPreco"] = financeiro.strEstimativaFaturamentoPreco[d];

                                // The discount array is optional. When it is null, dcDescAvista
                                // keeps its previous value while the other columns are
                                // overwritten.
                                if (financeiro.strEstimativaFaturamentoDescontoAvista != null)
                                    dsPFEstimativaFaturamento.Tables["tbReceitasVendasI"].Rows[i]["dcDescAvista"] = financeiro.strEstimativaFaturamentoDescontoAvista[d];
                                dsPFEstimativaFaturamento.Tables["tbReceitasVendasI"].Rows[i]["dcAvista"] = financeiro.strEstimativaFaturamentoAvista[d];
                                dsPFEstimativaFaturamento.Tables["tbReceitasVendasI"].Rows[i]["dc30dias"] = financeiro.strEstimativaFaturamento30dias[d];
                                dsPFEstimativaFaturamento.Tables["tbReceitasVendasI"].Rows[i]["dc60dias"] = financeiro.strEstimativaFaturamento60dias[d];
                                dsPFEstimativaFaturamento.Tables["tbReceitasVendasI"].Rows[i]["dc90dias"] = financeiro.strEstimativaFaturamento90dias[d];
                                dsPFEstimativaFaturamento.Tables["tbReceitasVendasI"].Rows[i]["dc120dias"] = financeiro.strEstimativaFaturamento120dias[d];
                            }
                        }
                    }
                }
                else
                {
                    // Positional path: one row per stored price. The payment-term arrays are
                    // assumed to be at least as long as the price array.
                    for (int i = 0; i < financeiro.strEstimativaFaturamentoPreco.Length; i++)
                    {
                        dsPFEstimativaFaturamento.Tables["tbReceitasVendasI"].Rows[i]["dcPreco"] = financeiro.strEstimativaFaturamentoPreco[i];

                        // Same optional handling of the cash discount as in the matched path.
                        if (financeiro.strEstimativaFaturamentoDescontoAvista != null)
                            dsPFEstimativaFaturamento.Tables["tbReceitasVendasI"].Rows[i]["dcDescAvista"] = financeiro.strEstimativaFaturamentoDescontoAvista[i];
                        dsPFEstimativaFaturamento.Tables["tbReceitasVendasI"].Rows[i]["dcAvista"] = financeiro.strEstimativaFaturamentoAvista[i];
                        dsPFEstimativaFaturamento.Tables["tbReceitasVendasI"].Rows[i]["dc30dias"] = financeiro.strEstimativaFaturamento30dias[i];
                        dsPFEstimativaFaturamento.Tables["tbReceitasVendasI"].Rows[i]["dc60dias"] = financeiro.strEstimativaFaturamento60dias[i];
                        dsPFEstimativaFaturamento.Tables["tbReceitasVendasI"].Rows[i]["dc90dias"] = financeiro.strEstimativaFaturamento90dias[i];
                        dsPFEstimativaFaturamento.Tables["tbReceitasVendasI"].Rows[i]["dc120dias"] = financeiro.strEstimativaFaturamento120dias[i];
                    }
                }
            }
        }
        /// <summary>
        /// Returns the flat-array index where a product's variable-cost items begin, as the sum of
        /// the item counts of all earlier products. Example: counts ["2","3","1"] with produto 2
        /// gives 2+3 = 5; produto 0 gives 0. Each count must parse as a 16-bit integer.
        /// </summary>
        private int getInicioIndexItensProduto(string[] itensproduto, int produto)
        {
            int indexInicio = 0;
            for (int i = 0; i < produto; i++)
                indexInicio += Convert.ToInt16(itensproduto[i]); 

            return indexInicio;
        }
        /// <summary>
        /// Fills the per-product variable-cost text boxes, then rebuilds each product's item table
        /// in dsCustoVariavel. Item descriptions, values and credits for all products are stored
        /// back-to-back in flat arrays, with strCustoVariavelQuantItensProdutos giving the count
        /// for each product. Table and text-box index i is the product's current position.
        /// </summary>
        private void loadCustoVariavel(GARNERO.Financeiro financeiro)
        {
            if (financeiro.strCustoVariavelQuantItensProdutos != null && financeiro.strCustoVariavelQuantItensProdutos.Length > 0)
            {
                DataRow dr;
                // Running cursor into the flat item arrays, used only by the positional path.
                int itemCustoVariavel = 0;
                if (produtoServicoAnterior != null && produtoServicoAnterior.Length > 0)
                {
                    for (int i = 0; i < configuracao.strProdutosServiços.Length; i++)
                    {
                        for (int x = 0; x < produtoServicoAnterior.Length; x++)
                        {
                            // On a match, text boxes named with suffix i are filled from stored
                            // index x. Controls.Find searches nested controls, and [0] requires
                            // that a control with that name exists.
                            if (configuracao.strProdutosServiços[i] == produtoServicoAnterior[x])
                            {
                                ((TextBox)tabCVProdutosServ.Controls.Find("tbxPFCVAvista" + i.ToString(), true)[0]).Text = financeiro.strCustoVariavelAvista[x];
                                ((TextBox)tabCVProdutosServ.Controls.Find("tbxPFCV30dias" + i.ToString(), true)[0]).Text = financeiro.strCustoVariavel30dias[x];
                                ((TextBox)tabCVProdutosServ.Controls.Find("tbxPFCV60dias" + i.ToString(), true)[0]).Text = financeiro.strCustoVariavel60dias[x];
                                ((TextBox)tabCVProdutosServ.Controls.Find("tbxPFCV90dias" + i.ToString(), true)[0]).Text = financeiro.strCustoVariavel90dias[x];
                                ((TextBox)tabCVProdutosServ.Controls.Find("tbxPFCV120dias" + i.ToString(), true)[0]).Text = financeiro.strCustoVariavel120dias[x];

                                // The cash-discount array is optional. When it is null, the
                                // discount text box keeps its current text.
                                if(financeiro.strCustoVariavelDescontoAvista != null)
                                    ((TextBox)tabCVProdutosServ.Controls.Find("tbxPFCVDescontoPagAvista" + i.ToString(), true)[0]).Text = financeiro.strCustoVariavelDescontoAvista[x];

                                // The table is cleared before rows are added, so loading again
                                // does not duplicate items.
                                dsCustoVariavel.Tables[i].Clear();
                                // Loops over the slice of the flat arrays that belongs to stored
                                // product x. Example: counts ["2","3"] and x = 1 give start 2 and
                                // end 2+3 = 5, so items 2, 3 and 4 are read. The start is
                                // recomputed on every test of the condition.
                                for (int itemBD = getInicioIndexItensProduto(financeiro.strCustoVariavelQuantItensProdutos, x); itemBD < getInicioIndexItensProduto(financeiro.strCustoVariavelQuantItensProdutos, x) + Convert.ToInt16(financeiro.strCustoVariavelQuantItensProdutos[x]); itemBD++)
                                {
                                    dr = dsCustoVariavel.Tables[i].NewRow();
                                    dr["Descricao"] = financeiro.strCustoVariavelDescricao[itemBD];
                                    dr["Valor"] = financeiro.strCustoVariavelValor[itemBD];
                                    dr["Credito"] = financeiro.strCustoVariavelCredito[itemBD];
                                    dsCustoVariavel.Tables[i].Rows.Add(dr);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Positional path: product i fills text boxes and table i, for as many
                    // products as there are stored counts.
                    for (int i = 0; i < financeiro.strCustoVariavelQuantItensProdutos.Length; i++)
                    {
                        ((TextBox)tabCVProdutosServ.Controls.Find("tbxPFCVAvista" + i.ToString(), true)[0]).Text = financeiro.strCustoVariavelAvista[i];
                        ((TextBox)tabCVProdutosServ.Controls.Find("tbxPFCV30dias" + i.ToString(), true)[0]).Text = financeiro.strCustoVariavel30dias[i];
                        ((TextBox)tabCVProdutosServ.Controls.Find("tbxPFCV60dias" + i.ToString(), true)[0]).Text = financeiro.strCustoVariavel60dias[i];
                        ((TextBox)tabCVProdutosServ.Controls.Find("tbxPFCV90dias" + i.ToString(), true)[0]).Text = financeiro.strCustoVariavel90dias[i];
                        ((TextBox)tabCVProdutosServ.Controls.Find("tbxPFCV120dias" + i.ToString(), true)[0]).Text = financeiro.strCustoVariavel120dias[i];

                        if (financeiro.strCustoVariavelDescontoAvista != null)
                            ((TextBox)tabCVProdutosServ.Controls.Find("tbxPFCVDescontoPagAvista" + i.ToString(), true)[0]).Text = financeiro.strCustoVariavelDescontoAvista[i];

                        // Cleared for the same reason as in the matched path: reloading must not
                        // append to old rows.
                        dsCustoVariavel.Tables[i].Clear();
                        // Reads this product's count of items from the shared cursor. Because
                        // products are visited in stored order, the cursor reaches the same start
                        // index that getInicioIndexItensProduto would compute.
                        for (int itemBD = 0; itemBD < Convert.ToInt16(financeiro.strCustoVariavelQuantItensProdutos[i]); itemBD++)
                        {
                            dr = dsCustoVariavel.Tables[i].NewRow();
                            dr["Descricao"] = financeiro.strCustoVariavelDescricao[itemCustoVariavel];
                            // Value and credit are converted to double with
                            // UTL.Formulas.ConvertToDouble before they are stored in the row.
                            dr["Valor"] = UTL.Formulas.ConvertToDouble(financeiro.strCustoVariavelValor[itemCustoVariavel]);
                            dr["Credito"] = UTL.Formulas.ConvertToDouble(financeiro.strCustoVariavelCredito[itemCustoVariavel]);
                            dsCustoVariavel.Tables[i].Rows.Add(dr);
                            // Advancing the cursor after each row is what carries the position
                            // from one product's slice to the next.
                            itemCustoVariavel++;
                        }
                    }
                }
            }
            
            // Totals are recalculated even when no variable-cost data was loaded, so the totals
            // always reflect the grids as they stand.
            calcularTotalGridPFCustoVariavel();
        }
        /// <summary>
        /// Hands the implementation plan to its user control, which does its own loading.
        /// </summary>
        private void loadImplementacao(GARNERO.Implementacao implementacao)
        {
            UcPlanoImplementacao.set(implementacao);
        }
        /// <summary>
        /// Hands the risk plan to its user control, which does its own loading.
        /// </summary>
        private void loadRiscos(GARNERO.PlanoRiscoGARNERO risco)
        {
            UcPlanoRisco.set(risco);
        }
        /// <summary>
        /// Copies the premise, probability and scenario-conjecture strings into their text boxes,
        /// then loads the sales-evolution table and its note.
        /// </summary>
        private void loadParametros(GARNERO.Parametros parametros)
        {
            tbxParametroTaxaAtratividade.Text = parametros.strPremissasTaxaAtratividade;

            // Observation fields are assigned only when non-null, after passing through
            // UTL.Formulas.FormataQuebraLinha. A null observation leaves the text box's previous
            // text in place. The plain value fields are assigned even when null.
            if (parametros.strPremissasTaxaAtratividadeObs != null)
            {
                tbxParametroTaxaAtratividadeObs.Text = UTL.Formulas.FormataQuebraLinha(parametros.strPremissasTaxaAtratividadeObs);
            }

            tbxParametroInadimplenciaEstimada.Text = parametros.strPremissasInadimplenciaEstimada;

            if (parametros.strPremissasInadimplenciaEstimadaObs != null)
            {
                tbxParametroInadimplenciaEstimadaObs.Text = UTL.Formulas.FormataQuebraLinha(parametros.strPremissasInadimplenciaEstimadaObs);
            }

            tbxParametroProbabilidadeProvavel.Text = parametros.strPremissasProbabilidadeProvavel;
            tbxParametroProbabilidadePessimista.Text = parametros.strPremissasProbabilidadePessimista;
            tbxParametroProbabilidadeOtimista.Text = parametros.strPremissasProbabilidadeOtimista;

            if (parametros.strPremissasProbabilidadeObs != null)
            {
                tbxParametroProbabilidadeObs.Text = UTL.Formulas.FormataQuebraLinha(parametros.strPremissasProbabilidadeObs);
            }

            tbxParametroCCCustoFixoPessimista.Text = parametros.strConjecturaCenarioCustoFixoPessimista;
            tbxParametroCCCustoFixoOtimista.Text = parametros.strConjecturaCenarioCustoFixoOtimista;
            tbxParametroCCInadimplenciaPessimista.Text = parametros.strConjecturaCenarioInadimplenciaPessimista;
            tbxParametroCCInadimplenciaOtimista.Text = parametros.strConjecturaCenarioInadimplenciaOtimista;
            tbxParametroCCCustoVariavelOtimista.Text = parametros.strConjecturaCenarioCustoVariavelOtimista;
            tbxParametroCCCustoVariavelPessimista.Text = parametros.strConjecturaCenarioCustoVariavelPessimista;
            tbxParametroCCPrecoVendaOtimista.Text = parametros.strConjecturaCenarioPrecoVendasOtimista;
            tbxParametroCCPrecoVendaPessimista.Text = parametros.strConjecturaCenarioPrecoVendasPessimista;
            tbxParametroCCVolumeVendaOtimista.Text = parametros.strConjecturaCenarioVolumeVendasOtimista;
            tbxParametroCCVolumeVendaPessimista.Text = parametros.strConjecturaCenarioVolumeVendasPessimista;

            if (parametros.strConjecturaCenarioObs != null)
            {
                tbxParametroCCObs.Text = UTL.Formulas.FormataQuebraLinha(parametros.strConjecturaCenarioObs);
            }

            // The per-product evolution rows load before the evolution note, the last item this
            // method fills.
            loadEvolucaoVendas(parametros);
            if (parametros.strEvolucaoVendaObs != null)
            {
                tbxEvolucaoVendasObs.Text = UTL.Formulas.FormataQuebraLinha(parametros.strEvolucaoVendaObs);
            }
        }
        /// <summary>
        /// Loads each product's year 2 to year 5 sales-evolution values into dtEvolucaoVendas. It
        /// uses the same name-matching or positional choice as the billing tables, gated only on
        /// the year-2 array.
        /// </summary>
        private void loadEvolucaoVendas(GARNERO.Parametros parametros)
        {
            if (parametros.strEvolucaoVendaAno2 != null && parametros.strEvolucaoVendaAno2.Length > 0)
            {
                if (produtoServicoAnterior != null && produtoServicoAnterior.Length > 0)
                {
                    for (int i = 0; i < configuracao.strProdutosServiços.Length; i++)
                    {
                        for (int d = 0; d < produtoServicoAnterior.Length; d++)
                        {
                            // The columns are named "Ano 2" through "Ano 5", with spaces. Products
                            // missing from the previous list keep their existing row values.
                            if (configuracao.strProdutosServiços[i] == produtoServicoAnterior[d])
                            {
                                dsParametros.Tables["dtEvolucaoVendas"].Rows[i]["Ano 2"] = parametros.strEvolucaoVendaAno2[d];
                                dsParametros.Tables["dtEvolucaoVendas"].Rows[i]["Ano 3"] = parametros.strEvolucaoVendaAno3[d];
                                dsParametros.Tables["dtEvolucaoVendas"].Rows[i]["Ano 4"] = parametros.strEvolucaoVendaAno4[d];
                                dsParametros.Tables["dtEvolucaoVendas"].Rows[i]["Ano 5"] = parametros.strEvolucaoVendaAno5[d];
                            }
                        }
                    }
                }
                else
                {
                    // Positional path: dtEvolucaoVendas needs at least as many rows as the year-2
                    // array has elements, and the year 3 to 5 arrays must be at least as long.
                    for (int i = 0; i < parametros.strEvolucaoVendaAno2.Length; i++)
                    {
                        dsParametros.Tables["dtEvolucaoVendas"].Rows[i]["Ano 2"] = parametros.strEvolucaoVendaAno2[i];
                        dsParametros.Tables["dtEvolucaoVendas"].Rows[i]["Ano 3"] = parametros.strEvolucaoVendaAno3[i];
                        dsParametros.Tables["dtEvolucaoVendas"].Rows[i]["Ano 4"] = parametros.strEvolucaoVendaAno4[i];
                        dsParametros.Tables["dtEvolucaoVendas"].Rows[i]["Ano 5"] = parametros.strEvolucaoVendaAno5[i];
                    }
                }
            }
        }
        /// <summary>
        /// Export to Word through ExpWord.criarDoc; it differs from menuItem4_Click only in calling
        /// criarDocB there.
        /// </summary>
        private void menuItem2_Click(object sender, System.EventArgs e)
        {
            // antesSalvar runs first, and the dialog opens only when verificarAntesExportar
            // returns true.
            antesSalvar();

            if (verificarAntesExportar())
            {
                // With AddExtension set, a name typed without an extension gets the filter's .doc
                // appended.
                exportWordDialog.AddExtension = true;
                exportWordDialog.Filter = "Documento do Word (*.doc)|*.doc";

                if (exportWordDialog.ShowDialog() == DialogResult.OK)
                {
                    // An empty file name is ignored even after OK.
                    if (exportWordDialog.FileName.Length > 0)
                    {
                        // ExpWord receives the whole form, from which it builds the document at
                        // the chosen path.
                        PN.RN.ExpWord oExpWord = new PN.RN.ExpWord(this);
                        oExpWord.criarDoc(exportWordDialog.FileName);
                    }
                }
            }
        }
        /// <summary>
        /// Reports whether any sales quantity greater than zero is entered in the series selected
        /// by the radio buttons. The uniform series is checked when rdbSerieUniforme is on;
        /// otherwise all twelve monthly columns of the non-uniform series are checked.
        /// </summary>
        private bool quantidadeVendaProdutoInformada()
        {
            if (rdbSerieUniforme.Checked == true)
            {
                // An empty table skips the loop and falls through to false.
                if (dsPFEstimativaFaturamento.Tables["tdSerieUniforme"].Rows.Count > 0)
                {
                    for (int i = 0; i < dsPFEstimativaFaturamento.Tables["tdSerieUniforme"].Rows.Count; i++)
                    {
                        // It returns on the first positive row, so later rows are not read.
                        if (UTL.Formulas.TOdouble(dsPFEstimativaFaturamento.Tables["tdSerieUniforme"].Rows[i]["dcQtdUniforme"].ToString()) > 0)
                        {
                            return true;
                        }
                    }
                }
            }
            else
            {
                // The non-uniform series is checked whenever the uniform radio button is not
                // checked.
                if (dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Rows.Count > 0)
                {
                    for (int i = 0; i < dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Rows.Count; i++)
                    {
                        // Each month is tested in turn. Example: row 0 all zeros and row 1 with
                        // dcMes3 = "5" returns true at row 1, month 3.
                        if (UTL.Formulas.TOdouble(dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Rows[i]["dcMes1"].ToString()) > 0) return true;
                        if (UTL.Formulas.TOdouble(dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Rows[i]["dcMes2"].ToString()) > 0) return true;
                        if (UTL.Formulas.TOdouble(dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Rows[i]["dcMes3"].ToString()) > 0) return true;
                        if (UTL.Formulas.TOdouble(dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Rows[i]["dcMes4"].ToString()) > 0) return true;
                        if (UTL.Formulas.TOdouble(dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Rows[i]["dcMes5"].ToString()) > 0) return true;
                        if (UTL.Formulas.TOdouble(dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Rows[i]["dcMes6"].ToString()) > 0) return true;
                        if (UTL.Formulas.TOdouble(dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Rows[i]["dcMes7"].ToString()) > 0) return true;
                        if (UTL.Formulas.TOdouble(dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Rows[i]["dcMes8"].ToString()) > 0) return true;
                        if (UTL.Formulas.TOdouble(dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Rows[i]["dcMes9"].ToString()) > 0) return true;
                        if (UTL.Formulas.TOdouble(dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Rows[i]["dcMes10"].ToString()) > 0) return true;
                        if (UTL.Formulas.TOdouble(dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Rows[i]["dcMes11"].ToString()) > 0) return true;
                        if (UTL.Formulas.TOdouble(dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Rows[i]["dcMes12"].ToString()) > 0) return true;
                    }
                }
            }
            // Reached only when every checked cell converts to zero or less.
            return false;
        }
        /// <summary>
        /// Same export sequence as menuItem2_Click, but it produces the document through criarDocB.
        /// </summary>
        private void menuItem4_Click(object sender, System.EventArgs e)
        {
            // antesSalvar runs first, and the dialog opens only when verificarAntesExportar
            // returns true.
            antesSalvar();

            if (verificarAntesExportar())
            {
                exportWordDialog.AddExtension = true;
                exportWordDialog.Filter = "Documento do Word (*.doc)|*.doc";

                if (exportWordDialog.ShowDialog() == DialogResult.OK)
                {
                    // An empty file name is ignored even after OK.
                    if (exportWordDialog.FileName.Length > 0)
                    {
                        PN.RN.ExpWord oExpWord = new PN.RN.ExpWord(this);
                        oExpWord.criarDocB(exportWordDialog.FileName);
                    }
                }
            }
        }
        /// <summary>
        /// Each activity-sector radio button routes to the same check. CheckedChanged fires for the
        /// button being unchecked as well as the one being checked, so the check runs twice per
        /// switch, with the same outcome.
        /// </summary>
        private void rdbSaIndustrial_CheckedChanged(object sender, System.EventArgs e)
        {
            verificarRadioBtnSetorAtividade();
        }
        private void rdbSaComercial_CheckedChanged(object sender, System.EventArgs e)
        {
            verificarRadioBtnSetorAtividade();
        }
        private void rdbSaAgropecuario_CheckedChanged(object sender, System.EventArgs e)
        {
            verificarRadioBtnSetorAtividade();
        }
        private void rdbSaServicos_CheckedChanged(object sender, System.EventArgs e)
        {
            verificarRadioBtnSetorAtividade();
        }
        private void rdbSaIndCom_CheckedChanged(object sender, System.EventArgs e)
        {
            verificarRadioBtnSetorAtividade();
        }
        private void rdbSaOutra_CheckedChanged(object sender, System.EventArgs e)
        {
            verificarRadioBtnSetorAtividade();
        }
        /// <summary>
        /// The free-text "other sector" box is enabled only while rdbSaOutra is checked. Selecting
        /// any other sector disables it and clears its text, so a stale value is not kept alongside
        /// a standard choice.
        /// </summary>
        private void verificarRadioBtnSetorAtividade()
        {
            if (rdbSaOutra.Checked)
            {
                tbxSaOutra.Enabled = true;
            }
            else
            {
                tbxSaOutra.Enabled = false;
                tbxSaOutra.Text = "";
            }
        }
        /// <summary>
        /// Each legal-constitution radio button, including rdbMEI, routes to
        /// verificarRadioBtnConstJuridica, so the state of that group is decided in one place.
        /// </summary>
        private void rdbCjEmpresario_CheckedChanged(object sender, System.EventArgs e)
        {
            verificarRadioBtnConstJuridica();
        }
        private void rdbCjSociedadeEmpresaria_CheckedChanged(object sender, System.EventArgs e)
        {
            verificarRadioBtnConstJuridica();
        }
        private void rdbCjSociedadeSimples_CheckedChanged(object sender, System.EventArgs e)
        {
            verificarRadioBtnConstJuridica();
        }
        private void rdbMEI_CheckedChanged(object sender, System.EventArgs e)
        {
            verificarRadioBtnConstJuridica();
        }
        private void rdbCjOutra_CheckedChanged(object sender, System.EventArgs e)
        {
            verificarRadioBtnConstJuridica();
        }
    }
}
