using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One side of the battle: its patience and reputation bars, and the texts and portrait it shows on.
/// </summary>
public class CharController : MonoBehaviour {

    public Health patience, rep;
    /// <summary>
    /// The class picked at character select. It stays when the player becomes the Champion, so
    /// MainMenu sends the score to that class's leaderboard.
    /// </summary>
    public int defaultClass;
    public Text nameText, titleText, levelText;
    public Image portrait;

    public void SetCharacter(string name, string title, Sprite portrait)
    {
        nameText.text = name;
        titleText.text = title;
        this.portrait.sprite = portrait;
    }

    public void SetLevel(int level)
    {
        levelText.text = "Level " + level;
    }
}
