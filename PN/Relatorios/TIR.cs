using System;
using System.Windows.Forms;

namespace PN.Relatorios
{
    public partial class TIR : Form
    {
        /// <summary>
        /// Keeps the main screen so the load handler can build the scenario comparison from its
        /// current plan data.
        /// </summary>
        public TIR(principal pTelaPrincipal)
        {
            InitializeComponent();
            this.telaPrincipal = pTelaPrincipal;
        }

        private void TIR_Load(object sender, EventArgs e)
        {
            // Line 3 of the viability analysis holds the TIR of each planning year.
            Cenarios.preencherIndicador(this.relatorios.Tables["TIR"], this.telaPrincipal, 3);
            this.reportViewer1.RefreshReport();
        }
    }
}
