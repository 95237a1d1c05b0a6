using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace PN.Tests
{
    /// <summary>
    /// The chart jobs behind the expiry check: the chart menu handlers save the plan
    /// (save() runs vde()) and check it with verificarAntesExportar before opening the report
    /// form, so each test opens ExpWordTests' two-product plan (2 years,
    /// sales volume 90% pessimistic and 110% optimistic) on the main window, builds the report
    /// form on it and reads the rows its load hands the report viewer.
    /// </summary>
    [Collection("PN plan window")]
    public class RelatoriosTests : IDisposable
    {
        private const BindingFlags Membros = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        private readonly string dir = Path.Combine(Path.GetTempPath(), "pn-relatorios-" + Guid.NewGuid().ToString("N"));

        public RelatoriosTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            Directory.CreateDirectory(dir);
        }

        public void Dispose() => Directory.Delete(dir, true);

        private PlanForm AbrirPlano(RN.XGlobal g)
        {
            string arquivo = Path.Combine(dir, "plano.pn");
            g.save(arquivo);
            var p = new PlanForm();
            p.Open(arquivo);
            return p;
        }

        /// <summary>Runs the report form's Load and returns the rows handed to its viewer.</summary>
        private static DataRow[] Linhas(Form relatorio)
        {
            typeof(Form).GetMethod("OnLoad", Membros).Invoke(relatorio, new object[] { EventArgs.Empty });
            var viewer = (ReportViewer)relatorio.GetType().GetField("reportViewer1", Membros).GetValue(relatorio);
            var fonte = viewer.LocalReport.DataSources.Single();
            return ((IList)((BindingSource)fonte.Value).List).Cast<DataRowView>().Select(l => l.Row).ToArray();
        }

        private static double[] Coluna(DataRow[] linhas, string coluna) =>
            linhas.Select(l => Math.Round((double)l[coluna], 2)).ToArray();

        [Fact]
        public void FluxoDeCaixaMensal_EntregaOsMesesDoCenario()
        {
            using (var p = AbrirPlano(ExpWordTests.Plano()))
            {
                var form = new Relatorios.fcMes(p.Form, "P");
                DataRow[] linhas = Linhas(form);

                Assert.Equal("Fluxo de caixa mensal - Cenário Provável", form.Text);
                Assert.Equal(13, linhas.Length);
                Assert.Equal("Até o 1° mês", linhas[0]["PERIODO"]);
                Assert.Equal("12° mês", linhas[12]["PERIODO"]);
                // Opening: own capital 5.000 in, 3.500 invested; month 1: 750 in, 650 out;
                // month 7 adds the 2.000 expansion on both sides (figures of ExpWordTests).
                Assert.Equal(new[] { 5000.0, 750, 1000, 1000, 1000, 1000, 1000, 3000, 1000, 1000, 1000, 1000, 1000 }, Coluna(linhas, "ENTRADAS"));
                Assert.Equal(new[] { -3500.0, -650, -763 }, Coluna(linhas, "SAIDAS").Take(3));
                Assert.Equal(new[] { 1500.0, 100, 237 }, Coluna(linhas, "FLUXO").Take(3));
                Assert.Equal(new[] { 1500.0, 1600, 1837, 2074, 2311, 2548, 2785, 2972, 3159, 3346, 3533, 3720, 3907 }, Coluna(linhas, "SALDO"));
            }
        }

        [Fact]
        public void FluxoDeCaixaDosAnos_EntregaUmaLinhaPorAno()
        {
            using (var p = AbrirPlano(ExpWordTests.Plano()))
            {
                var form = new Relatorios.fcAnos(p.Form, "P");
                DataRow[] linhas = Linhas(form);

                Assert.Equal("Fluxo de caixa do período de planejamento - Cenário Provável", form.Text);
                Assert.Equal(new object[] { "Ano 1", "Ano 2" }, linhas.Select(l => l["PERIODO"]));
                Assert.Equal(new[] { 13750.0, 12000 }, Coluna(linhas, "ENTRADAS"));
                Assert.Equal(new[] { -11343.0, -9456 }, Coluna(linhas, "SAIDAS"));
                Assert.Equal(new[] { 2407.0, 2544 }, Coluna(linhas, "FLUXO"));
                Assert.Equal(new[] { 3907.0, 6451 }, Coluna(linhas, "SALDO"));
            }
        }

        [Fact]
        public void VplTirTrEPayback_ComparamOsCenarios()
        {
            using (var p = AbrirPlano(ExpWordTests.Plano()))
            {
                // Likely scenario: investment 5.000, yearly flows 2.407 and 2.544 at 12% a year.
                // VPL 1 = -5.000 + 2.407 / 1,12; VPL 2 = VPL 1 + 2.544 / 1,12².
                DataRow[] vpl = Linhas(new Relatorios.VPL(p.Form));
                Assert.Equal(new object[] { "Ano 1", "Ano 2" }, vpl.Select(l => l["ANO"]));
                Assert.Equal(new[] { -2850.89, -822.83 }, Coluna(vpl, "PROVAVEL"));
                // More sales give a higher VPL, fewer a lower one.
                Assert.True((double)vpl[1]["OTIMISTA"] > 0 && (double)vpl[1]["PESSIMISTA"] < -822.83);

                // TIR of year 1: 2.407 / 5.000 - 1; TR: VPL over the investment.
                Assert.Equal(-51.86, Coluna(Linhas(new Relatorios.TIR(p.Form)), "PROVAVEL")[0]);
                Assert.Equal(new[] { -57.02, -16.46 }, Coluna(Linhas(new Relatorios.TR(p.Form)), "PROVAVEL"));

                // Only the optimistic VPL turns positive within the 2 years: no payback (0) for
                // the others.
                DataRow payBack = Linhas(new Relatorios.payBack(p.Form)).Single();
                Assert.Equal(0.0, payBack["PROVAVEL"]);
                Assert.Equal(0.0, payBack["PESSIMISTA"]);
                Assert.Equal(21.0, payBack["OTIMISTA"]);
            }
        }

        [Fact]
        public void BreakEven_UmaLinhaComOsTresCenarios_MesmoReaberto()
        {
            using (var p = AbrirPlano(ExpWordTests.Plano()))
            {
                var form = new Relatorios.breakEven(p.Form);
                Linhas(form);
                DataRow linha = Linhas(form).Single();

                var word = new RN.ExpWord(p.Form);
                Assert.Equal(UTL.Formulas.TOdouble(word.getAnaliseViablidadeRisco("P")[6, 2]), linha["PROVAVEL"]);
                Assert.Equal(UTL.Formulas.TOdouble(word.getAnaliseViablidadeRisco("O")[6, 2]), linha["OTIMISTA"]);
                Assert.Equal(UTL.Formulas.TOdouble(word.getAnaliseViablidadeRisco("E")[6, 2]), linha["PESSIMISTA"]);
                Assert.True((double)linha["PROVAVEL"] > 0);
            }
        }

        [Fact]
        public void Cenario_OCodigoEscolheOsFatoresDoCenario()
        {
            using (var p = AbrirPlano(ExpWordTests.Plano()))
            {
                // Month 1 sells 750 in the likely scenario; the volume is 110% in "O" and 90% in "E".
                var otimista = new Relatorios.fcMes(p.Form, "O");
                Assert.Equal(825.0, Coluna(Linhas(otimista), "ENTRADAS")[1]);
                Assert.EndsWith("Otimista", otimista.Text);
                var pessimista = new Relatorios.fcAnos(p.Form, "E");
                Assert.Equal(new[] { 12575.0, 10800 }, Coluna(Linhas(pessimista), "ENTRADAS"));
                Assert.EndsWith("Pessimista", pessimista.Text);
            }
        }

        [Fact]
        public void VerificarAntesExportar_SoAbreOGraficoComUmPlanoConfiguradoOuConfirmado()
        {
            using (var p = AbrirPlano(ExpWordTests.Plano()))
            {
                // The plan invests 3.500 against 5.000 of capital: the user is told and chooses.
                bool resultado = true;
                Assert.Equal(1, PlanForm.AnswerMessageBox(() => resultado = (bool)p.Call("verificarAntesExportar"), DialogResult.No));
                Assert.False(resultado);
                Assert.Equal(1, PlanForm.AnswerMessageBox(() => resultado = (bool)p.Call("verificarAntesExportar"), DialogResult.Yes));
                Assert.True(resultado);

                // Capital equal to the investment: no message.
                p.Text("tbxPFEstrCapInstEmp").Text = "3500";
                Assert.Equal(0, PlanForm.AnswerMessageBox(() => resultado = (bool)p.Call("verificarAntesExportar"), DialogResult.OK));
                Assert.True(resultado);

                // Without products the plan is not configured: an error and no chart.
                p.Configuracao.strProdutosServiços = new string[0];
                Assert.Equal(1, PlanForm.AnswerMessageBox(() => resultado = (bool)p.Call("verificarAntesExportar"), DialogResult.OK));
                Assert.False(resultado);
            }
        }
    }
}
