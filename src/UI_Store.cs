/*
 * Runs the skin store panel: it fills each skin slot from SkinManager, shows a price badge on
 * skins not yet owned, and lets the player pick a slot, buy it with coins saved in PlayerPrefs, or
 * confirm it as the active skin. Button handlers set tipContent and raise isTipping, and Update
 * turns that request into a visible tip that fades out. OnBtnConfirm acts on skinIDSelected, which
 * stays 0 until a slot is clicked.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UI_Store : MonoBehaviour
{
    public Text txtCoin;
    public UI_Main ui_Main;
    public UI_InGame ui_InGame;
    public Image imgConfirm;
    public Text txtConfirm;
    public Text txtStoreTips;

    /// <summary>
    /// These lists are indexed in parallel with SkinManager.Instance.Skins. Each needs at least as
    /// many entries as there are skins, or RefreshSkinList throws.
    /// </summary>
    public List<GameObject> skinItems = new List<GameObject>();
    public List<GameObject> skinCoins = new List<GameObject>();

    /// <summary>
    /// isTipping is a one-frame request that Update picks up. fading then stays true until the
    /// tip's alpha has dropped out.
    /// </summary>
    private bool fading = false;
    private bool isTipping = false;
    private float startFadingTimep = 0;
    /// <summary>
    /// This is the Lerp factor per second, so the tip reaches full transparency about 3.3 seconds
    /// after it appears (1 / 0.3).
    /// </summary>
    private float fadingSpeed = 0.3f;
    private Color originalColor;
    private Color transparentColor;
    private int skinIDSelected;

    private string tipContent = string.Empty;

    private void Start()
    {
        // The inspector colour is kept as the opaque target. The tip starts hidden by getting the
        // same colour with zero alpha.
        originalColor = txtStoreTips.color;
        transparentColor = originalColor;
        transparentColor.a = 0;
        txtStoreTips.color = transparentColor;
    }

    private void OnEnable()
    {
        RefreshSkinList();
        Init();
    }

    private void Update()
    {
        // Showing the tip resets the fade clock, so a new request during a fade restarts it from
        // full opacity.
        if (isTipping)
        {
            txtStoreTips.gameObject.SetActive(true);
            txtStoreTips.text = tipContent;
            txtStoreTips.color = originalColor;

            startFadingTimep = Time.time;
            fading = true;
            isTipping = false;
        }

        if (fading)
        {
            // For example, one second in, t is 0.3 and alpha is 70% of the original. Color.Lerp
            // clamps t at 1, so the colour stays transparent after that.
            txtStoreTips.color = Color.Lerp(originalColor, transparentColor, (Time.time - startFadingTimep) * fadingSpeed);
            // Below 2/255 the text is effectively invisible, so it is hidden and the fade stops
            // here.
            if (txtStoreTips.color.a < 2f / 255f)
            {
                txtStoreTips.color = transparentColor;
                startFadingTimep = 0;
                fading = false;
                txtStoreTips.gameObject.SetActive(false);
            }
        }
    }

    private void Init()
    {
        txtCoin.text = PlayerPrefs.GetInt("Coin", 0).ToString();
    }

    private void RefreshSkinList()
    {
        for (int i = 0; i < SkinManager.Instance.Skins.Count; i++)
        {
            skinItems[i].transform.Find("imgCharacter").GetComponent<Image>().sprite = SkinManager.Instance.Skins[i].characterJump;
            // A price badge appears only when the skin's isSkin{i}UnLocked key is 0 and
            // isDefaultLock is false. Every other skin counts as owned.
            if (PlayerPrefs.GetInt("isSkin" + i + "UnLocked", 0) == 0 && !SkinManager.Instance.Skins[i].isDefaultLock)
            {
                skinCoins[i].SetActive(true);
                skinCoins[i].transform.Find("txtCoin").GetComponent<Text>().text = SkinManager.Instance.Skins[i].price.ToString();
            }
            else
            {
                skinCoins[i].SetActive(false);
            }
            // Naming the slot by its index lets OnBtnClick recover the skin with int.Parse.
            skinItems[i].name = i.ToString();
        }
    }

    public void OnBtnClick(GameObject id)
    {
        // Only the clicked slot keeps its jump animation running.
        foreach (GameObject skinItem in skinItems)
        {
            if (skinItem == id)
            {
                skinItem.GetComponent<SkinJump>().Resume();
            }
            else
            {
                skinItem.GetComponent<SkinJump>().Pause();
            }
        }

        skinIDSelected = int.Parse(id.name);
        SkinManager.Skin skin = SkinManager.Instance.Skins[skinIDSelected];
        switch (SkinManager.Instance.Skins[skinIDSelected].characterName)
        {
            case "Luke":
                tipContent = Consts.TIPSStoreCharacter1;
                break;
            case "Percy":
                tipContent = Consts.TIPSStoreCharacter2;
                break;
            case "Jack":
                tipContent = Consts.TIPSStoreCharacter3;
                break;
            case "Cheny":
                tipContent = Consts.TIPSStoreCharacter4;
                break;
            default:
                break;
        }

        isTipping = true;
        
        // This is the same ownership test as RefreshSkinList, and it decides which label the
        // confirm button shows.
        if (skin.isDefaultLock || PlayerPrefs.GetInt("isSkin" + skinIDSelected + "UnLocked", 0) == 1)
        {
            txtConfirm.text = "确 认";
            imgConfirm.color = Color.white;
        }
        else
        {
            txtConfirm.text = "购 买";
        }

        AudioManager.Instance.PlayUIAudio(Consts.UIBtnSelect);
    }

    public void OnBtnConfirm()
    {
        SkinManager.Skin skin = SkinManager.Instance.Skins[skinIDSelected];
        if (skin.isDefaultLock || PlayerPrefs.GetInt("isSkin" + skinIDSelected + "UnLocked", 0) == 1)
        {
            SelectSkin(skinIDSelected);

            // The tip is cleared before leaving so it does not linger mid-fade when the panel is
            // shown again.
            txtStoreTips.color = transparentColor;
            startFadingTimep = 0;
            fading = false;
            txtStoreTips.gameObject.SetActive(false);

            UIManager.Instance.Back();
            AudioManager.Instance.PlayUIAudio(Consts.UIBtnNormal);
        }
        else
        {
            // For example, a price of 300 with 500 coins leaves 200 and marks the skin bought. The
            // button then switches to the owned label, so a second confirm selects the skin.
            if (skin.price <= PlayerPrefs.GetInt("Coin", 0))
            {
                PlayerPrefs.SetInt("Coin", PlayerPrefs.GetInt("Coin", 0) - skin.price);
                PlayerPrefs.SetInt("isSkin" + skinIDSelected + "UnLocked", 1);
                // This refreshes the coin text and removes the bought skin's price badge.
                Init();
                RefreshSkinList();

                tipContent = Consts.TIPSStoreBuy;
                isTipping = true;
                txtConfirm.text = "确 认";
                AudioManager.Instance.PlayAudio_Item(Consts.UIPay);
            }
            else
            {
                tipContent = Consts.TIPSStoreCannotBuy;
                isTipping = true;
                AudioManager.Instance.PlayUIAudio(Consts.UIBlockBtn);
            }
        }
    }

    public void OnBtnReturn()
    {
        txtStoreTips.color = transparentColor;
        startFadingTimep = 0;
        fading = false;
        txtStoreTips.gameObject.SetActive(false);
        UIManager.Instance.Back();
        AudioManager.Instance.PlayUIAudio(Consts.UIBtnNormalBack);
    }

    private void SelectSkin(int id)
    {
        // The choice is saved first. Then GameManager, the player, the main menu and the in-game
        // icon are each told to update.
        PlayerPrefs.SetInt("selectSkin", id);
        RefreshSkinList();
        GameManager.Instance.InitSkin();
        GameManager.Instance.player.GetComponent<Player>().SkinIDSelected = skinIDSelected;
        ui_Main.ChangeSkin();
        ui_InGame.ChangeSkinIcon();
    }
}
