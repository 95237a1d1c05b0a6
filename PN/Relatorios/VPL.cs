using System;
using System.Windows.Forms;

namespace PN.Relatorios
{
    public partial class VPL : Form
    {
        /// <summary>
        /// Keeps the main screen so the load handler can build the scenario comparison from its
        /// current plan data.
        /// </summary>
        public VPL(principal pTelaPrincipal)
        {
            InitializeComponent();
            this.telaPrincipal = pTelaPrincipal;
        }

        private void VPL_Load(object sender, EventArgs e)
        {
            // Line 2 of the viability analysis holds the VPL of each planning year.
            Cenarios.preencherIndicador(this.relatorios.Tables["VPL"], this.telaPrincipal, 2);
            this.reportViewer1.RefreshReport();
        }
    }
}
