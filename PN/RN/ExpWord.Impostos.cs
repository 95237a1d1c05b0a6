using System;
using UTL;
using System.Windows.Forms;

namespace PN.RN
{
    public partial class ExpWord
    {
        public enum TipoFormatacao
        {
            SuperTituloPrincipal, SuperTitulo, TituloAzul, TituloPreto, Normal_14_Negrito, Normal_14_Italico_Centralizado,
            Normal_12_Negrito, Normal_12, Normal_12_Negrito_Centralizado, Normal_12_Centralizado, Tabela, Normal_10_Justificado,
            FluxoCaixa
        };

        #region Calculo Pagamento

        /// <summary>
        /// Metodo utilizado para retornar um vetor do tipo double, onde cada posicao retorna o valor total a ser pago, somando
        /// Emprestimos do tipo capital de giro, aperto ao sistema financeiro e emprestimos do sistema BNDES
        /// </summary>
        /// <returns></returns>
        private double[] getPagamentoEmprestimos()
        {
            //Foi armazena 16 posicoes no vetor pois o termino do pagamento dos emprestimos no BNDES
            //eh no onzes ano, e a definicao eh que as posicoes do vetor reprense os 12 MESES do primerio ano (posicoes de 0 a 12),
            //e o restante de 3 em 3 ANOS (posico 13=13, 14 e 15 = 14), e depois de 4 em 4 ANOS (da 15 em diante=16)
            //que sao as formas que ha parcelamento, onde as parcelas sao iquais. a utilizacao desse 
            //vetor serve para que possa ser feito o calculo do saldo devedor dos emprestimos com amortizacao
            double[] pagamentoEmprestimo = new double[17];
            //variaveis auxiliares
            double valor;
            // These are reused across loops and iterations; dataBase and carencia are set again
            // for each loan before they are read.
            int dataBase = 0;
            int carencia = 0;
            int primeiraParcela = 0;
            int quantidadeParcelas = 0;
            int indice = 0;
            int j = 0;
            #region Emprestimo Topo
            if (this.global.financeiro.strEstrCapValor != null)
            {
                for (int i = 0; i < this.global.financeiro.strEstrCapValor.Length; i++)
                {
                    // Each instalment is the same amount, so the same value is added once for
                    // every month it is paid; several loans paid in one month add up in that slot.
                    valor = UTL.Formulas.TOdouble(UTL.Formulas.valorParcela(this.global.financeiro.strEstrCapValor[i], this.global.financeiro.strEstrCapJuros[i], this.global.financeiro.strEstrCapParcelas[i],
                        this.global.financeiro.strEstrCapCarencia[i]));
                    dataBase = 0;
                    try
                    {
                        // An empty or non-numeric grace period counts as no grace here, unlike the
                        // second loan block, where the same conversion is not guarded and throws.
                        carencia = Convert.ToInt16(this.global.financeiro.strEstrCapCarencia[i]);
                    }
                    catch
                    {
                        carencia = 0;
                    }
                    // The instalment count is not guarded, so a non-numeric value throws from
                    // Convert.ToInt16 and stops the whole report.
                    quantidadeParcelas = Convert.ToInt16(this.global.financeiro.strEstrCapParcelas[i]);
                    // The first instalment falls in the month after the grace period. Example:
                    // carencia 3 with dataBase 0 puts the first payment in month 4, and 10
                    // instalments fill months 4 to 13, the last one landing in slot 13.
                    primeiraParcela = dataBase + carencia + 1;
                    for (j = primeiraParcela; j < primeiraParcela + quantidadeParcelas; j++)
                    {
                        indice = getIndicePagamentoParcela(j);
                        pagamentoEmprestimo[indice] += valor;

                    }
                }
            }
            #endregion
            #region Emprestimo AMP
            #region AMP e Agricola
            if (this.global.financeiro.strAmpEmpValor != null)
            {
                for (int i = 0; i < this.global.financeiro.strAmpEmpValor.Length; i++)
                {
                    valor = UTL.Formulas.TOdouble(UTL.Formulas.valorParcela(this.global.financeiro.strAmpEmpValor[i], this.global.financeiro.strAmpEmpJuros[i], this.global.financeiro.strAmpEmpParcelas[i],
                        this.global.financeiro.strAmpEmpCarencia[i]));
                    // This loan type starts from its entry period instead of month 0, so its
                    // instalments are pushed later in the schedule.
                    dataBase = formataDataEntrada(this.global.financeiro.strAmpEmpDataEntrada[i]);
                    carencia = Convert.ToInt16(this.global.financeiro.strAmpEmpCarencia[i]);
                    quantidadeParcelas = Convert.ToInt16(this.global.financeiro.strAmpEmpParcelas[i]);
                    primeiraParcela = dataBase + carencia + 1;
                    for (j = primeiraParcela; j < primeiraParcela + quantidadeParcelas; j++)
                    {
                        indice = getIndicePagamentoParcela(j);
                        pagamentoEmprestimo[indice] += valor;
                    }
                }
            }
            #endregion

            #endregion
            return pagamentoEmprestimo;
        }


        /// <summary>
        /// Esse metodo retorna um inteiro indicando a data do primeiro pagamento da parcela
        /// </summary>
        /// <param name="dataEntrada">Eh a data em que foi colocado na entrada do emprestimo</param>
        /// <returns></returns>
        private int formataDataEntrada(string dataEntrada)
        {
            // Maps the entry-period code to the month index of the first instalment: 1 gives 7, 2
            // gives 13, then one year (12 months) further per code up to 5 giving 49. Any other
            // code gives 0, the same base the capital-of-giro loans use. A non-numeric string
            // throws from Convert.ToInt16.
            switch (Convert.ToInt16(dataEntrada))
            {
                case 1:
                    return 7;
                case 2:
                    return 13;
                case 3:
                    return 25;
                case 4:
                    return 37;
                case 5:
                    return 49;
                default:
                    return 0;
            }
        }


        /// <summary>
        /// Esse metodo auxilia na montagem do vetor de pagamentos, todos os emprestimos firmados no plano, onde cada posicao representa um mes a mais eh
        /// encaixado no meses que o mesmo ira acontecer, retorna um indice para auxiliar o posicionamento do valor
        /// </summary>
        /// <param name="indice"></param>
        /// <returns></returns>
        private int getIndicePagamentoParcela(int indice)
        {
            // Months 1 to 12 keep their own slot; each later block of twelve months folds into one
            // slot (13-24 to 13, 25-36 to 14, 37-48 to 15, everything after to 16), so the array
            // of 17 never overflows however long the loan runs.
            if (indice <= 12)
                return indice;
            else if (indice >= 13 && indice <= 24)
                return 13;
            else if (indice >= 25 && indice <= 36)
                return 14;
            else if (indice >= 37 && indice <= 48)
                return 15;
            else
                return 16;

        }
        #endregion


        #region Total
        /// <summary>
        /// Esse metodo retorna o valor total por mes, dos custos variaveis+Administrativo+IRPJCSSL+Emprestimo
        /// </summary>
        /// <param name="table"></param>
        /// <param name="mes"></param>
        /// <returns></returns>
        private string getTotalParaLucroReal(string[,] table, int mes)
        {
            string total = "0,00";
            string auxiliar = "0,00";
            //somando custos variaveis
            for (int i = 3; i < 10; i++)
            {
                // Rows 3 to 9 except 4 and 5 are added; rows 4 and 5 are left out of this total.
                if (i != 4 && i != 5)
                    total = UTL.Formulas.somar(table[i, mes], total);

            }
            for (int i = 11; i < 20; i++)
            {

                // Rows 14, 15, 16 and 18 are skipped; every other row from 11 to 19 is added into
                // a separate running sum that is joined to the first one at the end.
                switch (i)
                {
                    case 14:
                    case 15:
                    case 16:
                    case 18:
                        break;
                    default:

                        auxiliar = UTL.Formulas.somar(table[i, mes], auxiliar);
                        break;
                }
            }
            return UTL.Formulas.somar(total, auxiliar);
        }
        #endregion
        #region Imposto Lucro Real

        /// <summary>
        /// Esse metodo retorna o valor da provisao IRPJCSLL sobre a receitas com vendas, de lucro real mensalmente
        /// </summary>
        /// <param name="table"></param>
        /// <param name="mes"></param>
        /// <returns></returns>
        private string getValorProvisaoIRPJ_CSLLReceitasVendasMesLucroReal(string[,] table, int mes)
        {
            double totalReceitaVenda = 0.0;
            double totalReceitaVendaAux = 0.0;
            double subtracao;
            double temp = 0;
            double valorAuxiliarIRCSL = 0.0;
            string totalSubtracao = "0,00";

            for (int i = 0; i < numProdutosServicos; i++)
            {
                // Revenue uses the quantity column mes - 2, so the table column and the product
                // month are two apart. Example: mes 3 reads product month 1, and mes 14 reads
                // product month 12.
                totalReceitaVendaAux = Convert.ToDouble(getPreco(i)) * Formulas.TOdouble(getQuantidadeProduto(i, mes - 2));
                totalReceitaVenda += totalReceitaVendaAux;
                // These running totals feed the yearly calculations, so this method must run once
                // for every month column and in order before any yearly provision. Calling it
                // again for the same month counts that month's revenue twice.
                totalProdutoProvIRPJ_CSLLRecVendas[i] += totalReceitaVendaAux;
                // Column 14 is the twelfth month; its revenue is kept apart as well, for the
                // yearly presumed-profit deduction.
                if (mes == 14)
                {
                    totalProdutoProvIRPJ_CSLLRecVendasMes12[i] += totalReceitaVendaAux;
                }
            }
            for (int i = 11; i < 20; i++)
            {
                switch (i)
                {
                    case 13:
                    case 14:
                    case 15:
                    case 16:
                    case 18:
                        break;
                    default:
                        totalSubtracao = UTL.Formulas.somar(table[i, mes], totalSubtracao);
                        break;
                }
            }
            // The month's variable cost minus the sum of the kept expense rows becomes the amount
            // taken from revenue.
            totalSubtracao = Formulas.formatarNumero(getvalorCustoVariavelMensalProduto(mes) - Formulas.TOdouble(totalSubtracao));
            subtracao = totalReceitaVenda - Formulas.TOdouble(totalSubtracao) - getDeducaoBaseCalculoMes(mes);
            // A base under one cent gives no provision at all, so a loss never produces a negative
            // tax.
            if (subtracao < 0.01)
            {
                return "0,00";
            }
            // The additional rate applies only to the part of the base above the monthly
            // threshold. Example: base 30000 with threshold 20000 and a rate of 10 adds 1000.
            temp = subtracao - Formulas.TOdouble(this.global.financeiro.strTributoLucroPFTLAddExceder);
            if (temp > 0)
            {
                valorAuxiliarIRCSL = temp * (Formulas.TOdouble(this.global.financeiro.strTributoLucroPFTLAddAliquota) / 100);
            }

            double valor = (subtracao * getImpostoLucroReal()) + valorAuxiliarIRCSL;

            // Provisions are returned as negative numbers because they are outflows in the table.
            return Formulas.formatarNumero(valor * -1);
        }

        /// <summary>
        /// Evtodo retorna valor referente o que efetivamente sera deduzido do resultado apurado de cada exercicio para fins de apuracao
        /// da base de calculo real sobre resultado apurado de cada exercicio mensal
        /// </summary>
        /// <param name="mes"></param>
        /// <returns></returns>
        private double getDeducaoBaseCalculoMes(int mes)
        {
            if (this.global.financeiro.strTributoLucroBaseIRPJCSLLANO == null || this.global.financeiro.strTributoLucroBaseIRPJCSLLANO.Length <= 0)
            {
                return 0;
            }
            else
            {
                // Month columns start at 3, so mes 3 reads entry 0 of the per-month deduction
                // list; a list shorter than mes - 2 throws.
                return Formulas.TOdouble(this.global.financeiro.strTributoLucroBaseIRPJCSLLANO[mes - 3]);
            }

        }


        /// <summary>
        /// Esse metodo retorna o valor da provisao IRPJCSLL sobre a receitas com vendas, de lucro presumido mensalmente
        /// </summary>
        /// <param name="mes"></param>
        /// <returns></returns>
        private string getValorProvisaoIRPJ_CSLLReceitasVendasMesLucroPresumido(int mes)
        {
            double totalReceitaVenda = 0.0;
            double totalReceitaVendaAux = 0.0;
            double temp = 0;
            double calculoCSLL = 0.0;
            double valorAuxiliarIRCSL = 0.0;

            for (int i = 0; i < numProdutosServicos; i++)
            {
                totalReceitaVendaAux = Convert.ToDouble(getPreco(i)) * Formulas.TOdouble(getQuantidadeProduto(i, mes - 2));
                totalReceitaVenda += totalReceitaVendaAux;
                totalProdutoProvIRPJ_CSLLRecVendas[i] += totalReceitaVendaAux;
                if (mes == 14)
                {
                    totalProdutoProvIRPJ_CSLLRecVendasMes12[i] += totalReceitaVendaAux;
                }
            }
            // The combined rate from getImpostoLucroPresumido is applied straight to gross
            // revenue; there is no floor at zero here, unlike the actual-profit case.
            calculoCSLL = totalReceitaVenda * getImpostoLucroPresumido();
            temp = (totalReceitaVenda * (Formulas.TOdouble(this.global.financeiro.strTributoLucroPFTLIRPJMargemLucroPresumida) / 100)) -
                (Formulas.TOdouble(this.global.financeiro.strTributoLucroPFTLAddExceder));
            if (temp > 0)
            {
                valorAuxiliarIRCSL = temp * (Formulas.TOdouble(this.global.financeiro.strTributoLucroPFTLAddAliquota) / 100);
            }

            double valor = calculoCSLL + valorAuxiliarIRCSL;

            return Formulas.formatarNumero(valor * -1);
        }

        /// <summary>
        /// Esse medotodo retorna a aliquota de imposto sobre o lucro presumido
        /// </summary>
        /// <returns></returns>
        private double getImpostoLucroPresumido()
        {
            double aliquota = 0.0;
            double margemLucroIRPJ = Formulas.TOdouble(this.global.financeiro.strTributoLucroPFTLIRPJMargemLucroPresumida);
            double aliquotaIRPJ = Formulas.TOdouble(this.global.financeiro.strTributoLucroPFTLIRPJAliquota);
            double margemLucroCSLL = Formulas.TOdouble(this.global.financeiro.strTributoLucroPFTLCSLLMargemLucroPresumida);
            double aliquotaCSLL = Formulas.TOdouble(this.global.financeiro.strTributoLucroPFTLCSLLAliquota);
            // Margins and rates are both percentages, so their product is divided by 10000.
            // Example: margin 8 at rate 15 plus margin 12 at rate 9 gives 228, so 0.0228 of
            // revenue.
            aliquota = (margemLucroIRPJ * aliquotaIRPJ) + (margemLucroCSLL * aliquotaCSLL);
            return (aliquota / 10000);
        }
        /// <summary>
        /// Esse medotodo retorna a aliquota de imposto sobre o lucro real
        /// </summary>
        /// <returns></returns>
        private double getImpostoLucroReal()
        {
            double aliquota = 0.0;
            double aliquotaIRPJ = Formulas.TOdouble(this.global.financeiro.strTributoLucroPFTLIRPJAliquota);
            double aliquotaCSLL = Formulas.TOdouble(this.global.financeiro.strTributoLucroPFTLCSLLAliquota);
            aliquota = aliquotaIRPJ + aliquotaCSLL;
            // Example: rates 15 and 9 give 0.24 of the base.
            return (aliquota / 100);

        }
        /// <summary>
        /// Esse metodo retorna um double, com os valores de deducao anuais
        /// </summary>
        /// <param name="ano"></param>
        /// <returns></returns>
        private double getDeducaoLucroAno(int ano)
        {
            // Year columns start at 15, so column 15 reads entry 0 of both yearly deduction lists.
            ano -= 15;
            double deducao = 0.0;
            deducao = Formulas.TOdouble(this.global.financeiro.strTributoLucroBaseIRPJANO[ano]) +
                Formulas.TOdouble(this.global.financeiro.strTributoLucroBaseCSLLANO[ano]);
            return deducao;
        }
        /// <summary>
        /// Esse metodo retorna o valor da provisao IRPJCSLL sobre a receitas com vendas, de lucro Real de forma anual
        /// </summary>
        /// <param name="table"></param>
        /// <param name="ano"></param>
        /// <param name="acumulado"></param>
        /// <returns></returns>
        private string getValorProvisaoIRPJ_CSLLReceitasVendasAnoLucroReal(string[,] table, int ano, ref double acumulado)
        {
            // The year column minus 14 gives the plan year, 2 to 5; any other value adds no
            // revenue. The year's revenue is the first-year total grown by that year's
            // sales-evolution percentage.
            ano -= 14;
            double totalReceitaVenda = 0.0;
            double valor = 0.0;
            double temp = 0;
            double subtracao;
            double valorAuxiliarIRCSL = 0.0;
            string totalSubtracao = "0,00";
            for (int i = 0; i < totalProdutoProvIRPJ_CSLLRecVendas.Length; i++)
            {
                if (ano == 2)
                    totalReceitaVenda += totalProdutoProvIRPJ_CSLLRecVendas[i] * (Formulas.TOdouble(this.global.parametros.strEvolucaoVendaAno2[i]) / 100);

                else if (ano == 3)
                    totalReceitaVenda += totalProdutoProvIRPJ_CSLLRecVendas[i] * (Formulas.TOdouble(this.global.parametros.strEvolucaoVendaAno3[i]) / 100);

                else if (ano == 4)
                    totalReceitaVenda += totalProdutoProvIRPJ_CSLLRecVendas[i] * (Formulas.TOdouble(this.global.parametros.strEvolucaoVendaAno4[i]) / 100);

                else if (ano == 5)
                    totalReceitaVenda += totalProdutoProvIRPJ_CSLLRecVendas[i] * (Formulas.TOdouble(this.global.parametros.strEvolucaoVendaAno5[i]) / 100);
            }
            for (int i = 10; i < 19; i++)
            {
                switch (i)
                {
                    case 13:
                    case 14:
                    case 15:
                    case 17:
                        break;
                    default:
                        totalSubtracao = UTL.Formulas.somar(table[i, ano], totalSubtracao);
                        break;
                }
            }
            // The yearly variable cost is added here and the total is summed with revenue, unlike
            // the monthly method, which subtracts the costs.
            totalSubtracao = UTL.Formulas.somar(getValorCustoVariavelAno(ano + 14), totalSubtracao);
            subtracao = totalReceitaVenda + Formulas.TOdouble(totalSubtracao) - getDeducaoBaseCalculoMes(ano + 13);
            if (subtracao < 0.01)
            {
                return "0,00";
            }
            // The monthly threshold times 12 gives the yearly threshold for the additional rate.
            temp = subtracao - (Formulas.TOdouble(this.global.financeiro.strTributoLucroPFTLAddExceder) * 12);
            if (temp > 0)
            {
                valorAuxiliarIRCSL = temp * (Formulas.TOdouble(this.global.financeiro.strTributoLucroPFTLAddAliquota) / 100);
            }
            // acumulado carries the unused part of the previous year's deduction and is lowered
            // from this year's provision. The caller must pass the same variable from year to
            // year, in order.
            double valorTem = (subtracao * getImpostoLucroReal()) + valorAuxiliarIRCSL - acumulado;
            // valor stays 0 here, so whenever the yearly deduction is above zero the whole
            // deduction is carried forward in acumulado.
            if (valor < getDeducaoLucroAno(ano + 14))
            {
                valorTem -= valor;
                acumulado = getDeducaoLucroAno(ano + 14) - valor;
            }
            else
            {
                valorTem -= getDeducaoLucroAno(ano + 14);
            }
            return Formulas.formatarNumero(valorTem * -1);
        }

        /// <summary>
        /// Esse metodo retorna o valor da provisao IRPJCSLL sobre a receitas com vendas, de lucro presumido de forma anual
        /// </summary>
        /// <param name="ano"></param>
        /// <param name="acumulado"></param>
        /// <returns></returns>
        private string getValorProvisaoIRPJ_CSLLReceitasVendasAnoLucroPresumido(int ano, ref double acumulado)
        {

            ano -= 14;
            double totalReceitaVenda = 0.0;
            double temp = 0;

            double calculoCSLL = 0.0, valorAuxiliarIRCSL = 0.0, totalReceitaVenda12 = 0.0;
            for (int i = 0; i < totalProdutoProvIRPJ_CSLLRecVendas.Length; i++)
            {
                if (ano == 2)
                {
                    totalReceitaVenda += totalProdutoProvIRPJ_CSLLRecVendas[i] * (Formulas.TOdouble(this.global.parametros.strEvolucaoVendaAno2[i]) / 100);
                    totalReceitaVenda12 += totalProdutoProvIRPJ_CSLLRecVendasMes12[i] * (Formulas.TOdouble(this.global.parametros.strEvolucaoVendaAno2[i]) / 100);
                }
                else if (ano == 3)
                {
                    totalReceitaVenda += totalProdutoProvIRPJ_CSLLRecVendas[i] * (Formulas.TOdouble(this.global.parametros.strEvolucaoVendaAno3[i]) / 100);
                    totalReceitaVenda12 += totalProdutoProvIRPJ_CSLLRecVendasMes12[i] * (Formulas.TOdouble(this.global.parametros.strEvolucaoVendaAno3[i]) / 100);
                }
                else if (ano == 4)
                {
                    totalReceitaVenda += totalProdutoProvIRPJ_CSLLRecVendas[i] * (Formulas.TOdouble(this.global.parametros.strEvolucaoVendaAno4[i]) / 100);
                    totalReceitaVenda12 += totalProdutoProvIRPJ_CSLLRecVendasMes12[i] * (Formulas.TOdouble(this.global.parametros.strEvolucaoVendaAno4[i]) / 100);
                }
                else if (ano == 5)
                {
                    totalReceitaVenda += totalProdutoProvIRPJ_CSLLRecVendas[i] * (Formulas.TOdouble(this.global.parametros.strEvolucaoVendaAno5[i]) / 100);
                    totalReceitaVenda12 += totalProdutoProvIRPJ_CSLLRecVendasMes12[i] * (Formulas.TOdouble(this.global.parametros.strEvolucaoVendaAno5[i]) / 100);
                }
            }
            calculoCSLL = totalReceitaVenda * getImpostoLucroPresumido();
            temp = (totalReceitaVenda * (Formulas.TOdouble(this.global.financeiro.strTributoLucroPFTLIRPJMargemLucroPresumida) / 100)) -
                (Formulas.TOdouble(this.global.financeiro.strTributoLucroPFTLAddExceder) * 12);
            if (temp > 0)
            {
                valorAuxiliarIRCSL = temp * (Formulas.TOdouble(this.global.financeiro.strTributoLucroPFTLAddAliquota) / 100);
            }
            double valorTem = calculoCSLL + valorAuxiliarIRCSL - acumulado;
            // If month-12 revenue is below the yearly deduction, only that revenue is taken from
            // the provision and the rest of the deduction is carried in acumulado to the next
            // year; otherwise the full deduction is taken and acumulado is left unchanged.
            if (totalReceitaVenda12 < getDeducaoLucroAno(ano + 14))
            {
                valorTem -= totalReceitaVenda12;
                acumulado = getDeducaoLucroAno(ano + 14) - totalReceitaVenda12;
            }
            else
            {
                valorTem -= getDeducaoLucroAno(ano + 14);
            }
            return Formulas.formatarNumero(valorTem * -1);
        }
        #endregion

        #region Cenários


        #region Preco
        /// <summary>
        /// Metodo para retornar o preco do produto no mes, em que o produto esta
        /// </summary>
        /// <param name="indice">eh o indice do produto no vetor de produtos</param>
        /// <returns></returns>
        private string getPreco(int indice)
        {

            if (globalCenarioPrecoVenda != null)
            {
                // The scenario factor multiplies the base price; with no scenario chosen, the base
                // price is used as it is.
                return UTL.Formulas.multiplicar(this.global.financeiro.strEstimativaFaturamentoPreco[indice], globalCenarioPrecoVenda);
            }
            else
            {
                return UTL.Formulas.formatarNumero(this.global.financeiro.strEstimativaFaturamentoPreco[indice]);
            }
        }
        #endregion

        #region Inadimplencia
        /// <summary>
        /// Esse metodo retorna a inadimplencia calculada de acordo com o cenario escolhido
        /// </summary>
        /// <returns></returns>
        private double getInadimplencia()
        {
            // Returns the share of sales expected to be received. Example: estimated default 10
            // with scenario factor 1.5 gives 1 - 0.15 = 0.85.
            return 1 - (Formulas.TOdouble(this.global.parametros.strPremissasInadimplenciaEstimada) / 100 * Formulas.TOdouble(globalCenarioInadimplencia));

        }


        #endregion


        #endregion


        #region funcoes para montagem do pdf
        private void comentarioFluxoCaixa()
        {
            // Two blank paragraphs set the comment apart from the table above it.
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();
            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeText(this.principal.tbxPFComentarioFluxoCaixa.Text);
            oWordApp.Selection.TypeParagraph();
        }

        private void indicadoresViabilidadeRisco()
        {
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();
            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeText(this.principal.tbxPFComentarioIndicadorViabilidadeRisco.Text);
            oWordApp.Selection.TypeParagraph();
        }
        #endregion
    }
}
