/*
 * Ties the OrderReceipt report class to its embedded OrderReceipt.rpt; each property getter
 * returns a fixed value, and each setter silently discards whatever it is given.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace WelleTia.Reports
{
   /// <summary>
   /// Typed wrapper over the embedded OrderReceipt.rpt, made by CachedOrderReceipt.CreateReport.
   /// </summary>
   public class OrderReceipt : ReportClass
   {
       public OrderReceipt()
       {}

       public override string ResourceName
       {
           get { return "OrderReceipt.rpt"; }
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
          get {return "WelleTia.Reports.OrderReceipt.rpt";}
          set { }
       }
   }
}
