/*
 * Ties the Special report class to its embedded Special.rpt; each property getter returns a fixed
 * value, and each setter discards whatever it is given.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace WelleTia.Reports
{
   /// <summary>
   /// Typed wrapper over the embedded Special.rpt, made by CachedSpecial.CreateReport.
   /// </summary>
   public class Special : ReportClass
   {
       public Special()
       {}

       public override string ResourceName
       {
           get { return "Special.rpt"; }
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
          get {return "WelleTia.Reports.Special.rpt";}
          set { }
       }
   }
}
