/*
 * Shows the points grid as a report chart: the form copies the comma-joined points entries into
 * the dataset table bound to the embedded report, then refreshes the viewer.
 */
using System;
using System.Data;
using System.Windows.Forms;
using UTL;
namespace WFCL.Principal.PlanoMarketing.Relatorios
{
    public partial class GraficoAnalPrincComp : Form
    {
        string[] arrayCompetidores;
        string[] arrayIndicadores;

        /// <summary>
        /// Only stores the arrays; the Load handler builds the report rows from them.
        /// </summary>
        public GraficoAnalPrincComp(string[] p_arrayCompetidores, string[] p_strAnalisePrincCompIndicadores)
        {
            InitializeComponent();
            arrayCompetidores = p_arrayCompetidores;
            arrayIndicadores = p_strAnalisePrincCompIndicadores;
        }

        private void GraficoAnalPrincComp_Load(object sender, EventArgs e)
        {
            // Clearing first keeps rows from an earlier load out of the chart.
            relatorios.AnalisePrincipaisCompetidores.Clear();
            if (arrayIndicadores != null)
            {
                // First, one row per criterion for the own company, taken from field 1 of each
                // entry.
                for (int a = 0; a < arrayIndicadores.Length; a++)
                {
                    DataRow dr = relatorios.AnalisePrincipaisCompetidores.NewRow();
                    dr["COMPETIDOR"] = "Empresa";
                    dr["CRITERIO"] = arrayIndicadores[a].Split(',')[0].ToString();
                    dr["PONTOS"] = arrayIndicadores[a].Split(',')[1].ToString();

                    relatorios.AnalisePrincipaisCompetidores.Rows.Add(dr);
                }
                // Then competitor b takes field b+2. With competitors A and B, "Price,3,2,5" gives
                // Empresa 3, A 2 and B 5 for Price. A null points list leaves the report with no
                // rows.
                for (int b = 0; b < arrayCompetidores.Length; b++)
                {
                    for (int a = 0; a < arrayIndicadores.Length; a++)
                    {
                        DataRow dr = relatorios.AnalisePrincipaisCompetidores.NewRow();
                        dr["COMPETIDOR"] = arrayCompetidores[b];
                        dr["CRITERIO"] = arrayIndicadores[a].Split(',')[0].ToString();
                        dr["PONTOS"] = arrayIndicadores[a].Split(',')[b + 2].ToString();

                        relatorios.AnalisePrincipaisCompetidores.Rows.Add(dr);
                    }
                }
            }

            this.reportViewer1.RefreshReport();
        }
    }
}
