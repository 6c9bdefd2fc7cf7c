/*
 * Pause panel: when enabled it fills the name, coin and score texts. Depending on
 * GameManager.GameMode it then shows either the score panel (endless) or the time panel with HP
 * icons and a time bar (story). The resume button restores RUNNING state, time scale and music,
 * then pops the panel. Replay and back both mark the game GAMEOVER, restore Time.timeScale and run
 * a fade coroutine. That coroutine pops this panel with UIManager.Back, restarts the game or
 * closes the tips, and opens the next panel. UpdateCoin, UpdateScore and UpdateHP rewrite the
 * displays when called.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 类名：UI_Pause.cs
/// 描述：暂停界面管理器。
/// </summary>
public class UI_Pause : MonoBehaviour
{
    #region 内部变量

    public Text txtName;
    public Text txtCoin;
    /// <summary>
    /// OnEnable activates only one of these, chosen by game mode.
    /// </summary>
    public GameObject TimePanel, ScorePanel;
    public Image timeFG, timeBG;
    /// <summary>
    /// Needs at least three sprites: index 0 when half or more of the time is left, 1 for a quarter
    /// up to half, 2 below a quarter.
    /// </summary>
    public Sprite[] timeFGImages;
    public Text txtTime;
    public Text txtScore;
    /// <summary>
    /// In endless mode the number of active icons, counted from hp0 upward, matches HP; story mode
    /// uses only hp1.
    /// </summary>
    public Image hp0, hp1, hp2;
    #endregion

    ///初始化设置UI
    public void OnEnable()
    {
        /*玩家名称*/
        txtName.text = SkinManager.Instance.Skins[PlayerPrefs.GetInt("selectSkin", 0)].characterName;
        /*玩家金币*/
        txtCoin.text = GameManager.Instance.Coin.ToString();
        /*玩家最终得分*/
        txtScore.text = GameManager.Instance.Score.ToString();

        /*无尽模式*/
        if (GameManager.Instance.GameMode == GameMode.ENDLESS)
        {
            /*刷新时间界面*/
            TimePanel.SetActive(false);
            /*刷新分数界面*/
            ScorePanel.SetActive(true);
        }
        /*闯关模式*/
        else if (GameManager.Instance.GameMode == GameMode.STORY)
        {
            /*刷新时间界面*/
            TimePanel.SetActive(true);
            /*刷新分数界面*/
            ScorePanel.SetActive(false);

            /*设置玩家HP*/
            if (GameManager.Instance.Hp == 1)
            {
                // Story mode shows at most the middle icon: HP 1 shows hp1 alone and HP 0 hides
                // every icon. Any other HP leaves the icons as they were.
                hp0.gameObject.SetActive(false);
                hp1.gameObject.SetActive(true);
                hp2.gameObject.SetActive(false);
            }
            else if (GameManager.Instance.Hp == 0)
            {
                hp0.gameObject.SetActive(false);
                hp1.gameObject.SetActive(false);
                hp2.gameObject.SetActive(false);
            }
            /*设置剩余时间*/
            txtTime.text = Mathf.Ceil(GameManager.Instance.TimeLeft).ToString();
            // Mathf.Ceil on the line above rounds partial seconds up, so 2.1 seconds left shows as
            // 3. The bar takes the progress fraction directly as its fill.
            timeFG.fillAmount = GameManager.Instance.TimeLeftPrg;
            /*根据剩余时间灰度值来切换颜色*/
            if (GameManager.Instance.TimeLeftPrg >= 0.5f)
            {
                timeFG.GetComponent<Image>().sprite = timeFGImages[0];
            }
            else if (GameManager.Instance.TimeLeftPrg >= 0.25f)
            {
                // For example, a progress of 0.3 fails the 0.5 test and passes the 0.25 test, so
                // it gets sprite 1.
                timeFG.GetComponent<Image>().sprite = timeFGImages[1];
            }
            else
            {
                timeFG.GetComponent<Image>().sprite = timeFGImages[2];
            }
        }
    }

    /// <summary>
    /// 返回暂停界面。
    /// </summary>
    public void OnBtnReturn()
    {
        /*恢复游戏*/
        GameManager.Instance.gameState = GameState.RUNNING;
        /*恢复时间*/
        Time.timeScale = 1;
        /*返回*/
        UIManager.Instance.Back();
        /*播放音效*/
        AudioManager.Instance.PlayUIAudio(Consts.UIBtnNormalBack);
        /*开启背景音乐*/
        AudioManager.Instance.bgAudio.Play();
    }

    /// <summary>
    /// 重新开始。
    /// </summary>
    public void OnBtnReplay()
    {
        /*恢复时间*/
        Time.timeScale = 1;
        // Time scale is restored before the coroutine starts because WaitForSeconds counts scaled
        // time and would not advance while the scale is 0. The check only avoids rewriting
        // GAMEOVER when it is already set.
        if (GameManager.Instance.gameState != GameState.GAMEOVER)
        {
            GameManager.Instance.gameState = GameState.GAMEOVER;
        }

        /*停止背景音乐*/
        AudioManager.Instance.StopBGMusic();

        if (GameManager.Instance.GameMode == GameMode.ENDLESS)
        {
            StartCoroutine(IEEndlessMode());
        }
        else if (GameManager.Instance.GameMode == GameMode.STORY)
        {
            // Drops the first five characters of the saved currentLevel string and passes the rest
            // as the level, so Level12 would pass 12. The saved string needs at least five
            // characters, or Remove throws.
            StartCoroutine(IESelectLevel(PlayerPrefs.GetString("currentLevel").Remove(0, 5)));
        }
        AudioManager.Instance.PlayUIAudio(Consts.UIBtnNormal);
    }

    IEnumerator IESelectLevel(string level)
    {
        /*开始屏幕渐变*/
        UI_ScreenGradient.Instance.StartScreenGradient();
        // The resets run only after the fade wait, so the paused scene stays visible until the
        // screen is covered. The game is restarted before the gaming panel opens.
        yield return new WaitForSeconds(Consts.ScreenDoFadeTime);
        /*返回并删除当前UI界面*/
        UIManager.Instance.Back();
        /*重置游戏事物至初始状态*/
        GameManager.Instance.ResetGame();
        /*重置游戏角色至初始状态*/
        GameManager.Instance.player.GetComponent<Player>().ResetPlayer();
        /*开始游戏*/
        GameManager.Instance.PlayGame(level);
        /*打开游戏主界面*/
        UIManager.Instance.OpenPanel((int)PANELID.GAMING, true);
        /*结束屏幕渐变*/
        UI_ScreenGradient.Instance.EndScreenGradient();
        yield return new WaitForSeconds(Consts.ScreenDoFadeTime);
    }

    /// <summary>
    /// Endless counterpart of IESelectLevel, using the _Endless versions of the game reset, player
    /// reset and start calls.
    /// </summary>
    IEnumerator IEEndlessMode()
    {
        /*开始屏幕渐变*/
        UI_ScreenGradient.Instance.StartScreenGradient();
        yield return new WaitForSeconds(Consts.ScreenDoFadeTime);
        /*返回并删除当前UI界面*/
        UIManager.Instance.Back();
        /*重置游戏事物至初始状态*/
        GameManager.Instance.ResetGame_Endless();
        /*重置游戏角色至初始状态*/
        GameManager.Instance.player.GetComponent<Player>().ResetPlayer_Endless();
        /*开始游戏*/
        GameManager.Instance.PlayGame_Endless();
        /*打开游戏主界面*/
        UIManager.Instance.OpenPanel((int)PANELID.GAMING, true);
        /*结束屏幕渐变*/
        UI_ScreenGradient.Instance.EndScreenGradient();
        yield return new WaitForSeconds(Consts.ScreenDoFadeTime);
    }

    /// <summary>
    /// 返回关卡选择界面(闯关模式)/主菜单界面(无尽模式)。
    /// </summary>
    public void OnBtnBack()
    {
        /*恢复时间*/
        Time.timeScale = 1;
        // As in OnBtnReplay, time scale is restored first so that the fade waits can elapse.
        if (GameManager.Instance.gameState != GameState.GAMEOVER)
        {
            GameManager.Instance.gameState = GameState.GAMEOVER;
        }
        /*无尽模式*/
        if (GameManager.Instance.GameMode == GameMode.ENDLESS)
        {
            /*重置游戏事物至初始状态*/
            GameManager.Instance.ResetGame_Endless();
            /*重置游戏角色至初始状态*/
            GameManager.Instance.player.GetComponent<Player>().ResetPlayer_Endless();

            // Unlike replay, the game and player are reset at once when the button is pressed,
            // before the fade begins. The coroutine then only swaps panels and closes the tips:
            // endless returns to the main menu, story to the map.
            StartCoroutine(IEBackToMainMenu());
        }
        /*闯关模式*/
        else if (GameManager.Instance.GameMode == GameMode.STORY)
        {
            /*重置游戏事物至初始状态*/
            GameManager.Instance.ResetGame();
            /*重置游戏角色至初始状态*/
            GameManager.Instance.player.GetComponent<Player>().ResetPlayer();
            StartCoroutine(IEBackToMap());
        }
        AudioManager.Instance.PlayUIAudio(Consts.UIBtnNormal);
    }

    IEnumerator IEBackToMap()
    {
        /*开始屏幕渐变*/
        UI_ScreenGradient.Instance.StartScreenGradient();
        // Tips are closed after this panel is popped and before the map opens.
        yield return new WaitForSeconds(Consts.ScreenDoFadeTime);
        /*返回并删除当前UI界面*/
        UIManager.Instance.Back();
        /*销毁Tips面板*/
        GameManager.Instance.ui_Tips.CloseAllTips();
        /*打开关卡选择界面*/
        UIManager.Instance.OpenPanel((int)PANELID.MAP, true);
        /*结束屏幕渐变*/
        UI_ScreenGradient.Instance.EndScreenGradient();
        yield return new WaitForSeconds(Consts.ScreenDoFadeTime);
    }

    IEnumerator IEBackToMainMenu()
    {
        /*开始屏幕渐变*/
        UI_ScreenGradient.Instance.StartScreenGradient();
        yield return new WaitForSeconds(Consts.ScreenDoFadeTime);
        /*返回并删除当前UI界面*/
        UIManager.Instance.Back();
        /*销毁Tips面板*/
        GameManager.Instance.ui_Tips.CloseAllTips();
        /*打开主界面*/
        UIManager.Instance.OpenPanel((int)PANELID.MAINMENU, true);
        /*结束屏幕渐变*/
        UI_ScreenGradient.Instance.EndScreenGradient();
        yield return new WaitForSeconds(Consts.ScreenDoFadeTime);
    }

    /// <summary>
    /// Called from outside to keep the coin text in step while the panel exists; it writes the
    /// given value and does not read GameManager.
    /// </summary>
    public void UpdateCoin(int value)
    {
        txtCoin.text = value.ToString();
    }

    public void UpdateScore(int value)
    {
        txtScore.text = value.ToString();
    }

    /// <summary>
    /// Endless mode shows the first value icons for values 0 to 3; for example, 2 enables hp0 and
    /// hp1. Story mode handles only 1 (hp1 alone) and 0. Values outside these cases change nothing.
    /// </summary>
    public void UpdateHP(int value)
    {
        if (GameManager.Instance.GameMode == GameMode.ENDLESS)
        {
            if (value == 1)
            {
                hp0.gameObject.SetActive(true);
                hp1.gameObject.SetActive(false);
                hp2.gameObject.SetActive(false);
            }
            else if (value == 2)
            {
                hp0.gameObject.SetActive(true);
                hp1.gameObject.SetActive(true);
                hp2.gameObject.SetActive(false);
            }
            else if (value == 3)
            {
                hp0.gameObject.SetActive(true);
                hp1.gameObject.SetActive(true);
                hp2.gameObject.SetActive(true);
            }
            else if (value == 0)
            {
                hp0.gameObject.SetActive(false);
                hp1.gameObject.SetActive(false);
                hp2.gameObject.SetActive(false);
            }
        }
        else if (GameManager.Instance.GameMode == GameMode.STORY)
        {
            if (value == 1)
            {
                hp0.gameObject.SetActive(false);
                hp1.gameObject.SetActive(true);
                hp2.gameObject.SetActive(false);
            }
            else if (value == 0)
            {
                hp0.gameObject.SetActive(false);
                hp1.gameObject.SetActive(false);
                hp2.gameObject.SetActive(false);
            }
        }
    }
}
