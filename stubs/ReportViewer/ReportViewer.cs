// Stand-in for Microsoft.Reporting.WinForms.ReportViewer: the real viewer can't be had here and
// would not run on Mono. It does not read the .rdlc layout; it shows the report's display name
// as a heading and each data source as a grid of its table, in the order they were added.
using System.Collections.ObjectModel;
using System.Data;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    public class LocalReport
    {
        private readonly ReportDataSourceCollection dataSources = new ReportDataSourceCollection();

        public string ReportEmbeddedResource { get; set; }
        public string DisplayName { get; set; }
        public ReportDataSourceCollection DataSources { get { return dataSources; } }
    }

    public class ReportViewer : UserControl
    {
        private readonly LocalReport localReport = new LocalReport();
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel();

        public ReportViewer()
        {
            panel.Dock = DockStyle.Fill;
            panel.AutoScroll = true;
            panel.FlowDirection = FlowDirection.TopDown;
            panel.WrapContents = false;
            Controls.Add(panel);
        }

        public LocalReport LocalReport { get { return localReport; } }

        public void RefreshReport()
        {
            panel.Controls.Clear();
            panel.Controls.Add(new Label { Name = "title", Text = localReport.DisplayName, AutoSize = true, Font = new System.Drawing.Font(Font.FontFamily, 14) });
            foreach (ReportDataSource source in localReport.DataSources)
            {
                DataGridView grid = new DataGridView();
                grid.Name = source.Name;
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.Width = 900;
                grid.Height = 200;
                grid.DataSource = source.Value as DataTable;
                panel.Controls.Add(new Label { Text = source.Name, AutoSize = true });
                panel.Controls.Add(grid);
            }
        }
    }
}
