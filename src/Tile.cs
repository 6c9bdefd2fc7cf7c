/*
 * Drives one pooled platform tile. When activated it reads its type number from the GameObject's
 * name and picks a sprite. For moving types it loads speed and travel distance from GameManager's
 * Advance settings in endless mode, or from Advance1 in story mode. Lava types also roll up to two
 * random horizontal offsets into LavaPos. On every physics step it slides moving types back and
 * forth around their start position, and switches its BoxCollider2D on or off so the player can
 * land from above but pass through from below. Recycling removes the collider, fades the sprite
 * out and hands the object back to GameManager's pool, and the next activation runs the whole
 * setup again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
/// <summary>
/// The object needs a SpriteRenderer and a name that is a bare integer. The tile adds its own
/// BoxCollider2D on each activation and removes it again when recycled.
/// </summary>
public class Tile : MonoBehaviour
{
    /// <summary>
    /// Type number parsed from the object's name in Init. It selects the sprite, whether and along
    /// which axis the tile moves, and whether lava offsets are rolled. Types 0–8, 27–35 and 48–50
    /// stay still, while 9–26, 36–47 and 51–56 move. Numbers outside 0–56 get no sprite change and
    /// behave as static tiles.
    /// </summary>
    public int tileType;
    /// <summary>
    /// Indexed directly by Init. Lava types reach index 17, so every type resolves only if the
    /// array holds at least 18 sprites. Moving types reuse the sprite of a matching static type;
    /// for example, types 9 and 11 both show sprites[0].
    /// </summary>
    public Sprite[] sprites;
    /// <summary>
    /// Fetched again in every Init. All sprite swaps and fades go through it.
    /// </summary>
    private SpriteRenderer sp;
    public SpriteRenderer Sp { get { return sp; } set { sp = value; } }
    /// <summary>
    /// Seconds for the fade-in on activation and for the fade-out in IERecycleTile. The recycle
    /// coroutine waits exactly this long before pooling, so the tile is fully transparent when it
    /// is handed back.
    /// </summary>
    private float tileDoFadeTime = 0.5f;
    /// <summary>
    /// Duration of the half-transparency fade started by StepOnQuicksandTile.
    /// </summary>
    private float quicksandDoFadeTime1 = 0.5f;
    /// <summary>
    /// Duration of the quicksand fade-out. IERecycleQuicksandTile waits the same time before
    /// pooling, so the fade is finished when the object reaches the pool.
    /// </summary>
    private float quicksandDoFadeTime2 = 0.5f;
    /// <summary>
    /// Count of lava offsets rolled for lava types 48–56. It is 0 to 2 for the two wider sprites
    /// and 0 to 1 for the narrowest, because Unity's integer Random.Range excludes its upper bound.
    /// </summary>
    private int lavaNum;
    public int LavaNum { get { return lavaNum; } set { lavaNum = value; } }
    /// <summary>
    /// Horizontal offsets, one per rolled lava spot, with y fixed at 0. The list is cleared at the
    /// start of every Init so entries from an earlier use of this pooled object never carry over.
    /// </summary>
    private List<Vector2> lavaPos = new List<Vector2>();
    public List<Vector2> LavaPos { get { return lavaPos; } set { lavaPos = value; } }
    /// <summary>
    /// Reset to true on every activation, so each reuse of the tile starts from the same value.
    /// </summary>
    private bool isPlayerFirstOn = false;
    public bool IsPlayerFirstOn { get { return isPlayerFirstOn; } set { isPlayerFirstOn = value; } }

    //移动平台
    private float speed;
    /// <summary>
    /// Travel speed in world units per second along the tile's axis, loaded from the GameManager
    /// settings for moving types. FixedUpdate multiplies it by Time.fixedDeltaTime on every physics
    /// step.
    /// </summary>
    public float Speed { get { return speed; } set { speed = value; } }
    private float distance;
    /// <summary>
    /// Half of the travel span. The tile reverses once it is more than this far from StartPos on
    /// either side, so it roams roughly 2 × Distance in total, plus up to one step of overshoot at
    /// each end.
    /// </summary>
    public float Distance { get { return distance; } set { distance = value; } }
    private Vector3 startPos;
    /// <summary>
    /// Position captured in Init at activation time, and all movement bounds are measured from it.
    /// A moving tile must therefore already be placed where it belongs before it is enabled;
    /// otherwise it would swing around its old position.
    /// </summary>
    public Vector3 StartPos { get { return startPos; } set { startPos = value; } }
    private int direction = 0;
    /// <summary>
    /// A value of 0 moves the tile down (vertical types) or left (horizontal types); 1 moves it up
    /// or right. The field starts at 0, so a freshly created tile first heads down or left.
    /// </summary>
    public int Direction { get { return direction; } set { direction = value; } }
    /// <summary>
    /// The player object this tile works against. It must be assigned: FixedUpdate reads its
    /// Player, BoxCollider2D and Rigidbody2D components on every step, and the collision callbacks
    /// compare against this exact object.
    /// </summary>
    public GameObject player;
    /// <summary>
    /// True while the player touches this tile's collider, kept up to date by the collision
    /// callbacks. Moving tiles rely on it to stay solid while the player rides them.
    /// </summary>
    private bool isPlayerStay = false;
    /// <summary>
    /// Raised when recycling removes the collider. It stops FixedUpdate from moving the tile or
    /// touching the collider while the tile fades out.
    /// </summary>
    private bool isTileDelete = false;
    /// <summary>
    /// Runs on first activation and again whenever the pool re-activates this object. Each reuse
    /// therefore gets a fresh type, sprite, motion settings, lava roll and collider.
    /// </summary>
    private void OnEnable()
    {
        Init();
    }
    /// <summary>
    /// Rebuilds all per-use state, and the order of steps matters. LavaPos is cleared before a lava
    /// type refills it. The sprite is chosen before fading in. The collider is added last and
    /// starts disabled until FixedUpdate decides the player is above the tile.
    /// </summary>
    private void Init()
    {
        if (LavaPos.Count != 0)
        {
            LavaPos.Clear();
        }
        // Sp must be set before the switch, since every case assigns the sprite through it.
        Sp = GetComponent<SpriteRenderer>();
        // int.Parse throws on any name that is not a plain integer, for example one with extra
        // text appended. That would abort Init before the sprite, fade and collider are set up, so
        // the object must carry its bare type number as its name.
        tileType = int.Parse(gameObject.name);
        // Endless mode reads motion settings from GameManager.Instance.Advance. The story branch
        // below repeats this switch case for case but reads Advance1. Any other mode skips both
        // switches and keeps the previous sprite and motion values, but still fades in and adds
        // the collider.
        if(GameManager.Instance.GameMode == GameMode.ENDLESS)
        {
            switch (tileType)
            {
                // Static types 0–8 map one-to-one onto sprites 0–8.
                case 0:
                    Sp.sprite = sprites[0];
                    break;
                case 1:
                    Sp.sprite = sprites[1];
                    break;
                case 2:
                    Sp.sprite = sprites[2];
                    break;
                case 3:
                    Sp.sprite = sprites[3];
                    break;
                case 4:
                    Sp.sprite = sprites[4];
                    break;
                case 5:
                    Sp.sprite = sprites[5];
                    break;
                case 6:
                    Sp.sprite = sprites[6];
                    break;
                case 7:
                    Sp.sprite = sprites[7];
                    break;
                case 8:
                    Sp.sprite = sprites[8];
                    break;
                // Moving types copy speed and distance from the settings entry for their sprite
                // family and axis, then record StartPos. For example, type 9 shows sprites[0] and
                // moves vertically with the grassL_MovingVertically values.
                case 9:
                    Sp.sprite = sprites[0];
                    Speed = GameManager.Instance.Advance.grassL_MovingVertically.speed;
                    Distance = GameManager.Instance.Advance.grassL_MovingVertically.distance;
                    StartPos = transform.position;
                    break;
                case 10:
                    Sp.sprite = sprites[1];
                    Speed = GameManager.Instance.Advance.grassM_MovingVertically.speed;
                    Distance = GameManager.Instance.Advance.grassM_MovingVertically.distance;
                    StartPos = transform.position;
                    break;
                // Type 11 shares sprites[0] with type 9 but moves horizontally. Types 9–20 come in
                // vertical/horizontal pairs over the same sprite: 9/11, 10/12, 13/15, 14/16, 17/19
                // and 18/20.
                case 11:
                    Sp.sprite = sprites[0];
                    Speed = GameManager.Instance.Advance.grassL_MovingHorizontally.speed;
                    Distance = GameManager.Instance.Advance.grassL_MovingHorizontally.distance;
                    StartPos = transform.position;
                    break;
                case 12:
                    Sp.sprite = sprites[1];
                    Speed = GameManager.Instance.Advance.grassM_MovingHorizontally.speed;
                    Distance = GameManager.Instance.Advance.grassM_MovingHorizontally.distance;
                    StartPos = transform.position;
                    break;
                case 13:
                    Sp.sprite = sprites[3];
                    Speed = GameManager.Instance.Advance.sandL_MovingVertically.speed;
                    Distance = GameManager.Instance.Advance.sandL_MovingVertically.distance;
                    StartPos = transform.position;
                    break;
                case 14:
                    Sp.sprite = sprites[4];
                    Speed = GameManager.Instance.Advance.sandM_MovingVertically.speed;
                    Distance = GameManager.Instance.Advance.sandM_MovingVertically.distance;
                    StartPos = transform.position;
                    break;
                case 15:
                    Sp.sprite = sprites[3];
                    Speed = GameManager.Instance.Advance.sandL_MovingHorizontally.speed;
                    Distance = GameManager.Instance.Advance.sandL_MovingHorizontally.distance;
                    StartPos = transform.position;
                    break;
                case 16:
                    Sp.sprite = sprites[4];
                    Speed = GameManager.Instance.Advance.sandM_MovingHorizontally.speed;
                    Distance = GameManager.Instance.Advance.sandM_MovingHorizontally.distance;
                    StartPos = transform.position;
                    break;
                case 17:
                    Sp.sprite = sprites[6];
                    Speed = GameManager.Instance.Advance.rockL_MovingVertically.speed;
                    Distance = GameManager.Instance.Advance.rockL_MovingVertically.distance;
                    StartPos = transform.position;
                    break;
                case 18:
                    Sp.sprite = sprites[7];
                    Speed = GameManager.Instance.Advance.rockM_MovingVertically.speed;
                    Distance = GameManager.Instance.Advance.rockM_MovingVertically.distance;
                    StartPos = transform.position;
                    break;
                case 19:
                    Sp.sprite = sprites[6];
                    Speed = GameManager.Instance.Advance.rockL_MovingHorizontally.speed;
                    Distance = GameManager.Instance.Advance.rockL_MovingHorizontally.distance;
                    StartPos = transform.position;
                    break;
                case 20:
                    Sp.sprite = sprites[7];
                    Speed = GameManager.Instance.Advance.rockM_MovingHorizontally.speed;
                    Distance = GameManager.Instance.Advance.rockM_MovingHorizontally.distance;
                    StartPos = transform.position;
                    break;
                // Types 21–26 form the vertical/horizontal pairs for sprites 2, 5 and 8: 21/22,
                // 23/24 and 25/26.
                case 21:
                    Sp.sprite = sprites[2];
                    Speed = GameManager.Instance.Advance.grassS_MovingVertically.speed;
                    Distance = GameManager.Instance.Advance.grassS_MovingVertically.distance;
                    StartPos = transform.position;
                    break;
                case 22:
                    Sp.sprite = sprites[2];
                    Speed = GameManager.Instance.Advance.grassS_MovingHorizontally.speed;
                    Distance = GameManager.Instance.Advance.grassS_MovingHorizontally.distance;
                    StartPos = transform.position;
                    break;
                case 23:
                    Sp.sprite = sprites[5];
                    Speed = GameManager.Instance.Advance.sandS_MovingVertically.speed;
                    Distance = GameManager.Instance.Advance.sandS_MovingVertically.distance;
                    StartPos = transform.position;
                    break;
                case 24:
                    Sp.sprite = sprites[5];
                    Speed = GameManager.Instance.Advance.sandS_MovingHorizontally.speed;
                    Distance = GameManager.Instance.Advance.sandS_MovingHorizontally.distance;
                    StartPos = transform.position;
                    break;

                case 25:
                    Sp.sprite = sprites[8];
                    Speed = GameManager.Instance.Advance.rockS_MovingVertically.speed;
                    Distance = GameManager.Instance.Advance.rockS_MovingVertically.distance;
                    StartPos = transform.position;
                    break;
                case 26:
                    Sp.sprite = sprites[8];
                    Speed = GameManager.Instance.Advance.rockS_MovingHorizontally.speed;
                    Distance = GameManager.Instance.Advance.rockS_MovingHorizontally.distance;
                    StartPos = transform.position;
                    break;
                // Types 27–29 are static tiles on sprites 3–5. Within this class they behave
                // exactly like types 3–5; only their numbers differ.
                case 27:
                    Sp.sprite = sprites[3];
                    break;
                case 28:
                    Sp.sprite = sprites[4];
                    break;
                case 29:
                    Sp.sprite = sprites[5];
                    break;
                // Types 30–35 are static tiles on sprites 9–14.
                case 30:
                    Sp.sprite = sprites[9];
                    break;
                case 31:
                    Sp.sprite = sprites[10];
                    break;
                case 32:
                    Sp.sprite = sprites[11];
                    break;
                case 33:
                    Sp.sprite = sprites[12];
                    break;
                case 34:
                    Sp.sprite = sprites[13];
                    break;
                case 35:
                    Sp.sprite = sprites[14];
                    break;
                // Types 36–47 are moving tiles on sprites 9–14. Types 36–38 and 42–44 move
                // vertically; 39–41 and 45–47 move horizontally.
                case 36:
                    Sp.sprite = sprites[9];
                    Speed = GameManager.Instance.Advance.snowL_MovingVertically.speed;
                    Distance = GameManager.Instance.Advance.snowL_MovingVertically.distance;
                    StartPos = transform.position;
                    break;
                case 37:
                    Sp.sprite = sprites[10];
                    Speed = GameManager.Instance.Advance.snowM_MovingVertically.speed;
                    Distance = GameManager.Instance.Advance.snowM_MovingVertically.distance;
                    StartPos = transform.position;
                    break;
                case 38:
                    Sp.sprite = sprites[11];
                    Speed = GameManager.Instance.Advance.snowS_MovingVertically.speed;
                    Distance = GameManager.Instance.Advance.snowS_MovingVertically.distance;
                    StartPos = transform.position;
                    break;
                case 39:
                    Sp.sprite = sprites[9];
                    Speed = GameManager.Instance.Advance.snowL_MovingHorizontally.speed;
                    Distance = GameManager.Instance.Advance.snowL_MovingHorizontally.distance;
                    StartPos = transform.position;
                    break;
                case 40:
                    Sp.sprite = sprites[10];
                    Speed = GameManager.Instance.Advance.snowM_MovingHorizontally.speed;
                    Distance = GameManager.Instance.Advance.snowM_MovingHorizontally.distance;
                    StartPos = transform.position;
                    break;
                case 41:
                    Sp.sprite = sprites[11];
                    Speed = GameManager.Instance.Advance.snowS_MovingHorizontally.speed;
                    Distance = GameManager.Instance.Advance.snowS_MovingHorizontally.distance;
                    StartPos = transform.position;
                    break;
                case 42:
                    Sp.sprite = sprites[12];
                    Speed = GameManager.Instance.Advance.iceL_MovingVertically.speed;
                    Distance = GameManager.Instance.Advance.iceL_MovingVertically.distance;
                    StartPos = transform.position;
                    break;
                case 43:
                    Sp.sprite = sprites[13];
                    Speed = GameManager.Instance.Advance.iceM_MovingVertically.speed;
                    Distance = GameManager.Instance.Advance.iceM_MovingVertically.distance;
                    StartPos = transform.position;
                    break;
                case 44:
                    Sp.sprite = sprites[14];
                    Speed = GameManager.Instance.Advance.iceS_MovingVertically.speed;
                    Distance = GameManager.Instance.Advance.iceS_MovingVertically.distance;
                    StartPos = transform.position;
                    break;
                case 45:
                    Sp.sprite = sprites[12];
                    Speed = GameManager.Instance.Advance.iceL_MovingHorizontally.speed;
                    Distance = GameManager.Instance.Advance.iceL_MovingHorizontally.distance;
                    StartPos = transform.position;
                    break;
                case 46:
                    Sp.sprite = sprites[13];
                    Speed = GameManager.Instance.Advance.iceM_MovingHorizontally.speed;
                    Distance = GameManager.Instance.Advance.iceM_MovingHorizontally.distance;
                    StartPos = transform.position;
                    break;
                case 47:
                    Sp.sprite = sprites[14];
                    Speed = GameManager.Instance.Advance.iceS_MovingHorizontally.speed;
                    Distance = GameManager.Instance.Advance.iceS_MovingHorizontally.distance;
                    StartPos = transform.position;
                    break;
                // Lava types roll 0, 1 or 2 offsets, because Random.Range(0, 3) excludes 3. Each x
                // falls anywhere in [-3.225, 3.225], since the float overload includes both ends.
                case 48:
                    Sp.sprite = sprites[15];
                    LavaNum = Random.Range(0, 3);
                    for (int igb = 0; igb < LavaNum; igb++)
                    {
                        LavaPos.Add(new Vector2(Random.Range(-3.225f, 3.225f), 0));
                    }
                    break;
                // The middle lava size uses ±2.15, which is two thirds of the widest range
                // (±3.225) and twice the narrowest (±1.075).
                case 49:
                    Sp.sprite = sprites[16];
                    LavaNum = Random.Range(0, 3);
                    for (int igb = 0; igb < LavaNum; igb++)
                    {
                        LavaPos.Add(new Vector2(Random.Range(-2.15f, 2.15f), 0));
                    }
                    break;
                // The narrowest lava tile gets at most one offset, because Random.Range(0, 2)
                // yields only 0 or 1.
                case 50:
                    Sp.sprite = sprites[17];
                    LavaNum = Random.Range(0, 2);
                    for (int igb = 0; igb < LavaNum; igb++)
                    {
                        LavaPos.Add(new Vector2(Random.Range(-1.075f, 1.075f), 0));
                    }
                    break;
                // Types 51–56 repeat the lava rolls of 48–50 and add motion. Types 51–53 move
                // vertically and 54–56 horizontally, each reading its own settings entry.
                case 51:
                    Sp.sprite = sprites[15];
                    LavaNum = Random.Range(0, 3);
                    for (int igb = 0; igb < LavaNum; igb++)
                    {
                        LavaPos.Add(new Vector2(Random.Range(-3.225f, 3.225f), 0));
                    }
                    Speed = GameManager.Instance.Advance.lavaL_MovingVertically.speed;
                    Distance = GameManager.Instance.Advance.lavaL_MovingVertically.distance;
                    StartPos = transform.position;
                    break;
                case 52:
                    Sp.sprite = sprites[16];
                    LavaNum = Random.Range(0, 3);
                    for (int igb = 0; igb < LavaNum; igb++)
                    {
                        LavaPos.Add(new Vector2(Random.Range(-2.15f, 2.15f), 0));
                    }
                    Speed = GameManager.Instance.Advance.lavaM_MovingVertically.speed;
                    Distance = GameManager.Instance.Advance.lavaM_MovingVertically.distance;
                    StartPos = transform.position;
                    break;
                case 53:
                    Sp.sprite = sprites[17];
                    LavaNum = Random.Range(0, 2);
                    for (int igb = 0; igb < LavaNum; igb++)
                    {
                        LavaPos.Add(new Vector2(Random.Range(-1.075f, 1.075f), 0));
                    }
                    Speed = GameManager.Instance.Advance.lavaS_MovingVertically.speed;
                    Distance = GameManager.Instance.Advance.lavaS_MovingVertically.distance;
                    StartPos = transform.position;
                    break;
                case 54:
                    Sp.sprite = sprites[15];
                    LavaNum = Random.Range(0, 3);
                    for (int igb = 0; igb < LavaNum; igb++)
                    {
                        LavaPos.Add(new Vector2(Random.Range(-3.225f, 3.225f), 0));
                    }
                    Speed = GameManager.Instance.Advance.lavaL_MovingHorizontally.speed;
                    Distance = GameManager.Instance.Advance.lavaL_MovingHorizontally.distance;
                    StartPos = transform.position;
                    break;
                case 55:
                    Sp.sprite = sprites[16];
                    LavaNum = Random.Range(0, 3);
                    for (int igb = 0; igb < LavaNum; igb++)
                    {
                        LavaPos.Add(new Vector2(Random.Range(-2.15f, 2.15f), 0));
                    }
                    Speed = GameManager.Instance.Advance.lavaM_MovingHorizontally.speed;
                    Distance = GameManager.Instance.Advance.lavaM_MovingHorizontally.distance;
                    StartPos = transform.position;
                    break;
                case 56:
                    Sp.sprite = sprites[17];
                    LavaNum = Random.Range(0, 2);
                    for (int igb = 0; igb < LavaNum; igb++)
                    {
                        LavaPos.Add(new Vector2(Random.Range(-1.075f, 1.075f), 0));
                    }
                    Speed = GameManager.Instance.Advance.lavaS_MovingHorizontally.speed;
                    Distance = GameManager.Instance.Advance.lavaS_MovingHorizontally.distance;
                    StartPos = transform.position;
                    break;
                // Unlisted numbers change nothing here. Because they are also absent from
                // FixedUpdate's moving lists, they behave as static tiles.
                default:
                    break;
            }
        }
        else if (GameManager.Instance.GameMode == GameMode.STORY)
        {
            // Same type-to-sprite mapping as the endless switch; only the settings source differs.
            // A change to any type's sprite or motion therefore has to be made in both switches.
            switch (tileType)
            {
                case 0:
                    Sp.sprite = sprites[0];
                    break;
                case 1:
                    Sp.sprite = sprites[1];
                    break;
                case 2:
                    Sp.sprite = sprites[2];
                    break;
                case 3:
                    Sp.sprite = sprites[3];
                    break;
                case 4:
                    Sp.sprite = sprites[4];
                    break;
                case 5:
                    Sp.sprite = sprites[5];
                    break;
                case 6:
                    Sp.sprite = sprites[6];
                    break;
                case 7:
                    Sp.sprite = sprites[7];
                    break;
                case 8:
                    Sp.sprite = sprites[8];
                    break;
                case 9:
                    Sp.sprite = sprites[0];
                    Speed = GameManager.Instance.Advance1.grassL_MovingVertically.speed;
                    Distance = GameManager.Instance.Advance1.grassL_MovingVertically.distance;
                    StartPos = transform.position;
                    break;
                case 10:
                    Sp.sprite = sprites[1];
                    Speed = GameManager.Instance.Advance1.grassM_MovingVertically.speed;
                    Distance = GameManager.Instance.Advance1.grassM_MovingVertically.distance;
                    StartPos = transform.position;
                    break;
                case 11:
                    Sp.sprite = sprites[0];
                    Speed = GameManager.Instance.Advance1.grassL_MovingHorizontally.speed;
                    Distance = GameManager.Instance.Advance1.grassL_MovingHorizontally.distance;
                    StartPos = transform.position;
                    break;
                case 12:
                    Sp.sprite = sprites[1];
                    Speed = GameManager.Instance.Advance1.grassM_MovingHorizontally.speed;
                    Distance = GameManager.Instance.Advance1.grassM_MovingHorizontally.distance;
                    StartPos = transform.position;
                    break;
                case 13:
                    Sp.sprite = sprites[3];
                    Speed = GameManager.Instance.Advance1.sandL_MovingVertically.speed;
                    Distance = GameManager.Instance.Advance1.sandL_MovingVertically.distance;
                    StartPos = transform.position;
                    break;
                case 14:
                    Sp.sprite = sprites[4];
                    Speed = GameManager.Instance.Advance1.sandM_MovingVertically.speed;
                    Distance = GameManager.Instance.Advance1.sandM_MovingVertically.distance;
                    StartPos = transform.position;
                    break;
                case 15:
                    Sp.sprite = sprites[3];
                    Speed = GameManager.Instance.Advance1.sandL_MovingHorizontally.speed;
                    Distance = GameManager.Instance.Advance1.sandL_MovingHorizontally.distance;
                    StartPos = transform.position;
                    break;
                case 16:
                    Sp.sprite = sprites[4];
                    Speed = GameManager.Instance.Advance1.sandM_MovingHorizontally.speed;
                    Distance = GameManager.Instance.Advance1.sandM_MovingHorizontally.distance;
                    StartPos = transform.position;
                    break;
                case 17:
                    Sp.sprite = sprites[6];
                    Speed = GameManager.Instance.Advance1.rockL_MovingVertically.speed;
                    Distance = GameManager.Instance.Advance1.rockL_MovingVertically.distance;
                    StartPos = transform.position;
                    break;
                case 18:
                    Sp.sprite = sprites[7];
                    Speed = GameManager.Instance.Advance1.rockM_MovingVertically.speed;
                    Distance = GameManager.Instance.Advance1.rockM_MovingVertically.distance;
                    StartPos = transform.position;
                    break;
                case 19:
                    Sp.sprite = sprites[6];
                    Speed = GameManager.Instance.Advance1.rockL_MovingHorizontally.speed;
                    Distance = GameManager.Instance.Advance1.rockL_MovingHorizontally.distance;
                    StartPos = transform.position;
                    break;
                case 20:
                    Sp.sprite = sprites[7];
                    Speed = GameManager.Instance.Advance1.rockM_MovingHorizontally.speed;
                    Distance = GameManager.Instance.Advance1.rockM_MovingHorizontally.distance;
                    StartPos = transform.position;
                    break;
                case 21:
                    Sp.sprite = sprites[2];
                    Speed = GameManager.Instance.Advance1.grassS_MovingVertically.speed;
                    Distance = GameManager.Instance.Advance1.grassS_MovingVertically.distance;
                    StartPos = transform.position;
                    break;
                case 22:
                    Sp.sprite = sprites[2];
                    Speed = GameManager.Instance.Advance1.grassS_MovingHorizontally.speed;
                    Distance = GameManager.Instance.Advance1.grassS_MovingHorizontally.distance;
                    StartPos = transform.position;
                    break;
                case 23:
                    Sp.sprite = sprites[5];
                    Speed = GameManager.Instance.Advance1.sandS_MovingVertically.speed;
                    Distance = GameManager.Instance.Advance1.sandS_MovingVertically.distance;
                    StartPos = transform.position;
                    break;
                case 24:
                    Sp.sprite = sprites[5];
                    Speed = GameManager.Instance.Advance1.sandS_MovingHorizontally.speed;
                    Distance = GameManager.Instance.Advance1.sandS_MovingHorizontally.distance;
                    StartPos = transform.position;
                    break;

                case 25:
                    Sp.sprite = sprites[8];
                    Speed = GameManager.Instance.Advance1.rockS_MovingVertically.speed;
                    Distance = GameManager.Instance.Advance1.rockS_MovingVertically.distance;
                    StartPos = transform.position;
                    break;
                case 26:
                    Sp.sprite = sprites[8];
                    Speed = GameManager.Instance.Advance1.rockS_MovingHorizontally.speed;
                    Distance = GameManager.Instance.Advance1.rockS_MovingHorizontally.distance;
                    StartPos = transform.position;
                    break;
                case 27:
                    Sp.sprite = sprites[3];
                    break;
                case 28:
                    Sp.sprite = sprites[4];
                    break;
                case 29:
                    Sp.sprite = sprites[5];
                    break;
                case 30:
                    Sp.sprite = sprites[9];
                    break;
                case 31:
                    Sp.sprite = sprites[10];
                    break;
                case 32:
                    Sp.sprite = sprites[11];
                    break;
                case 33:
                    Sp.sprite = sprites[12];
                    break;
                case 34:
                    Sp.sprite = sprites[13];
                    break;
                case 35:
                    Sp.sprite = sprites[14];
                    break;
                case 36:
                    Sp.sprite = sprites[9];
                    Speed = GameManager.Instance.Advance1.snowL_MovingVertically.speed;
                    Distance = GameManager.Instance.Advance1.snowL_MovingVertically.distance;
                    StartPos = transform.position;
                    break;
                case 37:
                    Sp.sprite = sprites[10];
                    Speed = GameManager.Instance.Advance1.snowM_MovingVertically.speed;
                    Distance = GameManager.Instance.Advance1.snowM_MovingVertically.distance;
                    StartPos = transform.position;
                    break;
                case 38:
                    Sp.sprite = sprites[11];
                    Speed = GameManager.Instance.Advance1.snowS_MovingVertically.speed;
                    Distance = GameManager.Instance.Advance1.snowS_MovingVertically.distance;
                    StartPos = transform.position;
                    break;
                case 39:
                    Sp.sprite = sprites[9];
                    Speed = GameManager.Instance.Advance1.snowL_MovingHorizontally.speed;
                    Distance = GameManager.Instance.Advance1.snowL_MovingHorizontally.distance;
                    StartPos = transform.position;
                    break;
                case 40:
                    Sp.sprite = sprites[10];
                    Speed = GameManager.Instance.Advance1.snowM_MovingHorizontally.speed;
                    Distance = GameManager.Instance.Advance1.snowM_MovingHorizontally.distance;
                    StartPos = transform.position;
                    break;
                case 41:
                    Sp.sprite = sprites[11];
                    Speed = GameManager.Instance.Advance1.snowS_MovingHorizontally.speed;
                    Distance = GameManager.Instance.Advance1.snowS_MovingHorizontally.distance;
                    StartPos = transform.position;
                    break;
                case 42:
                    Sp.sprite = sprites[12];
                    Speed = GameManager.Instance.Advance1.iceL_MovingVertically.speed;
                    Distance = GameManager.Instance.Advance1.iceL_MovingVertically.distance;
                    StartPos = transform.position;
                    break;
                case 43:
                    Sp.sprite = sprites[13];
                    Speed = GameManager.Instance.Advance1.iceM_MovingVertically.speed;
                    Distance = GameManager.Instance.Advance1.iceM_MovingVertically.distance;
                    StartPos = transform.position;
                    break;
                case 44:
                    Sp.sprite = sprites[14];
                    Speed = GameManager.Instance.Advance1.iceS_MovingVertically.speed;
                    Distance = GameManager.Instance.Advance1.iceS_MovingVertically.distance;
                    StartPos = transform.position;
                    break;
                case 45:
                    Sp.sprite = sprites[12];
                    Speed = GameManager.Instance.Advance1.iceL_MovingHorizontally.speed;
                    Distance = GameManager.Instance.Advance1.iceL_MovingHorizontally.distance;
                    StartPos = transform.position;
                    break;
                case 46:
                    Sp.sprite = sprites[13];
                    Speed = GameManager.Instance.Advance1.iceM_MovingHorizontally.speed;
                    Distance = GameManager.Instance.Advance1.iceM_MovingHorizontally.distance;
                    StartPos = transform.position;
                    break;
                case 47:
                    Sp.sprite = sprites[14];
                    Speed = GameManager.Instance.Advance1.iceS_MovingHorizontally.speed;
                    Distance = GameManager.Instance.Advance1.iceS_MovingHorizontally.distance;
                    StartPos = transform.position;
                    break;
                // The lava rolls here are identical to endless mode and do not depend on either
                // settings object.
                case 48:
                    Sp.sprite = sprites[15];
                    LavaNum = Random.Range(0, 3);
                    for (int igb = 0; igb < LavaNum; igb++)
                    {
                        LavaPos.Add(new Vector2(Random.Range(-3.225f, 3.225f), 0));
                    }
                    break;
                case 49:
                    Sp.sprite = sprites[16];
                    LavaNum = Random.Range(0, 3);
                    for (int igb = 0; igb < LavaNum; igb++)
                    {
                        LavaPos.Add(new Vector2(Random.Range(-2.15f, 2.15f), 0));
                    }
                    break;
                case 50:
                    Sp.sprite = sprites[17];
                    LavaNum = Random.Range(0, 2);
                    for (int igb = 0; igb < LavaNum; igb++)
                    {
                        LavaPos.Add(new Vector2(Random.Range(-1.075f, 1.075f), 0));
                    }
                    break;
                case 51:
                    Sp.sprite = sprites[15];
                    LavaNum = Random.Range(0, 3);
                    for (int igb = 0; igb < LavaNum; igb++)
                    {
                        LavaPos.Add(new Vector2(Random.Range(-3.225f, 3.225f), 0));
                    }
                    Speed = GameManager.Instance.Advance1.lavaL_MovingVertically.speed;
                    Distance = GameManager.Instance.Advance1.lavaL_MovingVertically.distance;
                    StartPos = transform.position;
                    break;
                case 52:
                    Sp.sprite = sprites[16];
                    LavaNum = Random.Range(0, 3);
                    for (int igb = 0; igb < LavaNum; igb++)
                    {
                        LavaPos.Add(new Vector2(Random.Range(-2.15f, 2.15f), 0));
                    }
                    Speed = GameManager.Instance.Advance1.lavaM_MovingVertically.speed;
                    Distance = GameManager.Instance.Advance1.lavaM_MovingVertically.distance;
                    StartPos = transform.position;
                    break;
                case 53:
                    Sp.sprite = sprites[17];
                    LavaNum = Random.Range(0, 2);
                    for (int igb = 0; igb < LavaNum; igb++)
                    {
                        LavaPos.Add(new Vector2(Random.Range(-1.075f, 1.075f), 0));
                    }
                    Speed = GameManager.Instance.Advance1.lavaS_MovingVertically.speed;
                    Distance = GameManager.Instance.Advance1.lavaS_MovingVertically.distance;
                    StartPos = transform.position;
                    break;
                case 54:
                    Sp.sprite = sprites[15];
                    LavaNum = Random.Range(0, 3);
                    for (int igb = 0; igb < LavaNum; igb++)
                    {
                        LavaPos.Add(new Vector2(Random.Range(-3.225f, 3.225f), 0));
                    }
                    Speed = GameManager.Instance.Advance1.lavaL_MovingHorizontally.speed;
                    Distance = GameManager.Instance.Advance1.lavaL_MovingHorizontally.distance;
                    StartPos = transform.position;
                    break;
                case 55:
                    Sp.sprite = sprites[16];
                    LavaNum = Random.Range(0, 3);
                    for (int igb = 0; igb < LavaNum; igb++)
                    {
                        LavaPos.Add(new Vector2(Random.Range(-2.15f, 2.15f), 0));
                    }
                    Speed = GameManager.Instance.Advance1.lavaM_MovingHorizontally.speed;
                    Distance = GameManager.Instance.Advance1.lavaM_MovingHorizontally.distance;
                    StartPos = transform.position;
                    break;
                case 56:
                    Sp.sprite = sprites[17];
                    LavaNum = Random.Range(0, 2);
                    for (int igb = 0; igb < LavaNum; igb++)
                    {
                        LavaPos.Add(new Vector2(Random.Range(-1.075f, 1.075f), 0));
                    }
                    Speed = GameManager.Instance.Advance1.lavaS_MovingHorizontally.speed;
                    Distance = GameManager.Instance.Advance1.lavaS_MovingHorizontally.distance;
                    StartPos = transform.position;
                    break;
                default:
                    break;
            }
        }

        // Fades alpha up to 1 over tileDoFadeTime. Both recycle paths leave the sprite at alpha 0,
        // so without this a reused tile would stay invisible.
        Sp.DOFade(1, tileDoFadeTime);
        // A new BoxCollider2D is added on every activation, because both recycle coroutines
        // destroy the previous one.
        gameObject.AddComponent<BoxCollider2D>();
        // GetComponent returns the first BoxCollider2D, which is the one just added when the
        // object had none. Starting disabled keeps the player from landing before FixedUpdate has
        // checked that they are above the tile.
        gameObject.GetComponent<BoxCollider2D>().enabled = false;
        // The contact, first-on and delete flags are reset last so values from the previous use
        // cannot leak in. Clearing isTileDelete lets FixedUpdate run again.
        isPlayerStay = false;
        IsPlayerFirstOn = true;
        isTileDelete = false;
    }
    /// <summary>
    /// Runs every physics step in two independent parts. First comes motion for moving types,
    /// paused while GameManager.IsNjumping is set. Then comes one-way collider toggling, paused
    /// while IsNjumping_n is set. Both parts stop once recycling has started.
    /// </summary>
    private void FixedUpdate()
    {
        if (!isTileDelete)
        {
            if (!GameManager.Instance.IsNjumping)
            {
                switch (tileType)
                {
                    // These vertical types must match the vertical cases in Init that set Speed,
                    // Distance and StartPos. A type listed here without those values would move
                    // with whatever the fields last held.
                    case 9: case 10: case 13: case 14: case 17: case 18: case 21: case 23: case 25: case 36: case 37: case 38:
                    case 42: case 43: case 44: case 51: case 52: case 53://垂直移动
                        // Translate without a Space argument moves along the tile's local axes, so
                        // a rotated tile would travel along its rotated y axis.
                        if (Direction == 0)
                        {
                            transform.Translate(new Vector2(0, -Speed * Time.fixedDeltaTime));
                            // Reverses once the tile has sunk more than Distance below StartPos.
                            // Example: Speed 2 with a 0.02 s fixed step gives 0.04 units per step.
                            // With Distance 1, the tile turns on the step that takes it to about
                            // StartPos.y − 1.04, overshooting by up to one step.
                            if (StartPos.y - transform.position.y > Distance)
                            {
                                Direction = 1;
                            }
                        }
                        else
                        {
                            transform.Translate(new Vector2(0, Speed * Time.fixedDeltaTime));
                            // Rises until it is more than Distance above StartPos, then heads down
                            // again, so the tile swings between about StartPos.y − Distance and
                            // StartPos.y + Distance.
                            if (StartPos.y - transform.position.y < -Distance)
                            {
                                Direction = 0;
                            }
                        }
                        break;
                    case 11: case 12: case 15: case 16: case 19: case 20: case 22: case 24: case 26: case 39: case 40: case 41:
                    case 45: case 46: case 47: case 54: case 55: case 56://水平移动
                        // Same scheme on x: the tile moves left first, reverses past StartPos.x −
                        // Distance, and reverses again past StartPos.x + Distance.
                        if (Direction == 0)
                        {
                            transform.Translate(new Vector2(-Speed * Time.fixedDeltaTime, 0));
                            if (StartPos.x - transform.position.x > Distance)
                            {
                                Direction = 1;
                            }
                        }
                        else
                        {
                            transform.Translate(new Vector2(Speed * Time.fixedDeltaTime, 0));
                            if (StartPos.x - transform.position.x < -Distance)
                            {
                                Direction = 0;
                            }
                        }
                        break;
                    default: break;
                }
            }

            // Collider toggling makes the tile one-way: it is solid only when the player's bottom
            // edge is at or above the tile's top edge. The first check selects the moving types
            // (9–26, 36–47 and 51–56), the same set as the motion switch, which get an extra rule
            // while the player stands on a tile.
            if (!GameManager.Instance.IsNjumping_n)
            {
                if ((tileType >= 9 && tileType <= 26) || (tileType >= 36 && tileType <= 47) || (tileType >= 51 && tileType <= 56))
                {
                    if (!player.GetComponent<Player>().IsOnTile)
                    {
                        // The left side is the player's bottom: position y plus collider offset,
                        // minus half the collider's world-space height. The right side is the
                        // tile's top: position y plus offset, plus half the local size scaled by
                        // lossyScale. Example: a tile at y 0 with size 0.5, scale 1 and offset 0
                        // has its top at 0.25, so a player whose bottom is at 0.25 or higher
                        // counts as above.
                        if (player.transform.position.y + player.GetComponent<BoxCollider2D>().offset.y - player.GetComponent<BoxCollider2D>().bounds.size.y * 0.5f >= transform.position.y + GetComponent<BoxCollider2D>().offset.y + GetComponent<BoxCollider2D>().size.y * transform.lossyScale.y * 0.5f)
                        {
                            // Solid only while the player is falling or at rest, so a player still
                            // rising past the top edge is not stopped by it.
                            if (player.GetComponent<Rigidbody2D>().velocity.y <= 0)
                            {
                                GetComponent<BoxCollider2D>().enabled = true;
                            }
                            else
                            {
                                GetComponent<BoxCollider2D>().enabled = false;
                            }
                        }
                        else
                        {
                            // Below the top edge the tile is never solid, which lets the player
                            // pass up through it.
                            GetComponent<BoxCollider2D>().enabled = false;
                        }
                    }
                    else
                    {
                        // While the player stands on a tile, a moving tile stays solid only if it
                        // is the one in contact (isPlayerStay). The velocity test is dropped here,
                        // so the collider does not switch off just because the player's vertical
                        // velocity turns positive while riding. The collider first becomes solid
                        // through the falling test in the branch above.
                        if (player.transform.position.y + player.GetComponent<BoxCollider2D>().offset.y - player.GetComponent<BoxCollider2D>().bounds.size.y * 0.5f >= transform.position.y + GetComponent<BoxCollider2D>().offset.y + GetComponent<BoxCollider2D>().size.y * transform.lossyScale.y * 0.5f)
                        {
                            if (isPlayerStay)
                            {
                                GetComponent<BoxCollider2D>().enabled = true;
                            }
                            else
                            {
                                GetComponent<BoxCollider2D>().enabled = false;
                            }
                        }
                        else
                        {
                            GetComponent<BoxCollider2D>().enabled = false;
                        }
                    }
                }
                else
                {
                    // Static types use the plain falling rule whether or not the player is already
                    // on a tile.
                    if (player.transform.position.y + player.GetComponent<BoxCollider2D>().offset.y - player.GetComponent<BoxCollider2D>().bounds.size.y * 0.5f >= transform.position.y + GetComponent<BoxCollider2D>().offset.y + GetComponent<BoxCollider2D>().size.y * transform.lossyScale.y * 0.5f)
                    {
                        if (player.GetComponent<Rigidbody2D>().velocity.y <= 0)
                        {
                            GetComponent<BoxCollider2D>().enabled = true;
                        }
                        else
                        {
                            GetComponent<BoxCollider2D>().enabled = false;
                        }
                    }
                    else
                    {
                        GetComponent<BoxCollider2D>().enabled = false;
                    }
                }
            }
        }
    }
    private void OnCollisionEnter2D(Collision2D collision)
    {
        // Only the exact object held in player counts. Contacts with anything else leave the flag
        // unchanged.
        if (collision.gameObject == player)
        {
            isPlayerStay = true;
        }
    }
    private void OnCollisionStay2D(Collision2D collision)
    {
        // Repeats the Enter assignment on every step of contact, so the flag stays true for as
        // long as Unity reports the contact.
        if (collision.gameObject == player)
        {
            isPlayerStay = true;
        }
    }
    private void OnCollisionExit2D(Collision2D collision)
    {
        // Cleared when the player leaves. While the player still counts as on a tile, this makes a
        // moving tile non-solid on the next physics step.
        if (collision.gameObject == player)
        {
            isPlayerStay = false;
        }
    }
    /// <summary>
    /// The public entry points only start coroutines. Unity requires the object to be active for
    /// StartCoroutine, and deactivating it partway stops the coroutine before the tile reaches the
    /// pool.
    /// </summary>
    public void RecycleTile()
    {
        StartCoroutine(IERecycleTile());
    }
    /// <summary>
    /// Only dims the tile to half alpha. It neither removes the collider nor pools the object.
    /// </summary>
    public void StepOnQuicksandTile()
    {
        StartCoroutine(IEStepOnQuicksandTile());
    }
    /// <summary>
    /// Ends a quicksand tile the same way as RecycleTile, but with its own fade duration.
    /// </summary>
    public void RecycleQuicksandTile()
    {
        StartCoroutine(IERecycleQuicksandTile());
    }
    IEnumerator IERecycleTile()
    {
        // Removing the collider first makes the tile non-solid immediately while it fades.
        // isTileDelete is raised together with the removal because FixedUpdate would otherwise
        // keep looking up a BoxCollider2D that has been destroyed.
        if (gameObject.GetComponent<BoxCollider2D>())
        {
            isTileDelete = true;
            Destroy(gameObject.GetComponent<BoxCollider2D>());
        }
        Sp.DOFade(0, tileDoFadeTime);
        // Waits out the full fade so the object reaches the pool at alpha 0. Init fades it back to
        // 1 when it is reused.
        yield return new WaitForSeconds(tileDoFadeTime);
        // Hands the object to GameManager's pool. The next activation runs OnEnable and Init
        // again, which re-adds the collider.
        GameManager.Instance.AddInActiveObjectToPool(gameObject, ObjectType.Tile);
    }
    IEnumerator IEStepOnQuicksandTile()
    {
        Sp.DOFade(0.5f, quicksandDoFadeTime1);
        // The zero-second wait only makes this method an iterator. The coroutine ends right away
        // while DOTween keeps fading toward 0.5 over quicksandDoFadeTime1.
        yield return new WaitForSeconds(0f);
    }
    IEnumerator IERecycleQuicksandTile()
    {
        // Same collider removal and flag as IERecycleTile, for the same reason.
        if (gameObject.GetComponent<BoxCollider2D>())
        {
            isTileDelete = true;
            Destroy(gameObject.GetComponent<BoxCollider2D>());
        }
        Sp.DOFade(0, quicksandDoFadeTime2);
        // Waits the quicksand fade time so the fade to 0 has finished before the object is pooled.
        yield return new WaitForSeconds(quicksandDoFadeTime2);
        GameManager.Instance.AddInActiveObjectToPool(gameObject, ObjectType.Tile);
    }
}
