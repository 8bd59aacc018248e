/*
 * Shows a group of child widgets that fades out and deactivates after a set idle time; Hover
 * pauses the countdown while pressed and restores full opacity.
 */
using System.Collections.Generic;
using UnityEngine;

public class Tween_AutoHide : MonoBehaviour
{
    public float autoHideTime = 2f;
    float mTime = 0f;
    bool isPressed = false;

    List<UIWidget> widList = new List<UIWidget> ();
    void Awake ()
    {
        // Collects child widgets only once, then starts the object hidden.
        if (widList.Count > 0) 
            return;
        widList.AddRange (transform.GetComponentsInChildren<UIWidget> ());
        gameObject.SetActive (false);
    }

    void Update()
    {
        if (isPressed) return;
        mTime += Time.deltaTime;
        // With autoHideTime 2, alpha moves 10% toward zero each frame from 2 s, and the object
        // hides at 3 s.
        if (mTime >= autoHideTime)
        {
            if (widList != null)
            {
                for (int i = 0; i < widList.Count; i++)
                {
                    Color temp = widList[i].color;
                    temp.a = 0;
                    widList[i].color = Color.Lerp(widList[i].color, temp, 0.1f);
                }
            }
            if (mTime >= autoHideTime + 1f)
            {
                mTime = 0;
                gameObject.SetActive(false);
            }
        }
    }

    public void Hover (bool isPressed)
    {
        // Only the change from released to pressed restores alpha 1; repeated presses just reset
        // the timer.
        if (!this.isPressed && isPressed) 
        {
            for (int i = 0; i < widList.Count; i++)
            {
                Color temp = widList[i].color;
                temp.a = 1f;
                widList[i].color = temp;
            }
        }

        this.isPressed = isPressed;
        if (isPressed) 
        {
            mTime = 0;
        }
    }
}
