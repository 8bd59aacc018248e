// Stand-in for NGUI's NGUIMath (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class NGUIMath
{
    public static float Lerp(float from, float to, float factor) { return from * (1f - factor) + to * factor; }
    public static int ClampIndex(int val, int max) { return (val < 0) ? 0 : (val < max ? val : max - 1); }
    public static int RepeatIndex(int val, int max) { if (max < 1) return 0; while (val < 0) val += max; while (val >= max) val -= max; return val; }
    public static float WrapAngle(float angle) { while (angle > 180f) angle -= 360f; while (angle < -180f) angle += 360f; return angle; }
    public static float Wrap01(float val) { return val - Mathf.FloorToInt(val); }
    public static int HexToDecimal(char ch) { int v = System.Uri.IsHexDigit(ch) ? System.Convert.ToInt32(ch.ToString(), 16) : 15; return v; }
    public static char DecimalToHexChar(int num) { if (num > 15) return 'F'; if (num < 10) return (char)('0' + num); return (char)('A' + num - 10); }
    public static string DecimalToHex8(int num) { num &= 0xFF; return num.ToString("X2"); }
    public static string DecimalToHex24(int num) { num &= 0xFFFFFF; return num.ToString("X6"); }
    public static string DecimalToHex32(int num) { return num.ToString("X8"); }
    public static int ColorToInt(Color c) { int retVal = 0; retVal |= Mathf.RoundToInt(c.r * 255f) << 24; retVal |= Mathf.RoundToInt(c.g * 255f) << 16; retVal |= Mathf.RoundToInt(c.b * 255f) << 8; retVal |= Mathf.RoundToInt(c.a * 255f); return retVal; }
    public static Color IntToColor(int val) { float inv = 1f / 255f; Color c = Color.black; c.r = inv * ((val >> 24) & 0xFF); c.g = inv * ((val >> 16) & 0xFF); c.b = inv * ((val >> 8) & 0xFF); c.a = inv * (val & 0xFF); return c; }
    public static string IntToBinary(int val, int bits) { string final = ""; for (int i = bits; i > 0; ) { if (i == 8 || i == 16 || i == 24) final += " "; final += ((val & (1 << --i)) != 0) ? '1' : '0'; } return final; }
    public static Color HexToColor(uint val) { return IntToColor((int)val); }
    public static Rect ConvertToTexCoords(Rect rect, int width, int height) { Rect final = rect; if (width != 0f && height != 0f) { final.xMin = rect.xMin / width; final.xMax = rect.xMax / width; final.yMin = 1f - rect.yMax / height; final.yMax = 1f - rect.yMin / height; } return final; }
    public static Rect ConvertToPixels(Rect rect, int width, int height, bool round) { Rect final = rect; final.xMin = rect.xMin * width; final.xMax = rect.xMax * width; final.yMin = (1f - rect.yMax) * height; final.yMax = (1f - rect.yMin) * height; if (round) { final.xMin = Mathf.RoundToInt(final.xMin); final.yMin = Mathf.RoundToInt(final.yMin); final.xMax = Mathf.RoundToInt(final.xMax); final.yMax = Mathf.RoundToInt(final.yMax); } return final; }
    public static Rect MakePixelPerfect(Rect rect) { rect.xMin = Mathf.RoundToInt(rect.xMin); rect.yMin = Mathf.RoundToInt(rect.yMin); rect.xMax = Mathf.RoundToInt(rect.xMax); rect.yMax = Mathf.RoundToInt(rect.yMax); return rect; }
    /// <summary>
    /// Gives an all-zero rect here, unlike NGUI, which rounds the rect to whole texels of the given
    /// texture size.
    /// </summary>
    public static Rect MakePixelPerfect(Rect p0, int p1, int p2) { return default(Rect); }
    public static Vector2 ConstrainRect(Vector2 p0, Vector2 p1, Vector2 p2, Vector2 p3) { return default(Vector2); }
    /// <summary>
    /// World bounds of the widgets under the transform.
    /// </summary>
    public static Bounds CalculateAbsoluteWidgetBounds(Transform trans)
    {
        return Collect(trans, null, false);
    }

    public static Bounds CalculateRelativeWidgetBounds(Transform trans)
    {
        return Collect(trans, trans, false);
    }

    public static Bounds CalculateRelativeWidgetBounds(Transform relativeTo, Transform content)
    {
        return Collect(content, relativeTo, false);
    }

    public static Bounds CalculateRelativeWidgetBounds(Transform trans, bool considerInactive)
    {
        return Collect(trans, trans, considerInactive);
    }

    /// <summary>
    /// considerChildren is ignored here, so children always count; NGUI looks only at the content
    /// itself when it is false.
    /// </summary>
    public static Bounds CalculateRelativeWidgetBounds(Transform relativeTo, Transform content, bool considerInactive, bool considerChildren)
    {
        return Collect(content, relativeTo, considerInactive);
    }

    /// <summary>
    /// Bounds of the widgets' rectangles under content, in relativeTo's space (world space without it).
    /// </summary>
    static Bounds Collect(Transform content, Transform relativeTo, bool considerInactive)
    {
        bool any = false;
        Bounds b = new Bounds(Vector3.zero, Vector3.zero);
        if (content == null)
        {
            return b;
        }
        foreach (UIWidget w in content.GetComponentsInChildren<UIWidget>(considerInactive))
        {
            Vector4 d = w.drawingDimensions;
            // Only two opposite corners of each widget are enclosed, so a rotated widget can give
            // smaller bounds than NGUI's four-corner ones.
            Vector3[] corners = new Vector3[] { new Vector3(d.x, d.y, 0f), new Vector3(d.z, d.w, 0f) };
            foreach (Vector3 c in corners)
            {
                Vector3 v = w.transform.TransformPoint(c);
                if (relativeTo != null)
                {
                    v = relativeTo.InverseTransformPoint(v);
                }
                if (!any)
                {
                    b = new Bounds(v, Vector3.zero);
                    any = true;
                }
                else
                {
                    b.Encapsulate(v);
                }
            }
        }
        return b;
    }
    public static Vector2 SpringDampen(ref Vector2 p0, float p1, float p2) { return default(Vector2); }
    public static Vector3 SpringDampen(ref Vector3 p0, float p1, float p2) { return default(Vector3); }
    public static float SpringLerp(float strength, float deltaTime) { if (deltaTime > 1f) deltaTime = 1f; int ms = Mathf.RoundToInt(deltaTime * 1000f); deltaTime = 0.001f * strength; float cumulative = 0f; for (int i = 0; i < ms; ++i) cumulative = Mathf.Lerp(cumulative, 1f, deltaTime); return cumulative; }
    public static Vector3 SpringLerp(Vector3 from, Vector3 to, float strength, float deltaTime) { return Vector3.Lerp(from, to, SpringLerp(strength, deltaTime)); }
    public static Quaternion SpringLerp(Quaternion from, Quaternion to, float strength, float deltaTime) { return Quaternion.Slerp(from, to, SpringLerp(strength, deltaTime)); }
    public static float SpringLerp(float from, float to, float strength, float deltaTime) { return Mathf.Lerp(from, to, SpringLerp(strength, deltaTime)); }
    public static Vector2 SpringLerp(Vector2 from, Vector2 to, float strength, float deltaTime) { return Vector2.Lerp(from, to, SpringLerp(strength, deltaTime)); }
    public static float RotateTowards(float from, float to, float maxAngle) { float diff = WrapAngle(to - from); if (Mathf.Abs(diff) > maxAngle) diff = maxAngle * Mathf.Sign(diff); return from + diff; }
    public static float DistanceToRectangle(Vector2[] p0, Vector2 p1) { return default(float); }
    public static float DistanceToRectangle(Vector3[] p0, Vector2 p1, Camera p2) { return default(float); }
    public static Vector2 GetPivotOffset(UIWidget.Pivot pv)
    {
        Vector2 v = Vector2.zero;
        if (pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Bottom) v.x = 0.5f;
        else if (pv == UIWidget.Pivot.TopRight || pv == UIWidget.Pivot.Right || pv == UIWidget.Pivot.BottomRight) v.x = 1f;
        if (pv == UIWidget.Pivot.Left || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Right) v.y = 0.5f;
        else if (pv == UIWidget.Pivot.TopLeft || pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.TopRight) v.y = 1f;
        return v;
    }
    public static UIWidget.Pivot GetPivot(Vector2 offset)
    {
        // Each axis is cut in thirds here, so an x of 0.1 picks the left column; NGUI treats only
        // exactly 0 or 1 as an edge and any other value as the middle.
        int col = offset.x < 1f / 3f ? 0 : (offset.x < 2f / 3f ? 1 : 2);
        int row = offset.y < 1f / 3f ? 2 : (offset.y < 2f / 3f ? 1 : 0);
        return (UIWidget.Pivot)(row * 3 + col);
    }
    public static void MoveWidget(UIRect w, float x, float y) { MoveRect(w, x, y); }
    /// <summary>
    /// Only the transform moves here; NGUI also shifts the rect's anchors by the same amount.
    /// </summary>
    public static void MoveRect(UIRect rect, float x, float y) { Transform t = rect.cachedTransform; t.localPosition += new Vector3(Mathf.RoundToInt(x), Mathf.RoundToInt(y), 0f); }
    public static void ResizeWidget(UIWidget p0, UIWidget.Pivot p1, float p2, float p3, int p4, int p5) { }
    public static void ResizeWidget(UIWidget p0, UIWidget.Pivot p1, float p2, float p3, int p4, int p5, int p6, int p7) { }
    public static void AdjustWidget(UIWidget p0, float p1, float p2, float p3, float p4) { }
    public static void AdjustWidget(UIWidget p0, float p1, float p2, float p3, float p4, int p5, int p6) { }
    public static void AdjustWidget(UIWidget p0, float p1, float p2, float p3, float p4, int p5, int p6, int p7, int p8) { }
    /// <summary>
    /// Only rounds here; NGUI scales the height by the screen's DPI.
    /// </summary>
    public static int AdjustByDPI(float height) { return Mathf.RoundToInt(height); }
    public static Vector2 ScreenToPixels(Vector2 p0, Transform p1) { return default(Vector2); }
    public static Vector2 ScreenToParentPixels(Vector2 p0, Transform p1) { return default(Vector2); }
    public static Vector3 WorldToLocalPoint(Vector3 p0, Camera p1, Camera p2, Transform p3) { return default(Vector3); }
    /// <summary>
    /// Copies the world position as it is; NGUI projects the target through its layer's camera into
    /// the camera of this transform's layer.
    /// </summary>
    public static void OverlayPosition(Transform trans, Transform target) { trans.position = target.position; }
    public static void OverlayPosition(Transform p0, Vector3 p1, Camera p2) { }
    public static void OverlayPosition(Transform p0, Vector3 p1, Camera p2, Camera p3) { }
}

