using System;
using System.ServiceModel;
using System.Windows.Forms;

namespace PN.RN
{
    /// <summary>
    /// Licence check: asks the licence service, through the RegistroWS client at the address in
    /// the program's settings, whether this copy is released. A service that can't be reached, an
    /// error or any answer other than "true" is a refusal.
    /// </summary>
    class Reg
    {
        private string endereco;

        public Reg()
        {
            endereco = PN.Properties.Settings.Default.RegistroWS;
        }

        /// <summary>
        /// True only when the service answers "true" for this machine; with avisar the user is
        /// told when the copy is not released.
        /// </summary>
        public bool verificaSoftwareLiberado(bool avisar)
        {
            bool liberado = false;
            PN.RegistroWS.RegistroWSSoapClient ws = null;
            try
            {
                ws = new PN.RegistroWS.RegistroWSSoapClient(new BasicHttpBinding(), new EndpointAddress(endereco));
                string resposta = ws.Profit(Environment.MachineName);
                ws.Close();
                if (!bool.TryParse(resposta, out liberado))
                    liberado = false;
            }
            catch (Exception)
            {
                if (ws != null)
                    ws.Abort();
                liberado = false;
            }

            if (!liberado && avisar)
            {
                MessageBox.Show("Esta cópia do Profit não está liberada. Em caso de dúvidas, entre em contato com o suporte técnico.", "Aviso");
            }
            return liberado;
        }
    }
}
