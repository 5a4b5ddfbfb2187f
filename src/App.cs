/*
 * Plays sounds by name through one shared AudioMgr. Play keeps one AudioSource per name, created
 * on first use, so repeated calls reconfigure and restart it and Stop can reach it.
 */
using UnityEngine;
using System.Collections.Generic;

public static class App
{
    public static AudioMgr MgrAudio = new AudioMgr();
}

public class AudioMgr
{
    private Dictionary<string, AudioSource> mSources = new Dictionary<string, AudioSource>();

    public void Play(string name, bool loop, float volume, float pitch)
    {
        if (!mSources.ContainsKey(name))
        {
            mSources[name] = new GameObject(name).AddComponent<AudioSource>();
        }
        Play(mSources[name], loop, volume, pitch);
    }

    public void MultPlay(string name, float volume, float pitch)
    {
        // Each call makes a fresh object that is never stored, so overlapping copies cannot be
        // stopped through Stop.
        Play(new GameObject(name).AddComponent<AudioSource>(), false, volume, pitch);
    }

    public void Stop(string name)
    {
        if (mSources.ContainsKey(name))
        {
            mSources[name].Stop();
        }
    }

    private void Play(AudioSource source, bool loop, float volume, float pitch)
    {
        source.loop = loop;
        source.volume = volume;
        source.pitch = pitch;
        source.Play();
    }
}
