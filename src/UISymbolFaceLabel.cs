using UnityEngine;

/// <summary>
/// A label with animated face symbols: the symbol offset advances Speed frames a second, and the
/// callback given to SetSymbolOffset runs each time it moves to the next frame.
/// </summary>
public class UISymbolFaceLabel : UILabel
{
    public float Speed = 5f;

    System.Action mOnOffset;
    float mOffset;

    public void SetSymbolOffset(System.Action onOffset)
    {
        mOnOffset = onOffset;
    }

    void Update()
    {
        int before = Mathf.FloorToInt(mOffset);
        mOffset += Speed * Time.deltaTime;
        if (Mathf.FloorToInt(mOffset) != before && mOnOffset != null)
        {
            mOnOffset();
        }
    }

    /// <summary>
    /// The stand-in has no glyph renderer: no geometry is filled.
    /// </summary>
    public void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
    {
    }
}
