/*
 * Adapts the Co_01_014 report to the Crystal Reports ICachedReport contract. A report source can
 * ask it whether the report may be cached, for how long and under what key, and can get new report
 * instances from CreateReport.
 */
using System;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System.Drawing;
namespace Etiquetas
{
	
	[ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
	public class CachedCo_01_014 : Component, ICachedReport
	{
		
		// Methods
		public CachedCo_01_014()
		{
		}
		
		// Properties
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get
			{
				return true;
			}
			// The setter discards the value, so IsCacheable stays true whatever a caller assigns.
			set
			{
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				return false;
			}
			set
			{
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public virtual TimeSpan CacheTimeOut
		{
			get
			{
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
			}
		}

        public virtual ReportDocument CreateReport()
        {
            Etiquetas.Co_01_014 report = new Etiquetas.Co_01_014();
            // Copying Site puts the new report in the same container as this component.
            report.Site = this.Site;
            return report;
        }

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			string key = null;
			return key;
		}
	}
}
