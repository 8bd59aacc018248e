/*
 * Turns clicks on a label's link text into a Lua callback. OnClick looks up the URL under the last
 * touch point and, if one exists, calls funcOnClick with this GameObject and the URL. It also
 * flags an attached UIEventListener so that listener's own click is skipped for that frame.
 */
using UnityEngine;
using LuaInterface;

public class UILabelOpenURLOnClick : MonoBehaviour
{
    public UILabel label;
    public LuaFunction funcOnClick;
    public UIEventListener eventLis;

    void Start()
    {
        if (label == null)
        {
            label = GetComponent<UILabel>();    //脚本没有赋值，自已绑定
        }
    }

    /// <summary>
    /// Disposes the Lua function reference when this object is destroyed.
    /// </summary>
    void OnDestroy()
    {
        if (funcOnClick != null)
        {
            funcOnClick.Dispose();
            funcOnClick = null;
        }
    }


    void OnClick()
    {
        if (funcOnClick == null)
        {
            return;
        }

        if (label == null)
        {
            return;
        }

        // Only a click that hits link text yields a URL and triggers the callback.
        string url = label.GetUrlAtPosition(UICamera.lastWorldPosition);

        if (url != null)
        {

            if (eventLis != null)
            {
                eventLis.invalidInCurrentFrame = true;  //UIEventListener.OnClick不执行
            }
            funcOnClick.Call(new object[] { gameObject, url });
        }
    }

    void LateUpdate()
    {
        if (eventLis != null)
        {
            // Cleared in every LateUpdate, so the suppression covers only the frame of the click.
            eventLis.invalidInCurrentFrame = false;
        }
    }
}
