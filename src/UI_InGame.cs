/*
 * Runs the in-game HUD. On enable it fills in the selected skin's name and head icon, the coin
 * count, the panel for the current mode, and background music chosen from mode, map and black-hole
 * state. Each frame it shows the spring and skill gauges while the player is pressing and fades
 * them out afterwards. The public Update methods set the coin, score, height, HP, time and gauge
 * displays, and the pause and skill buttons change game state directly.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections;

public class UI_InGame : MonoBehaviour
{
    public GameObject player;

    public Text txtName;
    public Text txtCoin;
    public GameObject TimePanel;
    public GameObject ScorePanel;

    public Image timeFG;
    public Image timeBG;
    public Sprite[] timeFGImages;

    public Text txtTime;
    public Text txtScore;
    public Text txtHeight;
    public GameObject white;
    public GameObject skillBtn;

    public Image hp0;
    public Image hp1;
    public Image hp2;

    public Image imgIconInGame;
    public Image imgIconPause;

    public GameObject uiItemParent;
    public GameObject skillParent;

    public Image springFG;
    public Image springBG;
    public Image skillFG;
    public Image skillBG;
    /// <summary>
    /// fading stays true from the last press until the gauges reach transparency; startFadingTimep
    /// is the time that fade began.
    /// </summary>
    private bool fading;
    private float startFadingTimep;
    private Color originalColor;
    private Color transparentColor;
    private float fadingSpeed = 5;

    private void Start()
    {
        // All four gauges use springFG's inspector colour as their opaque colour and start fully
        // transparent.
        originalColor = springFG.color;
        transparentColor = originalColor;
        transparentColor.a = 0;
        springFG.color = transparentColor;
        springBG.color = transparentColor;
        skillFG.color = transparentColor;
        skillBG.color = transparentColor;
    }

    private void OnEnable()
    {
        // selectSkin defaults to 0 and must be a valid index into SkinManager.Skins.
        txtName.text = SkinManager.Instance.Skins[PlayerPrefs.GetInt("selectSkin", 0)].characterName;

        txtCoin.text = GameManager.Instance.Coin.ToString();
        this.ChangeSkinIcon();
        if (GameManager.Instance.GameMode == GameMode.ENDLESS)  //生存模式
        {
            TimePanel.SetActive(false);
            ScorePanel.SetActive(true);
            txtScore.text = GameManager.Instance.Score.ToString();

        }
        else if (GameManager.Instance.GameMode == GameMode.STORY) //闯关模式
        {
            TimePanel.SetActive(true);
            ScorePanel.SetActive(false);
        }

        springFG.fillAmount = 0f;
        skillFG.fillAmount = 0;

        // Black-hole music takes priority over mode and map. In story mode, maps 1 to 4 each
        // choose a track and any other map falls back to the default.
        if (!GameManager.Instance.InBlackHole)
        {
            if (GameManager.Instance.GameMode == GameMode.ENDLESS)
            {
                AudioManager.Instance.PlayBGMusic(Consts.BGInGame, true);
            }
            else if (GameManager.Instance.GameMode == GameMode.STORY)
            {
                switch (GameManager.Instance.Map)
                {
                    case 1:
                        AudioManager.Instance.PlayBGMusic(Consts.BGInGame, true);
                        break;
                    case 2:
                        AudioManager.Instance.PlayBGMusic(Consts.BGInGame_Desert, true);
                        break;
                    case 3:
                        AudioManager.Instance.PlayBGMusic(Consts.BGInGame_Snow, true);
                        break;
                    case 4:
                        AudioManager.Instance.PlayBGMusic(Consts.BGInGame_Volcano, true);
                        break;
                    default:
                        AudioManager.Instance.PlayBGMusic(Consts.BGInGame, true);

                        break;
                }
            }

            
        }
        else if (GameManager.Instance.InBlackHole)
        {
            AudioManager.Instance.PlayBGMusic(Consts.BGInGame_BlackHole, true);
        }
    }

    private void Update()
    {
        // While pressing, the gauges are reset to opaque and the fade start moves to now on every
        // frame, so the fade only advances once pressing stops.
        if (player.GetComponent<Player>().IsPressing)
        {
            springFG.gameObject.SetActive(true);
            springFG.color = originalColor;
            springBG.gameObject.SetActive(true);
            springBG.color = originalColor;

            skillFG.gameObject.SetActive(true);
            skillFG.color = originalColor;
            skillBG.gameObject.SetActive(true);
            skillBG.color = originalColor;

            startFadingTimep = Time.time;
            fading = true;
        }

        if(fading)
        {
            // Lerp's t is seconds since the fade began times 5, so the fade completes in 0.2 s;
            // after 0.1 s, alpha is half the original.
            springFG.color = Color.Lerp(originalColor, transparentColor, (Time.time - startFadingTimep) * fadingSpeed);

            if(springFG.color.a < 0.00784313725490196)
            {
                springFG.color = transparentColor;
                // Zeroing the start time here makes t for the gauges after this one equal to
                // Time.time times 5. That clamps to 1, so they turn transparent and are hidden in
                // the same frame.
                startFadingTimep = 0;
                fading = false;
                springFG.gameObject.SetActive(false);
            }

            springBG.color = Color.Lerp(originalColor, transparentColor, (Time.time - startFadingTimep) * fadingSpeed);

            if (springBG.color.a < 0.00784313725490196)
            {
                springBG.color = transparentColor;
                startFadingTimep = 0;
                fading = false;
                springBG.gameObject.SetActive(false);
            }

            skillFG.color = Color.Lerp(originalColor, transparentColor, (Time.time - startFadingTimep) * fadingSpeed);

            if (skillFG.color.a < 0.00784313725490196)
            {
                skillFG.color = transparentColor;
                startFadingTimep = 0;
                fading = false;
                skillFG.gameObject.SetActive(false);
            }

            skillBG.color = Color.Lerp(originalColor, transparentColor, (Time.time - startFadingTimep) * fadingSpeed);

            if (skillBG.color.a < 0.00784313725490196)
            {
                skillBG.color = transparentColor;
                startFadingTimep = 0;
                fading = false;
                skillBG.gameObject.SetActive(false);
            }


        }
    }

    /// <summary>
    /// 更新金币数量
    /// </summary>
    /// <param name="value">Value.</param>
    public void UpdateCoin(int value)
    {
        txtCoin.text = value.ToString();
    }

    public void UpdateScore(int value)
    {
        txtScore.text = value.ToString();
    }

    public void UpdateHeight(float value)
    {
        txtHeight.text = value.ToString() + "米";
    }

    /// <summary>
    /// Endless mode shows one to three hearts left to right; story mode uses only the middle heart
    /// for one life. Values outside these cases leave the hearts unchanged.
    /// </summary>
    public void UpdateHP(int value)
    {
        if (GameManager.Instance.GameMode == GameMode.ENDLESS) //生存模式
        {
            if (value == 1)
            {
                hp0.gameObject.SetActive(true);
                hp1.gameObject.SetActive(false);
                hp2.gameObject.SetActive(false);
            }
            else if (value == 2)
            {
                hp0.gameObject.SetActive(true);
                hp1.gameObject.SetActive(true);
                hp2.gameObject.SetActive(false);
            }
            else if (value == 3)
            {
                hp0.gameObject.SetActive(true);
                hp1.gameObject.SetActive(true);
                hp2.gameObject.SetActive(true);
            }
            else if (value == 0)
            {
                hp0.gameObject.SetActive(false);
                hp1.gameObject.SetActive(false);
                hp2.gameObject.SetActive(false);
            }
        }
        else if (GameManager.Instance.GameMode == GameMode.STORY) //闯关模式
        {
            if(value == 1)
            {
                hp0.gameObject.SetActive(false);
                hp1.gameObject.SetActive(true);
                hp2.gameObject.SetActive(false);
            }
            else if(value == 0)
            {
                hp0.gameObject.SetActive(false);
                hp1.gameObject.SetActive(false);
                hp2.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// value is the remaining fraction of the time bar. At 0.5 or above it uses the first sprite
    /// and normal pitch, from 0.25 the second sprite and pitch 1.2, and below that the third sprite
    /// and pitch 1.4; for example, 0.3 gives sprite 1 and pitch 1.2. timeFGImages needs three
    /// entries.
    /// </summary>
    public void UpdateTimeFG(float value)
    {
        timeFG.fillAmount = value;

        if (value >= 0.5)
        {
            timeFG.GetComponent<Image>().sprite = timeFGImages[0];
            AudioManager.Instance.bgAudio.pitch = 1;
        }
        else if (value >= 0.25)
        {
            timeFG.GetComponent<Image>().sprite = timeFGImages[1];
            AudioManager.Instance.bgAudio.pitch = 1.2f;
        }
        else
        {
            timeFG.GetComponent<Image>().sprite = timeFGImages[2];
            AudioManager.Instance.bgAudio.pitch = 1.4f;
        }
    }

    /// <summary>
    /// The fill is mirrored whenever the player's x scale is anything other than exactly 1, so it
    /// follows the facing direction.
    /// </summary>
    public void UpdateSpringFG(float value)
    {
        springFG.fillAmount = value;

        if (player.transform.localScale.x == 1)
        {
            springFG.transform.localScale = new Vector3(1, 1, 1);
        }
        else
        {
            springFG.transform.localScale = new Vector3(-1, 1, 1);
        }
    }

    public void UpdateSkillFG(float value)
    {
        skillFG.fillAmount = value;

        if (player.transform.localScale.x == 1)
        {
            skillFG.transform.localScale = new Vector3(1, 1, 1);
        }
        else
        {
            skillFG.transform.localScale = new Vector3(-1, 1, 1);
        }

    }

    public void ShowFlash()
    {
        StartCoroutine(ShowFlashing());
    }

    /// <summary>
    /// WaitForSeconds uses scaled time, so the 0.7 s white flash lasts longer while Time.timeScale
    /// is 0.
    /// </summary>
    IEnumerator ShowFlashing()
    {
        white.SetActive(true);
        yield return new WaitForSeconds(0.7f);
        white.SetActive(false);
    }

    /// <summary>
    /// 改变icon的皮肤
    /// </summary>
    public void ChangeSkinIcon()
    {
        imgIconInGame.GetComponent<Image>().sprite = SkinManager.Instance.Skins[PlayerPrefs.GetInt("selectSkin", 0)].characterHead;
        imgIconPause.GetComponent<Image>().sprite = SkinManager.Instance.Skins[PlayerPrefs.GetInt("selectSkin", 0)].characterHead;
    }

    /// <summary>
    /// Setting Time.timeScale to 0 freezes physics and scaled waits; the background audio has to be
    /// paused separately.
    /// </summary>
    public void OnBtnPause()
    {
        UIManager.Instance.OpenPanel(UIPanelType.Pause, false);
        GameManager.Instance.gameState = GameState.PAUSED;
        Time.timeScale = 0;
        AudioManager.Instance.PlayUIAudio(Consts.UIBtnNormal);

        AudioManager.Instance.bgAudio.Pause();
    }

    public void OnBtnSkill()
    {
        // Skills can only be used while the player stands on a tile and IsNjumping is false.
        if (player.GetComponent<Player>().IsOnTile && !GameManager.Instance.IsNjumping)
        {
            GameManager.Instance.ui_InGame.skillBtn.SetActive(false);
            player.GetComponent<Player>().Effects_Skill_On();

            // SkillType 0 to 3 picks the skill and its tip. Any other value still hides the
            // button, reduces SkillingTime by 20 and clears Skill.
            switch (GameManager.Instance.SkillType)
            {
                case 0:
                    GameManager.Instance.NJump(10);
                    GameManager.Instance.ui_Tips.SetSkillText(Consts.TIPSSkill0);
                    break;
                case 1:
                    GameManager.Instance.LukUp(Consts.SkillTime_LukUp);
                    GameManager.Instance.ui_Tips.SetSkillText(Consts.TIPSSkill1);
                    break;
                case 2:
                    GameManager.Instance.OpenBlackHole();
                    GameManager.Instance.ui_Tips.SetSkillText(Consts.TIPSSkill2);
                    break;
                case 3:
                    GameManager.Instance.DoubleCoins();
                    GameManager.Instance.ui_Tips.SetSkillText(Consts.TIPSSkill3);
                    break;
                default:
                    break;
            }
            player.GetComponent<Player>().SkillingTime -= 20f;
            GameManager.Instance.Skill = 0f;

        }
    }
}
