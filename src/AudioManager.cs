using UnityEngine;

/// <summary>
/// Music plays on bgAudio; every effect plays on uiAudio, so muting uiAudio mutes them all.
/// </summary>
public class AudioManager : MonoSingleton<AudioManager>
{
    public AudioSource bgAudio;
    public AudioSource uiAudio;
    public bool isGameOver;

    public void PlayBGMusic(string name, bool loop)
    {
        bgAudio.clip = Resources.Load<AudioClip>(name);
        bgAudio.loop = loop;
        bgAudio.Play();
    }

    public void StopBGMusic()
    {
        bgAudio.Stop();
    }

    public void PlayUIAudio(string name)
    {
        uiAudio.PlayOneShot(Resources.Load<AudioClip>(name));
    }

    public void PlayAudio_Player(string name)
    {
        PlayUIAudio(name);
    }

    public void PlayAudio_Item(string name)
    {
        PlayUIAudio(name);
    }

    public void PlayAudio_Tile(string name)
    {
        PlayUIAudio(name);
    }
}
