// Stand-in for Microsoft.Reporting.WinForms (the report viewer): the renderer isn't served for net48 and
// doesn't run on Mono, so the report definition (.rdlc) is not drawn. Only the members the project calls.
// RefreshReport shows what the viewer is handed: for each data source of LocalReport, its name and its
// rows (every column) in a read-only grid.
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>A named data source for a report: a DataTable, a BindingSource or any list.</summary>
    public class ReportDataSource
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    /// <summary>The report processed on this machine: its definition's resource name and its data sources.</summary>
    public class LocalReport
    {
        private readonly ReportDataSourceCollection dataSources = new ReportDataSourceCollection();

        public ReportDataSourceCollection DataSources
        {
            get { return dataSources; }
        }

        /// <summary>Name of the embedded report definition; kept, not rendered.</summary>
        public string ReportEmbeddedResource { get; set; }
    }

    /// <summary>Shows the rows of each data source in a grid, one tab per source.</summary>
    public class ReportViewer : UserControl
    {
        private readonly LocalReport localReport = new LocalReport();
        private readonly TabControl tabs = new TabControl();

        public ReportViewer()
        {
            tabs.Dock = DockStyle.Fill;
            Controls.Add(tabs);
        }

        public LocalReport LocalReport
        {
            get { return localReport; }
        }

        /// <summary>Reads every data source again and shows its current rows.</summary>
        public void RefreshReport()
        {
            tabs.TabPages.Clear();
            foreach (ReportDataSource source in localReport.DataSources)
            {
                TabPage page = new TabPage(source.Name ?? "");
                DataGridView grid = new DataGridView();
                grid.Dock = DockStyle.Fill;
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.AllowUserToDeleteRows = false;
                grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                grid.DataSource = source.Value;
                page.Controls.Add(grid);
                tabs.TabPages.Add(page);
            }
        }
    }
}
