/*
 * Shows up to ten best-score rows read from PlayerPrefs keys "BestScore_1" to "BestScore_10", each
 * with "_Icon" and "_Name" companion keys. Start and UpdateUIScores make the same two passes. The
 * first fills rows in order and takes each icon sprite from SkinManager's skin list. The second
 * blanks and hides every row whose score reads 0. Both buttons pop the UI through UIManager and
 * play the back sound.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class UI_Scores : MonoBehaviour
{
    public Image[] imgIcons;
    public Text[] names;
    public Text[] scores;

    private void Start()
    {
        // Keys are 1-based, so i = 0 reads "BestScore_1". All three arrays need at least ten
        // elements because both loops index up to 9.
        for (int i = 0; i < 10; i++)
        {
            string key = "BestScore_" + (i + 1);
            if (!PlayerPrefs.HasKey(key))
            {
                // A gap stops the fill: if "BestScore_3" is absent, rows 3 to 10 stay unfilled
                // even when later keys exist.
                break;
            }

            imgIcons[i].gameObject.SetActive(true);
            // The stored icon value is an index into SkinManager.Instance.Skins, and a missing
            // "_Icon" key gives skin 0.
            imgIcons[i].GetComponent<Image>().sprite = SkinManager.Instance.Skins[PlayerPrefs.GetInt(key + "_Icon", 0)].characterHead;
            names[i].text = PlayerPrefs.GetString(key + "_Name", string.Empty);
            scores[i].text = PlayerPrefs.GetInt(key, 0).ToString();
        }

        // GetInt returns 0 for a missing key, so this pass clears both absent rows and rows stored
        // with a score of 0, even if the first pass filled them.
        for (int i = 0; i < 10; i++)
        {
            if (PlayerPrefs.GetInt("BestScore_" + (i + 1), 0) == 0)
            {
                imgIcons[i].gameObject.SetActive(false);
                names[i].text = string.Empty;
                scores[i].text = string.Empty;
            }
        }
    }

    public void UpdateUIScores()
    {
        // Like Start, this refresh shows the icon of every filled slot, so a slot hidden earlier
        // shows again once it gains a score.
        for (int i = 0; i < 10; i++)
        {
            string key = "BestScore_" + (i + 1);
            if (!PlayerPrefs.HasKey(key))
            {
                break;
            }

            imgIcons[i].gameObject.SetActive(true);
            imgIcons[i].GetComponent<Image>().sprite = SkinManager.Instance.Skins[PlayerPrefs.GetInt(key + "_Icon", 0)].characterHead;
            names[i].text = PlayerPrefs.GetString(key + "_Name", string.Empty);
            scores[i].text = PlayerPrefs.GetInt(key, 0).ToString();
        }

        // This clearing pass must follow the fill pass, or a row with a stored 0 would keep its
        // icon and text.
        for (int i = 0; i < 10; i++)
        {
            if (PlayerPrefs.GetInt("BestScore_" + (i + 1), 0) == 0)
            {
                imgIcons[i].gameObject.SetActive(false);
                names[i].text = string.Empty;
                scores[i].text = string.Empty;
            }
        }
    }

    public void OnBtnReturn()
    {
        UIManager.Instance.Back();
        AudioManager.Instance.PlayUIAudio(Consts.UIBtnNormalBack);
    }

    public void OnBtnBack()
    {
        UIManager.Instance.Back();
        AudioManager.Instance.PlayUIAudio(Consts.UIBtnNormalBack);
    }
}
