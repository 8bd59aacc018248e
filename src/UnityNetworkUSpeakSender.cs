/*
 * Sends voice data and settings as RPCs through the object's legacy Unity NetworkView and passes
 * the calls it receives to this object's USpeaker. On Start, an instance that is not locally owned
 * sets its USpeaker to remote mode.
 */
using RalriVel.USpeak.Interface;
using UnityEngine;

public class UnityNetworkUSpeakSender : MonoBehaviour, ISpeechDataHandler
{
    private void Start()
    {
        if (!base.networkView.isMine)
        {
            USpeaker.Get(this).SpeakerMode = SpeakerMode.Remote;
        }
    }

    public void USpeakOnSerializeAudio(byte[] data)
    {
        // RPCMode.All also runs vc on the sending instance, so the sender's own USpeaker receives
        // the audio as well.
        base.networkView.RPC("vc", RPCMode.All, new object[] { data });
    }

    public void USpeakInitializeSettings(int data)
    {
        // AllBuffered stores the call on the server, so clients that connect later also run init
        // with these settings.
        base.networkView.RPC("init", RPCMode.AllBuffered, new object[] { data });
    }

    [RPC]
    private void vc(byte[] data)
    {
        USpeaker.Get(this).ReceiveAudio(data);
    }

    [RPC]
    private void init(int data)
    {
        USpeaker.Get(this).InitializeSettings(data);
    }
}
