/*
 * Cuts a transparent rectangle into a copy of a mask texture and shows the result on an NGUI
 * UITexture. The rectangle comes either from a collider's projected screen bounds or from explicit
 * values, and its x and y mark the hole's centre. If the mask is not loaded yet, the request is
 * stored in mTD and the mask is requested through the resource manager. OnResourceLoaded then
 * caches the texture and replays the stored request.
 */
using UnityEngine;

public class UIDigHole
{
    private static UIDigHole instance;
    private static readonly string maskTexturePath= "UI/UIGuide/mask";
    private static Texture2D maskTexture;


    private UIDigHole(){

    }

    public static UIDigHole Instance()
    {
        if(instance==null)
        {
            instance = new UIDigHole();
        }
        return instance;
    }

    //isUIcontrol 表示是否是UI在控制透视区域  而不是3d;
    public static void DigHole(UITexture uiTex,GameObject obj,bool isUIControl)
    {
        Vector2 velocity;
        Vector2 mWidgetPosition;

        if (!isUIControl)
        {
            mWidgetPosition = Camera.main.WorldToScreenPoint(obj.collider.bounds.center);///WorldToScreenPoint前提是要有collider;
            // The width is twice the screen distance from the bounds centre to bounds.min, which
            // is the projected half-extent doubled.
            velocity.x = (mWidgetPosition.x - Camera.main.WorldToScreenPoint(obj.collider.bounds.min).x) * 2;
            velocity.y = (mWidgetPosition.y - Camera.main.WorldToScreenPoint(obj.collider.bounds.min).y) * 2; 
        }
        else
        {
            mWidgetPosition = UICamera.mainCamera.WorldToScreenPoint(obj.collider.bounds.center);
            // Here the size is the screen-space difference between the max and min corners of the
            // bounds.
            velocity = UICamera.mainCamera.WorldToScreenPoint(obj.collider.bounds.max) - UICamera.mainCamera.WorldToScreenPoint(obj.collider.bounds.min);
            Debuger.Log(velocity + "      dighole       " + mWidgetPosition);
        }

        // Kept in the shared field so that a pending load can replay it later.
        mTD = new TextureData(uiTex, mWidgetPosition.x, mWidgetPosition.y, velocity.x, velocity.y);
        DigHole(mTD);
    }

    public static void DigHole(UITexture uiTex,int x,int y,int w,int h)
    {
        mTD = new TextureData(uiTex, x, y, w, h);
        DigHole(mTD);
    }

    private static TextureData mTD;
    public static void DigHole(TextureData td)
    {       
        // While the mask is loading, each call overwrites mTD and issues a new request. Only the
        // latest rectangle gets replayed.
        if (!maskTexture)
        {
            mTD = td;
            Global.resourceManager.RequestResource(maskTexturePath, typeof(Texture2D), OnResourceLoaded);
        }
        else
        {
            // Works on a copy, so the loaded mask asset itself is not modified.
            Texture2D texture = Object.Instantiate(maskTexture) as Texture2D;

            // Converts widget units to mask pixels. For example, a widget 512 wide over a
            // 256-pixel mask gives scaleX 2, so w 100 becomes 50 and centre x 300 becomes 150 - 25
            // = 125, which is the hole's left edge.
            float scaleX = td.texture.localSize.x / maskTexture.width;
            float scaleY = td.texture.localSize.y / maskTexture.height;

            // td is modified in place. w and h must be converted before x and y, because x and y
            // use them.
            td.w = (int)(td.w / scaleX);
            td.h = (int)(td.h / scaleY);
            td.x = (int)(td.x / scaleX - td.w / 2);
            td.y = (int)(td.y / scaleY - td.h / 2);

            // The block must lie within the texture for GetPixels and SetPixels. Only alpha is
            // zeroed, so the colour channels are kept.
            Color[] cs = texture.GetPixels(td.x, td.y, td.w, td.h);
            for (int i = 0; i < cs.Length; i++)
            {
                cs[i].a = 0;
            }
            texture.SetPixels(td.x, td.y, td.w, td.h, cs);
            texture.Apply();
            td.texture.mainTexture = texture;
        }
    }


    /// <summary>
    /// id, name and type are not used. If obj is not a Texture2D, maskTexture stays null and
    /// DigHole requests the mask again.
    /// </summary>
    public static void OnResourceLoaded(uint id, string name, System.Type type, Object obj)
    {
        maskTexture =obj as Texture2D;
        DigHole(mTD);        
    }

}

/// <summary>
/// Holds the target UITexture and a rectangle. The float constructor truncates each value toward
/// zero.
/// </summary>
public class TextureData
{
    public UITexture texture;
    public int x;
    public int y;
    public int w;
    public int h;

    public TextureData()
    { 
    
    }

    public TextureData(UITexture texture, float x, float y, float w, float h)
    {
        this.texture = texture;
        this.x = (int)x;
        this.y = (int)y;
        this.w = (int)w;
        this.h = (int)h;
    }

    public TextureData(UITexture texture, int x, int y, int w, int h)
    {
        this.texture = texture;
        this.x = x;
        this.y = y;
        this.w = w;
        this.h = h;
    }

}
