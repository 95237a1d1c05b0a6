namespace PN.Relatorios
{
    partial class breakEven
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique o 
        /// conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(breakEven));
            this.breakEvenBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.relatorios = new PN.DS.relatorios();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.breakEvenBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.relatorios)).BeginInit();
            this.SuspendLayout();
            // 
            // breakEvenBindingSource
            // 
            this.breakEvenBindingSource.DataMember = "breakEven";
            this.breakEvenBindingSource.DataSource = this.relatorios;
            // 
            // relatorios
            // 
            this.relatorios.DataSetName = "relatorios";
            this.relatorios.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // reportViewer1
            // 
            reportDataSource1.Name = "relatorios_breakEven";
            reportDataSource1.Value = this.breakEvenBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "PN.Relatorios.breakEven.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(12, 12);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(882, 408);
            this.reportViewer1.TabIndex = 0;
            // 
            // breakEven
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(906, 432);
            this.Controls.Add(this.reportViewer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "breakEven";
            this.Text = "Break Even (Comparação entre cenários)";
            this.Load += new System.EventHandler(this.breakEven_Load);
            ((System.ComponentModel.ISupportInitialize)(this.breakEvenBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.relatorios)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private principal telaPrincipal;
        private System.Windows.Forms.BindingSource breakEvenBindingSource;
        private PN.DS.relatorios relatorios;

    }
}
