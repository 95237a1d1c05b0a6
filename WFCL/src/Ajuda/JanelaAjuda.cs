using System.Windows.Forms;

namespace WFCL.Ajuda {
    /// <summary>
    /// Janela que mostra o texto de ajuda de um campo; o controle Ajuda preenche tbxAjuda antes de
    /// abri-la.
    /// </summary>
    public partial class JanelaAjuda : Form {
        public JanelaAjuda() {
            InitializeComponent();
        }
    }
}
