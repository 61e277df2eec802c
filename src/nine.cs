/*
 * Makes a RectTransform jitter randomly each frame while keeping it within 2 units of its anchor
 * point.
 */
using UnityEngine;
using UnityEngine.UI;

public class nine : MonoBehaviour {

    public RectTransform a;

	// Update is called once per frame
	void Update () {
        a.anchoredPosition = Vector2.Lerp(a.anchoredPosition, a.anchoredPosition + (Vector2.right * Random.Range(-5, 6)) + (Vector2.up * Random.Range(-5,6)), .25f);
        a.anchoredPosition = Vector2.ClampMagnitude(a.anchoredPosition,2);
	}
}
