// Stand-in for the engine's GUIElement, GUIText and GUITexture (not Unity): screen-space elements that keep their settings.
namespace UnityEngine
{
    public partial class GUIElement : Behaviour
    {
        /// <summary>
        /// A plain GUIElement such as GUIText gets a zero-size rect here, so HitTest never reports
        /// a hit on it in this stub, unlike Unity, which measures the element's drawn bounds.
        /// </summary>
        public Rect GetScreenRect() { return GetScreenRect(null); }
        public virtual Rect GetScreenRect(Camera camera)
        {
            Vector3 p = transform.position;
            return new Rect(p.x * Screen.width, p.y * Screen.height, 0f, 0f);
        }
        public bool HitTest(Vector3 screenPosition) { return HitTest(screenPosition, null); }
        public bool HitTest(Vector3 screenPosition, Camera camera)
        {
            return isActiveAndEnabled && GetScreenRect(camera).Contains(screenPosition);
        }
    }

    public sealed partial class GUIText : GUIElement
    {
        public string text { get; set; } = "";
        public Material material { get; set; }
        public Vector2 pixelOffset { get; set; }
        public Font font { get; set; }
        public TextAlignment alignment { get; set; }
        public TextAnchor anchor { get; set; }
        public float lineSpacing { get; set; } = 1f;
        public float tabSize { get; set; } = 4f;
        public int fontSize { get; set; }
        public FontStyle fontStyle { get; set; }
        public bool richText { get; set; } = true;
        public Color color { get; set; } = Color.white;
    }

    public sealed partial class GUITexture : GUIElement
    {
        public Color color { get; set; } = new Color(0.5f, 0.5f, 0.5f, 0.5f);
        public Texture texture { get; set; }
        public Rect pixelInset { get; set; }
        public RectOffset border { get; set; } = new RectOffset();

        public override Rect GetScreenRect(Camera camera)
        {
            Vector3 p = transform.position;
            Vector3 s = transform.localScale;
            float w = s.x * Screen.width, h = s.y * Screen.height;
            float x = p.x * Screen.width - w * 0.5f, y = p.y * Screen.height - h * 0.5f;
            Rect inset = pixelInset;
            return new Rect(x + inset.x, y + inset.y, w + inset.width, h + inset.height);
        }
    }
}
