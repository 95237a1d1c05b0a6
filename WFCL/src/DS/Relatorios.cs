using System;
using System.Data;

namespace WFCL.DS {
    /// <summary>
    /// Dados dos relatórios do WFCL: os pontos de cada competidor (e da empresa) por critério, que o
    /// gráfico de análise dos principais competidores mostra.
    /// </summary>
    public class Relatorios : DataSet {
        public Relatorios() {
            this.DataSetName = "Relatorios";
            DataTable tabela = new DataTable("AnalisePrincipaisCompetidores");
            tabela.Columns.Add("COMPETIDOR", typeof(string));
            tabela.Columns.Add("CRITERIO", typeof(string));
            tabela.Columns.Add("PONTOS", typeof(int));
            this.Tables.Add(tabela);
        }

        public DataTable AnalisePrincipaisCompetidores {
            get { return this.Tables["AnalisePrincipaisCompetidores"]; }
        }
    }
}
