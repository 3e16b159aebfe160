/*
 * Plays and stops background music on bgmSource, which must be assigned first; Awake publishes the
 * instance as Me.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour
{
    public static SoundManager Me;
    public AudioSource bgmSource;

    void Awake()
    {
        Me = this;
    }

    public void PlayBgm(AudioClip clip)
    {
        bgmSource.clip = clip;
        bgmSource.Play();
    }

    public void StopBgm()
    {
        bgmSource.Stop();
    }
}
