/*
 * Drives the Windows Forms controls through the WinForms helper. Each test hosts a control in a
 * shown form, fills its fields found by name, clicks its buttons and reads back through the
 * control's get and set. Modal windows and message boxes opened by a click are caught while the
 * click is still running, so handlers inspect the window while it is open. The tests cover the
 * help button, the implementation plan grid with its month columns and ';' lines, the risk plan,
 * and the image attachment with its temporary files.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARNERO;
using WFCL.Ajuda;
using WFCL.Anexo.Controles;
using WFCL.Principal;
using Xunit;

namespace WFCL.Tests
{
    public class ControlsTests
    {
        // The help button opens the help window with the text of the control's topic.
        [Fact]
        public void HelpButtonShowsTheTopicsText()
        {
            // The full name is needed: inside namespace WFCL, a bare Ajuda resolves to the
            // namespace WFCL.Ajuda.
            WFCL.Ajuda.Ajuda ajuda = new WFCL.Ajuda.Ajuda();
            using (WinForms.Host(ajuda))
            {
                // The topic is set before the click, so the window opens on this topic's text.
                ajuda.CodigoAjuda = TextoAjuda.TipoAjuda.AjudaPlanoImplementacao;
                string texto = null;
                // The handler copies the text while the window is open. The helper closes the
                // window afterwards.
                JanelaAjuda janela = WinForms.ClickAndHandle<JanelaAjuda>(ajuda, "btAjuda", j => texto = j.tbxAjuda.Text);
                Assert.NotNull(janela);
                // Comparing with TextoAjuda itself keeps the check independent of the exact
                // wording. The next assertion makes sure the text is that topic's and not empty.
                Assert.Equal(TextoAjuda.getTexto(TextoAjuda.TipoAjuda.AjudaPlanoImplementacao), texto);
                Assert.StartsWith("Plano de implementação", texto);
            }
        }

        // Gerar builds one column per month; the schedule is saved and loaded back as ';' lines.
        [Fact]
        public void GeneratedImplementationPlanRoundTrips()
        {
            PlanoImplementacao plano = new PlanoImplementacao();
            using (WinForms.Host(plano))
            {
                // The month count must be typed before Gerar, which reads it to build the columns.
                WinForms.Field<TextBox>(plano, "tbxMesesImplementacao").Text = "3";
                WinForms.Click(plano, "btGerarPlanoImplementacao");
                DataTable tabela = (DataTable)WinForms.Field<DataGridView>(plano, "dgPlanoImplementacao").DataSource;
                // Three fixed columns come first, then one column per month.
                Assert.Equal(new[] { "Atividade", "Responsável", "Já existente", "1º mês", "2º mês", "3º mês" },
                    tabela.Columns.Cast<DataColumn>().Select(c => c.ColumnName));

                DataRow linha = tabela.NewRow();
                linha["Atividade"] = "Reforma";
                linha["Responsável"] = "Sócio";
                linha["2º mês"] = true;
                tabela.Rows.Add(linha);
                WinForms.Field<TextBox>(plano, "tbxPlanoImplementacaoObs").Text = "obs";

                Implementacao salvo = plano.get();
                Assert.Equal("3", salvo.numMeses);
                // The fields are joined with ';' in column order. Cells left empty are written as
                // False, so only the 2º mês field reads True.
                Assert.Equal(new[] { "Reforma;Sócio;False;False;True;False" }, salvo.strCronograma);

                PlanoImplementacao outro = new PlanoImplementacao();
                using (WinForms.Host(outro))
                {
                    outro.set(salvo);
                    Assert.Equal(2, WinForms.Field<DataGridView>(outro, "dgPlanoImplementacao").Rows.Count); // the row and the new-row line
                    Implementacao relido = outro.get();
                    Assert.Equal(salvo.strCronograma, relido.strCronograma);
                    Assert.Equal("obs", relido.strPlanoImplementacaoObs);
                }

                // A plan saved with its month count left empty takes the months from its lines.
                PlanoImplementacao semMeses = new PlanoImplementacao();
                using (WinForms.Host(semMeses))
                {
                    // With numMeses empty, set takes the month count from the line itself: 6
                    // fields minus 3 fixed ones gives 3 months.
                    semMeses.set(new Implementacao { numMeses = "", strCronograma = salvo.strCronograma });
                    Assert.Equal(salvo.strCronograma, semMeses.get().strCronograma);
                }
            }
        }

        // Generating again over a filled plan asks first (No keeps it, and the plan saved then
        // holds the grid's months and opens again); more than 60 months is refused.
        [Fact]
        public void RegeneratingAsksFirstAndMonthsAreLimitedToSixty()
        {
            PlanoImplementacao plano = new PlanoImplementacao();
            using (WinForms.Host(plano))
            {
                TextBox meses = WinForms.Field<TextBox>(plano, "tbxMesesImplementacao");
                DataGridView grade = WinForms.Field<DataGridView>(plano, "dgPlanoImplementacao");
                meses.Text = "2";
                WinForms.Click(plano, "btGerarPlanoImplementacao");
                ((DataTable)grade.DataSource).Rows.Add("Reforma", "Sócio", false, true, false);

                meses.Text = "1";
                // Answering No keeps the 2-month grid and its row, even though the text box now
                // says 1.
                Assert.Contains("Deseja continuar?", WinForms.ClickAndReadMessage(plano, "btGerarPlanoImplementacao", DialogResult.No));
                Assert.Equal(5, ((DataTable)grade.DataSource).Columns.Count);
                Assert.Single(((DataTable)grade.DataSource).Rows);
                Implementacao salvo = plano.get();
                // numMeses follows the grid's two month columns, not the "1" in the text box.
                Assert.Equal("2", salvo.numMeses);
                PlanoImplementacao aberto = new PlanoImplementacao();
                using (WinForms.Host(aberto))
                {
                    aberto.set(salvo);
                    Assert.Equal(salvo.strCronograma, aberto.get().strCronograma);
                }

                // Yes rebuilds the grid for 1 month, giving 3 + 1 = 4 columns and no rows.
                WinForms.ClickAndReadMessage(plano, "btGerarPlanoImplementacao", DialogResult.Yes);
                Assert.Equal(4, ((DataTable)grade.DataSource).Columns.Count);
                Assert.Empty(((DataTable)grade.DataSource).Rows);

                meses.Text = "61";
                // 61 is refused with a message and the grid keeps its 4 columns. With no answer
                // given, the box is simply closed.
                Assert.Equal("O plano de implementação é limitado a 60 meses.", WinForms.ClickAndReadMessage(plano, "btGerarPlanoImplementacao"));
                Assert.Equal(4, ((DataTable)grade.DataSource).Columns.Count);
            }
        }

        // Risks: the risk rows and comment come back; the grid's empty new row is not a risk.
        [Fact]
        public void RiskPlanRoundTrips()
        {
            PlanoRisco controle = new PlanoRisco();
            using (WinForms.Host(controle))
            {
                PlanoRiscoGARNERO plano = new PlanoRiscoGARNERO
                {
                    riscos = new List<Risco>
                    {
                        new Risco { descricao = "Inadimplência", causas = "Crise", probabilidadeOcorrencia = "Alta", nivelImpacto = "Médio", respostaRisco = "Seguro" },
                        new Risco { descricao = "Concorrência", causas = "Preço", probabilidadeOcorrencia = "Baixa", nivelImpacto = "Alto", respostaRisco = "Fidelizar" },
                    },
                    comentarioRisco = "Revisar",
                };
                controle.set(plano);
                PlanoRiscoGARNERO lido = controle.get();
                // Both risks come back in their order with every field intact.
                Assert.Equal(new[] { "Inadimplência/Crise/Alta/Médio/Seguro", "Concorrência/Preço/Baixa/Alto/Fidelizar" },
                    lido.riscos.Select(r => r.descricao + "/" + r.causas + "/" + r.probabilidadeOcorrencia + "/" + r.nivelImpacto + "/" + r.respostaRisco));
                Assert.Equal("Revisar", lido.comentarioRisco);
            }
        }

        // A loaded logo is kept (bytes and name) and written to the temporary folder; Excluir removes both.
        [Fact]
        public void LoadedImageIsKeptUntilRemoved()
        {
            AnexoImagem2 anexo = new AnexoImagem2();
            using (WinForms.Host(anexo))
            {
                // Any bytes will do. The control keeps them and writes them as given.
                byte[] bytes = { 137, 80, 78, 71 };
                // A unique name keeps this file from meeting one already in the shared temporary
                // folder.
                string nome = "logo-" + Guid.NewGuid().ToString("N") + ".png";
                // The folder comes from the control's own field, so the path checked is the one
                // the control writes to.
                string arquivo = WinForms.Field<string>(anexo, "pathArquivosTemporarios") + @"\" + nome;

                anexo.carregarArquivo(bytes, nome);
                Assert.Equal(nome, anexo.NomeArquivo);
                Assert.Equal(bytes, anexo.ByteImagem);
                Assert.Equal(bytes, File.ReadAllBytes(arquivo));
                Assert.Single(WinForms.Field<ListView>(anexo, "lvArquivo").Items);
                Assert.True(WinForms.Field<Button>(anexo, "btExcluir").Visible);

                // Excluir deletes the file, clears the name and bytes, and empties the list.
                WinForms.Click(anexo, "btExcluir");
                Assert.False(File.Exists(arquivo));
                Assert.Null(anexo.NomeArquivo);
                Assert.Null(anexo.ByteImagem);
                Assert.Empty(WinForms.Field<ListView>(anexo, "lvArquivo").Items);
            }
        }

        // Attaching a file whose name is taken in the temporary folder numbers the copy.
        [Fact]
        public void AttachingATakenNameNumbersTheCopy()
        {
            // A new folder per run, so the taken name below is the only clash.
            string pasta = Path.Combine(Path.GetTempPath(), "anexo-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            string origem = Path.Combine(pasta, "origem.png");
            File.WriteAllBytes(origem, new byte[] { 1, 2, 3 });
            // foto.png already exists, so attaching under that name has to choose another one.
            File.WriteAllBytes(pasta + @"\foto.png", new byte[] { 9 });
            try
            {
                // AnexoImagem is looked up by name in AnexoImagem2's assembly. Anexar is invoked
                // with a null target, as a static method.
                MethodInfo anexar = typeof(AnexoImagem2).Assembly.GetType("WFCL.Anexo.AnexoImagem").GetMethod("Anexar");
                // Invoke writes a changed ref or out argument back into this array, so the chosen
                // name shows up in argumentos[2].
                object[] argumentos = { origem, pasta, "foto.png" };
                byte[] copia = (byte[])anexar.Invoke(null, argumentos);
                Assert.Equal("foto1.png", argumentos[2]);
                // The copy holds the source's bytes, while the existing foto.png keeps its own
                // content.
                Assert.Equal(new byte[] { 1, 2, 3 }, copia);
                Assert.Equal(new byte[] { 9 }, File.ReadAllBytes(pasta + @"\foto.png"));

                // A name with no dot takes the number at its end (the search must end).
                File.WriteAllBytes(pasta + @"\foto", new byte[] { 9 });
                argumentos = new object[] { origem, pasta, "foto" };
                // Running on a task with a 10-second limit makes a search that never ends fail the
                // test instead of hanging it.
                Assert.True(System.Threading.Tasks.Task.Run(() => anexar.Invoke(null, argumentos)).Wait(10000));
                Assert.Equal("foto1", argumentos[2]);
            }
            finally
            {
                // Deletes any file in the temporary directory whose name starts with the folder's
                // name. The folder and its contents go next.
                foreach (string f in Directory.GetFiles(Path.GetDirectoryName(pasta), Path.GetFileName(pasta) + "*"))
                    File.Delete(f);
                Directory.Delete(pasta, true);
            }
        }
    }
}
