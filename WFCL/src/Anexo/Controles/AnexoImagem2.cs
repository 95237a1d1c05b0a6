using System;
using System.IO;
using System.Windows.Forms;

namespace WFCL.Anexo.Controles {
    /// <summary>
    /// Fornece métodos e atributos para trabalhar com anexo de arquivo do tipo Imagem
    /// </summary>
    public partial class AnexoImagem2 : System.Windows.Forms.UserControl {
        /// <summary>
        /// Nome do arquivo
        /// </summary>
        private string nomeArquivo;
        /// <summary>
        /// Holds only the file name; the temporary copy lives at pathArquivosTemporarios plus this
        /// name. Setting it writes no file and does not refresh the list.
        /// </summary>
        public string NomeArquivo {
            get { return nomeArquivo; }
            set { nomeArquivo = value; }
        }

        /// <summary>
        /// Array de bytes que contém a imagem
        /// </summary>
        private byte[] byteImagem;
        public byte[] ByteImagem {
            get { return byteImagem; }
            set { byteImagem = value; }
        }

        /// <summary>
        /// Caminho da pasta de arquivos temporários
        /// </summary>
        private string pathArquivosTemporarios = Application.LocalUserAppDataPath;

        public AnexoImagem2() {
            InitializeComponent();
        }

        #region Funções dos botões

        private void btAnexar_Click(object sender, System.EventArgs e) {
            openFileDialog.AddExtension = true;
            openFileDialog.Filter = AnexoImagem.extensionDialog;

            if (openFileDialog.ShowDialog() == DialogResult.OK) {
                // Clears the previous attachment while nomeArquivo still names it, so its
                // temporary copy is deleted. Cancelling the dialog keeps the current attachment.
                this.excluirArquivo();

                nomeArquivo = Path.GetFileName(openFileDialog.FileName);

                // Anexar receives the name by ref and may change it; the path built below uses the
                // name it leaves.
                byteImagem = AnexoImagem.Anexar(openFileDialog.FileName, pathArquivosTemporarios, ref nomeArquivo);

                AnexoImagem anexoTemp = new AnexoImagem();
                anexoTemp.ExtraiIconeAssociado(pathArquivosTemporarios + @"\" + nomeArquivo, ref this.lvArquivo, ref this.btExcluir, ref this.btExibir);
            }
        }

        private void btExcluir_Click(object sender, System.EventArgs e) {
            this.excluirArquivo();
        }

        /// <summary>
        /// Also handles double-click on lvArquivo. Opens the temporary copy with the program the
        /// shell associates with it; any failure is shown as a message instead of propagating.
        /// </summary>
        private void btExibir_Click(object sender, System.EventArgs e) {
            try {
                System.Diagnostics.Process.Start(pathArquivosTemporarios + @"\" + nomeArquivo);
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        #endregion Funções dos botões

        #region Funções de configuração dos controles

        /// <summary>
        /// Carrega o arquivo diretamente de um vetor de bytes
        /// </summary>
        /// <param name="arquivo">Vetor de bytes que possui os dados do arquivo</param>
        /// <param name="strNomeArquivo">Nome do arquivo</param>
        public void carregarArquivo(byte[] arquivo, string strNomeArquivo)
        {
            // A null or empty array leaves the current attachment untouched.
            if (arquivo != null && arquivo.Length > 0)
            {
                this.excluirArquivo();
                nomeArquivo = strNomeArquivo;
                byteImagem = arquivo;

                AnexoImagem.geraArquivoImagem(arquivo, nomeArquivo, pathArquivosTemporarios + @"\" + nomeArquivo);

                AnexoImagem anexoTemp = new AnexoImagem();
                anexoTemp.ExtraiIconeAssociado(pathArquivosTemporarios + @"\" + nomeArquivo, ref this.lvArquivo,
                    ref this.btExcluir, ref this.btExibir);
            }
        }

        /// <summary>
        /// Remove, do usercontrol, todos os dado alocados do arquivo
        /// </summary>
        public void excluirArquivo() {
            // When nomeArquivo is null the path ends at the folder itself, and File.Exists is
            // false for a directory, so nothing is deleted.
            if (System.IO.File.Exists(pathArquivosTemporarios + @"\" + nomeArquivo))
                System.IO.File.Delete(pathArquivosTemporarios + @"\" + nomeArquivo);

            nomeArquivo = null;
            byteImagem = null;

            this.lvArquivo.Items.Clear();

            this.btExcluir.Visible = false;
            this.btExibir.Visible = false;
        }

        #endregion Funções de configuração dos controles
    }
}
