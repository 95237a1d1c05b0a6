/*
 * Writes a filled-in business-plan checklist to a Word document through Office COM interop. The
 * constructor only keeps the CheckList, while the Word application object is created by the field
 * initializer as soon as the class is instantiated. criarDoc adds a new document to that
 * application, makes it active and calls montarDocumento. montarDocumento types a title and
 * twenty-five question-and-answer pairs at the application's current Selection, calling
 * defineFonte to switch styles before each piece of text, and criarDoc then saves the result to
 * the given path. Because the text is written through the application's Selection and not through
 * a document reference, montarDocumento must run while the intended document is the active one.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using GARNERO;

namespace PN.RN
{
    /// <summary>
    /// Each instance creates its own Word application object in its field initializer, separate
    /// from any other exporter.
    /// </summary>
    class ExpCheckListWord
    {
        #region Atributos
        /// <summary>
        /// Source of the answers: montarDocumento reads resposta1 through resposta25 from it, one
        /// per numbered question and in the same order.
        /// </summary>
        private CheckList checkList;

        /// <summary>
        /// Created when the exporter is constructed, before the constructor body runs.
        /// montarDocumento and defineFonte work only through its Selection, so all typed text and
        /// formatting land in whichever document is active in this application.
        /// </summary>
        private Microsoft.Office.Interop.Word.ApplicationClass oWordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
        private XGlobal global = new XGlobal();
        /// <summary>
        /// The three text styles defineFonte knows: the centered heading, the bold left-aligned
        /// questions and the justified plain answers.
        /// </summary>
        public enum TipoFormatacao { Titulo, Pergunta, Resposta };
        #endregion Atributos

        #region Métodos Simples
        #endregion Fim Métodos Simples

        #region Métodos Complexos
        /// <summary>
        /// Only stores the checklist; no document exists until criarDoc runs.
        /// </summary>
        public ExpCheckListWord(CheckList pCheckList)
        {
            this.checkList = pCheckList;
        }

        /// <summary>
        /// Creates, fills and saves one document, using caminhoDoc as the SaveAs file name. Calling
        /// it again on the same instance adds another document to the same Word application and
        /// makes that one the target.
        /// </summary>
        public void criarDoc(String caminhoDoc)
        {
            // COM optional parameters are filled with Missing.Value so that Word applies its own
            // default for each.
            object oMissing = System.Reflection.Missing.Value;
            // Bases the new document on Word's default template, given by file name.
            object oTemplatePath = "normal.dot";
            object visible = false;
            object start = 0;
            object docOfCurrentGeneration = true;

            // SaveAs takes the file name by reference as an object, so the string is held in this
            // object local.
            object strPath = caminhoDoc;

            // Documents.Add reads its arguments by position as template, new-template flag,
            // document type and visibility. Here false asks for a document rather than a template,
            // 0 is the blank-document type and true makes it visible. The local variable names are
            // not the parameter names.
            Microsoft.Office.Interop.Word.Document oWordDoc = oWordApp.Documents.Add(ref oTemplatePath,
                ref visible, ref start, ref docOfCurrentGeneration);

            // Activation makes the new document the target of oWordApp.Selection. Without it,
            // montarDocumento could type into another open document.
            oWordDoc.Activate();
            // All content is typed before the save, so the file holds the full checklist.
            this.montarDocumento();

            // Only FileName is supplied; the other fifteen optional SaveAs parameters, including
            // the file format, stay at Word's defaults.
            oWordDoc.SaveAs(ref strPath, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing);
        }

        /// <summary>
        /// Types the whole checklist at the current insertion point in a fixed pattern. First comes
        /// the title and three paragraph marks. Then, for each N from 1 to 25, the question in
        /// Pergunta style, two paragraph marks, checkList.respostaN in Resposta style and three
        /// paragraph marks. Because it is public, it can be called without criarDoc; it then writes
        /// into whatever document is active in oWordApp, and nothing is saved.
        /// </summary>
        public void montarDocumento()
        {
            object oMissing = System.Reflection.Missing.Value;

            // Shows the Word window, so the text appears as it is typed.
            this.oWordApp.Visible = true;

            // The style is set before each TypeText so that the text typed next takes the new font
            // and the current paragraph takes the new alignment.
            this.defineFonte(TipoFormatacao.Titulo);
            this.oWordApp.Selection.TypeText("Checklist inicial para elaboração de plano de negócios");
            // The three paragraph marks leave two empty lines between the title and the first
            // question.
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();

            // Every question block repeats this exact sequence. Adding a question means copying
            // one block and pointing it at the matching checklist field.
            this.defineFonte(TipoFormatacao.Pergunta);
            // The question number is part of the typed text, not Word list numbering, so
            // renumbering means editing each string.
            this.oWordApp.Selection.TypeText("1. Qual o objetivo do negócio que pretende montar?");
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            // Switching to Resposta before the answer turns bold off and justifies the answer
            // paragraph.
            this.defineFonte(TipoFormatacao.Resposta);
            // An empty answer types nothing, leaving only the blank paragraphs beneath its
            // question.
            this.oWordApp.Selection.TypeText(checkList.resposta1);
            // Three paragraph marks after each answer leave two blank lines before the next
            // question.
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();

            this.defineFonte(TipoFormatacao.Pergunta);
            this.oWordApp.Selection.TypeText("2. Do que trata o produto ou o serviço que pretende oferecer?");
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.defineFonte(TipoFormatacao.Resposta);
            this.oWordApp.Selection.TypeText(checkList.resposta2);
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();

            this.defineFonte(TipoFormatacao.Pergunta);
            this.oWordApp.Selection.TypeText("3. Você identificou um nicho (proporção delimitada do mercado) para o seu negócio? Se afirmativo, qual (gênero, faixa-etária, classe social, região etc.)?");
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.defineFonte(TipoFormatacao.Resposta);
            this.oWordApp.Selection.TypeText(checkList.resposta3);
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();

            this.defineFonte(TipoFormatacao.Pergunta);
            this.oWordApp.Selection.TypeText("4. Os dados da conjuntura econômica (PIB, Inflação, Juros, Desemprego etc.) apontam para um período de recessão, expansão ou manutenção da situação atual?");
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.defineFonte(TipoFormatacao.Resposta);
            this.oWordApp.Selection.TypeText(checkList.resposta4);
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();

            this.defineFonte(TipoFormatacao.Pergunta);
            this.oWordApp.Selection.TypeText("5. Qual o crescimento previsto para os próximos anos do mercado e do segmento em que pretende atuar?");
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.defineFonte(TipoFormatacao.Resposta);
            this.oWordApp.Selection.TypeText(checkList.resposta5);
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();

            this.defineFonte(TipoFormatacao.Pergunta);
            this.oWordApp.Selection.TypeText("6. Quais os hábitos dos seus futuros clientes?");
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.defineFonte(TipoFormatacao.Resposta);
            this.oWordApp.Selection.TypeText(checkList.resposta6);
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();

            this.defineFonte(TipoFormatacao.Pergunta);
            this.oWordApp.Selection.TypeText("7. Quais serão seus fornecedores? Como será sua relação com eles?");
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.defineFonte(TipoFormatacao.Resposta);
            this.oWordApp.Selection.TypeText(checkList.resposta7);
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();

            this.defineFonte(TipoFormatacao.Pergunta);
            this.oWordApp.Selection.TypeText("8. Quais serão seus principais concorrentes?");
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.defineFonte(TipoFormatacao.Resposta);
            this.oWordApp.Selection.TypeText(checkList.resposta8);
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();

            this.defineFonte(TipoFormatacao.Pergunta);
            this.oWordApp.Selection.TypeText("9. Há uma demanda reprimida (qualitativa ou quantitativa) do produto/serviço que pretende oferecer?");
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.defineFonte(TipoFormatacao.Resposta);
            this.oWordApp.Selection.TypeText(checkList.resposta9);
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();

            this.defineFonte(TipoFormatacao.Pergunta);
            this.oWordApp.Selection.TypeText("10. Quais motivos levariam as pessoas a adquirirem seu produto ou seu serviço em vez do oferecido pelos concorrentes?");
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.defineFonte(TipoFormatacao.Resposta);
            this.oWordApp.Selection.TypeText(checkList.resposta10);
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();

            this.defineFonte(TipoFormatacao.Pergunta);
            this.oWordApp.Selection.TypeText("11. O que levaria as pessoas a não comprarem seu produto ou serviço imediatamente (tão logo fosse lançado)?");
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.defineFonte(TipoFormatacao.Resposta);
            this.oWordApp.Selection.TypeText(checkList.resposta11);
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();

            this.defineFonte(TipoFormatacao.Pergunta);
            this.oWordApp.Selection.TypeText("12. Quais os pontos fortes e fracos do seu produto ou serviço frente ao dos concorrentes?");
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.defineFonte(TipoFormatacao.Resposta);
            this.oWordApp.Selection.TypeText(checkList.resposta12);
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();

            this.defineFonte(TipoFormatacao.Pergunta);
            this.oWordApp.Selection.TypeText("13. O produto ou serviço que você pretende oferecer será utilizado em conexão com algum outro? Caso afirmativo, com quais?");
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.defineFonte(TipoFormatacao.Resposta);
            this.oWordApp.Selection.TypeText(checkList.resposta13);
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();

            this.defineFonte(TipoFormatacao.Pergunta);
            this.oWordApp.Selection.TypeText("14. Qual será a estratégia de preços da empresa? Qual seu posicionamento frente a os concorrentes?");
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.defineFonte(TipoFormatacao.Resposta);
            this.oWordApp.Selection.TypeText(checkList.resposta14);
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();

            this.defineFonte(TipoFormatacao.Pergunta);
            this.oWordApp.Selection.TypeText("15. Qual será a estratégia de promoção da empresa? Qual seu posicionamento frente aos concorrentes?");
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.defineFonte(TipoFormatacao.Resposta);
            this.oWordApp.Selection.TypeText(checkList.resposta15);
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();

            this.defineFonte(TipoFormatacao.Pergunta);
            this.oWordApp.Selection.TypeText("16. A empresa estará localizada onde? Por quê?");
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.defineFonte(TipoFormatacao.Resposta);
            this.oWordApp.Selection.TypeText(checkList.resposta16);
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();

            this.defineFonte(TipoFormatacao.Pergunta);
            this.oWordApp.Selection.TypeText("17. Qual será a estratégia de distribuição da empresa (diretamente ao consumidor ou utilizando intermediários)? Qual seu posicionamento frente aos concorrentes?");
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.defineFonte(TipoFormatacao.Resposta);
            this.oWordApp.Selection.TypeText(checkList.resposta17);
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();

            this.defineFonte(TipoFormatacao.Pergunta);
            this.oWordApp.Selection.TypeText("18. Em qual setor de atividade seu negócio se enquadrará? Será classificado como microempresa, empresa de pequeno porte, de médio porte ou de grande porte?");
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.defineFonte(TipoFormatacao.Resposta);
            this.oWordApp.Selection.TypeText(checkList.resposta18);
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();

            this.defineFonte(TipoFormatacao.Pergunta);
            this.oWordApp.Selection.TypeText("19. Qual forma jurídica seu empreendimento assumirá? Sob qual regime de tributação?");
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.defineFonte(TipoFormatacao.Resposta);
            this.oWordApp.Selection.TypeText(checkList.resposta19);
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();

            this.defineFonte(TipoFormatacao.Pergunta);
            this.oWordApp.Selection.TypeText("20. Quais tributos incidirão sobre a atividade empresarial que pretende exercer?");
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.defineFonte(TipoFormatacao.Resposta);
            this.oWordApp.Selection.TypeText(checkList.resposta20);
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();

            this.defineFonte(TipoFormatacao.Pergunta);
            this.oWordApp.Selection.TypeText("21. A equipe que irá gerir a empresa está completa? Como a empresa será gerida?");
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.defineFonte(TipoFormatacao.Resposta);
            this.oWordApp.Selection.TypeText(checkList.resposta21);
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();

            this.defineFonte(TipoFormatacao.Pergunta);
            this.oWordApp.Selection.TypeText("22. Quais custos fixos e variáveis seu negócio terá?");
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.defineFonte(TipoFormatacao.Resposta);
            this.oWordApp.Selection.TypeText(checkList.resposta22);
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();

            this.defineFonte(TipoFormatacao.Pergunta);
            this.oWordApp.Selection.TypeText("23. Você tem idéia de quanto custará operacionalizar o negócio? Você e seus sócios (se for caso) dispõem da quantia necessária ou precisarão buscar fontes alternativas de financiamento?");
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.defineFonte(TipoFormatacao.Resposta);
            this.oWordApp.Selection.TypeText(checkList.resposta23);
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();

            this.defineFonte(TipoFormatacao.Pergunta);
            this.oWordApp.Selection.TypeText("24. Qual a rentabilidade mínima exigida por você para que o empreendimento seja visto como viável?");
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.defineFonte(TipoFormatacao.Resposta);
            this.oWordApp.Selection.TypeText(checkList.resposta24);
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();

            this.defineFonte(TipoFormatacao.Pergunta);
            this.oWordApp.Selection.TypeText("25. Quais as dificuldades e os riscos inerentes à abertura do negócio?");
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.defineFonte(TipoFormatacao.Resposta);
            this.oWordApp.Selection.TypeText(checkList.resposta25);
            // The last block also ends with three paragraph marks, so the document finishes with
            // empty paragraphs after answer 25.
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();
            this.oWordApp.Selection.TypeParagraph();

        }

        #endregion Fim Métodos Complexos

        #region Métodos de Servico

        /// <summary>
        /// Applies one of the three styles to the Selection. All three use Arial, automatic color
        /// and no italics, and they differ only in size, bold and alignment: Titulo is 14-point
        /// bold centered, Pergunta is 12-point bold left-aligned and Resposta is 12-point regular
        /// justified.
        /// </summary>
        public void defineFonte(TipoFormatacao tipo)
        {
            // This test stands alone rather than starting the if/else chain below. After a Titulo
            // match, the Pergunta and Resposta tests still run and both fail. A value outside the
            // enum changes nothing, and the Selection keeps its previous style.
            if (tipo == TipoFormatacao.Titulo)
            {
                this.oWordApp.Selection.Font.Size = 14;
                this.oWordApp.Selection.Font.Name = "Arial";
                this.oWordApp.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                // Word's COM interface uses -1 for true and 0 for false on these integer
                // properties, so -1 turns bold on.
                this.oWordApp.Selection.Font.Bold = -1;
                this.oWordApp.Selection.Font.Color = WdColor.wdColorAutomatic;
                this.oWordApp.Selection.Font.Italic = 0;
            }
            // Pergunta and Resposta are chained with else, so at most one of these two branches
            // runs.
            if (tipo == TipoFormatacao.Pergunta)
            {
                this.oWordApp.Selection.Font.Size = 12;
                this.oWordApp.Selection.Font.Name = "Arial";
                this.oWordApp.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                this.oWordApp.Selection.Font.Bold = -1;
                this.oWordApp.Selection.Font.Color = WdColor.wdColorAutomatic;
                this.oWordApp.Selection.Font.Italic = 0;
            }
            else if (tipo == TipoFormatacao.Resposta)
            {
                this.oWordApp.Selection.Font.Size = 12;
                this.oWordApp.Selection.Font.Name = "Arial";
                // Justified alignment spreads long answers across the full line width. It applies
                // to the paragraph where the answer is typed.
                this.oWordApp.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphJustify;
                // 0 turns bold off, which matters because the question typed just before left bold
                // on.
                this.oWordApp.Selection.Font.Bold = 0;
                this.oWordApp.Selection.Font.Color = WdColor.wdColorAutomatic;
                this.oWordApp.Selection.Font.Italic = 0;
            }
        }

        #endregion Fim Métodos de Servico

        #region Métodos de Acesso
        #endregion Fim Métodos de Acesso
    }
}
