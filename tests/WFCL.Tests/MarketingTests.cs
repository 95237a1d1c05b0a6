/*
 * Exercises the marketing controls with the pt-BR culture, so amounts use the decimal comma.
 * Analise builds a competition analysis whose strings are comma-separated rows: a criterion, then
 * three values, the company's first and then one per competitor. The tests open the competitors
 * dialog and the chart window through the WinForms helper and check what get writes back after set
 * or after the dialog. They also round-trip the marketing strategy control with its budget total
 * and product image.
 */
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GARNERO;
using WFCL.Principal.PlanoMarketing;
using WFCL.Principal.PlanoMarketing.Relatorios;
using Xunit;

namespace WFCL.Tests
{
    public class MarketingTests
    {
        public MarketingTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
        }

        /// <summary>
        /// A new instance on each call, so a test can compare against an untouched copy after the
        /// control has held one.
        /// </summary>
        private static Marketing Analise()
        {
            return new Marketing
            {
                strAnaliseConcorrencia = "Dois concorrentes",
                strAnalisePrincCompConcorrentes = new[] { "Alfa", "Beta" },
                strDesempenhoCompetitivo = new[] { "Preço,baixo,alto,médio", "Prazo,curto,longo,médio" },
                strAnalisePrincCompIndicadores = new[] { "Preço,4,2,5", "Prazo,1,3,2" },
            };
        }

        // The competitors dialog's names become the matrix columns and its criteria the rows.
        [Fact]
        public void CompetitorsDialogRebuildsBothGridsFromTheNamesGiven()
        {
            AnaliseConcorrencia ac = new AnaliseConcorrencia();
            using (WinForms.Host(ac))
            {
                // The handler fills the dialog's DataSet tables directly and clicks OK while the
                // dialog is still modal.
                Competidores dialogo = WinForms.ClickAndHandle<Competidores>(ac, "btCompetidores", d =>
                {
                    DataSet pm = WinForms.Field<DataSet>(d, "planoMarketing");
                    foreach (string nome in new[] { "Alfa", "Beta" })
                        pm.Tables["NomeCompetidores"].Rows.Add(nome);
                    foreach (string nome in new[] { "Preço", "Prazo" })
                        pm.Tables["NomeIndicadores"].Rows.Add(nome);
                    WinForms.Click(d, "btOk");
                });
                Assert.NotNull(dialogo);

                Marketing m = new Marketing();
                ac.get(ref m);
                Assert.Equal(new[] { "Alfa", "Beta" }, m.strAnalisePrincCompConcorrentes);
                // New rows start blank: the ratings as empty text and the scores as 0.
                Assert.Equal(new[] { "Preço,,,", "Prazo,,,"}, m.strDesempenhoCompetitivo);
                Assert.Equal(new[] { "Preço,0,0,0", "Prazo,0,0,0" }, m.strAnalisePrincCompIndicadores);
            }
        }

        // The dialog opens with the loaded names; OK without a competitor warns and keeps it open,
        // and Cancel leaves the grids as they were.
        [Fact]
        public void CompetitorsDialogNeedsACompetitorAndACriterion()
        {
            AnaliseConcorrencia ac = new AnaliseConcorrencia();
            using (WinForms.Host(ac))
            {
                ac.set(Analise());
                string competidores = null, indicadores = null, aviso = null;
                DialogResult depoisDoOk = DialogResult.Abort;
                WinForms.ClickAndHandle<Competidores>(ac, "btCompetidores", d =>
                {
                    // The dialog opens with the names already loaded by set.
                    competidores = string.Join("|", d.getArrayCompetidores());
                    indicadores = string.Join("|", d.getArrayIndicadores());
                    // Clearing the competitors while the criteria remain must make OK refuse.
                    WinForms.Field<DataSet>(d, "planoMarketing").Tables["NomeCompetidores"].Clear();
                    aviso = WinForms.ClickAndReadMessage(d, "btOk");
                    // DialogResult still None after the warning shows that the dialog stayed open.
                    depoisDoOk = d.DialogResult;
                    WinForms.Click(d, "btCancel");
                });
                Assert.Equal("Alfa|Beta", competidores);
                Assert.Equal("Preço|Prazo", indicadores);
                Assert.Equal("Informe pelo menos um competidor e um indicador.", aviso);
                Assert.Equal(DialogResult.None, depoisDoOk);

                Marketing m = new Marketing();
                ac.get(ref m);
                Assert.Equal(Analise().strAnalisePrincCompIndicadores, m.strAnalisePrincCompIndicadores);
            }
        }

        // The chart gets one row per competitor and criterion, the company's first, without the Total row.
        [Fact]
        public void ChartReceivesEachCompetitorsPointsPerCriterion()
        {
            AnaliseConcorrencia ac = new AnaliseConcorrencia();
            using (WinForms.Host(ac))
            {
                ac.set(Analise());
                string[] linhas = null;
                GraficoAnalPrincComp grafico = WinForms.ClickAndHandle<GraficoAnalPrincComp>(ac, "btGrafico", g =>
                {
                    // The chart's data table is read from its relatorios field while the window is
                    // open.
                    DataTable dados = WinForms.Field<WFCL.DS.Relatorios>(g, "relatorios").AnalisePrincipaisCompetidores;
                    linhas = dados.Rows.Cast<DataRow>().Select(r => r["COMPETIDOR"] + "/" + r["CRITERIO"] + "/" + r["PONTOS"]).ToArray();
                });
                Assert.NotNull(grafico);
                // Each score comes from the Indicadores rows in order: "Preço,4,2,5" gives the
                // company 4, Alfa 2 and Beta 5.
                Assert.Equal(new[] { "Empresa/Preço/4", "Empresa/Prazo/1", "Alfa/Preço/2", "Alfa/Prazo/3", "Beta/Preço/5", "Beta/Prazo/2" }, linhas);
            }
        }

        // Competition: a loaded analysis is saved back as it came, the Total row left out.
        [Fact]
        public void LoadedCompetitionAnalysisSavesBackUnchanged()
        {
            AnaliseConcorrencia ac = new AnaliseConcorrencia();
            using (WinForms.Host(ac))
            {
                Marketing origem = Analise();
                ac.set(origem);
                Marketing m = new Marketing();
                ac.get(ref m);
                Assert.Equal(origem.strAnaliseConcorrencia, m.strAnaliseConcorrencia);
                Assert.Equal(origem.strAnalisePrincCompConcorrentes, m.strAnalisePrincCompConcorrentes);
                Assert.Equal(origem.strDesempenhoCompetitivo, m.strDesempenhoCompetitivo);
                Assert.Equal(origem.strAnalisePrincCompIndicadores, m.strAnalisePrincCompIndicadores);
            }
        }

        // Marketing strategy: texts, promotion rows and the product image come back; the budget is totalled.
        [Fact]
        public void MarketingStrategyRoundTripsAndTotalsTheBudget()
        {
            EstrategiaMarketing em = new EstrategiaMarketing();
            using (WinForms.Host(em))
            {
                Marketing origem = new Marketing
                {
                    strEstrategiaMktProdutosServicos = "Produto",
                    strEstrategiaMktPraca = "Praça",
                    strEstrategiaMktPreco = "Preço",
                    strEstrategiaMktPromocao = "Promoção",
                    strEstrategiaMktPromocaoAtividadePromocional = new[] { "Rádio", "Folhetos" },
                    strEstrategiaMktPromocaoObjetivo = new[] { "Divulgar", "Atrair" },
                    strEstrategiaMktPromocaoPublicoAlvo = new[] { "Bairro", "Centro" },
                    strEstrategiaMktPromocaoFrequencia = new[] { "Mensal", "Semanal" },
                    strEstrategiaMktPromocaoOrcamento = new[] { "100", "250,5" },
                    byteArquivoProdutosServicos = new byte[] { 1, 2, 3 },
                    strNomeArquivoProdutosServicos = "produto-teste.png",
                };
                em.set(origem);
                // 100 + 250,5 = 350,50, shown with "R$ " and two decimals.
                Assert.Equal("R$ 350,50", WinForms.Field<Label>(em, "lblTotalOrcamento").Text);
                // both promotion rows show, then the new-row line
                Assert.Equal(new[] { "Rádio", "Folhetos", null },
                    WinForms.Field<DataGridView>(em, "gridPromocao").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].FormattedValue == "" ? null : (string)r.Cells[0].FormattedValue));

                Marketing m = new Marketing();
                em.get(ref m);
                Assert.Equal("Preço", m.strEstrategiaMktPreco);
                Assert.Equal(origem.strEstrategiaMktPromocaoAtividadePromocional, m.strEstrategiaMktPromocaoAtividadePromocional);
                Assert.Equal(origem.strEstrategiaMktPromocaoOrcamento, m.strEstrategiaMktPromocaoOrcamento);
                // The image bytes and their file name both come back through get.
                Assert.Equal(origem.byteArquivoProdutosServicos, m.byteArquivoProdutosServicos);
                Assert.Equal("produto-teste.png", m.strNomeArquivoProdutosServicos);
            }
        }
    }
}
