/*
 * Plays the endless mode through the shared GameTest harness. Most tests start a run, move the
 * player by jumping to tiles, waiting or touching pooled objects, and then check the game
 * manager's counters, UI texts, saved prefs, audio and pools. Touch and Hurt wrap the two
 * commonest events and wait afterwards, so the game gets frames to react before the asserts.
 * Several tests set game fields directly, such as PlayerInitHeight, SkillingTime, SkillType or a
 * cloud's speed, to reach a state without playing up to it.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class EndlessTests : GameTest
{
    /// <summary>Puts a pooled object of that kind and name onto the player, as if it were reached.</summary>
    private static GameObject Touch(ObjectType type, string name)
    {
        // Taking the object from the inactive pool and activating it at the player's position
        // makes it overlap the player at once; the 0.1 s wait then gives the game frames to handle
        // it.
        var go = GM.GetInactiveObject(type);
        go.name = name;
        go.transform.position = GM.player.transform.position;
        go.SetActive(true);
        Wait(0.1f);
        return go;
    }

    private static void Hurt()
    {
        // The 2.1 s wait lets the hit play out before the caller checks lives or hurts again.
        ThePlayer.Hurt();
        Wait(2.1f);
    }

    [Fact]
    public void EndlessScoresHeightHasThreeLivesAndGameOverReplayAndBackSaveTheTable()
    {
        StartEndless();
        Assert.Equal(3, GM.Hp_Endless);
        Assert.True(GM.ui_InGame.ScorePanel.activeSelf);
        Assert.False(GM.ui_InGame.TimePanel.activeSelf);
        JumpTo(GM.NextTile);
        JumpTo(GM.NextTile);
        // Score must be at least the whole part of the height: at a height of 2.7, a score of 2 or
        // more passes.
        Assert.True(GM.Score >= (int)Mathf.Floor(GM.Height));
        Assert.True(GM.Score >= 2);
        Assert.Equal(GM.Score.ToString(), GM.ui_InGame.txtScore.text);

        Hurt();
        Assert.Equal(2, GM.Hp_Endless);
        Assert.True(ThePlayer.IsOnTile);
        Hurt();
        Hurt();
        Assert.Equal(0, GM.Hp_Endless);
        Assert.True(Open("GameOverEndless"));
        int score = GM.Score;
        // After one finished run, the best and the current score both show that run's score.
        var panel = UIManager.Instance.panels[11].GetComponent<UI_GameOverEndless>();
        Assert.Equal(score.ToString(), panel.txtBest.text);
        Assert.Equal(score.ToString(), panel.txtScore.text);

        Click("UI_GameOverEndless.OnBtnReplay");
        // Replay must have saved the score as the first table entry before the new run starts.
        Assert.Equal(score, PlayerPrefs.GetInt("BestScore_1"));
        Wait(2);
        Assert.True(Open("InGame"));
        Assert.True(ThePlayer.IsOnTile);
        Assert.Equal(0, GM.Score);
        Assert.Equal(3, GM.Hp_Endless);
        Assert.Equal(GameState.RUNNING, GM.gameState);

        // A second run ends after three hits. Back must keep the first score in BestScore and slot
        // 1, and add this run's score, with a name, as slot 2.
        Hurt();
        Hurt();
        Hurt();
        int last = GM.Score;
        Click("UI_GameOverEndless.OnBtnBack");
        Engine.Frame();
        Assert.True(Open("MainMenu"));
        Assert.Equal(score, PlayerPrefs.GetInt("BestScore"));
        Assert.Equal(score, PlayerPrefs.GetInt("BestScore_1"));
        Assert.Equal(last, PlayerPrefs.GetInt("BestScore_2"));
        Assert.Equal("Luke", PlayerPrefs.GetString("BestScore_2_Name"));
    }

    private static bool InView(GameObject go) => Driver.InView(Camera.main, go.transform.position);

    [Fact]
    public void TheCameraFollowsTheClimbAndAMissedJumpFallsOntoTheFloor()
    {
        StartEndless();
        // Jumps at most 30 times and stops once the player is above 26; the cap ends a run that
        // never gets there.
        for (int i = 0; i < 30 && GM.player.transform.position.y < 26; i++) JumpTo(GM.NextTile);
        Assert.True(GM.player.transform.position.y > 25);
        Assert.True(InView(GM.player) && InView(GM.NextTile));

        // Off the far side of the current tile, away from the next one.
        var tile = GM.CurrentTile.GetComponent<BoxCollider2D>().bounds;
        float side = GM.NextTile.transform.position.x > tile.center.x ? -1 : 1;
        int hp = GM.Hp_Endless;
        // Aims one unit past the current tile's edge, on the side away from the next tile. For a
        // tile centred at x 0, 2 wide, with the next tile to the right, side is -1 and the target
        // x is -2. The condition holds once the player has sunk a unit below the tile's top.
        JumpTo(new Vector2(tile.center.x + side * (tile.size.x / 2 + 1), tile.max.y), () => GM.player.transform.position.y < tile.max.y - 1);
        for (int i = 0; i < 60 && GM.Hp_Endless == hp; i++) Engine.Frame();
        Assert.Equal(hp - 1, GM.Hp_Endless);
        Engine.Frame();
        // After the lost life, the floor must be active and the player alive and in view, and a
        // second later standing on a tile again.
        Assert.True(InView(GM.player) && GM.floor.activeSelf && !GM.Die);
        Wait(1);
        Assert.True(ThePlayer.IsOnTile && InView(GM.player));
    }

    [Fact]
    public void EndlessLevelsRiseWithHeight()
    {
        StartEndless();
        Assert.Equal(new[] { "0", "0" }, GM.tileParent.GetComponentsInChildren<Tile>().Select(t => t.name).ToArray());
        // Lowering PlayerInitHeight by 50 reaches level 2 after one jump, and the next tile must
        // then be named 3, 4 or 5.
        GM.PlayerInitHeight -= 50;
        Wait(4);
        JumpTo(GM.NextTile);
        Assert.Equal(2, GM.Level_Endless);
        Assert.Contains(GM.NextTile.name, new[] { "3", "4", "5" });
        Assert.Equal("Level 2", GM.ui_Tips.txtLevel.text);
    }

    [Fact]
    public void ItemPickupFillsTheItemBarAndUsingItHealsOrMultiJumps()
    {
        StartEndless();
        JumpTo(GM.NextTile);
        Wait(4);
        int score = GM.Score;
        // Two type-1 items and one type-2 item make two entries in pickup order, with counts 2 and
        // 1, and each of the three pickups adds Score_Item.
        Touch(ObjectType.Item, "1");
        Touch(ObjectType.Item, "1");
        Touch(ObjectType.Item, "2");
        var entries = GM.uiItemParent.GetComponentsInChildren<UI_Item>();
        Assert.Equal(new[] { 1, 2 }, entries.Select(e => e.ItemType).ToArray());
        Assert.Equal(new[] { 2, 1 }, entries.Select(e => e.Num).ToArray());
        Assert.Equal(Consts.TIPSCollectItem_HealDrug, GM.ui_Tips.txtTips.text);
        Assert.Equal(Consts.UIItemPickUp, AudioManager.Instance.uiAudio.lastOneShot.name);
        Assert.Equal(score + 3 * Consts.Score_Item, GM.Score);

        Hurt();
        Assert.Equal(2, GM.Hp_Endless);
        // The first ClickItem use must heal from 2 to 3 lives and leave one item in the first
        // entry.
        Click("UI_Item.ClickItem");
        Assert.Equal(3, GM.Hp_Endless);
        Assert.Equal(1, entries[0].Num);

        var start = GM.CurrentTile;
        // The loop counts each change of current tile for up to 180 frames while the multi-jump
        // lasts; it expects three climbed tiles and an empty item bar.
        Click("UI_Item.ClickItem", "UIItem(Clone)");
        Click("UI_Item.ClickItem");
        int climbed = 0;
        for (int i = 0; i < 180 && GM.IsNjumping; i++)
        {
            Engine.Frame();
            if (GM.CurrentTile != start) { climbed++; start = GM.CurrentTile; }
        }
        Assert.False(GM.IsNjumping);
        Assert.Equal(3, climbed);
        Assert.Empty(GM.uiItemParent.GetComponentsInChildren<UI_Item>());
    }

    [Fact]
    public void ACoinPaysAndScoresABirdHurtsAndFliesOffTheScreen()
    {
        StartEndless();
        JumpTo(GM.NextTile);
        int score = GM.Score;
        // A coin adds one to Coin and Score_Coin to the score, and must go back inactive into
        // coinPool.
        var coin = Touch(ObjectType.Coin, "Coin");
        Assert.Equal(1, GM.Coin);
        Assert.Equal(score + Consts.Score_Coin, GM.Score);
        Assert.False(coin.activeSelf);
        Assert.Contains(coin, GM.coinPool);

        // An enemy named 1 costs a life and shows the blood overlay above 0.3 alpha, then must
        // move over half a unit within half a second.
        var bird = Touch(ObjectType.Enemy, "1");
        Assert.Equal(2, GM.Hp_Endless);
        Assert.True(BloodScreen.Instance.imgBlood.color.a > 0.3f);
        float x = bird.transform.position.x;
        Wait(0.5f);
        Assert.True(Mathf.Abs(bird.transform.position.x - x) > 0.5f);
        // Placed two units past the right border, the bird must be back in enemyPool within 0.1 s.
        bird.transform.position = new Vector3(GM.RightBorder + 2, 0, 0);
        Wait(0.1f);
        Assert.Contains(bird, GM.enemyPool);
    }

    [Fact]
    public void AFullGaugeShowsTheSkillButtonAndEachCharacterHasItsSkill()
    {
        StartEndless();
        // With SkillingTime set to 20, a press and drag at screen point (540, 300) must show the
        // skill button.
        ThePlayer.SkillingTime = 20;
        Driver.Press(540, 300);
        Driver.Drag(540, 300);
        Assert.True(GM.ui_InGame.skillBtn.activeSelf);
        Driver.Release();
        Wait(2);
        // Skill type 0 starts a multi-jump with its tip and hides the button; after 6 s the jump
        // has ended above a height of 10.
        Click("UI_InGame.OnBtnSkill");
        Assert.True(GM.IsNjumping);
        Assert.Equal(Consts.TIPSSkill0, GM.ui_Tips.txtSkill.text);
        Assert.False(GM.ui_InGame.skillBtn.activeSelf);
        Wait(6);
        Assert.False(GM.IsNjumping);
        Assert.True(GM.Height > 10);

        // Skill 1 sets itemProbability to 0.33, and skill 3 sets the private generationRatio_coin
        // to 2. Skill 2 enters the black hole, and 20 s later both values are back at 0.1 and 1.
        GM.SkillType = 1;
        GM.ui_InGame.OnBtnSkill();
        Assert.Equal(0.33f, GM.Advance.itemProbability);
        GM.SkillType = 3;
        GM.ui_InGame.OnBtnSkill();
        Assert.Equal(2, Private<int>(GM, "generationRatio_coin"));
        GM.SkillType = 2;
        GM.ui_InGame.OnBtnSkill();
        Wait(1);
        Assert.True(GM.InBlackHole);
        Wait(20);
        Assert.Equal(0.1f, GM.Advance.itemProbability);
        Assert.Equal(1, Private<int>(GM, "generationRatio_coin"));
    }

    [Fact]
    public void ABlackHoleEntersTheInvertedWorldAndAnotherLeavesIt()
    {
        StartEndless();
        // The first black hole sets InBlackHoleIndex to -1 and switches coin probability, music
        // and background to their black-hole forms. A jump inside keeps that probability, and a
        // second black hole restores the defaults.
        Touch(ObjectType.BlackHole, "BlackHole");
        Wait(1);
        Assert.True(GM.InBlackHole);
        Assert.Equal(-1, GM.InBlackHoleIndex);
        Assert.Equal(Consts.CoinProbability_BlackHole, GM.Advance.coinProbability);
        Assert.Equal(Consts.BGInGame_BlackHole, AudioManager.Instance.bgAudio.clip.name);
        Assert.Equal("invertedWorld", GM.background.GetComponent<SpriteRenderer>().sprite.name);
        var next = GM.NextTile;
        JumpTo(next);
        Assert.Same(next, GM.CurrentTile);
        Assert.Equal(Consts.CoinProbability_BlackHole, GM.Advance.coinProbability);

        Touch(ObjectType.BlackHole, "BlackHole");
        Wait(1);
        Assert.False(GM.InBlackHole);
        Assert.Equal(1, GM.InBlackHoleIndex);
        Assert.Equal(Consts.CoinProbability_Default, GM.Advance.coinProbability);
        Assert.Equal(Consts.BGInGame, AudioManager.Instance.bgAudio.clip.name);
    }

    [Fact]
    public void CloudsDriftAcrossAndReturnToTheirPool()
    {
        // This test starts no run; it waits up to 20 times 3 s for a cloud to appear.
        var clouds = BGManager.Instance.cloudParent.GetComponentsInChildren<Cloud>();
        for (int i = 0; i < 20 && clouds.Length == 0; i++)
        {
            Wait(3);
            clouds = BGManager.Instance.cloudParent.GetComponentsInChildren<Cloud>();
        }
        Assert.NotEmpty(clouds);
        var cloud = clouds[0];
        float x = cloud.transform.position.x;
        Wait(1);
        Assert.True(cloud.transform.position.x > x);
        // At RandSpeed 40 the cloud must leave within a second and return inactive to cloudPool.
        cloud.RandSpeed = 40;
        Wait(1);
        Assert.False(cloud.gameObject.activeSelf);
        Assert.Contains(cloud.gameObject, BGManager.Instance.cloudPool);
    }
}
