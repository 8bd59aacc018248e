// Stand-in for the YunVa IM SDK's protocol ids (not the SDK): one id per notice or answer the stand-in sends through EventListenerManager.
namespace YunvaIM
{
    public enum ProtocolEnum
    {
        IM_RECORD_VOLUME_NOTIFY,
        IM_THIRD_LOGIN_RESP,
        IM_CHANNEL_LOGIN_RESP,
        IM_RECORD_STOP_RESP,
        IM_RECORD_FINISHPLAY_RESP,
        IM_SPEECH_STOP_RESP,
        IM_UPLOAD_FILE_RESP,
        IM_DOWNLOAD_FILE_RESP,
    }

    public enum Yvimspeech_language
    {
        im_speech_zn,
    }

    public enum yvimspeech_outlanguage
    {
        im_speechout_traditional,
    }
}
