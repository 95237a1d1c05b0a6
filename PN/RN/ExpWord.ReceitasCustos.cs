/*
 * Projects the revenue, variable cost, billing tax and sales expense lines of a report covering a
 * first year and years 2 to 5. First-year methods work on months mes 3 to 14, which they read as
 * quantity months 1 to 12. Alongside their return value they add per-product totals into fields of
 * the partial class. The year methods (ano 16 to 19) then scale those totals by the per-product
 * sales evolution percentages in global.parametros. Term amounts move forward by their 30 to 120
 * day terms, and whatever falls past the first year is kept as a gap added to year 2, so that part
 * lags one year in each later projection. The first-year methods must therefore run for the whole
 * year before any year method, and since nothing here clears the totals, a repeated run adds to
 * them again. Costs, taxes and expenses come back negated; revenues stay positive.
 */
using Microsoft.Office.Interop.Word;
using System;
using System.Windows.Forms;
using UTL;

namespace PN.RN
{
    public partial class ExpWord
    {
        /// <summary>
        /// Projects the cash variable cost for a year from the per-product first-year totals in
        /// totalProdutosAno1Avista, scaling each total by that product's evolution percentage for
        /// the chosen year. The caller passes the year offset by 14, so 16 maps to year 2 and 19 to
        /// year 5; any other value leaves the sum at 0. Example: a first-year total of 5000 with a
        /// year-3 evolution of 110 adds 5000 * 110 / 100 = 5500.
        /// </summary>
        private String getValorCustoVariavelAvistaAno(int ano)
        {
            //diminui p valor referente aos anos
            ano = ano - 14;
            Double custoVariavelAvistaAno = 0;
            // The loop runs over the per-product totals array, so each evolution array must hold
            // at least as many entries as there are products.
            for (int ct = 0; ct < totalProdutosAno1Avista.Length; ct++)
            {
                if (ano == 2)
                {
                    custoVariavelAvistaAno = custoVariavelAvistaAno + ((totalProdutosAno1Avista[ct] * Formulas.TOdouble(global.parametros.strEvolucaoVendaAno2[ct])) / 100);
                }
                else if (ano == 3)
                {
                    custoVariavelAvistaAno = custoVariavelAvistaAno + ((totalProdutosAno1Avista[ct] * Formulas.TOdouble(global.parametros.strEvolucaoVendaAno3[ct])) / 100);
                }
                else if (ano == 4)
                {
                    custoVariavelAvistaAno = custoVariavelAvistaAno + ((totalProdutosAno1Avista[ct] * Formulas.TOdouble(global.parametros.strEvolucaoVendaAno4[ct])) / 100);
                }
                else if (ano == 5)
                {
                    custoVariavelAvistaAno = custoVariavelAvistaAno + ((totalProdutosAno1Avista[ct] * Formulas.TOdouble(global.parametros.strEvolucaoVendaAno5[ct])) / 100);
                }
            }

            // Negated so the cost shows as an outflow; the tax and expense year methods below
            // follow the same sign rule, while the revenue year methods return positive sums.
            return Formulas.formatarNumero(custoVariavelAvistaAno * (-1));
        }

        /// <summary>
        /// Recomputes a full year of variable cost from quantities instead of stored totals: for
        /// each month 3 to 14 and each product, the unit cost times the month's quantity times the
        /// product's evolution percentage / 100. The unit cost is the sum of the product's item
        /// costs. strCustoVariavelValor is one flat list in which each product takes
        /// strCustoVariavelQuantItensProdutos[product] consecutive entries, so cont1 walks the list
        /// product by product.
        /// </summary>
        private Double getvalorCustoVariavelAnoEvolucaoVendas(String[] evolucaoVendas)
        {
            int cont1 = 0;
            double custoMedioUnitario = 0, totalAno = 0, totalAnoAVista = 0;
            // mes - 2 turns the first-year columns 3 to 14 into the quantity months 1 to 12 that
            // getQuantidadeProduto reads.
            for (int mes = 3; mes <= 14; mes++)
            {
                for (int ct1 = 0; ct1 < numProdutosServicos; ct1++)
                {
                    for (int ct = 0; ct < Convert.ToInt16(global.financeiro.strCustoVariavelQuantItensProdutos[ct1]); ct++)
                    {
                        // Example: if product 0 has 2 items costing 3 and 5, its unit cost is 8
                        // and product 1 starts at the third entry. With quantity 10 and evolution
                        // 110, the month adds 8 * 10 * 110 / 100 = 88.
                        custoMedioUnitario = custoMedioUnitario + (Convert.ToDouble(global.financeiro.strCustoVariavelValor[cont1]));
                        // Assigning the pre-incremented value still advances cont1 by exactly one
                        // per item.
                        cont1 = ++cont1;
                    }
                    totalAnoAVista = totalAnoAVista + ((custoMedioUnitario * Formulas.TOdouble(getQuantidadeProduto(ct1, mes - 2))) * Formulas.TOdouble(evolucaoVendas[ct1])) / 100;
                    // Reset per product so the next product's item costs are not added onto this
                    // one's unit cost.
                    custoMedioUnitario = 0;
                }
                totalAno = totalAno + totalAnoAVista;
                totalAnoAVista = 0;
                // The item walk starts again with product 0 in the next month, so the flat index
                // must go back to the start.
                cont1 = 0;
            }
            return totalAno;
        }

        /// <summary>
        /// Chooses the evolution array for the year (16 to 19 give years 2 to 5; other values give
        /// 0) and recomputes that year from quantities and item costs.
        /// getValorCustoVariavelAvistaAno, by contrast, scales stored first-year cash totals.
        /// </summary>
        private String getValorCustoVariavelAno(int ano)
        {
            //diminui p valor referente aos anos
            ano = ano - 14;
            Double custoVariavelAvistaAno = 0;
            if (ano == 2)
                custoVariavelAvistaAno = getvalorCustoVariavelAnoEvolucaoVendas(global.parametros.strEvolucaoVendaAno2);
            else if (ano == 3)
                custoVariavelAvistaAno = getvalorCustoVariavelAnoEvolucaoVendas(global.parametros.strEvolucaoVendaAno3);
            else if (ano == 4)
                custoVariavelAvistaAno = getvalorCustoVariavelAnoEvolucaoVendas(global.parametros.strEvolucaoVendaAno4);
            else if (ano == 5)
                custoVariavelAvistaAno = getvalorCustoVariavelAnoEvolucaoVendas(global.parametros.strEvolucaoVendaAno5);

            return Formulas.formatarNumero(custoVariavelAvistaAno * (-1));
        }

        /// <summary>
        /// Term variable cost for a year, built from two per-product sums that
        /// getvalorCustoVariavelAprazoMes fills and that must already be complete: payments that
        /// fell within the first year, and gap payments that fell past it.
        /// </summary>
        private String getValorCustoVariavelAprazoAno(int ano)
        {
            //diminui p valor referente aos anos
            ano = ano - 14;
            Double custoVariavelAprazoAno = 0;
            // First-year in-year payments are scaled by the chosen year's own evolution, exactly
            // as the cash version does.
            for (int ct = 0; ct < totalProdutosAno1Aprazo.Length; ct++)
            {
                if (ano == 2)
                {
                    custoVariavelAprazoAno = custoVariavelAprazoAno + ((totalProdutosAno1Aprazo[ct] * Formulas.TOdouble(global.parametros.strEvolucaoVendaAno2[ct])) / 100);
                }
                else if (ano == 3)
                {
                    custoVariavelAprazoAno = custoVariavelAprazoAno + ((totalProdutosAno1Aprazo[ct] * Formulas.TOdouble(global.parametros.strEvolucaoVendaAno3[ct])) / 100);
                }
                else if (ano == 4)
                {
                    custoVariavelAprazoAno = custoVariavelAprazoAno + ((totalProdutosAno1Aprazo[ct] * Formulas.TOdouble(global.parametros.strEvolucaoVendaAno4[ct])) / 100);
                }
                else if (ano == 5)
                {
                    custoVariavelAprazoAno = custoVariavelAprazoAno + ((totalProdutosAno1Aprazo[ct] * Formulas.TOdouble(global.parametros.strEvolucaoVendaAno5[ct])) / 100);
                }
            }

            //se é o primeiro ano, os gaps da no ano 2
            for (int ct = 0; ct < totalGapAnoProduto.Length; ct++)
            {
                // The gap part lags one year. Year 2 adds it unscaled, since it is first-year cost
                // paid after the year ends, and year n adds it at the evolution of year n-1.
                // Example: a gap of 300 with a year-3 evolution of 110 adds 330 to year 4.
                if (ano == 2)
                {
                    custoVariavelAprazoAno = custoVariavelAprazoAno + totalGapAnoProduto[ct];
                }
                else if (ano == 3)
                {
                    custoVariavelAprazoAno = custoVariavelAprazoAno + ((totalGapAnoProduto[ct] * Formulas.TOdouble(global.parametros.strEvolucaoVendaAno2[ct])) / 100);
                }
                else if (ano == 4)
                {
                    custoVariavelAprazoAno = custoVariavelAprazoAno + ((totalGapAnoProduto[ct] * Formulas.TOdouble(global.parametros.strEvolucaoVendaAno3[ct])) / 100);
                }
                else if (ano == 5)
                {
                    custoVariavelAprazoAno = custoVariavelAprazoAno + ((totalGapAnoProduto[ct] * Formulas.TOdouble(global.parametros.strEvolucaoVendaAno4[ct])) / 100);
                }
            }

            return Formulas.formatarNumero(custoVariavelAprazoAno * (-1));
        }

        /// <summary>
        /// Spreads each first-year month's term variable cost over the months it is paid, using
        /// each product's shares for 30, 60, 90 and 120 days, and returns the total per payment
        /// slot. At the same time it adds each product's amounts to totalProdutosAno1Aprazo, or to
        /// totalGapAnoProduto when the payment lands in slot 12. getValorCustoVariavelAprazoAno
        /// reads both sums.
        /// </summary>
        private Double[] getvalorCustoVariavelAprazoMes()
        {
            // Sixteen slots are allocated, but for these terms IndexVetCV yields only 1 to 12, so
            // slot 0 and slots 13 to 15 stay 0.
            Double[] valorCV_Aprazo_Mes = new Double[16];

            for (int mes = 3; mes < 15; mes++)
            {
                // Declared inside the month loop so the walk over the flat item-cost list restarts
                // with product 0 each month.
                int cont = 0;
                double custoMedioUnitario = 0;
                for (int ct1 = 0; ct1 < numProdutosServicos; ct1++)
                {
                    for (int ct = 0; ct < Convert.ToInt16(global.financeiro.strCustoVariavelQuantItensProdutos[ct1]); ct++)
                    {
                        custoMedioUnitario = custoMedioUnitario + (Convert.ToDouble(global.financeiro.strCustoVariavelValor[cont]));
                        cont = ++cont;
                    }
                    // Each term share is a percentage of the month's cost, hence the / 100, and
                    // the four shares land 1 to 4 slots later. Example: mes 5 with a 60-day share
                    // of 40, unit cost 8 and quantity 10 adds 8 * 10 * 40 / 100 = 32 to slot 5 - 3
                    // + 2 = 4.
                    valorCV_Aprazo_Mes[IndexVetCV(mes, 30)] = valorCV_Aprazo_Mes[IndexVetCV(mes, 30)]
                                                            + ((custoMedioUnitario
                                                            * Formulas.TOdouble(getQuantidadeProduto(ct1, mes - 2))
                                                            * Formulas.TOdouble(global.financeiro.strCustoVariavel30dias[ct1])) / 100);

                    valorCV_Aprazo_Mes[IndexVetCV(mes, 60)] = valorCV_Aprazo_Mes[IndexVetCV(mes, 60)]
                                                            + ((custoMedioUnitario
                                                            * Formulas.TOdouble(getQuantidadeProduto(ct1, mes - 2))
                                                            * Formulas.TOdouble(global.financeiro.strCustoVariavel60dias[ct1])) / 100);

                    valorCV_Aprazo_Mes[IndexVetCV(mes, 90)] = valorCV_Aprazo_Mes[IndexVetCV(mes, 90)]
                                                            + ((custoMedioUnitario
                                                            * Formulas.TOdouble(getQuantidadeProduto(ct1, mes - 2))
                                                            * Formulas.TOdouble(global.financeiro.strCustoVariavel90dias[ct1])) / 100);

                    valorCV_Aprazo_Mes[IndexVetCV(mes, 120)] = valorCV_Aprazo_Mes[IndexVetCV(mes, 120)]
                                                            + ((custoMedioUnitario
                                                            * Formulas.TOdouble(getQuantidadeProduto(ct1, mes - 2))
                                                            * Formulas.TOdouble(global.financeiro.strCustoVariavel120dias[ct1])) / 100);

                    // The slot decides whether a payment counts within the first year. Slot 12
                    // collects every payment whose slot would be 12 or more, and those go to the
                    // gap sum. Example: mes 12 at 120 days gives 9 + 4 = 13, capped to 12, so it
                    // counts as gap.
                    if (IndexVetCV(mes, 30) == 12)
                    {
                        totalGapAnoProduto[ct1] = totalGapAnoProduto[ct1]
                                                + ((custoMedioUnitario
                                                * Formulas.TOdouble(getQuantidadeProduto(ct1, mes - 2))
                                                * Formulas.TOdouble(global.financeiro.strCustoVariavel30dias[ct1])) / 100);
                    }
                    else
                    {
                        totalProdutosAno1Aprazo[ct1] = totalProdutosAno1Aprazo[ct1]
                                                    + ((custoMedioUnitario
                                                    * Formulas.TOdouble(getQuantidadeProduto(ct1, mes - 2))
                                                    * Formulas.TOdouble(global.financeiro.strCustoVariavel30dias[ct1])) / 100);
                    }
                    if (IndexVetCV(mes, 60) == 12)
                    {
                        totalGapAnoProduto[ct1] = totalGapAnoProduto[ct1]
                                                + ((custoMedioUnitario
                                                * Formulas.TOdouble(getQuantidadeProduto(ct1, mes - 2))
                                                * Formulas.TOdouble(global.financeiro.strCustoVariavel60dias[ct1])) / 100);
                    }
                    else
                    {
                        totalProdutosAno1Aprazo[ct1] = totalProdutosAno1Aprazo[ct1]
                                                    + ((custoMedioUnitario
                                                    * Formulas.TOdouble(getQuantidadeProduto(ct1, mes - 2))
                                                    * Formulas.TOdouble(global.financeiro.strCustoVariavel60dias[ct1])) / 100);
                    }
                    if (IndexVetCV(mes, 90) == 12)
                    {
                        totalGapAnoProduto[ct1] = totalGapAnoProduto[ct1]
                                                + ((custoMedioUnitario
                                                * Formulas.TOdouble(getQuantidadeProduto(ct1, mes - 2))
                                                * Formulas.TOdouble(global.financeiro.strCustoVariavel90dias[ct1])) / 100);
                    }
                    else
                    {
                        totalProdutosAno1Aprazo[ct1] = totalProdutosAno1Aprazo[ct1]
                                                    + ((custoMedioUnitario
                                                    * Formulas.TOdouble(getQuantidadeProduto(ct1, mes - 2))
                                                    * Formulas.TOdouble(global.financeiro.strCustoVariavel90dias[ct1])) / 100);
                    }
                    if (IndexVetCV(mes, 120) == 12)
                    {
                        totalGapAnoProduto[ct1] = totalGapAnoProduto[ct1]
                                                + ((custoMedioUnitario
                                                * Formulas.TOdouble(getQuantidadeProduto(ct1, mes - 2))
                                                * Formulas.TOdouble(global.financeiro.strCustoVariavel120dias[ct1])) / 100);
                    }
                    else
                    {
                        totalProdutosAno1Aprazo[ct1] = totalProdutosAno1Aprazo[ct1]
                                                    + ((custoMedioUnitario
                                                    * Formulas.TOdouble(getQuantidadeProduto(ct1, mes - 2))
                                                    * Formulas.TOdouble(global.financeiro.strCustoVariavel120dias[ct1])) / 100);
                    }

                    // Reset before the next product so its unit cost is built from its own items
                    // only.
                    custoMedioUnitario = 0;
                }
            }


            return valorCV_Aprazo_Mes;
        }

        /// <summary>
        /// Maps a sale month mes (3 to 14) and a term in days to the slot where the payment is
        /// recorded: mes - 3 + prazo / 30, using integer division. Example: mes 3 at 30 days gives
        /// slot 1, and mes 14 at 30 days gives slot 12. A term under 30 days adds nothing, since 29
        /// / 30 is 0.
        /// </summary>
        private Int32 IndexVetCV(Int32 mes, Int32 prazo)
        {
            int index = 0;

            prazo = prazo / 30;
            index = mes - 3 + prazo;
            if (index > 11)//se passar de 11 jogo o valor pro indice 12
            {
                // Everything from 12 up collapses into this one slot, which the term methods treat
                // as the single bucket for amounts past the first year.
                index = 12;
            }
            return index;
        }

        /// <summary>
        /// Returns the Formulas.somar sum of rows 4 and 5 in the given column of table; the "0,00"
        /// start value is always replaced.
        /// </summary>
        private String totalReceitaVendasMes(String[,] table, int coluna)
        {
            String resultado = "0,00";
            //coluna é o mes
            // soma o caixa avista mais o caixa aprazo
            resultado = Formulas.somar(table[4, coluna], table[5, coluna]);
            return resultado;
        }

        /// <summary>
        /// Sums rows 3 and 4 of the year column, whereas totalReceitaVendasMes reads rows 4 and 5,
        /// so the two are not interchangeable for the same table.
        /// </summary>
        private String totalReceitaVendasAno(String[,] table, int coluna)
        {
            String resultado = "0,00";
            //coluna=ano
            resultado = Formulas.somar(table[3, coluna], table[4, coluna]);
            return resultado;
        }

        /// <summary>
        /// Billing taxes for one first-year month, summed over products. Each product's revenue is
        /// taxed at its non-PIS/COFINS rate and at its PIS/COFINS rate. Under Lucro Real, the
        /// PIS/COFINS base is first reduced by the product's share of that month's deduction. The
        /// method also stores per-product figures that getTributoFaturamentoAno needs, so it must
        /// run for every month 3 to 14 before that method is called.
        /// </summary>
        private String getValorReceitasVendasMesImpostoFaturamento(int mes)
        {
            double resultado = 0;
            double result = 0;
            double preco = 0;
            double aliquotaSemPIS_COFINS = 0;
            double aliquotaComPIS_COFINS = 0;
            double redutorBaseCalculoPIS_COFINS = 0;

            for (int ct1 = 0; ct1 < numProdutosServicos; ct1++)
            {
                // preco holds the product's revenue for the month (price times quantity), not a
                // unit price.
                preco = Convert.ToDouble(getPreco(ct1)) * Formulas.TOdouble(getQuantidadeProduto(ct1, mes - 2));
                aliquotaSemPIS_COFINS = Formulas.TOdouble(getImpostoFaturamentoProdutoSemPIS_COFINS(ct1));
                aliquotaComPIS_COFINS = Formulas.TOdouble(getImpostoFaturamentoProdutoComPIS_COFINS(ct1));
                redutorBaseCalculoPIS_COFINS = 0;
                result = preco * aliquotaSemPIS_COFINS;
                
                // Example: revenue 1000, a non-PIS/COFINS rate of 0.05, a PIS/COFINS rate of
                // 0.0925 and a reducer of 250 give 50 + 750 * 0.0925 = 119.375 under Lucro Real,
                // or 50 + 92.5 = 142.5 otherwise.
                if (principal.rdbRtLucroReal.Checked)
                {
                    redutorBaseCalculoPIS_COFINS = getRedutorBaseCalculoPIS_COFINS((mes - 3), Formulas.TOdouble(getQuantidadeProduto(ct1, mes - 2)));                   
                    result = result + ((preco - redutorBaseCalculoPIS_COFINS) * aliquotaComPIS_COFINS);
                }
                else
                {
                    result = result + (preco * aliquotaComPIS_COFINS);
                }
                resultado = resultado + result;
                // Months 3 to 13, the first eleven, keep raw revenue and credits so each later
                // year can rescale them. Any other month, which includes 14, stores its already
                // computed taxes and credit in the month-12 sums, which getTributoFaturamentoAno
                // carries forward one year.
                if (mes >= 3 && mes < 14)
                {
                    totalProdutosTributosFaturamentoMes1_11[ct1] = totalProdutosTributosFaturamentoMes1_11[ct1] + preco;
                    // Credits use mes - 1 here, while quantities use mes - 2: the credit counts
                    // its months from 2, so both read the same month.
                    totalProdutosCRE_Q_Mes1_11[ct1] = totalProdutosCRE_Q_Mes1_11[ct1] + getvalorCustoVariavelCreditoTributosMes((mes - 1), ct1);
                }
                else
                {
                    totalProdutosPV_Q_TRI1_Mes12[ct1] = totalProdutosPV_Q_TRI1_Mes12[ct1] + (preco * aliquotaSemPIS_COFINS);
                    totalProdutosPV_Q_Deducao_TRI2_Mes12[ct1] = totalProdutosPV_Q_Deducao_TRI2_Mes12[ct1] + ((preco - redutorBaseCalculoPIS_COFINS) * aliquotaComPIS_COFINS);
                    totalProdutosCRE_Q_Mes12[ct1] = totalProdutosCRE_Q_Mes12[ct1] + getvalorCustoVariavelCreditoTributosMes((mes - 1), ct1);
                }
                result = 0;
            }

            // The monthly tax is returned positive; only the year version below negates it.
            return Formulas.formatarNumero(resultado);
        }

        /// <summary>
        /// Billing tax projection for a year (16 to 19 give years 2 to 5). For each product, year n
        /// takes the first eleven months' revenue scaled by year n's evolution, taxed as in the
        /// monthly method, less the eleven-month credits scaled the same way. To that it adds the
        /// month-12 taxes minus the month-12 credit: unscaled in year 2, and at year n-1's
        /// evolution afterwards.
        /// </summary>
        private String getTributoFaturamentoAno(int ano)
        {
            ano = ano - 14;
            Double resultado = 0;
            Double preco = 0;
            Double aliquotaSemPIS_COFINS = 0;
            Double aliquotaComPIS_COFINS = 0;
            Double redutorBaseCalculoPIS_COFINS = 0;

            Double vendasMes_x_aliquotaSPC;
            Double vendasMes_x_aliquotaCPC;
            Double vendasMes_x_CRE;

            Double valor_Q = 0;
            Double evolVenda;
            Double conta1 = 0, conta2 = 0;
            Double conta3 = 0;

            // Total revenue of the first eleven months over all products. Each product's share of
            // this total apportions the year's deduction.
            Double statReceitaTotalAno0 = 0;
            //soma as receitas com vendas de cada produto para calcular p percentual do VA das vendas no total
            for (int ct = 0; ct < totalProdutosTributosFaturamentoMes1_11.Length; ct++)
            {
                statReceitaTotalAno0 = statReceitaTotalAno0 + totalProdutosTributosFaturamentoMes1_11[ct];
            }
            // The deductions reduce the PIS/COFINS base only under Lucro Real, as in the months, and
            // only when year 1 has sales to share them by.
            bool deduzPIS_COFINS = principal.rdbRtLucroReal.Checked && statReceitaTotalAno0 != 0;


            // Evolution percentages become factors here (divided by 100 up front), unlike the
            // other year methods, which divide after multiplying.
            for (int ct = 0; ct < totalProdutosTributosFaturamentoMes1_11.Length; ct++)
            {
                evolVenda = Formulas.TOdouble(global.parametros.strEvolucaoVendaAno2[ct]) / 100;
                conta1 = Formulas.TOdouble(global.parametros.strEvolucaoVendaAno3[ct]) / 100;
                conta2 = Formulas.TOdouble(global.parametros.strEvolucaoVendaAno4[ct]) / 100;
                conta3 = Formulas.TOdouble(global.parametros.strEvolucaoVendaAno5[ct]) / 100;
                aliquotaSemPIS_COFINS = Formulas.TOdouble(getImpostoFaturamentoProdutoSemPIS_COFINS(ct));
                aliquotaComPIS_COFINS = Formulas.TOdouble(getImpostoFaturamentoProdutoComPIS_COFINS(ct));
                // Variaveis resposansaveis dos calculos de cada ano, mes por mes.

                if (ano == 2)
                {
                    preco = totalProdutosTributosFaturamentoMes1_11[ct];
                    vendasMes_x_aliquotaSPC = preco * evolVenda;
                    vendasMes_x_CRE = vendasMes_x_aliquotaSPC * aliquotaSemPIS_COFINS;

                    // Year n's deduction comes from strTributoFaturamentoDeducao[n + 10], that is
                    // indices 12 to 15 for years 2 to 5, and is split by the product's revenue
                    // share. Example: revenue 1000 of a total 2000, factor 1.2, deduction 100 and
                    // rates 0.05 and 0.0925 give 1200 * 0.05 + (1200 - 50) * 0.0925 = 166.375
                    // before credits.
                    redutorBaseCalculoPIS_COFINS = deduzPIS_COFINS ? Convert.ToDouble(global.financeiro.strTributoFaturamentoDeducao[12]) * (preco / statReceitaTotalAno0) : 0;
                    vendasMes_x_aliquotaCPC = (vendasMes_x_aliquotaSPC - redutorBaseCalculoPIS_COFINS) * aliquotaComPIS_COFINS;

                    valor_Q = vendasMes_x_CRE + vendasMes_x_aliquotaCPC;
                    Double cre = totalProdutosCRE_Q_Mes1_11[ct];
                    Double cre_q = totalProdutosCRE_Q_Mes1_11[ct] * evolVenda;
                    Double valor_q_cre = valor_Q - (totalProdutosCRE_Q_Mes1_11[ct] * evolVenda);
                    // Month 12 of the first year enters year 2 as stored: its two tax amounts less
                    // its credit, with no evolution factor.
                    Double valor_r = totalProdutosPV_Q_TRI1_Mes12[ct] + totalProdutosPV_Q_Deducao_TRI2_Mes12[ct] - totalProdutosCRE_Q_Mes12[ct];
                    Double valor_r_x = valor_q_cre + valor_r;
                    resultado = resultado + valor_r_x;
                }
                else if (ano == 3)
                {
                    preco = totalProdutosTributosFaturamentoMes1_11[ct];
                    vendasMes_x_aliquotaSPC = preco * conta1;
                    vendasMes_x_CRE = vendasMes_x_aliquotaSPC * aliquotaSemPIS_COFINS;

                    redutorBaseCalculoPIS_COFINS = deduzPIS_COFINS ? Convert.ToDouble(global.financeiro.strTributoFaturamentoDeducao[13]) * (preco / statReceitaTotalAno0) : 0;
                    vendasMes_x_aliquotaCPC = (vendasMes_x_aliquotaSPC - redutorBaseCalculoPIS_COFINS) * aliquotaComPIS_COFINS;

                    valor_Q = vendasMes_x_CRE + vendasMes_x_aliquotaCPC;

                    Double cre = totalProdutosCRE_Q_Mes1_11[ct];
                    Double cre_q = totalProdutosCRE_Q_Mes1_11[ct] * conta1;
                    Double valor_q_cre = valor_Q - (totalProdutosCRE_Q_Mes1_11[ct] * conta1);
                    // From year 3 on, the month-12 part is scaled by the previous year's factor
                    // (here year 2's), so it always lags the eleven-month part by one year.
                    Double valor_r = totalProdutosPV_Q_TRI1_Mes12[ct] * evolVenda + totalProdutosPV_Q_Deducao_TRI2_Mes12[ct] * evolVenda - totalProdutosCRE_Q_Mes12[ct] * evolVenda;
                    Double valor_r_x = valor_q_cre + valor_r;
                    resultado = resultado + valor_r_x;
                }
                else if (ano == 4)
                {
                    preco = totalProdutosTributosFaturamentoMes1_11[ct];
                    vendasMes_x_aliquotaSPC = preco * conta2;
                    vendasMes_x_CRE = vendasMes_x_aliquotaSPC * aliquotaSemPIS_COFINS;

                    redutorBaseCalculoPIS_COFINS = deduzPIS_COFINS ? Convert.ToDouble(global.financeiro.strTributoFaturamentoDeducao[14]) * (preco / statReceitaTotalAno0) : 0;
                    vendasMes_x_aliquotaCPC = (vendasMes_x_aliquotaSPC - redutorBaseCalculoPIS_COFINS) * aliquotaComPIS_COFINS;

                    valor_Q = vendasMes_x_CRE + vendasMes_x_aliquotaCPC;

                    Double cre = totalProdutosCRE_Q_Mes1_11[ct];
                    Double cre_q = totalProdutosCRE_Q_Mes1_11[ct] * conta2;
                    Double valor_q_cre = valor_Q - (totalProdutosCRE_Q_Mes1_11[ct] * conta2);
                    Double valor_r = totalProdutosPV_Q_TRI1_Mes12[ct] * conta1 + totalProdutosPV_Q_Deducao_TRI2_Mes12[ct] * conta1 - totalProdutosCRE_Q_Mes12[ct] * conta1;
                    Double valor_r_x = valor_q_cre + valor_r;
                    resultado = resultado + valor_r_x;
                }
                else if (ano == 5)
                {
                    preco = totalProdutosTributosFaturamentoMes1_11[ct];
                    vendasMes_x_aliquotaSPC = preco * conta3;
                    vendasMes_x_CRE = vendasMes_x_aliquotaSPC * aliquotaSemPIS_COFINS;

                    redutorBaseCalculoPIS_COFINS = deduzPIS_COFINS ? Convert.ToDouble(global.financeiro.strTributoFaturamentoDeducao[15]) * (preco / statReceitaTotalAno0) : 0;
                    vendasMes_x_aliquotaCPC = (vendasMes_x_aliquotaSPC - redutorBaseCalculoPIS_COFINS) * aliquotaComPIS_COFINS;

                    valor_Q = vendasMes_x_CRE + vendasMes_x_aliquotaCPC;

                    Double cre = totalProdutosCRE_Q_Mes1_11[ct];
                    Double cre_q = totalProdutosCRE_Q_Mes1_11[ct] * conta3;
                    Double valor_q_cre = valor_Q - (totalProdutosCRE_Q_Mes1_11[ct] * conta3);
                    Double valor_r = totalProdutosPV_Q_TRI1_Mes12[ct] * conta2 + totalProdutosPV_Q_Deducao_TRI2_Mes12[ct] * conta2 - totalProdutosCRE_Q_Mes12[ct] * conta2;
                    Double valor_r_x = valor_q_cre + valor_r;
                    resultado = resultado + valor_r_x;
                }
            }
            return Formulas.formatarNumero(resultado * (-1));
        }

        /*
        Abate a DeducaoTributos do Legal vindo da tela financeira (coluna de despesas) do mes/12, premultiplicada pala aliquota do PIS-COFINS pela proporção da receita do produto do
        mes x que foi lançado sobre a receita total desse mes, multiplicado pela quantidade de produtos ja que a despesa vai ser somada na receita total dos produtos*
        *de deducoes legais com nota emitida ou nao.
        */
        private Double getRedutorBaseCalculoPIS_COFINS(int mes, Double quantidadeProdutoMes)
        {
            Double resultado = 0;
            // mes here is zero-based (0 to 11) and indexes the monthly deductions, while mes + 1
            // gives the same quantity month the caller read. Example: a deduction of 1000, total
            // month sales of 200 and a product quantity of 50 give 1000 / 200 * 50 = 250. With no
            // sales at all, the reducer stays 0 rather than dividing by zero.
            Double quantidadeVendasMes = getQuantidadeVendasMes(mes + 1);
            if (quantidadeVendasMes != 0)
                resultado = Convert.ToDouble(global.financeiro.strTributoFaturamentoDeducao[mes]) / quantidadeVendasMes * quantidadeProdutoMes;
            return resultado;
        }

        /// <summary>
        /// Sales expenses for one first-year month: revenue times the product's summed expense
        /// fraction. Each product's amount goes into the eleven-month or the month-12 sum that
        /// getDespesasVendaAno reads, so this method runs for each month 3 to 14 first.
        /// </summary>
        private String getValorReceitasVendasMesDespesasVenda(int mes)
        {
            double resultado = 0;
            double result = 0;
            for (int ct1 = 0; ct1 < numProdutosServicos; ct1++)
            {
                result = Convert.ToDouble(getPreco(ct1)) * Formulas.TOdouble(getQuantidadeProduto(ct1, mes - 2)) * Formulas.TOdouble(getDespesasVendaProduto(ct1));
                resultado = resultado + result;
                if (mes >= 3 && mes < 14)
                {
                    totalProdutosDespesasVendaMes1_11[ct1] = totalProdutosDespesasVendaMes1_11[ct1] + result;
                }
                else
                {
                    totalProdutosDespesasVendaMes12[ct1] = totalProdutosDespesasVendaMes12[ct1] + result;
                }
                result = 0;
            }
            return Formulas.formatarNumero(resultado);
        }

        /// <summary>
        /// Uses the same one-year lag as the tax projection. Year 2 adds the eleven-month expenses
        /// at year 2's evolution plus month 12 as stored; year n adds month 12 at year n-1's
        /// evolution. Example: eleven-month expenses of 1100, month-12 expenses of 100 and
        /// evolutions of 110 and 120 for years 2 and 3 give year 3 = 1320 + 110.
        /// </summary>
        private String getDespesasVendaAno(int ano)
        {
            ano = ano - 14;
            Double resultado = 0;
            for (int ct = 0; ct < totalProdutosDespesasVendaMes1_11.Length; ct++)
            {
                if (ano == 2)
                {
                    resultado = resultado + ((totalProdutosDespesasVendaMes1_11[ct] * Formulas.TOdouble(global.parametros.strEvolucaoVendaAno2[ct])) / 100);
                    resultado = resultado + +totalProdutosDespesasVendaMes12[ct];
                }
                else if (ano == 3)
                {
                    resultado = resultado + ((totalProdutosDespesasVendaMes1_11[ct] * Formulas.TOdouble(global.parametros.strEvolucaoVendaAno3[ct])) / 100);
                    resultado = resultado + ((totalProdutosDespesasVendaMes12[ct] * Formulas.TOdouble(global.parametros.strEvolucaoVendaAno2[ct])) / 100);
                }
                else if (ano == 4)
                {
                    resultado = resultado + ((totalProdutosDespesasVendaMes1_11[ct] * Formulas.TOdouble(global.parametros.strEvolucaoVendaAno4[ct])) / 100);
                    resultado = resultado + ((totalProdutosDespesasVendaMes12[ct] * Formulas.TOdouble(global.parametros.strEvolucaoVendaAno3[ct])) / 100);
                }
                else if (ano == 5)
                {
                    resultado = resultado + ((totalProdutosDespesasVendaMes1_11[ct] * Formulas.TOdouble(global.parametros.strEvolucaoVendaAno5[ct])) / 100);
                    resultado = resultado + ((totalProdutosDespesasVendaMes12[ct] * Formulas.TOdouble(global.parametros.strEvolucaoVendaAno4[ct])) / 100);
                }
            }
            return Formulas.formatarNumero(resultado * (-1));
        }

        /* Os impostos antes da tela EstimativaFaturamento eram especificos pra cada produto,
         * agora ele é unico, mas esse passo a passo que tenho comentado ajudara no futuro a tornalo individual
         */
        private String getImpostoFaturamentoProdutoSemPIS_COFINS(int produto)
        {
            String resultado = "";
            String imposto;
            // Each strTributoFaturamento entry is a '#'-separated row: field 0 is the tax name and
            // field produto + 1 the product's rate, so product 0 reads field 1. The name test here
            // is the exact complement of the one in getImpostoFaturamentoProdutoComPIS_COFINS, so
            // each row's rate counts in one of the two sums only.
            for (int ct = 0; ct < global.financeiro.strTributoFaturamento.Length; ct++)
            {
                //passo1
                imposto = global.financeiro.strTributoFaturamento[ct].Split('#')[0].ToString();

                //passo2
                if (imposto != "PIS" && imposto != "COFINS")
                {
                    resultado = Formulas.somar(resultado, global.financeiro.strTributoFaturamento[ct].Split('#')[produto + 1].ToString());
                }
            }

            //passo3
            resultado = Formulas.multiplicarSemFormat(resultado, "0,01");

            // Callers multiply this value straight into revenue, so it serves as a rate, not a
            // percentage.
            return resultado;
        }

        private String getImpostoFaturamentoProdutoComPIS_COFINS(int produto)
        {
            String resultado = "";
            String imposto;
            // Same row walk as the method above but keeping only PIS and COFINS. Under Lucro Real,
            // this is the rate applied to the reduced base.
            for (int ct = 0; ct < global.financeiro.strTributoFaturamento.Length; ct++)
            {
                //passo1
                imposto = global.financeiro.strTributoFaturamento[ct].Split('#')[0].ToString();

                //passo2
                if (imposto == "PIS" || imposto == "COFINS")
                {
                    resultado = Formulas.somar(resultado, global.financeiro.strTributoFaturamento[ct].Split('#')[produto + 1].ToString());
                }
            }

            //passo3
            resultado = Formulas.multiplicarSemFormat(resultado, "0,01");

            return resultado;
        }

        private String getDespesasVendaProduto(int produto)
        {
            String resultado = "";

            if (global.financeiro.strDespesasVenda != null)
            {
                //for para pegar somatorio da coluna
                for (int ct1 = 0; ct1 < global.financeiro.strDespesasVenda.Length; ct1++)
                {
                    // Sums the product's column, field produto + 1 of each '#'-separated row, over
                    // all expense rows.
                    resultado = Formulas.somar(resultado, global.financeiro.strDespesasVenda[ct1].Split('#')[produto + 1].ToString());
                }
            }
            // The sum goes through the same "0,01" step as the tax rates, and callers use the
            // result directly as a fraction of revenue.
            resultado = Formulas.multiplicarSemFormat(resultado, "0,01");
            return resultado;
        }

        /// <summary>
        /// Cash revenue for one month, summed over products. The same per-product figure is added
        /// to totalReceitasProdutosAno1Avista, which getValorReceitasVendasAvistaAno scales later.
        /// Unlike the tax and expense methods, month 14 is not kept apart.
        /// </summary>
        private String getvalorReceitasVendasAvistaMes(int mes)
        {
            Double resultado = 0;
            for (int ct = 0; ct < numProdutosServicos; ct++)
            {
                resultado = resultado + calculaValorReceita(Convert.ToDouble(getPreco(ct)), Formulas.TOdouble(getQuantidadeProduto(ct, mes - 2)), Formulas.TOdouble(global.financeiro.strEstimativaFaturamentoAvista[ct]) / 100, Formulas.TOdouble(global.financeiro.strCustoVariavelDescontoAvista[ct]));
                // calculaValorReceita is called again with the same arguments, so this total
                // matches the amount added to resultado.
                totalReceitasProdutosAno1Avista[ct] = totalReceitasProdutosAno1Avista[ct] + calculaValorReceita(Convert.ToDouble(getPreco(ct)), Formulas.TOdouble(getQuantidadeProduto(ct, mes - 2)), Formulas.TOdouble(global.financeiro.strEstimativaFaturamentoAvista[ct]) / 100, Formulas.TOdouble(global.financeiro.strCustoVariavelDescontoAvista[ct]));
            }
            return Formulas.formatarNumero(resultado);
        }

        /// <summary>
        /// Takes the cash share as a fraction and the discount as a percentage. Example: price 10,
        /// quantity 100, share 0.4 and discount 5 give 400 - 400 * 0.05 = 380.
        /// </summary>
        private Double calculaValorReceita(Double pPreco, Double pQuantidade, Double pEstimativaFaturamentoAvista, Double pDescontoAvista)
        {
            Double resultado = pPreco * pQuantidade * pEstimativaFaturamentoAvista;
            resultado = resultado - ((resultado) * (pDescontoAvista / 100));
            return resultado;
        }

        /// <summary>
        /// Scales each product's first-year cash revenue by the chosen year's evolution. Unlike the
        /// cash cost version, the sum is returned positive. Values other than 16 to 19 yield 0.
        /// </summary>
        private String getValorReceitasVendasAvistaAno(int ano)
        {
            //diminui p valor referente aos anos
            ano = ano - 14;
            Double custoVariavelAvistaAno = 0;
            for (int ct = 0; ct < totalReceitasProdutosAno1Avista.Length; ct++)
            {
                if (ano == 2)
                {
                    custoVariavelAvistaAno = custoVariavelAvistaAno + ((totalReceitasProdutosAno1Avista[ct] * Formulas.TOdouble(global.parametros.strEvolucaoVendaAno2[ct])) / 100);
                }
                else if (ano == 3)
                {
                    custoVariavelAvistaAno = custoVariavelAvistaAno + ((totalReceitasProdutosAno1Avista[ct] * Formulas.TOdouble(global.parametros.strEvolucaoVendaAno3[ct])) / 100);
                }
                else if (ano == 4)
                {
                    custoVariavelAvistaAno = custoVariavelAvistaAno + ((totalReceitasProdutosAno1Avista[ct] * Formulas.TOdouble(global.parametros.strEvolucaoVendaAno4[ct])) / 100);
                }
                else if (ano == 5)
                {
                    custoVariavelAvistaAno = custoVariavelAvistaAno + ((totalReceitasProdutosAno1Avista[ct] * Formulas.TOdouble(global.parametros.strEvolucaoVendaAno5[ct])) / 100);
                }

            }

            return Formulas.formatarNumero(custoVariavelAvistaAno);
        }

        /// <summary>
        /// Term revenue counterpart of getValorCustoVariavelAprazoAno, reading the sums
        /// getvalorReceitaVendasAprazoMes fills. It takes the in-year first-year receipts scaled by
        /// the chosen year's evolution, plus the receipts that fell past the first year.
        /// </summary>
        private String getValorReceitaVendasAprazoAno(int ano)
        {
            //diminui p valor referente aos anos
            ano = ano - 14;
            Double custoVariavelAprazoAno = 0;
            for (int ct = 0; ct < totalReceitasProdutosAno1Aprazo.Length; ct++)
            {
                if (ano == 2)
                {
                    custoVariavelAprazoAno = custoVariavelAprazoAno + ((totalReceitasProdutosAno1Aprazo[ct] * Formulas.TOdouble(global.parametros.strEvolucaoVendaAno2[ct])) / 100);
                }
                else if (ano == 3)
                {
                    custoVariavelAprazoAno = custoVariavelAprazoAno + ((totalReceitasProdutosAno1Aprazo[ct] * Formulas.TOdouble(global.parametros.strEvolucaoVendaAno3[ct])) / 100);
                }
                else if (ano == 4)
                {
                    custoVariavelAprazoAno = custoVariavelAprazoAno + ((totalReceitasProdutosAno1Aprazo[ct] * Formulas.TOdouble(global.parametros.strEvolucaoVendaAno4[ct])) / 100);
                }
                else if (ano == 5)
                {
                    custoVariavelAprazoAno = custoVariavelAprazoAno + ((totalReceitasProdutosAno1Aprazo[ct] * Formulas.TOdouble(global.parametros.strEvolucaoVendaAno5[ct])) / 100);
                }
            }

            //se é o primeiro ano, os gaps da no ano 2
            for (int ct = 0; ct < totalReceitasGapAnoProduto.Length; ct++)
            {
                if (ano == 2)
                {
                    // Receipts past the first year enter year 2 unscaled and later years at the
                    // previous year's evolution. Example: a gap of 500 with a year-2 evolution of
                    // 120 adds 600 to year 3.
                    custoVariavelAprazoAno = custoVariavelAprazoAno + totalReceitasGapAnoProduto[ct];
                }
                else if (ano == 3)
                {
                    custoVariavelAprazoAno = custoVariavelAprazoAno + ((totalReceitasGapAnoProduto[ct] * Formulas.TOdouble(global.parametros.strEvolucaoVendaAno2[ct])) / 100);
                }
                else if (ano == 4)
                {
                    custoVariavelAprazoAno = custoVariavelAprazoAno + ((totalReceitasGapAnoProduto[ct] * Formulas.TOdouble(global.parametros.strEvolucaoVendaAno3[ct])) / 100);
                }
                else if (ano == 5)
                {
                    custoVariavelAprazoAno = custoVariavelAprazoAno + ((totalReceitasGapAnoProduto[ct] * Formulas.TOdouble(global.parametros.strEvolucaoVendaAno4[ct])) / 100);
                }

            }
            return Formulas.formatarNumero(custoVariavelAprazoAno);
        }

        /// <summary>
        /// Spreads each first-year month's term revenue, price times quantity times each term's
        /// percentage / 100, into payment slots through IndexVetCV, as the cost version does, with
        /// no discount applied. Receipts landing in slot 12 accumulate in
        /// totalReceitasGapAnoProduto and all others in totalReceitasProdutosAno1Aprazo; both sums
        /// are only added to.
        /// </summary>
        private Double[] getvalorReceitaVendasAprazoMes()
        {
            Double[] valorVA_Aprazo_Mes = new Double[16];

            for (int mes = 3; mes < 15; mes++)
            {
                for (int ct1 = 0; ct1 < numProdutosServicos; ct1++)
                {
                    valorVA_Aprazo_Mes[IndexVetCV(mes, 30)] = valorVA_Aprazo_Mes[IndexVetCV(mes, 30)]
                                                            + (Convert.ToDouble(getPreco(ct1))
                                                            * Formulas.TOdouble(getQuantidadeProduto(ct1, mes - 2))
                                                            * Formulas.TOdouble(global.financeiro.strEstimativaFaturamento30dias[ct1]) / 100);

                    valorVA_Aprazo_Mes[IndexVetCV(mes, 60)] = valorVA_Aprazo_Mes[IndexVetCV(mes, 60)]
                                                            + (Convert.ToDouble(getPreco(ct1))
                                                            * Formulas.TOdouble(getQuantidadeProduto(ct1, mes - 2))
                                                            * Formulas.TOdouble(global.financeiro.strEstimativaFaturamento60dias[ct1]) / 100);

                    valorVA_Aprazo_Mes[IndexVetCV(mes, 90)] = valorVA_Aprazo_Mes[IndexVetCV(mes, 90)]
                                                            + (Convert.ToDouble(getPreco(ct1))
                                                            * Formulas.TOdouble(getQuantidadeProduto(ct1, mes - 2))
                                                            * Formulas.TOdouble(global.financeiro.strEstimativaFaturamento90dias[ct1]) / 100);

                    valorVA_Aprazo_Mes[IndexVetCV(mes, 120)] = valorVA_Aprazo_Mes[IndexVetCV(mes, 120)]
                                                            + (Convert.ToDouble(getPreco(ct1))
                                                            * Formulas.TOdouble(getQuantidadeProduto(ct1, mes - 2))
                                                            * Formulas.TOdouble(global.financeiro.strEstimativaFaturamento120dias[ct1]) / 100);

                    // Example: mes 14 at 30 days lands in slot 12, so that receipt counts as gap;
                    // mes 10 at 60 days lands in slot 7 + 2 = 9 and stays in the first-year sum.
                    if (IndexVetCV(mes, 30) == 12)
                    {
                        totalReceitasGapAnoProduto[ct1] = totalReceitasGapAnoProduto[ct1]
                                                        + (Convert.ToDouble(getPreco(ct1))
                                                        * Formulas.TOdouble(getQuantidadeProduto(ct1, mes - 2))
                                                        * Formulas.TOdouble(global.financeiro.strEstimativaFaturamento30dias[ct1]) / 100);
                    }
                    else
                    {
                        totalReceitasProdutosAno1Aprazo[ct1] = totalReceitasProdutosAno1Aprazo[ct1]
                                                            + (Convert.ToDouble(getPreco(ct1))
                                                            * Formulas.TOdouble(getQuantidadeProduto(ct1, mes - 2))
                                                            * Formulas.TOdouble(global.financeiro.strEstimativaFaturamento30dias[ct1]) / 100);
                    }
                    if (IndexVetCV(mes, 60) == 12)
                    {
                        totalReceitasGapAnoProduto[ct1] = totalReceitasGapAnoProduto[ct1]
                                                        + (Convert.ToDouble(getPreco(ct1))
                                                        * Formulas.TOdouble(getQuantidadeProduto(ct1, mes - 2))
                                                        * Formulas.TOdouble(global.financeiro.strEstimativaFaturamento60dias[ct1]) / 100);
                    }
                    else
                    {
                        totalReceitasProdutosAno1Aprazo[ct1] = totalReceitasProdutosAno1Aprazo[ct1]
                                                            + (Convert.ToDouble(getPreco(ct1))
                                                            * Formulas.TOdouble(getQuantidadeProduto(ct1, mes - 2))
                                                            * Formulas.TOdouble(global.financeiro.strEstimativaFaturamento60dias[ct1]) / 100);
                    }
                    if (IndexVetCV(mes, 90) == 12)
                    {
                        totalReceitasGapAnoProduto[ct1] = totalReceitasGapAnoProduto[ct1]
                                                        + (Convert.ToDouble(getPreco(ct1))
                                                        * Formulas.TOdouble(getQuantidadeProduto(ct1, mes - 2))
                                                        * Formulas.TOdouble(global.financeiro.strEstimativaFaturamento90dias[ct1]) / 100);
                    }
                    else
                    {
                        totalReceitasProdutosAno1Aprazo[ct1] = totalReceitasProdutosAno1Aprazo[ct1]
                                                            + (Convert.ToDouble(getPreco(ct1))
                                                            * Formulas.TOdouble(getQuantidadeProduto(ct1, mes - 2))
                                                            * Formulas.TOdouble(global.financeiro.strEstimativaFaturamento90dias[ct1]) / 100);
                    }
                    if (IndexVetCV(mes, 120) == 12)
                    {
                        totalReceitasGapAnoProduto[ct1] = totalReceitasGapAnoProduto[ct1]
                                                        + (Convert.ToDouble(getPreco(ct1))
                                                        * Formulas.TOdouble(getQuantidadeProduto(ct1, mes - 2))
                                                        * Formulas.TOdouble(global.financeiro.strEstimativaFaturamento120dias[ct1]) / 100);
                    }
                    else
                    {
                        totalReceitasProdutosAno1Aprazo[ct1] = totalReceitasProdutosAno1Aprazo[ct1]
                                                            + (Convert.ToDouble(getPreco(ct1))
                                                            * Formulas.TOdouble(getQuantidadeProduto(ct1, mes - 2))
                                                            * Formulas.TOdouble(global.financeiro.strEstimativaFaturamento120dias[ct1]) / 100);
                    }
                }
            }
            return valorVA_Aprazo_Mes;
        }

    }
}
