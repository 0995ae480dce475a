/*
 * Keeps the last awakened instance in a static field and plays a section by adding one playing
 * audio source per stem.
 */
using UnityEngine;

public class MusicManager : MonoBehaviour
{
    public static MusicManager Instance;

    void Awake()
    {
        Instance = this;
        DontDestroyOnLoad(gameObject);
    }

    public void PlaySection(anStemMusicMag section)
    {
        foreach (AudioClip stem in section.stems)
        {
            AudioSource source = gameObject.AddComponent<AudioSource>();
            source.clip = stem;
            source.Play();
        }
    }
}
