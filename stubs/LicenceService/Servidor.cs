// Stand-in for the licence service (RegistroWS) that PN.RN.Reg asks whether a copy of Profit is
// released. It is no licence server: it answers every SOAP call (liberarProfit, liberarProfit2,
// Profit) with "false", so it always refuses.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace LicenceService
{
    public class Servidor : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private int pedidos;

        /// <param name="prefixo">e.g. "http://localhost:8734/"</param>
        public Servidor(string prefixo)
        {
            listener.Prefixes.Add(prefixo);
            listener.Start();
            listener.BeginGetContext(Receber, null);
        }

        /// <summary>Calls received so far.</summary>
        public int Pedidos
        {
            get { return pedidos; }
        }

        private void Receber(IAsyncResult resultado)
        {
            HttpListenerContext contexto;
            try
            {
                contexto = listener.EndGetContext(resultado);
                listener.BeginGetContext(Receber, null);
            }
            catch (Exception)
            {
                return; // stopped
            }
            using (StreamReader leitor = new StreamReader(contexto.Request.InputStream))
                leitor.ReadToEnd();
            // Counted before the answer goes out, so a caller that has its answer sees the count.
            Interlocked.Increment(ref pedidos);

            // SOAPAction is "http://tempuri.org/<operation>".
            string acao = (contexto.Request.Headers["SOAPAction"] ?? "").Trim('"');
            string operacao = acao.Substring(acao.LastIndexOf('/') + 1);
            string resposta =
                "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" +
                "<" + operacao + "Response xmlns=\"http://tempuri.org/\"><" + operacao + "Result>false</" + operacao + "Result></" + operacao + "Response>" +
                "</s:Body></s:Envelope>";
            byte[] corpo = Encoding.UTF8.GetBytes(resposta);
            contexto.Response.ContentType = "text/xml; charset=utf-8";
            contexto.Response.ContentLength64 = corpo.Length;
            contexto.Response.OutputStream.Write(corpo, 0, corpo.Length);
            contexto.Response.Close();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }

    public static class Program
    {
        /// <summary>Serves at the given prefix (default http://localhost:8734/) until Enter.</summary>
        public static void Main(string[] args)
        {
            string prefixo = args.Length > 0 ? args[0] : "http://localhost:8734/";
            using (new Servidor(prefixo))
            {
                Console.WriteLine("Licence service stand-in (always refuses) at " + prefixo + " - Enter stops it.");
                Console.ReadLine();
            }
        }
    }
}
