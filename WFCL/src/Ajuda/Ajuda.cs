using System;
using System.Windows.Forms;

namespace WFCL.Ajuda {
	/// <summary>
	/// Summary description for Ajuda.
	/// </summary>
	public partial class Ajuda : System.Windows.Forms.UserControl {
		public Ajuda() {
			InitializeComponent();
		}

		/// <summary>
		/// The text is looked up on every click, so a CodigoAjuda changed after construction
		/// applies on the next click. The window is modal and owned by this control.
		/// </summary>
		private void btAjuda_Click(object sender, System.EventArgs e) {
			JanelaAjuda janela = new JanelaAjuda();

            janela.tbxAjuda.Text = TextoAjuda.getTexto(codigoAjuda);

            janela.ShowDialog(this);
		}

        /// <summary>
        /// propriedade que fará a comunicação com a classe estática TextoAjuda
        /// a fim de pegar o texto de ajuda direto nesta estática.
        /// </summary>
        private TextoAjuda.TipoAjuda codigoAjuda;
        public TextoAjuda.TipoAjuda CodigoAjuda {
            get {
                return this.codigoAjuda;
            }
            set {
                this.codigoAjuda = value;
            }
        }
	}
}
