using System;
using DataStore;
using Microsoft.VisualBasic;

namespace Licensing
{
    /// <summary>
    /// The licence as this machine holds it. Nothing is unlocked until CheckUnlocked finds a stored
    /// licence that verifies against this machine and has not expired.
    /// </summary>
    internal static class LicenseState
    {
        internal static bool IsUnlocked;
        internal static string ExpDate = "";
        internal static string ExpiryDate = "";
        internal static string LicenseKey = "";
        internal static string local_hwId = "";
        internal static string saveKey = "";

        internal static string ProcessorId
        {
            get
            {
                return CodecHelpers.GetProcessorId();
            }
        }

        internal static string MacAddress
        {
            get
            {
                return CodecHelpers.GetMacAddress();
            }
        }

        /// <summary>
        /// Reads the licence that activation stores (AppCalc, HDSER, AppCalq) and verifies its
        /// signature against this terminal and its expiry date against today.
        /// </summary>
        internal static bool CheckUnlocked()
        {
            string calc = CodecHelpers.DecTxt(Helpers.AppSettings.GetSetting("AppCalc", ""), "");
            string code = CodecHelpers.DecTxt(Helpers.AppSettings.GetSetting("HDSER", ""), "");
            string expDate = CodecHelpers.DecTxt(Helpers.AppSettings.GetSetting("AppCalq", ""), "");
            if (calc.Length == 0 || code.Length == 0 || !Information.IsDate(expDate))
            {
                return false;
            }
            string tail = code + ":" + CodecHelpers.AppDir(false) + "=" + expDate;
            bool verified = calc == CodecHelpers.Encr("EXPDATE:" + tail) || calc == CodecHelpers.Encr("LICEN:" + tail);
            if (!verified || DateTime.Parse(expDate) < DateTime.Today)
            {
                return false;
            }
            ExpDate = expDate;
            ExpiryDate = expDate;
            LicenseKey = code;
            return true;
        }
    }
}
