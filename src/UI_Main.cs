/*
 * Main menu panel: on enable it starts the main background track, on start it sets the character
 * image from the saved skin choice, and its button handlers move the player to other panels. The
 * two play buttons set GameManager.GameMode first, then run a coroutine that fades the screen out,
 * swaps panels while the screen is covered and fades back in. The guide, store, score and settings
 * buttons open their panels at once, with no fade. Each handler also plays a button sound.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// 类名：UI_Main.cs
/// 描述：主菜单界面管理器。
/// </summary>
public class UI_Main : MonoBehaviour
{
    #region 内部变量

    /// <summary>
    /// Image whose sprite ChangeSkin replaces with the selected skin's jump sprite.
    /// </summary>
    public Image player;

    #endregion

    void OnEnable()
    {
        AudioManager.Instance.PlayBGMusic(Consts.BGMain, true);
    }

    // Use this for initialization
    void Start()
    {
        ChangeSkin();
    }

    public void OnBtnPlay()
    {      
        /*初始化闯关模式*/
        GameManager.Instance.GameMode = GameMode.STORY;
        StartCoroutine(IEPlay());
        AudioManager.Instance.PlayUIAudio(Consts.UIBtnNormal);
    }

    /// <summary>
    /// The switch to the map panel waits ScreenDoFadeTime of scaled time, so it happens behind the
    /// fade-out. The second wait only keeps the coroutine alive through the fade-in; nothing
    /// follows it.
    /// </summary>
    IEnumerator IEPlay()
    {
        UI_ScreenGradient.Instance.StartScreenGradient();
        yield return new WaitForSeconds(Consts.ScreenDoFadeTime);     
        UIManager.Instance.OpenPanel((int)PANELID.MAP, true);
        UI_ScreenGradient.Instance.EndScreenGradient();
        yield return new WaitForSeconds(Consts.ScreenDoFadeTime);
    }

    public void OnBtnPlay_Endless()
    {
        /*初始化无尽模式*/
        GameManager.Instance.GameMode = GameMode.ENDLESS;
        // Endless state is reset here, before the fade starts. PlayGame_Endless runs inside
        // IEPlay_Endless only once the screen is covered.
        GameManager.Instance.ResetGame_Endless();
        StartCoroutine(IEPlay_Endless());
        AudioManager.Instance.PlayUIAudio(Consts.UIBtnNormal);
    }

    IEnumerator IEPlay_Endless()
    {
        UI_ScreenGradient.Instance.StartScreenGradient();
        yield return new WaitForSeconds(Consts.ScreenDoFadeTime);
        GameManager.Instance.PlayGame_Endless();
        UIManager.Instance.OpenPanel((int)PANELID.GAMING, true);
        UI_ScreenGradient.Instance.EndScreenGradient();
        yield return new WaitForSeconds(Consts.ScreenDoFadeTime);
    }

    public void OnBtnGuide()
    {
        UIManager.Instance.OpenPanel((int)PANELID.GUIDE, false);
        AudioManager.Instance.PlayUIAudio(Consts.UIBtnNormal);
    }

    public void OnBtnStore()
    {
        UIManager.Instance.OpenPanel((int)PANELID.STORE, false);
        AudioManager.Instance.PlayUIAudio(Consts.UIBtnNormal);
    }

    public void OnBtnScores()
    {
        UIManager.Instance.OpenPanel((int)PANELID.SCORE, false);
        AudioManager.Instance.PlayUIAudio(Consts.UIBtnNormal);
    }

    public void OnBtnSettings()
    {
        UIManager.Instance.OpenPanel((int)PANELID.SETTING, false);
        AudioManager.Instance.PlayUIAudio(Consts.UIBtnNormal);
    }

    public void ChangeSkin()
    {
        // Reads the saved selectSkin index, which is 0 when never saved, and uses it directly as
        // an index into Skins, so the saved value must be smaller than the number of skins.
        player.GetComponent<Image>().sprite = SkinManager.Instance.Skins[PlayerPrefs.GetInt("selectSkin", 0)].characterJump;
    }
}
