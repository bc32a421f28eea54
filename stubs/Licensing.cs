// Stand-ins for the licensing library behind DataScene's licence dialog, which no registry
// serves: its licence provider (which also reaches the authentication server) and the class that
// hides the library's strings. The provider refuses every key and every authentication; the
// strings class yields no text.
namespace Yj5UcbojkeJgyloe6BG
{
    public class UFVCL4o0igfaQfMABca
    {
        /// <summary>
        /// Checks a licence key against the licence parameters: always refused.
        /// </summary>
        public bool ValidateKey(string licenseParameters, string key, out int serialNo, out string productInfo)
        {
            serialNo = 0;
            productInfo = null;
            return false;
        }

        /// <summary>
        /// Asks the authentication server for the licence of an authentication key: always
        /// refused, so no licence comes back.
        /// </summary>
        public byte[] Authenticate(string authenticationKey)
        {
            return null;
        }
    }
}

public static class CQoqSygvg
{
    public static string h4oqrw4eJJqIMsIxuyV()
    {
        return string.Empty;
    }

    public static string PaTcpaHGO()
    {
        return string.Empty;
    }

    public static string YFAcVuBC1()
    {
        return string.Empty;
    }
}
