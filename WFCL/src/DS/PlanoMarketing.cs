using System;
using System.Data;

namespace WFCL.DS {
    /// <summary>
    /// Dados do plano de marketing editados nas telas de competidores e de estratégia de marketing:
    /// nomes dos competidores, nomes dos indicadores e programação/orçamento da promoção.
    /// </summary>
    public class PlanoMarketing : DataSet {
        public PlanoMarketing() {
            this.DataSetName = "PlanoMarketing";
            this.Tables.Add(novaTabela("NomeCompetidores", "Nome"));
            this.Tables.Add(novaTabela("NomeIndicadores", "Nome"));
            this.Tables.Add(novaTabela("ProgramacaoOrcamento", "AtividadePromocional", "Objetivo", "PublicoAlvo", "Frequencia", "Orcamento"));
        }

        public DataTable NomeCompetidores {
            get { return this.Tables["NomeCompetidores"]; }
        }

        public DataTable NomeIndicadores {
            get { return this.Tables["NomeIndicadores"]; }
        }

        public DataTable ProgramacaoOrcamento {
            get { return this.Tables["ProgramacaoOrcamento"]; }
        }

        private static DataTable novaTabela(string nome, params string[] colunas) {
            DataTable tabela = new DataTable(nome);
            foreach (string coluna in colunas)
                tabela.Columns.Add(coluna, typeof(string));
            return tabela;
        }
    }
}
