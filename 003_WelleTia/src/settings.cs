using System;

namespace WelleTia
{
    /// <summary>
    /// The SMS gateway's credentials and the token it hands out (MainForm.jsettings, SMSPortal).
    /// </summary>
    public class settings
    {
        public string smskey = "";
        public string smspwd = "";
        public string smstoken = "";
        public DateTime smstokenvalid;
    }
}
