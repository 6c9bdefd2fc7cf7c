/*
 * Plays levels as a player would, with JumpTo and raw screen drags, and checks level loading,
 * landing and tile recycling, winning, dying and reviving, running out of time, pausing in both
 * modes, and lava. Terminal expects exactly one TileTerminal under its parent, as Single throws
 * otherwise. Coins are seeded in PlayerPrefs before a level starts, while GM.Coin counts what the
 * running level collects and is added to the saved total when it ends.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class StoryTests : GameTest
{
    private static GameObject Terminal => GM.tileTerminalParent.GetComponentsInChildren<TileTerminal>().Single().gameObject;

    private static void ClimbToTheActivatedTerminal()
    {
        // At most 20 jumps, stopping as soon as the terminal activates; the assert fails the test
        // if it never does.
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
        // The level file places the terminal at (0, 10) and starts with two tiles of kinds 3, 4 or
        // 27, with the player already standing.
        Assert.Equal(new Vector2(0, 10), (Vector2)Terminal.transform.position);
        var tiles = GM.tileParent.GetComponentsInChildren<Tile>();
        Assert.Equal(2, tiles.Length);
        Assert.All(tiles, t => Assert.Contains(t.tileType, new[] { 3, 4, 27 }));
        Assert.True(ThePlayer.IsOnTile);
    }

    [Fact]
    public void ChargedAimedJumpLandsOnTheNextTileWhichRecyclesTheOldOne()
    {
        StartLevel("2-1");
        // JumpTo divides its charge frames by factor3, so 2-1's 0.5 doubles how long the finger
        // holds.
        Assert.Equal(0.5f, Private<float>(ThePlayer, "factor3"));
        var first = GM.CurrentTile;
        var next = GM.NextTile;
        JumpTo(next);
        Assert.Same(next, GM.CurrentTile);
        // After landing, 0.5 s brings the idle sprite and a new, higher next tile; 0.6 s more
        // recycles the first tile into tilePool.
        Wait(0.5f);
        Assert.StartsWith("LukeIdle", GM.player.GetComponent<SpriteRenderer>().sprite.name);
        Assert.NotSame(next, GM.NextTile);
        Assert.True(GM.NextTile.activeSelf);
        Assert.True(GM.NextTile.transform.position.y > next.transform.position.y);
        Wait(0.6f);
        Assert.False(first.activeSelf);
        Assert.Contains(first, GM.tilePool);
        Assert.True(GM.Height > 1);

        // At the top of a jump with the feet just under the next tile's top, the tile stays open.
        var upper = GM.NextTile;
        // Zero velocity makes this the apex of a jump; 0.2 s later the player has fallen below the
        // tile's centre instead of landing on it.
        GM.player.transform.position = upper.transform.position + new Vector3(0, 0.7f, 0);
        GM.player.GetComponent<Rigidbody2D>().velocity = Vector2.zero;
        Wait(0.2f);
        Assert.NotSame(upper, GM.CurrentTile);
        Assert.True(GM.player.transform.position.y < upper.transform.position.y);
    }

    [Fact]
    public void WinningPaysCoinsSavesStarsAndConfirmReturnsToTheMap()
    {
        StartLevel("1-1");
        ClimbToTheActivatedTerminal();
        int coins = GM.Coin;
        // Landing counts as soon as IsWin turns true, and the pay must be one of the three
        // terminal tiers seen in RulesTests.
        JumpTo(Terminal, () => GM.IsWin);
        int paid = GM.Coin - coins;
        Assert.Contains(paid, new[] { 100, 90, 50 });
        // Over the next 60 frames the player must rise more than 0.2 above where it landed, so a
        // win sends it back up.
        float landed = GM.player.transform.position.y, highest = landed;
        for (int i = 0; i < 60; i++, Engine.Frame()) highest = System.Math.Max(highest, GM.player.transform.position.y);
        Assert.True(highest > landed + 0.2f);
        Assert.Equal(1, PlayerPrefs.GetInt("Level1-1Pass"));
        Wait(3.5f);
        Assert.True(Open("GameOver"));
        // Grades by whole seconds used: with Time_3 of 60 and 38.3 s left, Ceil gives 39, 21 s are
        // used and the level earns 2 stars; 20 or less earns 3, over 35 earns 1.
        int used = GM.Time_3 - (int)Mathf.Ceil(GM.TimeLeft);
        int stars = used <= 20 ? 3 : used <= 35 ? 2 : 1;
        Assert.Equal(stars, PlayerPrefs.GetInt("Level1-1"));
        var panel = UIManager.Instance.panels[3].GetComponent<UI_GameOver>();
        Assert.Equal(stars, new[] { panel.star0_Score, panel.star1_Score, panel.star2_Score }.Count(s => s.gameObject.activeSelf));
        Assert.Equal("恭喜您！闯关成功！！", panel.txtGameOver.text);
        Assert.Equal(coins + paid, PlayerPrefs.GetInt("Coin"));

        // Confirm goes back to the map with the player hidden; 1-1 is the only level with stars,
        // so the total equals its grade.
        Click("UI_GameOver.OnBtnConfirm");
        Wait(1);
        Assert.True(Open("Map"));
        Assert.False(GM.player.activeSelf);
        Assert.Equal(stars, PlayerPrefs.GetInt("totalStarsNum"));
    }

    /// <summary>Jumps sideways off the screen, which hurts.</summary>
    private static void JumpOffTheScreen()
    {
        // Pressing at x 100 and dragging to 1000 aims far to the side; the 0.5 s hold charges the
        // jump and the 2 s wait covers the fall and the game-over.
        Driver.Press(100, 300);
        Driver.Drag(1000, 300);
        Wait(0.5f);
        Driver.Release();
        Wait(2);
    }

    [Fact]
    public void HurtWithTheLastLifeEndsTheRunAndReviveCostsRiseToThreeTimes()
    {
        PlayerPrefs.SetInt("Coin", 100);
        StartLevel("1-1");
        var revive = UIManager.Instance.panels[9].GetComponent<UI_Revive>();
        // Each pass dies with its one life; revives cost 10, 20 and 50 in turn, 80 of the 100
        // coins, and each brings back 1 life standing on a tile.
        foreach (int cost in new[] { 10, 20, 50 })
        {
            JumpOffTheScreen();
            int coins = PlayerPrefs.GetInt("Coin");
            Assert.Equal("LukeDead", GM.player.GetComponent<SpriteRenderer>().sprite.name);
            Assert.True(Open("GameOver"));
            Assert.Equal(0, GM.Hp);
            Assert.Equal(GameState.GAMEOVER, GM.gameState);
            Click("UI_GameOver.OnBtnRevive");
            Assert.Equal(cost + " 金币", revive.txtReviveCosts.text);
            Click("UI_Revive.OnBtnConfirm");
            Assert.Equal(coins - cost, PlayerPrefs.GetInt("Coin"));
            Assert.True(Open("InGame"));
            Assert.Equal(1, GM.Hp);
            Assert.Equal(GameState.RUNNING, GM.gameState);
            Wait(1);
            Assert.False(ThePlayer.IsDead);
            Assert.True(ThePlayer.IsOnTile);
        }
        // A fourth death hits the limit: the panel states it, and confirm closes Revive, leaving
        // the game-over panel with ReviveTimes at 3.
        JumpOffTheScreen();
        Click("UI_GameOver.OnBtnRevive");
        Assert.Equal("很抱歉，您最多只可复活3次。", revive.txtReviveCosts.text);
        Click("UI_Revive.OnBtnConfirm");
        Assert.False(Open("Revive"));
        Assert.True(Open("GameOver"));
        Assert.Equal(3, GM.ReviveTimes);
    }

    [Fact]
    public void RunningOutOfTimeEndsTheRunWithNoReviveAndReplayRestarts()
    {
        PlayerPrefs.SetInt("Coin", 100);
        StartLevel("1-1");
        GM.Coin = 5;
        // The clock runs out during a jump off the screen, and the fall then hurts the last life.
        Wait(GM.TimeLeft - 0.6f);
        JumpOffTheScreen();
        Assert.True(ThePlayer.IsDead);
        Assert.True(Open("GameOver"));
        // The saved total gains the run's GM.Coin even though the level was lost, and no stars are
        // stored.
        Assert.Equal(100 + GM.Coin, PlayerPrefs.GetInt("Coin"));
        Assert.Equal("很遗憾，闯关失败……", UIManager.Instance.panels[3].GetComponent<UI_GameOver>().txtGameOver.text);
        Assert.Equal(0, PlayerPrefs.GetInt("Level1-1"));
        int coins = PlayerPrefs.GetInt("Coin");
        // With no time left the revive panel refuses, so confirm changes no coins and the
        // game-over panel stays.
        Click("UI_GameOver.OnBtnRevive");
        Assert.Equal("您的剩余闯关时间为0，不可复活。", UIManager.Instance.panels[9].GetComponent<UI_Revive>().txtReviveCosts.text);
        Click("UI_Revive.OnBtnConfirm");
        Assert.Equal(coins, PlayerPrefs.GetInt("Coin"));
        Assert.True(Open("GameOver"));

        // Replay reloads the level: a full clock, the two starting tiles, and the player standing
        // again after 1 s.
        Click("UI_GameOver.OnBtnReplay");
        Wait(1);
        Assert.True(Open("InGame"));
        Assert.Equal(GameState.RUNNING, GM.gameState);
        Assert.True(GM.TimeLeft > 59);
        Assert.Equal(2, GM.tileParent.GetComponentsInChildren<Tile>().Length);
        Wait(1);
        Assert.True(ThePlayer.IsOnTile);
    }

    [Fact]
    public void PauseStopsTimeAndResumeReplayAndBackWorkInBothModes()
    {
        StartLevel("1-1");
        Click("UI_InGame.OnBtnPause");
        // While paused, 2 s pass with TimeLeft unchanged and the music stopped; after resuming, 1
        // s takes at least 0.9 off the clock.
        float left = GM.TimeLeft;
        Wait(2);
        Assert.Equal(left, GM.TimeLeft);
        Assert.False(AudioManager.Instance.bgAudio.isPlaying);
        Click("UI_Pause.OnBtnReturn");
        Assert.False(Open("Pause"));
        Wait(1);
        Assert.True(GM.TimeLeft < left - 0.9f);
        Assert.True(AudioManager.Instance.bgAudio.isPlaying);

        JumpTo(GM.NextTile);
        Click("UI_InGame.OnBtnPause");
        Click("UI_Pause.OnBtnReplay");
        Wait(1);
        Assert.True(Open("InGame"));
        Assert.False(Open("Pause"));
        Assert.True(GM.TimeLeft > 59);
        Assert.True(GM.Height < 1);

        // In level mode back leads to the map with the player hidden; in endless mode below it
        // leads to the main menu, and pausing also shows ScorePanel.
        Click("UI_InGame.OnBtnPause");
        Click("UI_Pause.OnBtnBack");
        Wait(1);
        Assert.True(Open("Map"));
        Assert.False(Open("InGame"));
        Assert.False(GM.player.activeSelf);

        Click("UI_Map.OnBtnReturn");
        Wait(1);
        StartEndless();
        JumpTo(GM.NextTile);
        Click("UI_InGame.OnBtnPause");
        Assert.True(GM.ui_Pause.ScorePanel.activeSelf);
        Click("UI_Pause.OnBtnReplay");
        Wait(2);
        Assert.True(Open("InGame"));
        Assert.Equal(GameState.RUNNING, GM.gameState);
        Assert.True(GM.Height < 1);
        Click("UI_InGame.OnBtnPause");
        Click("UI_Pause.OnBtnBack");
        Wait(1);
        Assert.True(Open("MainMenu"));
        Assert.False(Open("InGame"));
    }

    [Fact]
    public void RisingLavaOnLevel4_8ClimbsAndEndsTheRunOnTouch()
    {
        StartLevel("1-1");
        // On 1-1 the lava stays put for 2 s, so 1-1 does not move it.
        float start = GM.lavaMove.transform.position.y;
        Wait(2);
        Assert.Equal(start, GM.lavaMove.transform.position.y);
        Click("UI_InGame.OnBtnPause");
        Click("UI_Pause.OnBtnBack");
        Wait(1);

        Click("UI_Level.OnBtnLevel", "4-8");
        Wait(2);
        // On 4-8 the lava has already risen during the 2 s start and tipsLava is set; the loop
        // polls in 0.5 s steps for up to 60 s, and time still left afterwards shows the death came
        // from lava, not the clock.
        Assert.True(GM.lavaMove.transform.position.y > start);
        Assert.True(GM.tipsLava);
        for (int i = 0; i < 120 && !ThePlayer.IsDead; i++) Wait(0.5f);
        Assert.True(ThePlayer.IsDead);
        Assert.Equal(0, GM.Hp);
        Assert.True(GM.TimeLeft > 0);
        Wait(1);
        Assert.True(Open("GameOver"));
    }

    [Fact]
    public void LavaSpotsSitOnLavaTilesHurtAndLeaveWithTheirTile()
    {
        StartLevel("4-1");
        Lava[] spots = { };
        for (int i = 0; i < 6 && spots.Length == 0; i++)
        {
            JumpTo(GM.NextTile);
            spots = GM.lavaParent.GetComponentsInChildren<Lava>();
        }
        Assert.NotEmpty(spots);
        var spot = spots[0].gameObject;
        var tile = GM.NextTile;
        // The spot sits on the next tile, a lava kind from 48 to 56, at the same height as the
        // tile's position.
        Assert.InRange(tile.GetComponent<Tile>().tileType, 48, 56);
        Assert.Equal(tile.transform.position.y, spot.transform.position.y);

        GM.player.transform.position = spot.transform.position;
        Wait(0.5f);
        Assert.True(ThePlayer.IsDead);
        // Recycling the tile also recycles its spot within 0.6 s, returning it inactive to
        // lavaPool.
        tile.GetComponent<Tile>().RecycleTile();
        Wait(0.6f);
        Assert.False(spot.activeSelf);
        Assert.Contains(spot, GM.lavaPool);
    }
}
