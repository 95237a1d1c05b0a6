/*
 * Lets the user attach one file, keeping its bytes in byteImagem and a temporary copy under the
 * per-user application data folder. It lists the file in lvArquivo, opens it with the program the
 * shell associates with it, and removes it. Both the dialog and carregarArquivo call
 * excluirArquivo first, so only one temporary copy is tracked at a time. Its path is always
 * rebuilt as pathArquivosTemporarios plus a backslash plus nomeArquivo.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace WFCL.Anexo.Controles
{
    public class AnexoImagem1 : System.Windows.Forms.UserControl
    {
        private string nomeArquivo;
        private byte[] byteImagem;

        public string NomeArquivo
        {
            get { return nomeArquivo; }
            set { nomeArquivo = value; }
        }

        public byte[] ByteImagem
        {
            get { return byteImagem; }
            set { byteImagem = value; }
        }

        /// <summary>
        /// Temporary copies sit directly in this folder, so two attachments with the same file name
        /// map to the same path.
        /// </summary>
        private string pathArquivosTemporarios = Application.LocalUserAppDataPath;

        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public AnexoImagem1()
        {
            InitializeComponent();
        }


        private void btAnexar_Click(object sender, EventArgs e)
        {
            openFileDialog.AddExtension = true;
            openFileDialog.Filter = AnexoImagem.extensionDialog;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Clearing runs before the new name is read, so the old temporary file is deleted
                // while nomeArquivo still holds the old name.
                excluirArquivo();
                nomeArquivo = Path.GetFileName(openFileDialog.FileName);
                // Anexar gets the name by reference and may change it, so the path built below
                // uses whatever name it leaves.
                byteImagem = AnexoImagem.Anexar(openFileDialog.FileName, pathArquivosTemporarios, ref nomeArquivo);

                AnexoImagem anx = new AnexoImagem();

                anx.ExtraiIconeAssociado(pathArquivosTemporarios + "\\" + nomeArquivo, ref lvArquivo, ref btExcluir, ref btExibir);
            }

        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            excluirArquivo();
        }

        private void btExibir_Click(object sender, EventArgs e)
        {
            try
            {
                // The shell opens the file with its associated program; failures such as a missing
                // file or association are shown in a message box instead of leaving the handler. A
                // double-click on lvArquivo also runs this handler.
                System.Diagnostics.Process.Start(pathArquivosTemporarios + @"\" + nomeArquivo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }
        public void carregarArquivo(byte[] arquivo, string strNomeArquivo)
        {
            // A null or empty array is ignored and leaves the current attachment in place.
            if (!((arquivo == null) || (arquivo.Length <= 0)))
            {
                excluirArquivo();
                // Only the final name is kept, so a full path such as a folder plus photo.jpg
                // becomes photo.jpg for the temporary copy.
                nomeArquivo = Path.GetFileName(strNomeArquivo);
                byteImagem = arquivo;

                AnexoImagem.geraArquivoImagem(arquivo, nomeArquivo, pathArquivosTemporarios + @"\" + nomeArquivo);
                AnexoImagem anx = new AnexoImagem();
                anx.ExtraiIconeAssociado(pathArquivosTemporarios + @"\" + nomeArquivo, ref lvArquivo, ref btExcluir, ref btExibir);
            }
        }
        public void excluirArquivo()
        {
            // With no attachment nomeArquivo is null and the path ends in a backslash, a folder
            // that File.Exists reports as false, so repeated calls only reset the state.
            if (File.Exists(pathArquivosTemporarios + @"\" + nomeArquivo))
            {
                File.Delete(pathArquivosTemporarios + @"\" + nomeArquivo);
            }
            nomeArquivo = null;
            byteImagem = null;

            // Emptying the list and hiding Exibir and Excluir leaves only Anexar visible, matching
            // the designer's initial state.
            lvArquivo.Items.Clear();
            btExcluir.Visible = false;
            btExibir.Visible = false;
        }
        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.btExcluir = new System.Windows.Forms.Button();
            this.btAnexar = new System.Windows.Forms.Button();
            this.lvArquivo = new System.Windows.Forms.ListView();
            this.btExibir = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btExcluir
            // 
            this.btExcluir.BackColor = System.Drawing.SystemColors.Control;
            this.btExcluir.Location = new System.Drawing.Point(192, 0);
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Size = new System.Drawing.Size(75, 23);
            this.btExcluir.TabIndex = 2;
            this.btExcluir.Text = "Excluir";
            this.btExcluir.UseVisualStyleBackColor = false;
            this.btExcluir.Visible = false;
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            // 
            // btAnexar
            // 
            this.btAnexar.BackColor = System.Drawing.SystemColors.Control;
            this.btAnexar.Location = new System.Drawing.Point(0, 0);
            this.btAnexar.Name = "btAnexar";
            this.btAnexar.Size = new System.Drawing.Size(75, 23);
            this.btAnexar.TabIndex = 0;
            this.btAnexar.Text = "Anexar";
            this.btAnexar.UseVisualStyleBackColor = false;
            this.btAnexar.Click += new System.EventHandler(this.btAnexar_Click);
            // 
            // lvArquivo
            // 
            this.lvArquivo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvArquivo.Location = new System.Drawing.Point(297, 0);
            this.lvArquivo.Name = "lvArquivo";
            this.lvArquivo.Size = new System.Drawing.Size(580, 23);
            this.lvArquivo.TabIndex = 3;
            this.lvArquivo.UseCompatibleStateImageBehavior = false;
            this.lvArquivo.DoubleClick += new System.EventHandler(this.btExibir_Click);
            // 
            // btExibir
            // 
            this.btExibir.BackColor = System.Drawing.SystemColors.Control;
            this.btExibir.Location = new System.Drawing.Point(96, 0);
            this.btExibir.Name = "btExibir";
            this.btExibir.Size = new System.Drawing.Size(75, 23);
            this.btExibir.TabIndex = 1;
            this.btExibir.Text = "Exibir";
            this.btExibir.UseVisualStyleBackColor = false;
            this.btExibir.Visible = false;
            this.btExibir.Click += new System.EventHandler(this.btExibir_Click);
            // 
            // AnexoImagem1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btExcluir);
            this.Controls.Add(this.btAnexar);
            this.Controls.Add(this.lvArquivo);
            this.Controls.Add(this.btExibir);
            this.Name = "AnexoImagem1";
            this.Size = new System.Drawing.Size(877, 23);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Button btExcluir;
        private System.Windows.Forms.Button btAnexar;
        private System.Windows.Forms.ListView lvArquivo;
        private System.Windows.Forms.Button btExibir;
    }
}
