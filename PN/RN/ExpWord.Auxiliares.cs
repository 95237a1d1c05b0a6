using System;
using Microsoft.Office.Interop.Word;
using UTL;

namespace PN.RN
{
    /// <summary>
    /// Helpers of the Word export that the other ExpWord files call: text formatting, the plan's
    /// quantities, expansions and variable costs, and the row totals of the cash-flow tables built
    /// by montarFluxoCaixa. Month arguments follow the table columns (3 to 14 for months 1 to 12)
    /// unless named otherwise; outflows are returned negative, as the tables keep them.
    /// </summary>
    public partial class ExpWord
    {
        #region Formatação
        /// <summary>
        /// Sets the font and paragraph of the text typed next, as ExpCheckListWord.defineFonte
        /// does: every style sets all six properties.
        /// </summary>
        private void defineFonte(TipoFormatacao tipo)
        {
            float tamanho = 12;
            int negrito = 0;
            int italico = 0;
            WdColor cor = WdColor.wdColorAutomatic;
            WdParagraphAlignment alinhamento = WdParagraphAlignment.wdAlignParagraphLeft;

            switch (tipo)
            {
                case TipoFormatacao.SuperTituloPrincipal:
                    tamanho = 20; negrito = -1; alinhamento = WdParagraphAlignment.wdAlignParagraphCenter;
                    break;
                case TipoFormatacao.SuperTitulo:
                    tamanho = 18; negrito = -1;
                    break;
                case TipoFormatacao.TituloAzul:
                    tamanho = 16; negrito = -1; cor = WdColor.wdColorBlue;
                    break;
                case TipoFormatacao.TituloPreto:
                    tamanho = 16; negrito = -1;
                    break;
                case TipoFormatacao.Normal_14_Negrito:
                    tamanho = 14; negrito = -1;
                    break;
                case TipoFormatacao.Normal_14_Italico_Centralizado:
                    tamanho = 14; italico = -1; alinhamento = WdParagraphAlignment.wdAlignParagraphCenter;
                    break;
                case TipoFormatacao.Normal_12_Negrito:
                    negrito = -1;
                    break;
                case TipoFormatacao.Normal_12:
                    alinhamento = WdParagraphAlignment.wdAlignParagraphJustify;
                    break;
                case TipoFormatacao.Normal_12_Negrito_Centralizado:
                    negrito = -1; alinhamento = WdParagraphAlignment.wdAlignParagraphCenter;
                    break;
                case TipoFormatacao.Normal_12_Centralizado:
                    alinhamento = WdParagraphAlignment.wdAlignParagraphCenter;
                    break;
                case TipoFormatacao.Tabela:
                    tamanho = 10;
                    break;
                case TipoFormatacao.Normal_10_Justificado:
                    tamanho = 10; alinhamento = WdParagraphAlignment.wdAlignParagraphJustify;
                    break;
                case TipoFormatacao.FluxoCaixa:
                    tamanho = 8;
                    break;
            }

            this.oWordApp.Selection.Font.Size = tamanho;
            this.oWordApp.Selection.Font.Name = "Arial";
            this.oWordApp.Selection.ParagraphFormat.Alignment = alinhamento;
            this.oWordApp.Selection.Font.Bold = negrito;
            this.oWordApp.Selection.Font.Color = cor;
            this.oWordApp.Selection.Font.Italic = italico;
        }
        #endregion

        #region Quantidades
        /// <summary>
        /// Units of a product sold in month mes (1 to 12) of the sales series, "U" (one quantity
        /// every month) or "D" (one per month); mes 0 is the typical month, the monthly average of
        /// the "D" series. The scenario's volume factor applies once montarFluxoCaixa has set it,
        /// as getPreco does with the price.
        /// </summary>
        private string getQuantidadeProduto(int produto, int mes)
        {
            string quantidade;
            if (global.financeiro.strEstimativaFaturamentoRV2Serie == "D")
            {
                string[][] meses = {
                    global.financeiro.strEstimativaFaturamentoRV2DisformeMes1, global.financeiro.strEstimativaFaturamentoRV2DisformeMes2,
                    global.financeiro.strEstimativaFaturamentoRV2DisformeMes3, global.financeiro.strEstimativaFaturamentoRV2DisformeMes4,
                    global.financeiro.strEstimativaFaturamentoRV2DisformeMes5, global.financeiro.strEstimativaFaturamentoRV2DisformeMes6,
                    global.financeiro.strEstimativaFaturamentoRV2DisformeMes7, global.financeiro.strEstimativaFaturamentoRV2DisformeMes8,
                    global.financeiro.strEstimativaFaturamentoRV2DisformeMes9, global.financeiro.strEstimativaFaturamentoRV2DisformeMes10,
                    global.financeiro.strEstimativaFaturamentoRV2DisformeMes11, global.financeiro.strEstimativaFaturamentoRV2DisformeMes12 };
                if (mes >= 1 && mes <= 12)
                {
                    quantidade = meses[mes - 1][produto];
                }
                else
                {
                    double soma = 0;
                    for (int m = 0; m < 12; m++)
                    {
                        soma += Formulas.TOdouble(meses[m][produto]);
                    }
                    quantidade = (soma / 12).ToString();
                }
            }
            else
            {
                quantidade = global.financeiro.strEstimativaFaturamentoRV2UniformeQuantidade[produto];
            }

            if (globalCenarioVendas != null)
            {
                return Formulas.multiplicar(quantidade, globalCenarioVendas);
            }
            return Formulas.formatarNumero(quantidade);
        }

        /// <summary>
        /// Units of all products sold in month mes (1 to 12).
        /// </summary>
        private double getQuantidadeVendasMes(int mes)
        {
            double total = 0;
            for (int ct = 0; ct < numProdutosServicos; ct++)
            {
                total += Formulas.TOdouble(getQuantidadeProduto(ct, mes));
            }
            return total;
        }
        #endregion

        #region Ampliações
        /// <summary>
        /// Adds the values whose entry period (1 = 7th month, 2 to 5 = first month of that year)
        /// is periodo.
        /// </summary>
        private double somarAmpliacoes(string[] valores, string[] datasEntrada, int periodo)
        {
            double total = 0;
            if (valores != null)
            {
                for (int i = 0; i < valores.Length; i++)
                {
                    if (Formulas.ConvertToInt(datasEntrada[i]) == periodo)
                    {
                        total += Formulas.TOdouble(valores[i]);
                    }
                }
            }
            return total;
        }

        /// <summary>
        /// Own capital brought in by the expansions of period periodo.
        /// </summary>
        private string getCapitalProprioMes(int periodo)
        {
            return Formulas.formatarNumero(somarAmpliacoes(global.financeiro.strAmpCapPropValor, global.financeiro.strAmpCapPropDataEntrada, periodo));
        }

        /// <summary>
        /// Loans taken for the expansions of period periodo.
        /// </summary>
        private string getEmprestimoMes(int periodo)
        {
            return Formulas.formatarNumero(somarAmpliacoes(global.financeiro.strAmpEmpValor, global.financeiro.strAmpEmpDataEntrada, periodo));
        }

        /// <summary>
        /// Investment in the expansions of period periodo, whatever funds them: own capital, loans
        /// and redeemed investments. Returned positive; the caller adds the sign.
        /// </summary>
        private string getTotalAmpliacoes(int periodo)
        {
            double total = somarAmpliacoes(global.financeiro.strAmpCapPropValor, global.financeiro.strAmpCapPropDataEntrada, periodo)
                + somarAmpliacoes(global.financeiro.strAmpEmpValor, global.financeiro.strAmpEmpDataEntrada, periodo)
                + somarAmpliacoes(global.financeiro.strAmpResgAplValor, global.financeiro.strAmpResgAplDataEntrada, periodo);
            return Formulas.formatarNumero(total);
        }

        /// <summary>
        /// Factor on the fixed cost from the expansions of period periodo. Each impact is a
        /// percentage of the current fixed cost ("statu quo" = 100%), so 110 adds 10%; the
        /// changes of several expansions add up, and no expansion (or no impact given) leaves 1.
        /// </summary>
        private double getImpactoCustoFixo(int periodo)
        {
            double fator = 1;
            string[][] valores = { global.financeiro.strAmpCapPropImpactoCustoFixo, global.financeiro.strAmpEmpImpactoCustoFixo, global.financeiro.strAmpResgAplImpactoCustoFixo };
            string[][] datas = { global.financeiro.strAmpCapPropDataEntrada, global.financeiro.strAmpEmpDataEntrada, global.financeiro.strAmpResgAplDataEntrada };
            for (int f = 0; f < valores.Length; f++)
            {
                if (valores[f] == null) continue;
                for (int i = 0; i < valores[f].Length; i++)
                {
                    if (Formulas.ConvertToInt(datas[f][i]) == periodo && !String.IsNullOrEmpty(valores[f][i]))
                    {
                        fator += Formulas.TOdouble(valores[f][i]) / 100 - 1;
                    }
                }
            }
            return fator;
        }
        #endregion

        #region Taxas
        /// <summary>
        /// Yearly rate, as a fraction, equivalent to the monthly percentage taxaMensal compounded
        /// over twelve months (1 gives 0,1268).
        /// </summary>
        private double getTaxaMediaRemuneracaoAno(string taxaMensal)
        {
            return Formulas.TOdouble(Formulas.valorTaxaConversao(taxaMensal, "Mensal", "Anual")) / 100;
        }
        #endregion

        #region Custo variável
        /// <summary>
        /// Sum of the item values (or of their tax credits) of one product, read from the flat
        /// item lists with the per-product counts.
        /// </summary>
        private double getCustoVariavelUnitarioProduto(string[] itens, int produto)
        {
            int inicio = 0;
            for (int p = 0; p < produto; p++)
            {
                inicio += Convert.ToInt16(global.financeiro.strCustoVariavelQuantItensProdutos[p]);
            }
            double total = 0;
            for (int i = inicio; i < inicio + Convert.ToInt16(global.financeiro.strCustoVariavelQuantItensProdutos[produto]); i++)
            {
                total += Formulas.TOdouble(itens[i]);
            }
            return total;
        }

        /// <summary>
        /// Unit variable cost of all products added together.
        /// </summary>
        private double getvalorCustoVariavelUnitarioTodosProduto()
        {
            double total = 0;
            for (int ct = 0; ct < numProdutosServicos; ct++)
            {
                total += getCustoVariavelUnitarioProduto(global.financeiro.strCustoVariavelValor, ct);
            }
            return total;
        }

        /// <summary>
        /// Unit tax credit on the variable cost of all products added together.
        /// </summary>
        private double getvalorCustoVariavelCreditoUnitarioTodosProduto()
        {
            double total = 0;
            for (int ct = 0; ct < numProdutosServicos; ct++)
            {
                total += getCustoVariavelUnitarioProduto(global.financeiro.strCustoVariavelCredito, ct);
            }
            return total;
        }

        /// <summary>
        /// Variable cost of the month's sales of all products, positive, with no payment terms.
        /// </summary>
        private double getvalorCustoVariavelMensalProduto(int mes)
        {
            double total = 0;
            for (int ct = 0; ct < numProdutosServicos; ct++)
            {
                total += getCustoVariavelUnitarioProduto(global.financeiro.strCustoVariavelValor, ct) * Formulas.TOdouble(getQuantidadeProduto(ct, mes - 2));
            }
            return total;
        }

        /// <summary>
        /// Tax credit on the variable cost of one product's sales in the month. mes is the table
        /// column less one (2 to 13 for months 1 to 12), as getValorReceitasVendasMesImpostoFaturamento
        /// passes it for the month whose sales it taxes.
        /// </summary>
        private double getvalorCustoVariavelCreditoTributosMes(int mes, int produto)
        {
            return getCustoVariavelUnitarioProduto(global.financeiro.strCustoVariavelCredito, produto) * Formulas.TOdouble(getQuantidadeProduto(produto, mes - 1));
        }

        /// <summary>
        /// Tax credit on the variable cost of the month's sales of all products.
        /// </summary>
        private string getvalorCustoVariavelCreditoTributosMes(int mes)
        {
            double total = 0;
            for (int ct = 0; ct < numProdutosServicos; ct++)
            {
                total += getvalorCustoVariavelCreditoTributosMes(mes - 1, ct);
            }
            return Formulas.formatarNumero(total);
        }

        /// <summary>
        /// Variable cost paid in cash in the month: unit cost × units sold × cash share, less the
        /// cash-payment discount, as an outflow. Each product's amount also goes into
        /// totalProdutosAno1Avista, which getValorCustoVariavelAvistaAno grows into later years.
        /// </summary>
        private string getvalorCustoVariavelAvistaMes(int mes)
        {
            double total = 0;
            for (int ct = 0; ct < numProdutosServicos; ct++)
            {
                double desconto = global.financeiro.strCustoVariavelDescontoAvista != null ? Formulas.TOdouble(global.financeiro.strCustoVariavelDescontoAvista[ct]) : 0;
                double valor = getCustoVariavelUnitarioProduto(global.financeiro.strCustoVariavelValor, ct)
                    * Formulas.TOdouble(getQuantidadeProduto(ct, mes - 2))
                    * Formulas.TOdouble(global.financeiro.strCustoVariavelAvista[ct]) / 100;
                valor -= valor * desconto / 100;
                totalProdutosAno1Avista[ct] += valor;
                total += valor;
            }
            return Formulas.formatarNumero(total * -1);
        }
        #endregion

        #region Totais do fluxo de caixa
        /// <summary>
        /// Adds the given rows of one column of a cash-flow table.
        /// </summary>
        private string somarLinhas(string[,] table, int coluna, params int[] linhas)
        {
            double total = 0;
            foreach (int linha in linhas)
            {
                total += Formulas.TOdouble(table[linha, coluna]);
            }
            return Formulas.formatarNumero(total);
        }

        /// <summary>
        /// Sales revenue, financial and additional revenue, loans and own capital.
        /// </summary>
        private string totalEntradas(string[,] table, int coluna)
        {
            return somarLinhas(table, coluna, 3, 6, 7, 8, 9);
        }

        /// <summary>
        /// Investments, fixed and variable cost, loan payments, taxes, selling expenses and the
        /// IRPJ/CSLL provision, all negative.
        /// </summary>
        private string totalSaidas(string[,] table, int coluna)
        {
            return somarLinhas(table, coluna, 11, 12, 13, 16, 17, 18, 19, 20);
        }

        /// <summary>
        /// The period's flow: entries plus the (negative) exits.
        /// </summary>
        private string totalFluxoCaixa(string[,] table, int coluna)
        {
            return somarLinhas(table, coluna, 2, 10);
        }

        /// <summary>
        /// The previous column's balance plus this column's flow.
        /// </summary>
        private string totalAcumuladoFluxoCaixa(string[,] table, int coluna)
        {
            return Formulas.somar(table[22, coluna - 1], table[21, coluna]);
        }

        private string totalCustoVariavelMes(string[,] table, int coluna)
        {
            return somarLinhas(table, coluna, 14, 15);
        }

        /// <summary>
        /// Taxes on the selling expenses: the total rate of the "Tributos incidentes sobre
        /// despesa" grid applied to the column's selling expense (row 19).
        /// </summary>
        private string tributosDespesaMes(string[,] table, int coluna)
        {
            return Formulas.formatarNumero(Formulas.TOdouble(table[19, coluna]) * getAliquotaTributosDespesa());
        }

        /// <summary>
        /// Total rate, as a fraction, of the taxes on expenses.
        /// </summary>
        private double getAliquotaTributosDespesa()
        {
            double total = 0;
            if (global.financeiro.strTributoDespesaVlr != null)
            {
                foreach (string aliquota in global.financeiro.strTributoDespesaVlr)
                {
                    total += Formulas.TOdouble(aliquota);
                }
            }
            return total / 100;
        }

        /// <summary>
        /// Year 1 of a row: the sum of months 1 to 12 (columns 3 to 14). The opening column 2
        /// stays out, as the investment it holds is counted apart.
        /// </summary>
        private string totalAno1(string[,] table, int linha)
        {
            double total = 0;
            for (int coluna = 3; coluna <= 14; coluna++)
            {
                total += Formulas.TOdouble(table[linha, coluna]);
            }
            return Formulas.formatarNumero(total);
        }

        // The yearly table keeps each row one place up (anos row r = fluxoCaixa row r + 1).
        private string totalEntradasAno(string[,] table, int coluna)
        {
            return somarLinhas(table, coluna, 2, 5, 6, 7, 8);
        }

        private string totalSaidasAno(string[,] table, int coluna)
        {
            return somarLinhas(table, coluna, 10, 11, 12, 15, 16, 17, 18, 19);
        }

        private string totalFluxoCaixaAno(string[,] table, int coluna)
        {
            return somarLinhas(table, coluna, 1, 9);
        }

        private string totalAcumuladoFluxoCaixaAno(string[,] table, int coluna)
        {
            return Formulas.somar(table[21, coluna - 1], table[20, coluna]);
        }

        private string totalCustoVariavelAno(string[,] table, int coluna)
        {
            return somarLinhas(table, coluna, 13, 14);
        }

        private string tributosDespesaAno(string[,] table, int coluna)
        {
            return Formulas.formatarNumero(Formulas.TOdouble(table[18, coluna]) * getAliquotaTributosDespesa());
        }
        #endregion
    }
}
