// A plain stand-in for the report renderer's shared types (CrystalDecisions.Shared), not the
// renderer itself: only the types and members that WelleTia calls.
using System.Collections.Generic;

namespace CrystalDecisions.Shared
{
    public enum ExportFormatType
    {
        PortableDocFormat
    }

    // Named only in the designer attributes of the Reports/ classes.
    public class ExportOptions
    {
    }

    public interface IParameterField
    {
        string Name { get; }
        object CurrentValue { get; set; }
    }

    public class ParameterField : IParameterField
    {
        public string Name { get; set; }
        public object CurrentValue { get; set; }
    }

    public class ParameterFields : List<ParameterField>
    {
    }
}
