using UnityEngine;

/// <summary>
/// A sprite whose colour fades from the widget colour at the top to transparent at the bottom.
/// </summary>
public class UIGradualSprite : UISprite
{
    public new void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
    {
        int start = verts.size;
        base.OnFill(verts, uvs, cols);
        Vector4 v = drawingDimensions;
        float h = v.w - v.y;
        for (int i = start; i < verts.size && i < cols.size; ++i)
        {
            float f = (h != 0f) ? (verts.buffer[i].y - v.y) / h : 1f;
            Color c = color;
            c.a *= Mathf.Clamp01(f);
            cols.buffer[i] = c;
        }
    }
}
