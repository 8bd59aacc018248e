// Stand-in for the engine's immediate-mode GUI styles and contents (not Unity): plain value holders with rough text sizes.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class GUIContent
    {
        public GUIContent() : this("", null, "") { }
        public GUIContent(string text) : this(text, null, "") { }
        public GUIContent(Texture image) : this("", image, "") { }
        public GUIContent(string text, Texture image) : this(text, image, "") { }
        public GUIContent(string text, string tooltip) : this(text, null, tooltip) { }
        public GUIContent(Texture image, string tooltip) : this("", image, tooltip) { }
        public GUIContent(string text, Texture image, string tooltip)
        {
            this.text = text;
            this.image = image;
            this.tooltip = tooltip;
        }
        public GUIContent(GUIContent src) : this(src.text, src.image, src.tooltip) { }

        public string text { get; set; }
        public Texture image { get; set; }
        public string tooltip { get; set; }

        public static GUIContent none = new GUIContent("");
    }

    public sealed partial class GUIStyleState
    {
        public Texture2D background { get; set; }
        public Color textColor { get; set; } = Color.black;
    }

    public sealed partial class GUILayoutOption
    {
        internal readonly string m_Type;
        internal readonly object m_Value;

        internal GUILayoutOption(string type, object value)
        {
            m_Type = type;
            m_Value = value;
        }
    }

    public partial class GUIStyle
    {
        public GUIStyle()
        {
            name = "";
        }
        /// <summary>
        /// The GUIStyleState and RectOffset objects are shared with the source style, not copied,
        /// in this stub. Changing copy.normal.textColor or copy.padding.left here also changes the
        /// original, unlike Unity, where a copied style can be changed without affecting the style
        /// it came from.
        /// </summary>
        public GUIStyle(GUIStyle other)
        {
            if (other == null) return;
            name = other.name;
            normal = other.normal;
            hover = other.hover;
            active = other.active;
            focused = other.focused;
            onNormal = other.onNormal;
            onHover = other.onHover;
            onActive = other.onActive;
            onFocused = other.onFocused;
            border = other.border;
            margin = other.margin;
            padding = other.padding;
            overflow = other.overflow;
            font = other.font;
            fontSize = other.fontSize;
            fontStyle = other.fontStyle;
            alignment = other.alignment;
            wordWrap = other.wordWrap;
            richText = other.richText;
            clipping = other.clipping;
            imagePosition = other.imagePosition;
            contentOffset = other.contentOffset;
            fixedWidth = other.fixedWidth;
            fixedHeight = other.fixedHeight;
            stretchWidth = other.stretchWidth;
            stretchHeight = other.stretchHeight;
        }

        public static GUIStyle none { get { return new GUIStyle(); } }

        public string name { get; set; }
        public GUIStyleState normal { get; set; } = new GUIStyleState();
        public GUIStyleState hover { get; set; } = new GUIStyleState();
        public GUIStyleState active { get; set; } = new GUIStyleState();
        public GUIStyleState focused { get; set; } = new GUIStyleState();
        public GUIStyleState onNormal { get; set; } = new GUIStyleState();
        public GUIStyleState onHover { get; set; } = new GUIStyleState();
        public GUIStyleState onActive { get; set; } = new GUIStyleState();
        public GUIStyleState onFocused { get; set; } = new GUIStyleState();
        public RectOffset border { get; set; } = new RectOffset();
        public RectOffset margin { get; set; } = new RectOffset();
        public RectOffset padding { get; set; } = new RectOffset();
        public RectOffset overflow { get; set; } = new RectOffset();
        public Font font { get; set; }
        public int fontSize { get; set; }
        public FontStyle fontStyle { get; set; }
        public TextAnchor alignment { get; set; }
        public bool wordWrap { get; set; }
        public bool richText { get; set; } = true;
        public TextClipping clipping { get; set; }
        public ImagePosition imagePosition { get; set; }
        public Vector2 contentOffset { get; set; }
        public float fixedWidth { get; set; }
        public float fixedHeight { get; set; }
        public bool stretchWidth { get; set; } = true;
        public bool stretchHeight { get; set; }
        public float lineHeight { get { return (fontSize > 0 ? fontSize : 12) * 1.2f; } }
        public bool isHeightDependantOnWidth { get { return fixedHeight == 0f && wordWrap && imagePosition != ImagePosition.ImageOnly; } }

        // Rough text metrics: each character half the font size wide, one line per newline.
        float CharWidth { get { return (fontSize > 0 ? fontSize : 12) * 0.5f; } }
        /// <summary>
        /// The content's image is ignored in this stub, and only the text is measured, unlike
        /// Unity, which adds the image size according to imagePosition.
        /// </summary>
        public Vector2 CalcSize(GUIContent content)
        {
            string t = content != null && content.text != null ? content.text : "";
            int lines = 1, longest = 0, cur = 0;
            foreach (char c in t)
            {
                if (c == '\n')
                {
                    lines++;
                    cur = 0;
                    continue;
                }
                cur++;
                if (cur > longest) longest = cur;
            }
            float w = fixedWidth > 0f ? fixedWidth : longest * CharWidth + padding.horizontal;
            float h = fixedHeight > 0f ? fixedHeight : lines * lineHeight + padding.vertical;
            return new Vector2(w, h);
        }
        public Vector2 CalcScreenSize(Vector2 contentSize)
        {
            return new Vector2(fixedWidth > 0f ? fixedWidth : contentSize.x + padding.horizontal, fixedHeight > 0f ? fixedHeight : contentSize.y + padding.vertical);
        }
        public float CalcHeight(GUIContent content, float width)
        {
            if (fixedHeight > 0f) return fixedHeight;
            Vector2 s = CalcSize(content);
            if (!wordWrap || width <= 0f) return s.y;
            float inner = Mathf.Max(1f, width - padding.horizontal);
            int lines = Mathf.Max(1, Mathf.CeilToInt((s.x - padding.horizontal) / inner));
            return lines * lineHeight + padding.vertical;
        }
        public void CalcMinMaxWidth(GUIContent content, out float minWidth, out float maxWidth)
        {
            Vector2 s = CalcSize(content);
            minWidth = wordWrap ? CharWidth + padding.horizontal : s.x;
            maxWidth = s.x;
        }

        /// <summary>
        /// All Draw overloads do nothing in this stub, unlike Unity, which renders the background
        /// and content for the given state.
        /// </summary>
        public void Draw(Rect position, bool isHover, bool isActive, bool on, bool hasKeyboardFocus) { }
        public void Draw(Rect position, string text, bool isHover, bool isActive, bool on, bool hasKeyboardFocus) { }
        public void Draw(Rect position, Texture image, bool isHover, bool isActive, bool on, bool hasKeyboardFocus) { }
        public void Draw(Rect position, GUIContent content, bool isHover, bool isActive, bool on, bool hasKeyboardFocus) { }
        public void Draw(Rect position, GUIContent content, int controlID) { }
        public void Draw(Rect position, GUIContent content, int controlID, bool on) { }
        public void DrawCursor(Rect position, GUIContent content, int controlID, int Character) { }
        public void DrawWithTextSelection(Rect position, GUIContent content, int controlID, int firstSelectedCharacter, int lastSelectedCharacter) { }
        public Vector2 GetCursorPixelPosition(Rect position, GUIContent content, int cursorStringIndex)
        {
            return new Vector2(position.x + padding.left + cursorStringIndex * CharWidth, position.y + padding.top);
        }
        public int GetCursorStringIndex(Rect position, GUIContent content, Vector2 cursorPixelPosition)
        {
            int len = content != null && content.text != null ? content.text.Length : 0;
            return Mathf.Clamp(Mathf.RoundToInt((cursorPixelPosition.x - position.x - padding.left) / CharWidth), 0, len);
        }

        public override string ToString() { return "GUIStyle '" + name + "'"; }
    }

    public sealed partial class GUISettings
    {
        public bool doubleClickSelectsWord { get; set; } = true;
        public bool tripleClickSelectsLine { get; set; } = true;
        public Color cursorColor { get; set; } = Color.white;
        public float cursorFlashSpeed { get; set; } = -1f;
        public Color selectionColor { get; set; } = new Color(0.5f, 0.5f, 1f);
    }

    public partial class ScriptableObject : Object
    {
        /// <summary>
        /// Creating an instance with new gives no warning in this stub, unlike Unity, which warns
        /// that a ScriptableObject must be made with CreateInstance.
        /// </summary>
        public ScriptableObject() { }
        public static ScriptableObject CreateInstance(Type type)
        {
            if (type == null || !typeof(ScriptableObject).IsAssignableFrom(type)) return null;
            ScriptableObject o = (ScriptableObject)Activator.CreateInstance(type, true);
            MethodInfoCache.Call(o, "Awake");
            MethodInfoCache.Call(o, "OnEnable");
            return o;
        }
        public static T CreateInstance<T>() where T : ScriptableObject { return (T)CreateInstance(typeof(T)); }
        public void SetDirty() { }
    }

    static class MethodInfoCache
    {
        internal static void Call(object target, string name)
        {
            for (Type t = target.GetType(); t != null && t != typeof(ScriptableObject); t = t.BaseType)
            {
                System.Reflection.MethodInfo m = t.GetMethod(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (m != null)
                {
                    // An exception thrown by Awake or OnEnable leaves Invoke wrapped in a
                    // TargetInvocationException and escapes CreateInstance in this stub, unlike
                    // Unity, which logs exceptions from these messages and still returns the
                    // instance.
                    m.Invoke(target, null);
                    return;
                }
            }
        }
    }

    public sealed partial class GUISkin : ScriptableObject
    {
        static GUIStyle s_Error;
        internal static GUIStyle error
        {
            get
            {
                if (s_Error == null) s_Error = new GUIStyle { name = "StyleNotFoundError" };
                return s_Error;
            }
        }

        public GUISkin()
        {
            customStyles = new GUIStyle[0];
        }

        public Font font { get; set; }
        public GUIStyle box { get; set; } = new GUIStyle { name = "box" };
        public GUIStyle label { get; set; } = new GUIStyle { name = "label" };
        public GUIStyle textField { get; set; } = new GUIStyle { name = "textfield" };
        public GUIStyle textArea { get; set; } = new GUIStyle { name = "textarea" };
        public GUIStyle button { get; set; } = new GUIStyle { name = "button" };
        public GUIStyle toggle { get; set; } = new GUIStyle { name = "toggle" };
        public GUIStyle window { get; set; } = new GUIStyle { name = "window" };
        public GUIStyle horizontalSlider { get; set; } = new GUIStyle { name = "horizontalslider" };
        public GUIStyle horizontalSliderThumb { get; set; } = new GUIStyle { name = "horizontalsliderthumb" };
        public GUIStyle verticalSlider { get; set; } = new GUIStyle { name = "verticalslider" };
        public GUIStyle verticalSliderThumb { get; set; } = new GUIStyle { name = "verticalsliderthumb" };
        public GUIStyle horizontalScrollbar { get; set; } = new GUIStyle { name = "horizontalscrollbar" };
        public GUIStyle horizontalScrollbarThumb { get; set; } = new GUIStyle { name = "horizontalscrollbarthumb" };
        public GUIStyle horizontalScrollbarLeftButton { get; set; } = new GUIStyle { name = "horizontalscrollbarleftbutton" };
        public GUIStyle horizontalScrollbarRightButton { get; set; } = new GUIStyle { name = "horizontalscrollbarrightbutton" };
        public GUIStyle verticalScrollbar { get; set; } = new GUIStyle { name = "verticalscrollbar" };
        public GUIStyle verticalScrollbarThumb { get; set; } = new GUIStyle { name = "verticalscrollbarthumb" };
        public GUIStyle verticalScrollbarUpButton { get; set; } = new GUIStyle { name = "verticalscrollbarupbutton" };
        public GUIStyle verticalScrollbarDownButton { get; set; } = new GUIStyle { name = "verticalscrollbardownbutton" };
        public GUIStyle scrollView { get; set; } = new GUIStyle { name = "scrollview" };
        public GUIStyle[] customStyles { get; set; }
        public GUISettings settings { get; } = new GUISettings();

        IEnumerable<GUIStyle> All()
        {
            yield return box;
            yield return label;
            yield return textField;
            yield return textArea;
            yield return button;
            yield return toggle;
            yield return window;
            yield return horizontalSlider;
            yield return horizontalSliderThumb;
            yield return verticalSlider;
            yield return verticalSliderThumb;
            yield return horizontalScrollbar;
            yield return horizontalScrollbarThumb;
            yield return horizontalScrollbarLeftButton;
            yield return horizontalScrollbarRightButton;
            yield return verticalScrollbar;
            yield return verticalScrollbarThumb;
            yield return verticalScrollbarUpButton;
            yield return verticalScrollbarDownButton;
            yield return scrollView;
            if (customStyles != null)
            {
                foreach (GUIStyle s in customStyles) yield return s;
            }
        }

        public GUIStyle FindStyle(string styleName)
        {
            foreach (GUIStyle s in All())
            {
                if (s != null && string.Equals(s.name, styleName, StringComparison.OrdinalIgnoreCase)) return s;
            }
            return null;
        }
        public GUIStyle GetStyle(string styleName)
        {
            GUIStyle s = FindStyle(styleName);
            if (s != null) return s;
            Debug.LogWarning("Unable to find style '" + styleName + "' in skin '" + name + "'");
            return error;
        }
    }

    public sealed partial class ExitGUIException : Exception
    {
        public ExitGUIException() { }
    }
}
