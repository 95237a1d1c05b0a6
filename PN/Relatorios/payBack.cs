using System;
using System.Data;
using System.Windows.Forms;

namespace PN.Relatorios
{
    public partial class payBack : Form
    {
        /// <summary>
        /// Keeps the main screen so the load handler can build the scenario comparison from its
        /// current plan data.
        /// </summary>
        public payBack(principal pTelaPrincipal)
        {
            InitializeComponent();
            this.telaPrincipal = pTelaPrincipal;
        }

        private void payBack_Load(object sender, EventArgs e)
        {
            PN.RN.ExpWord word = new PN.RN.ExpWord(this.telaPrincipal);

            // The payback of each scenario in months; 0 when there is no return within the
            // planning years.
            double payBackProvavel = word.getPayBack("P");
            double payBackOtimista = word.getPayBack("O");
            double payBackPessimista = word.getPayBack("E");

            this.relatorios.Tables["payBack"].Clear();
            DataRow row = this.relatorios.Tables["payBack"].NewRow();
            Cenarios.preencherValores(row, payBackProvavel, payBackOtimista, payBackPessimista);
            this.relatorios.Tables["payBack"].Rows.Add(row);

            this.reportViewer1.RefreshReport();
        }
    }
}
