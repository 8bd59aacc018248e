// Stand-in for the engine's automatic-layout GUI (not Unity): nothing is drawn; controls hand back the values given (buttons unpressed).
namespace UnityEngine
{
    public partial class GUILayout
    {
        public static void Label(string text, params GUILayoutOption[] options) { }
        public static void Label(string text, GUIStyle style, params GUILayoutOption[] options) { }
        public static void Label(Texture image, params GUILayoutOption[] options) { }
        public static void Label(Texture image, GUIStyle style, params GUILayoutOption[] options) { }
        public static void Label(GUIContent content, params GUILayoutOption[] options) { }
        public static void Label(GUIContent content, GUIStyle style, params GUILayoutOption[] options) { }
        public static void Box(string text, params GUILayoutOption[] options) { }
        public static void Box(string text, GUIStyle style, params GUILayoutOption[] options) { }
        public static void Box(Texture image, params GUILayoutOption[] options) { }
        public static void Box(Texture image, GUIStyle style, params GUILayoutOption[] options) { }
        public static void Box(GUIContent content, params GUILayoutOption[] options) { }
        public static void Box(GUIContent content, GUIStyle style, params GUILayoutOption[] options) { }
        public static bool Button(string text, params GUILayoutOption[] options) { return false; }
        public static bool Button(string text, GUIStyle style, params GUILayoutOption[] options) { return false; }
        public static bool Button(Texture image, params GUILayoutOption[] options) { return false; }
        public static bool Button(Texture image, GUIStyle style, params GUILayoutOption[] options) { return false; }
        public static bool Button(GUIContent content, params GUILayoutOption[] options) { return false; }
        public static bool Button(GUIContent content, GUIStyle style, params GUILayoutOption[] options) { return false; }
        public static bool RepeatButton(string text, params GUILayoutOption[] options) { return false; }
        public static bool RepeatButton(string text, GUIStyle style, params GUILayoutOption[] options) { return false; }
        public static bool RepeatButton(Texture image, params GUILayoutOption[] options) { return false; }
        public static bool RepeatButton(Texture image, GUIStyle style, params GUILayoutOption[] options) { return false; }
        public static bool RepeatButton(GUIContent content, params GUILayoutOption[] options) { return false; }
        public static bool RepeatButton(GUIContent content, GUIStyle style, params GUILayoutOption[] options) { return false; }
        public static string TextField(string text, params GUILayoutOption[] options) { return text; }
        public static string TextField(string text, int maxLength, params GUILayoutOption[] options) { return Clip(text, maxLength); }
        public static string TextField(string text, GUIStyle style, params GUILayoutOption[] options) { return text; }
        public static string TextField(string text, int maxLength, GUIStyle style, params GUILayoutOption[] options) { return Clip(text, maxLength); }
        public static string TextArea(string text, params GUILayoutOption[] options) { return text; }
        public static string TextArea(string text, int maxLength, params GUILayoutOption[] options) { return Clip(text, maxLength); }
        public static string TextArea(string text, GUIStyle style, params GUILayoutOption[] options) { return text; }
        public static string TextArea(string text, int maxLength, GUIStyle style, params GUILayoutOption[] options) { return Clip(text, maxLength); }
        static string Clip(string text, int maxLength)
        {
            if (text != null && maxLength >= 0 && text.Length > maxLength) return text.Substring(0, maxLength);
            return text;
        }
        public static string PasswordField(string password, char maskChar, params GUILayoutOption[] options) { return password; }
        public static string PasswordField(string password, char maskChar, int maxLength, params GUILayoutOption[] options) { return Clip(password, maxLength); }
        public static string PasswordField(string password, char maskChar, GUIStyle style, params GUILayoutOption[] options) { return password; }
        public static string PasswordField(string password, char maskChar, int maxLength, GUIStyle style, params GUILayoutOption[] options) { return Clip(password, maxLength); }
        public static bool Toggle(bool value, string text, params GUILayoutOption[] options) { return value; }
        public static bool Toggle(bool value, string text, GUIStyle style, params GUILayoutOption[] options) { return value; }
        public static bool Toggle(bool value, Texture image, params GUILayoutOption[] options) { return value; }
        public static bool Toggle(bool value, Texture image, GUIStyle style, params GUILayoutOption[] options) { return value; }
        public static bool Toggle(bool value, GUIContent content, params GUILayoutOption[] options) { return value; }
        public static bool Toggle(bool value, GUIContent content, GUIStyle style, params GUILayoutOption[] options) { return value; }
        public static int Toolbar(int selected, string[] texts, params GUILayoutOption[] options) { return selected; }
        public static int Toolbar(int selected, string[] texts, GUIStyle style, params GUILayoutOption[] options) { return selected; }
        public static int SelectionGrid(int selected, string[] texts, int xCount, params GUILayoutOption[] options) { return selected; }
        public static int SelectionGrid(int selected, string[] texts, int xCount, GUIStyle style, params GUILayoutOption[] options) { return selected; }
        public static int Toolbar(int selected, Texture[] images, params GUILayoutOption[] options) { return selected; }
        public static int Toolbar(int selected, Texture[] images, GUIStyle style, params GUILayoutOption[] options) { return selected; }
        public static int SelectionGrid(int selected, Texture[] images, int xCount, params GUILayoutOption[] options) { return selected; }
        public static int SelectionGrid(int selected, Texture[] images, int xCount, GUIStyle style, params GUILayoutOption[] options) { return selected; }
        public static int Toolbar(int selected, GUIContent[] content, params GUILayoutOption[] options) { return selected; }
        public static int Toolbar(int selected, GUIContent[] content, GUIStyle style, params GUILayoutOption[] options) { return selected; }
        public static int SelectionGrid(int selected, GUIContent[] content, int xCount, params GUILayoutOption[] options) { return selected; }
        public static int SelectionGrid(int selected, GUIContent[] content, int xCount, GUIStyle style, params GUILayoutOption[] options) { return selected; }
        public static float HorizontalSlider(float value, float leftValue, float rightValue, params GUILayoutOption[] options) { return value; }
        public static float HorizontalSlider(float value, float leftValue, float rightValue, GUIStyle slider, GUIStyle thumb, params GUILayoutOption[] options) { return value; }
        public static float VerticalSlider(float value, float topValue, float bottomValue, params GUILayoutOption[] options) { return value; }
        public static float VerticalSlider(float value, float topValue, float bottomValue, GUIStyle slider, GUIStyle thumb, params GUILayoutOption[] options) { return value; }
        public static float HorizontalScrollbar(float value, float size, float leftValue, float rightValue, params GUILayoutOption[] options) { return value; }
        public static float HorizontalScrollbar(float value, float size, float leftValue, float rightValue, GUIStyle style, params GUILayoutOption[] options) { return value; }
        public static float VerticalScrollbar(float value, float size, float topValue, float bottomValue, params GUILayoutOption[] options) { return value; }
        public static float VerticalScrollbar(float value, float size, float topValue, float bottomValue, GUIStyle style, params GUILayoutOption[] options) { return value; }
        public static void Space(float pixels) { }
        public static void FlexibleSpace() { }
        /// <summary>
        /// Begin and End calls are not paired or counted in this stub, unlike Unity, which logs
        /// errors such as "EndLayoutGroup: BeginLayoutGroup must be called first" when layout
        /// groups are unbalanced.
        /// </summary>
        public static void BeginHorizontal(params GUILayoutOption[] options) { }
        public static void BeginHorizontal(GUIStyle style, params GUILayoutOption[] options) { }
        public static void BeginHorizontal(string text, GUIStyle style, params GUILayoutOption[] options) { }
        public static void BeginHorizontal(Texture image, GUIStyle style, params GUILayoutOption[] options) { }
        public static void BeginHorizontal(GUIContent content, GUIStyle style, params GUILayoutOption[] options) { }
        public static void EndHorizontal() { }
        public static void BeginVertical(params GUILayoutOption[] options) { }
        public static void BeginVertical(GUIStyle style, params GUILayoutOption[] options) { }
        public static void BeginVertical(string text, GUIStyle style, params GUILayoutOption[] options) { }
        public static void BeginVertical(Texture image, GUIStyle style, params GUILayoutOption[] options) { }
        public static void BeginVertical(GUIContent content, GUIStyle style, params GUILayoutOption[] options) { }
        public static void EndVertical() { }
        public static void BeginArea(Rect screenRect) { }
        public static void BeginArea(Rect screenRect, GUIStyle style) { }
        public static void BeginArea(Rect screenRect, string text) { }
        public static void BeginArea(Rect screenRect, string text, GUIStyle style) { }
        public static void BeginArea(Rect screenRect, Texture image) { }
        public static void BeginArea(Rect screenRect, Texture image, GUIStyle style) { }
        public static void BeginArea(Rect screenRect, GUIContent content) { }
        public static void BeginArea(Rect screenRect, GUIContent content, GUIStyle style) { }
        public static void EndArea() { }
        public static Vector2 BeginScrollView(Vector2 scrollPosition, params GUILayoutOption[] options) { return scrollPosition; }
        public static Vector2 BeginScrollView(Vector2 scrollPosition, bool alwaysShowHorizontal, bool alwaysShowVertical, params GUILayoutOption[] options) { return scrollPosition; }
        public static Vector2 BeginScrollView(Vector2 scrollPosition, GUIStyle horizontalScrollbar, GUIStyle verticalScrollbar, params GUILayoutOption[] options) { return scrollPosition; }
        public static Vector2 BeginScrollView(Vector2 scrollPosition, GUIStyle style) { return scrollPosition; }
        public static Vector2 BeginScrollView(Vector2 scrollPosition, GUIStyle style, params GUILayoutOption[] options) { return scrollPosition; }
        public static Vector2 BeginScrollView(Vector2 scrollPosition, bool alwaysShowHorizontal, bool alwaysShowVertical, GUIStyle horizontalScrollbar, GUIStyle verticalScrollbar, params GUILayoutOption[] options) { return scrollPosition; }
        public static Vector2 BeginScrollView(Vector2 scrollPosition, bool alwaysShowHorizontal, bool alwaysShowVertical, GUIStyle horizontalScrollbar, GUIStyle verticalScrollbar, GUIStyle background, params GUILayoutOption[] options) { return scrollPosition; }
        public static void EndScrollView() { }
        /// <summary>
        /// The window function is never invoked in this stub, so no code inside the window runs,
        /// unlike Unity, which calls it on each GUI pass to lay out and draw the contents.
        /// GUILayout.Window also fits the returned rect to that content, while this stub hands back
        /// the rect unchanged.
        /// </summary>
        public static Rect Window(int id, Rect screenRect, GUI.WindowFunction func, string text, params GUILayoutOption[] options) { return screenRect; }
        public static Rect Window(int id, Rect screenRect, GUI.WindowFunction func, string text, GUIStyle style, params GUILayoutOption[] options) { return screenRect; }
        public static Rect Window(int id, Rect screenRect, GUI.WindowFunction func, Texture image, params GUILayoutOption[] options) { return screenRect; }
        public static Rect Window(int id, Rect screenRect, GUI.WindowFunction func, Texture image, GUIStyle style, params GUILayoutOption[] options) { return screenRect; }
        public static Rect Window(int id, Rect screenRect, GUI.WindowFunction func, GUIContent content, params GUILayoutOption[] options) { return screenRect; }
        public static Rect Window(int id, Rect screenRect, GUI.WindowFunction func, GUIContent content, GUIStyle style, params GUILayoutOption[] options) { return screenRect; }
        /// <summary>
        /// These options only record a name and a value, and no control in this stub reads them, so
        /// widths, heights and expand flags have no effect, unlike Unity, where they size the
        /// control in the layout.
        /// </summary>
        public static GUILayoutOption Width(float width) { return new GUILayoutOption("Width", width); }
        public static GUILayoutOption MinWidth(float minWidth) { return new GUILayoutOption("MinWidth", minWidth); }
        public static GUILayoutOption MaxWidth(float maxWidth) { return new GUILayoutOption("MaxWidth", maxWidth); }
        public static GUILayoutOption Height(float height) { return new GUILayoutOption("Height", height); }
        public static GUILayoutOption MinHeight(float minHeight) { return new GUILayoutOption("MinHeight", minHeight); }
        public static GUILayoutOption MaxHeight(float maxHeight) { return new GUILayoutOption("MaxHeight", maxHeight); }
        public static GUILayoutOption ExpandWidth(bool expand) { return new GUILayoutOption("ExpandWidth", expand); }
        public static GUILayoutOption ExpandHeight(bool expand) { return new GUILayoutOption("ExpandHeight", expand); }
    }

    public partial class GUILayoutUtility
    {
        static Rect s_LastRect;

        /// <summary>
        /// Every rect in this stub sits at the origin (0, 0), unlike Unity, which positions it in
        /// the current layout flow. The min/max overloads take only the minimum sizes. For example,
        /// GetRect(50, 200, 20, 40) gives (0, 0, 50, 20).
        /// </summary>
        static Rect Make(float w, float h)
        {
            s_LastRect = new Rect(0f, 0f, w, h);
            return s_LastRect;
        }
        public static Rect GetRect(GUIContent content, GUIStyle style) { Vector2 s = style != null ? style.CalcSize(content) : Vector2.zero; return Make(s.x, s.y); }
        public static Rect GetRect(GUIContent content, GUIStyle style, params GUILayoutOption[] options) { return GetRect(content, style); }
        public static Rect GetRect(float width, float height) { return Make(width, height); }
        public static Rect GetRect(float width, float height, GUIStyle style) { return Make(width, height); }
        public static Rect GetRect(float width, float height, params GUILayoutOption[] options) { return Make(width, height); }
        public static Rect GetRect(float width, float height, GUIStyle style, params GUILayoutOption[] options) { return Make(width, height); }
        public static Rect GetRect(float minWidth, float maxWidth, float minHeight, float maxHeight) { return Make(minWidth, minHeight); }
        public static Rect GetRect(float minWidth, float maxWidth, float minHeight, float maxHeight, GUIStyle style) { return Make(minWidth, minHeight); }
        public static Rect GetRect(float minWidth, float maxWidth, float minHeight, float maxHeight, params GUILayoutOption[] options) { return Make(minWidth, minHeight); }
        public static Rect GetRect(float minWidth, float maxWidth, float minHeight, float maxHeight, GUIStyle style, params GUILayoutOption[] options) { return Make(minWidth, minHeight); }
        /// <summary>
        /// Only GetRect and GetAspectRect update this value in this stub, so a GUILayout.Button or
        /// Label drawn afterwards does not change it, unlike Unity, which returns the rect of the
        /// last layout control of any kind.
        /// </summary>
        public static Rect GetLastRect() { return s_LastRect; }
        public static Rect GetAspectRect(float aspect) { return Make(aspect, 1f); }
        public static Rect GetAspectRect(float aspect, GUIStyle style) { return Make(aspect, 1f); }
        public static Rect GetAspectRect(float aspect, params GUILayoutOption[] options) { return Make(aspect, 1f); }
        public static Rect GetAspectRect(float aspect, GUIStyle style, params GUILayoutOption[] options) { return Make(aspect, 1f); }
        public static void BeginGroup(string GroupName) { }
        public static void EndGroup(string groupName) { }
    }

    public partial class GUIUtility
    {
        static int s_NextControlID = 1;
        static readonly System.Collections.Generic.Dictionary<int, object> s_StateObjects = new System.Collections.Generic.Dictionary<int, object>();

        public static int hotControl { get; set; }
        public static int keyboardControl { get; set; }
        public static bool hasModalWindow { get { return false; } }

        /// <summary>
        /// The counter only grows and is never reset, so the same control gets a new ID on every
        /// GUI pass in this stub. Unity hands out IDs again from the start of each event, so a
        /// control keeps its ID across events. State looked up by ID here therefore does not carry
        /// over between passes.
        /// </summary>
        public static int GetControlID(FocusType focus) { return s_NextControlID++; }
        public static int GetControlID(int hint, FocusType focus) { return s_NextControlID++; }
        public static int GetControlID(GUIContent contents, FocusType focus) { return s_NextControlID++; }
        public static int GetControlID(FocusType focus, Rect position) { return s_NextControlID++; }
        public static int GetControlID(int hint, FocusType focus, Rect position) { return s_NextControlID++; }
        public static int GetControlID(GUIContent contents, FocusType focus, Rect position) { return s_NextControlID++; }
        public static object GetStateObject(System.Type t, int controlID)
        {
            object o;
            if (!s_StateObjects.TryGetValue(controlID, out o) || o == null || o.GetType() != t)
            {
                o = System.Activator.CreateInstance(t);
                s_StateObjects[controlID] = o;
            }
            return o;
        }
        public static object QueryStateObject(System.Type t, int controlID)
        {
            object o;
            return s_StateObjects.TryGetValue(controlID, out o) && o != null && o.GetType() == t ? o : null;
        }
        public static void ExitGUI() { throw new ExitGUIException(); }
        /// <summary>
        /// The point is returned unchanged, and GUI.matrix (including what RotateAroundPivot and
        /// ScaleAroundPivot set) and any group or clip offsets are ignored in this stub, unlike
        /// Unity, which applies them.
        /// </summary>
        public static Vector2 GUIToScreenPoint(Vector2 guiPoint) { return guiPoint; }
        public static Vector2 ScreenToGUIPoint(Vector2 screenPoint) { return screenPoint; }
        public static Rect ScreenToGUIRect(Rect screenRect) { return screenRect; }
        public static void RotateAroundPivot(float angle, Vector2 pivotPoint)
        {
            Matrix4x4 m = Matrix4x4.TRS(pivotPoint, Quaternion.Euler(0f, 0f, angle), Vector3.one) * Matrix4x4.TRS(-pivotPoint, Quaternion.identity, Vector3.one);
            GUI.matrix = m * GUI.matrix;
        }
        public static void ScaleAroundPivot(Vector2 scale, Vector2 pivotPoint)
        {
            Matrix4x4 m = Matrix4x4.TRS(pivotPoint, Quaternion.identity, new Vector3(scale.x, scale.y, 1f)) * Matrix4x4.TRS(-pivotPoint, Quaternion.identity, Vector3.one);
            GUI.matrix = m * GUI.matrix;
        }
    }
}
