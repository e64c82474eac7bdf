/*
 * Wraps Co_01_015 for the Crystal Reports cache. Its fixed properties say the report is cacheable,
 * does not share database logon info and expires after CachedReportConstants.DEFAULT_TIMEOUT, and
 * CreateReport supplies a new instance on demand.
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
	public class CachedCo_01_015 : Component, ICachedReport
	{
		
		// Methods
		public CachedCo_01_015()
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
			// Assignments are ignored, so ShareDBLogonInfo always reads false.
			set
			{
			}
		}
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
            Etiquetas.Co_01_015 report = new Etiquetas.Co_01_015();
            report.Site = this.Site;
            return report;
        }

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// The key is null for every request, so no request-specific key is supplied here.
			string key = null;
			return key;
		}
	}
}
