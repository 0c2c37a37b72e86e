namespace WelleTia.Properties
{
    /// <summary>
    /// MainForm.cs imports this namespace; no resource or setting is read through it.
    /// </summary>
    internal class Resources
    {
    }
}
