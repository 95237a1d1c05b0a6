/*
 * Edits the competitor analysis of a marketing plan: a free-text comment plus two grids keyed by
 * criterion, one holding text per company and one holding integer points per company. The
 * competitor and criterion lists come either from the Competidores dialog or from a stored
 * marketing object through set. Each change rebuilds the columns of both tables first and only
 * then refills their rows. Both DataTable fields are replaced, not reused, whenever the columns
 * change, and the grids are rebound to the new tables. The points table carries a computed Total
 * row that is stripped when the grid gains focus and recomputed when it loses it; get and the
 * chart leave it out.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using UTL;
using WFCL.Principal.PlanoMarketing.Relatorios;
namespace WFCL.Principal.PlanoMarketing
{
    public partial class AnaliseConcorrencia : UserControl
    {
        /// <summary>
        /// Points grid data: column 0 is the criterion, then Empresa and one Int16 column per
        /// competitor, possibly ending with the computed Total row.
        /// </summary>
        DataTable dtPMAnalPrincComp = new DataTable();
        /// <summary>
        /// Same layout as the points table, but every column holds strings.
        /// </summary>
        DataTable dtPMDesempenhoCompetitivo = new DataTable();
        
        /// <summary>
        /// Competitor names in the order set or the dialog supplied them; the chart pairs the b-th
        /// name with field b+2 of each points entry.
        /// </summary>
        string[] arrayCompetidores;
        /// <summary>
        /// Last output of retornarDadosGridAnalisePrincCompetidores, one comma-joined entry per
        /// criterion; get and the chart button refresh it.
        /// </summary>
        string[] arrayIndicadoresEPontos;
        /// <summary>
        /// Criterion names; the dialog supplies them directly, while set derives them from the
        /// first field of each stored text-grid entry.
        /// </summary>
        string[] arrayIndicadores;

        public AnaliseConcorrencia()
        {            
            InitializeComponent();            
        }


        /// <summary>
        /// The dialog is seeded with the current lists, which are null before any set or earlier
        /// OK. Only on OK are the lists replaced and both tables rebuilt; Cancel leaves the grids
        /// and any entered points as they are.
        /// </summary>
        private void btCompetidores_Click(object sender, EventArgs e)
        {
            Competidores ccompetidores = new Competidores(arrayCompetidores, arrayIndicadores);

            if (ccompetidores.ShowDialog(this) == DialogResult.OK)
            {
                arrayCompetidores = ccompetidores.getArrayCompetidores();
                arrayIndicadores = ccompetidores.getArrayIndicadores();

                // Rows can only be added once the columns exist, and the montar methods replace
                // the tables, so rebuilding must come before refilling; points typed earlier do
                // not survive because the rows start over at their defaults.
                montarDesempenhoCompetitivo();
                montarAnalPrincComp();
                carregarIndicadoresInformados();
            }
        }
        /// <summary>
        /// Gives each table exactly one row per criterion, with column 0 set to the criterion and
        /// the other cells at their column defaults ("" in the text table, 0 in the points table).
        /// An empty criterion list leaves both tables with no rows, and no Total row is added here;
        /// the points grid gets one on its next Leave.
        /// </summary>
        private void carregarIndicadoresInformados()
        {
            // DESEMPENHO COMPETITIVO
            dtPMDesempenhoCompetitivo.Clear();
            if (arrayIndicadores.Length > 0)
            {
                for (int a = 0; a < arrayIndicadores.Length; a++)
                {
                    DataRow myRow = dtPMDesempenhoCompetitivo.NewRow();
                    myRow[0] = arrayIndicadores[a];
                    dtPMDesempenhoCompetitivo.Rows.Add(myRow);
                }
            }

            // PRINCIPAIS COMPETIDORES
            dtPMAnalPrincComp.Clear();
            if (arrayIndicadores.Length > 0)
            {
                for (int a = 0; a < arrayIndicadores.Length; a++)
                {
                    DataRow myRow = dtPMAnalPrincComp.NewRow();
                    myRow[0] = arrayIndicadores[a];
                    dtPMAnalPrincComp.Rows.Add(myRow);
                }
            }            
        }
        /// <summary>
        /// Builds a new text table with Indicadores, Empresa, then one string column per non-empty
        /// competitor name, and binds it to its grid.
        /// </summary>
        private void montarDesempenhoCompetitivo()
        {
            dtPMDesempenhoCompetitivo = new DataTable();
            dtPMDesempenhoCompetitivo.Columns.Add("Indicadores");
            dtPMDesempenhoCompetitivo.Columns["Indicadores"].DataType = System.Type.GetType("System.String");
            dtPMDesempenhoCompetitivo.Columns["Indicadores"].DefaultValue = "";
            
            dtPMDesempenhoCompetitivo.Columns.Add("Empresa");
            dtPMDesempenhoCompetitivo.Columns["Empresa"].DataType = System.Type.GetType("System.String");
            dtPMDesempenhoCompetitivo.Columns["Empresa"].DefaultValue = "";

            for (int a = 0; a < arrayCompetidores.Length; a++)
            {
                if (arrayCompetidores[a].Length > 0)
                {
                    // Columns.Add throws when the name is already present, such as a repeated
                    // competitor or one named Indicadores or Empresa; the catch skips that name,
                    // so it keeps a single column.
                    try
                    {
                        dtPMDesempenhoCompetitivo.Columns.Add(arrayCompetidores[a]);
                        dtPMDesempenhoCompetitivo.Columns[arrayCompetidores[a]].DataType = System.Type.GetType("System.String");
                        dtPMDesempenhoCompetitivo.Columns[arrayCompetidores[a]].DefaultValue = "";
                    }
                    catch { }
                }
            }

            // Rebinding makes the grid take its columns from the new table.
            dgPMDesempenhoCompetitivo.DataSource = dtPMDesempenhoCompetitivo;
        }
        /// <summary>
        /// Same build as the text table, but Empresa and the competitor columns are Int16 with
        /// default 0, so new rows start at zero points and a cell only accepts values that convert
        /// to Int16.
        /// </summary>
        private void montarAnalPrincComp()
        {
            dtPMAnalPrincComp = new DataTable();
            dtPMAnalPrincComp.Columns.Add("Indicadores");
            dtPMAnalPrincComp.Columns["Indicadores"].DataType = System.Type.GetType("System.String");
            dtPMAnalPrincComp.Columns["Indicadores"].DefaultValue = "";

            dtPMAnalPrincComp.Columns.Add("Empresa");
            dtPMAnalPrincComp.Columns["Empresa"].DataType = System.Type.GetType("System.Int16");
            dtPMAnalPrincComp.Columns["Empresa"].DefaultValue = 0;

            for (int a = 0; a < arrayCompetidores.Length; a++)
            {
                if (arrayCompetidores[a].Length > 0)
                {
                    try
                    {
                        dtPMAnalPrincComp.Columns.Add(arrayCompetidores[a]);
                        dtPMAnalPrincComp.Columns[arrayCompetidores[a]].DataType = System.Type.GetType("System.Int16");
                        dtPMAnalPrincComp.Columns[arrayCompetidores[a]].DefaultValue = 0;
                    }
                    catch { }
                }
            }

            dgPMAnalPrincComp.DataSource = dtPMAnalPrincComp;
        }
        /// <summary>
        /// Strips the Total and blank-criterion rows through the Enter handler before summing;
        /// without that step the old Total would be added into the new one and Total rows would
        /// pile up.
        /// </summary>
        private void dgPMAnalPrincComp_Leave(object sender, EventArgs e)
        {
            dgPMAnalPrincComp_Enter(null, null);
            calcularTotalIndicadores();
        }

        /// <summary>
        /// Appends a Total row whose cells hold each column's sum over every row now present, with
        /// column 0 reading "Total". Because every row is summed, a Total already in the table
        /// would be counted, so callers remove it first. With no rows nothing is added. Example:
        /// Empresa values 3 and 4 in two criteria give a Total Empresa of 7.
        /// </summary>
        private void calcularTotalIndicadores()
        {
            if (dtPMAnalPrincComp.Rows.Count > 0)
            {
                int[] somaTotal = new int[dtPMAnalPrincComp.Columns.Count];

                for (int i = 1; i < dtPMAnalPrincComp.Columns.Count; i++)
                {
                    for (int a = 0; a < dtPMAnalPrincComp.Rows.Count; a++)
                    {
                        somaTotal[i] += Formulas.ConvertToInt(dtPMAnalPrincComp.Rows[a][i]);
                    }
                }

                DataRow dr = dtPMAnalPrincComp.NewRow();
                dr[0] = "Total";
                for (int i = 1; i < dtPMAnalPrincComp.Columns.Count; i++)
                {
                    dr[i] = somaTotal[i];
                }
                dtPMAnalPrincComp.Rows.Add(dr);
            }
        }
        /// <summary>
        /// Removes each row whose criterion is "Total" or empty, so the computed total is never
        /// edited as data. Stepping a back after RemoveAt keeps the loop from skipping the row that
        /// slides into index a.
        /// </summary>
        private void dgPMAnalPrincComp_Enter(object sender, EventArgs e)
        {

            for (int a = 0; a < dtPMAnalPrincComp.Rows.Count; a++)
            {
                if (dtPMAnalPrincComp.Rows[a][0].ToString() == "Total" || dtPMAnalPrincComp.Rows[a][0].ToString() == "")
                {
                    dtPMAnalPrincComp.Rows.RemoveAt(a);
                    a--;
                }
            }
        }

        /// <summary>
        /// A null marketing object leaves the screen untouched. The grids are rebuilt for the stored
        /// competitors; with none stored they are left empty, as in a new control.
        /// </summary>
        public void set(GARNERO.Marketing marketing)
        {
            if (marketing != null)
            {
                tbxPMAnaliseConcorrencia.Text = Formulas.FormataQuebraLinha(marketing.strAnaliseConcorrencia);

                // ANALISE DOS PRINCIPAIS COMPETIDORES               
                arrayCompetidores = marketing.strAnalisePrincCompConcorrentes;
                // Reset here so that, without stored text-grid rows, the list stays null instead
                // of keeping the previous screen's criteria.
                arrayIndicadores = null;
                if (arrayCompetidores != null && arrayCompetidores.Length > 0)
                {
                    montarDesempenhoCompetitivo();
                    montarAnalPrincComp();

                    dtPMDesempenhoCompetitivo.Clear();
                    if (marketing.strDesempenhoCompetitivo != null)
                    {
                        arrayIndicadores = new string[marketing.strDesempenhoCompetitivo.Length];
                        for (int i = 0; i < marketing.strDesempenhoCompetitivo.Length; i++)
                        {
                            DataRow dr = dtPMDesempenhoCompetitivo.NewRow();
                            // Each stored entry is split on commas and field y goes to column y,
                            // so "Price,3,2" fills Indicadores, Empresa and the first competitor
                            // column. An entry may have no more fields than the table has columns;
                            // missing trailing cells keep their defaults.
                            for (int y = 0; y < marketing.strDesempenhoCompetitivo[i].Split(',').Length; y++)
                            {
                                dr[y] = marketing.strDesempenhoCompetitivo[i].Split(',')[y].ToString();
                            }

                            dtPMDesempenhoCompetitivo.Rows.Add(dr);
                            // The criterion list is rebuilt from the text table's first fields,
                            // not from the points entries.
                            arrayIndicadores[i] = marketing.strDesempenhoCompetitivo[i].Split(',')[0].ToString();
                        }
                    }

                    dtPMAnalPrincComp.Clear();
                    if (marketing.strAnalisePrincCompIndicadores != null)
                    {
                        for (int i = 0; i < marketing.strAnalisePrincCompIndicadores.Length; i++)
                        {
                            DataRow drAnalise = dtPMAnalPrincComp.NewRow();
                            for (int y = 0; y < marketing.strAnalisePrincCompIndicadores[i].Split(',').Length; y++)
                            {
                                // Point fields arrive as strings and are converted to the Int16
                                // column type on assignment, so each must be an integer in that
                                // range.
                                drAnalise[y] = marketing.strAnalisePrincCompIndicadores[i].Split(',')[y].ToString();
                            }

                            dtPMAnalPrincComp.Rows.Add(drAnalise);
                        }

                        // The Total row is added only when stored points were loaded; the fresh
                        // table has no old Total to remove.
                        calcularTotalIndicadores();
                    }
                }
                else
                {
                    // With no stored competitors, both grids are bound to fresh tables with no
                    // columns.
                    dgPMDesempenhoCompetitivo.DataSource = dtPMDesempenhoCompetitivo = new DataTable();
                    dgPMAnalPrincComp.DataSource = dtPMAnalPrincComp = new DataTable();
                }
            }
        }

        /// <summary>
        /// Devolve os dados da tela no objeto marketing, no formato que set lê: os competidores, e
        /// cada linha das duas tabelas com os campos separados por vírgula.
        /// </summary>
        public void get(ref GARNERO.Marketing marketing)
        {
            marketing.strAnaliseConcorrencia = tbxPMAnaliseConcorrencia.Text;
            marketing.strAnalisePrincCompConcorrentes = arrayCompetidores;

            string[] desempenho = null;
            if (dtPMDesempenhoCompetitivo.Rows.Count > 0)
            {
                desempenho = new string[dtPMDesempenhoCompetitivo.Rows.Count];
                for (int i = 0; i < dtPMDesempenhoCompetitivo.Rows.Count; i++)
                {
                    // ItemArray lists every column in order, so the entry reads
                    // "criterion,Empresa,c1,…", and empty cells give empty fields, as in
                    // "Price,,low".
                    desempenho[i] = String.Join(",", Array.ConvertAll(dtPMDesempenhoCompetitivo.Rows[i].ItemArray, Convert.ToString));
                }
            }
            // With no rows, null is stored rather than an empty array, and set treats it as
            // nothing to load.
            marketing.strDesempenhoCompetitivo = desempenho;

            // Passing the field by ref also refreshes arrayIndicadoresEPontos, the same array the
            // chart button uses.
            retornarDadosGridAnalisePrincCompetidores(ref arrayIndicadoresEPontos);
            marketing.strAnalisePrincCompIndicadores = arrayIndicadoresEPontos;
        }

        /// <summary>
        /// Monta uma entrada "critério,empresa,c1,c2,…" por linha da tabela de pontos, sem a linha
        /// Total; um ponto em branco vale 0, como no total. Sem linhas, devolve null.
        /// </summary>
        public void retornarDadosGridAnalisePrincCompetidores(ref string[] arrayIndicadoresPontos)
        {
            System.Collections.Generic.List<string> linhas = new System.Collections.Generic.List<string>();
            foreach (DataRow dr in dtPMAnalPrincComp.Rows)
            {
                // Only the computed Total row is skipped; unlike in the Enter handler, rows with a
                // blank criterion are kept.
                if (dr[0].ToString() == "Total")
                    continue;

                // One field per column, so each entry has the criterion, Empresa, then one field
                // per competitor column.
                string[] campos = new string[dtPMAnalPrincComp.Columns.Count];
                campos[0] = dr[0].ToString();
                for (int i = 1; i < campos.Length; i++)
                {
                    campos[i] = Formulas.ConvertToInt(dr[i]).ToString();
                }
                linhas.Add(String.Join(",", campos));
            }

            arrayIndicadoresPontos = linhas.Count > 0 ? linhas.ToArray() : null;
        }

        /// <summary>
        /// Column 0 is the free-text criterion; only the point columns go through the shared
        /// integer check.
        /// </summary>
        private void dgPMAnalPrincComp_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex != 0)
            {
                UTL.Funcao.Grid.validarInteirosDataGridView(sender, e, "Somente números inteiros são permitidos.");
            }
        }

        private void btGrafico_Click(object sender, EventArgs e)
        {
            // Rebuilding the entries from the grid as it stands means unsaved edits are charted
            // and the Total row is left out.
            retornarDadosGridAnalisePrincCompetidores(ref arrayIndicadoresEPontos);
            GraficoAnalPrincComp graficoAnalPrincComp = new GraficoAnalPrincComp(arrayCompetidores, arrayIndicadoresEPontos);
            graficoAnalPrincComp.ShowDialog(this);
        }
    }
}
