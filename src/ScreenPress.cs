/*
 * Forwards presses anywhere on screen to a Lua function: Start registers OnTouchBegin in
 * PlayerTouch's full-screen slot for ptetBegan and ptetEnded, and OnDestroy removes both and
 * disposes the Lua function.
 */
using UnityEngine;
using LuaInterface;

public class ScreenPress : MonoBehaviour {
    private PlayerTouch touchMgr;
    public LuaFunction onTouchBegin;
    public bool triggerEndEvent = false;

    // Use this for initialization
    void Start () {
        touchMgr = Global.playerTouchManager;
        if (touchMgr != null)
        {
            // The full-screen slot keeps one handler per event type, so a second ScreenPress
            // replaces this one, and destroying either clears the slot for both.
            touchMgr.AddTouchEventHandler(EPlayerTouchEventType.ptetBegan, (int)PlayerTouch.EPlayerTouchExtraLayer.ptelFullScreen, -1, this.OnTouchBegin);
            touchMgr.AddTouchEventHandler(EPlayerTouchEventType.ptetEnded, (int)PlayerTouch.EPlayerTouchExtraLayer.ptelFullScreen, -1, this.OnTouchBegin);
        }
    }

    private void OnDestroy()
    {
        if(touchMgr != null)
        {
            touchMgr.DelTouchEventHandler(EPlayerTouchEventType.ptetBegan, (int)PlayerTouch.EPlayerTouchExtraLayer.ptelFullScreen, -1, this.OnTouchBegin);
            touchMgr.DelTouchEventHandler(EPlayerTouchEventType.ptetEnded, (int)PlayerTouch.EPlayerTouchExtraLayer.ptelFullScreen, -1, this.OnTouchBegin);
        }

        // This component disposes the Lua function it was given, so it must not be shared with
        // another owner.
        if (onTouchBegin != null)
            onTouchBegin.Dispose();
        onTouchBegin = null;
    }


    /// <summary>
    /// 触碰开始
    /// </summary>
    /// <param name="mousePosition"></param>
    /// <param name="hitObj"></param>
    /// <param name="worldPoint"></param>
    //回调函数OnTouchBegin.
    //eType：事件类型
    //mousePosition：经过屏幕适配后的点击点（这个值为2D的值，不带层级的，通常这个值可以作为UI组件的定位）
    //DownPosition：按下的位置
    //touchCount：多点触控的点的个数
    //hitObj：射线碰撞到的物体
    //hitPoint：射线碰撞到的点，根据mousePosition算得（带层级的值，通常这个是用于点击场景中其他物体such as：NGUI）
    private void OnTouchBegin(EPlayerTouchEventType eType, Vector2 mousePosition, Vector2 DownPosition, int touchCount, GameObject hitObj, Vector3 hitPoint)
    {
        // Releases are dropped unless triggerEndEvent is set.
        if(eType == EPlayerTouchEventType.ptetEnded && !triggerEndEvent)
        {
            return;
        }
        
        if (onTouchBegin != null)
        {
            // Undoes PlayerTouch's scaling back to device pixels: 640 with a design width of 1280
            // on a 1080-pixel-wide screen gives 540.
            float xPos = mousePosition.x * Screen.width / EnviormentManager.mScreenWidth;
            float yPos = mousePosition.y * Screen.height / EnviormentManager.mScreenHeight;
            //传个ScreenPos给lua，方便运算
            onTouchBegin.Call(xPos, yPos);
        }
    }
}
