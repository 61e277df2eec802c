// Stand-in for the Unity engine: sound, particles, sprites and textures. Nothing is heard or drawn
// here; each keeps what it plays for the host to show.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
    public class AudioClip : Object
    {
        public float length { get; private set; }

        public AudioClip(string name, float length)
        {
            this.name = name;
            this.length = length;
        }
    }

    public class AudioSource : Behaviour
    {
        /// <summary>
        /// The clips played at a point since the host last read them.
        /// </summary>
        public static List<AudioClip> oneShots = new List<AudioClip>();

        public AudioClip clip;
        public float pitch = 1f;
        public bool loop;
        float sourceVolume = 1f;

        public float volume { get { return sourceVolume; } set { sourceVolume = Mathf.Clamp01(value); } }
        public bool isPlaying { get; private set; }

        /// <summary>
        /// isPlaying stays true until Stop, even after a clip that does not loop would have ended;
        /// Unity clears it when such a clip finishes.
        /// </summary>
        public void Play() { isPlaying = clip != null; }
        public void Stop() { isPlaying = false; }

        /// <summary>
        /// The position and volume are ignored and only the clip is recorded, where Unity plays it
        /// from a temporary object at that point.
        /// </summary>
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume)
        {
            if (clip != null)
                oneShots.Add(clip);
        }
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }

        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }

    public class Sprite : Object
    {
        public Sprite(string name) { this.name = name; }
    }

    public enum TextureFormat { RGB24 }

    public class Texture2D : Object
    {
        readonly byte[] pixels;

        public int width { get; private set; }
        public int height { get; private set; }

        /// <summary>
        /// The format and mipChain are ignored: the buffer always holds three bytes a pixel, with
        /// no mipmaps.
        /// </summary>
        public Texture2D(int width, int height, TextureFormat format, bool mipChain)
        {
            this.width = width;
            this.height = height;
            pixels = new byte[width * height * 3];
        }

        /// <summary>
        /// There is no renderer to read from: the pixels stay black.
        /// </summary>
        public void ReadPixels(Rect source, int destX, int destY) { }

        public void Apply() { }

        /// <summary>
        /// The texture as an 8-bit RGB PNG file.
        /// </summary>
        public byte[] EncodeToPNG()
        {
            MemoryStream rows = new MemoryStream();
            using (ZLibStream zlib = new ZLibStream(rows, CompressionLevel.Optimal, true))
            {
                // PNG stores rows from the top; Unity's textures start at the bottom.
                for (int y = height - 1; y >= 0; y--)
                {
                    zlib.WriteByte(0);
                    zlib.Write(pixels, y * width * 3, width * 3);
                }
            }
            MemoryStream png = new MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
            byte[] header = new byte[13];
            BigEndian(header, 0, (uint)width);
            BigEndian(header, 4, (uint)height);
            header[8] = 8;
            header[9] = 2;
            Chunk(png, "IHDR", header);
            Chunk(png, "IDAT", rows.ToArray());
            Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        static void Chunk(Stream png, string type, byte[] data)
        {
            byte[] field = new byte[4];
            BigEndian(field, 0, (uint)data.Length);
            png.Write(field, 0, 4);
            byte[] body = new byte[4 + data.Length];
            for (int i = 0; i < 4; i++)
                body[i] = (byte)type[i];
            Array.Copy(data, 0, body, 4, data.Length);
            png.Write(body, 0, body.Length);
            BigEndian(field, 0, Crc(body));
            png.Write(field, 0, 4);
        }

        static uint Crc(byte[] bytes)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in bytes)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++)
                    crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
            }
            return ~crc;
        }

        static void BigEndian(byte[] buffer, int offset, uint value)
        {
            buffer[offset] = (byte)(value >> 24);
            buffer[offset + 1] = (byte)(value >> 16);
            buffer[offset + 2] = (byte)(value >> 8);
            buffer[offset + 3] = (byte)value;
        }
    }
}
