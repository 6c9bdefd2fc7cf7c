/*
 * Level-select panel: each time it is enabled it starts the map music, recomputes the player's
 * total stars from the saved per-level values and stores the sum under totalStarsNum. The total is
 * rebuilt from zero on every enable, so repeated enables overwrite the stored sum rather than add
 * to it. The return button fades back to the main menu.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 类名：UI_Map
/// 描述：关卡选择界面管理器。
/// </summary>
public class UI_Map : MonoBehaviour
{
    #region 内部变量

    /// <summary>
    /// Each chapter panel needs a child named Gride whose children are the level entries; the names
    /// of those child objects form the save keys.
    /// </summary>
    public GameObject panel_Map1, panel_Map2, panel_Map3, panel_Map4;

    #endregion

    void OnEnable()
    {
        AudioManager.Instance.PlayBGMusic(Consts.BGMap, true);
        /*调用刷新全部关卡将获得的星星数量*/
        RefreshTotalStarsNum();
    }

    /// <summary>
    /// 刷新全部关卡将获得的星星数量。
    /// </summary>
    void RefreshTotalStarsNum()
    {
        int totalStarsNum = 0;
        /*第一章*/
        int level1Length = 1;
        // The initial 1 is always overwritten here. Find returns null when there is no Gride
        // child, and this line would then throw.
        level1Length = panel_Map1.transform.Find("Gride").childCount;
        /*第二章*/
        int level2Length = 1;
        level2Length = panel_Map2.transform.Find("Gride").childCount;
        /*第三章*/
        int level3Length = 1;
        level3Length = panel_Map3.transform.Find("Gride").childCount;
        /*第四章*/
        int level4Length = 1;
        level4Length = panel_Map4.transform.Find("Gride").childCount;

        for (int level1 = 0; level1 < level1Length; level1++)
        {
            // Adds the int saved under "Level" plus the child's name, or 0 when that key is
            // absent; for example, children named 1 and 2 with saved values 3 and 2 add 5.
            totalStarsNum = totalStarsNum + PlayerPrefs.GetInt("Level" + panel_Map1.transform.Find("Gride").GetChild(level1).gameObject.name);
        }
        for (int level2 = 0; level2 < level2Length; level2++)
        {
            totalStarsNum = totalStarsNum + PlayerPrefs.GetInt("Level" + panel_Map2.transform.Find("Gride").GetChild(level2).gameObject.name);
        }
        for (int level3 = 0; level3 < level3Length; level3++)
        {
            totalStarsNum = totalStarsNum + PlayerPrefs.GetInt("Level" + panel_Map3.transform.Find("Gride").GetChild(level3).gameObject.name);
        }
        for (int level4 = 0; level4 < level4Length; level4++)
        {
            totalStarsNum = totalStarsNum + PlayerPrefs.GetInt("Level" + panel_Map4.transform.Find("Gride").GetChild(level4).gameObject.name);
        }
        PlayerPrefs.SetInt("totalStarsNum", totalStarsNum);
    }

    public void OnBtnReturn()
    {
        StartCoroutine(IEReturn());
        AudioManager.Instance.PlayUIAudio(Consts.UIBtnNormalBack);
    }

    /// <summary>
    /// Same fade pattern as the main menu: the main menu panel opens only while the screen is
    /// covered.
    /// </summary>
    IEnumerator IEReturn()
    {    
        UI_ScreenGradient.Instance.StartScreenGradient();    
        yield return new WaitForSeconds(Consts.ScreenDoFadeTime);
        UIManager.Instance.OpenPanel((int)PANELID.MAINMENU, true);
        UI_ScreenGradient.Instance.EndScreenGradient();
        yield return new WaitForSeconds(Consts.ScreenDoFadeTime);
    }

}
