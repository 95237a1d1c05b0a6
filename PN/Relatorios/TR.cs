using System;
using System.Windows.Forms;

namespace PN.Relatorios
{
    public partial class TR : Form
    {
        /// <summary>
        /// Keeps the main screen so the load handler can build the scenario comparison from its
        /// current plan data.
        /// </summary>
        public TR(principal pTelaPrincipal)
        {
            InitializeComponent();
            this.telaPrincipal = pTelaPrincipal;
        }

        private void TR_Load(object sender, EventArgs e)
        {
            // Line 4 of the viability analysis holds the TR of each planning year.
            Cenarios.preencherIndicador(this.relatorios.Tables["TR"], this.telaPrincipal, 4);
            this.reportViewer1.RefreshReport();
        }
    }
}
