
//二进制文件
public class BinaryFile
{
    public BinaryFile(string filename)
    {
        FileName = filename;
    }

    public string FileName { get; set; }

    /// <summary>
    /// Starts null; the constructor sets only the file name.
    /// </summary>
    public byte[] Content { get; set; }
}


//文本文件
public class TextFile
{
    public TextFile(string filename)
    {
        FileName = filename;
    }

    public string FileName { get; set; }

    /// <summary>
    /// Text counterpart of the binary content, likewise null until assigned.
    /// </summary>
    public string Content { get; set; }
}
