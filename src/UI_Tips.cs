/*
 * Shows short-lived text on four separate channels (general tips, level, skill and item), each
 * with its own Text and busy flag. A call while its channel is busy is dropped, not queued. Tips,
 * level and item fade in over 0.8 s and stay for 3 s, then fade out and clear their flag about 3.8
 * s after the call. The skill text stays until a caller runs CloseSkill as a coroutine, which also
 * turns the player's skill effects off.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class UI_Tips : MonoBehaviour
{
    public Text txtTips;
    public Text txtLevel;
    public Text txtSkill;
    public Text txtItem;

    private bool isShowingTips;
    private bool isShowingLevel;
    private bool isShowingSkill;
    private bool isShowingItem;

    /// <summary>
    /// These are the seconds a message is held after its fade-in starts. The fade-out adds
    /// doFadeTime on top.
    /// </summary>
    private float time = 3.0f;
    private float doFadeTime = .8f;

    private void Awake()
    {
        txtTips.text = string.Empty;
        // A short tween to zero alpha makes each text start invisible, so the first DOFade(1)
        // fades it in.
        txtTips.DOFade(0, 0.1f);
        txtLevel.text = string.Empty;
        txtLevel.DOFade(0, 0.1f);
        txtSkill.text = string.Empty;
        txtSkill.DOFade(0, 0.1f);
        txtItem.text = string.Empty;
        txtItem.DOFade(0, 0.1f);
    }

    public void SetTipsText(string content)
    {
        // The first message wins, and later ones are ignored until CloseTips clears the flag.
        if (isShowingTips) return;

        isShowingTips = true;
        txtTips.gameObject.SetActive(true);
        txtTips.text = content;
        txtTips.DOFade(1, doFadeTime);
        StartCoroutine(CloseTips(time));
    }

    private IEnumerator CloseTips(float time)
    {
        yield return new WaitForSeconds(time);
        txtTips.DOFade(0, doFadeTime);
        // The text is deactivated only after the fade-out has had time to finish.
        yield return new WaitForSeconds(doFadeTime);
        txtTips.gameObject.SetActive(false);
        isShowingTips = false;
    }

    public void SetLevelText(string content)
    {
        if (isShowingLevel) return;

        isShowingLevel = true;
        txtLevel.gameObject.SetActive(true);
        txtLevel.text = content;
        txtLevel.DOFade(1, doFadeTime);
        StartCoroutine(CloseLevelText(time));
    }

    private IEnumerator CloseLevelText(float time)
    {
        yield return new WaitForSeconds(time);
        txtLevel.DOFade(0, doFadeTime);
        yield return new WaitForSeconds(doFadeTime);
        txtLevel.gameObject.SetActive(false);
        isShowingLevel = false;
    }

    public void SetSkillText(string content)
    {
        if (isShowingSkill) return;

        isShowingSkill = true;
        txtSkill.gameObject.SetActive(true);
        txtSkill.text = content;
        // No close is scheduled here, so the skill text remains until CloseSkill is run.
        txtSkill.DOFade(1, doFadeTime);
    }

    /// <summary>
    /// Because this is an iterator, it does nothing unless passed to StartCoroutine. It fades the
    /// text, hides it, then switches the player's skill effects off before freeing the channel.
    /// </summary>
    public IEnumerator CloseSkill()
    {
        txtSkill.DOFade(0, doFadeTime);
        yield return new WaitForSeconds(doFadeTime);
        txtSkill.gameObject.SetActive(false);
        GameManager.Instance.player.GetComponent<Player>().Effects_Skill_Off();
        isShowingSkill = false;
    }

    public void SetItemText(string content)
    {
        if (isShowingItem) return;

        isShowingItem = true;
        txtItem.gameObject.SetActive(true);
        txtItem.text = content;
        txtItem.DOFade(1, doFadeTime);
        StartCoroutine(CloseItem(time));
    }

    private IEnumerator CloseItem(float time)
    {
        yield return new WaitForSeconds(time);
        txtItem.DOFade(0, doFadeTime);
        yield return new WaitForSeconds(doFadeTime);
        txtItem.gameObject.SetActive(false);
        isShowingItem = false;
    }

    /// <summary>
    /// Hides every channel at once, stops their pending closes and clears all flags, so the next
    /// call on any channel is accepted and shown for its full time. Only the tips text has its
    /// alpha zeroed instantly.
    /// </summary>
    public void CloseAllTips()
    {
        // Stopping the coroutines first keeps a pending close from later clearing the flag of a
        // message shown after this call.
        StopAllCoroutines();
        txtTips.DOFade(0, 0);
        txtTips.gameObject.SetActive(false);
        isShowingTips = false;
        txtLevel.DOFade(0, doFadeTime);
        txtLevel.gameObject.SetActive(false);
        isShowingLevel = false;
        txtSkill.DOFade(0, doFadeTime);
        txtSkill.gameObject.SetActive(false);
        GameManager.Instance.player.GetComponent<Player>().Effects_Skill_Off();
        isShowingSkill = false;
        txtItem.DOFade(0, doFadeTime);
        txtItem.gameObject.SetActive(false);
        isShowingItem = false;
    }
}
