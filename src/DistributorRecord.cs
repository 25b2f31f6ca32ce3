using System;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;

namespace WinStartLibrary
{
    /// <summary>
    /// Binary serialization writes every field, including the private resource manager, so every
    /// field type here must stay serializable.
    /// </summary>
    [System.Serializable]
    public class DistributorRecord
    {
        public string DistributorName;
        public string AddressL1;
        public string AddressL2;
        public string AddressL3;
        public string AddressL4;
        public string Phone;
        public string Fax;
        public string Email;
        public string Web;
        public string DistributorCode;
        public DateTime DateSaved;

        public System.Drawing.Image SplashImage;
        public System.Drawing.Image BackgroundImage;    // Main program voltage dimmed background image
        public System.Drawing.Point WebLocationMainForm;	// User image location
        public System.Drawing.Point WebLocationAboutDlg;	// User image location

        // Main form to battery dialog link setup
        public float FontSizeLinkMainForm;          // Font size of link box from main form
        public float FontSizeLinkAboutDlg;  // Font size of link box from About Dlg

        public System.Drawing.Color FormLinkBackColour;
        public System.Drawing.Color DialogLinkBackColour;
        public System.Drawing.Color FormLinkTextColour;
        public System.Drawing.Color DialogLinkTextColour;

        public List<System.Globalization.CultureInfo> supportedCultures;
        public string ApplicationName;          // Name of application from battery settings file - used for retrieving Application Manager
        /// <summary>
        /// Utility.ByteArrayToIcon turns these bytes back into an Icon.
        /// </summary>
        public byte[] IconBytes;                // Icon as byte array - used for for retrieving Application Manager
        public string ApplicationVersionString; // Current version number - used by application manager
        /// <summary>
        /// Backing field for LanguageResourceManager. It stays null until something assigns it.
        /// </summary>
        WinStartResourceManager winStartResourceManager;
        /// <summary>
        /// Nothing is set here. Reference fields are null, colours are Color.Empty, points are
        /// (0,0) and DateSaved is DateTime.MinValue.
        /// </summary>
        public DistributorRecord()
        {
        }
        public WinStartResourceManager LanguageResourceManager { get { return winStartResourceManager; } set { winStartResourceManager = value; } }
    }
}
