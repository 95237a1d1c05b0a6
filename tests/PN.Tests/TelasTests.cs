using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PN.Tests
{
    /// <summary>
    /// The tools of the plan window: their handlers call no expiry check, so
    /// each dialog is opened by its handler on a plan window and used as a user would.
    /// </summary>
    [Collection("PN plan window")]
    public class TelasTests
    {
        private const BindingFlags Membros = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public TelasTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
        }

        private static T Campo<T>(object dono, string nome) => (T)dono.GetType().GetField(nome, Membros).GetValue(dono);

        private static void Clicar(object dono, string metodo) =>
            dono.GetType().GetMethod(metodo, Membros).Invoke(dono, new object[] { null, EventArgs.Empty });

        /// <summary>
        /// Runs abrir and, once the dialog of type T it opens is up, usar on it; false if none
        /// opened. A message box on the way fails the test, a window left open for 30 seconds too.
        /// </summary>
        private static bool NoDialogo<T>(Action abrir, Action<T> usar) where T : Form
        {
            bool usado = false;
            Exception erro = null;
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T dialogo = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialogo == null || usado)
                    return;
                usado = true;
                try { usar(dialogo); }
                catch (Exception ex) { erro = ex; }
                finally { if (dialogo.Visible) dialogo.Close(); }
            };
            timer.Start();
            try { Assert.Equal(0, PlanForm.AnswerMessageBox(abrir, DialogResult.OK)); }
            finally { timer.Stop(); timer.Dispose(); }
            if (erro != null)
                throw erro;
            return usado;
        }

        // Rows of tbIndicadores: minimum price, cost price, contribution margin, mark-up.
        private static double[][] Indicadores(Telas.Indicadores d) =>
            Campo<DataSet>(d, "dsPFEstimativaFaturamento").Tables["tbIndicadores"].Rows.Cast<DataRow>()
                .Select(r => new[] { "dcPrecoMinimo", "dcPrecoCusto", "dcMargemContribuicao", "dcMarkUp" }.Select(c => (double)r[c]).ToArray()).ToArray();

        /// <summary>
        /// ExpWordTests' plan: A at 50 (variable cost 10, 10 a month), B at 100 (20, 5 a month),
        /// ISS 5 %, commission 2 % / 4 %, profit taxes 15 x 8 % + 9 x 12 % = 2,28 %, fixed cost
        /// 500 a month; with a default rate of 2 % the rates on price are 11,28 % and 13,28 %.
        /// Margins 50 - 10 - 5,64 = 34,36 and 100 - 20 - 13,28 = 66,72; shared by margin (343,6
        /// and 333,6 of 677,2) A takes 25,37 a unit: cost 35,37, minimum price 35,37 / 0,8872 =
        /// 39,87, mark-up 1,41; B 49,26: cost 69,26, 69,26 / 0,8672 = 79,87, 1,44.
        /// </summary>
        [Fact]
        public void Indicadores_CalculaPrecoMinimoCustoMargemEMarkUp()
        {
            // A plan without products gets the message and no window.
            using (var vazio = new PlanForm())
                Assert.Equal(1, PlanForm.AnswerMessageBox(() => vazio.Call("btExibirIndicadores_Click", null, EventArgs.Empty), DialogResult.OK));

            string arquivo = PlanForm.TempPlan();
            ExpWordTests.Plano().save(arquivo);
            using (var p = new PlanForm())
            {
                p.Open(arquivo);
                p.Text("tbxParametroInadimplenciaEstimada").Text = "2";
                Assert.True(NoDialogo<Telas.Indicadores>(() => p.Call("btExibirIndicadores_Click", null, EventArgs.Empty), d =>
                {
                    Assert.Equal(new[] { new[] { 39.87, 35.37, 34.36, 1.41 }, new[] { 79.87, 69.26, 66.72, 1.44 } }, Indicadores(d));
                    DataTable participacoes = Campo<DataSet>(d, "dsPFEstimativaFaturamento").Tables["tbIndInfUsuario"];
                    Assert.Equal(new object[] { "A", "B" }, participacoes.Rows.Cast<DataRow>().Select(r => r["dcProdServ"]));
                    participacoes.Rows[0]["dcPorcentagem"] = 70.0;
                    participacoes.Rows[1]["dcPorcentagem"] = 30.0;
                    Clicar(d, "btOk_Click");
                }));

                var indicador = p.Get<GARNERO.FinanceiroIndicador>("financeiroIndicador");
                Assert.Equal(new[] { "70", "30" }, indicador.strEstimativaFaturamentoIndicadoresUsuario);
                Assert.Equal("False", indicador.strEstimativaFaturamentoMargemContribuicao);
                AbertoDeNovoComAsParticipacoes(p);
                p.Save(arquivo);
            }
            using (var p = new PlanForm())
            {
                p.Open(arquivo);
                p.Text("tbxParametroInadimplenciaEstimada").Text = "2";
                AbertoDeNovoComAsParticipacoes(p);
            }
            File.Delete(arquivo);
        }

        /// <summary>
        /// After OK with 70 / 30 the window opens again with them and the box unchecked; A takes
        /// 70 % of 500 over 10 units: cost 45, 45 / 0,8872 = 50,72, mark-up 50 / 45 = 1,11; B 30 %
        /// over 5 units: cost 50, 50 / 0,8672 = 57,66, 2.
        /// </summary>
        private static void AbertoDeNovoComAsParticipacoes(PlanForm p)
        {
            Assert.True(NoDialogo<Telas.Indicadores>(() => p.Call("btExibirIndicadores_Click", null, EventArgs.Empty), d =>
            {
                Assert.Equal(new[] { "70", "30" }, d.getValoresInformadoUsuario());
                Assert.False(Campo<CheckBox>(d, "chkMargemContribuicao").Checked);
                Assert.Equal(new[] { new[] { 50.72, 45.0, 34.36, 1.11 }, new[] { 57.66, 50.0, 66.72, 2.0 } }, Indicadores(d));
            }));
        }

        [Fact]
        public void Indicadores_MargemOuParticipacoes_NuncaOsDois()
        {
            var breakEven = new UTL.BreakEven(2) { fatorCustoFixo = 1, fatorCustoVariavel = 1, fatorInadimplencia = 1, fatorPrecoVendas = 1 };
            breakEven.atualizarValores(ExpWordTests.Plano().financeiro);
            breakEven.buscarValorBreakEven();
            var indicador = new GARNERO.FinanceiroIndicador { strEstimativaFaturamentoIndicadoresUsuario = new[] { "70", "30" } };
            using (var d = new Telas.Indicadores(new[] { "Pão", "Bolo" }, indicador, breakEven))
            {
                // Saved shares come back and keep the margin option off. The fixed cost follows
                // them (no default rate here): A takes 70 % of 500 over 10 units, cost 45, minimum
                // price 45 / (1 - 9,28 %) = 49,60; B 30 % over 5 units, cost 50, 50 / 0,8872 = 56,36.
                Assert.Equal(new[] { "70", "30" }, d.getValoresInformadoUsuario());
                Assert.False(Campo<CheckBox>(d, "chkMargemContribuicao").Enabled);
                Assert.Equal(new[] { new[] { 49.6, 45.0, 35.36, 1.11 }, new[] { 56.36, 50.0, 68.72, 2.0 } }, Indicadores(d));
            }

            indicador.strEstimativaFaturamentoMargemContribuicao = "True";
            using (var d = new Telas.Indicadores(new[] { "Pão", "Bolo" }, indicador, breakEven))
            {
                // A saved margin choice wins and locks the share column; unchecking unlocks it.
                var margem = Campo<CheckBox>(d, "chkMargemContribuicao");
                var participacao = Campo<DataGridView>(d, "grdInformadoUsuario").Columns[1];
                Assert.True(margem.Checked);
                Assert.True(participacao.ReadOnly);
                // ...and the fixed cost is shared by margin, not by the saved shares.
                Assert.Equal(35.36, Indicadores(d)[0][1]);
                margem.Checked = false;
                Assert.False(participacao.ReadOnly);
                margem.Checked = true;
                Assert.True(participacao.ReadOnly);
                Assert.Equal("True", d.getMargemContribuicao());
            }
        }

        [Fact]
        public void SimuladorDeViabilidade_InterpretaOIndicador()
        {
            using (var d = new Telas.IndicadorViabilidade())
            {
                Campo<ComboBox>(d, "ddlIndicador").SelectedItem = "TIR";
                Campo<TextBox>(d, "tbxResultado").Text = "18";
                Campo<TextBox>(d, "tbxCustoOportunidade").Text = "12";
                Clicar(d, "btGerar_Click");
                string analise = Campo<TextBox>(d, "tbxAnalise").Text;
                Assert.StartsWith("A Taxa Interna de Retorno (TIR) indica que o empreendimento é economicamente viável.", analise);
                Assert.Contains("é 6% superior a taxa mínima", analise);

                Campo<ComboBox>(d, "ddlIndicador").SelectedItem = "Payback";
                Campo<TextBox>(d, "tbxResultado").Text = "30";
                Campo<TextBox>(d, "tbxTempoRetornoInvestimento").Text = "24";
                Clicar(d, "btGerar_Click");
                analise = Campo<TextBox>(d, "tbxAnalise").Text;
                Assert.Contains("não é economicamente viável, pois o investimento feito é recuperado em 30 meses", analise);
                Assert.Contains("6 meses após o máximo aceitável", analise);

                // Payback takes whole months: "2,5" is refused and the analysis stays as it was.
                Campo<TextBox>(d, "tbxResultado").Text = "2,5";
                Assert.Equal(1, PlanForm.AnswerMessageBox(() => Clicar(d, "btGerar_Click"), DialogResult.OK));
                Assert.Equal(analise, Campo<TextBox>(d, "tbxAnalise").Text);
            }
        }

        [Fact]
        public void ConversorDeTaxas_ConverteEntrePeriodos()
        {
            using (var p = new PlanForm())
            {
                string resultado = null;
                Assert.True(NoDialogo<Telas.ConversorTaxas>(() => p.Call("mIConversorTaxas_Click", null, EventArgs.Empty), d =>
                {
                    Campo<TextBox>(d, "tbxTaxa").Text = "1";
                    Assert.Equal("Mensal", Campo<ComboBox>(d, "ddlDe").Text);
                    Assert.Equal("Anual", Campo<ComboBox>(d, "ddlPara").Text);
                    Clicar(d, "btConverter_Click");
                    resultado = Campo<TextBox>(d, "tbxResultado").Text;

                    Campo<TextBox>(d, "tbxTaxa").Text = "12,6825";
                    Campo<ComboBox>(d, "ddlDe").SelectedItem = "Anual";
                    Campo<ComboBox>(d, "ddlPara").SelectedItem = "Mensal";
                    Clicar(d, "btConverter_Click");
                    resultado += " " + Campo<TextBox>(d, "tbxResultado").Text;
                }));
                // 1% a month compounds to 12,68% a year, and back.
                Assert.Equal("12,68 1,00", resultado);
            }
        }

        [Fact]
        public void Tutorial_VemAoLadoDoPrograma()
        {
            string pdf = Path.Combine(Path.GetDirectoryName(new Uri(typeof(principal).Assembly.CodeBase).LocalPath), "Tutorial - Profit.pdf");
            Assert.True(File.Exists(pdf));
            Assert.StartsWith("%PDF", File.ReadAllText(pdf));
        }

        [Fact]
        public void Sobre_MostraOTituloDoPrograma()
        {
            using (var p = new PlanForm())
            {
                string titulo = null;
                Assert.True(NoDialogo<Telas.Sobre>(() => p.Call("miSobre_Click", null, EventArgs.Empty), d => titulo = d.Text));
                Assert.Contains(RN.Versao.tituloProfit, titulo);
            }
        }
    }
}
