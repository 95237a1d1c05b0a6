/*
 * Computes a break-even quantity for a set of products from a Financeiro record. atualizarValores
 * parses the record's string arrays into per-product prices, quantities, costs and percentage
 * rates. buscarValorBreakEven then scales those inputs by the public fator fields, turns each rate
 * into an amount, and derives each product's contribution margin and sales share. It ends by
 * dividing the fixed cost by the share-weighted margin. calcularIndicadores and getNotaRodape read
 * the margins, average quantities and shares that run leaves in fields, so they must come after
 * it.
 */
using System;
using GARNERO;

namespace UTL
{
    public class BreakEven
    {
        // ARRAYS CARREGADOS APENAS COM VALORES DE COMBO
        private double[] estimativaFaturamentoPreco;
        /// <summary>
        /// Selects the quantity series: "U" reads one quantity per product, "D" reads twelve
        /// monthly quantities per product, and calcularRateio ignores any other value.
        /// </summary>
        private string tipoSerie;
        // Array RV2 linhas e colunas
        private long[] estimativaFaturamentoRV2UniformeQuantidade;
        /// <summary>
        /// Mes1 to Mes12 hold one quantity per product for each month of the "D" series; product
        /// i's year is the sum of element i across the twelve arrays.
        /// </summary>
        private long[] estimativaFaturamentoRV2DisformeMes1;
        private long[] estimativaFaturamentoRV2DisformeMes2;
        private long[] estimativaFaturamentoRV2DisformeMes3;
        private long[] estimativaFaturamentoRV2DisformeMes4;
        private long[] estimativaFaturamentoRV2DisformeMes5;
        private long[] estimativaFaturamentoRV2DisformeMes6;
        private long[] estimativaFaturamentoRV2DisformeMes7;
        private long[] estimativaFaturamentoRV2DisformeMes8;
        private long[] estimativaFaturamentoRV2DisformeMes9;
        private long[] estimativaFaturamentoRV2DisformeMes10;
        private long[] estimativaFaturamentoRV2DisformeMes11;
        private long[] estimativaFaturamentoRV2DisformeMes12;
        /// <summary>
        /// Set only in atualizarValores and only when the record's fixed-cost array is not null;
        /// otherwise it keeps its earlier value, 0 on a fresh instance.
        /// </summary>
        private double custoFixo;
        /// <summary>
        /// Per-product variable cost in money; atualizarValores adds to these entries, so each
        /// holds the sum of every item listed for its product.
        /// </summary>
        private double[] custoVariavel;
        /// <summary>
        /// tributos and despesasVenda hold, per product, percentages of price summed over all rows
        /// of the record.
        /// </summary>
        private double[] tributos;
        private double[] despesasVenda;
        /// <summary>
        /// One rate shared by all products, in percent of price, built in atualizarValores from two
        /// rate-times-margin products.
        /// </summary>
        private double tributos2;
        /// <summary>
        /// Percent of price lost to default; it is public and not read from the Financeiro record,
        /// so the caller assigns it before the run.
        /// </summary>
        public double inadimplencia;
        private int quantidadeProdutos;

        // ARRAYS CARREGADOS COM VALOR APENAS CALCULADOS
        private double[] tributosCalculados;
        private double[] despesasVendaCalculadas;
        private double[] tributosCalculados2;
        private double[] inadimplenciaCalculada;
        private double[] margemContribuicao;
        private double[] rateio;
        private double[] quantidadeMediaMes;
        private double[] margemContribuicaoRateadaProduto;
        private double margemContribuicaoTotal;
        private double breakEven;

        /// <summary>
        /// Used as multipliers by ajustaValoresDeAcordoComCenario; unset doubles are 0, so a factor
        /// read there but never assigned zeroes its value, while 1 leaves it unchanged.
        /// </summary>
        public double fatorCustoFixo;
        public double fatorInadimplencia;
        public double fatorVolumeVendas;
        public double fatorPrecoVendas;
        public double fatorCustoVariavel;

        /// <summary>
        /// Gives every per-product array quantidadeProdutos zero entries; atualizarValores later
        /// swaps in the parsed price and quantity arrays, while the cost, rate and result arrays
        /// stay these.
        /// </summary>
        public BreakEven(int pQuantidadeProdutos)
        {
            quantidadeProdutos = pQuantidadeProdutos;
            estimativaFaturamentoPreco = new double[quantidadeProdutos];
            estimativaFaturamentoRV2UniformeQuantidade = new long[quantidadeProdutos];
            estimativaFaturamentoRV2DisformeMes1 = new long[quantidadeProdutos];
            estimativaFaturamentoRV2DisformeMes2 = new long[quantidadeProdutos];
            estimativaFaturamentoRV2DisformeMes3 = new long[quantidadeProdutos];
            estimativaFaturamentoRV2DisformeMes4 = new long[quantidadeProdutos];
            estimativaFaturamentoRV2DisformeMes5 = new long[quantidadeProdutos];
            estimativaFaturamentoRV2DisformeMes6 = new long[quantidadeProdutos];
            estimativaFaturamentoRV2DisformeMes7 = new long[quantidadeProdutos];
            estimativaFaturamentoRV2DisformeMes8 = new long[quantidadeProdutos];
            estimativaFaturamentoRV2DisformeMes9 = new long[quantidadeProdutos];
            estimativaFaturamentoRV2DisformeMes10 = new long[quantidadeProdutos];
            estimativaFaturamentoRV2DisformeMes11 = new long[quantidadeProdutos];
            estimativaFaturamentoRV2DisformeMes12 = new long[quantidadeProdutos];
            custoVariavel = new double[quantidadeProdutos];            
            tributos = new double[quantidadeProdutos];
            tributosCalculados = new double[quantidadeProdutos];
            despesasVenda = new double[quantidadeProdutos];
            despesasVendaCalculadas = new double[quantidadeProdutos];
            tributosCalculados2 = new double[quantidadeProdutos];
            inadimplenciaCalculada = new double[quantidadeProdutos];
            margemContribuicao = new double[quantidadeProdutos];
            rateio = new double[quantidadeProdutos];
            quantidadeMediaMes = new double[quantidadeProdutos];
            margemContribuicaoRateadaProduto = new double[quantidadeProdutos];
        }

        /// <summary>
        /// Usado para rodar o cenário
        /// </summary>
        private void calcularTributos()
        {
            for (int i = 0; i < quantidadeProdutos; i++)
            {
                // Rate to amount: a price of 50 with a rate of 10 gives 50 * 10 / 100 = 5; the
                // float literal 100f widens to double, so the division is done in double.
                tributosCalculados[i] = (estimativaFaturamentoPreco[i] * tributos[i]) / 100f;
            }
        }

        /// <summary>
        /// Usado para rodar o cenário
        /// </summary>
        private void calcularDespesasVendas()
        {
            for (int i = 0; i < quantidadeProdutos; i++)
            {
                despesasVendaCalculadas[i] = (estimativaFaturamentoPreco[i] * despesasVenda[i]) / 100f;
            }
        }

        /// <summary>
        /// Usado para rodar o cenário
        /// </summary>
        private void calcularTributos2()
        {
            for (int i = 0; i < quantidadeProdutos; i++)
            {
                // tributos2 is one rate for all products; with 2.28 and a price of 100 the amount
                // is 2.28.
                tributosCalculados2[i] = (estimativaFaturamentoPreco[i] * tributos2) / 100f;
            }
        }

        /// <summary>
        /// Usado para rodar o cenário
        /// </summary>
        private void calcularInadimplencia()
        {
            for (int i = 0; i < quantidadeProdutos; i++)
            {
                // inadimplencia here is the value already multiplied by fatorInadimplencia in the
                // same run.
                inadimplenciaCalculada[i] = (estimativaFaturamentoPreco[i] * inadimplencia) / 100f;
            }
        }

        /// <summary>
        /// Usado para rodar o cenário
        /// </summary>
        private void calcularMargemContribuicao()
        {
            for (int i = 0; i < quantidadeProdutos; i++)
            {
                // Unit margin is price minus variable cost and the four price-based amounts; price
                // 100, cost 40 and amounts 10, 5, 3 and 2 leave 40. A negative result is kept as
                // is.
                margemContribuicao[i] = estimativaFaturamentoPreco[i] -
                    (custoVariavel[i] + tributosCalculados[i] + despesasVendaCalculadas[i] + tributosCalculados2[i] + inadimplenciaCalculada[i]);
            }
        }

        private void calcularRateio()
        {
            long valoresTotais = 0;

            // Any tipoSerie other than "U" or "D" skips both branches, leaving rateio and
            // quantidadeMediaMes as they were, all zero on a fresh instance.
            if (tipoSerie == "U")
            {
                for (int i = 0; i < quantidadeProdutos; i++)
                {
                    valoresTotais += estimativaFaturamentoRV2UniformeQuantidade[i];
                    // In the uniform series the entered quantity already serves as the monthly
                    // average.
                    quantidadeMediaMes[i] = estimativaFaturamentoRV2UniformeQuantidade[i];
                }

                for (int i = 0; i < quantidadeProdutos; i++)
                {
                    // Quantities 30 and 10 give a total of 40 and shares of 0.75 and 0.25; if
                    // every quantity is 0 the division is 0/0 and each share is NaN.
                    rateio[i] = Convert.ToDouble(estimativaFaturamentoRV2UniformeQuantidade[i]) / Convert.ToDouble(valoresTotais);
                }
            }
            else if (tipoSerie == "D")
            {
                // Per-product year totals; the shares come from these totals, not from single
                // months.
                long[] valoresTotaisPorLinha = new long[quantidadeProdutos];

                for (int i = 0; i < quantidadeProdutos; i++)
                {
                    valoresTotaisPorLinha[i] += estimativaFaturamentoRV2DisformeMes1[i];
                    valoresTotaisPorLinha[i] += estimativaFaturamentoRV2DisformeMes2[i];
                    valoresTotaisPorLinha[i] += estimativaFaturamentoRV2DisformeMes3[i];
                    valoresTotaisPorLinha[i] += estimativaFaturamentoRV2DisformeMes4[i];
                    valoresTotaisPorLinha[i] += estimativaFaturamentoRV2DisformeMes5[i];
                    valoresTotaisPorLinha[i] += estimativaFaturamentoRV2DisformeMes6[i];
                    valoresTotaisPorLinha[i] += estimativaFaturamentoRV2DisformeMes7[i];
                    valoresTotaisPorLinha[i] += estimativaFaturamentoRV2DisformeMes8[i];
                    valoresTotaisPorLinha[i] += estimativaFaturamentoRV2DisformeMes9[i];
                    valoresTotaisPorLinha[i] += estimativaFaturamentoRV2DisformeMes10[i];
                    valoresTotaisPorLinha[i] += estimativaFaturamentoRV2DisformeMes11[i];
                    valoresTotaisPorLinha[i] += estimativaFaturamentoRV2DisformeMes12[i];

                    valoresTotais += valoresTotaisPorLinha[i];
                    // 12d forces double division: a year of 125 units gives 10.4166..., not 10.
                    quantidadeMediaMes[i] = valoresTotaisPorLinha[i] / 12d;
                }

                for (int i = 0; i < quantidadeProdutos; i++)
                {
                    rateio[i] = Convert.ToDouble(valoresTotaisPorLinha[i]) / Convert.ToDouble(valoresTotais);
                }
            }
        }

        /// <summary>
        /// Usado para rodar o cenário
        /// </summary>
        private void calcularMargemContribuicaoRateadaProduto()
        {
            for (int i = 0; i < quantidadeProdutos; i++)
            {
                // Weights each unit margin by the product's sales share, for example 40 * 0.75 =
                // 30 and 20 * 0.25 = 5.
                margemContribuicaoRateadaProduto[i] = margemContribuicao[i] * rateio[i];
            }
        }

        /// <summary>
        /// Usado para rodar o cenário
        /// </summary>
        private void calcularMargemContribuicaoTotal()
        {
            for (int i = 0; i < quantidadeProdutos; i++)
            {
                // Adds onto the field's current value rather than a local sum; on a fresh instance
                // it starts at 0, so the example above totals 35.
                margemContribuicaoTotal += margemContribuicaoRateadaProduto[i];
            }
        }

        /// <summary>
        /// Usado para rodar o cenário
        /// </summary>
        private void calcularBreakEven()
        {
            // Fixed cost over the weighted unit margin gives a unit count, 7000 / 35 = 200; a
            // total margin of 0 yields Infinity or NaN before the result goes to
            // Formulas.ArredondaParaCima.
            breakEven = custoFixo / margemContribuicaoTotal;
            breakEven = Formulas.ArredondaParaCima(breakEven);
        }

        /// <summary>
        /// Must run before buscarValorBreakEven; the price and quantity arrays are replaced by the
        /// converted ones, so each needs at least quantidadeProdutos entries for the loops that
        /// count up to that number.
        /// </summary>
        public void atualizarValores(Financeiro financeiro)
        {            
            tipoSerie = financeiro.strEstimativaFaturamentoRV2Serie;
            estimativaFaturamentoPreco = Formulas.convertArrayToDouble(financeiro.strEstimativaFaturamentoPreco);
            estimativaFaturamentoRV2UniformeQuantidade = Formulas.convertArrayToLong(financeiro.strEstimativaFaturamentoRV2UniformeQuantidade);
                estimativaFaturamentoRV2DisformeMes1 = Formulas.convertArrayToLong(financeiro.strEstimativaFaturamentoRV2DisformeMes1);
                estimativaFaturamentoRV2DisformeMes2 = Formulas.convertArrayToLong(financeiro.strEstimativaFaturamentoRV2DisformeMes2);
                estimativaFaturamentoRV2DisformeMes3 = Formulas.convertArrayToLong(financeiro.strEstimativaFaturamentoRV2DisformeMes3);
                estimativaFaturamentoRV2DisformeMes4 = Formulas.convertArrayToLong(financeiro.strEstimativaFaturamentoRV2DisformeMes4);
                estimativaFaturamentoRV2DisformeMes5 = Formulas.convertArrayToLong(financeiro.strEstimativaFaturamentoRV2DisformeMes5);
                estimativaFaturamentoRV2DisformeMes6 = Formulas.convertArrayToLong(financeiro.strEstimativaFaturamentoRV2DisformeMes6);
                estimativaFaturamentoRV2DisformeMes7 = Formulas.convertArrayToLong(financeiro.strEstimativaFaturamentoRV2DisformeMes7);
                estimativaFaturamentoRV2DisformeMes8 = Formulas.convertArrayToLong(financeiro.strEstimativaFaturamentoRV2DisformeMes8);
                estimativaFaturamentoRV2DisformeMes9 = Formulas.convertArrayToLong(financeiro.strEstimativaFaturamentoRV2DisformeMes9);
                estimativaFaturamentoRV2DisformeMes10 = Formulas.convertArrayToLong(financeiro.strEstimativaFaturamentoRV2DisformeMes10);
                estimativaFaturamentoRV2DisformeMes11 = Formulas.convertArrayToLong(financeiro.strEstimativaFaturamentoRV2DisformeMes11);
                estimativaFaturamentoRV2DisformeMes12 = Formulas.convertArrayToLong(financeiro.strEstimativaFaturamentoRV2DisformeMes12);           

            if (financeiro.strCustoFixoValorMensal != null)
            {

                custoFixo = Formulas.somaItensArray(Formulas.convertArrayToDouble(financeiro.strCustoFixoValorMensal));
            }

            // j walks strCustoVariavelValor as one flat list across products: with item counts "2"
            // and "1" and values a, b, c, product 0 gets a + b and product 1 gets c. Each count
            // must parse as a 16-bit integer or Convert.ToInt16 throws.
            int j = 0;
            
            for (int i = 0; i < financeiro.strCustoVariavelQuantItensProdutos.Length; i++)
            {
                for (int k = 0; k < Convert.ToInt16(financeiro.strCustoVariavelQuantItensProdutos[i]); k++)
                {
                    custoVariavel[i] += Formulas.ConvertToDouble(financeiro.strCustoVariavelValor[j]);
                    j++;
                }
            }

                if (financeiro.strTributoFaturamento != null && financeiro.strTributoFaturamento.Length > 0)
                {
                    for (int i = 0; i < financeiro.strTributoFaturamento.Length; i++)
                    {
                        // Each row is split on '#'; field 0 is skipped and field n goes to product
                        // n - 1, so "x#12#7" adds 12 to product 0 and 7 to product 1. Rows add up,
                        // and empty fields are skipped.
                        for (int j2 = 1; j2 < financeiro.strTributoFaturamento[i].Split('#').Length; j2++)
                        {
                            if (financeiro.strTributoFaturamento[i].Split('#')[j2].ToString().Length > 0)
                            {
                                tributos[j2 - 1] += Formulas.ConvertToDouble(financeiro.strTributoFaturamento[i].Split('#')[j2]);
                            }
                        }
                    }
                }

                if (financeiro.strDespesasVenda != null && financeiro.strDespesasVenda.Length > 0)
                {
                    for (int i = 0; i < financeiro.strDespesasVenda.Length; i++)
                    {
                        // Same layout as the tax rows, but empty fields are not skipped; every
                        // field after the first goes to Formulas.ConvertToDouble.
                        for (int j2 = 1; j2 < financeiro.strDespesasVenda[i].Split('#').Length; j2++)
                        {
                            despesasVenda[j2 - 1] += Formulas.ConvertToDouble(financeiro.strDespesasVenda[i].Split('#')[j2]);
                        }
                    }
                }

            // PARAMETROS FIXOS
            tributos2 = Formulas.ConvertToDouble(financeiro.strTributoLucroPFTLIRPJAliquota) * Formulas.ConvertToDouble(financeiro.strTributoLucroPFTLIRPJMargemLucroPresumida);
            tributos2 += Formulas.ConvertToDouble(financeiro.strTributoLucroPFTLCSLLAliquota) * Formulas.ConvertToDouble(financeiro.strTributoLucroPFTLCSLLMargemLucroPresumida);
            // Each pair multiplies two percentages, so dividing by 100 leaves a percent of price:
            // 15 * 8 + 9 * 12 = 228, and 228 / 100 = 2.28.
            tributos2 = tributos2 / 100d;
        }

        /// <summary>
        /// Order matters: scaling comes first so every amount uses the scaled price, the amounts
        /// feed the margin, margin and shares feed the weighted total, and the break-even divides
        /// by that total. Scaling and the margin total act on fields in place, so a second call
        /// builds on the first.
        /// </summary>
        public double buscarValorBreakEven()
        {
            ajustaValoresDeAcordoComCenario();
            calcularTributos();
            calcularDespesasVendas();
            calcularTributos2();
            calcularInadimplencia();
            calcularMargemContribuicao();
            calcularRateio();
            calcularMargemContribuicaoRateadaProduto();
            calcularMargemContribuicaoTotal();
            calcularBreakEven();

            return breakEven;
        }

        /// <summary>
        /// Multiplies the stored values in place: a fixed cost of 7000 with a factor of 1.1 becomes
        /// 7700, and each further call scales it again.
        /// </summary>
        public void ajustaValoresDeAcordoComCenario()
        {
            custoFixo = custoFixo * fatorCustoFixo;
            inadimplencia = inadimplencia * fatorInadimplencia;
            for (int i = 0; i < quantidadeProdutos; i++)
            {
                custoVariavel[i] *= fatorCustoVariavel;
                estimativaFaturamentoPreco[i] *= fatorPrecoVendas;
            }
        }

        /// <summary>
        /// Per product, after buscarValorBreakEven: minimum price, cost price, contribution margin
        /// and mark-up. The monthly fixed cost is shared by the % given for each product or, when
        /// participacoes is null, by each product's part of the total monthly contribution margin
        /// (margin times average monthly units in year 1); each product spreads its part over its
        /// average monthly units. The minimum price covers the cost price and the rates taken on
        /// price (taxes, selling expenses, profit taxes, default).
        /// </summary>
        public double[][] calcularIndicadores(double[] participacoes)
        {
            // Total monthly margin is unit margin times average monthly quantity, summed: 40 * 100
            // + 20 * 50 = 5000, which gives product 0 a part of 4000 / 5000 = 0.8.
            double margemMensalTotal = 0;
            for (int i = 0; i < quantidadeProdutos; i++)
                margemMensalTotal += margemContribuicao[i] * quantidadeMediaMes[i];

            double[][] indicadores = new double[quantidadeProdutos][];
            for (int i = 0; i < quantidadeProdutos; i++)
            {
                double participacao = participacoes == null ? margemContribuicao[i] * quantidadeMediaMes[i] / margemMensalTotal : participacoes[i] / 100d;
                // Variable cost plus the product's part of the fixed cost spread over its monthly
                // units: 40 + 7000 * 0.5 / 100 = 75. A product with 0 average units divides by 0.
                double precoCusto = custoVariavel[i] + custoFixo * participacao / quantidadeMediaMes[i];
                // Uses the raw percentages; tributos2 and inadimplencia are shared by all
                // products, so 10 + 5 + 2.28 + 2 gives 0.1928.
                double taxasPreco = (tributos[i] + despesasVenda[i] + tributos2 + inadimplencia) / 100d;
                // Row layout: [0] minimum price, 75 / (1 - 0.1928) ≈ 92.91; [1] cost price, 75;
                // [2] unit margin; [3] mark-up as price over cost price, 100 / 75 ≈ 1.33.
                indicadores[i] = new double[] { precoCusto / (1 - taxasPreco), precoCusto, margemContribuicao[i], estimativaFaturamentoPreco[i] / precoCusto };
            }
            return indicadores;
        }

        public string getNotaRodape(string[] nomeProduto)
        {
            string rodape = "(**) Considerando o Custo Fixo do 1º mês e de acordo com a seguinte composição de vendas dos produtos/serviços: ";
            for (int i = 0; i < nomeProduto.Length; i++)
                rodape += nomeProduto[i] + " = " + Math.Round(rateio[i] * 100).ToString() + "%, ";

            rodape += "#";
            
            // The '#' marks the end so the last ", " becomes a full stop: "A = 75%, B = 25%, #"
            // ends as "A = 75%, B = 25%.".
            rodape = rodape.Replace(", #", ".");

            return rodape;
        }
    }
}
