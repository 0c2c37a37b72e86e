/*
 * Binds the embedded report resource WelleTia.Reports.Statement.rpt to a ReportClass and exposes
 * its sections and parameter fields as typed properties; CachedStatement creates its instances.
 * Every accessor reads by position from ReportDefinition.Sections or
 * DataDefinition.ParameterFields. These properties therefore stay correct only while the report
 * file keeps the same order and count of sections and parameters. The name and generator
 * properties return fixed values, and their setters ignore assignments.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace WelleTia.Reports
{
   public class Statement : ReportClass
   {
       public Statement()
       {}

       public override string ResourceName
       {
           // Short name of the report resource; the empty setter leaves it unchanged.
           get { return "Statement.rpt"; }
           set {  }
       }
       public override bool NewGenerator
       {
           // Fixed at true; assignments are ignored.
           get { return true; }
           set {  }
       }
       public override string FullResourceName
       {
          // Namespace-qualified name of the embedded .rpt file; renaming or moving that file
          // without updating this string leaves it naming a resource that is not there.
          get {return "WelleTia.Reports.Statement.rpt";}
          set { }
       }


   // Section Report Objects
   [Browsable(false)]
   [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public CrystalDecisions.CrystalReports.Engine.Section Section1
   {
   // Sections are fetched by zero-based index, from Section1 at entry 0 to Section5 at entry 14.
   // The report must therefore define at least 15 sections for every accessor here to resolve.
   get {return ReportDefinition.Sections[0];}
   }
   [Browsable(false)]
   [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection3
   {
   // Report headers occupy indexes 1 to 3 in the order 3, 1, 2, so the digit in each name does not
   // give its position.
   get {return ReportDefinition.Sections[1];}
   }
   [Browsable(false)]
   [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1
   {
   get {return ReportDefinition.Sections[2];}
   }
   [Browsable(false)]
   [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection2
   {
   get {return ReportDefinition.Sections[3];}
   }
   [Browsable(false)]
   [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public CrystalDecisions.CrystalReports.Engine.Section Section2
   {
   get {return ReportDefinition.Sections[4];}
   }
   [Browsable(false)]
   [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection3
   {
   // Group headers take indexes 5 and 6, with Section3 at 7 between them and the footers.
   get {return ReportDefinition.Sections[5];}
   }
   [Browsable(false)]
   [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection4
   {
   get {return ReportDefinition.Sections[6];}
   }
   [Browsable(false)]
   [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public CrystalDecisions.CrystalReports.Engine.Section Section3
   {
   get {return ReportDefinition.Sections[7];}
   }
   [Browsable(false)]
   [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
   {
   // Group footers take indexes 8 to 10 in the order 1, 3, 2.
   get {return ReportDefinition.Sections[8];}
   }
   [Browsable(false)]
   [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection3
   {
   get {return ReportDefinition.Sections[9];}
   }
   [Browsable(false)]
   [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2
   {
   get {return ReportDefinition.Sections[10];}
   }
   [Browsable(false)]
   [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public CrystalDecisions.CrystalReports.Engine.Section Section4
   {
   get {return ReportDefinition.Sections[11];}
   }
   [Browsable(false)]
   [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection1
   {
   // Report footers are entries 12 and 13, which leaves Section5 last at 14.
   get {return ReportDefinition.Sections[12];}
   }
   [Browsable(false)]
   [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection2
   {
   get {return ReportDefinition.Sections[13];}
   }
   [Browsable(false)]
   [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public CrystalDecisions.CrystalReports.Engine.Section Section5
   {
   get {return ReportDefinition.Sections[14];}
   }

   // Parameter Fields
   [Browsable(false)]
   [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public CrystalDecisions.Shared.IParameterField Parameter_rTitle
   {
   // Parameters are also read by position: rTitle at 0, rNote at 1 and rColour at 2. Reordering
   // them in the report file changes which field each property returns.
   get {return DataDefinition.ParameterFields[0];}
   }
   [Browsable(false)]
   [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public CrystalDecisions.Shared.IParameterField Parameter_rNote
   {
   get {return DataDefinition.ParameterFields[1];}
   }
   [Browsable(false)]
   [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public CrystalDecisions.Shared.IParameterField Parameter_rColour
   {
   get {return DataDefinition.ParameterFields[2];}
   }
   }
}
