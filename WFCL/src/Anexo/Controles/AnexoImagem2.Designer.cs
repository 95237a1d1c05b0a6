namespace WFCL.Anexo.Controles {
    partial class AnexoImagem2 {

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
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.btExcluir = new System.Windows.Forms.Button();
            this.btAnexar = new System.Windows.Forms.Button();
            this.lvArquivo = new System.Windows.Forms.ListView();
            this.btExibir = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.groupBox19.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox19
            // 
            this.groupBox19.BackColor = System.Drawing.Color.Transparent;
            this.groupBox19.Controls.Add(this.btExcluir);
            this.groupBox19.Controls.Add(this.btAnexar);
            this.groupBox19.Controls.Add(this.lvArquivo);
            this.groupBox19.Controls.Add(this.btExibir);
            this.groupBox19.Location = new System.Drawing.Point(0, 0);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(215, 106);
            this.groupBox19.TabIndex = 0;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Logotipo";
            // 
            // btExcluir
            // 
            this.btExcluir.BackColor = System.Drawing.SystemColors.Control;
            this.btExcluir.Location = new System.Drawing.Point(80, 23);
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Size = new System.Drawing.Size(60, 23);
            this.btExcluir.TabIndex = 1;
            this.btExcluir.Text = "Excluir";
            this.btExcluir.UseVisualStyleBackColor = false;
            this.btExcluir.Visible = false;
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            // 
            // btAnexar
            // 
            this.btAnexar.BackColor = System.Drawing.SystemColors.Control;
            this.btAnexar.Location = new System.Drawing.Point(11, 23);
            this.btAnexar.Name = "btAnexar";
            this.btAnexar.Size = new System.Drawing.Size(60, 23);
            this.btAnexar.TabIndex = 0;
            this.btAnexar.Text = "Anexar";
            this.btAnexar.UseVisualStyleBackColor = false;
            this.btAnexar.Click += new System.EventHandler(this.btAnexar_Click);
            // 
            // lvArquivo
            // 
            this.lvArquivo.Location = new System.Drawing.Point(11, 68);
            this.lvArquivo.Name = "lvArquivo";
            this.lvArquivo.Size = new System.Drawing.Size(198, 23);
            this.lvArquivo.TabIndex = 3;
            this.lvArquivo.UseCompatibleStateImageBehavior = false;
            this.lvArquivo.DoubleClick += new System.EventHandler(this.btExibir_Click);
            // 
            // btExibir
            // 
            this.btExibir.BackColor = System.Drawing.SystemColors.Control;
            this.btExibir.Location = new System.Drawing.Point(149, 23);
            this.btExibir.Name = "btExibir";
            this.btExibir.Size = new System.Drawing.Size(60, 23);
            this.btExibir.TabIndex = 2;
            this.btExibir.Text = "Exibir";
            this.btExibir.UseVisualStyleBackColor = false;
            this.btExibir.Visible = false;
            this.btExibir.Click += new System.EventHandler(this.btExibir_Click);
            // 
            // AnexoImagem2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox19);
            this.Name = "AnexoImagem2";
            this.Size = new System.Drawing.Size(215, 106);
            this.groupBox19.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.Button btExcluir;
        private System.Windows.Forms.Button btAnexar;
        private System.Windows.Forms.ListView lvArquivo;
        private System.Windows.Forms.Button btExibir;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
