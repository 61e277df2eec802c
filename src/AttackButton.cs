/*
 * Holds attack data and shows it on a UI button. Attack carries damage, costs, hit chance and
 * text, either as single strings or as string lists, depending on the constructor used.
 * AttackButton writes a label and description into its texts, moves the description lower for long
 * labels, and tints a background copy of the label by Type. Visible and Interactable show or hide
 * the button object and switch its Button component on or off.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using UnityEngine.UI;

/// <summary>
/// Constructors taking strings leave the three lists as the empty lists from their initializers.
/// Constructors taking lists leave attacking, onHit and onMiss null.
/// </summary>
[Serializable]
public class Attack
{
    public string name;
   public string attacking;
    public string onHit;
    public string onMiss;
    public string description;
    
    public List<string> attackingList = new List<string>();
    public List<string> onHitList = new List<string>();
    public List<string> onMissList = new List<string>();

    public int patienceDmg;
    public int repDmg;
    public int patienceCost;
    public int repCost;
    public float toHit;

    /// <summary>
    /// Lets the type be created with no arguments, leaving every field at its default and the lists
    /// empty.
    /// </summary>
    public Attack()
    {

    }
    public Attack(string name, int patienceDmg, int repDmg, float toHit, int patienceCost, int repCost, string attacking, string onHit, string onMiss)
    {
        this.name = name;
        this.patienceDmg = patienceDmg;
        this.repDmg = repDmg;
        this.toHit = toHit;
        this.patienceCost = patienceCost;
        this.repCost = repCost;
        this.attacking = attacking;
        this.onHit = onHit;
        this.onMiss = onMiss;
    }
    public Attack(string name, int patienceDmg, int repDmg, float toHit, int patienceCost, int repCost, string attacking, string onHit, string onMiss, string description)
    {
        this.name = name;
        this.patienceDmg = patienceDmg;
        this.repDmg = repDmg;
        this.toHit = toHit;
        this.patienceCost = patienceCost;
        this.repCost = repCost;
        this.attacking = attacking;
        this.onHit = onHit;
        this.onMiss = onMiss;
        this.description = description;
    }
    public Attack(string name, int patienceDmg, int repDmg, float toHit, int patienceCost, int repCost, List<string> attacking, List<string> onHit, List<string> onMiss)
    {
        this.name = name;
        this.patienceDmg = patienceDmg;
        this.repDmg = repDmg;
        this.toHit = toHit;
        this.patienceCost = patienceCost;
        this.repCost = repCost;
        this.attackingList = attacking;
        this.onHitList = onHit;
        this.onMissList = onMiss;
    }
    public Attack(string name, int patienceDmg, int repDmg, float toHit, int patienceCost, int repCost, List<string> attacking, List<string> onHit, List<string> onMiss, string description)
    {
        this.name = name;
        this.patienceDmg = patienceDmg;
        this.repDmg = repDmg;
        this.toHit = toHit;
        this.patienceCost = patienceCost;
        this.repCost = repCost;
        this.attackingList = attacking;
        this.onHitList = onHit;
        this.onMissList = onMiss;
        this.description = description;
    }

    /// <summary>
    /// Copies every field from targetAttack. The lists are assigned by reference, so both attacks
    /// then share the same List objects, and an edit to one list shows in the other.
    /// </summary>
    public void SetAttack(Attack targetAttack)
    {
        this.name = targetAttack.name;
        this.patienceDmg = targetAttack.patienceDmg;
        this.repDmg = targetAttack.repDmg;
        this.toHit = targetAttack.toHit;
        this.patienceCost = targetAttack.patienceCost;
        this.repCost = targetAttack.repCost;
        this.attacking = targetAttack.attacking;
        this.onHit = targetAttack.onHit;
        this.onMiss = targetAttack.onMiss;
        this.attackingList = targetAttack.attackingList;
        this.onHitList = targetAttack.onHitList;
        this.onMissList = targetAttack.onMissList;
        this.description = targetAttack.description;
    }
}




public class AttackButton : MonoBehaviour {

    public GameObject buttonObject;

    public Text attackText;
    public Text descriptionText;
    public Text backgroundText;
    public RectTransform descriptionTransform;

    /// <summary>
    /// Assigned in Start, so a SetAttack call before Start runs would colour the background text
    /// with default Color32 values.
    /// </summary>
    Color32 patienceColor;
    Color32 repColor;

    public enum Type { Normal, Patience, Rep }

    public AudioClip attackClip;

    public Button button;
    //-------
    void Start()
    {
        patienceColor = new Color32(0, 174, 210, 255);
        repColor = new Color32(221, 192, 0, 255);
    }
    public void SetAttack(string text, string description, Type type)
    {
        attackText.text = text;
        backgroundText.text = text;
        // A label of 54 characters or fewer puts the description at (40, -17); a 60-character
        // label drops it 15 units lower to (40, -32).
        if(text.Length <= 54)
    {
            descriptionTransform.anchoredPosition = (Vector2.right * 40) + (Vector2.up * -17);
        }
        else
        {
            descriptionTransform.anchoredPosition = (Vector2.right * 40) + (Vector2.up * -32);
        }
        descriptionText.text = description;
        
        // Normal hides the background copy of the label; Patience and Rep show it in their own
        // colour.
        switch (type)
        {
            case Type.Normal:
                backgroundText.enabled = false;
                break;
            case Type.Patience:
                backgroundText.color = patienceColor;
                backgroundText.enabled = true;
                break;
            case Type.Rep:
                backgroundText.color = repColor;
                backgroundText.enabled = true;
                break;
        }


    }

    public void SetAttack(string text, string description, Type type, AudioClip attackClip)
    {
        SetAttack(text, description, type);
        this.attackClip = attackClip;
    }

    public void Visible(bool visible)
    {
        buttonObject.SetActive(visible);
    }

    public void Interactable(bool interact)
    {
        // Switches the Button component itself rather than the whole object, so the button stays
        // visible.
        button.enabled = interact;
    }
}
