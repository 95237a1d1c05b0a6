using System;
using System.Data;

namespace PN.Relatorios
{
    /// <summary>
    /// Fills the scenario-comparison tables of the VPL, TIR, TR and payBack reports: one column per
    /// scenario ("P" likely, "O" optimistic, "E" pessimistic).
    /// </summary>
    internal static class Cenarios
    {
        /// <summary>
        /// One row per planning year from the given line of the viability analysis (2 VPL, 3 TIR,
        /// 4 TR); column c of that line is year c - 1.
        /// </summary>
        public static void preencherIndicador(DataTable tabela, principal telaPrincipal, int linha)
        {
            PN.RN.ExpWord word = new PN.RN.ExpWord(telaPrincipal);
            string[,] analiseProvavel = word.getAnaliseViablidadeRisco("P");
            string[,] analiseOtimista = word.getAnaliseViablidadeRisco("O");
            string[,] analisePessimista = word.getAnaliseViablidadeRisco("E");

            tabela.Clear();
            for (int c = 2; c < analiseProvavel.GetLength(1); c++)
            {
                DataRow row = tabela.NewRow();
                row["ANO"] = analiseProvavel[1, c];
                preencherValores(row, valor(analiseProvavel[linha, c]), valor(analiseOtimista[linha, c]), valor(analisePessimista[linha, c]));
                tabela.Rows.Add(row);
            }
        }

        public static void preencherValores(DataRow row, double provavel, double otimista, double pessimista)
        {
            row["PROVAVEL"] = provavel;
            row["OTIMISTA"] = otimista;
            row["PESSIMISTA"] = pessimista;
        }

        /// <summary>
        /// Reads a figure of the analysis, e.g. "(1.234,50)" or "12,30%"; TOdouble gives 0 for a
        /// missing or non-numeric one.
        /// </summary>
        public static double valor(string texto)
        {
            return UTL.Formulas.TOdouble((texto ?? "").Replace("%", "").Trim());
        }

        /// <summary>
        /// One row per period (column) of the cash flow: the period's title from the header row,
        /// and its total entries, total exits, period flow and accumulated balance.
        /// </summary>
        public static void preencherFluxoCaixa(DataTable tabela, string[,] fluxo, int linhaTitulo, int colunaInicial, int colunaFinal)
        {
            tabela.Clear();
            for (int c = colunaInicial; c <= colunaFinal; c++)
            {
                DataRow row = tabela.NewRow();
                row["PERIODO"] = fluxo[linhaTitulo, c];
                row["ENTRADAS"] = valor(fluxo[linhaTitulo + 1, c]);
                row["SAIDAS"] = valor(fluxo[linhaTitulo + 9, c]);
                row["FLUXO"] = valor(fluxo[linhaTitulo + 20, c]);
                row["SALDO"] = valor(fluxo[linhaTitulo + 21, c]);
                tabela.Rows.Add(row);
            }
        }
    }
}
