using System;
using System.Windows.Forms;

namespace PN.Telas
{
    /// <summary>
    /// Converts an interest rate between monthly, semiannual and annual periods.
    /// </summary>
    public partial class ConversorTaxas : Form
    {
        public ConversorTaxas()
        {
            InitializeComponent();
            this.ddlDe.SelectedIndex = 0;
            this.ddlPara.SelectedIndex = 2;
        }

        /// <summary>
        /// The periods are passed by their display text ("Mensal", "Semestral", "Anual"), the
        /// names valorTaxaConversao compares with.
        /// </summary>
        private void btConverter_Click(object sender, EventArgs e)
        {
            this.tbxResultado.Text = UTL.Formulas.valorTaxaConversao(this.tbxTaxa.Text, this.ddlDe.Text, this.ddlPara.Text);
        }
    }
}
