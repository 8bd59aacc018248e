// Stand-in for NGUI's ChatInput (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class ChatInput : MonoBehaviour
{
    public UITextList textList;
    public bool fillWithDummyData;
    public void OnSubmit() { }
}

