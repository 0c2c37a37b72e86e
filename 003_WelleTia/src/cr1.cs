namespace WelleTia
{
    /// <summary>
    /// One report row handed to print and frmCrystalClass as a list; the JSON round trip there
    /// turns the properties into the columns trx and f1..f7.
    /// </summary>
    public class cr1
    {
        public string trx { get; set; }
        public string f1 { get; set; }
        public string f2 { get; set; }
        public string f3 { get; set; }
        public string f4 { get; set; }
        public string f5 { get; set; }
        public string f6 { get; set; }
        public string f7 { get; set; }
    }
}
