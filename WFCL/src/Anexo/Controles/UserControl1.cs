/*
 * An empty user control whose constructor only runs the designer setup.
 */
using System.Windows.Forms;
namespace WFCL.Anexo.Controles
{
    public partial class UserControl1 : UserControl
    {
        public UserControl1()
        {
            InitializeComponent();
        }
    }
}
