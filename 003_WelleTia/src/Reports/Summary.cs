/*
 * Ties the Summary report class to its embedded Summary.rpt; each property getter returns a fixed
 * value, and each setter discards whatever it is given.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace WelleTia.Reports
{
   /// <summary>
   /// Typed wrapper over the embedded Summary.rpt, made by CachedSummary.CreateReport.
   /// </summary>
   public class Summary : ReportClass
   {
       public Summary()
       {}

       public override string ResourceName
       {
           get { return "Summary.rpt"; }
           set {  }
       }
       public override bool NewGenerator
       {
           get { return true; }
           set {  }
       }
       public override string FullResourceName
       {
          // The namespace and file name joined with dots.
          get {return "WelleTia.Reports.Summary.rpt";}
          set { }
       }
   }
}
