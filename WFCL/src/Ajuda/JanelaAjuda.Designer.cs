namespace WFCL.Ajuda {
    partial class JanelaAjuda {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.tbxAjuda = new System.Windows.Forms.TextBox();
            this.btFechar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tbxAjuda
            // 
            this.tbxAjuda.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxAjuda.BackColor = System.Drawing.SystemColors.Window;
            this.tbxAjuda.Location = new System.Drawing.Point(12, 12);
            this.tbxAjuda.Multiline = true;
            this.tbxAjuda.Name = "tbxAjuda";
            this.tbxAjuda.ReadOnly = true;
            this.tbxAjuda.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxAjuda.Size = new System.Drawing.Size(496, 306);
            this.tbxAjuda.TabIndex = 1;
            // 
            // btFechar
            // 
            this.btFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btFechar.BackColor = System.Drawing.SystemColors.Control;
            this.btFechar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btFechar.Location = new System.Drawing.Point(433, 326);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(75, 23);
            this.btFechar.TabIndex = 0;
            this.btFechar.Text = "Fechar";
            this.btFechar.UseVisualStyleBackColor = false;
            // 
            // JanelaAjuda
            // 
            this.AcceptButton = this.btFechar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(217)))), ((int)(((byte)(255)))));
            this.CancelButton = this.btFechar;
            this.ClientSize = new System.Drawing.Size(520, 361);
            this.Controls.Add(this.btFechar);
            this.Controls.Add(this.tbxAjuda);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "JanelaAjuda";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ajuda";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.TextBox tbxAjuda;
        private System.Windows.Forms.Button btFechar;
    }
}
