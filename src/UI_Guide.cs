/*
 * Both guide buttons do the same thing: return to the previous panel through UIManager.Back and
 * play the back sound.
 */
using UnityEngine;

public class UI_Guide : MonoBehaviour {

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
