/*
 * Drives the running game from outside. Start registers and loads scene 0. Click finds a Button
 * under the object named Canvas by its Handler text and presses it, and the pointer methods set
 * the engine's pointer. Each of these steps then runs one Engine.Frame, so the game has reacted
 * before Screen is read. Screen renders the state as text: the visible canvas layers, the music,
 * the sprites in the camera's view and the buttons that can be pressed.
 */
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The engine's part around the game: loads scene 0, runs frames, takes the finger and clicks, and
/// prints the screen.
/// </summary>
public static class Driver
{
    /// <summary>
    /// Register has to come first, so that LoadScene(0) has a builder to call; one frame is then
    /// run before Program prints the first screen.
    /// </summary>
    public static void Start()
    {
        GameScene.Register();
        Engine.LoadScene(0);
        Engine.Frame();
    }

    /// <summary>
    /// First throws when no object is named Canvas; GameScene.BuildUI is what creates it, and the
    /// lookup runs again on each use.
    /// </summary>
    private static GameObject Canvas => Engine.Objects.First(o => o.name == "Canvas");

    public static Button[] Buttons() => Canvas.GetComponentsInChildren<Button>();

    /// <summary>What tells a button from others on its handler: its handed object, else the sprite it shows, else its name.</summary>
    private static string Name(Button b) => b.argument != null ? b.argument.name :
        b.GetComponentsInChildren<Image>().FirstOrDefault(i => i.sprite != null)?.sprite.name ?? b.name;

    /// <summary>Presses the open button wired to the handler; the argument picks it by its name or by <see cref="Name"/>.</summary>
    public static string Click(string handler, string argument = null)
    {
        // With no argument, the first button with the handler wins. With one, the argument matches
        // either the button's own name or Name(b): "click UI_Store.OnBtnClick 2" picks the store
        // item whose argument object is named "2".
        var button = Buttons().FirstOrDefault(b => b.Handler == handler && (argument == null || b.name == argument || Name(b) == argument));
        // A null return means success; Program prints any non-null string as an error.
        if (button == null) return "no button " + handler + (argument == null ? "" : " " + argument) + " on the screen";
        button.Press();
        Engine.Frame();
        return null;
    }

    /// <summary>
    /// Press and Drag both set the pointer held at the given point; Release keeps the last pointer
    /// position and only lets go.
    /// </summary>
    public static void Press(float x, float y) => Finger(x, y, true);

    public static void Drag(float x, float y) => Finger(x, y, true);

    public static void Release() => Finger(Input.mousePosition.x, Input.mousePosition.y, false);

    private static void Finger(float x, float y, bool held)
    {
        // A frame follows each pointer change, so the game sees the press or release before the
        // next command.
        Engine.SetPointer(new Vector3(x, y, 0), held);
        Engine.Frame();
    }

    /// <summary>
    /// Two decimals in invariant culture, e.g. 3.14159 gives "3.14" on any machine locale.
    /// </summary>
    private static string F(float f) => f.ToString("0.00", CultureInfo.InvariantCulture);

    /// <summary>Whether a world point is in the camera's view, as the screen lists it.</summary>
    public static bool InView(Camera camera, Vector3 p)
    {
        // Only x and y are compared, with inclusive bounds; z plays no part.
        var min = camera.ViewportToWorldPoint(new Vector3(0, 0, 0));
        var max = camera.ViewportToWorldPoint(new Vector3(1, 1, 0));
        return p.x >= min.x && p.x <= max.x && p.y >= min.y && p.y <= max.y;
    }

    public static string Screen()
    {
        var s = new StringBuilder();
        s.AppendLine($"--- {F(Time.time)}s ---");
        foreach (Transform layer in Canvas.transform)
        {
            // Only the layer's own active flag is checked; inactive panels are skipped whole.
            if (!layer.gameObject.activeSelf) continue;
            // Empty texts and those with alpha at or below 0.01 are dropped, so faded-out labels
            // do not show.
            var texts = layer.GetComponentsInChildren<Text>().Where(t => t.text != string.Empty && t.color.a > 0.01f);
            var line = string.Join(" | ", texts.Select(t => t.name + ": " + t.text.Replace("\r\n", " ").Replace("\n", " ")));
            var images = layer.GetComponentsInChildren<Image>().Where(i => i.color.a > 0.01f && i.GetComponent<Button>() == null).Select(i => i.name + (i.sprite == null ? "" : "[" + i.sprite.name + "]"));
            // Images are listed only for layers in UIManager.panels, and images that carry a
            // Button are left out, since they appear in the buttons line. A panel with no visible
            // image still gains "images: " and so is printed.
            if (UIManager.Instance.panels.Contains(layer.gameObject))
                line += (line == string.Empty ? "" : " | ") + "images: " + string.Join(", ", images);
            if (line != string.Empty) s.AppendLine("[" + layer.name + "] " + line);
        }
        var music = AudioManager.Instance.bgAudio;
        s.AppendLine("music: " + (music.clip == null ? "none" : music.clip.name) + (music.isPlaying ? " (playing" : " (stopped") +
            ", volume " + F(music.volume) + ")" + ", effects volume " + F(AudioManager.Instance.uiAudio.volume));
        var camera = Camera.main;
        if (camera != null)
        {
            // Objects with a RectTransform are UI, so only world sprites that are visible and
            // inside the view are listed.
            var sprites = Engine.Objects.Where(o => o.activeInHierarchy && !(o.transform is RectTransform))
                .Select(o => o.GetComponent<SpriteRenderer>()).Where(r => r != null && r.sprite != null && r.color.a > 0.01f)
                .Where(r => InView(camera, r.transform.position));
            s.AppendLine($"world (camera at {F(camera.transform.position.x)}, {F(camera.transform.position.y)}): " + string.Join("; ", sprites.Select(r =>
                $"{r.name}[{r.sprite.name}] ({F(r.transform.position.x)}, {F(r.transform.position.y)})")));
        }
        // Name is added only when several buttons share a handler, so each entry can be typed back
        // as a click: the four store items print as UI_Store.OnBtnClick 0 to 3.
        s.AppendLine("buttons: " + string.Join(", ", Buttons().Select(b => b.Handler + (Buttons().Count(o => o.Handler == b.Handler) > 1 ? " " + Name(b) : ""))));
        return s.ToString();
    }
}
