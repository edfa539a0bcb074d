/*
 * Decodes the license string given to the constructor against a private key document embedded in
 * the assembly, then maps the result to an Edition that the check methods compare against. All
 * decoding happens during construction, so Validate, CheckForSilverVersion and
 * CheckForPlatinumVersion only read the stored LicenseInfo and Edition. Each check may show a
 * message box, and a Yes or No answer opens a product or purchase page through the shell. None of
 * the checks returns a value or stops the caller.
 */
using System;
using Pelreria.License.Core;
using System.IO;
using System.Reflection;
using Pelreria.VisualInstaller.Localization;
using Pelreria.Base.UI;

namespace Pelreria.VisualInstaller
{
    public class License
    {
        private const string _licenseExpiredMsgText = "Your license for pelreria Visual Installer has expired.\r\n\r\nPlease click 'Buy Now!' to renew your license!\r\n\r\nwww.product-vendor.example\r\ninfo@product-vendor.example";
        private const string _licenseInvalidMsgText = "Your license for pelreria Visual Installer is not valid.\r\n\r\nPlease click 'Buy Now!' to get full version!\r\n\r\nwww.product-vendor.example\r\ninfo@product-vendor.example";
        private const string _licenseTrialMsgText   = "You are using a trial license for pelreria Visual Installer.\r\n\r\nClick 'Buy Now!' to get full version.\r\n\r\nwww.product-vendor.example\r\ninfo@product-vendor.example";
        /// <summary>
        /// The {0} placeholder here and in the Platinum text receives the feature name through
        /// string.Format.
        /// </summary>
        private const string _licenseLightMsgText   = "The feature '{0}' is only available in pelreria Visual Installer Silver and above.\r\n\r\nPlease Upgrade to Silver or Platinum License to use this feature and remove this message. You can try out this feature, but you will not be able to remove this message.\r\n\r\nClick 'Buy Now!' to obtain a license key for the additional features.\r\n\r\nwww.product-vendor.example\r\ninfo@product-vendor.example";
        private const string _licensePlatinumMsgText = "The feature '{0}' is only available in pelreria Visual Installer Platinum.\r\n\r\nPlease Upgrade to Platinum License to use this feature and remove this message. You are able to try out this feature, but you will not be able to remove this message.\r\n\r\nClick 'Buy Now!' to obtain a license key for the additional features.\r\n\r\nwww.product-vendor.example\r\ninfo@product-vendor.example";

        private const string _licenseBuyUrl = "http://www.product-vendor.example/products/visual-installer.html";
        private const string _licenseProductUrl = "http://www.product-vendor.example/products/visual-installer.html";

        private string _licenseString = "";
        private LicenseInfo _lic;
        private PrivateKeyDocument _pvkDoc;
        /// <summary>
        /// Set once in InitializeLicense. A Trial license counts as Platinum, so trial users pass
        /// both feature checks without a prompt.
        /// </summary>
        public LicenseEdition Edition { get; private set; }

        /// <summary>
        /// A license string that cannot be decoded falls back to a Trial record rather than
        /// throwing. A key document that cannot be parsed raises LicenseException from here.
        /// </summary>
        public License(string licensestring)
        {
            _licenseString = licensestring;
            InitializeLicense();
        }

        public void Validate()
        {
            MessageBox.LocalizationStrings mbOptions = new MessageBox.LocalizationStrings("Buy Now!", "Continue", "", "", "", "More Info", "Buy Now!");
            DialogResult dlgresult = DialogResult.OK;

            // Trial is tested before validity, so the fallback Trial record built for an
            // undecodable string shows the trial text, not the invalid-license text.
            if (_lic.License == LicenseInfo.LicenseType.Trial)
            {
                dlgresult = MessageBox.Show(_licenseTrialMsgText, "Visual Installer - Trial License", MessageBoxButtons.YesNoCancel, mbOptions);
            }
            else if (!_lic.IsValid)
            {
                dlgresult = MessageBox.Show(_licenseInvalidMsgText, "Visual Installer - License Invalid", MessageBoxButtons.YesNoCancel, mbOptions);
            }

            // dlgresult stays OK when no box was shown, so a valid full license falls through both
            // branches. Yes opens the product page and No opens the purchase page; any other
            // answer does nothing.
            if (dlgresult == DialogResult.Yes)
            {
               OpenProductUrl();
            }
            else if (dlgresult == DialogResult.No)
            {
              OpenBuyUrl();
            }
        }

        public void CheckForSilverVersion(string featureName)
        {
            MessageBox.LocalizationStrings mbOptions = new MessageBox.LocalizationStrings("Buy Now!", "Continue", "", "", "", "More Info", "Buy Now!");
            DialogResult dlgresult = DialogResult.OK;

            // Only Bronze is prompted; Silver, Platinum and Trial (mapped to Platinum) pass
            // silently. The method only informs the user and returns normally whatever the answer.
            if (Edition == LicenseEdition.Bronze)
            {
                string res = string.Format(_licenseLightMsgText, featureName);
                dlgresult = MessageBox.Show(res, "Visual Installer - Silver License required", MessageBoxButtons.YesNoCancel, mbOptions);
            }

            if (dlgresult == DialogResult.Yes)
            {
                OpenProductUrl();
            }
            else if (dlgresult == DialogResult.No)
            {
                OpenBuyUrl();
            }
        }

        public void CheckForPlatinumVersion(string featureName)
        {
            MessageBox.LocalizationStrings mbOptions = new MessageBox.LocalizationStrings("Buy Now!", "Continue", "", "", "", "More Info", "Buy Now!");
            DialogResult dlgresult = DialogResult.OK;

            // Every edition other than Platinum, including Silver and Bronze, gets this prompt.
            if (Edition != LicenseEdition.Platinum)
            {
                string res = string.Format(_licensePlatinumMsgText, featureName);
                dlgresult = MessageBox.Show(res, "Visual Installer - Platinum License required", MessageBoxButtons.YesNoCancel, mbOptions);
            }

            if (dlgresult == DialogResult.Yes)
            {
                OpenProductUrl();
            }
            else if (dlgresult == DialogResult.No)
            {
                OpenBuyUrl();
            }
        }

        private void OpenBuyUrl()
        {
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            // UseShellExecute lets the shell hand the URL to its default handler instead of
            // treating it as an executable path.
            p.StartInfo.UseShellExecute = true;
            p.StartInfo.FileName = _licenseBuyUrl;
            p.Start();          
        }

        private void OpenProductUrl()
        {
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.UseShellExecute = true;
            p.StartInfo.FileName = _licenseProductUrl;
            p.Start();          
        }

        private void InitializeLicense()
        {
            // The key document is read as text from a manifest resource embedded in this assembly.
            Assembly assembly = Assembly.GetExecutingAssembly();
            string resourceName = "Pelreria.VisualInstaller.Bootstrapper.l42pvk";

            string pvkData;
            Stream stream = assembly.GetManifestResourceStream(resourceName);
            using (StreamReader reader = new StreamReader(stream))
            {
                pvkData = reader.ReadToEnd();
            }

            // Spaces and line feeds are stripped, so a key pasted with line breaks or spacing
            // decodes the same as a compact one.
            _licenseString = _licenseString.Replace(" ", "");
            _licenseString = _licenseString.Replace("\n", "");

            try
            {  
                _pvkDoc = PrivateKeyDocument.CreateFromString(pvkData);
            }
            catch (Exception e)
            {
                throw new LicenseException("Invalid pelreria private key document", e);
            }

            try
            {
                LicenseReader license = new LicenseReader(_pvkDoc.PrivateKey);
                _lic = license.DecodeLicenseInfo(_licenseString);
                // A license issued for another product id is rejected through the same catch as a
                // decoding failure.
                if (_lic.ProductId != 9) throw new LicenseException("Invalid product Id");
            }
            catch (Exception)
            {
                // Any decoding error ends here. The license becomes a locally built Trial record,
                // which later maps to Platinum and makes Validate show the trial notice.
                _lic = new LicenseInfo(DateTime.Now, DateTime.Now, (byte)9, (int)0, LicenseInfo.LicenseType.Trial, (byte)1, (byte)1, false, 0);
            }

            if (_lic.License == LicenseInfo.LicenseType.Trial)
            {
                Edition = LicenseEdition.Platinum;
            }
            else if (_lic.GetPayloadBit(0)) 
            {
                Edition = LicenseEdition.Bronze;
            }
            else if (_lic.GetPayloadBit(1))
            {
                Edition = LicenseEdition.Platinum;
            }
            else
            {
                Edition = LicenseEdition.Silver;
            }
        }
    }
}
