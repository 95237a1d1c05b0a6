namespace WFCL.Principal.PlanoMarketing.Relatorios
{
    partial class GraficoAnalPrincComp
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.relatorios = new WFCL.DS.Relatorios();
            this.analisePrincipaisCompetidoresBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.relatorios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.analisePrincipaisCompetidoresBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "Relatorios_AnalisePrincipaisCompetidores";
            reportDataSource1.Value = this.analisePrincipaisCompetidoresBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "WFCL.Principal.PlanoMarketing.Relatorios.GraficoAnalPrincComp.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(906, 372);
            this.reportViewer1.TabIndex = 0;
            // 
            // relatorios
            // 
            this.relatorios.DataSetName = "Relatorios";
            this.relatorios.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // analisePrincipaisCompetidoresBindingSource
            // 
            this.analisePrincipaisCompetidoresBindingSource.DataMember = "AnalisePrincipaisCompetidores";
            this.analisePrincipaisCompetidoresBindingSource.DataSource = this.relatorios;
            // 
            // GraficoAnalPrincComp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(906, 372);
            this.Controls.Add(this.reportViewer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "GraficoAnalPrincComp";
            this.Text = "Gráfico de análise dos principais competidores";
            this.Load += new System.EventHandler(this.GraficoAnalPrincComp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.relatorios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.analisePrincipaisCompetidoresBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.BindingSource analisePrincipaisCompetidoresBindingSource;
        private DS.Relatorios relatorios;
    }
}
