// Stand-in for the outside licence library KNOCKS.Licensing, written from its callers in
// Mainform.cs. It has no key to check a licence against, so it accepts none.
using System;

namespace KNOCKS.Licensing
{
    /// <summary>
    /// Licence provider stand-in: every licence is refused
    /// </summary>
    public class KNOCKSLicenseProvider
    {
        /// <summary>
        /// The installed licence of the product, never found here: always null
        /// </summary>
        public KNOCKSLicense GetLicense(string licenseParameters, string licenseFile)
        {
            return null;
        }

        /// <summary>
        /// Installs a licence key, always refused here: returns null and writes nothing
        /// </summary>
        public KNOCKSLicense InstallLicense(string licenseFile, string key)
        {
            return null;
        }
    }

    /// <summary>
    /// A valid licence; the stand-in never makes one
    /// </summary>
    public class KNOCKSLicense
    {
        private KNOCKSLicense()
        {
        }
    }
}
