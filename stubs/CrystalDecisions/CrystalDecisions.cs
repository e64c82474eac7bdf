// Stand-in for the Crystal Reports engine and viewer (a renderer, not rebuilt): no layout engine and
// no reading of .rpt files. A report keeps the data given to it with SetDataSource, and the viewer
// shows which report it holds and the rows of that data.
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace CrystalDecisions.Shared
{
    public interface IParameterField
    {
    }

    public class ExportOptions
    {
    }

    public class RequestContext
    {
    }
}

namespace CrystalDecisions.ReportSource
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;

    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        ReportDocument CreateReport();
        string GetCustomizedCacheKey(RequestContext request);
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    using CrystalDecisions.Shared;

    public class Section
    {
    }

    public class ReportDefinition
    {
        /// <summary>
        /// Sections here is always an empty array; in Crystal Reports it lists the sections read
        /// from the report's .rpt layout.
        /// </summary>
        public Section[] Sections = new Section[0];
    }

    public class DataDefinition
    {
        public IParameterField[] ParameterFields = new IParameterField[0];
    }

    public class ReportDocument : Component
    {
        internal DataSet DataSource;

        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();

        public DataDefinition DataDefinition { get; } = new DataDefinition();

        public void SetDataSource(DataSet dataSet)
        {
            // The stub only keeps the DataSet; the real engine binds its tables to the report's
            // database tables.
            DataSource = dataSet;
        }
    }

    public abstract class ReportClass : ReportDocument
    {
        public abstract string ResourceName { get; set; }

        public virtual bool NewGenerator { get; set; }

        public virtual string FullResourceName { get; set; }
    }
}

namespace CrystalDecisions.Windows.Forms
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>Shows the name of the report it holds and the rows of that report's data.</summary>
    public class CrystalReportViewer : UserControl
    {
        private readonly Label relatorio = new Label();
        private readonly DataGridView linhas = new DataGridView();
        private object reportSource;

        public CrystalReportViewer()
        {
            relatorio.Name = "relatorio";
            relatorio.Dock = DockStyle.Top;
            linhas.Name = "linhas";
            linhas.Dock = DockStyle.Fill;
            linhas.ReadOnly = true;
            linhas.AllowUserToAddRows = false;
            Controls.Add(linhas);
            Controls.Add(relatorio);
        }

        public int ActiveViewIndex { get; set; }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                var report = value as ReportClass;
                relatorio.Text = report == null ? "" : "Relatório: " + report.GetType().Name + " (" + report.ResourceName + ")";
                // Only the first table of the data is shown; any later tables are ignored.
                linhas.DataSource = report == null || report.DataSource == null ? null : report.DataSource.Tables[0];
                linhas.AutoResizeColumns();
            }
        }
    }
}
