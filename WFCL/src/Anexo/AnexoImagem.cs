/*
 * Copies a chosen file into a destination folder under a name that does not clash with an existing
 * file and returns the copy's bytes, writes a byte array back to disk, and lists a file with its
 * associated icon in a ListView. extensionDialog is a file-dialog filter string made of
 * display|pattern pairs. Each instance keeps one IconInformations whose small-image list is
 * attached to every ListView passed in, so icons added across calls share one list and one index
 * space.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace WFCL.Anexo
{
    class AnexoImagem
    {
        private IconInformations icones = new IconInformations();

        public static string extensionDialog = "Todos os arquivos de imagem " +
                @"|*.bmp;*.gif;*.jpg;*.jpeg;*.jfif;*.png;*.tif;*.tiff|" +
                @"Windows Bitmap (*.bmp)|*.bmp|" +
                @"Graphics Interchange Format (*.gif)|*.gif|" +
                @"JPEG File Interchange Format (*.jpg)|*.jpg;*.jpeg;*.jfif|" +
                @"Portable Network Graphics (*.png)|*.png|" +
                @"Tagged Imaged File Format (*.tif)|*.tif;*.tiff";

        /// <summary>
        /// destFileName is updated to the name actually used. Example: if "foto.png" and
        /// "foto1.png" exist but "foto2.png" does not, cont ends at 2 and the file is copied as
        /// "foto2.png". The bytes are read back from the copy, not from the source.
        /// </summary>
        public static byte[] Anexar(string sourceFileName, string destFolder, ref string destFileName)
        {
            int cont = 1;
            if (File.Exists(destFolder + "\\" + destFileName))
            {
                // Replace changes every dot, so "a.b.png" with cont 1 becomes "a1.b1.png". A name
                // with no dot gets the counter at its end.
                while (File.Exists(destFolder + "\\" + (destFileName.Contains(".") ? destFileName.Replace(".", cont + ".") : destFileName + cont)))
                    cont++;

                destFileName = destFileName.Contains(".") ? destFileName.Replace(".", cont + ".") : destFileName + cont;
            }
            File.Copy(sourceFileName, destFolder + "\\" + destFileName);

            FileStream _arquivo = new System.IO.FileStream(destFolder + "\\" + destFileName, FileMode.Open, FileAccess.Read);
            BinaryReader leitor = new BinaryReader(_arquivo);
            // Convert.ToInt32 throws for a file longer than int.MaxValue bytes.
            byte[] imagem = leitor.ReadBytes(Convert.ToInt32(_arquivo.Length));
            leitor.Close();
            _arquivo.Close();

            return imagem;
        }

        public static void geraArquivoImagem(byte[] arquivo, string nomeArquivo, string destFileName)
        {
            // FileMode.Create overwrites a file already at destFileName.
            FileStream _arquivo = new System.IO.FileStream(destFileName, FileMode.Create);
            BinaryWriter escritor = new BinaryWriter(_arquivo);
            escritor.Write(arquivo);
            escritor.Close();
            _arquivo.Close();
        }

        public void ExtraiIconeAssociado(string nomeArquivo, ref ListView lv, ref Button btExcluirP, ref Button btExibirP)
        {
            IconeAssociado iconeAssociado = icones.AddIcone(nomeArquivo);

            // The shared image list is bound before the item is added, so the item's ImageIndex
            // resolves against the list that AddIcone just filled.
            lv.View = View.SmallIcon;
            lv.SmallImageList = icones.imagensPequenas;

            ListViewItem itemArquivo = new ListViewItem(Path.GetFileName(nomeArquivo));
            itemArquivo.ImageIndex = iconeAssociado.indiceIcone;
            lv.Items.Add(itemArquivo);

            // The two buttons are shown once the list holds at least one file.
            btExcluirP.Visible = true;
            btExibirP.Visible = true;
        }
    }
}
