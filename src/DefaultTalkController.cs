/*
 * Decides whether captured voice should be sent and tracks a press state for a hold-to-talk
 * button. ShouldSend reports val: with ToggleMode 0 it returns val as other code set it, otherwise
 * each press of TriggerKey flips it, and StopRecord clears it. Every frame, Update sorts a held
 * left mouse button into push or cancel by its screen height.
 */
using RalriVel.USpeak.Interface;
using UnityEngine;

[AddComponentMenu("USpeak/Default Talk Controller")]
public class DefaultTalkController : MonoBehaviour, IUSpeakTalkController
{
    [HideInInspector, SerializeField]
    public KeyCode TriggerKey;
    public int ToggleMode;
    public bool val;
    const int canleTrigger = 600;
    public bool isCancel = false; //当前是否是取消发送消息

    private Vector2 mousePos;
    /// <summary>
    /// Holds a BtnState value as an int; in this class only IsSendVoice writes it, and it keeps its
    /// last value after the button is released.
    /// </summary>
    public int SoundBtnState;

    [HideInInspector, SerializeField]
    private enum BtnState
    {
        Error=0,
        SoundBtnNormal = 1,       //普通
        SoundBtnPush = 2,         //长按
        SoundBtnCancel = 3,       //放开手指取消
    }

    public void OnInspectorGUI()
    {
    }

    public void ClearSendBuffer()
    {
        USpeaker.Get(this).ClearSendBuffer();
    }

    void IsSendVoice()
    {
        if (val == true && Input.GetMouseButton(0))
        {
            mousePos = Input.mousePosition;
            // Mouse y is measured from the bottom of the screen, so y=650 gives state 3 (cancel)
            // and y=200 gives state 2 (push).
            if (mousePos.y >= canleTrigger)
            {
                SoundBtnState = (int)BtnState.SoundBtnCancel;
            }
            else
            {
                SoundBtnState =(int)BtnState.SoundBtnPush;
            }
        }
    }

    public bool ShouldSend()
    {
        if (ToggleMode == 0)
        {
            return this.val;
        }
        // GetKeyDown is true only in the frame the key goes down, so holding the key flips val
        // once per press.
        if (Input.GetKeyDown(this.TriggerKey))
        {
            this.val = !this.val;
        }
        return this.val;
    }

    public void StopRecord()
    {
        val = false;
    }

    public void Update()
    {
        IsSendVoice();
    }
}
