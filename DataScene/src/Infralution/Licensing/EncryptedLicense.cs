/*
 * Licence object holding a key, a serial number and product info, all fixed at construction;
 * LicenseKey exposes the key to the component licensing framework.
 */
using System.ComponentModel;

namespace Infralution.Licensing
{
    /// <summary>
    /// Custom licence class to hold the licence data
    /// </summary>
    class EncryptedLicense : License
    {
        private string _key;
        private int _serialNo;
        private string _productInfo;

        /// <summary>
        /// Values are stored as given, without checks, so a null key or null product info reaches
        /// the properties unchanged.
        /// </summary>
        public EncryptedLicense(string key, int serialNo, string productInfo)
        {
            _key = key;
            _serialNo = serialNo;
            _productInfo = productInfo;
        }

        public override string LicenseKey
        {
            get
            {
                return _key;
            }
        }


        public string ProductInfo
        {
            get
            {
                return _productInfo;
            }
        }


        public int SerialNo
        {
            get
            {
                return _serialNo;
            }
        }


        public override void Dispose()
        {
            // nothing to do here!
        }
    }
}
