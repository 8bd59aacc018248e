using System.IO;
using System.IO.Compression;

// Own class, from its caller (ResourceManager._DownloadResource): unpacks a downloaded zip archive
// into a folder, replacing files already there.
public class ZipManager
{
    public static void Unzip(byte[] data, string outPath)
    {
        Directory.CreateDirectory(outPath);
        using (MemoryStream stream = new MemoryStream(data))
        using (ZipArchive archive = new ZipArchive(stream, ZipArchiveMode.Read))
        {
            archive.ExtractToDirectory(outPath, true);
        }
    }
}
