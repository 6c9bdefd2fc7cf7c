/*
 * Shows endless-mode results: the best score from the saved BestScore pref, this run's score and
 * coins, and the saved coin total. Replay and back both save endless data first. Replay then
 * resets the game and player and fades into a new run, and back reloads scene 0. Revive opens the
 * revive panel on top.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections;

public class UI_GameOverEndless : MonoBehaviour {

    public Text txtBest;
    public Text txtScore;
    public Text txtCoin;
    public Text txtCoin_Total;

    private void OnEnable()
    {
        GameManager.Instance.ui_Tips.CloseAllTips();

        txtBest.text = PlayerPrefs.GetInt("BestScore", 0).ToString();
        txtScore.text = GameManager.Instance.Score.ToString();
        txtCoin.text = "+ " + GameManager.Instance.Coin.ToString();
        txtCoin_Total.text = PlayerPrefs.GetInt("Coin", 0).ToString();
    }

    public void OnBtnReplay()
    {
        // Saving is called before the reset methods, so it runs on the run's state as it stands.
        GameManager.Instance.SaveData_Endless();
        GameManager.Instance.ResetGame_Endless();
        GameManager.Instance.player.GetComponent<Player>().ResetPlayer_Endless();

        StartCoroutine(IEReplay());

        AudioManager.Instance.PlayUIAudio(Consts.UIBtnNormal);
    }

    IEnumerator IEReplay()
    {
        UI_ScreenGradient.Instance.StartScreenGradient();
        yield return new WaitForSeconds(Consts.ScreenDoFadeTime);

        GameManager.Instance.PlayGame_Endless();
        UIManager.Instance.OpenPanel(UIPanelType.InGame, true);

        UI_ScreenGradient.Instance.EndScreenGradient();
        yield return new WaitForSeconds(Consts.ScreenDoFadeTime);
    }

    public void OnBtnRevive()
    {
        UIManager.Instance.OpenPanel(UIPanelType.Revive, false);
        AudioManager.Instance.PlayUIAudio(Consts.UIBtnNormal);
    }

    public void OnBtnBack()
    {
        GameManager.Instance.SaveData_Endless();
        // LoadScene completes at the next frame, so the sound call below still runs.
        SceneManager.LoadScene(0);

        AudioManager.Instance.PlayUIAudio(Consts.UIBtnNormalBack);
    }
}
