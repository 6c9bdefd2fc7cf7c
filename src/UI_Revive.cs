/*
 * Revive dialog: when enabled it decides whether a paid revive is offered. It checks
 * GameManager.ReviveTimes in both modes and also TimeLeft in story mode, then shows either the
 * price for the current attempt or a cannot-revive message. Confirming repeats the same check. It
 * then either spends saved coins and hands over to GameManager and the player's revive methods, or
 * sets a tip request that Update turns into a message fading out over a few seconds. Cancel and a
 * successful revive both hide the tip at once and pop the panel with UIManager.Back.
 */
using UnityEngine;
using UnityEngine.UI;

public class UI_Revive : MonoBehaviour {
    public Text txtReviveCosts;
    public Text txtReviveUp;
    public Text txtReviveDown;

    /// <summary>
    /// State shared with Update: isTipping is a one-frame request to show tipContent, and fading is
    /// true while the tip is fading out.
    /// </summary>
    bool fading;
    bool isTipping;

    /*复活次数的up与down对应的值*/
    int reviveCosts = 999999999;
    /*渐变速度*/
    float fadingSpeed = 0.3f;
    /// <summary>
    /// Time.time at which the current fade began; it is 0 while no fade runs.
    /// </summary>
    float startFadingTimep;
    string tipContent = string.Empty;

    public Text txtReviveTips;

    /// <summary>
    /// Captured in Start from the tip text's starting colour; transparentColor is the same colour
    /// with alpha 0.
    /// </summary>
    private Color originalColor;
    private Color transparentColor;

    // Use this for initialization
    void Start ()
    {
        originalColor = txtReviveTips.color;
        transparentColor = originalColor;
        transparentColor.a = 0.0f;
        // The tip stays invisible until a failed payment requests it.
        txtReviveTips.color = transparentColor;
    }
	
	// Update is called once per frame
	void Update () {
	if(isTipping)
        {
            txtReviveTips.gameObject.SetActive(true);
            txtReviveTips.text = tipContent;
            txtReviveTips.color = originalColor;
            // Restarting the fade clock here means a second request during a fade shows the tip
            // again at full opacity.
            startFadingTimep = Time.time;
            fading = true;
            isTipping = false;
        }
        // Lerp clamps its factor to 1, so with fadingSpeed 0.3 the tip is fully transparent about
        // 3.3 seconds after it appeared. After 2 seconds the factor is 0.6 and alpha is 40% of the
        // original. Once alpha drops under the small threshold, the text snaps to transparent and
        // is hidden.
        if (fading)
        {
            /*执行渐变*/
            txtReviveTips.color = Color.Lerp(originalColor, transparentColor, (Time.time - startFadingTimep) * fadingSpeed);
            /*渐变完成至0*/
            if (txtReviveTips.color.a < 0.00784313725490196f)
            {
                txtReviveTips.color = transparentColor;
                startFadingTimep = 0;
                fading = false;
                txtReviveTips.gameObject.SetActive(false);
            }
        }
    }

    void OnEnable()
    {
        if (GameManager.Instance.GameMode == GameMode.ENDLESS)
        {
            // At most three revives: ReviveTimes 0, 1 and 2 select the first, second and third
            // price. Any other value below 3 falls to default and keeps the price from an earlier
            // enable, or the initial 999999999.
            if (GameManager.Instance.ReviveTimes < 3)
            {
                txtReviveUp.gameObject.SetActive(true);
                txtReviveDown.gameObject.SetActive(true);

                switch (GameManager.Instance.ReviveTimes)
                {
                    case 0: reviveCosts = Consts.ReviveCosts_1; break;
                    case 1: reviveCosts = Consts.ReviveCosts_2; break;
                    case 2: reviveCosts = Consts.ReviveCosts_3; break;
                    default: break;
                }
                txtReviveCosts.text = reviveCosts + " 金币";
            }
            else
            {
                txtReviveUp.gameObject.SetActive(false);
                txtReviveDown.gameObject.SetActive(false);
                txtReviveCosts.text = Consts.TIPSReviveCannotRevive;
            }
        }
        else if(GameManager.Instance.GameMode == GameMode.STORY)
        {
            /*复活次数没超过且总时间没超过*/
            if (GameManager.Instance.ReviveTimes < 3)
            {
                // Story mode also requires time left, so a revive is refused once TimeLeft has
                // reached 0, even with attempts remaining.
                if (GameManager.Instance.TimeLeft > 0)
                {
                    txtReviveUp.gameObject.SetActive(true);
                    txtReviveDown.gameObject.SetActive(true);
                   
                    switch (GameManager.Instance.ReviveTimes)
                    {
                        case 0: reviveCosts = Consts.ReviveCosts_1; break;
                        case 1: reviveCosts = Consts.ReviveCosts_2; break;
                        case 2: reviveCosts = Consts.ReviveCosts_3; break;
                        default: break;
                    }
                    txtReviveCosts.text = reviveCosts + " 金币";
                }
                else
                {
                    txtReviveUp.gameObject.SetActive(false);
                    txtReviveDown.gameObject.SetActive(false);
                    txtReviveCosts.text = Consts.TIPSReviveCannotRevive_TimeOver;
                }
            }
            else
            {
                txtReviveUp.gameObject.SetActive(false);
                txtReviveDown.gameObject.SetActive(false);
                txtReviveCosts.text = Consts.TIPSReviveCannotRevive;
            }
        }     
    }

    /// <summary>
    /// 确定复活。
    /// </summary>
    public void OnBtnConfirm()
    {
        // Repeats the OnEnable conditions, so reviveCosts holds the price that was shown. When the
        // conditions fail, the button acts like cancel.
        if ((GameManager.Instance.GameMode == GameMode.STORY && GameManager.Instance.ReviveTimes < 3 && GameManager.Instance.TimeLeft > 0) ||
            (GameManager.Instance.GameMode == GameMode.ENDLESS && GameManager.Instance.ReviveTimes < 3))
        {
            /*金币大于等于付费，复活*/
            if (reviveCosts <= PlayerPrefs.GetInt("Coin", 0))
            {
                // Coins are spent from the saved Coin total, not from GameManager.Coin; for
                // example, 500 saved and a price of 300 leaves 200. A price equal to the balance
                // is accepted and leaves 0.
                PlayerPrefs.SetInt("Coin", PlayerPrefs.GetInt("Coin", 0) - reviveCosts);

                /*本局称称得到的金币数清零重新计算*/
                GameManager.Instance.Coin = 0;

                txtReviveTips.color = transparentColor;
                startFadingTimep = 0;
                fading = false;
                txtReviveTips.gameObject.SetActive(false);
                /*返回并删除当前UI界面*/
                UIManager.Instance.Back();
                AudioManager.Instance.PlayAudio_Item(Consts.UIPay);
                /*进行复活*/
                if (GameManager.Instance.GameMode == GameMode.ENDLESS)
                {
                    GameManager.Instance.Revive_Endless();
                }
                else if (GameManager.Instance.GameMode == GameMode.STORY)
                {
                    GameManager.Instance.Revive();
                }
                
                // The panel is popped and GameManager's mode-specific revive runs before the
                // player's own revive.
                GameManager.Instance.player.GetComponent<Player>().RevivePlayer();

                if(GameManager.Instance.lavaMove.GetComponent<LavaMove>().ActivateLava)
                {
                    // When the lava is active, it is moved to (0, -45, 0) and reset for the
                    // revive; otherwise it is left where it is.
                    GameManager.Instance.lavaMove.transform.position = new Vector3(0, -45, 0);
                    GameManager.Instance.ResetLava_Revive();
                }
            }
            /*余额不足*/
            else
            {
                tipContent = Consts.TIPSReviveCannotBuy;
                isTipping = true;
                // Only requests the tip; Update shows it and starts the fade on its next run.
                AudioManager.Instance.PlayUIAudio(Consts.UIBlockBtn);
            }
        }
        else
        {
            OnBtnCancel();
        }
    }

    /// <summary>
    /// 取消复活。
    /// </summary>
    public void OnBtnCancel()
    {
        // Stops any running tip fade so the tip is not still visible when the panel is shown
        // again.
        txtReviveTips.color = transparentColor;
        startFadingTimep = 0;
        fading = false;
        txtReviveTips.gameObject.SetActive(false);
        //返回并删除当前UI界面
        UIManager.Instance.Back();
        AudioManager.Instance.PlayUIAudio(Consts.UIBtnNormalBack);
    }
}
