using UnityEngine;

/// <summary>
/// A level button under a map's Gride; its object name is the level, e.g. "1-1".
/// </summary>
public class UI_Level : MonoBehaviour
{
    public void OnBtnLevel()
    {
        PlayerPrefs.SetString("currentLevel", "Level" + gameObject.name);
        StartCoroutine(GameManager.Instance.ui_GameOver.IESelectLevel(gameObject.name));
        AudioManager.Instance.PlayUIAudio(Consts.UIBtnNormal);
    }
}
