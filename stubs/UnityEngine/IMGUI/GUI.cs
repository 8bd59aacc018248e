// Stand-in for the engine's immediate-mode GUI (not Unity): nothing is drawn; controls hand back the values given (buttons unpressed).
using System;

namespace UnityEngine
{
    public partial class GUI
    {
        public delegate void WindowFunction(int id);

        static GUISkin s_Skin;
        static string s_NextControlName;
        static string s_FocusedControl = "";

        public static GUISkin skin
        {
            get
            {
                // Hands back a blank GUISkin made on the first read, not the engine's built-in
                // skin that Unity returns when none has been set.
                if (s_Skin == null) s_Skin = ScriptableObject.CreateInstance<GUISkin>();
                return s_Skin;
            }
            set { s_Skin = value; }
        }
        public static Color color { get; set; } = Color.white;
        public static Color backgroundColor { get; set; } = Color.white;
        public static Color contentColor { get; set; } = Color.white;
        /// <summary>
        /// No control in this stub ever sets this to true, unlike Unity, where a control whose
        /// value the user changes sets it.
        /// </summary>
        public static bool changed { get; set; }
        public static bool enabled { get; set; } = true;
        public static string tooltip { get; set; } = "";
        public static int depth { get; set; }
        public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;

        public static void Label(Rect position, string text) { }
        public static void Label(Rect position, string text, GUIStyle style) { }
        public static void Label(Rect position, Texture image) { }
        public static void Label(Rect position, Texture image, GUIStyle style) { }
        public static void Label(Rect position, GUIContent content) { }
        public static void Label(Rect position, GUIContent content, GUIStyle style) { }
        public static void Box(Rect position, string text) { }
        public static void Box(Rect position, string text, GUIStyle style) { }
        public static void Box(Rect position, Texture image) { }
        public static void Box(Rect position, Texture image, GUIStyle style) { }
        public static void Box(Rect position, GUIContent content) { }
        public static void Box(Rect position, GUIContent content, GUIStyle style) { }
        /// <summary>
        /// Every Button and RepeatButton overload returns false, unlike Unity, where they return
        /// true when the control is clicked or held.
        /// </summary>
        public static bool Button(Rect position, string text) { return false; }
        public static bool Button(Rect position, string text, GUIStyle style) { return false; }
        public static bool Button(Rect position, Texture image) { return false; }
        public static bool Button(Rect position, Texture image, GUIStyle style) { return false; }
        public static bool Button(Rect position, GUIContent content) { return false; }
        public static bool Button(Rect position, GUIContent content, GUIStyle style) { return false; }
        public static bool RepeatButton(Rect position, string text) { return false; }
        public static bool RepeatButton(Rect position, string text, GUIStyle style) { return false; }
        public static bool RepeatButton(Rect position, Texture image) { return false; }
        public static bool RepeatButton(Rect position, Texture image, GUIStyle style) { return false; }
        public static bool RepeatButton(Rect position, GUIContent content) { return false; }
        public static bool RepeatButton(Rect position, GUIContent content, GUIStyle style) { return false; }
        public static void DrawTexture(Rect position, Texture image) { }
        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode) { }
        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend) { }
        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend, float imageAspect) { }
        public static void DrawTextureWithTexCoords(Rect position, Texture image, Rect texCoords) { }
        public static void DrawTextureWithTexCoords(Rect position, Texture image, Rect texCoords, bool alphaBlend) { }
        /// <summary>
        /// Returns the text passed in, trimmed to maxLength by Clip where one is given, so typed
        /// input never reaches the caller as it does in Unity.
        /// </summary>
        public static string TextField(Rect position, string text) { return text; }
        public static string TextField(Rect position, string text, int maxLength) { return Clip(text, maxLength); }
        public static string TextField(Rect position, string text, GUIStyle style) { return text; }
        public static string TextField(Rect position, string text, int maxLength, GUIStyle style) { return Clip(text, maxLength); }
        public static string TextArea(Rect position, string text) { return text; }
        public static string TextArea(Rect position, string text, int maxLength) { return Clip(text, maxLength); }
        public static string TextArea(Rect position, string text, GUIStyle style) { return text; }
        public static string TextArea(Rect position, string text, int maxLength, GUIStyle style) { return Clip(text, maxLength); }
        static string Clip(string text, int maxLength)
        {
            if (text != null && maxLength >= 0 && text.Length > maxLength) return text.Substring(0, maxLength);
            return text;
        }
        public static string PasswordField(Rect position, string password, char maskChar) { return password; }
        public static string PasswordField(Rect position, string password, char maskChar, int maxLength) { return Clip(password, maxLength); }
        public static string PasswordField(Rect position, string password, char maskChar, GUIStyle style) { return password; }
        public static string PasswordField(Rect position, string password, char maskChar, int maxLength, GUIStyle style) { return Clip(password, maxLength); }
        /// <summary>
        /// Returns value as given, unlike Unity, where a click flips it.
        /// </summary>
        public static bool Toggle(Rect position, bool value, string text) { return value; }
        public static bool Toggle(Rect position, bool value, string text, GUIStyle style) { return value; }
        public static bool Toggle(Rect position, bool value, Texture image) { return value; }
        public static bool Toggle(Rect position, bool value, Texture image, GUIStyle style) { return value; }
        public static bool Toggle(Rect position, bool value, GUIContent content) { return value; }
        public static bool Toggle(Rect position, bool value, GUIContent content, GUIStyle style) { return value; }
        public static bool Toggle(Rect position, int id, bool value, GUIContent content, GUIStyle style) { return value; }
        /// <summary>
        /// Toolbar and SelectionGrid return selected as given, so a click never changes the
        /// selection as it can in Unity.
        /// </summary>
        public static int Toolbar(Rect position, int selected, string[] texts) { return selected; }
        public static int Toolbar(Rect position, int selected, string[] texts, GUIStyle style) { return selected; }
        public static int SelectionGrid(Rect position, int selected, string[] texts, int xCount) { return selected; }
        public static int SelectionGrid(Rect position, int selected, string[] texts, int xCount, GUIStyle style) { return selected; }
        public static int Toolbar(Rect position, int selected, Texture[] images) { return selected; }
        public static int Toolbar(Rect position, int selected, Texture[] images, GUIStyle style) { return selected; }
        public static int SelectionGrid(Rect position, int selected, Texture[] images, int xCount) { return selected; }
        public static int SelectionGrid(Rect position, int selected, Texture[] images, int xCount, GUIStyle style) { return selected; }
        public static int Toolbar(Rect position, int selected, GUIContent[] content) { return selected; }
        public static int Toolbar(Rect position, int selected, GUIContent[] content, GUIStyle style) { return selected; }
        public static int SelectionGrid(Rect position, int selected, GUIContent[] content, int xCount) { return selected; }
        public static int SelectionGrid(Rect position, int selected, GUIContent[] content, int xCount, GUIStyle style) { return selected; }
        public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue) { return value; }
        public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue, GUIStyle slider, GUIStyle thumb) { return value; }
        public static float VerticalSlider(Rect position, float value, float topValue, float bottomValue) { return value; }
        public static float VerticalSlider(Rect position, float value, float topValue, float bottomValue, GUIStyle slider, GUIStyle thumb) { return value; }
        public static float Slider(Rect position, float value, float size, float start, float end, GUIStyle slider, GUIStyle thumb, bool horiz, int id) { return value; }
        public static float HorizontalScrollbar(Rect position, float value, float size, float leftValue, float rightValue) { return value; }
        public static float HorizontalScrollbar(Rect position, float value, float size, float leftValue, float rightValue, GUIStyle style) { return value; }
        public static float VerticalScrollbar(Rect position, float value, float size, float topValue, float bottomValue) { return value; }
        public static float VerticalScrollbar(Rect position, float value, float size, float topValue, float bottomValue, GUIStyle style) { return value; }
        public static void BeginGroup(Rect position) { }
        public static void BeginGroup(Rect position, GUIStyle style) { }
        public static void BeginGroup(Rect position, string text) { }
        public static void BeginGroup(Rect position, string text, GUIStyle style) { }
        public static void BeginGroup(Rect position, Texture image) { }
        public static void BeginGroup(Rect position, Texture image, GUIStyle style) { }
        public static void BeginGroup(Rect position, GUIContent content) { }
        public static void BeginGroup(Rect position, GUIContent content, GUIStyle style) { }
        public static void EndGroup() { }
        /// <summary>
        /// Returns scrollPosition as given, unlike Unity, where scrolling moves it.
        /// </summary>
        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect) { return scrollPosition; }
        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect, bool alwaysShowHorizontal, bool alwaysShowVertical) { return scrollPosition; }
        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect, GUIStyle horizontalScrollbar, GUIStyle verticalScrollbar) { return scrollPosition; }
        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect, bool alwaysShowHorizontal, bool alwaysShowVertical, GUIStyle horizontalScrollbar, GUIStyle verticalScrollbar) { return scrollPosition; }
        public static void EndScrollView() { }
        public static void EndScrollView(bool handleScrollWheel) { }
        public static void ScrollTo(Rect position) { }
        public static bool ScrollTowards(Rect position, float maxDelta) { return false; }
        /// <summary>
        /// Window and ModalWindow never call func, unlike Unity, which calls it to draw the
        /// window's contents, and they return clientRect as given.
        /// </summary>
        public static Rect Window(int id, Rect clientRect, WindowFunction func, string text) { return clientRect; }
        public static Rect Window(int id, Rect clientRect, WindowFunction func, string text, GUIStyle style) { return clientRect; }
        public static Rect Window(int id, Rect clientRect, WindowFunction func, Texture image) { return clientRect; }
        public static Rect Window(int id, Rect clientRect, WindowFunction func, Texture image, GUIStyle style) { return clientRect; }
        public static Rect Window(int id, Rect clientRect, WindowFunction func, GUIContent content) { return clientRect; }
        public static Rect Window(int id, Rect clientRect, WindowFunction func, GUIContent content, GUIStyle style) { return clientRect; }
        public static Rect ModalWindow(int id, Rect clientRect, WindowFunction func, string text) { return clientRect; }
        public static Rect ModalWindow(int id, Rect clientRect, WindowFunction func, string text, GUIStyle style) { return clientRect; }
        public static Rect ModalWindow(int id, Rect clientRect, WindowFunction func, Texture image) { return clientRect; }
        public static Rect ModalWindow(int id, Rect clientRect, WindowFunction func, Texture image, GUIStyle style) { return clientRect; }
        public static Rect ModalWindow(int id, Rect clientRect, WindowFunction func, GUIContent content) { return clientRect; }
        public static Rect ModalWindow(int id, Rect clientRect, WindowFunction func, GUIContent content, GUIStyle style) { return clientRect; }
        public static void DragWindow() { }
        public static void DragWindow(Rect position) { }
        public static void BringWindowToFront(int windowID) { }
        public static void BringWindowToBack(int windowID) { }
        public static void FocusWindow(int windowID) { }
        public static void UnfocusWindow() { }
        public static void SetNextControlName(string name) { s_NextControlName = name; }
        /// <summary>
        /// Returns only the last name passed to FocusControl (null is stored as ""); the name from
        /// SetNextControlName is never linked to focus, unlike Unity, where focus follows the named
        /// control.
        /// </summary>
        public static string GetNameOfFocusedControl() { return s_FocusedControl; }
        public static void FocusControl(string name) { s_FocusedControl = name ?? ""; }
    }
}
