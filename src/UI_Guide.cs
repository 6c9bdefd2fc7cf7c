using UnityEngine;

public class UI_Guide : MonoBehaviour {

    /// <summary>
    /// Both buttons return to the previous panel in the same way.
    /// </summary>
    public void OnBtnReturn()
    {
        MonoSingleton<UIManager>.Instance.Back();
        MonoSingleton<AudioManager>.Instance.PlayUIAudio("btnNormalBack");
    }

    public void OnBtnBack()
    {
        MonoSingleton<UIManager>.Instance.Back();
        MonoSingleton<AudioManager>.Instance.PlayUIAudio("btnNormalBack");
    }

}
