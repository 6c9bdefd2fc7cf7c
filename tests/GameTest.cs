using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test loads scene 0 through the example's own scene code, with saved data in a new temporary
/// folder, and plays it with a player's inputs.
/// </summary>
public abstract class GameTest : IDisposable
{
    private readonly StringWriter log = new StringWriter();
    private readonly string dataPath = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid());

    protected GameTest()
    {
        Environment.SetEnvironmentVariable("GAME_DATA_PATH", dataPath);
        Engine.Output = log;
        Engine.ErrorCount = 0;
        Time.timeScale = 1;
        UnityEngine.Random.InitState(7);
        Driver.Start();
    }

    /// <summary>After every test: no message has thrown and nothing logged an error.</summary>
    public void Dispose()
    {
        Time.timeScale = 1;
        Directory.Delete(dataPath, true);
        Assert.True(Engine.ErrorCount == 0, log.ToString());
    }

    protected static GameManager GM => GameManager.Instance;
    protected static Player ThePlayer => GM.player.GetComponent<Player>();

    protected static void Click(string handler, string argument = null) => Assert.Null(Driver.Click(handler, argument));

    protected static void Wait(float seconds) => Engine.Run(seconds);

    protected static bool Open(string panel) => UIManager.Instance.panels[Array.IndexOf(GameScene.PanelNames, panel)].activeSelf;

    protected static T Private<T>(object target, string field) =>
        (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);

    protected static void StartLevel(string level)
    {
        Click("UI_Main.OnBtnPlay");
        Wait(1);
        Click("UI_Level.OnBtnLevel", level);
        Wait(2);
    }

    protected static void StartEndless()
    {
        Click("UI_Main.OnBtnPlay_Endless");
        Wait(2);
    }

    /// <summary>
    /// Charges and aims a jump, as a finger would, whose arc passes 1.5 units above the target's top
    /// and comes down on its centre; then waits for the landing.
    /// </summary>
    protected static void JumpTo(GameObject target, Func<bool> landed = null)
    {
        var box = target.GetComponent<BoxCollider2D>();
        float top = target.transform.position.y + box.offset.y + box.size.y * target.transform.lossyScale.y / 2;
        JumpTo(new Vector2(target.transform.position.x, top), landed ?? (() => ThePlayer.IsOnTile && GM.CurrentTile == target));
    }

    /// <summary>The same jump onto a point of the world, until <paramref name="landed"/>.</summary>
    protected static void JumpTo(Vector2 target, Func<bool> landed)
    {
        var rb = GM.player.GetComponent<Rigidbody2D>();
        float g = 9.81f * rb.gravityScale;
        var from = GM.player.transform.position;
        float dx = target.x - from.x;
        float rise = target.y + 0.6f - from.y;
        float vy = Mathf.Sqrt(2 * g * (rise + 1.5f));
        float vx = dx / (vy / g + Mathf.Sqrt(2 * 1.5f / g));
        float drag = 15 * vx / vy * GM.InBlackHoleIndex * (1080f / 18f);
        float speed = Mathf.Sqrt(vx * vx + vy * vy);
        int frames = (int)Math.Round(speed * rb.mass / (55 * Private<float>(ThePlayer, "factor3")) * 60);
        Driver.Press(540 - drag / 2, 300);
        Driver.Drag(540 + drag / 2, 300);
        for (int i = 1; i < frames; i++) Engine.Frame();
        Driver.Release();
        for (int i = 0; i < 180 && !landed(); i++) Engine.Frame();
    }
}
