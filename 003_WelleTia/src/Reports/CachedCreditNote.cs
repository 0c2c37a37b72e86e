/*
 * Wraps the CreditNote report as a designer component that a Crystal Reports cache can use.
 * CreateReport builds a fresh CreditNote that shares this component's Site. The fixed properties
 * say the report may be cached, does not share database logon info, and expires after
 * CachedReportConstants.DEFAULT_TIMEOUT. The setters discard their values, so these settings
 * cannot be changed from code or the designer.
 */
namespace WelleTia.Reports {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.ComponentModel;
    using System.Drawing;

    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedCreditNote : Component, ICachedReport {

        public CachedCreditNote() {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }

        /// <summary>
        /// Returns a new CreditNote on each call, with this component's Site passed on so the
        /// report reaches the same container services.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            CreditNote rpt = new CreditNote();
            rpt.Site = this.Site;
            return rpt;
        }

        /// <summary>
        /// Always returns null, so no custom cache key is supplied.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;
            return key;
        }
    }
}
