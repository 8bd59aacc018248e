/*
 * Feeds voice data straight into the local USpeaker instead of a network: serialized audio goes to
 * ReceiveAudio and settings go to InitializeSettings. ReceiveVoiceChat collects incoming clips in
 * a static list that all instances share. A model 0 message only queues its clip. A model 1
 * message queues its clip, joins every queued clip in arrival order into one array and sends that
 * array on for playback, then empties the queue and resets bufferGrowLength.
 */
using RalriVel.USpeak.Interface;
using System;
using System.Collections.Generic;
using UnityEngine;

public class LocalUSpeakSender : MonoBehaviour, ISpeechDataHandler
{
    public static List<byte[]> voiceChatBufferList=new List<byte[]>(); //缓存的多条消息
    public int bufferGrowLength;   //缓存中的总长度

    public void USpeakOnSerializeAudio(byte[] data)
    {
        USpeaker.Get(this).ReceiveAudio(data);
    }

    public void USpeakInitializeSettings(int data)
    {
        USpeaker.Get(this).InitializeSettings(data);
    }

    public void ReceiveVoiceChat(byte model, int length, byte[] voiceBufferClips)
    {
        Debuger.LogError("----------ReceiveVoiceChat1-----------");
        // This is added before model is checked, so a message with a model other than 0 or 1 adds
        // to the total without queuing its clip.
        bufferGrowLength += voiceBufferClips != null ? voiceBufferClips.Length : 0;   //需要播放的音频总长度
        //1.首先判断是否是播放类型的消息
        if (model==0)  //追加一条需要播放的消息
        {
            voiceChatBufferList.Add(voiceBufferClips); //把播放语音压入队列中等待播放
        }
        else if(model==1) //开始播放一条消息
        {
            voiceChatBufferList.Add(voiceBufferClips);//把播放语音压入队列中等待播放
            // Example: queued clips of 100 and 60 bytes plus a null entry give totalLength 160,
            // and the clips are copied at offsets 0 and 100.
            int totalLength = 0;
            for (int i = 0; i < voiceChatBufferList.Count; i++)
            {
                if (voiceChatBufferList[i] != null)
                {
                    totalLength += voiceChatBufferList[i].Length;
                }
            }
            byte[] playbuffer = new byte[totalLength];
            int copylength = 0;
            while (voiceChatBufferList.Count>0)
            {
                byte[] buffer = (byte[])voiceChatBufferList[0];
                voiceChatBufferList.RemoveAt(0);
                // Null entries add nothing to totalLength, so skipping them keeps copylength equal
                // to totalLength when the loop ends.
                if (buffer == null)
                {
                    continue;
                }
                buffer.CopyTo(playbuffer, copylength);
                copylength += buffer.Length;
            }
            voiceChatBufferList.Clear();
            bufferGrowLength = 0;
            USpeakOnSerializeAudio(playbuffer);

            Debuger.LogError("----------ReceiveVoiceChat2-----------");
        }

        Debuger.LogError("----------ReceiveVoiceChat3-----------");
    }
}
