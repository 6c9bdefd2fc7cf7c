/*
 * Drives the main menu and its side panels by clicking handler names through Driver, then reads
 * the outcome from AudioManager, the UI panels, GameManager and PlayerPrefs. Each test begins in a
 * freshly started scene 0 with an empty data folder, so saved values start unset and a test seeds
 * coins or scores itself. Panels are reached by name through Open or by fixed index into
 * UIManager.Instance.panels.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class MenuTests : GameTest
{
    [Fact]
    public void StartOpensTheMainMenuWithItsMusicAndTheSelectedSkin()
    {
        // With no saved selection, the menu's player image shows LukeJump; the store test below
        // shows skin 1 swapping it for PercyJump.
        Assert.True(Open("MainMenu"));
        Assert.Equal("main", AudioManager.Instance.bgAudio.clip.name);
        Assert.True(AudioManager.Instance.bgAudio.isPlaying);
        var menuImage = UIManager.Instance.panels[0].GetComponent<UI_Main>().player;
        Assert.Equal("LukeJump", menuImage.sprite.name);
    }

    [Fact]
    public void SettingsSwitchTheVolumesAndKeepThemAfterReload()
    {
        Click("UI_Main.OnBtnSettings");
        Click("UI_Settings.OnBtnMusic_Off");
        Click("UI_Settings.OnBtnSoundEffects_Off");
        Assert.Equal(0, AudioManager.Instance.bgAudio.volume);
        Assert.Equal(0, AudioManager.Instance.uiAudio.volume);
        Click("UI_Settings.OnBtnReturn");
        Assert.False(Open("Settings"));

        // Reloading scene 0 replaces the in-memory objects, and the two frames let the new ones
        // run their startup before the checks, so zero volumes here show that the off settings
        // came back from saved data.
        SceneManager.LoadScene(0);
        Engine.Frame();
        Engine.Frame();
        Assert.False(GM.IsMusicOn);
        Assert.Equal(0, AudioManager.Instance.bgAudio.volume);
        Assert.Equal(0, AudioManager.Instance.uiAudio.volume);

        Click("UI_Main.OnBtnSettings");
        // Only the background volume returns to 1 while effects stay at 0, so each switch keeps
        // its own setting.
        Click("UI_Settings.OnBtnMusic_On");
        Assert.Equal(1, AudioManager.Instance.bgAudio.volume);
        Assert.Equal(0, AudioManager.Instance.uiAudio.volume);
    }

    [Fact]
    public void StoreSelectsOwnedSkinsAndBuysOnlyWithEnoughCoins()
    {
        Click("UI_Main.OnBtnStore");
        var store = UIManager.Instance.panels[5].GetComponent<UI_Store>();

        // Selecting skin 1 raises its item above 0 in local y while skin 0 stays at 0; the 0.1 s
        // wait lets that move take place.
        Click("UI_Store.OnBtnClick", "1");
        Wait(0.1f);
        Assert.True(store.skinItems[1].transform.localPosition.y > 0);
        Assert.Equal(0, store.skinItems[0].transform.localPosition.y);
        // With no coins saved, confirming an unowned skin only shows the tip text: the unlock key
        // stays 0 and the price tag stays visible.
        Click("UI_Store.OnBtnConfirm");
        Wait(0.1f);
        Assert.Equal("很抱歉，您的余额不足...", store.txtStoreTips.text);
        Assert.Equal(0, PlayerPrefs.GetInt("isSkin1UnLocked"));
        Assert.True(store.skinCoins[1].activeSelf);

        // 150 coins leave 50 after the purchase, so skin 1 costs 100; its tag then hides and the
        // shown balance reads 50.
        PlayerPrefs.SetInt("Coin", 150);
        Click("UI_Store.OnBtnClick", "1");
        Click("UI_Store.OnBtnConfirm");
        Wait(0.1f);
        Assert.Equal(50, PlayerPrefs.GetInt("Coin"));
        Assert.Equal(1, PlayerPrefs.GetInt("isSkin1UnLocked"));
        Assert.False(store.skinCoins[1].activeSelf);
        Assert.Equal("50", store.txtCoin.text);

        // A second confirm on the now owned skin selects instead of buying: it saves selectSkin,
        // sets SkillType, closes the store and changes the menu sprite.
        Click("UI_Store.OnBtnConfirm");
        Assert.Equal(1, PlayerPrefs.GetInt("selectSkin"));
        Assert.False(Open("Store"));
        Assert.Equal(1, GM.SkillType);
        Assert.Equal("PercyJump", UIManager.Instance.panels[0].GetComponent<UI_Main>().player.sprite.name);

        Click("UI_Main.OnBtnStore");
        Click("UI_Store.OnBtnClick", "0");
        Click("UI_Store.OnBtnConfirm");
        Assert.Equal(0, PlayerPrefs.GetInt("selectSkin"));
        Assert.Equal(0, GM.SkillType);
    }

    [Fact]
    public void ScoresShowTheEndlessTopTenInOrder()
    {
        var player = GM.player.GetComponent<Player>();
        // Scores 30, 50 and 40 saved with skins 0, 1 and 2 come back sorted as 50, 40, 30, each
        // with its skin's name; the fourth slot was never written, so GetInt returns its default
        // 0.
        foreach (var (score, skin) in new[] { (30, 0), (50, 1), (40, 2) })
        {
            GM.Score = score;
            player.SkinIDSelected = skin;
            GM.SaveData_Endless();
        }
        Assert.Equal(new[] { 50, 40, 30, 0 }, Enumerable.Range(1, 4).Select(i => PlayerPrefs.GetInt("BestScore_" + i)).ToArray());
        Assert.Equal(new[] { "Percy", "Jack", "Luke" }, Enumerable.Range(1, 3).Select(i => PlayerPrefs.GetString("BestScore_" + i + "_Name")).ToArray());

        Click("UI_Main.OnBtnScores");
        var scores = UIManager.Instance.panels[6].GetComponent<UI_Scores>();
        // The panel leaves unused slots as empty text and hides their icon; slot 2 holds the 40
        // saved with skin 2, hence JackHead.
        Assert.Equal(new[] { "50", "40", "30", "" }, scores.scores.Take(4).Select(t => t.text).ToArray());
        Assert.Equal(new[] { "Percy", "Jack", "Luke", "" }, scores.names.Take(4).Select(t => t.text).ToArray());
        Assert.Equal("JackHead", scores.imgIcons[1].sprite.name);
        Assert.False(scores.imgIcons[3].gameObject.activeSelf);
        Click("UI_Scores.OnBtnBack");
        Assert.False(Open("Scores"));

        // A score of 20 fills the fourth slot, and reopening the panel redraws it with text and
        // icon.
        GM.Score = 20;
        GM.SaveData_Endless();
        Click("UI_Main.OnBtnScores");
        Assert.Equal("20", scores.scores[3].text);
        Assert.True(scores.imgIcons[3].gameObject.activeSelf);
    }

    [Fact]
    public void GuideOpensOverTheMenuAndCloses()
    {
        Click("UI_Main.OnBtnGuide");
        Assert.True(Open("Guide"));
        Assert.True(Open("MainMenu"));
        Click("UI_Guide.OnBtnReturn");
        Assert.False(Open("Guide"));
        Assert.True(Open("MainMenu"));
    }
}
