/*
 * Exposes localized text for the licensing code as static string properties, each read from one
 * shared resource manager. The manager is built on first use and kept in a static field, so every
 * property depends on that single lazy setup. An optional culture override, also static, is passed
 * to every lookup. Strings are not cached here: each property read does a fresh lookup, so a
 * culture change shows up on the next read.
 */
namespace Infralution.Licensing {
    /// <summary>
    /// Marks the class as output of the strongly typed resource builder, which regenerates it from
    /// its resource file, so hand edits here are lost on the next regeneration. Each key literal
    /// below must match an entry in that file.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class LicenseResources {
        
        /// <summary>
        /// Null until the ResourceManager property is first read; after that the one instance is
        /// reused by every string property.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null by default, which makes GetString use the current thread's UI culture. Because the
        /// field is static, setting it changes lookups for all properties in the whole process.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// No instance is ever needed because every member is static. The attribute quiets the code
        /// analysis warning about a constructor nobody calls.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LicenseResources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Lazy creation: the first read builds the manager, and every later read returns
                // the cached one.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name names the embedded resource by its manifest name, not by the
                    // C# namespace of this class. Changing this literal breaks every lookup.
                    // Renaming the namespace does not.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DataScene.LicenseResources", typeof(LicenseResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                // Returns only the override that was set. Null means no override, not the culture
                // actually used for lookups.
                return resourceCulture;
            }
            set {
                // Since no string values are cached, the new culture applies to the very next
                // property read. Setting null goes back to the thread's UI culture.
                resourceCulture = value;
            }
        }
        
        internal static string AuthenticatingTxt {
            get {
                // Every property follows this pattern: the key literal equals the property name.
                // GetString falls back through parent cultures to the neutral resources and
                // returns null if no level has the key. It throws MissingManifestResourceException
                // if it finds no resource set at all.
                return ResourceManager.GetString("AuthenticatingTxt", resourceCulture);
            }
        }
        
        internal static string AuthenticationErrorMsg {
            get {
                return ResourceManager.GetString("AuthenticationErrorMsg", resourceCulture);
            }
        }
        
        internal static string AuthenticationErrorTitle {
            get {
                return ResourceManager.GetString("AuthenticationErrorTitle", resourceCulture);
            }
        }
        
        internal static string AuthenticationsExceededMsg {
            get {
                return ResourceManager.GetString("AuthenticationsExceededMsg", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys ending in _CN go through exactly the same lookup as the rest; the suffix gets no
        /// special handling here.
        /// </summary>
        internal static string BuyNowButton_CN {
            get {
                return ResourceManager.GetString("BuyNowButton_CN", resourceCulture);
            }
        }
        
        internal static string ConfirmUninstallMsg {
            get {
                return ResourceManager.GetString("ConfirmUninstallMsg", resourceCulture);
            }
        }
        
        internal static string ConfirmUninstallTitle {
            get {
                return ResourceManager.GetString("ConfirmUninstallTitle", resourceCulture);
            }
        }
        
        internal static string ConnectionErrorMsg {
            get {
                return ResourceManager.GetString("ConnectionErrorMsg", resourceCulture);
            }
        }
        
        internal static string ContinueButton_CN {
            get {
                return ResourceManager.GetString("ContinueButton_CN", resourceCulture);
            }
        }
        
        internal static string EvaluationDaysLabel_CN {
            get {
                return ResourceManager.GetString("EvaluationDaysLabel_CN", resourceCulture);
            }
        }
        
        internal static string EvaluationExpiredMsg {
            get {
                return ResourceManager.GetString("EvaluationExpiredMsg", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is separate from EvaluationExpiredMsg. Each property reads only its own entry,
        /// and neither falls back to the other when missing.
        /// </summary>
        internal static string EvaluationExpiredMsg_CN {
            get {
                return ResourceManager.GetString("EvaluationExpiredMsg_CN", resourceCulture);
            }
        }
        
        internal static string EvaluationInvalidMsg {
            get {
                return ResourceManager.GetString("EvaluationInvalidMsg", resourceCulture);
            }
        }
        
        internal static string EvaluationInvalidMsg_CN {
            get {
                return ResourceManager.GetString("EvaluationInvalidMsg_CN", resourceCulture);
            }
        }
        
        internal static string ExitButton_CN {
            get {
                return ResourceManager.GetString("ExitButton_CN", resourceCulture);
            }
        }
        
        internal static string InstallLicenseButton_CN {
            get {
                return ResourceManager.GetString("InstallLicenseButton_CN", resourceCulture);
            }
        }
        
        internal static string InvalidAuthenticationKeyMsg {
            get {
                return ResourceManager.GetString("InvalidAuthenticationKeyMsg", resourceCulture);
            }
        }
        
        internal static string InvalidAuthenticationKeyTitle {
            get {
                return ResourceManager.GetString("InvalidAuthenticationKeyTitle", resourceCulture);
            }
        }
        
        internal static string InvalidComputerMsg {
            get {
                return ResourceManager.GetString("InvalidComputerMsg", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key has no Msg or Title suffix, but the lookup is the same as for every other
        /// property.
        /// </summary>
        internal static string InvalidILSFile {
            get {
                return ResourceManager.GetString("InvalidILSFile", resourceCulture);
            }
        }
        
        internal static string InvalidKeyMsg {
            get {
                return ResourceManager.GetString("InvalidKeyMsg", resourceCulture);
            }
        }
        
        internal static string InvalidKeyTitle {
            get {
                return ResourceManager.GetString("InvalidKeyTitle", resourceCulture);
            }
        }
        
        internal static string InvalidLicenseTitle {
            get {
                return ResourceManager.GetString("InvalidLicenseTitle", resourceCulture);
            }
        }
        
        internal static string InvalidProductMsg {
            get {
                return ResourceManager.GetString("InvalidProductMsg", resourceCulture);
            }
        }
        
        internal static string InvalidSignatureMsg {
            get {
                return ResourceManager.GetString("InvalidSignatureMsg", resourceCulture);
            }
        }
        
        internal static string LicenseFile {
            get {
                return ResourceManager.GetString("LicenseFile", resourceCulture);
            }
        }
        
        /// <summary>
        /// The value is returned exactly as stored. Whatever format the caller expects must already
        /// be in the resource entry, because nothing here parses or checks it.
        /// </summary>
        internal static string LicenseFileFilter {
            get {
                return ResourceManager.GetString("LicenseFileFilter", resourceCulture);
            }
        }
        
        internal static string LicenseInstalledTxt {
            get {
                return ResourceManager.GetString("LicenseInstalledTxt", resourceCulture);
            }
        }
        
        internal static string LoadLicenseTitle {
            get {
                return ResourceManager.GetString("LoadLicenseTitle", resourceCulture);
            }
        }
        
        internal static string MessageLabel_CN {
            get {
                return ResourceManager.GetString("MessageLabel_CN", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is spelled with a lowercase "e". ResourceManager matches keys case-sensitively
        /// unless IgnoreCase is set, and it is not set here, so the resource entry must use the
        /// same spelling.
        /// </summary>
        internal static string NoevaluationDaysLabel_CN {
            get {
                return ResourceManager.GetString("NoevaluationDaysLabel_CN", resourceCulture);
            }
        }
        
        internal static string NoLicenseInstalledTxt {
            get {
                return ResourceManager.GetString("NoLicenseInstalledTxt", resourceCulture);
            }
        }
        
        internal static string ReadErrorMsg {
            get {
                return ResourceManager.GetString("ReadErrorMsg", resourceCulture);
            }
        }
        
        internal static string ReadErrorTitle {
            get {
                return ResourceManager.GetString("ReadErrorTitle", resourceCulture);
            }
        }
        
        internal static string ReadXmlErrorMsg {
            get {
                return ResourceManager.GetString("ReadXmlErrorMsg", resourceCulture);
            }
        }
        
        internal static string SaveLicenseTitle {
            get {
                return ResourceManager.GetString("SaveLicenseTitle", resourceCulture);
            }
        }
        
        internal static string UnauthenticatedLicenseMsg {
            get {
                return ResourceManager.GetString("UnauthenticatedLicenseMsg", resourceCulture);
            }
        }
        
        internal static string UninstallErrorMsg {
            get {
                return ResourceManager.GetString("UninstallErrorMsg", resourceCulture);
            }
        }
        
        internal static string UninstallErrorTitle {
            get {
                return ResourceManager.GetString("UninstallErrorTitle", resourceCulture);
            }
        }
        
        internal static string UnknownProductTxt {
            get {
                return ResourceManager.GetString("UnknownProductTxt", resourceCulture);
            }
        }
        
        internal static string WaitTxt {
            get {
                return ResourceManager.GetString("WaitTxt", resourceCulture);
            }
        }
        
        internal static string WriteErrorMsg {
            get {
                return ResourceManager.GetString("WriteErrorMsg", resourceCulture);
            }
        }
        
        /// <summary>
        /// To add a string, add an entry to the resource file and regenerate this class, so the key
        /// literal and the property name stay in step.
        /// </summary>
        internal static string WriteErrorTitle {
            get {
                return ResourceManager.GetString("WriteErrorTitle", resourceCulture);
            }
        }
    }
}
