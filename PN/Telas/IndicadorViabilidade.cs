/*
 * Turns a value the user types for one of four indicators (Payback, Taxa de Rentabilidade, TIR or
 * VPL) into a Portuguese paragraph of interpretation shown in tbxAnalise. Choosing an indicator
 * sets the unit label and shows the acceptable-time panel only for Payback, and key-press filters
 * limit what each text box accepts. Clicking Gerar first runs validacao, which parses the text
 * boxes into the three private fields, and then calls the analysis method that matches the combo
 * text. Each analysis method picks one paragraph by comparing resultado with zero, -100, the
 * opportunity cost or the acceptable time, so the fields are shared state that only a successful
 * validation refreshes.
 */
using System;
using System.Windows.Forms;

namespace PN.Telas
{
    /// <summary>
    /// Tela para testar interpretações financeiras para Análise de Viabilidade Econômico-Financeira via Payback, VPL, TIR e taxa de rentabilidade
    /// </summary>
    public partial class IndicadorViabilidade : Form
    {
        public IndicadorViabilidade()
        {
            // Builds the controls and wires the combo, button and key-press handlers; the
            // acceptable-time panel starts hidden until Payback is chosen.
            InitializeComponent();
        }

        /// <summary>
        /// Indicator value parsed from tbxResultado by validacao; its meaning (months, percent or
        /// money) depends on the chosen indicator.
        /// </summary>
        private double resultado;
        /// <summary>
        /// Opportunity cost in percent per year, parsed from tbxCustoOportunidade and inserted into
        /// every analysis text.
        /// </summary>
        private double custoOportunidade;
        /// <summary>
        /// Acceptable payback time in months; validacao writes it only when its text box is
        /// non-empty, so otherwise it keeps its last parsed value (0 before any parse).
        /// </summary>
        private int tempoAceitavelRetornoInvestimento;
        
        /// <summary>
        /// Validation must come first because the analysis methods read the fields it fills; on
        /// failure nothing is written and tbxAnalise keeps its previous text.
        /// </summary>
        private void btGerar_Click(object sender, EventArgs e)
        {
            if (validacao())
            {
                // The combo text is compared with the exact item strings; text that matches none
                // of the four runs no branch and leaves tbxAnalise unchanged.
                if (ddlIndicador.Text == "Payback")
                    tbxAnalise.Text = analisePayBack();
                if (ddlIndicador.Text == "Taxa de Rentabilidade")
                    tbxAnalise.Text = analiseTaxaRentabilidade();
                if (ddlIndicador.Text == "TIR")
                    tbxAnalise.Text = analiseTIR();
                if (ddlIndicador.Text == "VPL")
                    tbxAnalise.Text = analiseVPL();
            }            
        }

        /// <summary>
        /// Builds the Payback paragraph by comparing the parsed months with the acceptable time;
        /// the three comparisons are exclusive, so exactly one text is chosen.
        /// </summary>
        private string analisePayBack()
        {
            string texto = "";

            // Viable case. Example: resultado 18 and acceptable time 24 give "recuperado em 18
            // meses" and a margin of 24 - 18 = 6 months before the maximum.
            if (resultado < tempoAceitavelRetornoInvestimento)
            {
                // Mixes the raw text box strings, shown as typed, with the difference computed
                // from the parsed values, which is a double formatted by ToString.
                texto = "O payback indica que o empreendimento é economicamente viável, pois o investimento feito é recuperado em " +
                    tbxResultado.Text +
                    " meses, período inferior ao máximo aceitável de " +
                    tbxTempoRetornoInvestimento.Text +
                    " meses. Isso significa que os ganhos (diferença entre entradas e saídas de caixa) projetados para o empreendimento, " +
                    "descontados a valor presente pela taxa mínima de retorno aceitável pelo investidor (" +
                    tbxCustoOportunidade.Text +
                    "% ao ano – seu custo de oportunidade), permitem recuperar o investimento feito antes do prazo máximo aceitável " +
                    "pelo investidor. Ou seja, o empreendimento gera uma riqueza igual ao investimento feito no início do primeiro período " +
                    "de projeção em " +
                    tbxResultado.Text +
                    " meses. O investimento é recuperado, portanto, " +
                    (tempoAceitavelRetornoInvestimento - resultado) +
                    " meses antes do máximo aceitável. Ressalta-se que empreendimentos que demandem grande volume de investimento " +
                    "inicial tendem a apresentar payback dilatado; e " +
                    "que o payback normalmente é utilizado como um segundo filtro de análise, como medida de risco e liquidez.";
            }

            // Not viable case. Example: resultado 30 and acceptable time 24 put 30 - 24 = 6 months
            // after the maximum into the text.
            if (resultado > tempoAceitavelRetornoInvestimento)
            {
                texto = " O payback indica que o empreendimento não é economicamente viável, pois o investimento feito é recuperado em " +
                    tbxResultado.Text +
                    " meses, período superior ao máximo aceitável de " +
                    tbxTempoRetornoInvestimento.Text +
                    " meses. Isso significa que os ganhos (diferença entre entradas e saídas de caixa) projetados para o empreendimento, " +
                    "descontados a valor presente pela taxa mínima de retorno aceitável pelo investidor (" +
                    tbxCustoOportunidade.Text +
                    "% ao ano – seu custo de oportunidade), não permitem recuperar o investimento feito dentro do prazo máximo aceitável " +
                    "pelo investidor. Ou seja, o empreendimento não gera uma riqueza igual ao investimento feito no início do primeiro " +
                    "período de projeção em " +
                    tbxTempoRetornoInvestimento.Text +
                    " meses. O investimento é recuperado, portanto, " +
                    (resultado - tempoAceitavelRetornoInvestimento) +
                    " meses após o máximo aceitável. Para que o payback seja igual ou inferior ao tempo máximo aceitável, " +
                    "a fim de que o empreendimento seja economicamente viável, (i) o custo de oportunidade teria que ser menor e/ou (ii) os " +
                    "ganhos serem maiores (iii) e/ou o investimento inicial ser menor (iv) e/ou o período de projeção (tempo máximo " +
                    "aceitável de recuperação do investimento) ser mais amplo. Ressalta-se que empreendimentos que demandem grande volume " +
                    "de investimento inicial tendem a apresentar payback dilatado; e que o payback normalmente é utilizado como um " +
                    "segundo filtro de análise, como medida de risco e liquidez. ";
            }

            // Equality is reachable because validacao rejects commas for Payback, so resultado
            // holds a whole number that can match the integer time exactly.
            if (resultado == tempoAceitavelRetornoInvestimento)
            {
            texto = "O payback, apesar de igual ao tempo máximo aceitável de recuperação do investimento, indica que o empreendimento é economicamente viável. " +
                "Isso significa que os ganhos (diferença entre entradas e saídas de caixa) projetados para o empreendimento, " +
                "descontados a valor presente pela taxa mínima de retorno aceitável pelo investidor (" +
                tbxCustoOportunidade.Text +
                "% ao ano – seu custo de oportunidade), permitem recuperar o investimento feito exatamente no prazo máximo aceitável " +
                "pelo investidor. Ou seja, o empreendimento gera uma riqueza igual ao investimento feito no início do primeiro período " +
                "de projeção em " +
                tbxResultado.Text +
                " meses. Para que o payback seja inferior ao tempo máximo aceitável, " +
                "(i) o custo de oportunidade teria que ser menor e/ou (ii) os ganhos serem maiores (iii) e/ou o investimento inicial ser menor " +
                "(iv) e/ou o período de projeção (tempo máximo aceitável de recuperação do investimento) ser mais amplo. Ressalta-se que " +
                "empreendimentos que demandem grande volume de investimento inicial tendem a apresentar payback dilatado; e que o payback normalmente " +
                "é utilizado como um segundo filtro de análise, como medida de risco e liquidez.";
            }

            return texto;
        }


        /// <summary>
        /// Chooses among four paragraphs by where resultado falls: above zero, between -100 and
        /// zero, at or below -100, or exactly zero.
        /// </summary>
        private string analiseTaxaRentabilidade()
        {            
            string texto = "";
            
            // Positive rate: the same percentage appears twice, once as the rate and once as the
            // wealth above the initial investment.
            if (resultado > 0)
            {
                texto = "A Taxa de Rentabilidade indica que o empreendimento é economicamente viável. A Taxa de Rentabilidade de " +
                    resultado + 
                    "% significa que os ganhos (diferença entre entradas e saídas de caixa) projetados para o empreendimento, descontados a valor " +
                    "presente pela taxa mínima de retorno aceitável pelo investidor (" +
                    custoOportunidade +
                    "% ao ano – seu custo de oportunidade), totalizam o valor investido no primeiro período de projeção " +
                    "mais um montante representativo daquele percentual sob o investimento inicial (desembolso feito no início do primeiro período de projeção). " +
                    "Portanto, geram uma riqueza " + 
                    resultado +
                    "% superior ao investimento inicial empregado no empreendimento.";
            }

            // Open interval (-100, 0) excluding both ends; the ends are handled by the branches
            // below.
            if (resultado < 0 && resultado > -100)
            {                
                // Derives the share recovered and the shortfall. Example: resultado -30 gives 100
                // - ((-30 / 100) * -100) = 100 - 30 = 70% recovered and -30 * -1 = 30% below the
                // investment.
                texto = "A Taxa de Rentabilidade indica que o empreendimento não é economicamente viável.  A Taxa de Rentabilidade de " + 
                    resultado +
                    "% significa que os ganhos (diferença entre entradas e saídas de caixa) projetados para o empreendimento, descontados a valor " +
                    "presente pela taxa mínima de retorno aceitável pelo investidor (" +
                    custoOportunidade +
                    "% ao ano – seu custo de oportunidade), totalizam " +
                    Convert.ToString((100 - ((resultado / 100) * -100))) +
                    "% sob o investimento inicial (desembolso feito no início do primeiro período de projeção). " +
                    "Portanto, geram uma riqueza " +
                    Convert.ToString((resultado * -1)) +
                    "% inferior ao investimento inicial empregado no empreendimento. Para que a Taxa de Rentabilidade seja positiva, " +
                    "a fim de que o empreendimento seja economicamente viável, (i) o custo de oportunidade teria que ser menor e/ou (ii) os ganhos serem maiores (iii) e/ou o investimento " +
                    "inicial ser menor (iv) e/ou o período de planejamento ser maior. ";
            }

            // At or below -100 the percentage-of-investment arithmetic is not used; the text only
            // states that no wealth is generated.
            if (resultado <= -100)
            {
                texto = "A Taxa de Rentabilidade indica que o empreendimento não é economicamente viável. A Taxa de Rentabilidade de " +
                    resultado +
                    "% significa que o projeto não gera riqueza. Para que a Taxa de Rentabilidade seja positiva, a fim de que o empreendimento seja economicamente viável, (i) o custo de oportunidade teria que ser menor e/ou (ii) os ganhos serem maiores (iii) e/ou o investimento " +
                    "inicial ser menor (iv) e/ou o período de planejamento ser maior. ";
            }

            // Exact zero on the parsed double; a value such as 0,0 typed by the user also parses
            // to zero and lands here.
            if (resultado == 0)
            {
                texto = "A Taxa de Rentabilidade, apesar de nula, indica que o empreendimento é economicamente viável. " +
                    "A Taxa de Rentabilidade nula significa que os ganhos (diferença entre entradas e saídas de caixa) projetados para o empreendimento, descontados a valor " +
                    "presente pela taxa mínima de retorno aceitável pelo investidor (" +
                    custoOportunidade + 
                    "% ao ano – seu custo de oportunidade), totalizam exatamente o valor investido no primeiro período de projeção. Portanto, " +
                    "geram uma riqueza igual ao investimento inicial empregado no empreendimento. Para que a Taxa de Rentabilidade seja positiva, (i) o custo de oportunidade teria que ser menor e/ou (ii) os ganhos serem maiores (iii) e/ou o investimento " +
                    "inicial ser menor (iv) e/ou o período de projeção (tempo máximo aceitável de recuperação do investimento) ser mais amplo.";
            }

            return texto;
        }

        /// <summary>
        /// Chooses the TIR paragraph; the three comparisons with the opportunity cost all require a
        /// positive resultado, while zero and negative values get their own texts.
        /// </summary>
        private string analiseTIR()
        {
            string texto = "";

            // Example: resultado 15 and custoOportunidade 10 report a TIR 15 - 10 = 5% above the
            // opportunity cost and call the project viable.
            if (resultado > 0 && resultado > custoOportunidade)
            {
                texto = "A Taxa Interna de Retorno (TIR) indica que o empreendimento é economicamente viável. " +
                    "A TIR de " +
                    resultado +
                    "% ao ano significa que a riqueza que os ganhos (diferença entre entradas e saídas de caixa) projetados para o empreendimento geram é " +
                    Convert.ToString(resultado - custoOportunidade) +
                    "% superior a taxa mínima de retorno aceitável pelo investidor (" +
                    custoOportunidade +
                    "% ao ano – seu custo de oportunidade). Ou em outras palavras, a taxa de desconto que zera o Valor Presente Líquido (VPL), no período de projeção em que se obteve a TIR, é " +
                    resultado +
                    "% ao ano – mais do que o investidor exige. ";
            }

            // Example: resultado 8 and custoOportunidade 10 report 10 - 8 = 2% below the cost; the
            // difference is subtracted the other way so the printed number stays positive.
            if (resultado > 0 && resultado < custoOportunidade)
            {
                texto = "A Taxa Interna de Retorno (TIR) indica que o empreendimento não é economicamente viável. " +
                    "A TIR de " +
                    resultado +
                    "% ao ano significa que a riqueza que os ganhos (diferença entre entradas e saídas de caixa) projetados para o empreendimento geram é " +
                    Convert.ToString(custoOportunidade - resultado) +
                    "% inferior a taxa mínima de retorno aceitável pelo investidor (" +
                    custoOportunidade +
                    "% ao ano – seu custo de oportunidade). Ou em outras palavras, a taxa de desconto que zera o Valor Presente Líquido (VPL), no período de projeção em que se obteve a TIR, é " +
                    resultado +
                    "% ao ano – menos do que o investidor exige. Para que a TIR seja igual ou maior do que o custo de oportunidade, " +
                    "a fim de que o empreendimento seja economicamente viável, (i) os ganhos teriam que ser maiores (ii) e/ou o investimento " +
                    "inicial ser menor (iii) e/ou o período de planejamento ser maior. ";
            }

            // Exact double equality; it matches when both fields were typed as the same number,
            // such as 12 and 12.
            if (resultado > 0 && resultado == custoOportunidade)
            {
                texto = "A Taxa Interna de Retorno (TIR) indica que o empreendimento é economicamente viável. " +
                   "A TIR de " +
                   resultado +
                   "% ao ano significa que a riqueza que os ganhos (diferença entre entradas e saídas de caixa) projetados para o empreendimento geram é " +
                   "idêntico a taxa mínima de retorno aceitável pelo investidor (" +
                   custoOportunidade +
                   "% ao ano – seu custo de oportunidade). Ou em outras palavras, TIR é igual ao custo de oportunidade. " +
                   "Para que a TIR seja maior do que o custo de oportunidade (i) os ganhos teriam que ser maiores (ii) e/ou o investimento " +
                    "inicial ser menor (iii) e/ou o período de planejamento ser maior.";
            }

            // Negative TIR gets a text that gives no viability verdict and mentions no opportunity
            // cost.
            if (resultado < 0)
            {
                texto = "Não há interpretação financeira para Taxa Interna de Retorno (TIR) negativa, razão pela qual se deve evitar seu uso nesses casos. " +
                    "Isso se deve ao fato que a soma dos ganhos (diferença entre entradas e saídas de caixa) projetados para o empreendimento é inferior " +
                    "ao investimento inicial (desembolso realizado no início do primeiro período de projeção). ";
            }

            // With resultado zero none of the positive branches apply, so this text is the one
            // returned.
            if (resultado == 0)
            {
                texto = "A TIR nula significa que a soma dos ganhos (diferença entre entradas e saídas de caixa) projetados para o empreendimento é idêntico " +
                    "ao investimento inicial (desembolso realizado no início do primeiro período de projeção). Portanto, o empreendimento não gera " +
                    "riqueza.";
            }

            return texto;

        }

        /// <summary>
        /// Chooses the VPL paragraph by the sign of resultado; the three branches cover all parsed
        /// values, each with the opportunity cost inserted.
        /// </summary>
        private string analiseVPL()
        {
            string texto = "";

            if (resultado > 0)
            {
                // The same positive amount appears twice: as the VPL and as the extra investment
                // that could still be spent at the required rate.
                texto = "O Valor Presente Líquido (VPL) indica que o empreendimento é economicamente viável. " +
                    "O VPL de " +
                    resultado +
                    " significa que os ganhos (diferença entre entradas e saídas de caixa) projetados para o empreendimento remuneram o investimento " +
                    "feito em " +
                    custoOportunidade +
                    "% ao ano e ainda permitem aumentar o valor da empresa daquela valor. Ou, ainda, que se poderia gastar mais " +
                    resultado +
                    " como investimento no início do primeiro período e mesmo assim os ganhos remunerariam a empresa a taxa mínima de retorno aceitável pelo investidor; ou seja, em " +
                    custoOportunidade + 
                    "% ao ano (seu custo de oportunidade).";
            }

            // Example: resultado -5000 prints the VPL as -5000 and then, through -5000 * -1, says
            // the investment would need to be 5000 smaller.
            if (resultado < 0)
            {
                texto = "O Valor Presente Líquido (VPL) indica que o empreendimento não é economicamente viável. " +
                    "O VPL de " +
                    resultado +
                    " significa que os ganhos (diferença entre entradas e saídas de caixa) projetados para o empreendimento não remuneram o investimento " +
                    "feito a taxa mínima de retorno aceitável pelo investidor; ou seja, em " +
                    custoOportunidade +
                    "% ao ano (seu custo de oportunidade). Para que o VPL seja nulo ou positivo, a fim de que o empreendimento seja economicamente " +
                    "viável, (i) o custo de oportunidade teria que ser menor e/ou (ii) os ganhos serem maiores (iii) e/ou o investimento inicial ser menor " +
                    "(iv) e/ou o período de planejamento ser maior. Caso se gastasse menos " +
                    Convert.ToString(resultado * -1) +
                    " como investimento no início do primeiro período, os ganhos remunerariam a empresa a taxa mínima de retorno aceitável pelo investidor de " +
                    custoOportunidade +
                    "% ao ano (seu custo de oportunidade). ";
            }

            if (resultado == 0)
            {
                // Zero VPL is reported as viable; the branch prints resultado, which here is
                // always 0.
                texto = "O Valor Presente Líquido (VPL), apesar de nulo, indica que o empreendimento é economicamente viável. " +
                    "O VPL de " +
                    resultado +
                    " significa que os ganhos (diferença entre entradas e saídas de caixa) projetados para o empreendimento remuneram o investimento " +
                    "feito exatamente a taxa mínima de retorno aceitável " +
                    "pelo investidor; ou seja, em " +
                    custoOportunidade +
                    "% ao ano (seu custo de oportunidade). " +
                    "Para que o VPL seja positivo, (i) o custo de oportunidade teria que ser menor e/ou (ii) os ganhos serem maiores (iii) e/ou o investimento " +
                    "inicial ser menor (iv) e/ou o período de planejamento ser maior.";
            }

            return texto;
        }

        /// <summary>
        /// Checks the inputs in a fixed order and stops at the first failure, showing an error box,
        /// moving focus to the offending control and returning false.
        /// </summary>
        private bool validacao()
        {
            // An empty combo text means nothing was chosen or typed; the later checks and the
            // analysis dispatch all depend on this text.
            if (ddlIndicador.Text.Length == 0)
            {
                MessageBox.Show("Selecione um indicador.",
                    "Erro",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                ddlIndicador.Focus();
                return false;
            }

            if (tbxResultado.Text.Length == 0)
            {
                MessageBox.Show("Informe o valor do indicador.",
                    "Erro",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                tbxResultado.Focus();
                return false;
            }

            if (tbxCustoOportunidade.Text.Length == 0)
            {
                MessageBox.Show("Informe o custo de oportunidade.",
                   "Erro",
                   MessageBoxButtons.OK,
                   MessageBoxIcon.Error);
                tbxCustoOportunidade.Focus();
                return false;
            }

            // The acceptable time is required only for Payback; other indicators never read it, so
            // its text box may stay empty for them.
            if (ddlIndicador.Text == "Payback" && tbxTempoRetornoInvestimento.Text.Length == 0)
            {
                MessageBox.Show("Informe o Tempo aceitável de retorno do investimento.",
                   "Erro",
                   MessageBoxButtons.OK,
                   MessageBoxIcon.Error);
                tbxTempoRetornoInvestimento.Focus();
                return false;
            }

            // tbxResultado's key filter allows ',' and '-', so for Payback this rejects decimal or
            // negative months before parsing; later Payback comparisons rely on resultado being a
            // non-negative whole number.
            if (ddlIndicador.Text == "Payback" && (tbxResultado.Text.IndexOf(',') != -1 || tbxResultado.Text.IndexOf('-') != -1))
            {
                MessageBox.Show("Quando o indicador for Payback o valor deverá ser em meses, valores decimais e/ou negativos não são permitidos.",
                   "Erro",
                   MessageBoxButtons.OK,
                   MessageBoxIcon.Error);
                tbxResultado.Focus();
                return false;
            }

            // double.TryParse uses the current culture, so the comma the key filters allow acts as
            // a decimal separator only where the culture uses one; on failure the out field is set
            // to 0, but false is returned before any analysis reads it.
            if (!double.TryParse(tbxResultado.Text, out resultado))
            {
                MessageBox.Show("Número inválido no campo valor.",
                    "Erro",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                tbxResultado.Focus();
                return false;
            }

            // Runs after resultado has already been stored, so a failure here leaves resultado
            // updated but blocks the analysis through the false result.
            if (!double.TryParse(tbxCustoOportunidade.Text, out custoOportunidade))
            {
                MessageBox.Show("Número inválido no campo custo de oportunidade.",
                    "Erro",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                tbxCustoOportunidade.Focus();
                return false;
            }

            // Parsed whenever text is present, even for non-Payback indicators; an empty box skips
            // the parse and keeps the field's earlier value.
            if (tbxTempoRetornoInvestimento.Text.Length > 0)
            {
                // int.TryParse also fails on values beyond the int range, such as a very long
                // string of digits, which the digit-only key filter does not stop.
                if (!int.TryParse(tbxTempoRetornoInvestimento.Text, out tempoAceitavelRetornoInvestimento))
                {
                    MessageBox.Show("Número inválido no campo tempo de retorno do investimento.",
                        "Erro",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    tbxTempoRetornoInvestimento.Focus();
                    return false;
                }
            }

            // All checks passed, so every field the selected indicator needs has been refreshed
            // from the current text.
            return true;
        }

        /// <summary>
        /// Keeps the unit label and acceptable-time panel in step with the combo text; text typed
        /// directly into the combo that matches no item clears the label.
        /// </summary>
        private void ddlIndicador_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Hides the panel first so that switching away from Payback always hides it; only the
            // Payback branch shows it again.
            pnlTempoRetornoInvestimento.Visible = false;

            if (ddlIndicador.Text == "Payback")
            {
                lblUnidadeMedida.Text = "meses";
                pnlTempoRetornoInvestimento.Visible = true;
            }
            else if(ddlIndicador.Text == "Taxa de Rentabilidade")
                lblUnidadeMedida.Text = "%";
            else if(ddlIndicador.Text == "TIR")
                lblUnidadeMedida.Text = "% a.a.";
            else if (ddlIndicador.Text == "VPL")
                lblUnidadeMedida.Text = "reais";
            else
                lblUnidadeMedida.Text = "";
        }

        /// <summary>
        /// Key filter for tbxCustoOportunidade: allows digits, backspace (char 8) and one comma; it
        /// acts only on typed keys, so pasted text reaches validacao unfiltered.
        /// </summary>
        private void somenteDouble_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Non-short-circuit & gives the same result here as && because every operand is a
            // plain bool comparison.
            if (!char.IsNumber(e.KeyChar) & (e.KeyChar != 8) & (e.KeyChar != ','))
            {
                e.Handled = true;
            }
            // Checks the whole current text rather than the selection, so a second comma is
            // refused even while the existing one is selected for replacement.
            if (e.KeyChar == ',' && ((TextBox)sender).Text.IndexOf(',') != -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Key filter for tbxResultado: like somenteDouble_KeyPress but also allows one '-', so
        /// VPL, TIR and rate values can be negative.
        /// </summary>
        private void somenteDouble2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) & (e.KeyChar != 8) & (e.KeyChar != ',') & (e.KeyChar != '-'))
            {
                e.Handled = true;
            }
            if (e.KeyChar == ',' && ((TextBox)sender).Text.IndexOf(',') != -1)
            {
                e.Handled = true;
            }
            // The '-' is accepted at any caret position, not only first; a misplaced sign such as
            // "12-" is caught later when double.TryParse fails.
            if (e.KeyChar == '-' && ((TextBox)sender).Text.IndexOf('-') != -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Key filter for tbxTempoRetornoInvestimento: only digits and backspace, which keeps the
        /// text close to what int.TryParse accepts.
        /// </summary>
        private void somenteInt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // char.IsNumber also accepts Unicode numeric characters beyond 0-9, and int.TryParse
            // then rejects them with the invalid-number message.
            if (!char.IsNumber(e.KeyChar) & (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }

    }
}
