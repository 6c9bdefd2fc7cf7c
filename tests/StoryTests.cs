using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class StoryTests : GameTest
{
    private static GameObject Terminal => GM.tileTerminalParent.GetComponentsInChildren<TileTerminal>().Single().gameObject;

    private static void ClimbToTheActivatedTerminal()
    {
        for (int i = 0; i < 20 && !GM.IsTerminalActivated; i++) JumpTo(GM.NextTile);
        Assert.True(GM.IsTerminalActivated);
    }

    [Fact]
    public void LevelButtonStartsTheLevelFromItsFile()
    {
        PlayerPrefs.SetInt("Level1-1", 2);
        PlayerPrefs.SetInt("Level2-1", 3);
        Click("UI_Main.OnBtnPlay");
        Wait(1);
        Assert.True(Open("Map"));
        Assert.Equal(5, PlayerPrefs.GetInt("totalStarsNum"));

        Click("UI_Level.OnBtnLevel", "2-1");
        Wait(2);
        Assert.True(Open("InGame"));
        Assert.Equal("Level2-1", PlayerPrefs.GetString("currentLevel"));
        Assert.Equal(2, GM.Map);
        Assert.Equal("map2", GM.background.GetComponent<SpriteRenderer>().sprite.name);
        Assert.Equal("platform2", GM.platform.GetComponent<SpriteRenderer>().sprite.name);
        Assert.Equal("神前暁 - パティのテーマ", AudioManager.Instance.bgAudio.clip.name);
        Assert.Equal(70, GM.Time_3);
        Assert.Equal("69", GM.ui_InGame.txtTime.text);
        Assert.Equal(new Vector2(0, 10), (Vector2)Terminal.transform.position);
        var tiles = GM.tileParent.GetComponentsInChildren<Tile>();
        Assert.Equal(2, tiles.Length);
        Assert.All(tiles, t => Assert.Contains(t.tileType, new[] { 3, 4, 27 }));
        Assert.True(ThePlayer.IsOnTile);
        Assert.Equal(0, Engine.ErrorCount);
    }

    [Fact]
    public void ChargedAimedJumpLandsOnTheNextTileWhichRecyclesTheOldOne()
    {
        StartLevel("2-1");
        Assert.Equal(0.5f, Private<float>(ThePlayer, "factor3"));
        var first = GM.CurrentTile;
        var next = GM.NextTile;
        JumpTo(next);
        Assert.Same(next, GM.CurrentTile);
        Assert.NotSame(next, GM.NextTile);
        Assert.True(GM.NextTile.activeSelf);
        Assert.True(GM.NextTile.transform.position.y > next.transform.position.y);
        Wait(0.6f);
        Assert.False(first.activeSelf);
        Assert.Contains(first, GM.tilePool);
        Assert.True(GM.Height > 1);
    }

    [Fact]
    public void WinningPaysCoinsSavesStarsAndConfirmReturnsToTheMap()
    {
        StartLevel("1-1");
        ClimbToTheActivatedTerminal();
        int coins = GM.Coin;
        JumpTo(Terminal, () => GM.IsWin);
        Assert.Equal(coins + 100, GM.Coin);
        Assert.Equal(1, PlayerPrefs.GetInt("Level1-1Pass"));
        Wait(3.5f);
        Assert.True(Open("GameOver"));
        int used = GM.Time_3 - (int)Mathf.Ceil(GM.TimeLeft);
        int stars = used <= 20 ? 3 : used <= 35 ? 2 : 1;
        Assert.Equal(stars, PlayerPrefs.GetInt("Level1-1"));
        var panel = UIManager.Instance.panels[3].GetComponent<UI_GameOver>();
        Assert.Equal(stars, new[] { panel.star0_Score, panel.star1_Score, panel.star2_Score }.Count(s => s.gameObject.activeSelf));
        Assert.Equal("恭喜您！闯关成功！！", panel.txtGameOver.text);
        Assert.Equal(coins + 100, PlayerPrefs.GetInt("Coin"));

        Click("UI_GameOver.OnBtnConfirm");
        Wait(1);
        Assert.True(Open("Map"));
        Assert.False(GM.player.activeSelf);
        Assert.Equal(stars, PlayerPrefs.GetInt("totalStarsNum"));
        Assert.Equal(0, Engine.ErrorCount);
    }
}
