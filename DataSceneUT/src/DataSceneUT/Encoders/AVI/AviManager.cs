using System.IO;

namespace DataSceneUT.Encoders.AVI
{
    /// <summary>
    /// Holds the AVI file that frames are written to or read from.
    /// </summary>
    public class AviManager
    {
        private FileStream aviFile;

        /// <summary>
        /// With open false the file is created to be written to; with open true the existing
        /// file is opened.
        /// </summary>
        public AviManager(string fileName, bool open)
        {
            if (open)
                aviFile = new FileStream(fileName, FileMode.Open, FileAccess.ReadWrite);
            else
                aviFile = new FileStream(fileName, FileMode.Create, FileAccess.ReadWrite);
        }
    }
}
