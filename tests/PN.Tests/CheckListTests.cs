/*
 * Round-trips a check list through its form and the Word export: a saved answer fills its text
 * box, a typed answer is read back through getCheckList after the export button closes the form
 * with OK, and the export writes each answer two lines below its question. The export class is
 * reached by reflection, built with the check list and asked to write a temporary file, which is
 * deleted in finally even when an assertion fails.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PN.Tests
{
    /// <summary>
    /// Check list: answers typed in PN.Telas.CheckList come back from getCheckList and are
    /// written by RN.ExpCheckListWord under their questions.
    /// </summary>
    [Collection("PN plan window")]
    public class CheckListTests
    {
        [Fact]
        public void RespostasDigitadasSaemNoDocumentoDoWord()
        {
            var salvo = new GARNERO.CheckList { resposta1 = "Vender pão", resposta25 = "Concorrência" };
            // A fresh GUID keeps a run from reusing a file left behind by another.
            string arquivo = Path.Combine(Path.GetTempPath(), "pn-checklist-" + Guid.NewGuid().ToString("N") + ".doc");
            try
            {
                using (var tela = new PN.Telas.CheckList(salvo))
                {
                    var caixas = tela.Controls.Find("tbxResposta2", true);
                    Assert.Equal("Vender pão", ((TextBox)tela.Controls.Find("tbxResposta1", true)[0]).Text);
                    ((TextBox)caixas[0]).Text = "Pães e bolos";
                    Button exportar = tela.Controls.OfType<Button>().Single(b => b.Text == "Exportar para Word");
                    // PerformClick does nothing unless the button can be selected, which needs the
                    // form visible.
                    tela.Show();
                    exportar.PerformClick();
                    Assert.Equal(DialogResult.OK, tela.DialogResult);
                    Assert.True(tela.exportarWord);

                    GARNERO.CheckList lista = tela.getCheckList();
                    // The export class is looked up by name in the assembly that holds XGlobal and
                    // built with the check list as its only constructor argument.
                    var tipo = typeof(PN.RN.XGlobal).Assembly.GetType("PN.RN.ExpCheckListWord");
                    object rn = Activator.CreateInstance(tipo, lista);
                    tipo.GetMethod("criarDoc").Invoke(rn, new object[] { arquivo });
                }

                string[] linhas = File.ReadAllLines(arquivo);
                Assert.Equal("Checklist inicial para elaboração de plano de negócios", linhas[0]);
                int p2 = Array.IndexOf(linhas, "2. Do que trata o produto ou o serviço que pretende oferecer?");
                // Answers are found two lines past their question's line, whatever order they were
                // typed in.
                Assert.Equal("Pães e bolos", linhas[p2 + 2]);
                int p1 = Array.IndexOf(linhas, "1. Qual o objetivo do negócio que pretende montar?");
                Assert.Equal("Vender pão", linhas[p1 + 2]);
                int p25 = Array.IndexOf(linhas, "25. Quais as dificuldades e os riscos inerentes à abertura do negócio?");
                Assert.Equal("Concorrência", linhas[p25 + 2]);
                // An unanswered question keeps its blank answer line.
                int p3 = Array.FindIndex(linhas, l => l.StartsWith("3. "));
                // Question 3 is matched by its number prefix alone; its answer line exists and is
                // empty.
                Assert.Equal("", linhas[p3 + 2]);
            }
            finally
            {
                File.Delete(arquivo);
            }
        }
    }
}
