/*
 * Resizes a texture in place: all its pixels are read into a static buffer, a buffer of the target
 * size is filled in parallel, and then the texture is resized and the new buffer written back.
 * Point and Bilinear only choose the per-row worker. ThreadedScale sets the shared static state,
 * splits the target rows into contiguous bands, starts one thread per band and waits for every one
 * before it touches the texture again. Workers only read the static source data and write their
 * own rows of newColors, so they need no locking.
 */
using System;
using System.Threading;
using UnityEngine;

namespace TextureTool
{
    /// <summary>
    /// Resizes a Texture2D in place, by nearest pixel (Point) or bilinear filtering (Bilinear). The
    /// rows of the new image are shared out to worker threads; each gets a ThreadData with its
    /// first row and the row after its last.
    /// </summary>
    public class TextureScale
    {
        public class ThreadData
        {
            /// <summary>
            /// First target row of the band, inclusive; end is the row after the band's last one.
            /// </summary>
            public int start;
            public int end;

            public ThreadData(int s, int e)
            {
                start = s;
                end = e;
            }
        }

        /// <summary>
        /// The static fields below are the state the workers read; ThreadedScale sets all of them
        /// before any thread starts and clears the buffers only after every thread has joined.
        /// </summary>
        private static Color[] texColors;
        private static Color[] newColors;
        private static int w;
        private static int h;
        /// <summary>
        /// Width of the target image and the row stride of newColors; w is the row stride of
        /// texColors.
        /// </summary>
        private static int w2;
        private static float ratioX;
        private static float ratioY;

        public static void Point(Texture2D tex, int newWidth, int newHeight)
        {
            ThreadedScale(tex, newWidth, newHeight, false);
        }

        public static void Bilinear(Texture2D tex, int newWidth, int newHeight)
        {
            ThreadedScale(tex, newWidth, newHeight, true);
        }

        private static void ThreadedScale(Texture2D tex, int newWidth, int newHeight, bool useBilinear)
        {
            texColors = tex.GetPixels();
            newColors = new Color[newWidth * newHeight];
            w = tex.width;
            h = tex.height;
            w2 = newWidth;
            if (useBilinear)
            {
                // Source pixels per new pixel, measured between the last pixels of each row so
                // both edges map onto source edges.
                ratioX = newWidth > 1 ? (float)(w - 1) / (newWidth - 1) : 0;
                ratioY = newHeight > 1 ? (float)(h - 1) / (newHeight - 1) : 0;
            }
            else
            {
                // The point ratio maps a target index to the source cell it falls in: a width of 4
                // scaled to 8 gives 0.5, so target x=5 reads source x=2.
                ratioX = (float)w / newWidth;
                ratioY = (float)h / newHeight;
            }

            // At most one thread per target row and at least one; a newHeight of 0 still yields
            // one thread with an empty band.
            int cores = Math.Max(1, Math.Min(Environment.ProcessorCount, newHeight));
            int slice = newHeight / cores;
            Thread[] threads = new Thread[cores];
            for (int i = 0; i < cores; i++)
            {
                // Each band gets newHeight / cores rows and the last one also takes the remainder:
                // 10 rows on 4 cores give 0-2, 2-4, 4-6 and 6-10.
                ThreadData data = new ThreadData(slice * i, i == cores - 1 ? newHeight : slice * (i + 1));
                ParameterizedThreadStart ts = useBilinear ? new ParameterizedThreadStart(BilinearScale) : new ParameterizedThreadStart(PointScale);
                threads[i] = new Thread(ts);
                threads[i].Start(data);
            }
            // Joining every thread before Resize ensures newColors is complete before it is
            // written to the texture.
            foreach (Thread t in threads)
            {
                t.Join();
            }

            tex.Resize(newWidth, newHeight);
            tex.SetPixels(newColors);
            tex.Apply();

            // Dropping both buffers lets the pixel arrays be collected after the call.
            texColors = null;
            newColors = null;
        }

        public static void BilinearScale(object obj)
        {
            ThreadData threadData = (ThreadData)obj;
            for (int y = threadData.start; y < threadData.end; y++)
            {
                float fy = y * ratioY;
                // The Min clamps keep the sample and its upper neighbour inside the source, so the
                // last row blends with itself instead of reading past the end.
                int y0 = Math.Min((int)fy, h - 1);
                int y1 = Math.Min(y0 + 1, h - 1);
                float ty = fy - y0;
                for (int x = 0; x < w2; x++)
                {
                    // With ratioX 0.5 (width 4 to 7), x=3 gives fx=1.5, so x0=1, x1=2 and tx=0.5
                    // for an even mix; x=6 gives fx=3, x1 is clamped to 3 and tx is 0.
                    float fx = x * ratioX;
                    int x0 = Math.Min((int)fx, w - 1);
                    int x1 = Math.Min(x0 + 1, w - 1);
                    float tx = fx - x0;
                    Color bottom = Color.Lerp(texColors[y0 * w + x0], texColors[y0 * w + x1], tx);
                    Color top = Color.Lerp(texColors[y1 * w + x0], texColors[y1 * w + x1], tx);
                    newColors[y * w2 + x] = Color.Lerp(bottom, top, ty);
                }
            }
        }

        public static void PointScale(object obj)
        {
            ThreadData threadData = (ThreadData)obj;
            for (int y = threadData.start; y < threadData.end; y++)
            {
                // Truncation picks the source cell; the clamp to h - 1 keeps a rounded-up product
                // from pointing one past the last row.
                int sy = Math.Min((int)(y * ratioY), h - 1);
                for (int x = 0; x < w2; x++)
                {
                    int sx = Math.Min((int)(x * ratioX), w - 1);
                    newColors[y * w2 + x] = texColors[sy * w + sx];
                }
            }
        }
    }
}
