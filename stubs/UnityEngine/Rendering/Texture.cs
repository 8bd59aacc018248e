// Stand-in for the engine's textures (not Unity): sizes, settings and pixels kept in memory; nothing is drawn.
using System;
using System.Buffers.Binary;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace UnityEngine
{
    public partial class Texture : Object
    {
        internal int m_Width;
        internal int m_Height;

        public virtual int width
        {
            get { return m_Width; }
            set { m_Width = value; }
        }
        public virtual int height
        {
            get { return m_Height; }
            set { m_Height = value; }
        }
        public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
    }

    public sealed partial class Texture2D : Texture
    {
        Color[] m_Pixels;
        TextureFormat m_Format = TextureFormat.ARGB32;
        bool m_MipMap = true;

        internal override void OnCloned(Object original)
        {
            m_Pixels = (Color[])m_Pixels.Clone();
        }

        public Texture2D(int width, int height)
        {
            m_Width = width;
            m_Height = height;
            m_Pixels = new Color[Math.Max(0, width * height)];
        }
        public Texture2D(int width, int height, TextureFormat format, bool mipmap) : this(width, height)
        {
            m_Format = format;
            m_MipMap = mipmap;
        }

        /// <summary>
        /// Coordinates outside the texture are always clamped to the edge here; Unity clamps or
        /// repeats them according to the texture's wrap mode. For a 4x4 texture, GetPixel(9, -2)
        /// reads pixel (3, 0).
        /// </summary>
        public Color GetPixel(int x, int y)
        {
            if (m_Width <= 0 || m_Height <= 0) return Color.clear;
            x = Mathf.Clamp(x, 0, m_Width - 1);
            y = Mathf.Clamp(y, 0, m_Height - 1);
            return m_Pixels[y * m_Width + x];
        }
        public void SetPixel(int x, int y, Color color)
        {
            if (x < 0 || y < 0 || x >= m_Width || y >= m_Height) return;
            m_Pixels[y * m_Width + x] = color;
        }
        public Color[] GetPixels() { return (Color[])m_Pixels.Clone(); }
        public Color[] GetPixels(int x, int y, int blockWidth, int blockHeight)
        {
            Color[] r = new Color[blockWidth * blockHeight];
            for (int j = 0; j < blockHeight; j++)
                for (int i = 0; i < blockWidth; i++)
                    r[j * blockWidth + i] = GetPixel(x + i, y + j);
            return r;
        }
        public void SetPixels(Color[] colors)
        {
            if (colors == null) return;
            Array.Copy(colors, m_Pixels, Math.Min(colors.Length, m_Pixels.Length));
        }
        public void SetPixels(int x, int y, int blockWidth, int blockHeight, Color[] colors)
        {
            for (int j = 0; j < blockHeight; j++)
                for (int i = 0; i < blockWidth; i++)
                    SetPixel(x + i, y + j, colors[j * blockWidth + i]);
        }
        public void Apply() { }
        public bool Resize(int width, int height)
        {
            m_Width = width;
            m_Height = height;
            m_Pixels = new Color[Math.Max(0, width * height)];
            return true;
        }

        // PNG/JPG sizes are read from the header; the pixels stay blank.
        public bool LoadImage(byte[] data)
        {
            if (data == null || data.Length < 24) return false;
            int w = 0, h = 0;
            if (data[0] == 0x89 && data[1] == 0x50 && data[2] == 0x4E && data[3] == 0x47)
            {
                w = (data[16] << 24) | (data[17] << 16) | (data[18] << 8) | data[19];
                h = (data[20] << 24) | (data[21] << 16) | (data[22] << 8) | data[23];
            }
            else if (data[0] == 0xFF && data[1] == 0xD8)
            {
                int i = 2;
                while (i + 9 < data.Length)
                {
                    if (data[i] != 0xFF)
                    {
                        i++;
                        continue;
                    }
                    byte marker = data[i + 1];
                    int len = (data[i + 2] << 8) | data[i + 3];
                    if (marker >= 0xC0 && marker <= 0xC3)
                    {
                        h = (data[i + 5] << 8) | data[i + 6];
                        w = (data[i + 7] << 8) | data[i + 8];
                        break;
                    }
                    i += 2 + len;
                }
            }
            if (w <= 0 || h <= 0) return false;
            Resize(w, h);
            return true;
        }
        // The pixels as an 8-bit RGBA PNG, top row first.
        public byte[] EncodeToPNG()
        {
            MemoryStream rows = new MemoryStream();
            using (ZLibStream z = new ZLibStream(rows, CompressionLevel.Optimal, true))
            {
                for (int y = m_Height - 1; y >= 0; y--)
                {
                    z.WriteByte(0);
                    for (int x = 0; x < m_Width; x++)
                    {
                        Color32 c = m_Pixels[y * m_Width + x];
                        z.Write(new byte[] { c.r, c.g, c.b, c.a }, 0, 4);
                    }
                }
            }
            byte[] header = new byte[13];
            BinaryPrimitives.WriteInt32BigEndian(header, m_Width);
            BinaryPrimitives.WriteInt32BigEndian(header.AsSpan(4), m_Height);
            header[8] = 8;
            header[9] = 6;
            MemoryStream png = new MemoryStream();
            png.Write(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A }, 0, 8);
            PngChunk(png, "IHDR", header);
            PngChunk(png, "IDAT", rows.ToArray());
            PngChunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }
        static void PngChunk(Stream png, string type, byte[] data)
        {
            byte[] body = new byte[4 + data.Length];
            Encoding.ASCII.GetBytes(type, 0, 4, body, 0);
            data.CopyTo(body, 4);
            uint crc = 0xFFFFFFFF;
            foreach (byte b in body)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
            }
            byte[] word = new byte[4];
            BinaryPrimitives.WriteInt32BigEndian(word, data.Length);
            png.Write(word, 0, 4);
            png.Write(body, 0, body.Length);
            BinaryPrimitives.WriteUInt32BigEndian(word, ~crc);
            png.Write(word, 0, 4);
        }
        /// <summary>
        /// Does nothing here, so the texture's pixels stay as they were; Unity copies the given
        /// rectangle of the active render target into this texture.
        /// </summary>
        public void ReadPixels(Rect source, int destX, int destY) { }
    }

    public sealed partial class RenderTexture : Texture
    {
        static RenderTexture s_Active;
        bool m_Created;

        public RenderTexture(int width, int height, int depth, RenderTextureFormat format, RenderTextureReadWrite readWrite)
        {
            m_Width = width;
            m_Height = height;
            this.depth = depth;
            this.format = format;
        }
        public RenderTexture(int width, int height, int depth) : this(width, height, depth, RenderTextureFormat.Default, RenderTextureReadWrite.Default) { }

        public static RenderTexture active
        {
            get { return s_Active; }
            set { s_Active = value; }
        }
        public int depth { get; set; }
        public RenderTextureFormat format { get; set; }
        public int antiAliasing { get; set; } = 1;

        /// <summary>
        /// Only sets a flag; no GPU memory is reserved, unlike Unity.
        /// </summary>
        public bool Create()
        {
            m_Created = true;
            return true;
        }
        public void Release() { m_Created = false; }

        /// <summary>
        /// Builds a new texture on every call; Unity hands out textures from a pool and reuses ones
        /// given back through ReleaseTemporary, which does nothing here.
        /// </summary>
        public static RenderTexture GetTemporary(int width, int height, int depthBuffer, RenderTextureFormat format, RenderTextureReadWrite readWrite, int antiAliasing)
        {
            RenderTexture rt = new RenderTexture(width, height, depthBuffer, format, readWrite);
            rt.antiAliasing = antiAliasing;
            return rt;
        }
        public static RenderTexture GetTemporary(int width, int height, int depthBuffer) { return GetTemporary(width, height, depthBuffer, RenderTextureFormat.Default, RenderTextureReadWrite.Default, 1); }
        public static RenderTexture GetTemporary(int width, int height) { return GetTemporary(width, height, 0, RenderTextureFormat.Default, RenderTextureReadWrite.Default, 1); }
        public static void ReleaseTemporary(RenderTexture temp) { }
    }

    public enum AnisotropicFiltering
    {
        Enable = 1,
    }
}
