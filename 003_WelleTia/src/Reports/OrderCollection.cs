/*
 * Ties the OrderCollection report class to its embedded OrderCollection.rpt; each property getter
 * returns a fixed value, and each setter silently discards whatever it is given.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace WelleTia.Reports
{
   /// <summary>
   /// Typed wrapper over the embedded OrderCollection.rpt, made by CachedOrderCollection.CreateReport.
   /// </summary>
   public class OrderCollection : ReportClass
   {
       public OrderCollection()
       {}

       public override string ResourceName
       {
           get { return "OrderCollection.rpt"; }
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
          get {return "WelleTia.Reports.OrderCollection.rpt";}
          set { }
       }
   }
}
