/*
 * Drives two separate effects on a support panel: frame animations that swap an Image's sprite
 * using per-frame delays, and timed slides of its RectTransform between fixed anchored positions.
 * The animation methods share the frame index, so PlayOnce, PlayFromFrame and ReverseAnim move
 * forward or back from wherever it stands. Every slide goes through Slide, which keeps a single
 * position coroutine alive, and each slide sets activated as it starts.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class AnimateSupport : MonoBehaviour {

    public float[] delays;
    WaitForSeconds[] waits;
    public Image image;
    public Sprite[] sprites;
    int frame = 0;
    public ParticleSystem particles;
    public RectTransform supportTransform;
    /// <summary>
    /// Targets set in Awake: inactive is (0, 460) and active is (0, 150); the favored pair sits 240
    /// units to the right, with favored at (240, 150) and unfavored at (240, 460).
    /// </summary>
    Vector2 inactive;
    Vector2 active;
    Vector2 favored;
    Vector2 unfavored;
    float transitionTime;
    Coroutine slide;
    public bool activated;



    void Awake()
    {
        inactive = Vector2.up * 460;
        active = Vector2.up * 150;
        unfavored = inactive + (Vector2.right * 240f);
        favored = active + (Vector2.right * 240f);
        // One cached wait per delay; sprites needs at least delays.Length entries because both
        // arrays are indexed by the same frame.
        waits = new WaitForSeconds[delays.Length];
        for (int i = 0; i < delays.Length; i++)
        {
            waits[i] = new WaitForSeconds(delays[i]);
        }
    }
    public void Repeat()
    {
        StartCoroutine(Cycle());
    }

    IEnumerator Cycle()
    {
        while (true)
        {
            image.sprite = sprites[frame];
            yield return waits[frame];
            frame = (frame + 1) % delays.Length;
        }
    }

    public void PlayOnce()
    {
        frame = 0;
        StartCoroutine(Once());
    }

    /// <summary>
    /// Playback ends once frame reaches delays.Length, so a start index at or beyond that shows
    /// nothing.
    /// </summary>
    public void PlayFromFrame(int frame)
    {
        this.frame = frame;
        StartCoroutine(Once());
    }
    IEnumerator Once()
    {
        while(frame < delays.Length)
        {
            image.sprite = sprites[frame];
            yield return waits[frame];
            frame++;
        }
    }

    /// <summary>
    /// Stops every coroutine on this component, including a running cycle or slide, before playing
    /// backwards.
    /// </summary>
    public void ReverseAnim()
    {
        StopAllCoroutines();
        StartCoroutine(Reverse());
    }
    /// <summary>
    /// Decrements before showing, so after Once leaves frame at delays.Length it plays back down:
    /// with three delays it shows sprites 2, 1, 0 and stops at 0.
    /// </summary>
    IEnumerator Reverse()
    {

        while(frame > 0)
        {
            frame--;
            image.sprite = sprites[frame];
            yield return waits[frame];
        }
    }

    public void Activate()
    {
        Slide(Active());
    }

    IEnumerator Active()
    {
        activated = true;
        transitionTime = Time.time;
        // Lerp clamps t to 1, so after 0.5 s the position equals the target exactly and the loop
        // ends.
        while(supportTransform.anchoredPosition != active)
        {
            supportTransform.anchoredPosition = Vector2.Lerp(inactive, active, (Time.time - transitionTime) / .5f);

            yield return null;
        }
    }
    public void Inactivate()
    {
        Slide(Inactive());
    }

    IEnumerator Inactive()
    {
        activated = false;
        transitionTime = Time.time;
        while (supportTransform.anchoredPosition != inactive)
        {
            supportTransform.anchoredPosition = Vector2.Lerp(active, inactive, (Time.time - transitionTime) / .5f);

            yield return null;
        }
    }

    

    public void Favor()
    {
        Slide(Favored());
    }

    /// <summary>
    /// Takes 0.25 s, half the time of the vertical slides, and starts from unfavored whatever the
    /// current position is.
    /// </summary>
    IEnumerator Favored()
    {
        activated = true;
        transitionTime = Time.time;
        while (supportTransform.anchoredPosition != favored)
        {
            supportTransform.anchoredPosition = Vector2.Lerp(unfavored, favored, (Time.time - transitionTime) / .25f);

            yield return null;
        }
    }
    public void Unfavor()
    {
        Slide(Unfavored());
    }

    IEnumerator Unfavored()
    {
        activated = false;
        transitionTime = Time.time;
        while (supportTransform.anchoredPosition != unfavored)
        {
            supportTransform.anchoredPosition = Vector2.Lerp(favored, unfavored, (Time.time - transitionTime) / .25f);
            yield return null;
        }
    }

    // A new slide stops the one still running, so only one loop writes the position.
    void Slide(IEnumerator next)
    {
        if (slide != null)
            StopCoroutine(slide);
        slide = StartCoroutine(next);
    }
}
