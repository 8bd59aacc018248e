// Stand-in for NGUI's UIBasicSprite (not the plug-in): base of sprites and textures.
using UnityEngine;

public abstract partial class UIBasicSprite : UIWidget
{
}
