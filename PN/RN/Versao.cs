using System;

namespace PN.RN
{
    class Versao
    {
        public Versao()
        {
        }

        public static string tituloProfit = "Profit - Versão liberada para leitores";

        /// <summary>
        /// Used by Config as the upper limit on product/service rows; at this value the check never
        /// triggers in practice.
        /// </summary>
        public static int quantidadeProdutos = 1000000000; // caso for mudar esse número, deve verificar se haverá disparida entre o gdi tb.

        /// <summary>
        /// Fixed expiry date; nothing here compares against it.
        /// </summary>
        public static DateTime dataExpiracao = new DateTime(2025, 7, 1);

        public static Boolean SemVerificarLicenca = true;

        public static Boolean exporta = true;

        public static Boolean geraGrafico = true;

        public static Boolean simulador = true;

        public static Boolean geraGraficoFluxoCaixaCenarioProvavel = true;

    }
}
