/*
 * Builds a small About dialog in code, with no designer file. It has a label showing
 * RN.Versao.tituloProfit and an OK button that closes it. The window is fixed-size, centred on its
 * parent and has no minimize or maximize box.
 */
using System;
using System.Windows.Forms;

namespace PN.Telas
{
    /// <summary>
    /// The About window: the program's title from RN.Versao.tituloProfit and a button to close it.
    /// </summary>
    public class Sobre : Form
    {
        private Label lblTitulo;
        private Button btOk;

        public Sobre()
        {
            this.lblTitulo = new Label();
            this.btOk = new Button();
            this.SuspendLayout();
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Location = new System.Drawing.Point(12, 20);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Text = PN.RN.Versao.tituloProfit;
            // With DialogResult set, clicking the button closes a dialog shown with ShowDialog and
            // returns OK, so no Click handler is needed. AcceptButton below lets Enter do the
            // same.
            this.btOk.DialogResult = DialogResult.OK;
            this.btOk.Location = new System.Drawing.Point(140, 60);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.Text = "OK";
            this.AcceptButton = this.btOk;
            this.ClientSize = new System.Drawing.Size(360, 100);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.btOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Sobre";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Sobre - " + PN.RN.Versao.tituloProfit;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
