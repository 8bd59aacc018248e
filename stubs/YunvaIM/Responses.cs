// Stand-in for the YunVa IM SDK's answer and notice types (not the SDK): plain records of the fields the game reads.
namespace YunvaIM
{
    public class ImThirdLoginResp
    {
        public int result;
        public string msg = string.Empty;
        public string nickName = string.Empty;
        public uint userId;
    }

    public class ImChannelLoginResp
    {
        public int result;
    }

    public class ImRecordStopResp
    {
        public string strfilepath = string.Empty;
        public uint time;
    }

    public class ImRecordFinishPlayResp
    {
        public int result;
    }

    public class ImSpeechStopResp
    {
        public int result;
        public string msg = string.Empty;
        public string text = string.Empty;
    }

    public class ImUploadFileResp
    {
        public int result;
        public string fileurl = string.Empty;
    }

    public class ImDownLoadFileResp
    {
        public int result;
        public string filename = string.Empty;
    }

    public class ImRecordVolumeNotify
    {
        public int v_volume;
        public string v_ext = string.Empty;
    }
}
