/*
 * Checks game rules by setting GameManager fields directly, calling its save methods or letting
 * physics run, then reading PlayerPrefs and the manager: star grades, terminal payouts, the
 * endless score table, per-level tile kinds and the endless revive.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class RulesTests : GameTest
{
    [Fact]
    public void StarsFollowTheTimeUsedAndAreNeverLowered()
    {
        StartLevel("1-1");
        int Stars(float timeLeft)
        {
            GM.TimeLeft = timeLeft;
            GM.SaveData();
            return PlayerPrefs.GetInt("Level1-1");
        }
        // Each call overwrites TimeLeft and saves again: 24 s left gives 1 star and 25 gives 2,
        // marking a boundary; 10 would earn less yet 2 stays, and once 40 stores 3, 1 s left keeps
        // 3.
        Assert.Equal(1, Stars(24));
        Assert.Equal(2, Stars(25));
        Assert.Equal(2, Stars(10));
        Assert.Equal(3, Stars(40));
        Assert.Equal(3, Stars(1));
    }

    private static int DropOnTheTerminal(float offset)
    {
        var terminal = GM.tileTerminalParent.GetComponentsInChildren<TileTerminal>().Single();
        GM.IsTerminalActivated = true;
        int coins = GM.Coin;
        GM.player.transform.position = terminal.transform.position + new Vector3(offset, 2, 0);
        // Zero velocity makes the drop a straight fall from 2 units up, so the offset alone
        // decides where on the terminal the player lands.
        GM.player.GetComponent<Rigidbody2D>().velocity = Vector2.zero;
        Wait(1);
        Assert.True(GM.IsWin);
        return GM.Coin - coins;
    }

    private static void Replay()
    {
        Wait(3);
        Click("UI_GameOver.OnBtnReplay");
        Wait(2);
    }

    [Fact]
    public void TheTerminalPaysByDistanceFromItsCentreOncePerLevel()
    {
        StartLevel("1-1");
        // Offsets 0.8, -0.4 and -1.6 pay 90, 100 and 50, so pay follows distance from the centre,
        // not side; the 0.2 drop pays 0 because Level1-1Pass is already set, and clearing it lets
        // the level pay again.
        Assert.Equal(90, DropOnTheTerminal(0.8f));
        Replay();
        Assert.Equal(0, DropOnTheTerminal(0.2f));
        Replay();
        PlayerPrefs.SetInt("Level1-1Pass", 0);
        Assert.Equal(100, DropOnTheTerminal(-0.4f));
        Replay();
        PlayerPrefs.SetInt("Level1-1Pass", 0);
        Assert.Equal(50, DropOnTheTerminal(-1.6f));
    }

    [Fact]
    public void TheScoreTableInsertsAboveEqualScoresAndDropsTheTenth()
    {
        var player = GM.player.GetComponent<Player>();
        for (int score = 10; score <= 100; score += 10)
        {
            GM.Score = score;
            GM.SaveData_Endless();
        }
        // After ten saves of 10 to 100, a 50 with skin 2 goes above the existing 50, taking slot 6
        // as Jack with icon 2, pushing the older Luke entry to 7 and the 10 out; the later 15 is
        // below the last entry, 20, and is not stored.
        player.SkinIDSelected = 2;
        GM.Score = 50;
        GM.SaveData_Endless();
        GM.Score = 15;
        GM.SaveData_Endless();
        Assert.Equal(new[] { 100, 90, 80, 70, 60, 50, 50, 40, 30, 20 }, Enumerable.Range(1, 10).Select(i => PlayerPrefs.GetInt("BestScore_" + i)).ToArray());
        Assert.Equal("Jack", PlayerPrefs.GetString("BestScore_6_Name"));
        Assert.Equal(2, PlayerPrefs.GetInt("BestScore_6_Icon"));
        Assert.Equal("Luke", PlayerPrefs.GetString("BestScore_7_Name"));
    }

    [Fact]
    public void ALevelOnlyMakesItsOwnTileKinds()
    {
        // Starting 2-1 and going back first shows that nothing from it, such as its 0.5 factor3,
        // carries into 1-1.
        StartLevel("2-1");
        Click("UI_InGame.OnBtnPause");
        Click("UI_Pause.OnBtnBack");
        Wait(1);
        Click("UI_Level.OnBtnLevel", "1-1");
        Wait(2);
        var seen = GM.tileParent.GetComponentsInChildren<Tile>().Select(t => t.tileType).ToList();
        for (int i = 0; i < 3; i++)
        {
            JumpTo(GM.NextTile);
            seen.Add(GM.NextTile.GetComponent<Tile>().tileType);
        }
        Assert.All(seen, type => Assert.Contains(type, new[] { 0, 1, 2 }));
        Assert.Equal(1f, Private<float>(ThePlayer, "factor3"));
    }

    [Fact]
    public void ReviveNeedsTheCoinsAndAnEndlessReviveRestoresThreeLives()
    {
        PlayerPrefs.SetInt("Coin", 5);
        StartEndless();
        // Three hurts spaced 2.1 s apart use up the endless lives and bring up the endless
        // game-over panel.
        ThePlayer.Hurt();
        Wait(2.1f);
        ThePlayer.Hurt();
        Wait(2.1f);
        ThePlayer.Hurt();
        Wait(1);
        Assert.True(Open("GameOverEndless"));
        Click("UI_GameOverEndless.OnBtnRevive");
        Click("UI_Revive.OnBtnConfirm");
        Assert.True(Open("Revive"));
        Assert.Equal("很抱歉，您的余额不足...", UIManager.Instance.panels[9].GetComponent<UI_Revive>().txtReviveTips.text);
        Assert.Equal(0, GM.ReviveTimes);

        // 15 coins leave 5, so this revive costs 10; it restores 3 endless lives and resumes the
        // run.
        PlayerPrefs.SetInt("Coin", 15);
        Click("UI_Revive.OnBtnConfirm");
        Assert.Equal(5, PlayerPrefs.GetInt("Coin"));
        Assert.True(Open("InGame"));
        Assert.Equal(3, GM.Hp_Endless);
        Assert.Equal(1, GM.ReviveTimes);
        Assert.Equal(GameState.RUNNING, GM.gameState);
    }
}
