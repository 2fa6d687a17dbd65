/*
 * Keeps the licence and trial state of one product in a per-user registry key named after
 * ProdCode. IsLicensed checks a stored base64 signature against PublicKey, StartTrial writes the
 * start date once, and TrialDaysLeft counts down from that date. ProdCode must be set before any
 * call, and PublicKey before IsLicensed.
 */
using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;

namespace TalsaRen
{
    public class License
    {
        const int TrialDays = 30;
        const string DateFormat = "yyyy-MM-dd";

        public string PublicKey { get; set; }
        public string ProdCode { get; set; }

        string ProductKey
        {
            // Full registry path, hive included, in the form Registry.GetValue and SetValue take.
            get { return @"HKEY_CURRENT_USER\Software\Lannorex Ltd\" + ProdCode; }
        }

        // A licence key is the RSA signature of the product code, stored for that product, checked against PublicKey.
        public bool IsLicensed()
        {
            object key = Registry.GetValue(ProductKey, "LicenseKey", null);
            if (key == null)
                return false;
            try
            {
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
                {
                    rsa.FromXmlString(PublicKey);
                    return rsa.VerifyData(Encoding.UTF8.GetBytes(ProdCode), "SHA256", Convert.FromBase64String(key.ToString()));
                }
            }
            catch
            {
                // A malformed PublicKey or stored key counts as unlicensed rather than throwing.
                return false;
            }
        }

        // Records the day the trial began, the first time, and says whether the trial still runs.
        public bool StartTrial()
        {
            if (Registry.GetValue(ProductKey, "TrialStart", null) == null)
                Registry.SetValue(ProductKey, "TrialStart", DateTime.Today.ToString(DateFormat, CultureInfo.InvariantCulture));
            return TrialDaysLeft() > 0;
        }

        public int TrialDaysLeft()
        {
            object start = Registry.GetValue(ProductKey, "TrialStart", null);
            if (start == null)
                return 0;
            DateTime begun = DateTime.ParseExact(start.ToString(), DateFormat, CultureInfo.InvariantCulture);
            // Whole days since the start: begun 10 days ago gives 30 - 10 = 20; begun 31 days ago
            // gives -1, held at 0.
            return Math.Max(0, TrialDays - (DateTime.Today - begun).Days);
        }
    }
}
