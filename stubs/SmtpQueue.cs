// Stands in for the native core of the library, which is not available. MailMan.SendQ hands an
// email to the SMTPQ queue service, a host that is not here: this plain stand-in writes the
// email's MIME as SMTP would carry it (signed and encrypted as the email's settings ask) as a .eml
// file into the queue folder named by the SMTPQ_DIR environment variable, else into the folder
// SMTPQ under the temp directory.
using System;
using System.IO;

namespace Chilkat
{
    internal unsafe partial class Module
    {
        public static bool csb(ClsMailMan* a0, ClsEmail* a1)
        {
            byte[] mime = MailCore.Outgoing((IntPtr)a1, (IntPtr)a0);
            if (mime == null) return false;
            string dir = Environment.GetEnvironmentVariable("SMTPQ_DIR");
            if (string.IsNullOrEmpty(dir)) dir = Path.Combine(Path.GetTempPath(), "SMTPQ");
            try
            {
                Directory.CreateDirectory(dir);
                File.WriteAllBytes(Path.Combine(dir, Guid.NewGuid().ToString("N") + ".eml"), mime);
                return true;
            }
            catch (Exception) { return false; }
        }
    }
}
