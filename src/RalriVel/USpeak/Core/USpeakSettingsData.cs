/*
 * Holds two voice settings and packs them into one byte, where bit value 1 marks 3D and bit value
 * 4 marks narrow band, so 3D with narrow band gives 5. The byte constructor reads those same two
 * bits back and ignores the others, so it restores Is3D, and restores bandMode when it was Narrow
 * or Wide.
 */
namespace RalriVel.USpeak.Core
{
    public class USpeakSettingsData
    {
        public BandMode bandMode;
        public bool Is3D;

        public USpeakSettingsData()
        {
            bandMode = BandMode.Narrow;
            Is3D = false;
        }

        public USpeakSettingsData(byte src)
        {
            if ((src & 1) == 1)
            {
                Is3D = true;
            }
            else
            {
                Is3D = false;
            }
            if ((src & 4) == 4)
            {
                bandMode = BandMode.Narrow;
            }
            else
            {
                bandMode = BandMode.Wide;
            }
        }

        public byte ToByte()
        {
            byte num = 0;
            if (Is3D)
            {
                num = (byte)(num | 1);
            }
            if (this.bandMode == BandMode.Narrow)
            {
                num = (byte)(num | 4);
            }
            return num;
        }
    }
}
