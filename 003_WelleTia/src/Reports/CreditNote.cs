/*
 * Ties the CreditNote report class to its embedded CreditNote.rpt; each property getter returns a
 * fixed value, and each setter discards whatever it is given.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace WelleTia.Reports
{
   /// <summary>
   /// Typed wrapper over the embedded CreditNote.rpt, made by CachedCreditNote.CreateReport.
   /// </summary>
   public class CreditNote : ReportClass
   {
       public CreditNote()
       {}

       public override string ResourceName
       {
           get { return "CreditNote.rpt"; }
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
          get {return "WelleTia.Reports.CreditNote.rpt";}
          set { }
       }
   }
}
