// Stand-in for the engine's LayerMask (not Unity): a layer bit mask and a fixed table of layer names.
namespace UnityEngine
{
    public partial struct LayerMask
    {
        // Builtin layers plus the ones the project's code names; MainPlayer (17) and InteractionWaterObject (16)
        // sit where the code uses them by number.
        static readonly string[] s_Names = new string[32];

        static LayerMask()
        {
            s_Names[0] = "Default";
            s_Names[1] = "TransparentFX";
            s_Names[2] = "Ignore Raycast";
            s_Names[4] = "Water";
            s_Names[5] = "UI";
            s_Names[8] = "Background";
            s_Names[9] = "MyUI";
            s_Names[10] = "Controller";
            s_Names[17] = "MainPlayer";
            s_Names[12] = "AirDistortionNoScene";
            s_Names[16] = "InteractionWaterObject";
        }

        int m_Mask;

        public int value
        {
            get { return m_Mask; }
            set { m_Mask = value; }
        }
        public static int NameToLayer(string layerName)
        {
            for (int i = 0; i < 32; i++)
            {
                if (s_Names[i] != null && s_Names[i] == layerName) return i;
            }
            return -1;
        }
    }
}
