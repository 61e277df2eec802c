/*
 * Drives a health bar UI: the health bar's Y scale is always health times two, and two overlay
 * bars show the size of the latest hit or heal. Damage and Boost clamp the amount so health stays
 * between 0 and 100, grow the matching overlay, move both overlays to the top of the health bar,
 * and show a signed label. The two coroutines started in Start run every frame and shrink each
 * overlay toward its target. Both share startTime and transitionTime, so any call that resets
 * startTime restarts both shrink animations.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class Health : MonoBehaviour {
	public int health;
	public int targetDamage;
	public int targetBoost;
	public int lastDamage;
	public float startTime;
	public float transitionTime;

	public RectTransform healthTransform;
	public RectTransform boostTransform;
	public RectTransform damageTransform;

	public Text healthDmgText;
	public Text healthBoostText;

	private void Start(){
		StartCoroutine (ChangeDamage());
		StartCoroutine (ChangeBoost ());
		transitionTime = 1.5f;
	}

	public void Reset(int health){
		this.health = health;
		SetHeight (healthTransform, health);
		SetHeight (damageTransform, 0);
		SetHeight (boostTransform, 0);
		targetBoost = 0;
		targetDamage = 0;
		healthDmgText.enabled = false;
		healthBoostText.enabled = false;
	}

	public void Damage(int amount){
		// Clamping to the current health means health never drops below zero. For example, with
		// health 60, Damage(80) removes only 60.
		amount = Mathf.Min(amount, health);
		health -= amount;
		startTime = Time.time;
		lastDamage = amount;

		targetDamage = amount * 2;
		SetHeight (healthTransform, health);
		// The overlay grows only when it is no taller than the new target or nearly empty. This
		// keeps a bar that is still shrinking from a bigger hit from being stacked further.
		if (damageTransform.localScale.y <= targetDamage || damageTransform.localScale.y <= 0.5f) {
			AppendHeight (damageTransform, amount);
		}
		// Both overlays follow the top of the health bar. With health 50, the damage bar sits at y
		// 50 and the boost bar at y -50.
		damageTransform.anchoredPosition = Vector2.right * (damageTransform.anchoredPosition.x) + Vector2.up * (-50 + health * 2);
		boostTransform.anchoredPosition = Vector2.right * (boostTransform.anchoredPosition.x) + Vector2.up * (-150 + health * 2);
		if (amount > 0) {
			healthDmgText.text = "-" + amount.ToString ();
			healthDmgText.enabled = true;
		} else {
			healthDmgText.enabled = false;
		}
	}
	
	public void Boost(int amount){
		// Clamping against 100 - health caps health at 100. At full health the amount becomes 0
		// and the label is hidden.
		amount = Mathf.Min(amount, 100 - health);
		health += amount;
		startTime = Time.time;

		targetBoost = amount * 2;
		SetHeight (healthTransform, health);
		if (boostTransform.localScale.y <= targetBoost || boostTransform.localScale.y <= 0.5f) {
			AppendHeight (boostTransform, amount);
		}
		damageTransform.anchoredPosition = Vector2.right * (damageTransform.anchoredPosition.x) + Vector2.up * (-50 + health * 2);
		boostTransform.anchoredPosition = Vector2.right * (boostTransform.anchoredPosition.x) + Vector2.up * (-150 + health * 2);
		if (amount > 0) {
			healthBoostText.text = "+" + amount.ToString ();
			healthBoostText.enabled = true;
		} else {
			healthBoostText.enabled = false;
		}
	}

	public void ZeroTargets(){
		// Restarting the clock makes both overlays shrink to zero over a fresh transitionTime.
		startTime = Time.time;
		healthDmgText.enabled = false;
		healthBoostText.enabled = false;
		targetBoost = 0;
		targetDamage = 0;
	}

	/// <summary>
	/// Heights are in health points, and one point equals two units of scale.
	/// </summary>
	void SetHeight(Transform targetTransform, int height){
		targetTransform.localScale = Vector3.right * targetTransform.localScale.x + Vector3.up * height * 2;
	}

	void AppendHeight(Transform targetTransform, int height){
		targetTransform.localScale += Vector3.up * height * 2;
	}

	IEnumerator ChangeDamage(){
		while (true) {
			if (damageTransform.localScale.y > targetDamage) {
				// Vector3.Lerp clamps t to 1, so the bar reaches its target once transitionTime
				// has passed since startTime. Because each frame lerps from the current value, it
				// closes in faster than a straight line.
				damageTransform.localScale = Vector3.Lerp(damageTransform.localScale, Vector2.right * damageTransform.localScale.x + Vector2.up * targetDamage, (Time.time - startTime) / transitionTime);
			}
			yield return null;
		}
	}
	
	IEnumerator ChangeBoost(){
		while (true) {
			// This check only shrinks the bar, never grows it; growth happens in Boost.
			if (boostTransform.localScale.y > targetBoost) {
				boostTransform.localScale = Vector3.Lerp(boostTransform.localScale, Vector2.right * boostTransform.localScale.x + Vector2.up * targetBoost, (Time.time - startTime) / transitionTime);
			}
			yield return null;
		}
	}
}
