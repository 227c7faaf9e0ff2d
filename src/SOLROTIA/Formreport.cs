/*
 * Report preview window. Its public constructors accept one, four or seven data source names and
 * pass them to the private constructor, which loads the embedded report and binds each name to the
 * DataSet table with the same name.
 */
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace SOLROTIA
{
    /// <summary>
    /// 报表预览窗体：每个数据源名称即 DataSet 中同名的表
    /// </summary>
    public class Formreport : Form
    {
        private ReportViewer reportViewer1;

        public Formreport(DataSet ds, string datasource, string report)
            : this(ds, new string[] { datasource }, report, "")
        {
        }

        public Formreport(DataSet ds, string ds1, string ds2, string ds3, string ds4, string report, string title)
            : this(ds, new string[] { ds1, ds2, ds3, ds4 }, report, title)
        {
        }

        public Formreport(DataSet ds, string ds1, string ds2, string ds3, string ds4, string ds5, string ds6, string ds7, string report, string title)
            : this(ds, new string[] { ds1, ds2, ds3, ds4, ds5, ds6, ds7 }, report, title)
        {
        }

        private Formreport(DataSet ds, string[] datasources, string report, string title)
        {
            reportViewer1 = new ReportViewer();
            reportViewer1.Dock = DockStyle.Fill;
            reportViewer1.LocalReport.ReportEmbeddedResource = report;
            reportViewer1.LocalReport.DisplayName = title;
            foreach (string name in datasources)
            {
                // A name with no matching table gives null from the Tables indexer, so the source
                // is added with a null value instead of failing here.
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(name, ds.Tables[name]));
            }
            Controls.Add(reportViewer1);
            // The single-source constructor always passes "", so those windows show the default
            // caption and have an empty display name.
            Text = title == "" ? "报表" : title;
            Width = 960;
            Height = 640;
            WindowState = FormWindowState.Maximized;
            // RefreshReport waits for Load, so the report renders once, after every source has
            // been added.
            Load += delegate { reportViewer1.RefreshReport(); };
        }
    }
}
