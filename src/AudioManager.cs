using UnityEngine;

public class AudioManager : MonoBehaviour
{
    public static AudioManager instance;
    public CreateTemporaryAudio createTemporaryAudio;
    public AudioSource MusicSource;
    public AudioClip[] Music = {}; //Found by the clip name

    void Awake()
    {
        instance = this;
    }

    public void SwitchMusic(string name)
    {
        SwitchMusic(name, true);
    }

    /// <summary>
    /// Plays the music clip of that name; an empty name stops the music.
    /// </summary>
    public void SwitchMusic(string name, bool loop)
    {
        MusicSource.Stop();
        if (name == string.Empty)
        {
            return;
        }
        MusicSource.clip = System.Array.Find(Music, clip => clip.name == name);
        MusicSource.loop = loop;
        MusicSource.Play();
    }
}
