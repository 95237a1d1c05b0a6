using System;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Xunit;

namespace PN.Tests
{
    /// <summary>
    /// Start: Main → principal → principal_Load, whose first step vde() stays in force (its date
    /// is past); the test starts behind it with what principal_Load runs after vde().
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void Start_behind_the_expiry_check_applies_title_and_edition()
        {
            using (principal form = new principal(""))
            {
                typeof(principal).GetMethod("trataVersao", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);

                Assert.Equal(RN.Versao.tituloProfit, form.Text);
                Assert.Equal(RN.Versao.exporta, form.menuItem2.Enabled);
                Assert.Equal(RN.Versao.exporta, form.menuItem4.Enabled);
                Assert.Equal(RN.Versao.geraGrafico, form.miVPL.Enabled);
                Assert.Equal(RN.Versao.simulador, form.btSimuladorAnaliseViabilidade.Enabled);
            }
        }

        /// <summary>
        /// Main asks RN.Reg unless Versao.SemVerificarLicenca; the licence service (stand-in on
        /// this machine) refuses, and a service that can't be reached is a refusal too. The
        /// stand-in serves on a free port, so a port already in use can't fail the test.
        /// </summary>
        [Fact]
        public void Reg_is_refused_by_the_licence_service_and_when_it_is_unreachable()
        {
            Properties.Settings ajustes = Properties.Settings.Default;
            string configurado = ajustes.RegistroWS;
            Assert.True(new Uri(configurado).IsLoopback);
            try
            {
                ajustes["RegistroWS"] = "http://localhost:" + PortaLivre() + "/RegistroWS.asmx";
                using (LicenceService.Servidor servico = new LicenceService.Servidor(new Uri(ajustes.RegistroWS).GetLeftPart(UriPartial.Authority) + "/"))
                {
                    Assert.False(new RN.Reg().verificaSoftwareLiberado(false));
                    Assert.Equal(1, servico.Pedidos);
                }
                ajustes["RegistroWS"] = "http://localhost:" + PortaLivre() + "/RegistroWS.asmx";
                Assert.False(new RN.Reg().verificaSoftwareLiberado(false));
            }
            finally
            {
                ajustes["RegistroWS"] = configurado;
            }
        }

        private static int PortaLivre()
        {
            var escuta = new TcpListener(IPAddress.Loopback, 0);
            escuta.Start();
            int porta = ((IPEndPoint)escuta.LocalEndpoint).Port;
            escuta.Stop();
            return porta;
        }
    }
}
