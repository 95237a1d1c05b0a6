/*
 * Shows a break-even report that compares three scenarios. On load, the form asks ExpWord for the
 * analysis of each scenario and takes one cell from each. It then puts the three values as one row
 * into the dataset bound to the report viewer.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PN.Relatorios
{
    public partial class breakEven : Form
    {
        public breakEven(principal pTelaPrincipal)
        {
            InitializeComponent();
            this.telaPrincipal = pTelaPrincipal; 
        }

        private void breakEven_Load(object sender, EventArgs e)
        {
            PN.RN.ExpWord word = new PN.RN.ExpWord(this.telaPrincipal);

            // The codes P, O and E feed the PROVAVEL, OTIMISTA and PESSIMISTA columns filled
            // below.
            string[,] analiseProvavel = word.getAnaliseViablidadeRisco("P");
            string[,] analiseOtimista = word.getAnaliseViablidadeRisco("O");
            string[,] analisePessimista = word.getAnaliseViablidadeRisco("E"); 

            // Clearing first leaves the table holding only the one row added below.
            this.relatorios.Tables["breakEven"].Clear();
            DataRow row = this.relatorios.Tables["breakEven"].NewRow();
            // Cell [6, 2] of each analysis grid is a string, converted to a number for the report.
            row["PROVAVEL"] = UTL.Formulas.TOdouble(analiseProvavel[6, 2]);
            row["OTIMISTA"] = UTL.Formulas.TOdouble(analiseOtimista[6, 2]);
            row["PESSIMISTA"] = UTL.Formulas.TOdouble(analisePessimista[6, 2]); 
            this.relatorios.Tables["breakEven"].Rows.Add(row);
       
            this.reportViewer1.RefreshReport();
        }
    }
}
