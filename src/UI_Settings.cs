/*
 * A settings panel that shows and edits two GameManager flags, one for music and one for sound
 * effects. Init applies the saved flags: it sets the bgAudio and uiAudio volumes to 1 or 0,
 * colours the matching On or Off label white and the other gray. Each toggle handler plays the
 * click sound, does the same for one channel, then stores the flag and calls SaveSettings. Share
 * only logs and clicks, and both return buttons pop the UI through UIManager.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class UI_Settings : MonoBehaviour
{
    /// <summary>
    /// Each of these four objects must carry a Text component, because the handlers recolour it
    /// through GetComponent&lt;Text&gt;.
    /// </summary>
    public GameObject bgMusicBtnOn;
    public GameObject bgMusicBtnOff;
    public GameObject soundEffectsBtnOn;
    public GameObject soundEffectsBtnOff;

    /// <summary>
    /// Init only reads the flags and never saves them, so calling it again just reapplies the
    /// stored state.
    /// </summary>
    public void Init()
    {
        if (GameManager.Instance.IsMusicOn)
        {
            AudioManager.Instance.bgAudio.volume = 1f;
            bgMusicBtnOn.GetComponent<Text>().color = Color.white;
            bgMusicBtnOff.GetComponent<Text>().color = Color.gray;
        }
        else
        {
            AudioManager.Instance.bgAudio.volume = 0f;
            bgMusicBtnOn.GetComponent<Text>().color = Color.gray;
            bgMusicBtnOff.GetComponent<Text>().color = Color.white;
        }

        if (GameManager.Instance.IsSoundEffectsOn)
        {
            AudioManager.Instance.uiAudio.volume = 1f;
            soundEffectsBtnOn.GetComponent<Text>().color = Color.white;
            soundEffectsBtnOff.GetComponent<Text>().color = Color.gray;
        }
        else
        {
            AudioManager.Instance.uiAudio.volume = 0f;
            soundEffectsBtnOn.GetComponent<Text>().color = Color.gray;
            soundEffectsBtnOff.GetComponent<Text>().color = Color.white;
        }
    }

    public void OnBtnMusic_On()
    {
        AudioManager.Instance.PlayUIAudio(Consts.UIBtnNormal);
        AudioManager.Instance.bgAudio.volume = 1f;
        bgMusicBtnOn.GetComponent<Text>().color = Color.white;
        bgMusicBtnOff.GetComponent<Text>().color = Color.gray;

        // The flag is written after the audio and labels change, and SaveSettings then persists
        // it.
        GameManager.Instance.IsMusicOn = true;
        GameManager.Instance.SaveSettings();
    }

    public void OnBtnMusic_Off()
    {
        AudioManager.Instance.PlayUIAudio(Consts.UIBtnNormal);
        AudioManager.Instance.bgAudio.volume = 0f;
        bgMusicBtnOn.GetComponent<Text>().color = Color.gray;
        bgMusicBtnOff.GetComponent<Text>().color = Color.white;

        GameManager.Instance.IsMusicOn = false;
        GameManager.Instance.SaveSettings();
    }

    public void OnBtnSoundEffects_On()
    {
        AudioManager.Instance.PlayUIAudio(Consts.UIBtnNormal);
        AudioManager.Instance.uiAudio.volume = 1f;
        soundEffectsBtnOn.GetComponent<Text>().color = Color.white;
        soundEffectsBtnOff.GetComponent<Text>().color = Color.gray;

        GameManager.Instance.IsSoundEffectsOn = true;
        GameManager.Instance.SaveSettings();
    }

    /// <summary>
    /// When effects are switched off, the click sound is requested before uiAudio is set to 0.
    /// </summary>
    public void OnBtnSoundEffects_Off()
    {
        AudioManager.Instance.PlayUIAudio(Consts.UIBtnNormal);
        AudioManager.Instance.uiAudio.volume = 0f;
        soundEffectsBtnOn.GetComponent<Text>().color = Color.gray;
        soundEffectsBtnOff.GetComponent<Text>().color = Color.white;

        GameManager.Instance.IsSoundEffectsOn = false;
        GameManager.Instance.SaveSettings();
    }

    /// <summary>
    /// Apart from the click sound, this only writes a log line.
    /// </summary>
    public void OnBtnShare()
    {
        Debug.Log("OnBtnShare");
        AudioManager.Instance.PlayUIAudio(Consts.UIBtnNormal);
    }

    /// <summary>
    /// This matches OnBtnBack: it pops the UI, then plays the back sound.
    /// </summary>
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
