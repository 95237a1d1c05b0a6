using System;
using System.Data;

namespace PN.DS
{
    /// <summary>
    /// Lists edited by Telas.Config: the plan's products/services (ProdServ.Descricao) and its
    /// authors (Elaboradores.Nome).
    /// </summary>
    public class configuracao : DataSet
    {
        public configuracao()
        {
            this.DataSetName = "configuracao";
            DataTable prodServ = new DataTable("ProdServ");
            prodServ.Columns.Add("Descricao", typeof(string));
            this.Tables.Add(prodServ);
            DataTable elaboradores = new DataTable("Elaboradores");
            elaboradores.Columns.Add("Nome", typeof(string));
            this.Tables.Add(elaboradores);
        }
    }
}
