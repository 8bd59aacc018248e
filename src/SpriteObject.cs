/*
 * Makes a particle system draw one sprite from an atlas. Awake switches the renderer's shared
 * material to a custom shader. Init turns the sprite's rectangle into fractions of the atlas
 * texture and passes them, with the texture, to that material. Setting atlas or spriteName marks
 * the state dirty, so the next Update reruns Init.
 */
using UnityEngine;

[ExecuteInEditMode]
public class SpriteObject : MonoBehaviour {
    [SerializeField][HideInInspector]
    UIAtlas mAtlas;
    [SerializeField][HideInInspector]
    string mSpriteName;


    [System.NonSerialized]
    protected UISpriteData mSprite;

    Material mat = null;
    /// <summary>
    /// Starts true so that the first Update runs Init.
    /// </summary>
    bool mChanged = true;

    private Vector4 parameter = new Vector4(0,0,0,0);

    public UIAtlas atlas
    {
        get
        {
            return mAtlas;
        }
        set
        {
            mAtlas = value;
            mChanged = true;
        }
    }

    public string spriteName
    {
        get
        {
            return mSpriteName;
        }
        set
        {
            mSpriteName = value;
            mChanged = true;
        }
    }

    void Awake()
    {
        ParticleSystem particle = GetComponent<ParticleSystem>();
        if (particle && particle.renderer)
        {
            Shader shader = Shader.Find("Custom/SpriteObject");
            if (shader && shader.isSupported && renderer.sharedMaterial)
            {
                // The shared material is changed in place, so every renderer using that material
                // asset gets this shader and its UV parameters.
                mat = renderer.sharedMaterial;
                mat.shader = shader;
            }
        }
    }

    public void Init()
    {
        if (mat && mAtlas && mSpriteName != null)
        {
            mSprite = mAtlas.GetSprite(mSpriteName);
            if (mSprite != null)
            {
                // Example: a 64×32 sprite at (128, 0) in a 512×256 atlas gives (0.125, 0.125,
                // 0.25, 0).
                parameter.x = (float)mSprite.width / (float)mAtlas.texture.width;
                parameter.y = (float)mSprite.height / (float)mAtlas.texture.height;
                parameter.z = (float)mSprite.x / (float)mAtlas.texture.width;
                parameter.w = (float)mSprite.y / (float)mAtlas.texture.height;
            }

            // Assigned even when the sprite name is not found; the parameter then keeps its
            // previous values.
            mat.mainTexture = mAtlas.texture;
            mat.SetVector("_UVParameter", parameter);
        }
    }

    void Update()
    {
        if (mChanged )
        {
            Init();
            // Cleared even if Init exited early, so no retry happens until atlas or spriteName is
            // set again.
            mChanged = false;
        }
    }
}
