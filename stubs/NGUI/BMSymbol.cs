// Stand-in for NGUI's BMSymbol (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class BMSymbol
{
    public string sequence;
    public string spriteName;
    public int length { get; protected set; }
    public int offsetX { get; protected set; }
    public int offsetY { get; protected set; }
    public int width { get; protected set; }
    public int height { get; protected set; }
    public int advance { get; protected set; }
    public int sequenceRow;
    public int sequenceColumn;
    public Rect uvRect { get; protected set; }
    public void MarkAsChanged() { }
    public bool Validate(UIAtlas p0) { return default(bool); }
}

