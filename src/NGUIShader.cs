/*
 * Caches Unity shaders looked up by name and maps a UI shader to the variant of its family that
 * matches a clip count. Each static property calls Shader.Find on first read and keeps the result
 * in a static field, calling it again on later reads while that field is null. FindShader puts the
 * given shader into a family, first by comparing it with the cached shaders and then by a few base
 * names. It returns the same family's variant for clip counts 0 to 3, choosing TextureClip
 * variants of the transparent and decolor families when asked.
 */
using UnityEngine;

public class NGUIShader
{
    /// <summary>
    /// The families FindShader can recognize; UnKnown stays set when nothing matches, and
    /// FindShader then returns null.
    /// </summary>
    private enum ShaderType
    {
        UnKnown,
        Transparent,
        DeColor,
        Additive,
        Text,
        Sequence
    }

    /// <summary>
    /// Caches for the properties below; each stays null until its property is first read, and
    /// Unity's overloaded null check also treats a destroyed shader as null, so it is looked up
    /// again.
    /// </summary>
    private static Shader tc1;
    private static Shader tc2;
    private static Shader tc3;

    private static Shader tcTextureClip0;
    private static Shader tcTextureClip1;
    private static Shader tcTextureClip2;
    private static Shader tcTextureClip3;

    private static Shader additive0;
    private static Shader additive1;
    private static Shader additive2;
    private static Shader additive3;

    private static Shader decolor0;
    private static Shader decolor1;
    private static Shader decolor2;
    private static Shader decolor3;

    private static Shader decolorTextureClip0;
    private static Shader decolorTextureClip1;
    private static Shader decolorTextureClip2;
    private static Shader decolorTextureClip3;

    private static Shader sequence0;
    private static Shader sequence1;
    private static Shader sequence2;
    private static Shader sequence3;

    private static Shader text0;
    private static Shader text1;
    private static Shader text2;
    private static Shader text3;

    /// <summary>
    /// Cache for UText, which FindShader counts in the text family.
    /// </summary>
    private static Shader GUIText;

    /// <summary>
    /// BackgroundBlur and ScreenPaste are cached like the others, but FindShader never takes them
    /// as input families or returns them.
    /// </summary>
    private static Shader backgroundBlur;
    private static Shader screenPaste;


    /// <summary>
    /// tc0 starts null like the other caches, so the first read of TransparentColor0 triggers the
    /// lookup.
    /// </summary>
    private static Shader tc0 = null;
    public static Shader TransparentColor0
    {
        get
        {
            // Shader.Find returns null when no shader of that name is available, so in that case
            // every read repeats the lookup and returns null.
            if (tc0 == null)
            {
                tc0 = Shader.Find("Unlit/Transparent Colored");
            }
            return tc0;
        }
    }

    /// <summary>
    /// Suffixes 1 to 3 name the variants FindShader returns for clip counts 1 to 3; the suffix 0
    /// property serves clip count zero or below.
    /// </summary>
    public static Shader TransparentColor1
    {
        get
        {
            if (tc1 == null)
            {
                tc1 = Shader.Find("Hidden/Unlit/Transparent Colored 1");
            }
            return tc1;

        }
    }

    public static Shader TransparentColor2
    {
        get
        {
            if (tc2 == null)
            {
                tc2 = Shader.Find("Hidden/Unlit/Transparent Colored 2");
            }
            return tc2;
        }
    }

    public static Shader TransparentColor3
    {
        get
        {
            if (tc3 == null)
            {
                tc3 = Shader.Find("Hidden/Unlit/Transparent Colored 3");
            }
            return tc3;
        }
    }

    /// <summary>
    /// This TextureClip set mirrors the plain transparent set; FindShader picks from it when its
    /// TextureClip argument is true.
    /// </summary>
    public static Shader TransparentColorTextureClip0
    {
        get
        {
            if (tcTextureClip0 == null)
            {
                tcTextureClip0 = Shader.Find("Hidden/Unlit/Transparent Colored (TextureClip)");
            }
            return tcTextureClip0;
        }
    }

    public static Shader TransparentColorTextureClip1
    {
        get
        {
            if (tcTextureClip1 == null)
            {
                tcTextureClip1 = Shader.Find("Hidden/Unlit/Transparent Colored (TextureClip) 1");
            }
            return tcTextureClip1;
        }
    }

    public static Shader TransparentColorTextureClip2
    {
        get
        {
            if (tcTextureClip2 == null)
            {
                tcTextureClip2 = Shader.Find("Hidden/Unlit/Transparent Colored (TextureClip) 2");
            }
            return tcTextureClip2;
        }
    }

    public static Shader TransparentColorTextureClip3
    {
        get
        {
            if (tcTextureClip3 == null)
            {
                tcTextureClip3 = Shader.Find("Hidden/Unlit/Transparent Colored (TextureClip) 3");
            }
            return tcTextureClip3;
        }
    }


    /// <summary>
    /// Additive has no TextureClip set, so FindShader ignores the TextureClip flag for this family.
    /// </summary>
    public static Shader Additive0
    {
        get
        {
            if (additive0 == null)
            {
                additive0 = Shader.Find("Unlit/Additive");
            }
            return additive0;
        }
    }

    public static Shader Additive1
    {
        get
        {
            if (additive1 == null)
            {
                additive1 = Shader.Find("Hidden/Unlit/Additive 1");
            }
            return additive1;
        }
    }

    public static Shader Additive2
    {
        get
        {
            if (additive2 == null)
            {
                additive2 = Shader.Find("Hidden/Unlit/Additive 2");
            }
            return additive2;
        }

    }

    public static Shader Additive3
    {
        get
        {
            if (additive3 == null)
            {
                additive3 = Shader.Find("Hidden/Unlit/Additive 3");
            }
            return additive3;
        }
    }

    /// <summary>
    /// Decolor has plain and TextureClip sets like the transparent family, and FindShader chooses
    /// between them the same way.
    /// </summary>
    public static Shader Decolor0
    {
        get
        {
            if (decolor0 == null)
            {
                decolor0 = Shader.Find("Unlit/Decolor");
            }
            return decolor0;
        }
    }

    public static Shader Decolor1
    {
        get
        {
            if (decolor1 == null)
            {
                decolor1 = Shader.Find("Hidden/Unlit/Decolor 1");
            }
            return decolor1;
        }
    }

    public static Shader Decolor2
    {
        get
        {
            if (decolor2 == null)
            {
                decolor2 = Shader.Find("Hidden/Unlit/Decolor 2");
            }
            return decolor2;
        }
    }

    public static Shader Decolor3
    {
        get
        {
            if (decolor3 == null)
            {
                decolor3 = Shader.Find("Hidden/Unlit/Decolor 3");
            }
            return decolor3;
        }
    }

    public static Shader DecolorTextureClip0
    {
        get
        {
            if (decolorTextureClip0 == null)
            {
                decolorTextureClip0 = Shader.Find("Hidden/Unlit/Decolor (TextureClip)");
            }
            return decolorTextureClip0;
        }
    }

    public static Shader DecolorTextureClip1
    {
        get
        {
            if (decolorTextureClip1 == null)
            {
                decolorTextureClip1 = Shader.Find("Hidden/Unlit/Decolor (TextureClip) 1");
            }
            return decolorTextureClip1;
        }
    }

    public static Shader DecolorTextureClip2
    {
        get
        {
            if (decolorTextureClip2 == null)
            {
                decolorTextureClip2 = Shader.Find("Hidden/Unlit/Decolor (TextureClip) 2");
            }
            return decolorTextureClip2;
        }
    }

    public static Shader DecolorTextureClip3
    {
        get
        {
            if (decolorTextureClip3 == null)
            {
                decolorTextureClip3 = Shader.Find("Hidden/Unlit/Decolor (TextureClip) 3");
            }
            return decolorTextureClip3;
        }
    }

    /// <summary>
    /// Text variants have no TextureClip set either.
    /// </summary>
    public static Shader Text0
    {
        get
        {
            if (text0 == null)
            {
                text0 = Shader.Find("Unlit/Text");
            }
            return text0;
        }
    }

    public static Shader Text1
    {
        get
        {
            if (text1 == null)
            {
                text1 = Shader.Find("Hidden/Unlit/Text 1");
            }
            return text1;
        }
    }

    public static Shader Text2
    {
        get
        {
            if (text2 == null)
            {
                text2 = Shader.Find("Hidden/Unlit/Text 2");
            }
            return text2;
        }
    }

    public static Shader Text3
    {
        get
        {
            if (text3 == null)
            {
                text3 = Shader.Find("Hidden/Unlit/Text 3");
            }
            return text3;
        }
    }


    /// <summary>
    /// Looks up Unity's built-in GUI text shader; FindShader treats it as a text shader, but a text
    /// input is always mapped to one of Text0 to Text3, never back to UText.
    /// </summary>
    public static Shader UText
    {
        get
        {
            if (GUIText == null)
            {
                GUIText = Shader.Find("GUI/Text Shader");
            }
            return GUIText;
        }
    }

    /// <summary>
    /// Sequence variants have no TextureClip set and follow the same clip-count scheme.
    /// </summary>
    public static Shader Sequence0
    {
        get
        {
            if (sequence0 == null)
            {
                sequence0 = Shader.Find("Unlit/Transparent Sequence");
            }
            return sequence0;
        }
    }

    public static Shader Sequence1
    {
        get
        {
            if (sequence1 == null)
            {
                sequence1 = Shader.Find("Hidden/Unlit/Transparent Sequence 1");
            }
            return sequence1;
        }
    }

    public static Shader Sequence2
    {
        get
        {
            if (sequence2 == null)
            {
                sequence2 = Shader.Find("Hidden/Unlit/Transparent Sequence 2");
            }
            return sequence2;
        }
    }

    public static Shader Sequence3
    {
        get
        {
            if (sequence3 == null)
            {
                sequence3 = Shader.Find("Hidden/Unlit/Transparent Sequence 3");
            }
            return sequence3;
        }
    }

    public static Shader BackgroundBlur
    {
        get
        {
            if (backgroundBlur == null)
            {
                backgroundBlur = Shader.Find("Unlit/BackgroundBlur");
            }
            return backgroundBlur;
        }
    }

    public static Shader ScreenPaste
    {
        get
        {
            if (screenPaste == null)
            {
                screenPaste = Shader.Find("UIPostProcess/ScreenPaste");
            }
            return screenPaste;
        }
    }



    /// <summary>
    /// Examples: Additive1 with clipCount 3 gives Additive3; Decolor0 with TextureClip true and
    /// clipCount 2 gives DecolorTextureClip2; a shader outside every family gives null.
    /// </summary>
    public static Shader FindShader(Shader standardShader, bool TextureClip, int clipCount)
    {

        ShaderType originalType = ShaderType.UnKnown;
        // A null input returns before any property is read, so no shader lookup happens.
        if (standardShader == null)
        {
            return null;
        }
        else if (standardShader == TransparentColor0 || standardShader == TransparentColor1 ||
                standardShader == TransparentColor2 || standardShader == TransparentColor3 ||
                standardShader == TransparentColorTextureClip0 || standardShader == TransparentColorTextureClip1 ||
                standardShader == TransparentColorTextureClip2 || standardShader == TransparentColorTextureClip3)
        {
            // These comparisons read the properties, so the first call loads every shader of the
            // families it checks; a property whose lookup failed is null and cannot match the
            // non-null input.
            originalType = ShaderType.Transparent;
        }
        else if (standardShader == Decolor0 || standardShader == Decolor1 || standardShader == Decolor2 ||
                standardShader == Decolor3 || standardShader == DecolorTextureClip0 || standardShader == DecolorTextureClip1 ||
                standardShader == DecolorTextureClip2 || standardShader == DecolorTextureClip3)
        {
            originalType = ShaderType.DeColor;
        }
        else if (standardShader == Additive0 || standardShader == Additive1 || standardShader == Additive2 || standardShader == Additive3)
        {
            originalType = ShaderType.Additive;
        }
        else if (standardShader == Text0 || standardShader == Text1 || standardShader == Text2 || standardShader == Text3||standardShader==UText)
        {
            originalType = ShaderType.Text;
        }
        else if (standardShader == Sequence0 || standardShader == Sequence1 || standardShader == Sequence2 || standardShader == Sequence3)
        {
            originalType = ShaderType.Sequence;
        }
        else if (standardShader.name == "Unlit/Transparent Colored")
        {
            // The name checks are reached only when standardShader is not the same object as any
            // cached shader. Only base names are recognized here, so a variant shader that is a
            // different instance from the cached one stays UnKnown.
            originalType = ShaderType.Transparent;
        }
        else if (standardShader.name == "Unlit/Text"||standardShader.name=="GUI/Text Shader")
        {
            originalType = ShaderType.Text;
        }
        else if (standardShader.name == "Unlit/Decolor")
        {
            originalType = ShaderType.DeColor;
        }
        else if (standardShader.name == "Unlit/Additive")
        {
            originalType = ShaderType.Additive;
        }
        else if (standardShader.name == "Unlit/Transparent Sequence")
        {
            originalType = ShaderType.Sequence;
        }

        if (originalType == ShaderType.Transparent)
        {
            // The TextureClip flag matters only for the transparent and decolor families.
            if (TextureClip)
            {
                // Zero and any negative count map to the 0 variant; counts above 3 match no branch
                // and fall through to the final null.
                if (clipCount == 0 || clipCount < 0)
                {
                    // The returned property can itself be null if its shader was not found.
                    return TransparentColorTextureClip0;
                }
                else if (clipCount == 1)
                {
                    return TransparentColorTextureClip1;
                }
                else if (clipCount == 2)
                {
                    return TransparentColorTextureClip2;
                }
                else if (clipCount == 3)
                {
                    return TransparentColorTextureClip3;
                }
            }
            else
            {
                if (clipCount == 0 || clipCount < 0)
                {
                    return TransparentColor0;
                }
                else if (clipCount == 1)
                {
                    return TransparentColor1;
                }
                else if (clipCount == 2)
                {
                    return TransparentColor2;
                }
                else if (clipCount == 3)
                {
                    return TransparentColor3;
                }
            }
        }
        else if (originalType == ShaderType.Additive)
        {
            // Additive picks by clip count alone, with the same handling of counts of zero or
            // below and above 3.
            if (clipCount == 0 || clipCount < 0)
            {
                return Additive0;
            }
            else if (clipCount == 1)
            {
                return Additive1;
            }
            else if (clipCount == 2)
            {
                return Additive2;
            }
            else if (clipCount == 3)
            {
                return Additive3;
            }
           
        }
        else if (originalType == ShaderType.DeColor)
        {
            if (TextureClip)
            {

                if (clipCount == 0 || clipCount < 0)
                {
                    return DecolorTextureClip0;
                }
                else if (clipCount == 1)
                {
                    return DecolorTextureClip1;
                }
                else if (clipCount == 2)
                {
                    return DecolorTextureClip2;
                }
                else if (clipCount == 3)
                {
                    return DecolorTextureClip3;
                }
            }
            else
            {
                if (clipCount == 0 || clipCount < 0)
                {
                    return Decolor0;
                }
                else if (clipCount == 1)
                {
                    return Decolor1;
                }
                else if (clipCount == 2)
                {
                    return Decolor2;
                }
                else if (clipCount == 3)
                {
                    return Decolor3;
                }
            }
        }
        else if (originalType == ShaderType.Text)
        {
            // Text shaders, including UText input, map by clip count only.
            if (clipCount == 0 || clipCount < 0)
            {
                return Text0;
            }
            else if (clipCount == 1)
            {
                return Text1;
            }
            else if (clipCount == 2)
            {
                return Text2;
            }
            else if (clipCount == 3)
            {
                return Text3;
            }
        }
        else if (originalType == ShaderType.Sequence)
        {
            // Sequence shaders also map by clip count only.
            if (clipCount == 0 || clipCount < 0)
            {
                return Sequence0;
            }
            else if (clipCount == 1)
            {
                return Sequence1;
            }
            else if (clipCount == 2)
            {
                return Sequence2;
            }
            else if (clipCount == 3)
            {
                return Sequence3;
            }
        }
        // Reached for UnKnown shaders and for clip counts above 3 in any family.
        return null;
    }
}
