// Stand-in for NGUI's ByteReader (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class ByteReader
{
    public bool canRead { get; protected set; }
    public ByteReader(TextAsset p0) { }
    public ByteReader(byte[] p0) { }
    public static ByteReader Open(string p0) { return default(ByteReader); }
    public string ReadLine() { return default(string); }
    public string ReadLine(bool p0) { return default(string); }
    public Dictionary<string, string> ReadDictionary() { return default(Dictionary<string, string>); }
    public BetterList<string> ReadCSV() { return default(BetterList<string>); }
}

