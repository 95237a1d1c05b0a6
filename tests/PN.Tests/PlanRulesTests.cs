using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PN.Tests
{
    /// <summary>
    /// The rules the plan jobs rest on: the product limit when a plan is opened, the scenario
    /// probabilities that must sum to 100, and per-product values that follow their product by
    /// name when the product list changes.
    /// </summary>
    [Collection("PN plan window")]
    public class PlanRulesTests
    {
        [Fact]
        public void OpenRefusesAPlanWithMoreProductsThanTheVersionAllows()
        {
            string arquivo = PlanForm.TempPlan();
            using (PlanForm p = PlanJobsTests.FilledPlan(arquivo))
                p.Save(arquivo);

            FieldInfo limite = typeof(principal).Assembly.GetType("PN.RN.Versao").GetField("quantidadeProdutos");
            object antes = limite.GetValue(null);
            limite.SetValue(null, 1);
            try
            {
                using (var q = new PlanForm())
                {
                    q.Set("caminhoArquivo", arquivo);
                    // Over the limit, load() warns and loads nothing; vde() is not reached.
                    Assert.Equal(1, PlanForm.AnswerMessageBox(() => q.Call("load"), DialogResult.OK));
                    Assert.Null(q.Configuracao.strProdutosServiços);
                    Assert.Equal("", q.Text("tbxSExecEmpreendimento").Text);
                    // The refused file is not kept as the plan's file, so Save asks where to write
                    // instead of overwriting it with the plan on screen.
                    Assert.Null(q.Get<string>("caminhoArquivo"));
                }
            }
            finally
            {
                limite.SetValue(null, antes);
            }
        }

        [Fact]
        public void ScenarioProbabilitiesMustSumTo100()
        {
            using (var p = new PlanForm())
            {
                TextBox provavel = p.Text("tbxParametroProbabilidadeProvavel"), pessimista = p.Text("tbxParametroProbabilidadePessimista"), otimista = p.Text("tbxParametroProbabilidadeOtimista");
                Func<int> sair = () => PlanForm.AnswerMessageBox(() => p.Call("tbxParametroProbabilidadeOtimista_Leave", otimista, EventArgs.Empty), DialogResult.OK);

                provavel.Text = "50"; pessimista.Text = "20"; otimista.Text = "25";
                Assert.Equal(1, sair());
                Assert.Equal(new[] { "50", "20", "" }, new[] { provavel.Text, pessimista.Text, otimista.Text });

                // Not all three filled yet: nothing to check.
                Assert.Equal(0, sair());

                provavel.Text = "33,5"; pessimista.Text = "33,5"; otimista.Text = "33";
                Assert.Equal(0, sair());
                Assert.Equal("33", otimista.Text);

                // Their double sum is 99,99999999999999.
                provavel.Text = "33,3"; pessimista.Text = "33,3"; otimista.Text = "33,4";
                Assert.Equal(0, sair());
                Assert.Equal("33,4", otimista.Text);
            }
        }

        [Fact]
        public void PerProductValuesFollowTheirProductThroughConfigureSaveAndOpen()
        {
            string arquivo = PlanForm.TempPlan();
            using (PlanForm p = PlanJobsTests.FilledPlan(arquivo))
            {
                // Bolo stays, Pão goes and Torta comes first: the kept tax column now sits after
                // the new one in the window's table.
                p.Configure(arquivo, "3", "Torta", "Bolo");
                p.Save(arquivo);
            }

            using (var q = new PlanForm())
            {
                q.Open(arquivo);
                DataTable tributo = q.Table("tributos", "TributoFaturamento");
                Assert.Equal(18, Convert.ToDouble(tributo.Rows[3]["Bolo"]));
                Assert.Equal(0, Convert.ToDouble(tributo.Rows[3]["Torta"]));
                DataTable despesa = q.Table("tributos", "DespesaVenda");
                Assert.Equal(new[] { 0.0, 3.0 }, new[] { Convert.ToDouble(despesa.Rows[0]["Torta"]), Convert.ToDouble(despesa.Rows[0]["Bolo"]) });
                Assert.Equal("Farinha", q.Get<DataSet>("dsCustoVariavel").Tables[1].Rows[0]["Descricao"]);
                Assert.Equal(12.5, Convert.ToDouble(q.Table("dsPFEstimativaFaturamento", "tbReceitasVendasI").Rows[1]["dcPreco"]));
            }
        }

        [Fact]
        public void AnEmptiedNumericCellIsSavedAsZeroAndOpensAgain()
        {
            string arquivo = PlanForm.TempPlan();
            using (PlanForm p = PlanJobsTests.FilledPlan(arquivo))
            {
                // What the .NET grid writes to its table when the user empties a cell.
                p.Table("investFixo1", "InvestFixo").Rows[0]["Qtd"] = DBNull.Value;
                p.Save(arquivo);
            }

            using (var q = new PlanForm())
            {
                q.Open(arquivo);
                Assert.Equal(0, Convert.ToDouble(q.Table("investFixo1", "InvestFixo").Rows[0]["Qtd"]));
            }
        }

        [Fact]
        public void APlanLeftWithoutProductsStillOpens()
        {
            string arquivo = PlanForm.TempPlan();
            using (PlanForm p = PlanJobsTests.FilledPlan(arquivo))
            {
                // Emptying the product list leaves the per-product grids as they were
                // (ajustarPrincipalXConfig skips them), but none of them may reach the file.
                p.Configure(arquivo, "3");
                p.Save(arquivo);
            }

            using (var q = new PlanForm())
            {
                q.Open(arquivo);
                Assert.Null(q.Configuracao.strProdutosServiços);
                Assert.Equal("ICMS", q.Table("tributos", "TributoFaturamento").Rows[3][0]);
                Assert.Equal("Forno", q.Table("investFixo1", "InvestFixo").Rows[0]["Descrição"]);
            }
        }
    }
}
