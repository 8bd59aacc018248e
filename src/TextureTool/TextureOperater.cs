using System;
using UnityEngine;

namespace TextureTool
{
    /// <summary>
    /// Pixel edits on a readable Texture2D, in pixel coordinates with the origin at the lower left.
    /// Both apply the change to the texture before returning.
    /// </summary>
    public class TextureOperater
    {
        /// <summary>
        /// Makes the pixels whose centres lie within radius of (centerX, centerY) fully
        /// transparent, cutting a round hole.
        /// </summary>
        public static void TexModByCircle(Texture2D tex, float centerX, float centerY, float radius)
        {
            int xMin = Math.Max(0, (int)Math.Floor(centerX - radius));
            int xMax = Math.Min(tex.width - 1, (int)Math.Ceiling(centerX + radius));
            int yMin = Math.Max(0, (int)Math.Floor(centerY - radius));
            int yMax = Math.Min(tex.height - 1, (int)Math.Ceiling(centerY + radius));
            if (xMin > xMax || yMin > yMax)
            {
                return;
            }

            int width = xMax - xMin + 1;
            int height = yMax - yMin + 1;
            Color[] cs = tex.GetPixels(xMin, yMin, width, height);
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    float dx = xMin + x + 0.5f - centerX;
                    float dy = yMin + y + 0.5f - centerY;
                    if (dx * dx + dy * dy <= radius * radius)
                    {
                        cs[y * width + x].a = 0;
                    }
                }
            }
            tex.SetPixels(xMin, yMin, width, height, cs);
            tex.Apply();
        }

        /// <summary>
        /// Blends crashTex over tex centred at (centerX, centerY) by crashTex's alpha, clipped to
        /// tex's edges.
        /// </summary>
        public static void TexCrash(Texture2D tex, Texture2D crashTex, float centerX, float centerY)
        {
            int left = (int)(centerX - crashTex.width / 2.0f);
            int bottom = (int)(centerY - crashTex.height / 2.0f);
            Color[] src = crashTex.GetPixels();
            for (int y = 0; y < crashTex.height; y++)
            {
                int ty = bottom + y;
                if (ty < 0 || ty >= tex.height)
                {
                    continue;
                }
                for (int x = 0; x < crashTex.width; x++)
                {
                    int tx = left + x;
                    if (tx < 0 || tx >= tex.width)
                    {
                        continue;
                    }
                    Color c = src[y * crashTex.width + x];
                    Color dst = tex.GetPixel(tx, ty);
                    Color result = Color.Lerp(dst, c, c.a);
                    result.a = Math.Max(dst.a, c.a);
                    tex.SetPixel(tx, ty, result);
                }
            }
            tex.Apply();
        }
    }
}
