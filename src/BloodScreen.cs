using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A red full-screen image that flashes in and out when the player is hurt.
/// </summary>
public class BloodScreen : MonoSingleton<BloodScreen>
{
    public Image imgBlood;

    public void StartBloodScreen()
    {
        Sequence seq = DOTween.Sequence();
        seq.Append(imgBlood.DOFade(1, Consts.BloodScreenDoFadeTime));
        seq.Append(imgBlood.DOFade(0, Consts.BloodScreenDoFadeTime));
    }
}
