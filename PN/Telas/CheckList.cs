/*
 * Builds a modal dialog with the 25 check-list questions as labels and one multiline answer box
 * under each, stacked inside a scrolling panel. The answers are copied in and out of a
 * GARNERO.CheckList by reflection, matching box i to the field "resposta" + (i + 1). The
 * constructor fills the boxes from the given check list, and the caller reads them back with
 * getCheckList after the dialog closes. OK and "Exportar para Word" both close with
 * DialogResult.OK, so exportarWord is what tells them apart.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace PN.Telas
{
    /// <summary>
    /// The initial check list: the 25 questions of the business-plan check list, each with a box
    /// for its answer. OK keeps the answers; "Exportar para Word" keeps them and asks the caller
    /// (menuCheckList_Click) to export them with RN.ExpCheckListWord.
    /// </summary>
    public class CheckList : Form
    {
        // Same wording and order as the document written by ExpCheckListWord (resposta1..25).
        private static readonly string[] perguntas = {
            "1. Qual o objetivo do negócio que pretende montar?",
            "2. Do que trata o produto ou o serviço que pretende oferecer?",
            "3. Você identificou um nicho (proporção delimitada do mercado) para o seu negócio? Se afirmativo, qual (gênero, faixa-etária, classe social, região etc.)?",
            "4. Os dados da conjuntura econômica (PIB, Inflação, Juros, Desemprego etc.) apontam para um período de recessão, expansão ou manutenção da situação atual?",
            "5. Qual o crescimento previsto para os próximos anos do mercado e do segmento em que pretende atuar?",
            "6. Quais os hábitos dos seus futuros clientes?",
            "7. Quais serão seus fornecedores? Como será sua relação com eles?",
            "8. Quais serão seus principais concorrentes?",
            "9. Há uma demanda reprimida (qualitativa ou quantitativa) do produto/serviço que pretende oferecer?",
            "10. Quais motivos levariam as pessoas a adquirirem seu produto ou seu serviço em vez do oferecido pelos concorrentes?",
            "11. O que levaria as pessoas a não comprarem seu produto ou serviço imediatamente (tão logo fosse lançado)?",
            "12. Quais os pontos fortes e fracos do seu produto ou serviço frente ao dos concorrentes?",
            "13. O produto ou serviço que você pretende oferecer será utilizado em conexão com algum outro? Caso afirmativo, com quais?",
            "14. Qual será a estratégia de preços da empresa? Qual seu posicionamento frente a os concorrentes?",
            "15. Qual será a estratégia de promoção da empresa? Qual seu posicionamento frente aos concorrentes?",
            "16. A empresa estará localizada onde? Por quê?",
            "17. Qual será a estratégia de distribuição da empresa (diretamente ao consumidor ou utilizando intermediários)? Qual seu posicionamento frente aos concorrentes?",
            "18. Em qual setor de atividade seu negócio se enquadrará? Será classificado como microempresa, empresa de pequeno porte, de médio porte ou de grande porte?",
            "19. Qual forma jurídica seu empreendimento assumirá? Sob qual regime de tributação?",
            "20. Quais tributos incidirão sobre a atividade empresarial que pretende exercer?",
            "21. A equipe que irá gerir a empresa está completa? Como a empresa será gerida?",
            "22. Quais custos fixos e variáveis seu negócio terá?",
            "23. Você tem idéia de quanto custará operacionalizar o negócio? Você e seus sócios (se for caso) dispõem da quantia necessária ou precisarão buscar fontes alternativas de financiamento?",
            "24. Qual a rentabilidade mínima exigida por você para que o empreendimento seja visto como viável?",
            "25. Quais as dificuldades e os riscos inerentes à abertura do negócio?"
        };

        /// <summary>
        /// Source of the initial answers; it is only read, never written back.
        /// </summary>
        private readonly GARNERO.CheckList checkList;
        /// <summary>
        /// Sized from perguntas, so box i always answers question i; the boxes themselves are
        /// created in InitializeComponent.
        /// </summary>
        private readonly TextBox[] respostas = new TextBox[perguntas.Length];
        private Panel pnPerguntas;
        private Button btOk;
        private Button btExportarWord;
        private Button btCancelar;

        /// <summary>
        /// True when the dialog was closed with "Exportar para Word".
        /// </summary>
        public bool exportarWord;

        /// <summary>
        /// A null check list is replaced by an empty one, so the dialog opens with no answers
        /// instead of failing.
        /// </summary>
        public CheckList(GARNERO.CheckList pCheckList)
        {
            checkList = pCheckList ?? new GARNERO.CheckList();
            // This must run before the loop, because the loop writes to boxes that
            // InitializeComponent creates.
            InitializeComponent();
            for (int i = 0; i < respostas.Length; i++)
            {
                respostas[i].Text = (string)campoResposta(i).GetValue(checkList);
            }
        }

        /// <summary>
        /// Maps box index to field name, for example i = 0 gives "resposta1" and i = 24 gives
        /// "resposta25". GARNERO.CheckList needs a public instance string field for each of these
        /// names; otherwise GetField returns null and the caller's GetValue or SetValue throws.
        /// </summary>
        private static FieldInfo campoResposta(int i)
        {
            return typeof(GARNERO.CheckList).GetField("resposta" + (i + 1));
        }

        /// <summary>
        /// The answers as typed, in a new check list.
        /// </summary>
        public GARNERO.CheckList getCheckList()
        {
            // The answers go into a fresh instance, so the check list given to the constructor is
            // left unchanged.
            GARNERO.CheckList resultado = new GARNERO.CheckList();
            for (int i = 0; i < respostas.Length; i++)
            {
                campoResposta(i).SetValue(resultado, respostas[i].Text);
            }
            return resultado;
        }

        /// <summary>
        /// Setting DialogResult closes the modal dialog just as the OK button does; the flag is set
        /// first so the caller can see that an export was asked for.
        /// </summary>
        private void btExportarWord_Click(object sender, EventArgs e)
        {
            exportarWord = true;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Stacks each label and answer box from the running y. For example, a label measured at 13
        /// pixels placed at y = 4 puts its box at 21 and the next question at 81.
        /// </summary>
        private void InitializeComponent()
        {
            pnPerguntas = new Panel();
            btOk = new Button();
            btExportarWord = new Button();
            btCancelar = new Button();
            SuspendLayout();

            pnPerguntas.AutoScroll = true;
            pnPerguntas.Location = new Point(12, 12);
            pnPerguntas.Size = new Size(660, 480);
            pnPerguntas.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            int y = 4;
            for (int i = 0; i < perguntas.Length; i++)
            {
                Label lbl = new Label();
                lbl.Text = perguntas[i];
                lbl.Font = new Font(Font, FontStyle.Bold);
                lbl.Location = new Point(4, y);
                // Long questions wrap over as many lines as they need.
                lbl.Size = new Size(620, TextRenderer.MeasureText(perguntas[i], lbl.Font, new Size(620, 0), TextFormatFlags.WordBreak).Height);
                pnPerguntas.Controls.Add(lbl);
                y += lbl.Height + 4;

                respostas[i] = new TextBox();
                respostas[i].Name = "tbxResposta" + (i + 1);
                respostas[i].Multiline = true;
                respostas[i].ScrollBars = ScrollBars.Vertical;
                respostas[i].Location = new Point(4, y);
                respostas[i].Size = new Size(620, 48);
                pnPerguntas.Controls.Add(respostas[i]);
                y += 48 + 12;
            }

            btOk.Text = "OK";
            btOk.DialogResult = DialogResult.OK;
            btOk.Location = new Point(380, 504);
            btOk.Size = new Size(80, 25);
            btOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            btExportarWord.Text = "Exportar para Word";
            btExportarWord.Location = new Point(466, 504);
            btExportarWord.Size = new Size(130, 25);
            btExportarWord.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btExportarWord.Click += new EventHandler(btExportarWord_Click);

            btCancelar.Text = "Cancelar";
            btCancelar.DialogResult = DialogResult.Cancel;
            btCancelar.Location = new Point(602, 504);
            btCancelar.Size = new Size(70, 25);
            btCancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            AcceptButton = btOk;
            CancelButton = btCancelar;
            ClientSize = new Size(684, 541);
            Controls.Add(pnPerguntas);
            Controls.Add(btOk);
            Controls.Add(btExportarWord);
            Controls.Add(btCancelar);
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Checklist inicial para elaboração de plano de negócios";
            ResumeLayout(false);
        }
    }
}
