using System;
using System.Windows.Forms;

namespace PN.Relatorios
{
    public partial class fcAnos : Form
    {
        /// <summary>
        /// pCenario selects the scenario: "P" likely, "O" optimistic, "E" pessimistic.
        /// </summary>
        public fcAnos(principal pTelaPrincipal, string pCenario)
        {
            InitializeComponent();
            this.telaPrincipal = pTelaPrincipal;
            this.cenario = pCenario;
            this.Text += UTL.Formulas.getDescricaoCenario(pCenario);
        }

        private void fcAnos_Load(object sender, EventArgs e)
        {
            PN.RN.ExpWord word = new PN.RN.ExpWord(this.telaPrincipal);
            string[,] anos = word.getFluxoCaixaAnos(this.cenario);

            // Row 0 of the yearly flow holds the titles; column c is year c.
            Cenarios.preencherFluxoCaixa(this.relatorios.Tables["fcAnos"], anos, 0, 1, anos.GetLength(1) - 1);
            this.reportViewer1.RefreshReport();
        }
    }
}
