using GARNERO;
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.ServiceModel;


namespace PN
{
    public partial class principal : Form
    {
        Configuracao configuracao = new Configuracao();
        FinanceiroIndicador financeiroIndicador = new FinanceiroIndicador();
        CheckList checkList = new CheckList();
        DataTable dtAnosPlanejamento = new DataTable("anosPlanejamento");
        DataTable dtPeriodicidade = new DataTable("Periodicidade");
        DataTable dtIPIISS = new DataTable("IPIISS");
        DataTable dtPISCOFINS = new DataTable("PISCOFINS");
        DataTable dtICMS = new DataTable("ICMS");
        DataSet dsCustoVariavel = new DataSet();
        DataGridViewCellStyle dataGridViewCellStyleNumero = new DataGridViewCellStyle();
        // Path of the open .pn file; null until a plan is opened or saved.
        string caminhoArquivo;
        // Set by vde(); read by principal_FormClosing.
        bool expirou;
        // Product list before the last configuration change, used to realign the per-product values.
        string[] produtoServicoAnterior;
        // Attachments of the loaded plan (organogram and layout), handed to the attachment controls.
        string nomeArquivoOrganograma;
        byte[] organogramaFuncional;
        string nomeArquivoLayout;
        byte[] arquivoLayout;


        /// <summary>
        /// An empty path skips loading but still applies saved settings; a null path throws on
        /// Length.
        /// </summary>
        public principal(String selectedFile)
        {
            InitializeComponent();

            if (selectedFile.Length > 0)
            {
                this.caminhoArquivo = selectedFile;
                load();
            }

            ajustarPrincipalXConfig();
        }

        private void vde() {
            this.expirou = false;
            if (PN.RN.Versao.dataExpiracao != null)
            {
                // Either condition expires the copy; once the marker file exists, setting the
                // clock back no longer reopens it. The relative name resolves against the current
                // working directory.
                if ((System.DateTime.Today >= PN.RN.Versao.dataExpiracao) || (File.Exists("winctrp32")))
                {
                    this.expirou = true;
                    // The marker is written before the dialog, so it stays even if the process
                    // ends while the warning is open.
                    saveFile();
                    MessageBox.Show("Esta cópia expirou. Não é possível abrir o Profit. Em caso de dúvidas, entre em contato com o suporte técnico.", "Aviso");
                    this.Close();
                }
            }

        }

        private void saveFile()
        {
            // Any failure to create or write the marker is swallowed, and the expiry warning and
            // close still follow.
            try
            {
                // Specify file
                string caminho = "winctrp32";

                // Create the file if it does not exist
                if (!File.Exists(caminho))
                {
                    // Create the file
                    using (FileStream fs = File.Create(caminho))
                    {
                        Byte[] title = new UTF8Encoding(true).GetBytes("&&#°¬££");
                        fs.Write(title, 0, title.Length);
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer added no container-owned components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
