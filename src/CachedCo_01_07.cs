/*
 * Supplies Crystal Reports with ready instances of the Co_01_07 report and tells its report cache
 * how to treat them. The report source calls CreateReport to build a fresh document and reads
 * IsCacheable, ShareDBLogonInfo, CacheTimeOut and GetCustomizedCacheKey to decide how the result
 * is cached; each of these returns a fixed value.
 */
namespace Etiquetas {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    
    [global::System.Drawing.ToolboxBitmapAttribute(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedCo_01_07 : global::System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport {
        public CachedCo_01_07() {
        }
        /// <summary>
        /// Always reports true; the setter discards the value, so assigning false at design time or
        /// run time has no effect.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
            }
        }
        /// <summary>
        /// Always reports false and ignores assignments, so cached copies of the report do not
        /// share database logon information.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
            }
        }
        /// <summary>
        /// Uses the library's default cache timeout constant; the setter is a no-op, so the timeout
        /// cannot be changed per instance.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public virtual global::System.TimeSpan CacheTimeOut {
            get {
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        /// <summary>
        /// Builds a new Co_01_07 on every call and hands it this component's Site, so the report
        /// joins the same design container.
        /// </summary>
        public virtual global::CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            global::Etiquetas.Co_01_07 rpt = new global::Etiquetas.Co_01_07();
            rpt.Site = this.Site;
            return rpt;
        }
        /// <summary>
        /// Returns null for every request, so no custom cache key is supplied.
        /// </summary>
        public virtual string GetCustomizedCacheKey(global::CrystalDecisions.Shared.RequestContext request) {
            string key = null;
            return key;
        }
    }
}
