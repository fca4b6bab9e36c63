using System.IO;
using Galdevia.IPOffice.Manager;
using Xunit;

namespace Manager.Tests
{
    public class ImportExportFileTests
    {
        [Fact]
        public void TextFileWritesUtf8WithByteOrderMarkAndReadsItBack()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            try
            {
                var file = new TextFile(path);
                file.OpenForWrite();
                file.WriteLine("Name,Extension");
                file.WriteLine("Zoë,201");
                file.Close();

                byte[] bytes = File.ReadAllBytes(path);
                Assert.Equal(new byte[] { 0xEF, 0xBB, 0xBF }, new[] { bytes[0], bytes[1], bytes[2] });

                var reader = new TextFile(path);
                reader.OpenForRead();
                Assert.Equal("Name,Extension", reader.ReadLine());
                Assert.Equal("Zoë,201", reader.ReadLine());
                Assert.Null(reader.ReadLine());
                reader.Close();
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
