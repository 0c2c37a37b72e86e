/*
 * Supplies a cacheable Summary report to the Crystal Reports caching layer through ICachedReport.
 * CreateReport builds a fresh Summary in this component's Site, and the cache settings are fixed
 * values whose setters discard whatever they are given.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;

namespace WelleTia.Reports
{
   [ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
   public class CachedSummary : Component, ICachedReport
   {
       public CachedSummary()
       {
       }

       [Browsable(false)]
       [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
       virtual public bool IsCacheable
       {
           // Fixed at true, so the report is always offered for caching; the empty setter drops
           // assignments.
           get{ return true;}
           set{}
       }

       [Browsable(false)]
       [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
       virtual public bool ShareDBLogonInfo
       {
           // Fixed at false: database logon info is not shared, and setting it changes nothing.
           get{ return false;}
           set{}
       }

       [Browsable(false)]
       [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
       virtual public TimeSpan CacheTimeOut
       {
           get{ return CachedReportConstants.DEFAULT_TIMEOUT;}
           set{}
       }

       virtual public ReportDocument CreateReport()
       {
           Summary rptObj= new Summary();
           // Copying Site places the new report in the same site as this component.
           rptObj.Site = this.Site;
           return rptObj ;
       }

       virtual public string GetCustomizedCacheKey(RequestContext request)
       {
           string key=null;

           return key;
       }
   }
}
