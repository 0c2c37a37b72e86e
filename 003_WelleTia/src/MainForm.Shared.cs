/*
 * Declares static fields on MainForm for shared state: a settings object, working folder paths,
 * SQL text, counters and flags. Being static, each field has one copy per process, set by its
 * initializer when the type is first used, so every MainForm instance sees the same values.
 */
using System;
using System.Security.Cryptography;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using MailBee;
using MailBee.Html;
using MailBee.ImapMail;
using MailBee.Mime;
using MailBee.SmtpMail;
using Microsoft.Win32;

namespace WelleTia
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// A single settings instance is created during static initialization and shared by all
        /// MainForm instances.
        /// </summary>
        static public settings jsettings = new settings();
        static public string galvolioFolder = @"c:/galvolio/";
        /// <summary>
        /// Sits inside galvolioFolder; change both paths together so the temp folder stays under
        /// the working folder.
        /// </summary>
        static public string tempFolder = @"c:/galvolio/temp/";
        public static string NewLine = Environment.NewLine;
        /// <summary>
        /// Fixed at 400 slots, the value datSize starts with; changing datSize later does not
        /// resize this array.
        /// </summary>
        static public string[] jLocal = new string[400];

        static public string AppName = "WelleTia";
        static public string nPassword = "";
        static public int datSize = 400;
        static public string fSQL = "";
        static public string eSQL = "";
        static public string cSQL = "";

        static public int dbResetCounter = 0;
        static public int dbCounter = 0;
        static public int nochildren = 0;
        static public int nofamilies = 0;

        static public bool copyDB = false;
        static public bool smsTableExists = false;
        static public bool isDemo = false;
        static public bool ExpectedOk = false;
        static public bool StockPRO = false;
        static public bool subjectsexist = false;
        static public string sUpdatable = "";
    }
}
