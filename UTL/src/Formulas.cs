using System;
using System.Collections.Generic;
namespace UTL
{
    public class Formulas
    {
        /// <summary>
        /// Price-formula payment on the principal grown by the interest of the grace months: 1000
        /// at 1% for 12 payments with no grace gives about 88.85. A zero rate divides by zero.
        /// </summary>
        public static string valorParcela(string pValor, string pJuros, string pParcelas, string pCarencia)
        {
            double valor = TOdouble(pValor);
            double juros = TOdouble(pJuros);
            double nParcelas = TOdouble(pParcelas);
            double carencia = TOdouble(pCarencia);
            double result = 0;

            // Rates arrive as percentages, so 1 becomes 0.01 before the payment factor is built.
            juros = juros / 100;
            
            double nume = (juros * Math.Pow(1 + juros, nParcelas));
            double deno = Math.Pow(1 + juros, nParcelas) - 1;

            // Grace months compound the principal before the payment factor: 1000 at 1% with 2
            // grace months becomes 1020.10, then the 12-payment factor applies.
            result = valor * (Math.Pow(1 + juros, carencia)) * (nume / deno);

            return formatarNumero(result);
        }

        public static bool isNumber(string valor)
        {
            // An empty string counts as a number.
            for (int i = 0; i < valor.Length; i++)
                if (!Char.IsNumber(valor[i]))
                    return false;
            return true;
        }

        public static string prazoTotal(string pParcelas, string pCarencia)
        {
            // Counts are read as doubles and converted to whole numbers, so 12 payments plus 3
            // grace months gives "15".
            int parcelas = Convert.ToInt16(TOdouble(pParcelas));
            int carencia = Convert.ToInt16(TOdouble(pCarencia));
            return (parcelas + carencia).ToString();
        }

        public static string valorTaxaConversao(string pTaxa, string de, string para)
        {
            double calculo = 0;
            double retorno = 0;

            // The typed percentage becomes a fraction here, and each return multiplies it back by
            // 100.
            double taxa = TOdouble(pTaxa) / 100;
            
            // With the same period on both sides the rate is returned as typed (1 gives 1,00).
            if (de == para) return formatarNumero(taxa * 100);
            
            // From monthly, any target other than Semestral takes the else branch and is
            // compounded over 12 months.
            if (de == "Mensal")
            {
                if (para == "Semestral")
                    calculo = 6;
                else //q ps = A
                    calculo = 12;
                // Compound growth: 1% monthly to yearly is 1.01^12 − 1, about 12.68%.
                retorno = (Math.Pow(1 + taxa, calculo) - 1);
                return formatarNumero(retorno * 100);
            }

            // From semiannual to monthly the exponent is 1/6: 5% semiannual gives about 0.82% a
            // month.
            if (de == "Semestral")
            {
                if (para == "Mensal")
                    calculo = 6;
                else //q ps = A
                    calculo = 0.5;
                // Semiannual to annual uses exponent 1/0.5 = 2, so 5% gives 10.25%.
                retorno = (Math.Pow(1 + taxa, 1/calculo) - 1);
                return formatarNumero(retorno * 100);
            }

            // From annual, any target other than Mensal takes the square root: 10.25% a year gives
            // 5% a half-year.
            if (de == "Anual")
            {
                if (para == "Mensal")
                    calculo = 12;
                else //q ps = S
                    calculo = 2;
                // Annual to monthly uses the 12th root: 12.68% gives about 1%.
                retorno = (Math.Pow(1 + taxa, 1/calculo) - 1);
                return formatarNumero(retorno * 100);
            }

            // An unrecognised source period returns the fraction without the factor of 100, so 5
            // gives 0.05 formatted.
            return formatarNumero(taxa);
        }
        public static string formatarNumero(string valor)
        {
            try
            {
            double val = TOdouble(valor);

            if (val < 0)
            {
                val *= -1;
                return "(" + String.Format("{0:n2}", val) + ")";
            }
            else
                return String.Format("{0:n2}", val);
            }
            catch
            {
                return "0,00";
            }
        }

        /// <summary>
        /// Uses the same parenthesised-negative format as the string overload, without parsing.
        /// </summary>
        public static string formatarNumero(double valor)
        {
            try
            {
                if (valor < 0)
                {
                    valor *= -1;
                    return "(" + String.Format("{0:n2}", valor) + ")";
                }
                else
                    return String.Format("{0:n2}", valor);
            }
            catch
            {
                return "0,00";
            }
        } 

        public static string somar(string val1, string val2)
        {
            try
            {
                double value1 = TOdouble(val1);
                double value2 = TOdouble(val2);
                double result = value1 + value2;

                return formatarNumero(result);
            }
            catch
            {
                return "";
            }
        }
        
        public static string multiplicar(string val1, string val2)
        {
            try
            {
                double value1 = TOdouble(val1);
                double value2 = TOdouble(val2);
                double result = value1 * value2;

                return formatarNumero(result);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Returns the raw double text, with no rounding or parentheses, for use in further
        /// arithmetic.
        /// </summary>
        public static string multiplicarSemFormat(string val1, string val2)
        {
            try
            {
                double value1 = TOdouble(val1);
                double value2 = TOdouble(val2);
                double result = value1 * value2;

                return result.ToString();
            }
            catch
            {
                return "";
            }
        }

        public static string percentual(string parte, string todo)
        {
            try
            {
                double value1 = TOdouble(parte);
                double value2 = TOdouble(todo);
                // A zero whole gives infinity or NaN from double division rather than an
                // exception.
                double result = (value1 / value2) * 100;

                return formatarNumero(result);
            }
            catch
            {
                return "";
            }
        }

        public static double TOdouble(string valor)
        {
            try
            {
                if (valor.Length == 0) return 0;
                // Removes "R$" and the one character after it, so "R$ 10" becomes "10".
                if (valor.IndexOf("R$") != -1)
                    valor = valor.Remove(valor.IndexOf("R$"), 3);
                // Parentheses mark a negative, as formatarNumero writes it: "(5)" gives -5.
                if (valor.IndexOf('(') != -1)
                {
                    valor = valor.Replace("(", (""));
                    valor = valor.Replace(")", (""));
                    return Convert.ToDouble(valor) * -1;
                }
                return Convert.ToDouble(valor);
            }
            catch
            {
                // Any failure, including a null input, which fails at the Length check, gives 0.
                return 0;
            }
        }

        public static string tirarVirgula(string valor)
        {
            int i = valor.IndexOf(",");

            // Removes the comma and the two characters after it, dropping two decimals; a comma in
            // first position is not removed.
            if (i > 0)
                valor = valor.Remove(i, 3);

            return valor;
        }

        /// <summary>
        /// A failed conversion, such as an empty string, gives 0 instead of throwing.
        /// </summary>
        public static double ConvertToDouble(object valor)
        {
            try
            {
                return Convert.ToDouble(valor);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// A fractional string such as "1.5" fails Int64 parsing and gives 0.
        /// </summary>
        public static long ConvertToLong(object valor)
        {
            try
            {
                return Convert.ToInt64(valor);
            }
            catch
            {
                return 0;
            }
        }

        public static int ConvertToInt(object valor)
        {
            try
            {
                return Convert.ToInt32(valor);
            }
            catch
            {
                return 0;
            }
        }

        public static string getDescricaoMes(string i)
        {
            return getDescricaoMes(Convert.ToInt16(i));
        }

        /// <summary>
        /// Codes 1 to 5 map to fixed month labels; any other code gives an empty string.
        /// </summary>
        public static string getDescricaoMes(int i)
        {
            switch (i)
            {
                case 1:
                    return "7º mês";
                case 2:
                    return "13º mês";
                case 3:
                    return "25º mês";
                case 4:
                    return "37º mês";
                case 5:
                    return "49º mês";
                default:
                    return "";
            }
        }

        public static double calcularVP(double taxaAtratividade, double fluxoPeriodo, int ano)
        {
            // Discounts one flow to present value: 110 at 10% in year 1 gives 100.
            return fluxoPeriodo / Math.Pow(1 + (taxaAtratividade / 100f), ano);
        }

        /// <summary>
        /// Adds this year's discounted flow to the running total: previous -100 plus 110 at 10% in
        /// year 1 gives 0.
        /// </summary>
        public static double calcularVPL(double taxaAtratividade, double fluxoPeriodo, int ano, double VPLAnterior)
        {
            double retorno = calcularVP(taxaAtratividade, fluxoPeriodo, ano);
            retorno += VPLAnterior;
            return retorno;
        }

        public static double calcularTIR(double[] valores)
        {
            try
            {
                // Microsoft.VisualBasic IRR expects at least one negative and one positive flow;
                // any failure gives 0.
                return Microsoft.VisualBasic.Financial.IRR(ref valores, 0) * 100;
            }
            catch
            {
                return 0;
            }
        }

        public static double calcularTR(double VPLAno,double investimentoFixo)
        {
            // The investment is passed as a negative outflow, and the sign flip makes it positive:
            // NPV 50 over -200 gives 25.
            investimentoFixo = investimentoFixo * -1;
            return VPLAno / investimentoFixo * 100;
        }

        public static int calcularPayBack(double VPLAno1, double VPLAno2, int anos)
        {
            int payback = 0;

            if (anos > 0)
            {
                // Interpolates the month in the year when cumulative NPV turns positive: −50 then
                // 50 gives 6 extra months.
                int aux = Convert.ToInt32(-VPLAno1 / (VPLAno2 - VPLAno1) * 12);
                payback = 12 * anos + aux;
            }
            else
            {
                // With no full years, months are counted back from the end of the first year: -50
                // then 50 gives 12 - 6 = 6.
                payback = 12 - Convert.ToInt32(VPLAno2 / (VPLAno2 - VPLAno1) * 12);
            }

            return payback;
        } 

        public static int calcularPayBackVP(double VPAno, double investInicial, int calculosVP)
        {
            // The present value is spread evenly over 12 months per year counted: 1200 over one
            // year gives 100 a month, so an investment of 250 needs 3 months.
            double VPMensal = VPAno / (12 * calculosVP);
            // Rounds up so a part month counts as a full month.
            int meses = (int)(investInicial / VPMensal);
            if (investInicial / VPMensal > meses)
                meses++;
            return meses;
        }

        public static double calcularMediaAC2(double valorProvavel, double valorPessimista, double valorOtimista,
            double cenarioProvavel, double cenarioPessimista, double cenarioOtimista)
        {
            // Weights are in percent: values 100, 50 and 150 at 50, 25 and 25 give a mean of 100.
            return (valorProvavel * cenarioProvavel / 100) + (valorPessimista * cenarioPessimista / 100) + (valorOtimista * cenarioOtimista / 100);
        }

        public static int calcularDesvioPadrao(double media, double valorProvavel, double valorPessimista, double valorOtimista,
            double cenarioProvavel, double cenarioPessimista, double cenarioOtimista)
        {
            // With that mean of 100, the deviations give 0.25·2500 + 0.25·2500 = 1250, whose root,
            // about 35.36, is cut to 35.
            double retorno = 0;
            retorno += (cenarioProvavel / 100) * (Math.Pow((valorProvavel - media), 2));
            retorno += (cenarioPessimista / 100) * (Math.Pow((valorPessimista - media), 2));
            retorno += (cenarioOtimista / 100) * (Math.Pow((valorOtimista - media), 2));
            // Square root of the probability-weighted variance, with weights in percent; the
            // result is cut to an integer.
            retorno = Math.Sqrt(retorno);

            return (int)retorno;
        }

        public static string getDescricaoCenario(string codCenario)
        {
            // Only the codes P, O and E are named; any other code gives an empty string.
            if (codCenario == "P")
                return "Provável";
            else if (codCenario == "O")
                return "Otimista";
            else if (codCenario == "E")
                return "Pessimista";
            return "";
        }

        public static long[] convertArrayToLong(string[] arrayString)
        {
            // An empty input returns null rather than an empty array, so callers must check for
            // null before indexing.
            if (arrayString.Length > 0)
            {
                long[] arrayLong = new long[arrayString.Length];

                for(int i = 0; i < arrayString.Length; i++)
                {
                    arrayLong[i] = ConvertToLong(arrayString[i]);
                }

                return arrayLong;
            }
            return null;
        }

        public static double[] convertArrayToDouble(string[] arrayString)
        {
            if (arrayString.Length > 0)
            {
                double[] arrayDouble = new double[arrayString.Length];

                for (int i = 0; i < arrayString.Length; i++)
                {
                    arrayDouble[i] = ConvertToDouble(arrayString[i]);
                }

                return arrayDouble;
            }
            return null;
        }

        public static double somaItensArray(double[] array)
        {
            // An empty array sums to 0.
            double soma = 0;

            for (int i = 0; i < array.Length; i++)
            {
                soma += array[i];
            }

            return soma;
        }

        public static long somaItensArray(long[] array)
        {
            long soma = 0;

            for (int i = 0; i < array.Length; i++)
            {
                soma += array[i];
            }

            return soma;
        }

        public static double ArredondaParaCima(double valor)
        {
            // For negatives the nearest value is never below the input, so -2.3 gives -2, as a
            // ceiling should.
            double r = Math.Round(valor);
            // Math.Round goes to the nearest even number, so a value that rounded down is raised
            // by one: 2.3 gives 3.
            if (r < valor) r++;
            return r;

        }

        public static string FormataQuebraLinha(string texto)
        {
            // Null or empty text is returned unchanged.
            if (!string.IsNullOrEmpty(texto))
            {
                texto = texto.Replace("\n", "\r\n");
            }
            return texto;
        }
    }
}
