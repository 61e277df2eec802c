/*
 * Plays background music through one AudioSource and sound effects as one-shot clips at a point
 * just in front of the main camera. Start loads the effects by name from Resources, indexed by the
 * SFX enum, while music comes from the musics array indexed by Music. Coroutines handle the
 * timing: fading music out before a track change, ducking and restoring it around a jingle, and
 * resuming it after an interrupting effect. ChangeTrack and RestoreVolume share the startingVolume
 * and transitionTime fields.
 */
using System.Collections;
using UnityEngine;

public class Sound : MonoBehaviour
{
    public enum Music { Minstrels, Warriors, Heroes };
    public enum SFX { Up, Down, Hit1, Hit2, Rage, Victory, Defeat, Champion, Rabid, Boss, Parry, Sorcerer, Bard, Druid, Ranger, DarkSummon, Laughter, Lightning }

    public AudioSource source;
    public float musicVolume, sfxVolume;

    public AudioClip[] musics;
    public AudioClip[] sfxs;

    Vector3 cameraPosition;
    float startingVolume;
    float transitionTime;

    void Start()
    {
        cameraPosition = Camera.main.transform.position + Vector3.forward * 2;

        // Fills 41 slots, each loaded from "SFX/" plus the enum name. Past the named members the
        // cast prints the number instead, so slot 20 loads "SFX/20".
        sfxs = new AudioClip[41];
        for (int i = 0; i < sfxs.Length; i++)
        {
            sfxs[i] = Resources.Load<AudioClip>("SFX/" + (SFX)i);
        }
    }

    public void ChangeMusic(Music music)
    {
        StartCoroutine(ChangeTrack(musics[(int)music]));
    }
    public void SFXInterrupt(SFX sfx)
    {
        source.Stop();
        PlaySFX(sfx);
        StartCoroutine(DelayedMusic(sfxs[(int)sfx].length));
    }
    public void PlayJingle(SFX sfx)
    {
        // Music drops to a quarter of musicVolume while the jingle plays; RestoreVolume fades it
        // back once the clip's length has passed.
        source.volume = 0.25f * musicVolume;
        AudioSource.PlayClipAtPoint(sfxs[(int)sfx], cameraPosition, sfxVolume);
        StartCoroutine(RestoreVolume(sfxs[(int)sfx].length));
    }
    public void PlaySFX(SFX sfx)
    {
        AudioSource.PlayClipAtPoint(sfxs[(int)sfx], cameraPosition, sfxVolume);
    }
    public void PlaySFX(AudioClip clip)
    {
        AudioSource.PlayClipAtPoint(clip, cameraPosition, sfxVolume);
    }
    public void PlayDelayedSFX(SFX sfx, float delay)
    {
        StartCoroutine(DelayedSFX(sfx, delay));
    }

    IEnumerator ChangeTrack(AudioClip clip)
    {
        startingVolume = source.volume;
        transitionTime = Time.time;

        while(source.volume > 0)
        {
            // Lerp clamps its fraction to 1, so after 0.15 s the volume is exactly 0 and the loop
            // ends.
            source.volume = Mathf.Lerp(startingVolume, 0, (Time.time - transitionTime) / 0.15f);
            yield return null;
        }
        source.Stop();
        source.clip = clip;
        source.volume = musicVolume;
        source.Play();
    }
    IEnumerator RestoreVolume(float delay)
    {
        startingVolume = source.volume;
        yield return new WaitForSeconds(delay);
        transitionTime = Time.time;

        while(source.volume < musicVolume)
        {
            source.volume = Mathf.Lerp(startingVolume, musicVolume, (Time.time - transitionTime) / 0.15f);
            yield return null;
        }
    }
    IEnumerator DelayedMusic(float delay)
    {
        yield return new WaitForSeconds(delay);
        source.Play();
    }
    IEnumerator DelayedSFX(SFX sfx, float delay)
    {
        yield return new WaitForSeconds(delay);
        PlaySFX(sfx);
    }
}
