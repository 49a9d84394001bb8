/*
 * Reads a signed XML license file from the per-user application data folder, checks its signature
 * against an embedded RSA public key, and exposes the verdict and the key's fields. The verdict is
 * cached in a static nullable flag: the Verified getter runs Verify only while the flag is null,
 * and Install and Reevaluate clear it so that the next read checks the file again. Verify also
 * loads the static document that the field getters read, so those getters return null until
 * Verified has been read at least once. A file that fails the check is sent to the recycle bin,
 * and the user is offered the registration dialog.
 */
using System;
using System.Xml;
using System.IO;
using System.Windows;
using OrangeNote.Extensions;
using System.Xml.XPath;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Security.Principal;
using System.ComponentModel;
using Ookii.Dialogs.Wpf;
using Microsoft.VisualBasic.FileIO;
using System.Globalization;

namespace OrangeNote.Classes
{
    class LicenseKey : INotifyPropertyChanged
    {
        /// <summary>
        /// Parsed key file, replaced on each Verify; every field getter reads it, so they all
        /// return null until Verified has first been read.
        /// </summary>
        private static XmlDocument doc;
        /// <summary>
        /// Cached verdict for the whole process; null means unchecked, and the Verified getter then
        /// runs Verify.
        /// </summary>
        private static bool? _verified;

        private static readonly string keyDir = GlobalDataPath + "\\Licenses\\";
        private static readonly string keyPath = keyDir + "OrangeNote.key.xml";        

        /// <summary>
        /// Shared instance for binding to Verified; the verdict itself is static, so every instance
        /// reports the same value.
        /// </summary>
        public static LicenseKey Instance = new LicenseKey();

        public static string GlobalDataPath
        {
            get
            {
                return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Fernwood Labs";
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void Changed(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        public bool Verified
        {
            get
            {
                if (!_verified.HasValue)
                {
                    Verified = Verify();
                }

                return _verified.Value;
            }
            private set
            {
                // Raises the change notification only when the stored verdict changes or is first
                // set.
                if ((_verified != value) || !_verified.HasValue)
                {
                    _verified = value;
                    Changed("Verified");
                }
            }
        }

        public static string KeyId
        {
            get
            {
                return GetNodeText("Key/KeyId");
            }
        }

        public static string Product
        {
            get
            {
                return GetNodeText("Key/Product");
            }
        }

        public static string License
        {
            get
            {
                return GetNodeText("Key/License");
            }
        }

        public static string Registrant
        {
            get
            {
                return GetNodeText("Key/Registrant");
            }
        }

        public static string Organization
        {
            get
            {
                return GetNodeText("Key/Organization");
            }
        }

        public static DateTime? Purchased
        {
            get
            {
                return GetNodeDate("Key/Purchased");
            }
        }

        public static DateTime? Issued
        {
            get
            {
                return GetNodeDate("Key/Issued");
            }
        }

        /// <summary>
        /// SelectSingleNode yields null for a path with no match, and reading InnerText on it
        /// throws; the catch turns that into null.
        /// </summary>
        private static string GetNodeText(string xpath)
        {
            if (doc == null || !doc.HasChildNodes)
                return null;

            try
            {
                return doc.SelectSingleNode(xpath).InnerText;
            }
            catch
            {
                return null;
            }
        }

        private static DateTime? GetNodeDate(string xpath)
        {
            if (doc == null || !doc.HasChildNodes)
                return null;

            try
            {
                // Parsed with the invariant culture so the key text reads the same under any user
                // locale; a missing node or unparsable text gives null.
                return DateTime.Parse(doc.SelectSingleNode(xpath).InnerText,
                    CultureInfo.InvariantCulture);
            }
            catch
            {
                return null;
            }
        }

        private static bool Verify()
        {
            if (!File.Exists(keyPath))
                return false;

            try
            {
                // A new empty document is assigned before Load, so if loading throws, the getters
                // see no child nodes and return null.
                doc = new XmlDocument();
                doc.Load(keyPath);

                #region Your public modulus and exponent
                // Public Modulus
                // kyRkCJ30Ysh90dbImX11zjr2h6KZVb6fsS/99I4X4CUJV6ZjhEb0Vrr9FybqYwXXCuRy09XCXgLIBv2B7nHI0qfOTlKZu8G3JRbEuEA+RAdGuCitxJTAsSkvnswGB1L9i9XvxbTht+tseqcLaiSe6xgdbUM0DRXyN0WD5A+vlAM=
                // Exponent in Hex
                // AQAB
                #endregion

                RSACryptoServiceProvider verifyProvider = new RSACryptoServiceProvider();
                // Only the public modulus and exponent are loaded, so this provider can check
                // signatures but cannot make them.
                verifyProvider.FromXmlString("<RSAKeyValue><Modulus>kyRkCJ30Ysh90dbImX11zjr2h6KZVb6fsS/99I4X4CUJV6ZjhEb0Vrr9FybqYwXXCuRy09XCXgLIBv2B7nHI0qfOTlKZu8G3JRbEuEA+RAdGuCitxJTAsSkvnswGB1L9i9XvxbTht+tseqcLaiSe6xgdbUM0DRXyN0WD5A+vlAM=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>");

                SignedXml signedXml = new SignedXml(doc);
                // Exactly one Signature element is required; none or several fall through to the
                // failure path.
                XmlNodeList nodeList = doc.GetElementsByTagName("Signature");
                if (nodeList.Count == 1)
                {
                    signedXml.LoadXml((XmlElement)nodeList[0]);
                    // Checking against the supplied key means that a signature made with any other
                    // key, even one embedded in the file, fails.
                    if (signedXml.CheckSignature(verifyProvider))
                        return true;
                }
            }
            catch
            {
            }

            // Reached for a bad signature, a wrong Signature count or any exception while loading;
            // the rejected file is moved to the recycle bin.
            Uninstall();

            if (App.ShowMessageBox("This license key will not work for this computer. Please contact Fernwood Labs if this is in error, or purchase a valid license to unlock this copy of OrangeNote™. Would you like to purchase a new license now?", "Please purchase your copy of OrangeNote™", TaskDialogIcon.Error, MessageBoxButton.YesNo).ButtonType == ButtonType.Yes)
            {
                App.Screen.OpenRegisterDialog();
            }

            return false;
        }

        /// <summary>
        /// Writes the key text as given, replacing any existing file, but does not verify it; only
        /// the next read of Verified does.
        /// </summary>
        public static void Install(string keyXml)
        {
            try
            {
                if (!Directory.Exists(keyDir))
                    Directory.CreateDirectory(keyDir);

                StreamWriter sr = File.CreateText(keyPath);
                sr.Write(keyXml);
                sr.Close();

                _verified = null; // this will cause Verify() to get invoked when Verfied is asked for
            }
            catch
            {
                App.ShowMessageBox("Unable to install key file. The file may be in use by another process. Close any offending processes and try again.");
            }
        }

        public static void Uninstall()
        {
            // With UICancelOption.DoNothing, a cancelled delete raises no exception; the verdict
            // is then recomputed from whatever file remains.
            FileSystem.DeleteFile(keyPath, UIOption.OnlyErrorDialogs, RecycleOption.SendToRecycleBin, UICancelOption.DoNothing);
            _verified = Verify();
            App.Screen.DisposeConsole();
        }

        /// <summary>
        /// Clears only the cached verdict, without raising a change notification; the next read of
        /// Verified runs Verify again.
        /// </summary>
        internal static void Reevaluate()
        {
            _verified = null;
        }        
    }
}
