using System;
using System.Data;

namespace PN.DS
{
    /// <summary>
    /// Tables handed to the report viewer by the forms of PN.Relatorios, one per report. Values
    /// are doubles read from the plan's cash flow and indicators; PERIODO and ANO label the rows.
    /// </summary>
    public class relatorios : DataSet
    {
        public relatorios()
        {
            this.DataSetName = "relatorios";
            this.Tables.Add(criarTabela("breakEven", null, "PROVAVEL", "OTIMISTA", "PESSIMISTA"));
            this.Tables.Add(criarTabela("fcMes", "PERIODO", "ENTRADAS", "SAIDAS", "FLUXO", "SALDO"));
            this.Tables.Add(criarTabela("fcAnos", "PERIODO", "ENTRADAS", "SAIDAS", "FLUXO", "SALDO"));
            this.Tables.Add(criarTabela("VPL", "ANO", "PROVAVEL", "OTIMISTA", "PESSIMISTA"));
            this.Tables.Add(criarTabela("TIR", "ANO", "PROVAVEL", "OTIMISTA", "PESSIMISTA"));
            this.Tables.Add(criarTabela("TR", "ANO", "PROVAVEL", "OTIMISTA", "PESSIMISTA"));
            this.Tables.Add(criarTabela("payBack", null, "PROVAVEL", "OTIMISTA", "PESSIMISTA"));
        }

        private static DataTable criarTabela(string nome, string rotulo, params string[] valores)
        {
            DataTable tabela = new DataTable(nome);
            if (rotulo != null)
                tabela.Columns.Add(rotulo, typeof(string));
            foreach (string coluna in valores)
                tabela.Columns.Add(coluna, typeof(double));
            return tabela;
        }
    }
}
