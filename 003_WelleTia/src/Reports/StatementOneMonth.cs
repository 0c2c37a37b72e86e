/*
 * Ties the StatementOneMonth report class to its embedded StatementOneMonth.rpt; each property
 * getter returns a fixed value, and each setter silently discards whatever it is given.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace WelleTia.Reports
{
   /// <summary>
   /// Typed wrapper over the embedded StatementOneMonth.rpt, made by CachedStatementOneMonth.CreateReport.
   /// </summary>
   public class StatementOneMonth : ReportClass
   {
       public StatementOneMonth()
       {}

       public override string ResourceName
       {
           get { return "StatementOneMonth.rpt"; }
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
          get {return "WelleTia.Reports.StatementOneMonth.rpt";}
          set { }
       }
   }
}
