using System.IO;
using System.IO.Compression;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Packs a folder into a zip file.
    /// </summary>
    public class ZipUtility
    {
        /// <summary>
        /// Zips the files of folder (not the folder itself) into zipFile, replacing it if overwrite.
        /// </summary>
        public void ZipFile(string folder, string zipFile, bool overwrite)
        {
            if (overwrite && File.Exists(zipFile))
                File.Delete(zipFile);
            System.IO.Compression.ZipFile.CreateFromDirectory(folder, zipFile, CompressionLevel.Optimal, false);
        }
    }
}
