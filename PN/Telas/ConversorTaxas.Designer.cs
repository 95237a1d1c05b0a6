namespace PN.Telas
{
    partial class ConversorTaxas
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        private void InitializeComponent()
        {
            this.lblTaxa = new System.Windows.Forms.Label();
            this.tbxTaxa = new System.Windows.Forms.TextBox();
            this.lblDe = new System.Windows.Forms.Label();
            this.ddlDe = new System.Windows.Forms.ComboBox();
            this.lblPara = new System.Windows.Forms.Label();
            this.ddlPara = new System.Windows.Forms.ComboBox();
            this.btConverter = new System.Windows.Forms.Button();
            this.lblResultado = new System.Windows.Forms.Label();
            this.tbxResultado = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblTaxa
            // 
            this.lblTaxa.AutoSize = true;
            this.lblTaxa.Location = new System.Drawing.Point(12, 15);
            this.lblTaxa.Name = "lblTaxa";
            this.lblTaxa.Text = "Taxa (%):";
            // 
            // tbxTaxa
            // 
            this.tbxTaxa.Location = new System.Drawing.Point(100, 12);
            this.tbxTaxa.Name = "tbxTaxa";
            this.tbxTaxa.Size = new System.Drawing.Size(120, 20);
            this.tbxTaxa.TabIndex = 0;
            // 
            // lblDe
            // 
            this.lblDe.AutoSize = true;
            this.lblDe.Location = new System.Drawing.Point(12, 44);
            this.lblDe.Name = "lblDe";
            this.lblDe.Text = "De:";
            // 
            // ddlDe
            // 
            this.ddlDe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlDe.Items.AddRange(new object[] { "Mensal", "Semestral", "Anual" });
            this.ddlDe.Location = new System.Drawing.Point(100, 41);
            this.ddlDe.Name = "ddlDe";
            this.ddlDe.Size = new System.Drawing.Size(120, 21);
            this.ddlDe.TabIndex = 1;
            // 
            // lblPara
            // 
            this.lblPara.AutoSize = true;
            this.lblPara.Location = new System.Drawing.Point(12, 73);
            this.lblPara.Name = "lblPara";
            this.lblPara.Text = "Para:";
            // 
            // ddlPara
            // 
            this.ddlPara.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlPara.Items.AddRange(new object[] { "Mensal", "Semestral", "Anual" });
            this.ddlPara.Location = new System.Drawing.Point(100, 70);
            this.ddlPara.Name = "ddlPara";
            this.ddlPara.Size = new System.Drawing.Size(120, 21);
            this.ddlPara.TabIndex = 2;
            // 
            // btConverter
            // 
            this.btConverter.Location = new System.Drawing.Point(100, 99);
            this.btConverter.Name = "btConverter";
            this.btConverter.Size = new System.Drawing.Size(120, 23);
            this.btConverter.TabIndex = 3;
            this.btConverter.Text = "Converter";
            this.btConverter.Click += new System.EventHandler(this.btConverter_Click);
            // 
            // lblResultado
            // 
            this.lblResultado.AutoSize = true;
            this.lblResultado.Location = new System.Drawing.Point(12, 133);
            this.lblResultado.Name = "lblResultado";
            this.lblResultado.Text = "Resultado (%):";
            // 
            // tbxResultado
            // 
            this.tbxResultado.Location = new System.Drawing.Point(100, 130);
            this.tbxResultado.Name = "tbxResultado";
            this.tbxResultado.ReadOnly = true;
            this.tbxResultado.Size = new System.Drawing.Size(120, 20);
            this.tbxResultado.TabIndex = 4;
            // 
            // ConversorTaxas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(240, 165);
            this.Controls.Add(this.lblTaxa);
            this.Controls.Add(this.tbxTaxa);
            this.Controls.Add(this.lblDe);
            this.Controls.Add(this.ddlDe);
            this.Controls.Add(this.lblPara);
            this.Controls.Add(this.ddlPara);
            this.Controls.Add(this.btConverter);
            this.Controls.Add(this.lblResultado);
            this.Controls.Add(this.tbxResultado);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ConversorTaxas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Conversor de taxas";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblTaxa;
        private System.Windows.Forms.TextBox tbxTaxa;
        private System.Windows.Forms.Label lblDe;
        private System.Windows.Forms.ComboBox ddlDe;
        private System.Windows.Forms.Label lblPara;
        private System.Windows.Forms.ComboBox ddlPara;
        private System.Windows.Forms.Button btConverter;
        private System.Windows.Forms.Label lblResultado;
        private System.Windows.Forms.TextBox tbxResultado;
    }
}
