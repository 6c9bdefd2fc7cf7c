/*
 * Drives the level-mode results panel. On enable it closes tips, shows the confirm button for a
 * win or the revive button for a loss, sets the title, draws current and best stars, and shows
 * this run's coins beside the saved total. Confirm and replay both reset the game and the player,
 * then run a fade coroutine that switches panels while the screen is covered. Revive opens the
 * revive panel on top, and only after a loss.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Collections;

public class UI_GameOver : MonoBehaviour {

    public Text txtGameOver;
    public Image star0_Best;
    public Image star1_Best;
    public Image star2_Best;
    public Image star0_Score;
    public Image star1_Score;
    public Image star2_Score;

    public Text txtCoin;
    public Text txtCoin_Total;

    public GameObject btnRevive;
    public GameObject btnConfirm;

    private void OnEnable()
    {
        GameManager.Instance.ui_Tips.CloseAllTips();

        if (GameManager.Instance.IsWin)
        {
            btnRevive.SetActive(false);
            btnConfirm.SetActive(true);

            txtGameOver.text = Consts.TIPSGameOverWin;

            this.UpdateStars();
        }

        else
        {
            btnRevive.SetActive(true);
            btnConfirm.SetActive(false);

            txtGameOver.text = Consts.TIPSGameOverFailed;

            this.UpdateStars();

            // Only the losing path plays a sound here; on a win, TileTerminal's end sequence plays
            // the win sound itself.
            AudioManager.Instance.PlayUIAudio(Consts.SYSLose);
        }

        txtCoin.text = "+ " + GameManager.Instance.Coin.ToString();
        // The total comes from the saved Coin pref, not from GameManager.
        txtCoin_Total.text = PlayerPrefs.GetInt("Coin", 0).ToString();
    }

    public void OnBtnConfirm()
    {
        GameManager.Instance.ResetGame();
        GameManager.Instance.player.GetComponent<Player>().ResetPlayer();

        StartCoroutine(IEBackToMap());
        
        AudioManager.Instance.PlayUIAudio(Consts.UIBtnNormal);
    }

    /// <summary>
    /// Fades out, waits ScreenDoFadeTime, opens the map panel while the screen is covered, then
    /// fades back in. The final wait keeps the coroutine alive until the fade ends.
    /// </summary>
    IEnumerator IEBackToMap()
    {
        UI_ScreenGradient.Instance.StartScreenGradient();
        yield return new WaitForSeconds(Consts.ScreenDoFadeTime);

        UIManager.Instance.OpenPanel(UIPanelType.Map, true);

        UI_ScreenGradient.Instance.EndScreenGradient();
        yield return new WaitForSeconds(Consts.ScreenDoFadeTime);
    }

    public void OnBtnRevive()
    {
        if(!GameManager.Instance.IsWin)
        {
            UIManager.Instance.OpenPanel(UIPanelType.Revive, false);
        }

        AudioManager.Instance.PlayUIAudio(Consts.UIBtnNormal);

    }

    public void OnBtnReplay()
    {
        GameManager.Instance.ResetGame();
        GameManager.Instance.player.GetComponent<Player>().ResetPlayer();

        // Strips the first five characters of the saved level name to get the argument for
        // PlayGame; a stored "Level7" would pass "7". The string must be at least five characters
        // long, or Remove throws.
        StartCoroutine(IESelectLevel(PlayerPrefs.GetString("currentLevel").Remove(0, 5)));

        AudioManager.Instance.PlayUIAudio(Consts.UIBtnNormal);
    }

    public IEnumerator IESelectLevel(string level)
    {
        UI_ScreenGradient.Instance.StartScreenGradient();
        yield return new WaitForSeconds(Consts.ScreenDoFadeTime);

        GameManager.Instance.PlayGame(level);
        UIManager.Instance.OpenPanel(UIPanelType.InGame, true);

        UI_ScreenGradient.Instance.EndScreenGradient();
        yield return new WaitForSeconds(Consts.ScreenDoFadeTime);
    }

    /// <summary>
    /// Shows stars left to right for counts 0 to 3, separately for this run and for the best. Any
    /// other count leaves the images as they were.
    /// </summary>
    public void UpdateStars()
    {
        
        if(GameManager.Instance.Stars_Score == 1)
        {
            star0_Score.gameObject.SetActive(true);
            star1_Score.gameObject.SetActive(false);
            star2_Score.gameObject.SetActive(false);
        }
        else if (GameManager.Instance.Stars_Score == 2)
        {
            star0_Score.gameObject.SetActive(true);
            star1_Score.gameObject.SetActive(true);
            star2_Score.gameObject.SetActive(false);
        }
        else if (GameManager.Instance.Stars_Score == 3)
        {
            star0_Score.gameObject.SetActive(true);
            star1_Score.gameObject.SetActive(true);
            star2_Score.gameObject.SetActive(true);
        }
        else if(GameManager.Instance.Stars_Score == 0)
        {
            star0_Score.gameObject.SetActive(false);
            star1_Score.gameObject.SetActive(false);
            star2_Score.gameObject.SetActive(false);
        }

        if (GameManager.Instance.Stars_Best == 1)
        {
            star0_Best.gameObject.SetActive(true);
            star1_Best.gameObject.SetActive(false);
            star2_Best.gameObject.SetActive(false);
        }
        else if (GameManager.Instance.Stars_Best == 2)
        {
            star0_Best.gameObject.SetActive(true);
            star1_Best.gameObject.SetActive(true);
            star2_Best.gameObject.SetActive(false);
        }
        else if (GameManager.Instance.Stars_Best == 3)
        {
            star0_Best.gameObject.SetActive(true);
            star1_Best.gameObject.SetActive(true);
            star2_Best.gameObject.SetActive(true);
        }
        else if (GameManager.Instance.Stars_Best == 0)
        {
            star0_Best.gameObject.SetActive(false);
            star1_Best.gameObject.SetActive(false);
            star2_Best.gameObject.SetActive(false);
        }

    }
}
