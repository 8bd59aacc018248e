using UnityEngine;

/// <summary>
/// A sprite drawn with its own material: customMaterial when set, otherwise the atlas' material.
/// </summary>
public class UICustomShaderSprite : UISprite
{
    public Material customMaterial;

    public override Material material
    {
        get { return (customMaterial != null) ? customMaterial : base.material; }
    }
}
