using System.Collections;
using UnityEngine;

/// <summary>
/// A level button under a map's Gride; its object name is the level, e.g. "1-1".
/// </summary>
public class UI_Level : MonoBehaviour
{
    public void OnBtnLevel()
    {
        PlayerPrefs.SetString("currentLevel", "Level" + gameObject.name);
        StartCoroutine(IESelectLevel(gameObject.name));
        MonoSingleton<AudioManager>.Instance.PlayUIAudio("btnNormal");
    }

    IEnumerator IESelectLevel(string level)
    {
        MonoSingleton<UI_ScreenGradient>.Instance.StartScreenGradient();
        yield return new WaitForSeconds(0.8f);

        MonoSingleton<GameManager>.Instance.PlayGame(level);
        MonoSingleton<UIManager>.Instance.OpenPanel(UIPanelType.InGame, true);

        MonoSingleton<UI_ScreenGradient>.Instance.EndScreenGradient();
        yield return new WaitForSeconds(0.8f);
    }
}
