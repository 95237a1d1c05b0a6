/*
 * Checks the financial formulas and the Brazilian number handling of Formulas, and the break-even
 * point of BreakEven. xUnit builds a new instance for each test, so the constructor sets the pt-BR
 * culture before every test. Parsing and formatting therefore expect a decimal comma, a period for
 * thousands and parentheses for negatives.
 */
using System.Globalization;
using System.Threading;
using GARNERO;
using UTL;
using Xunit;

namespace UTL.Tests
{
    // The program runs in Brazilian Portuguese: decimal comma, "(x)" for negatives.
    public class FormulasTests
    {
        public FormulasTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
        }

        [Fact]
        public void PresentValueAndNetPresentValueDiscountEachYear()
        {
            // 110 discounted one year at 10%: 110 / 1.1 = 100.
            Assert.Equal(100, Formulas.calcularVP(10, 110, 1), 6);
            // Each call adds one year's discounted flow to the total passed in. -1000 + 605/1.1 +
            // 605/1.21 = -1000 + 550 + 500 = 50.
            double vpl = Formulas.calcularVPL(10, -1000, 0, 0);
            vpl = Formulas.calcularVPL(10, 605, 1, vpl);
            vpl = Formulas.calcularVPL(10, 605, 2, vpl);
            Assert.Equal(50, vpl, 6);
        }

        [Fact]
        public void InternalRateOfReturnIsInPercentAndZeroWithoutSignChange()
        {
            // -1000 then 1100 gives 10, a percent and not 0.1. Flows that are all positive have no
            // sign change and give 0.
            Assert.Equal(10, Formulas.calcularTIR(new double[] { -1000, 1100 }), 4);
            Assert.Equal(0, Formulas.calcularTIR(new double[] { 100, 100 }));
        }

        [Fact]
        public void ReturnRateAndPaybackInterpolateTheMonth()
        {
            // A return of 250 on 1000 invested is 25, again in percent.
            Assert.Equal(25, Formulas.calcularTR(250, -1000), 6);
            Assert.Equal(18, Formulas.calcularPayBack(-50, 50, 1));
            // Paid back within the first year: -1000 then 500 turns positive after 8 months.
            Assert.Equal(8, Formulas.calcularPayBack(-1000, 500, 0));
            Assert.Equal(14, Formulas.calcularPayBackVP(1100, 1200, 1));
        }

        [Fact]
        public void ScenarioMeanAndStandardDeviationUsePercentWeights()
        {
            // The values 100, 50 and 150 are weighted 50%, 25% and 25%: 50 + 12.5 + 37.5 = 100.
            Assert.Equal(100, Formulas.calcularMediaAC2(100, 50, 150, 50, 25, 25), 6);
            // Around the mean 100, the weighted variance is 0.25·2500 + 0.25·2500 = 1250. Its
            // root, 35.36, is expected as 35.
            Assert.Equal(35, Formulas.calcularDesvioPadrao(100, 100, 50, 150, 50, 25, 25));
            Assert.Equal("Pessimista", Formulas.getDescricaoCenario("E"));
        }

        [Fact]
        public void NumbersParseAndFormatInBrazilianStyle()
        {
            // Unparseable text yields 0 rather than an exception, and the "R$ " prefix is ignored.
            Assert.Equal(-1234.5, Formulas.TOdouble("(1.234,50)"), 6);
            Assert.Equal(10, Formulas.TOdouble("R$ 10,00"), 6);
            Assert.Equal(0, Formulas.TOdouble("abc"));
            Assert.Equal("(1.234,50)", Formulas.formatarNumero(-1234.5));
            Assert.Equal("3,50", Formulas.somar("1,25", "2,25"));
            // 1000 at 1% per period over 12 periods: 1000·0.01 / (1 − 1.01^−12) ≈ 88.85.
            Assert.Equal("88,85", Formulas.valorParcela("1000", "1", "12", "0"));
            Assert.Equal("15", Formulas.prazoTotal("12", "3"));
        }

        [Fact]
        public void RateConversionCompoundsBetweenPeriods()
        {
            // Rates compound: 1.01^12 − 1 = 12.68% and 1.05^2 − 1 = 10.25%. Going back,
            // 1.126825^(1/12) − 1 = 1%, and the same period leaves the rate as it is.
            Assert.Equal("12,68", Formulas.valorTaxaConversao("1", "Mensal", "Anual"));
            Assert.Equal("10,25", Formulas.valorTaxaConversao("5", "Semestral", "Anual"));
            Assert.Equal("1,00", Formulas.valorTaxaConversao("12,6825", "Anual", "Mensal"));
            Assert.Equal("1,00", Formulas.valorTaxaConversao("1", "Mensal", "Mensal"));
        }

        [Fact]
        public void BreakEvenDividesFixedCostByWeightedMarginAndRoundsUp()
        {
            var financeiro = new Financeiro
            {
                strEstimativaFaturamentoRV2Serie = "U",
                strEstimativaFaturamentoPreco = new[] { "50", "50" },
                strEstimativaFaturamentoRV2UniformeQuantidade = new[] { "30", "90" },
                strCustoFixoValorMensal = new[] { "1000", "901" },
                strCustoVariavelQuantItensProdutos = new[] { "2", "1" },
                strCustoVariavelValor = new[] { "15", "5", "20" },
                strTributoFaturamento = new[] { "ICMS#10#10" },
                strDespesasVenda = new[] { "Comissão#4#4" },
            };
            // Every month field of the non-uniform series gets zeros, found by name through
            // reflection, so none is left unset when the values are read.
            var zero = new[] { "0", "0" };
            foreach (var mes in typeof(Financeiro).GetFields())
                if (mes.Name.StartsWith("strEstimativaFaturamentoRV2DisformeMes"))
                    mes.SetValue(financeiro, zero);
            // Factors of 1 leave every cost, price and volume unscaled.
            var be = new BreakEven(2)
            {
                fatorCustoFixo = 1, fatorInadimplencia = 1, fatorVolumeVendas = 1,
                fatorPrecoVendas = 1, fatorCustoVariavel = 1,
            };
            // atualizarValores must run before buscarValorBreakEven reads the result.
            be.atualizarValores(financeiro);
            // Margin per unit: 50 - (20 + 5 + 2) = 23 for both; fixed cost 1901 / 23 = 82.65 -> 83.
            Assert.Equal(83, be.buscarValorBreakEven());
        }
    }
}
