using System;
using System.Windows.Forms;

namespace PN.Relatorios
{
    public partial class fcMes : Form
    {
        /// <summary>
        /// pCenario selects the scenario: "P" likely, "O" optimistic, "E" pessimistic.
        /// </summary>
        public fcMes(principal pTelaPrincipal, string pCenario)
        {
            InitializeComponent();
            this.telaPrincipal = pTelaPrincipal;
            this.cenario = pCenario;
            this.Text += UTL.Formulas.getDescricaoCenario(pCenario);
        }

        private void fcMes_Load(object sender, EventArgs e)
        {
            PN.RN.ExpWord word = new PN.RN.ExpWord(this.telaPrincipal);

            // Row 1 of the monthly flow holds the titles; columns 2 to 14 are "Até o 1° mês" and
            // months 1 to 12.
            Cenarios.preencherFluxoCaixa(this.relatorios.Tables["fcMes"], word.getFluxoCaixaMeses(this.cenario), 1, 2, 14);
            this.reportViewer1.RefreshReport();
        }
    }
}
