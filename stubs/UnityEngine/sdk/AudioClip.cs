// Stand-in for the engine's AudioClip (not the engine): Create makes a clip of that size and SetData keeps the samples given.
namespace UnityEngine
{
    public sealed partial class AudioClip : Object
    {
        private float[] sampleData;

        /// <summary>
        /// This stub ignores _3D and stream, while Unity uses them to mark the clip as played in 3D
        /// and as streamed.
        /// </summary>
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool _3D, bool stream)
        {
            AudioClip clip = new AudioClip();
            clip.name = name;
            clip.samples = lengthSamples;
            clip.channels = channels;
            clip.frequency = frequency;
            clip.length = frequency > 0 ? (float)lengthSamples / frequency : 0f;
            clip.sampleData = new float[lengthSamples * channels];
            return clip;
        }

        public bool SetData(float[] data, int offsetSamples)
        {
            if (sampleData == null || data == null)
            {
                return false;
            }
            int offset = offsetSamples * channels;
            int count = System.Math.Min(data.Length, sampleData.Length - offset);
            if (count <= 0)
            {
                return false;
            }
            System.Array.Copy(data, 0, sampleData, offset, count);
            return true;
        }
    }
}
