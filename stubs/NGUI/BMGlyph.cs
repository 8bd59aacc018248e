// Stand-in for NGUI's BMGlyph (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class BMGlyph
{
    public int index;
    public int x;
    public int y;
    public int width;
    public int height;
    public int offsetX;
    public int offsetY;
    public int advance;
    public int channel;
    public List<int> kerning = new List<int>();
    public int GetKerning(int p0) { return default(int); }
    public void SetKerning(int p0, int p1) { }
    public void Trim(int p0, int p1, int p2, int p3) { }
}

