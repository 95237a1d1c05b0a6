/*
 * Caches one small and one large shell icon per file extension in two ImageLists, fetching them
 * through SHGetFileInfo from shell32. It maps each extension to the position of its icons in those
 * lists. AddIcone returns the cached entry for a known extension; otherwise it loads both icons
 * for the given file, appends them and records the next index. Both lists receive images in the
 * same order, so one index selects the matching small and large icon.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;

namespace WFCL.Anexo
{
    public class IconInformations
    {
        public  Hashtable Icones;                 //Guarda as informacoes de extencao e indice do icone no arraylist
        public ImageList imagensPequenas;    //Guarda os icones
        public ImageList imagensGrandes;     //Guarda os icones 

        public IconInformations()
        {
            this.Icones = new Hashtable();
            this.imagensPequenas = new ImageList();
            this.imagensGrandes = new ImageList();
        }
        /// <summary>
        /// SHGFI_ICON requests an icon handle and SHGFI_SMALLICON selects the small size.
        /// SHGFI_LARGEICON adds zero, so the small request is 0x101 and the large one 0x100.
        /// </summary>
        public const uint SHGFI_ICON = 0x100;
        public const uint SHGFI_SMALLICON = 0x1; // get small icon
        public const uint SHGFI_LARGEICON = 0x0; // get large icon

        [System.Runtime.InteropServices.DllImport("shell32.dll")]
        public static extern IntPtr SHGetFileInfo(
        string pszPath,
        uint dwFileAttributes,
        ref SHFILEINFO psfi,
        uint cbSizeFileInfo,
        uint uFlags
        );

        /// <summary>
        /// Mirrors the Win32 structure filled by SHGetFileInfo. The strings are fixed inline
        /// buffers of 260 and 80 characters, so Marshal.SizeOf gives the size the call expects.
        /// </summary>
        public struct SHFILEINFO
        {
            public IntPtr hIcon;
            public IntPtr iIcon;
            public uint dwAttributes;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        };

        //Pega O icone do arquivo informado
        public static Icon ObtemIconeArquivo(string nomeArquivo, uint tamanho)
        {
            Icon iconeImagem = null;
            SHFILEINFO shinfo = new SHFILEINFO();
            try
            {
                // An icon is created only when the call returns exactly 1; any other result or any
                // exception returns null.
                if (SHGetFileInfo(nomeArquivo, 0, ref shinfo, (uint)Marshal.SizeOf(shinfo), tamanho).ToInt32() == 1)
                    iconeImagem = Icon.FromHandle(shinfo.hIcon);
            }
            catch (Exception)
            {
            }
            return iconeImagem;
        }


        /// <summary>
        /// Next free position in both ImageLists. It advances only after both icons are added: the
        /// first new extension gets 0, the second 1.
        /// </summary>
        int posIndice = 0;
        public IconeAssociado AddIcone(string nomeCompletoArquivo)
        {
            IconeAssociado iconeAssociado = null;
            string extencao="";
            Icon icone = null;
            Icon iconeGrande = null;
            try
            {
                // The key includes the dot, as in .png, and files with no extension share the
                // empty-string key. Hashtable keys are case-sensitive here, so .PNG and .png are
                // separate entries.
                extencao = Path.GetExtension(nomeCompletoArquivo);
                iconeAssociado = GetIcone(extencao);
                if (iconeAssociado != null)
                    return iconeAssociado;

                icone = IconInformations.ObtemIconeArquivo(nomeCompletoArquivo, (IconInformations.SHGFI_SMALLICON + IconInformations.SHGFI_ICON + IconInformations.SHGFI_LARGEICON));
                iconeGrande = IconInformations.ObtemIconeArquivo(nomeCompletoArquivo, (IconInformations.SHGFI_ICON + IconInformations.SHGFI_LARGEICON));                

                iconeAssociado = new IconeAssociado(extencao, posIndice);
                imagensGrandes.Images.Add(iconeGrande);
                imagensGrandes.ImageSize = new Size(iconeGrande.Width, iconeGrande.Height); ;
                imagensPequenas.Images.Add(icone);
                imagensPequenas.ImageSize = new Size(icone.Width, icone.Height); ;
                posIndice++;
                Icones[extencao] = iconeAssociado;
                
            }
            catch (Exception)
            {
            }
            // Exceptions are swallowed, so this returns whatever iconeAssociado held when one was
            // thrown.
            return iconeAssociado;
        }

        //Pega a informacao sobre a extencao e o indice do icone
        public IconeAssociado GetIcone(string extensao)
        {
            IconeAssociado icone = null;
            try
            {
                // The indexer yields null for an unknown extension; a null key throws, which the
                // catch turns into a null result.
                icone = (IconeAssociado)Icones[extensao];
            }
            catch (Exception)
            {
            }
            return icone;
        }

       
    }

    //Classe para guardar e recuperar a extenção e o indice do icone
    public class IconeAssociado
    {
        /// <summary>
        /// Pairs an extension with the index of its icons in the ImageLists of IconInformations.
        /// </summary>
        public IconeAssociado(string Extensao, int indiceIcone)
        {
            this.Extensao = Extensao;
            this.indiceIcone = indiceIcone;
        }

        public string Extensao;
        public int indiceIcone;
    }
}
