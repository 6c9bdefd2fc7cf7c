/*
 * Shows the skill icon for the player's selected skin. On each enable it reads the Player's
 * SkinIDSelected, looks up that skin's characterName in SkinManager and picks one of four sprites
 * by name.
 */
using UnityEngine;
using UnityEngine.UI;

public class UI_Skill : MonoBehaviour
{
    public GameObject player;
    public Image imgSkill;
	/// <summary>
	/// There must be at least four sprites, ordered Luke, Percy, Jack, Cheny to match the cases.
	/// </summary>
	public Sprite[] sprites;

    private void OnEnable()
    {
        // This runs on every enable, so a changed skin shows its icon the next time the panel
        // appears.
        InitSkillbySkillType(SkinManager.Instance.Skins[player.GetComponent<Player>().SkinIDSelected].characterName);
    }

    public void InitSkillbySkillType(string characterName)
    {
        switch (characterName)
        {
            case "Luke":
                imgSkill.sprite = sprites[0];
                break;

            case "Percy":
                imgSkill.sprite = sprites[1];
                break;

            case "Jack":
                imgSkill.sprite = sprites[2];
                break;

            case "Cheny":
                imgSkill.sprite = sprites[3];
                break;

            default:
                // An unknown name leaves whatever sprite was set before.
                break;
        }
    }
}
