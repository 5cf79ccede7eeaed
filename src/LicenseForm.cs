using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;

namespace WordSearchMaker 
{
    public partial class LicenseForm : Form
    {
        public LicenseForm()
        {
            InitializeComponent();
            labelInvalidLicense.Text = string.Empty;
        }

        private void buttonOk_Click(object sender, System.EventArgs e)
        {
            // Surrounding spaces are dropped so the stored key matches what IsLicenseValid
            // accepted.
            string licenseKey = textBoxLicenseKey.Text.Trim();

            if (IsLicenseValid(licenseKey))
            {
                try
                {
                    // Store license key in file called license.txt inside the directory where the exe resides
                    string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    string licenseFilename = path + @"\license.txt";

                    // Replaces any earlier license.txt in that directory.
                    File.WriteAllText(licenseFilename, licenseKey);

                }
                catch (System.Exception)
                {
                    // couldnt write the license key to file
                    // probably a permissions error
                    // ignore it, the license key will be required every time the program loads
                }

                // OK is returned for any valid key, whether or not saving it succeeded.
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                labelInvalidLicense.Text = "The license key you entered was invalid.";
            }

        }

        /// <summary>
        /// Valid when everything after the first 13 characters equals the last 10 hex digits,
        /// uppercased, of the MD5 of those 13 characters plus a fixed suffix. Keys shorter than 13
        /// characters make Substring throw, so they count as invalid.
        /// </summary>
        public static bool IsLicenseValid(string licenseKey)
        {
            bool isValid = false;

            try
            {

                string unhashedSuffix = "LICENSE_SALT_PLACEHOLDER";

                string prefixStr = licenseKey.Substring(0, 13);
                string unhashedString = prefixStr + unhashedSuffix;

                // hash this text using MD5 to create the expected suffix

                MD5 m = MD5.Create();
                byte[] digest = m.ComputeHash(System.Text.Encoding.Default.GetBytes(unhashedString));
                // convert to a readable string
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < digest.Length; i++)
                    sb.Append(digest[i].ToString("x2"));

                // 16 digest bytes give 32 hex digits; skipping 22 leaves 10. The comparison is
                // case-sensitive, so the key's tail must be upper case.
                string expectedLicenseKey = sb.ToString().Substring(22).ToUpper();

                isValid = (expectedLicenseKey == licenseKey.Substring(13));
            }
            catch (System.Exception)
            {
                isValid = false;
            }


            return isValid;
        }

        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
