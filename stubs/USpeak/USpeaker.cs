// Stand-in for USpeak's speaker component (not the plug-in): keeps its settings; received audio (16-bit little-endian mono samples) becomes an engine audio clip played on the object's AudioSource. No microphone: recording captures nothing, so nothing is sent.
using System;
using System.Collections.Generic;
using RalriVel.USpeak.Core;
using RalriVel.USpeak.Interface;
using UnityEngine;

public class USpeaker : MonoBehaviour
{
    public static float RemoteGain = 1f;
    public static float LocalGain = 1f;
    public static bool MuteAll;
    public static List<USpeaker> USpeakerList = new List<USpeaker>();

    public SpeakerMode SpeakerMode;
    public BandMode BandwidthMode;
    public float SendRate;
    public SendBehavior SendingMode;
    public bool UseVAD;
    public bool Is3D;
    public bool DebugPlayback;
    public bool AskPermission;
    public bool Mute;
    public float PlayBufferSize;
    public int maxRecordTime;
    public float volume = 1f;
    public string m_PostVoiceUrl;
    public string m_GetVoiceUrl;

    public bool IsTalking { get; private set; }

    private int inputDevice;
    private bool recording;
    private ISpeechDataHandler dataHandler;
    private IUSpeakTalkController talkController;

    public static USpeaker Get(UnityEngine.Object source)
    {
        GameObject obj = source as GameObject;
        if (obj != null)
        {
            return obj.GetComponent<USpeaker>();
        }
        Component component = source as Component;
        if (component != null)
        {
            return component.GetComponent<USpeaker>();
        }
        return null;
    }

    void Awake()
    {
        USpeakerList.Add(this);
    }

    void Start()
    {
        GetInputHandler();
    }

    void OnDestroy()
    {
        USpeakerList.Remove(this);
    }

    void Update()
    {
        IsTalking = recording && talkController != null && talkController.ShouldSend();
    }

    public void SetInputDevice(int device)
    {
        inputDevice = device;
    }

    // Nothing is captured, so there is no pending audio to drop.
    public void ClearSendBuffer()
    {
    }

    // Finds the data handler and talk controller among the components of this object.
    public void GetInputHandler()
    {
        foreach (Component component in GetComponents<Component>())
        {
            if (dataHandler == null && component is ISpeechDataHandler)
            {
                dataHandler = (ISpeechDataHandler)component;
            }
            if (talkController == null && component is IUSpeakTalkController)
            {
                talkController = (IUSpeakTalkController)component;
            }
        }
    }

    public void DrawTalkControllerUI()
    {
        if (talkController != null)
        {
            talkController.OnInspectorGUI();
        }
    }

    public void InitializeSettings(int data)
    {
        USpeakSettingsData settings = new USpeakSettingsData((byte)data);
        BandwidthMode = settings.bandMode;
        Is3D = settings.Is3D;
    }

    // Plays the samples at 8 kHz (Narrow) or 16 kHz (Wide), scaled by RemoteGain and volume; muted speakers drop them.
    public void ReceiveAudio(byte[] data)
    {
        if (data == null || data.Length < 2 || Mute || MuteAll)
        {
            return;
        }
        float[] samples = new float[data.Length / 2];
        float gain = RemoteGain * volume;
        for (int i = 0; i < samples.Length; i++)
        {
            samples[i] = BitConverter.ToInt16(data, i * 2) / 32768f * gain;
        }
        int frequency = BandwidthMode == BandMode.Narrow ? 8000 : 16000;
        AudioClip clip = AudioClip.Create("USpeak", samples.Length, 1, frequency, Is3D, false);
        clip.SetData(samples, 0);
        AudioSource source = GetComponent<AudioSource>();
        if (source == null)
        {
            source = gameObject.AddComponent<AudioSource>();
        }
        source.clip = clip;
        source.Play();
    }

    // The loudest sample's size, 0 for no samples.
    public float GetVolume(float[] samples)
    {
        float peak = 0f;
        if (samples == null)
        {
            return peak;
        }
        foreach (float sample in samples)
        {
            peak = Mathf.Max(peak, Mathf.Abs(sample));
        }
        return peak;
    }

    public bool StartRecord()
    {
        recording = true;
        return true;
    }

    public bool OnRecieveVoiceDataFromLua(byte[] data)
    {
        if (data == null || data.Length == 0)
        {
            return false;
        }
        ReceiveAudio(data);
        return true;
    }

    // The text carries the audio bytes in base64; false when it doesn't.
    public bool OnRecieveVoiceData(string data)
    {
        byte[] bytes;
        try
        {
            bytes = Convert.FromBase64String(data ?? string.Empty);
        }
        catch (FormatException)
        {
            return false;
        }
        return OnRecieveVoiceDataFromLua(bytes);
    }
}
