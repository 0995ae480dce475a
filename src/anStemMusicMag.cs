/*
 * Asset holding the stem clips that PlaySection starts together.
 */
using UnityEngine;

public class anStemMusicMag : ScriptableObject
{
    public AudioClip[] stems;
}
