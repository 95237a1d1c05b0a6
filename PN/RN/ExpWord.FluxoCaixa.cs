using System;
using Microsoft.Office.Interop.Word;
using System.Windows.Forms;
using System.Reflection;
using UTL;
using PN;

namespace PN.RN
{
    public partial class ExpWord
    {
        #region ## Montar o Fluxo de Caixa ##
        /// <summary>
        /// Builds the scenario cash flow into two grids and, when gerarDoc is true, writes them as
        /// three Word tables. fluxoCaixa is indexed from 1: row 1 holds headers, rows 2-22 the
        /// lines, column 1 the labels, column 2 "Até o 1° mês", columns 3-14 months 1-12. anos is
        /// indexed from 0: row 0 holds headers, column 0 the labels, column c is year c.
        /// </summary>
        private void montarFluxoCaixa(string cenario, Boolean gerarDoc)
        {
            // nome do cenario exibido no titulo do relatorio
            string strNomeCenario = "";
            // cenario de preco de venda Pessimista (10% abaixo da media), Provável (media) ou Otimista (10% acima da media)
            string strpreco = "1";
            // cenario de estimativa de vendas mensais que deve ser considerado neste relatorio, Pessimista (10% abaixo da media), Provável (media) ou Otimista (10% acima da media)
            string strVendas = "1";
            // cenario de percentual de inadimplencia das vendas a prazo que deve ser considerado neste relatorio, Pessimista (10% acima da media), Provável (media) ou Otimista (10% abaixo da media)
            string strInadimplencia = "1";
            //cenario de custo fixo que deve ser considerado, Otimista - Positivo - 15%, Provável - Neutro - 10%, Pessimista - Negativo - 5%
            string strCustoFixo = "1";
            //cenario de custo variável que deve ser considerado, Otimista - Positivo - 10%, Provável - Neutro - 5%, Pessimista - Negativo - 0%
            string strCustoVariavel = "1";
            // Scenario "P" keeps every factor at "1", so base values pass through unchanged. Any
            // code other than "P", "E" or "O" behaves the same way but leaves the title name
            // empty.
            if (cenario == "P")
            {
                strNomeCenario = "Provável";
            }
            else if (cenario == "E")
            {
                strNomeCenario = "Pessimista";
                // Parameters are percentages turned into factors through the "0,01" multiplier,
                // for example 90 becomes 0,90. Values stay as comma-decimal strings because
                // Formulas works on that format.
                strCustoFixo = Formulas.multiplicar(global.parametros.strConjecturaCenarioCustoFixoPessimista, "0,01");
                strInadimplencia = Formulas.multiplicar(global.parametros.strConjecturaCenarioInadimplenciaPessimista, "0,01");
                strVendas = Formulas.multiplicar(global.parametros.strConjecturaCenarioVolumeVendasPessimista, "0,01");
                strpreco = Formulas.multiplicar(global.parametros.strConjecturaCenarioPrecoVendasPessimista, "0,01");
                strCustoVariavel = Formulas.multiplicar(global.parametros.strConjecturaCenarioCustoVariavelPessimista, "0,01");
            }
            else if (cenario == "O")
            {
                strNomeCenario = "Otimista";
                strCustoFixo = Formulas.multiplicar(global.parametros.strConjecturaCenarioCustoFixoOtimista, "0,01");
                strInadimplencia = Formulas.multiplicar(global.parametros.strConjecturaCenarioInadimplenciaOtimista, "0,01");
                strVendas = Formulas.multiplicar(global.parametros.strConjecturaCenarioVolumeVendasOtimista, "0,01");
                strpreco = Formulas.multiplicar(global.parametros.strConjecturaCenarioPrecoVendasOtimista, "0,01");
                strCustoVariavel = Formulas.multiplicar(global.parametros.strConjecturaCenarioCustoVariavelOtimista, "0,01");

            }   // if (cenario == "P"){

            // atribuindo preco e vendas conjecturados as variaveis globais
            this.globalCenarioPrecoVenda = strpreco;
            // These fields keep the scenario factors for use outside this method.
            this.globalCenarioVendas = strVendas;
            this.globalCenarioInadimplencia = strInadimplencia;
            this.globalCenarioCustoFixo = strCustoFixo;
            this.globalCenarioCustoVariavel = strCustoVariavel;
            // The count of products and services sizes every per-product array allocated below.
            numProdutosServicos = this.global.configuracao.strProdutosServiços.Length;
            // Convert.ToInt16 throws if the planning horizon is not an integer string or falls
            // outside the Int16 range.
            int intPlanejamento = Convert.ToInt16(this.global.configuracao.strPlanejamento);

            // Missing.Value stands in for the optional Word interop arguments passed by ref.
            object oMissing = System.Reflection.Missing.Value;

            // The width intPlanejamento + 16 allows the loop below to reach column 14 +
            // intPlanejamento without going out of range.
            fluxoCaixa = new string[23, intPlanejamento + 16];
            // Rows 0-21 of anos mirror rows 1-22 of fluxoCaixa, so anos row r matches fluxoCaixa
            // row r + 1.
            anos = new string[22, intPlanejamento + 1];
            //**** Cria a primeira coluna ****//
            fluxoCaixa[1, 1] = "Discriminação";//armazena "Discriminação" em position(1,1)
            anos[0, 0] = "Discriminação";
            //**** Armazena o titulo do planejamento ****//
            fluxoCaixa[1, 2] = "Até o 1° mês";//armazena "Até o 1° mês" em position(1,2)
            fluxoCaixa[1, 3] = "1° mês";//armazena "1° mês" em position(1,3)
            fluxoCaixa[1, 4] = "2° mês";//armazena "2° mês" em position(1,4)
            fluxoCaixa[1, 5] = "3° mês";//armazena "3° mês" em position(1,5)
            fluxoCaixa[1, 6] = "4° mês";//armazena "4° mês" em position(1,6)
            fluxoCaixa[1, 7] = "5° mês";//armazena "5° mês" em position(1,7)
            fluxoCaixa[1, 8] = "6° mês";//armazena "6° mês" em position(1,8)
            fluxoCaixa[1, 9] = "7° mês";//armazena "7° mês" em position(1,9)
            fluxoCaixa[1, 10] = "8° mês";//armazena "8° mês" em position(1,10)
            fluxoCaixa[1, 11] = "9° mês";//armazena "9° mês" em position(1,11)
            fluxoCaixa[1, 12] = "10° mês";//armazena "10° mês" em position(1,12)
            fluxoCaixa[1, 13] = "11° mês";//armazena "11° mês" em position(1,13)
            fluxoCaixa[1, 14] = "12° mês";//armazena "12° mês" em position(1,14)
            for (int c = 1; c <= intPlanejamento; c++)
            {
                anos[0, c] = "Ano " + c.ToString();
            }   // for (int c=1;c<=intPlanejamento;c++){

            fluxoCaixa[2, 1] = "Total de entradas";
            anos[1, 0] = "Total de entradas";
            fluxoCaixa[3, 1] = "Receita de venda";
            anos[2, 0] = "Receita de venda";
            fluxoCaixa[4, 1] = "   à vista";
            anos[3, 0] = "   à vista";
            fluxoCaixa[5, 1] = "   a prazo";
            anos[4, 0] = "   a prazo";
            fluxoCaixa[6, 1] = "Receita financeira";
            anos[5, 0] = "Receita financeira";
            fluxoCaixa[7, 1] = "Receita adicional";
            anos[6, 0] = "Receita adicional";
            fluxoCaixa[8, 1] = "Empréstimo";
            anos[7, 0] = "Empréstimo";
            fluxoCaixa[9, 1] = "Capital próprio";
            anos[8, 0] = "Capital próprio";
            fluxoCaixa[10, 1] = "Total de saídas";
            anos[9, 0] = "Total de saídas";
            fluxoCaixa[11, 1] = "Investimentos";
            anos[10, 0] = "Investimentos";
            fluxoCaixa[12, 1] = "Custo Fixo";
            anos[11, 0] = "Custo Fixo";
            fluxoCaixa[13, 1] = "Custo Variável";
            anos[12, 0] = "Custo Variável";
            fluxoCaixa[14, 1] = "   à vista";
            anos[13, 0] = "   à vista";
            fluxoCaixa[15, 1] = "   a prazo";
            anos[14, 0] = "   a prazo";
            fluxoCaixa[16, 1] = "Pagamento de empréstimo";
            anos[15, 0] = "Pagamento de empréstimo";
            fluxoCaixa[17, 1] = "Tributo s/ faturamento";
            anos[16, 0] = "Tributo s/ faturamento";
            fluxoCaixa[18, 1] = "Tributo s/ despesa";
            anos[17, 0] = "Tributo s/ despesa";
            fluxoCaixa[19, 1] = "Despesa de venda";
            anos[18, 0] = "Despesa de venda";
            fluxoCaixa[20, 1] = "Provisão para IRPJ e CSLL";
            anos[19, 0] = "Provisão para IRPJ e CSLL";
            fluxoCaixa[21, 1] = "Fluxo do período";
            anos[20, 0] = "Fluxo do período";
            fluxoCaixa[22, 1] = "Saldo de caixa acumulado";
            anos[21, 0] = "Saldo de caixa acumulado";
            // Column 2 holds only the opening outlays: loan, own capital and initial investment.
            // Every other line starts at zero.
            fluxoCaixa[3, 2] = "0,00";
            fluxoCaixa[4, 2] = "0,00";
            fluxoCaixa[5, 2] = "0,00";
            fluxoCaixa[6, 2] = "0,00";
            fluxoCaixa[7, 2] = "0,00";
            fluxoCaixa[12, 2] = "0,00";
            fluxoCaixa[13, 2] = "0,00";
            fluxoCaixa[14, 2] = "0,00";
            fluxoCaixa[15, 2] = "0,00";
            fluxoCaixa[16, 2] = "0,00";
            fluxoCaixa[17, 2] = "0,00";
            fluxoCaixa[18, 2] = "0,00";
            fluxoCaixa[19, 2] = "0,00";
            fluxoCaixa[20, 2] = "0,00";
            fluxoCaixa[17, 3] = "0,00";
            fluxoCaixa[19, 3] = "0,00";
            fluxoCaixa[5, 3] = "0,00";
            // Month 7 (column 9) is skipped in these own-capital, loan and investment rows because
            // it is filled further down from the month-1 getters.
            fluxoCaixa[9, 3] = "0,00";
            fluxoCaixa[9, 4] = "0,00";
            fluxoCaixa[9, 5] = "0,00";
            fluxoCaixa[9, 6] = "0,00";
            fluxoCaixa[9, 7] = "0,00";
            fluxoCaixa[9, 8] = "0,00";
            fluxoCaixa[9, 10] = "0,00";
            fluxoCaixa[9, 11] = "0,00";
            fluxoCaixa[9, 12] = "0,00";
            fluxoCaixa[9, 13] = "0,00";
            fluxoCaixa[9, 14] = "0,00";
            fluxoCaixa[8, 3] = "0,00";
            fluxoCaixa[8, 4] = "0,00";
            fluxoCaixa[8, 5] = "0,00";
            fluxoCaixa[8, 6] = "0,00";
            fluxoCaixa[8, 7] = "0,00";
            fluxoCaixa[8, 8] = "0,00";
            fluxoCaixa[8, 10] = "0,00";
            fluxoCaixa[8, 11] = "0,00";
            fluxoCaixa[8, 12] = "0,00";
            fluxoCaixa[8, 13] = "0,00";
            fluxoCaixa[8, 14] = "0,00";
            fluxoCaixa[11, 3] = "0,00";
            fluxoCaixa[11, 4] = "0,00";
            fluxoCaixa[11, 5] = "0,00";
            fluxoCaixa[11, 6] = "0,00";
            fluxoCaixa[11, 7] = "0,00";
            fluxoCaixa[11, 8] = "0,00";
            fluxoCaixa[11, 10] = "0,00";
            fluxoCaixa[11, 11] = "0,00";
            fluxoCaixa[11, 12] = "0,00";
            fluxoCaixa[11, 13] = "0,00";
            fluxoCaixa[11, 14] = "0,00";

            // The loan comes from the screen label's text, so it depends on that label already
            // showing the current value.
            fluxoCaixa[8, 2] = Formulas.formatarNumero(principal.lblPFEstrCapEmprestimos.Text);
            fluxoCaixa[9, 2] = Formulas.formatarNumero(global.financeiro.strEstrCapInstEmp);
            // Investment is negative because outflows are stored with a minus sign, and the total
            // entry and exit lines depend on that sign.
            fluxoCaixa[11, 2] = Formulas.formatarNumero("-" + Formulas.somar(principal.lblTotalInvFixo.Text, principal.tbxPFinValorEstInicial.Text));
            // The same sum is kept as a positive double.
            globalInvestimentoInical = Formulas.TOdouble(Formulas.somar(principal.lblTotalInvFixo.Text, principal.tbxPFinValorEstInicial.Text));

            // The totals for column 2 must be computed before the loop, because the financial
            // income of month 1 reads the accumulated balance in column 2.
            fluxoCaixa[2, 2] = totalEntradas(fluxoCaixa, 2);
            fluxoCaixa[10, 2] = totalSaidas(fluxoCaixa, 2);
            fluxoCaixa[21, 2] = totalFluxoCaixa(fluxoCaixa, 2);
            // The accumulated balance of column 2 equals its own period flow, since nothing comes
            // before it.
            fluxoCaixa[22, 2] = totalFluxoCaixa(fluxoCaixa, 2);

            totalReceitasProdutosAno1Avista = new double[numProdutosServicos];
            totalReceitasProdutosAno1Aprazo = new double[numProdutosServicos];
            totalReceitasGapAnoProduto = new double[numProdutosServicos];
            //pega Total de receita de venda a prazo
            double[] totalReceitasVendasAprazoMes = getvalorReceitaVendasAprazoMes();

            totalProdutosAno1Avista = new double[numProdutosServicos];
            totalProdutosAno1Aprazo = new double[numProdutosServicos];
            totalGapAnoProduto = new double[numProdutosServicos];
            //pega Total de custo variavel de venda a prazo
            double[] totalCustoVariavelAprazoMes = getvalorCustoVariavelAprazoMes();

            totalProdutosTributosFaturamentoMes1_11 = new double[numProdutosServicos];
            totalProdutosTributosFaturamentoMes12 = new double[numProdutosServicos];
            totalCreditoTributosProduto = new double[numProdutosServicos];

            totalProdutosCRE_Q_Mes1_11 = new double[numProdutosServicos];
            totalProdutosPV_Q_TRI1_Mes12 = new double[numProdutosServicos];
            totalProdutosPV_Q_Deducao_TRI2_Mes12 = new double[numProdutosServicos];
            totalProdutosCRE_Q_Mes12 = new double[numProdutosServicos];

            totalProdutosDespesasVendaMes1_11 = new double[numProdutosServicos];
            totalProdutosDespesasVendaMes12 = new double[numProdutosServicos];

            totalProdutoProvIRPJ_CSLLRecVendas = new double[numProdutosServicos];
            totalProdutoProvIRPJ_CSLLRecVendasMes12 = new double[numProdutosServicos];
            // pegando vetor de pagamento de emprestimos no periodo
            double[] pagamentoEmprs = getPagamentoEmprestimos();
            // pegando capital proprio do primeiro mes e do ano1
            fluxoCaixa[9, 9] = getCapitalProprioMes(1);
            // Year 1 own capital and loan use the same getter argument as month 7, so both views
            // show one value.
            anos[8, 1] = getCapitalProprioMes(1);
            // pegando capital emprestimo do primeiro mes e do ano1
            fluxoCaixa[8, 9] = getEmprestimoMes(1);
            anos[7, 1] = getEmprestimoMes(1);
            // pegando Investimento do primeiro mes 
            fluxoCaixa[11, 9] = Formulas.formatarNumero("-" + this.getTotalAmpliacoes(1));
            anos[10, 1] = Formulas.formatarNumero("-" + this.getTotalAmpliacoes(1));
            // Years from 2 onward take the yearly own capital, loan and investment. Year 1 was set
            // just above.
            for (int j = 2; j <= intPlanejamento; j++)
            {
                anos[8,j] = this.getCapitalProprioMes(j);
                // pegando capital emprestimo do ano
                anos[7,j] = this.getEmprestimoMes(j);
                // pegando Investimento do ano
                anos[10,j] = Formulas.formatarNumero("-" + this.getTotalAmpliacoes(j));
            }   // for (int j = 2; j <= intPlanejamento; j++){

            // totalRecOutrasNessesarias carries the deduction left unused at month 12 into the
            // yearly provision calls, which update it by ref.
            double totalRecOutrasNessesarias = 0;
            double total = 0;
            double totalDeducaoProv = 0;
            /* Lógica:
             * COLUNAS:
             * position[1, x] = Nome da COLUNA
             * position[1, 2] = 'Até o 1° mês'
             * position[1, 3] = '1° mês'
             * position[1, 4] = '2° mês'
             * position[1, 5] = '3° mês'
             * position[1, 6] = '4° mês'
             * position[1, 7] = '5° mês'
             * position[1, 8] = '6° mês'
             * position[1, 9] = '7° mês'
             * position[1, 10] = '8° mês'
             * position[1, 11] = '9° mês'
             * position[1, 12] = '10° mês'
             * position[1, 13] = '11° mês'
             * position[1, 14] = '12° mês'
             * colunas acima de 15 = anos (coluna - 14)
             * 
             * LINHAS: 
             * position[x, 1] = Nome da LINHA
             * 
             */
            for (int coluna = 3; coluna <= 14 + intPlanejamento; coluna++)
            {
                // *** Se for dos 12 meses ***
                if ((coluna >= 3) && (coluna < 15))
                {

                    // **** Armazena "Receita de venda" ****//
					fluxoCaixa[4, coluna] = getvalorReceitasVendasAvistaMes(coluna);
					// Credit-sale revenue is scaled by the default factor.
					// totalReceitasVendasAprazoMes must contain at least 12 entries.
					fluxoCaixa[5, coluna] = Formulas.formatarNumero(totalReceitasVendasAprazoMes[coluna - 3] * getInadimplencia());

                }else if (coluna > 15)
				{
                            // **** Armazena "Receita de venda" ****//
                    anos[3, coluna - 14] = getValorReceitasVendasAvistaAno(coluna);
                            //**** Armazena "A prazo" **** //
                    anos[4, coluna - 14] = Formulas.multiplicar(getValorReceitaVendasAprazoAno(coluna), getInadimplencia().ToString());
                
                
                }   //     if ((coluna >= 3) && (coluna < 15)){
                                //**** Armazena "Receita financeira" ****//
                if ((coluna >= 3) && (coluna < 15))
                {
                    // Financial income appears only when the previous column's accumulated balance
                    // is above a limit. For example, with a limit of 1000, a balance of 3000 and a
                    // rate of 1, the result is (3000 - 1000) * 0,01 = 20.
                    double vlrLimCalcJurosFin,totalMes;

                    // calcula a taxa exponeial das receitas financeiras
                    vlrLimCalcJurosFin = Formulas.TOdouble(global.financeiro.strEstimativaFaturamentoReceitasFinanceiras1);
                    // This reads the previous column, so the balance in row 22 must be finished
                    // before the loop moves on.
                    totalMes = Formulas.TOdouble(fluxoCaixa[22, coluna - 1]);
                    if(vlrLimCalcJurosFin >= totalMes){
                        fluxoCaixa[6,coluna] = "0,00";
                    }else{
                        double calcRecFin = (totalMes - vlrLimCalcJurosFin) * (Formulas.TOdouble(global.financeiro.strEstimativaFaturamentoReceitasFinanceiras2) / 100);
                        fluxoCaixa[6,coluna] = Formulas.formatarNumero(calcRecFin.ToString());
                    }   // if(vlrLimCalcJurosFin >= totalMes){

                }else if (coluna > 15)
				{
                    double vlrLimCalcJurosFin, totalMes;

                    // calcula a taxa exponeial das receitas financeiras
                    vlrLimCalcJurosFin = Formulas.TOdouble(global.financeiro.strEstimativaFaturamentoReceitasFinanceiras1);
                    // anos[21, coluna - 15] is the previous year's balance. For year 2 that is
                    // year 1, which is filled at column 14, before column 16 is reached.
                    totalMes = Formulas.TOdouble(anos[21, coluna - 15]);
                    if (vlrLimCalcJurosFin >= totalMes)
                    {
                        anos[5, coluna - 14] = "0,00";
                    }
                    else
                    {
                        // For years, the monthly percentage is converted by
                        // getTaxaMediaRemuneracaoAno instead of being divided by 100.
                        double calcRecFin = (totalMes - vlrLimCalcJurosFin) * getTaxaMediaRemuneracaoAno(global.financeiro.strEstimativaFaturamentoReceitasFinanceiras2);
                        anos[5, coluna - 14] = Formulas.formatarNumero(calcRecFin.ToString());
                    }   // if(vlrLimCalcJurosFin >= totalMes){
                }   // if ((coluna >= 3) && (coluna < 15)){

                //**** Armazena "Receita Adicional" ****//
                if ((coluna >= 3) && (coluna < 15))
                {
                    // Additional revenue months map to indices 0-11.
                    fluxoCaixa[7, coluna] = Formulas.formatarNumero(global.financeiro.strEstimativaFaturamentoReceitasAdicionais[coluna - 3]);
                }else if (coluna > 15)
                {
                    // For years, coluna - 4 maps year 2 (column 16) to index 12, so the array has
                    // to extend past the 12 monthly entries.
                    anos[6, coluna - 14] = Formulas.formatarNumero(global.financeiro.strEstimativaFaturamentoReceitasAdicionais[coluna-4]);


                }   //                 if ((coluna >= 3) && (coluna < 15)){

   
                //**** Armazena o custo fixos ****//
                 //**** Armazena os custos fixos para o 2 Mês até o 12 Mês ****//
                if ((coluna >= 3))
                {

                    // Month 1 sets the base fixed cost, negative and scaled by the scenario
                    // factor. Months 2-12 copy the previous month, except month 7.
                    if (coluna == 3)
                    {
                        fluxoCaixa[12, coluna] = Formulas.formatarNumero("-" + Formulas.multiplicar(principal.lblPFCFTotal.Text, strCustoFixo));
                    }
                    else if (coluna == 9)
                    {
                        // Month 7 applies the year-1 impact factor to month 6, so the adjustment
                        // falls in the middle of the year.
                        double custoFixoMesAnterior = Formulas.TOdouble(fluxoCaixa[12, coluna - 1]);
                        double custoFixoAplicado = custoFixoMesAnterior * getImpactoCustoFixo(1);
                    
                        fluxoCaixa[12, coluna] = Formulas.formatarNumero(custoFixoAplicado.ToString());
                    }
                    else if (coluna > 15)
                    {
                        // Year n applies its own impact factor to the previous year's fixed cost.
                        // Year 1's cost comes from totalAno1 at column 14.
                        double custoFixoMesAnterior = Formulas.TOdouble(anos[11, coluna - 15]);
                        double custoFixoAplicado = custoFixoMesAnterior * getImpactoCustoFixo(coluna - 14);

                        anos[11, coluna - 14] = Formulas.formatarNumero(custoFixoAplicado.ToString());
                    }
                    else if (coluna < 15)
                    {
                        // This branch is reached only for months 2-6 and 8-12.
                        fluxoCaixa[12, coluna] = fluxoCaixa[12, coluna - 1];
                    }

                }   //                         if ((coluna >= 3)){

                //**** Armazena o Custo Variável ****//
                if ((coluna >= 3) && (coluna < 15))
                {
                    //**** Armazena "À vista" ****//
                    fluxoCaixa[14,coluna] = Formulas.multiplicar(getvalorCustoVariavelAvistaMes(coluna),strCustoVariavel);
                    //**** Armazena "A prazo" ****//
                    fluxoCaixa[15,coluna] = Formulas.multiplicar(Formulas.formatarNumero(totalCustoVariavelAprazoMes[coluna - 3] * -1),strCustoVariavel);

                }else if (coluna > 15)
                {
                    //**** Armazena "À vista" ****//
                    anos[13, coluna - 14] = Formulas.multiplicar(getValorCustoVariavelAvistaAno(coluna), strCustoVariavel);
                    //**** Armazena "A prazo" ****//
                    anos[14, coluna - 14] = Formulas.multiplicar(getValorCustoVariavelAprazoAno(coluna),strCustoVariavel);
                }   //     if ((coluna >= 3) && (coluna < 15)){

                //**** Armazena o pagamento do emprestimo com o valor dos juros ****//
                if ((coluna >= 3) && (coluna < 15))
                {
                    // Loan payment for month m uses index m + 1 (column - 2), and year n uses
                    // index n + 11 (column - 3). Index 0 is never read, and the array needs at
                    // least intPlanejamento + 12 entries.
                    fluxoCaixa[16, coluna] = Formulas.formatarNumero((pagamentoEmprs[coluna-2])*-1);

                }else if (coluna > 15)
                {
                    anos[15,coluna-14] = Formulas.formatarNumero((pagamentoEmprs[coluna-3]) * -1);
                }   //                 if ((coluna >= 3) && (coluna < 15)){

                // *** Pega Tributo sobre faturamento (Custo Variavel de Crédito de tributos) ***//
                if ((coluna > 3) && (coluna < 15))
                {
                    // Month 1 gets no billing tax or selling expense, since those were fixed at
                    // zero earlier. Month m uses the figures of month m - 1, so these lines lag
                    // one month.
                    total = Formulas.TOdouble(getvalorCustoVariavelCreditoTributosMes(coluna-1));
                    fluxoCaixa[17, coluna] = Formulas.formatarNumero(-1 * (Formulas.TOdouble(getValorReceitasVendasMesImpostoFaturamento(coluna-1)) - total));
                    //**** Armazena "Despesa de venda" ****//
                    fluxoCaixa[19, coluna] = Formulas.formatarNumero(-1 * Formulas.TOdouble(getValorReceitasVendasMesDespesasVenda(coluna-1)));
                }
                else if (coluna > 14)
                {
                    // Column 15 is not a year. These calls produce month-12 values for their side
                    // effects, which the yearly getters presumably use, so they must run before
                    // column 16.
                    if (coluna == 15)
                    {
                            getvalorCustoVariavelCreditoTributosMes(coluna - 1);
                            getValorReceitasVendasMesImpostoFaturamento(coluna - 1);
                            getValorReceitasVendasMesDespesasVenda(coluna - 1);
                    }
                    else
                    {
                            //**** Armazena "Tributo s/ faturamento" do ano ***//
                            anos[16, coluna - 14] = getTributoFaturamentoAno(coluna);
                            //**** Armazena "Despesa de venda" do ano **//
                            anos[18, coluna - 14] = getDespesasVendaAno(coluna);

                    }
                }   //                 if ((coluna > 3) && (coluna < 15)){

                //**** Armazena valor da Provisão para o IRPJ CSLL ****//
                if (this.principal.rdbRtSimples.Checked) {
                    // Under the Simples regime the IRPJ/CSLL provision is always zero.
                    if ((coluna > 2) && (coluna < 15)){
                        fluxoCaixa[20, coluna] = "0,00";
                    }
                    if (coluna > 15)
                    {
                        anos[19, coluna - 14] = "0,00";
                    }

                } else if (this.principal.rdbRtLucroPresumido.Checked || this.principal.rdbRtLucroArbitrado.Checked) {
                    // For presumed or arbitrated profit, months 1-11 take the monthly provision
                    // directly. Month 12 is netted against the year-1 deduction.
                    if ((coluna >= 3) && (coluna < 14)){
                        fluxoCaixa[20, coluna] = getValorProvisaoIRPJ_CSLLReceitasVendasMesLucroPresumido(coluna);
                    }
                    else if (coluna == 14)
                    {
                        totalDeducaoProv = Formulas.TOdouble(getValorProvisaoIRPJ_CSLLReceitasVendasMesLucroPresumido(coluna));
                        // If the deduction exceeds the negative provision, month 12 shows zero and
                        // the surplus goes to the following years. For example, a provision of
                        // -300 and a deduction of 500 give 0, carrying 800.
                        if ((totalDeducaoProv * -1) < getDeducaoLucroAno(15))
                        {
                            fluxoCaixa[20, coluna] = "0,00";
                            totalRecOutrasNessesarias = getDeducaoLucroAno(15) - totalDeducaoProv;
                        }
                        else
                        {
                            fluxoCaixa[20, coluna]= Formulas.formatarNumero(totalDeducaoProv + getDeducaoLucroAno(15));
                        }
                    }
                    else if (coluna > 15)
                    {
                        anos[19, coluna - 14] = getValorProvisaoIRPJ_CSLLReceitasVendasAnoLucroPresumido(
                                    coluna, ref totalRecOutrasNessesarias);
                    }   //      if ((coluna >= 3) && (coluna < 14)){

                } else if (this.principal.rdbRtLucroReal.Checked){

                    if ((coluna >= 3) && (coluna < 14)){
                        // The real-profit provision reads the fluxoCaixa columns already filled,
                        // so it depends on the order of the lines above.
                        fluxoCaixa[20, coluna] = getValorProvisaoIRPJ_CSLLReceitasVendasMesLucroReal(fluxoCaixa, coluna);
                    }
                    else if (coluna == 14)
                    {
                        totalDeducaoProv = Formulas.TOdouble(getValorProvisaoIRPJ_CSLLReceitasVendasMesLucroReal(fluxoCaixa, coluna));
                        if ((totalDeducaoProv * -1) < getDeducaoLucroAno(15))
                        {
                            fluxoCaixa[20, coluna] = "0,00";
                            totalRecOutrasNessesarias = getDeducaoLucroAno(15) - totalDeducaoProv;
                        }
                        else
                        {
                            fluxoCaixa[20, coluna] = Formulas.formatarNumero(totalDeducaoProv + getDeducaoLucroAno(15));
                        }
                    }
                    else if (coluna > 15)
                    {
                        anos[19, coluna - 14] = getValorProvisaoIRPJ_CSLLReceitasVendasAnoLucroReal(
                                    anos, coluna, ref totalRecOutrasNessesarias);
                    }   //  if ((coluna >= 3) && (coluna < 14)){


                    
                }   //                 if (this.principal.rdbRtSimples.Checked){

                //**** Armazena Fluxo do período ***//
                //**** Armazena total de Entradas Mês 1 a 12 Mês ***//
                if (coluna < 15)
                {
                    // Derived totals are computed last in each column because they sum the lines
                    // set earlier in the iteration.
                    fluxoCaixa[3, coluna] = totalReceitaVendasMes(fluxoCaixa, coluna);
                    fluxoCaixa[13, coluna] = totalCustoVariavelMes(fluxoCaixa, coluna);
                    //**** Armazena "TributosDespesa ****//
                    fluxoCaixa[18, coluna] = tributosDespesaMes(fluxoCaixa, coluna);
                    fluxoCaixa[2, coluna] = totalEntradas(fluxoCaixa, coluna);
                    fluxoCaixa[10, coluna] = totalSaidas(fluxoCaixa, coluna);
                    fluxoCaixa[21, coluna] = totalFluxoCaixa(fluxoCaixa, coluna);
                    // The accumulated balance links to the previous column, so columns have to be
                    // processed in ascending order.
                    fluxoCaixa[22, coluna] = totalAcumuladoFluxoCaixa(fluxoCaixa, coluna);
                }
                else if (coluna > 15)
                {
                    anos[2, coluna - 14] = totalReceitaVendasAno(anos, coluna - 14);
                    anos[12, coluna - 14] = totalCustoVariavelAno(anos, coluna - 14);
                    anos[17, coluna - 14] = tributosDespesaAno(anos, coluna - 14);
                    anos[1, coluna - 14] = totalEntradasAno(anos, coluna - 14);
                    anos[9, coluna - 14] = totalSaidasAno(anos, coluna - 14);
                    anos[20, coluna - 14] = totalFluxoCaixaAno(anos, coluna - 14);
                    anos[21, coluna - 14] = totalAcumuladoFluxoCaixaAno(anos, coluna - 14);
                }   //     if (coluna < 15){

                //**** Armazena os Totais **** //
                if (coluna == 14)
                {
                    // Year 1 is the sum of fluxoCaixa rows 2-20 over the months, shifted into anos
                    // rows 1-19.
                    for (int k = 2; k < 21; k++)
                    {
                        anos[k-1, 1] = totalAno1(fluxoCaixa, k);
                    }   // for (int k=2;k<21;k++){
                    // Year-1 period flow is entries plus exits, which works because exits are
                    // negative.
                    anos[20, 1] = Formulas.somar(anos[1, 1], anos[9, 1]);
                    // The year-1 accumulated balance is the month-12 balance, and it includes
                    // column 2.
                    anos[21, 1] = fluxoCaixa[22, 14];
                }   //                 if (coluna == 14){

            }   // for (coluna=3; coluna <= 14 + intPlanejamento; coluna++){


            // This takes the column-2 total entries, meaning loan plus own capital, as a positive
            // investment figure.
            AVRInvestimentoFixo = Formulas.TOdouble(fluxoCaixa[2,2])*-1; // investimento fixo + emprestimo
            //armazenando o fluxo do período na variavel
            for(int i=0;i<intPlanejamento;i++){
            	AVRFluxoPeriodo[i] = Formulas.TOdouble(anos[20,i+1]);
            }   // for(int i=0;i<intPlanejamento;i++){

            // pegando o custo fixo do mes 12
            AVRCustoFixo[0] = Formulas.TOdouble(fluxoCaixa[12,14])*-1;
            // pegando o custo fixo anual
            for(int i=1;i<intPlanejamento;i++){
            	// For years 2 onward the fixed cost is turned into a positive monthly average by
            	// dividing by 12.
            	AVRCustoFixo[i] = Formulas.TOdouble(anos[11,i+1])/12*-1;
            }   // for(int i=1;i<intPlanejamento;i++){
            AVRSomaPreco = 0;
            for (int i = 0; i < numProdutosServicos; i++){
            	// soma do preco de venda dos produtos e serviços
            	AVRSomaPreco += Formulas.TOdouble(getPreco(i));
            }   // for (int i = 0; i < numProdutosServicos; i++){
            AVRCustoVariavelUnitario = getvalorCustoVariavelUnitarioTodosProduto() * Formulas.TOdouble(strCustoVariavel);
            // Unit billing tax and unit selling expense are ratios of month 2's lagged values to
            // month 1's revenue. If month 1 revenue is zero, the division yields infinity or NaN.
            AVRTributoFaturamentoUnitario = Formulas.TOdouble(fluxoCaixa[17,4])/Formulas.TOdouble(fluxoCaixa[3,3])*-1;
            AVRDespesaVendaUnitario = Formulas.TOdouble(fluxoCaixa[19,4])/Formulas.TOdouble(fluxoCaixa[3,3])*-1;
            AVRCustoVariavelCreditoUnitario = getvalorCustoVariavelCreditoUnitarioTodosProduto() * Formulas.TOdouble(strCustoVariavel);
            
            
            //se a constituição jurídica do cliente for igual a MEI ele não tem impostos nem recolhimento
            if (global.empresa.strConstituicaoJuridica == "M")
            {
                // For the constitution "M", billing tax is zeroed only after all totals are
                // computed, so the entry, exit and balance totals still include it.
                for (int k = 2; k < 15; k++)
                {
                    fluxoCaixa[17, k] = "0,00";
                }
                // Only years 1-5 are cleared, so this requires intPlanejamento >= 5, and any later
                // years keep the tax.
                for (int k = 1; k < 6; k++)
                {
                    anos[16, k] = "0,00";
                }
            }
            if (gerarDoc)//verifica a variavel gerarDoc, caso seja true ele irá gerar o documento
            {


                //coloca o cursor no fim do documento
                oWordApp.Selection.GoToNext(WdGoToItem.wdGoToLine);
                     
                //******** Escrevendo no Documento ********//
                //define fonte
                defineFonte(TipoFormatacao.TituloAzul);
                //titulo fluxo de caixa
                oWordApp.Selection.TypeText("FLUXO DE CAIXA - Cenário " + strNomeCenario);
                // The report writes in three tables: column 1 plus the first 7 columns, months
                // 7-12, and the years.
                oWordApp.Selection.TypeParagraph();
                defineFonte(TipoFormatacao.FluxoCaixa);
                //adiciona uma nova tabela
                Table myTable = oWordApp.Selection.Tables.Add(oWordApp.Selection.Range, 22, 8, ref oMissing, ref oMissing);
                //ativa border
                myTable.Borders.Enable = -1;
                // The first table holds fluxoCaixa columns 1-8, that is label, opening and months
                // 1-6.
                for (int r = 1; r <= 22; r++)
                {
                    for (int c = 1; c <= 8; c++)
                    {
                        //armazena em cada cell da tabela (word)//
                        myTable.Cell(r, c).Range.InsertAfter(fluxoCaixa[r, c]);
                    }   // for (int c = 1; c <= 8; c++){

                }   // for (int r = 1; r <= 22; r++){

                myTable.AllowAutoFit = true;
                myTable.ApplyStyleFirstColumn = true;
                myTable.ApplyStyleHeadingRows = true;
                // These moves push the Word selection past the table so the break and the next
                // table follow it.
                for (int x = 0; x < 22; x++)
                {
                    oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToLine);
                }

                oWordApp.Selection.InsertBreak(ref oMissing);
                defineFonte(TipoFormatacao.FluxoCaixa);

                //***** Armazenando do 7 ao 12 mês do 1 Ano ******//
                //***** 6 meses + 1 Nome de Coluna *****//

                Table myTable2 = oWordApp.Selection.Tables.Add(oWordApp.Selection.Range, 22, 7, ref oMissing, ref oMissing);
                myTable2.Borders.Enable = -1;

                for (int m = 1; m <= 22; m++)
                {
                    myTable2.Cell(m, 1).Range.InsertAfter(fluxoCaixa[m, 1]);

                    for (int k = 9; k <= 14; k++)
                    {

                        // Months 7-12 (columns 9-14) go into table cells 2-7.
                        myTable2.Cell(m, k - 7).Range.InsertAfter(fluxoCaixa[m, k]);
                    }   //                     for (int k=9; k<=14; k++){
                }   //                 for (int m=1; m<=22; m++){
                myTable2.AllowAutoFit = true;
                myTable2.ApplyStyleFirstColumn = true;
                myTable2.ApplyStyleHeadingRows = true;
                for (int x = 0; x < 22; x++)
                {
                    oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToLine);
                }
                oWordApp.Selection.InsertBreak(ref oMissing);
                defineFonte(TipoFormatacao.FluxoCaixa);
                //***** Armazenando os Anos ******//
                Table myTable3 = oWordApp.Selection.Tables.Add(oWordApp.Selection.Range, 22, intPlanejamento + 1, ref oMissing, ref oMissing);
                myTable3.Borders.Enable = -1;

                for (int m = 0; m < 22; m++)
                {
                    for (int k = 0; k < intPlanejamento + 1; k++)
                    {

                        // anos uses 0-based indexes while Word cells are 1-based, hence the +1.
                        myTable3.Cell(m + 1, k + 1).Range.InsertAfter(anos[m, k]);
                    }   //                     for (int k=0; k<intPlanejamento+1; k++){
                }   //                 for (int m=0; m<22; m++){
                for (int x = 0; x < 22; x++)
                {
                    oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToLine);
                }
            }   //             if (gerarDoc){
        }   //         private void montarFluxoCaixa(string cenario, Boolean gerarDoc){
        #endregion
    }   // public partial class ExpWord{
}   //  namespace PN.RN{
