// Stand-in for USpeak's handler and talk-controller interfaces (not the plug-in): the members the game's senders and controller implement.
namespace RalriVel.USpeak.Interface
{
    public interface ISpeechDataHandler
    {
        void USpeakOnSerializeAudio(byte[] data);
        void USpeakInitializeSettings(int data);
    }

    public interface IUSpeakTalkController
    {
        void OnInspectorGUI();
        bool ShouldSend();
    }
}
