using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using GARNERO;
using PN.RN;
using Xunit;

namespace PN.Tests
{
    /// <summary>
    /// Word exports of a two-product plan, opened on the main form the way
    /// principal(file) does (the expiry check vde() is left out) and exported through
    /// ExpWord.criarDoc / criarDocB. The figures are worked out by hand in the comments.
    /// </summary>
    [Collection("PN plan window")]
    public class ExpWordTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "pn-expword-" + Guid.NewGuid().ToString("N"));
        private readonly CultureInfo cultura = Thread.CurrentThread.CurrentCulture;

        public ExpWordTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = cultura;
            Directory.Delete(dir, true);
        }

        // Products A (price 50, 10 units a month, unit cost 6 + 4, half paid at 30 days) and
        // B (price 100, 5 units, unit cost 20, half received at 30 days); fixed cost 500 a month;
        // own capital 5.000; fixed investment 3.000 and opening stock 500; an expansion of 2.000
        // from own capital in the 7th month raises the fixed cost to 110%. Simples, 2 years.
        internal static XGlobal Plano(string serie = "U")
        {
            string[] zeros(int n) => Enumerable.Repeat("0", n).ToArray();
            string[] cem = { "100", "100" };
            var g = new XGlobal();
            g.configuracao = new Configuracao
            {
                strNomeEmpresa = "Padaria Teste", strSloganEmpresa = "Pão quente", strPlanejamento = "2",
                strLocalData = "Recife, 2024", strInformacoesAdcionais = "",
                strProdutosServiços = new[] { "A", "B" }, strElaboradores = new[] { "Ana" }
            };
            g.executivo = new Executivo { strEmpreendimento = "Empreendimento", strEmpreendedores = "", strEstruturaOrganizacional = "", strProdutoServico = "", strProjecoesFinanceiras = "" };
            g.empresa = new Empresa
            {
                strSetorAtividade = "C", strTamanho = "M", strConstituicaoJuridica = "P", strRegimeTributacao = "S",
                strCapitalSocial_Nome = new[] { "Ana" }, strCapitalSocial_Valor = new[] { "5000" }, strCapitalSocial_Percentual = new[] { "100" }
            };
            g.marketing = new Marketing
            {
                strMatrizSwotExternaOportunidades = new[] { "bairro novo" }, strMatrizSwotExternaAmeacas = new[] { "rede" },
                strMatrizSwotInternaForcas = new[] { "receita" }, strMatrizSwotInternaFraquezas = new[] { "caixa" },
                strAnalisePrincCompConcorrentes = new[] { "Rival" }, strAnalisePrincCompIndicadores = new[] { "Preço,3,2" },
                strDesempenhoCompetitivo = new[] { "Preço,3,2" },
                strEstrategiaEmpresarialObjetivos = new[] { "Vender" }, strEstrategiaEmpresarialFormasApuracao = new[] { "Caixa" },
                strEstrategiaMktPromocaoAtividadePromocional = new[] { "Folheto" }, strEstrategiaMktPromocaoObjetivo = new[] { "Atrair" },
                strEstrategiaMktPromocaoPublicoAlvo = new[] { "Vizinhos" }, strEstrategiaMktPromocaoFrequencia = new[] { "Mensal" },
                strEstrategiaMktPromocaoOrcamento = new[] { "100" }
            };
            g.financeiro = new Financeiro
            {
                strInvFixoDescricao = new[] { "Forno" }, strInvFixoQuantidade = new[] { "1" }, strInvFixoValor = new[] { "3000" },
                strCapGiroReservaContigencia = "0", strCapGiroEstoqueInicial = "500", strCapGiroFinanciamentoVendas = "0", strCapGiroCaixaMinimo = "0",
                strEstrCapInstEmp = "5000",
                strAmpCapPropValor = new[] { "2000" }, strAmpCapPropDataEntrada = new[] { "1" }, strAmpCapPropImpactoCustoFixo = new[] { "110" },
                strCustoFixoDescricao = new[] { "Aluguel" }, strCustoFixoValorMensal = new[] { "500" },
                strCustoVariavelProdServ = new[] { "A", "B" }, strCustoVariavelQuantItensProdutos = new[] { "2", "1" },
                strCustoVariavelDescricao = new[] { "Farinha", "Gás", "Recheio" }, strCustoVariavelValor = new[] { "6", "4", "20" },
                strCustoVariavelCredito = new[] { "1", "0", "2" },
                strCustoVariavelAvista = new[] { "50", "100" }, strCustoVariavel30dias = new[] { "50", "0" }, strCustoVariavel60dias = zeros(2),
                strCustoVariavel90dias = zeros(2), strCustoVariavel120dias = zeros(2), strCustoVariavelDescontoAvista = zeros(2),
                strTributoFaturamento = new[] { "ISS#5#5" }, strTributoFaturamentoDeducao = zeros(16),
                strDespesasVenda = new[] { "Comissão#2#4" },
                strTributoDespesaDesc = new[] { "Taxa" }, strTributoDespesaVlr = new[] { "10" },
                strTributoLucroPFTLIRPJMargemLucroPresumida = "8", strTributoLucroPFTLIRPJAliquota = "15", strTributoLucroPFTLAddExceder = "20000",
                strTributoLucroPFTLAddAliquota = "10", strTributoLucroPFTLCSLLMargemLucroPresumida = "12", strTributoLucroPFTLCSLLAliquota = "9",
                strTributoLucroBaseIRPJANO = zeros(5), strTributoLucroBaseCSLLANO = zeros(5), strTributoLucroBaseIRPJCSLLANO = zeros(16),
                strEstimativaFaturamentoPreco = new[] { "50", "100" }, strEstimativaFaturamentoDescontoAvista = zeros(2),
                strEstimativaFaturamentoAvista = new[] { "100", "50" }, strEstimativaFaturamento30dias = new[] { "0", "50" },
                strEstimativaFaturamento60dias = zeros(2), strEstimativaFaturamento90dias = zeros(2), strEstimativaFaturamento120dias = zeros(2),
                strEstimativaFaturamentoRV2Serie = serie,
                strEstimativaFaturamentoRV2UniformeProdServ = new[] { "A", "B" }, strEstimativaFaturamentoRV2UniformeQuantidade = new[] { "10", "5" },
                strEstimativaFaturamentoRV2DisformeProdServ = new[] { "A", "B" },
                strEstimativaFaturamentoReceitasFinanceiras1 = "100000", strEstimativaFaturamentoReceitasFinanceiras2 = "1",
                strEstimativaFaturamentoReceitasAdicionais = zeros(16),
                strComentariosFluxoCaixa = "Fluxo positivo.", strComentariosIndicadorViabilidadeRisco = "Viável."
            };
            // Series "D": product A sells 10 units in odd months and 20 in even ones, B always 5.
            var f = g.financeiro;
            string[][] meses = new string[12][];
            for (int m = 0; m < 12; m++) meses[m] = new[] { m % 2 == 0 ? "10" : "20", "5" };
            f.strEstimativaFaturamentoRV2DisformeMes1 = meses[0]; f.strEstimativaFaturamentoRV2DisformeMes2 = meses[1];
            f.strEstimativaFaturamentoRV2DisformeMes3 = meses[2]; f.strEstimativaFaturamentoRV2DisformeMes4 = meses[3];
            f.strEstimativaFaturamentoRV2DisformeMes5 = meses[4]; f.strEstimativaFaturamentoRV2DisformeMes6 = meses[5];
            f.strEstimativaFaturamentoRV2DisformeMes7 = meses[6]; f.strEstimativaFaturamentoRV2DisformeMes8 = meses[7];
            f.strEstimativaFaturamentoRV2DisformeMes9 = meses[8]; f.strEstimativaFaturamentoRV2DisformeMes10 = meses[9];
            f.strEstimativaFaturamentoRV2DisformeMes11 = meses[10]; f.strEstimativaFaturamentoRV2DisformeMes12 = meses[11];
            g.parametros = new Parametros
            {
                strPremissasTaxaAtratividade = "12", strPremissasInadimplenciaEstimada = "0",
                strPremissasProbabilidadeProvavel = "60", strPremissasProbabilidadePessimista = "10", strPremissasProbabilidadeOtimista = "30",
                strConjecturaCenarioCustoFixoPessimista = "100", strConjecturaCenarioInadimplenciaPessimista = "100",
                strConjecturaCenarioVolumeVendasPessimista = "90", strConjecturaCenarioPrecoVendasPessimista = "100",
                strConjecturaCenarioCustoVariavelPessimista = "100", strConjecturaCenarioCustoFixoOtimista = "100",
                strConjecturaCenarioInadimplenciaOtimista = "100", strConjecturaCenarioVolumeVendasOtimista = "110",
                strConjecturaCenarioPrecoVendasOtimista = "100", strConjecturaCenarioCustoVariavelOtimista = "100",
                strEvolucaoVendaAno2 = cem, strEvolucaoVendaAno3 = cem, strEvolucaoVendaAno4 = cem, strEvolucaoVendaAno5 = cem
            };
            g.implementacao = new Implementacao { numMeses = "2", strCronograma = new[] { "Reforma;Ana;False;True;False" }, strPlanoImplementacaoObs = "Obs." };
            g.risco = new PlanoRiscoGARNERO { riscos = new System.Collections.Generic.List<Risco>(), comentarioRisco = "" };
            g.checkList = new CheckList();
            return g;
        }

        private PlanForm AbrirPlano(XGlobal g)
        {
            string arquivo = Path.Combine(dir, "plano.pn");
            g.save(arquivo);
            var p = new PlanForm();
            p.Open(arquivo);
            return p;
        }

        // The row of a written table that starts with the label, as its cells; nth = 0 is the first such row.
        private static string[] Linha(string texto, string rotulo, int nth = 0)
        {
            var linhas = texto.Split('\n').Where(l => l.StartsWith("| " + rotulo + " |")).ToArray();
            return linhas[nth].Trim().Trim('|').Split('|').Select(c => c.Trim()).Skip(1).ToArray();
        }

        [Fact]
        public void CriarDocB_EscreveOFluxoDeCaixaProvavelDoPlano()
        {
            string arquivo = Path.Combine(dir, "financeiro.doc");
            using (var p = AbrirPlano(Plano()))
            {
                new ExpWord(p.Form).criarDocB(arquivo);
            }

            string texto = File.ReadAllText(arquivo);
            Assert.Contains("FLUXO DE CAIXA - Cenário Provável", texto);
            // Opening column, then months 1-6 (first table of the probable scenario).
            // Month 1: sales 500 (A) + 250 (B cash); months 2-12 add B's 250 at 30 days.
            Assert.Equal(new[] { "0,00", "750,00", "1.000,00", "1.000,00", "1.000,00", "1.000,00", "1.000,00" }, Linha(texto, "Receita de venda"));
            Assert.Equal(new[] { "5.000,00", "750,00", "1.000,00", "1.000,00", "1.000,00", "1.000,00", "1.000,00" }, Linha(texto, "Total de entradas"));
            // Variable cost: A 100 a month (50 cash, 50 a month later), B 100 cash.
            Assert.Equal(new[] { "0,00", "(150,00)", "(200,00)", "(200,00)", "(200,00)", "(200,00)", "(200,00)" }, Linha(texto, "Custo Variável"));
            // Lagged a month: ISS 5% of 1.000 less the 20 of credits; commissions 10 + 20; 10% tax on them.
            Assert.Equal("(30,00)", Linha(texto, "Tributo s/ faturamento")[2]);
            Assert.Equal("(30,00)", Linha(texto, "Despesa de venda")[2]);
            Assert.Equal("(3,00)", Linha(texto, "Tributo s/ despesa")[2]);
            // Opening outlay 3.000 + 500; month 1: 500 + 150; months 2-6: 500 + 200 + 30 + 3 + 30.
            Assert.Equal(new[] { "(3.500,00)", "(650,00)", "(763,00)", "(763,00)", "(763,00)", "(763,00)", "(763,00)" }, Linha(texto, "Total de saídas"));
            Assert.Equal(new[] { "1.500,00", "1.600,00", "1.837,00", "2.074,00", "2.311,00", "2.548,00", "2.785,00" }, Linha(texto, "Saldo de caixa acumulado"));

            // Months 7-12: the 2.000 expansion comes in and goes out in month 7, and the fixed
            // cost becomes 550 from then on.
            Assert.Equal(new[] { "2.000,00", "0,00", "0,00", "0,00", "0,00", "0,00" }, Linha(texto, "Capital próprio", 1));
            Assert.Equal(new[] { "(2.000,00)", "0,00", "0,00", "0,00", "0,00", "0,00" }, Linha(texto, "Investimentos", 1));
            Assert.Equal(new[] { "(550,00)", "(550,00)", "(550,00)", "(550,00)", "(550,00)", "(550,00)" }, Linha(texto, "Custo Fixo", 1));
            Assert.Equal(new[] { "2.972,00", "3.159,00", "3.346,00", "3.533,00", "3.720,00", "3.907,00" }, Linha(texto, "Saldo de caixa acumulado", 1));

            // Years: year 1 sums months 1-12; year 2 takes year 1 at 100% plus what fell past
            // month 12 (B's 250 and A's 50 at 30 days, month-12 taxes and commissions).
            Assert.Equal(new[] { "13.750,00", "12.000,00" }, Linha(texto, "Total de entradas", 2));
            Assert.Equal(new[] { "(6.300,00)", "(6.300,00)" }, Linha(texto, "Custo Fixo", 2));
            Assert.Equal(new[] { "(2.350,00)", "(2.400,00)" }, Linha(texto, "Custo Variável", 2));
            Assert.Equal(new[] { "(330,00)", "(360,00)" }, Linha(texto, "Tributo s/ faturamento", 2));
            Assert.Equal(new[] { "(11.343,00)", "(9.456,00)" }, Linha(texto, "Total de saídas", 2));
            Assert.Equal(new[] { "2.407,00", "2.544,00" }, Linha(texto, "Fluxo do período", 2));
            Assert.Equal(new[] { "3.907,00", "6.451,00" }, Linha(texto, "Saldo de caixa acumulado", 2));

            // Scenario analysis II: the mean VPL weighs each scenario's mean of the yearly VPLs
            // (written likely, pessimistic, optimistic) by its probability, 60/10/30; the yearly
            // figures are read rounded, hence the margin.
            double media(int n) => Linha(texto, "VPL(*)", n).Average(v => UTL.Formulas.TOdouble(v));
            double esperada = 0.6 * media(0) + 0.1 * media(1) + 0.3 * media(2);
            Assert.InRange(UTL.Formulas.TOdouble(Linha(texto, "Média")[0]), esperada - 0.02, esperada + 0.02);
        }

        [Fact]
        public void CriarDoc_EscreveOPlanoEAAnaliseNoSegundoArquivo()
        {
            string arquivo = Path.Combine(dir, "plano.doc");
            using (var p = AbrirPlano(Plano()))
            {
                new ExpWord(p.Form).criarDoc(arquivo);
            }

            string texto = File.ReadAllText(arquivo);
            Assert.Contains("Padaria Teste", texto);
            // Variable cost of A: 6 + 4 a unit, 10 units a month.
            Assert.Equal(new[] { "6,00", "60,00", "60,00" }, Linha(texto, "Farinha"));
            Assert.Equal(new[] { "4,00", "40,00", "40,00" }, Linha(texto, "Gás"));
            Assert.Contains("(*) Considerando vendas mensais de 10 unidades." + Environment.NewLine + "Total: R$ 100,00", texto);
            // Monthly revenue: A 50 x 10, B 100 x 5.
            Assert.Contains("| A | 50,00 | 500,00 | 50,00 |", texto);
            Assert.Contains("| B | 100,00 | 500,00 | 50,00 |", texto);
            Assert.Contains("- B: 5,00 unidades.", texto);
            Assert.Contains("Total: R$ 1.000,00", texto);
            // Expansions: 2.000 of own capital in the 7th month, fixed cost to 110%.
            Assert.Equal(new[] { "2.000,00", "Capital próprio", "110,00%" }, Linha(texto, "7º mês"));

            // The cash flows and the analysis go to a second file, "<name>B.doc".
            string textoB = File.ReadAllText(Path.Combine(dir, "planoB.doc"));
            Assert.Equal(new[] { "3.907,00", "6.451,00" }, Linha(textoB, "Saldo de caixa acumulado", 2));
            Assert.Contains("Análise de viabilidade e risco", textoB);
            // Implementation schedule: the marked month is a shaded cell.
            Assert.Contains("| Reforma | Ana |  | # |  |", textoB);
        }

        [Fact]
        public void CriarDoc_SemOportunidadesNemAmeacas_EscreveAMatrizSoComOCabecalho()
        {
            XGlobal g = Plano();
            g.marketing.strMatrizSwotExternaOportunidades = g.marketing.strMatrizSwotExternaAmeacas = new string[0];
            string arquivo = Path.Combine(dir, "swot.doc");
            using (var p = AbrirPlano(g))
            {
                new ExpWord(p.Form).criarDoc(arquivo);
            }

            Assert.Contains("| Oportunidades | Ameaças |", File.ReadAllText(arquivo));
        }

        [Fact]
        public void CriarDocB_TaxasComMaisDeDuasCasasNaoSaoArredondadas()
        {
            XGlobal g = Plano();
            g.financeiro.strTributoFaturamento = new[] { "ISS#5#5", "PIS#0,65#0,65", "COFINS#3#3" };
            g.financeiro.strDespesasVenda = new[] { "Comissão#2,5#4" };
            string arquivo = Path.Combine(dir, "taxas.doc");
            using (var p = AbrirPlano(g))
            {
                new ExpWord(p.Form).criarDocB(arquivo);
            }

            string texto = File.ReadAllText(arquivo);
            // Paid in month 2: 5% + 3,65% of 1.000 less the 20 of credits.
            Assert.Equal("(66,50)", Linha(texto, "Tributo s/ faturamento")[2]);
            // Commissions: 2,5% of A's 500 and 4% of B's 500.
            Assert.Equal("(32,50)", Linha(texto, "Despesa de venda")[2]);
        }

        [Fact]
        public void SerieDisforme_UsaAQuantidadeDeCadaMes()
        {
            string arquivo = Path.Combine(dir, "disforme.doc");
            using (var p = AbrirPlano(Plano("D")))
            {
                new ExpWord(p.Form).criarDocB(arquivo);
            }

            string texto = File.ReadAllText(arquivo);
            // A sells 10 units in month 1, 20 in month 2, and so on; B 5 every month.
            Assert.Equal(new[] { "0,00", "750,00", "1.500,00", "1.000,00", "1.500,00", "1.000,00", "1.500,00" }, Linha(texto, "Receita de venda"));
            // Taxes follow the sales of the month before: 5% of 1.000 less 20 of credits, then
            // 5% of 1.500 less 30.
            Assert.Equal(new[] { "0,00", "0,00", "(30,00)", "(45,00)", "(30,00)", "(45,00)", "(30,00)" }, Linha(texto, "Tributo s/ faturamento"));
            // Year 1 pays on the sales of months 1-11: 5% of 13.500 less 270 of credits; year 2
            // repeats them and adds month 12's 75 less its 30 of credits.
            Assert.Equal(new[] { "(405,00)", "(450,00)" }, Linha(texto, "Tributo s/ faturamento", 2));
        }

        [Fact]
        public void LucroReal_DescontaDeducaoPorUnidadeECustosDaBase()
        {
            XGlobal g = Plano();
            g.empresa.strRegimeTributacao = "R";
            g.financeiro.strTributoFaturamento = new[] { "ISS#5#5", "PIS#1#1" };
            g.financeiro.strTributoFaturamentoDeducao[0] = "150";
            string arquivo = Path.Combine(dir, "real.doc");
            using (var p = AbrirPlano(g))
            {
                new ExpWord(p.Form).criarDocB(arquivo);
            }

            string texto = File.ReadAllText(arquivo);
            // Month-1 deduction of 150 over the 15 units sold: 100 off A's PIS base, 50 off B's.
            // Tax paid in month 2: 5% of 1.000 + 1% of (400 + 450) - 20 of credits = 38,50.
            Assert.Equal("(38,50)", Linha(texto, "Tributo s/ faturamento")[2]);
            // IRPJ + CSLL (24%) on revenue less variable cost (200) and the month's outflows:
            // month 1: 1.000 - 200 - 500 = 300; month 2: 1.000 - 200 - 500 - 38,50 - 30 = 231,50.
            Assert.Equal(new[] { "0,00", "(72,00)", "(55,56)" }, Linha(texto, "Provisão para IRPJ e CSLL").Take(3).ToArray());
        }

        [Fact]
        public void LucroReal_MesSemVendasNaoTemDeducao()
        {
            XGlobal g = Plano("D");
            g.empresa.strRegimeTributacao = "R";
            g.financeiro.strTributoFaturamento = new[] { "ISS#5#5", "PIS#1#1" };
            g.financeiro.strTributoFaturamentoDeducao[0] = "150";
            g.financeiro.strEstimativaFaturamentoRV2DisformeMes1 = new[] { "0", "0" };
            string arquivo = Path.Combine(dir, "semvendas.doc");
            using (var p = AbrirPlano(g))
            {
                new ExpWord(p.Form).criarDocB(arquivo);
            }

            // Nothing sold in month 1, so nothing is taxed in month 2 and the deduction has no units to go to.
            Assert.Equal("0,00", Linha(File.ReadAllText(arquivo), "Tributo s/ faturamento")[2]);
        }
    }
}
