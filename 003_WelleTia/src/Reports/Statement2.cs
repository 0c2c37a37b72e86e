/*
 * Ties the Statement2 report class to its embedded Statement2.rpt; each property getter returns a
 * fixed value, and each setter discards whatever it is given.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace WelleTia.Reports
{
   /// <summary>
   /// Typed wrapper over the embedded Statement2.rpt, made by CachedStatement2.CreateReport.
   /// </summary>
   public class Statement2 : ReportClass
   {
       public Statement2()
       {}

       public override string ResourceName
       {
           get { return "Statement2.rpt"; }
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
          get {return "WelleTia.Reports.Statement2.rpt";}
          set { }
       }
   }
}
