/*
 * Cycles an Image through its sprites forever after an initial pause, holding each sprite for its
 * own delay; each Restart call replaces any cycle already running.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class AnimateHero : MonoBehaviour {

    public float initialDelay;
    public float[] delays;
    WaitForSeconds[] waits;
    /// <summary>
    /// Restart never resets this, so a new cycle resumes at the current frame; the first cycle
    /// starts at index 1, running 1, 2, 0, 1 with three delays.
    /// </summary>
    int frame = 1;
    public Image image;
    public Sprite[] sprites;
    public Button button;

	// Use this for initialization
	void Start () {
        waits = new WaitForSeconds[delays.Length];
        for(int i = 0; i < delays.Length; i++)
        {
            waits[i] = new WaitForSeconds(delays[i]);
        }
        button = gameObject.GetComponent<Button>();
	}

    public void Restart()
    {
        // Stops the cycle a previous call started, so repeated calls never run parallel loops.
        StopAllCoroutines();
        StartCoroutine(Cycle());
        
    }

    IEnumerator Cycle()
    {
        yield return new WaitForSeconds(initialDelay);
        while(true)
        {
            image.sprite = sprites[frame];
            yield return waits[frame];
            frame = (frame + 1) % delays.Length;
        }
    }

}
