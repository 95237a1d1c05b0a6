namespace WFCL.Ajuda {
    partial class Ajuda {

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.btAjuda = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btAjuda
            // 
            this.btAjuda.BackColor = System.Drawing.SystemColors.Control;
            this.btAjuda.Location = new System.Drawing.Point(0, 0);
            this.btAjuda.Name = "btAjuda";
            this.btAjuda.Size = new System.Drawing.Size(42, 20);
            this.btAjuda.TabIndex = 0;
            this.btAjuda.Text = "Ajuda";
            this.btAjuda.UseVisualStyleBackColor = false;
            this.btAjuda.Click += new System.EventHandler(this.btAjuda_Click);
            // 
            // Ajuda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btAjuda);
            this.Name = "Ajuda";
            this.Size = new System.Drawing.Size(42, 20);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Button btAjuda;
    }
}
