/*
 * Holds the shared state of a running round and drives its per-frame bookkeeping as a singleton
 * component. Start runs the setup steps in a fixed order: screen borders and frame cap, saved
 * audio flags, tile start position and zeroed tile weights for both settings assets, the weight
 * totals, the player's gravity baseline, the skin and skill type, and pre-filled object pools.
 * Each frame Update recomputes height from the player's position, then either converts height into
 * score (mode 0) or counts down the time limit (mode 1). FixedUpdate moves the player along a
 * hand-computed arc while IsNjumping_n is set. Most property setters push the new value straight
 * into the UI panels.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Random = UnityEngine.Random;
#region GameModel
public partial class GameManager : MonoSingleton<GameManager>
{
    #region Object Pool
    //Tile pool
    public Queue<GameObject> tilePool = new Queue<GameObject>();
    /// <summary>
    /// Besides being the pool template, tilePrefab is the first CurrentTile chosen by both tile
    /// init methods, and its collider seeds LastCollisionCollider.
    /// </summary>
    public GameObject tilePrefab;
    [SerializeField] public Transform tileParent;
    public Queue<GameObject> tileTerminalPool = new Queue<GameObject>();
    public GameObject tileTerminalPrefab;
    [SerializeField] public Transform tileTerminalParent;
    //Item pool
    public Queue<GameObject> itemPool = new Queue<GameObject>();
    public GameObject itemPrefab;
    [SerializeField] public Transform itemParent;
    private List<GameObject> uiItems = new List<GameObject>();
    //Coin pool
    public Queue<GameObject> coinPool = new Queue<GameObject>();
    public GameObject coinPrefab;
    [SerializeField] public Transform coinParent;
    //Enemy pool
    public Queue<GameObject> enemyPool = new Queue<GameObject>();
    public GameObject enemyPrefab;
    [SerializeField] public Transform enemyParent;
    //BlackHole pool
    public Queue<GameObject> blackHolePool = new Queue<GameObject>();
    public GameObject blackHolePrefab;
    [SerializeField] public Transform blackHoleParent;
    //Lava pool
    public Queue<GameObject> lavaPool = new Queue<GameObject>();
    public GameObject lavaPrefab;
    [SerializeField] public Transform lavaParent;
    #endregion
    #region UI else
    /// <summary>
    /// The property setters below call these panels directly, so each must be assigned in the
    /// inspector before any of those setters runs, or the assignment throws a
    /// NullReferenceException.
    /// </summary>
    [SerializeField] public UI_InGame ui_InGame;
    [SerializeField] public UI_Pause ui_Pause;
    [SerializeField] public UI_Tips ui_Tips;
    [SerializeField] public UI_Scores ui_Scores;
    [SerializeField] public UI_Settings ui_Setttings;
    [SerializeField] public UI_GameOver ui_GameOver;
    [SerializeField] public Transform uiItemParent;
    #endregion
    [HideInInspector] public GameState gameState;//GameState variable
    /// <summary>
    /// Update treats 0 as endless (score from height) and 1 as level (time countdown); any other
    /// value runs only the height update.
    /// </summary>
    private int gameMode = 1;//Game mode,endless or not
    public int GameMode { get => gameMode; set => gameMode = value; }
    /// <summary>
    /// Both audio flags default to true and are overwritten from PlayerPrefs by InitSettings only
    /// when a stored key exists.
    /// </summary>
    private bool isMusicOn = true;
    public bool IsMusicOn { get => isMusicOn; set => isMusicOn = value; }
    private bool isSoundEffectsOn = true;
    public bool IsSoundEffectsOn { get => isSoundEffectsOn; set => isSoundEffectsOn = value; }
    #region GameObjects
    public GameObject player;
    public GameObject floor;
    public GameObject background;
    public GameObject platform;
    [SerializeField] public Image bgImg_Map;
    [SerializeField] public Image bgPlatform_Map;
    [SerializeField] public Image bgGameOver;
    [SerializeField] public Sprite[] BGs;
    [SerializeField] public Sprite[] BGs_Map;
    [SerializeField] public Sprite[] BGs_Platform;
    [SerializeField] public Sprite[] BGs_Special;
    #endregion
    #region Else
    public GameObject prefabsParent;
    private Transform[] prefabsExist;
    private string levelFilePath;
    #endregion
    #region Property
    private int coin;
    /// <summary>
    /// Stores the value and mirrors it to the in-game and pause panels; no clamping, so a negative
    /// total is shown as is.
    /// </summary>
    public int Coin
    {
        get { return coin; }
        set
        {
            coin = value;
            ui_InGame.UpdateCoin(value);
            ui_Pause.UpdateCoin(value);
        }
    }
    private float height;
    /// <summary>
    /// Written every frame by UpdateHeight; the setter refreshes only the in-game display, which
    /// UpdateScore_Endless then reads back.
    /// </summary>
    public float Height
    {
        get { return height; }
        set
        {
            height = value;
            ui_InGame.UpdateHeight(value);
        }
    }
    private float playerInitHeight;
    public float PlayerInitHeight { get => playerInitHeight; set => playerInitHeight = value; }
    private float spring;
    public float Spring
    {
        get { return spring; }
        set
        {
            spring = value;
            ui_InGame.UpdateSpringFG(value);
        }
    }
    private float playerGravityScale;
    public float PlayerGravityScale { get => playerGravityScale; set => playerGravityScale = value; }
    public float reviveCounter;
    private int reviveTimes;
    public int ReviveTimes { get => reviveTimes; set => reviveTimes = value; }
    public GameObject lavaMove;
    private bool stopLava;
    public bool StopLava { get => stopLava; set => stopLava = value; }
    private int hp = 1;
    /// <summary>
    /// Unlike the other setters, the panels are updated before the field is written, so while
    /// UpdateHP runs the Hp getter still returns the previous value.
    /// </summary>
    public int Hp
    {
        get { return hp; }
        set
        {
            ui_InGame.UpdateHP(value);
            ui_Pause.UpdateHP(value);
            hp = value;
        }
    }
    private int stars_Score;
    public int Stars_Score { get => stars_Score; set => stars_Score = value; }
    private int stars_Best;
    public int Stars_Best { get => stars_Best; set => stars_Best = value; }
    private float timeLeft;
    /// <summary>
    /// The label shows the value rounded up, so 2.3 seconds reads "3". The bar receives whatever
    /// TimeLeftPrg already holds; UpdateTimeLeft recomputes that ratio only after this assignment,
    /// so the bar trails the label by one frame.
    /// </summary>
    public float TimeLeft
    {
        get { return timeLeft; }
        set
        {
            timeLeft = value;
            ui_InGame.txtTime.text = Mathf.Ceil(value).ToString();
            ui_InGame.UpdateTimeFG(TimeLeftPrg);
        }
    }
    /// <summary>
    /// Fraction of the limit left, TimeLeft divided by Time_3: 15 of 30 seconds gives 0.5. If
    /// Time_3 is 0 the float division gives Infinity (or NaN for 0/0) instead of throwing.
    /// </summary>
    private float timeLeftPrg;
    public float TimeLeftPrg { get => timeLeftPrg; set => timeLeftPrg = value; }
    private int time_1;
    public int Time_1 { get => time_1; set => time_1 = value; }
    private int time_2;
    public int Time_2 { get => time_2; set => time_2 = value; }
    private int time_3;
    public int Time_3 { get => time_3; set => time_3 = value; }

    private int map;
    public int Map { get => map; set => map = value; }
    private string level = string.Empty;
    public string Level { get => level; set => level = value; }
    private int terminalPoint;
    public int TerminalPoint { get => terminalPoint; set => terminalPoint = value; }
    private float terminalPointDelta;
    public float TerminalPointDelta { get => terminalPointDelta; set => terminalPointDelta = value; }
    private int tileTerminalType;
    public int TileTerminalType { get => tileTerminalType; set => tileTerminalType = value; }
    private bool isTerminalActivated;
    public bool IsTerminalActivated { get => isTerminalActivated; set => isTerminalActivated = value; }
    private bool isWin;
    public bool IsWin { get => isWin; set => isWin = value; }
    private bool isRoundEnded;
    private bool isLavaMove;
    public bool IsLavaMove { get => isLavaMove; set => isLavaMove = value; }
    /// <summary>
    /// Starts at 3. Die is set only when the new value is positive and lower than before: 3 to 2
    /// sets it (and arms reviveCounter), 1 to 0 does not, and raising the value never does.
    /// </summary>
    private int hp_Endless = 3;
    public int Hp_Endless
    {
        get { return hp_Endless; }
        set
        {
            int previousHp = hp_Endless;
            hp_Endless = value;
            ui_InGame.UpdateHP(value);
            ui_Pause.UpdateHP(value);
            if (value > 0 && hp_Endless < previousHp)
            {
                Die = true;
            }
        }
    }
    private int score;
    /// <summary>
    /// Mirrored to both panels; in endless mode UpdateScore_Endless adds one point per whole unit
    /// of new height.
    /// </summary>
    public int Score
    {
        get { return score; }
        set
        {
            score = value;
            ui_InGame.UpdateScore(value);
            ui_Pause.UpdateScore(value);
        }
    }
    private int level_Endless = 1;
    public int Level_Endless { get => level_Endless; set => level_Endless = value; }
    private int generationRatio_coin = 1;
    private float skill;
    public float Skill
    {
        get { return skill; }
        set
        {
            skill = value;
            ui_InGame.UpdateSkillFG(value);
        }
    }
    private int skillType;
    public int SkillType { get => skillType; set => skillType = value; }
    private float NJumpingTime = 0.26f;
    /// <summary>
    /// Count of whole height units already turned into score; it only grows, so falling back never
    /// removes points.
    /// </summary>
    private float heightScore;
    #endregion
    private float tempH;
    /// <summary>
    /// Floor of the height at the last scoring pass, used as the loop start in UpdateScore_Endless.
    /// </summary>
    private int tempHeight;
    /// <summary>
    /// Starting velocity components of the arc read by FixedUpdateNJumping together with g and
    /// dTime.
    /// </summary>
    private float Velocity0_X;
    private float Velocity0_Y;
    private Vector3 startJumpingPos;
    private Vector3 endJumpingPos;
    /// <summary>
    /// Acceleration subtracted from the starting vertical speed in proportion to dTime; a positive
    /// value bends the arc downward.
    /// </summary>
    public float g;
    private Vector3 Velocity;
    /// <summary>
    /// Seconds elapsed on the current arc; it grows by fixedDeltaTime on every physics step while
    /// IsNjumping_n is true. Starting a new arc needs it back at zero, or the vertical speed begins
    /// already reduced.
    /// </summary>
    private float dTime;
    private bool isNjumping;//N Jump triggering flag
    public bool IsNjumping { get => isNjumping; set => isNjumping = value; }
    private bool isNjumping_n;
    public bool IsNjumping_n { get => isNjumping_n; set => isNjumping_n = value; }
    /// <summary>
    /// Total of all tile weights. Both weight methods write it, and InitWeights_Endless runs second
    /// at Start, so after Start it holds the total of Advance.
    /// </summary>
    private float totalSum;
    private float currentY;
    public float CurrentY { get => currentY; set => currentY = value; }
    private float currentX;
    public float CurrentX { get => currentX; set => currentX = value; }
    private Vector2 currentTilePos;
    /// <summary>
    /// Defaults to (1, 1).
    /// </summary>
    private Vector2 tileGenerateDir = new Vector2(1, 1);//Tile generation direction vector
    public Vector2 TileGenerateDir { get => tileGenerateDir; set => tileGenerateDir = value; }
    private GameObject currentTile;
    public GameObject CurrentTile { get => currentTile; set => currentTile = value; }
    private GameObject nextTile;
    public GameObject NextTile { get => nextTile; set => nextTile = value; }
    private Collider2D lastCollisionCollider;
    public Collider2D LastCollisionCollider { get => lastCollisionCollider; set => lastCollisionCollider = value; }
    private int lastTileType;
    public int LastTileType { get => lastTileType; set => lastTileType = value; }
    private bool dirLock;
    public bool DirLock { get => dirLock; set => dirLock = value; }
    [HideInInspector] public GameObject tile_LavaParent;
    /// <summary>
    /// Advance is the settings asset used by the endless init and sum methods; Advance1 is used by
    /// InitTile and InitWeights.
    /// </summary>
    public GameSettings Advance;
    public GameSettings Advance1;
    /// <summary>
    /// Both borders come from InitSYS as the x extent of the camera view, the left one mirrored
    /// from the right.
    /// </summary>
    private float leftBorder;
    public float LeftBorder { get => leftBorder; set => leftBorder = value; }
    private float rightBorder;
    public float RightBorder { get => rightBorder; set => rightBorder = value; }
    private bool die;
    /// <summary>
    /// Setting true arms reviveCounter at 2; setting false leaves the counter as it was.
    /// </summary>
    public bool Die
    {
        get { return die; }
        set
        {
            die = value;
            if (value == true)
            {
                reviveCounter = 2;
            }
        }
    }
    private bool inBlackHole_CameraFollow;
    public bool InBlackHole_CameraFollow { get => inBlackHole_CameraFollow; set => inBlackHole_CameraFollow = value; }
    private bool inBlackHole;
    private int inBlackHoleIndex = 1;
    /// <summary>
    /// Keeps InBlackHoleIndex paired with the flag: -1 inside, 1 outside. Writing InBlackHoleIndex
    /// directly breaks that pairing.
    /// </summary>
    public bool InBlackHole
    {
        get { return inBlackHole; }
        set
        {
            inBlackHole = value;
            if (value == true)
            {
                InBlackHoleIndex = -1;
            }
            else
            {
                InBlackHoleIndex = 1;
            }
        }
    }
    public int InBlackHoleIndex { get => inBlackHoleIndex; set => inBlackHoleIndex = value; }
    [HideInInspector] public bool tipsNewbie;
    [HideInInspector] public bool tipsSandTile;
    [HideInInspector] public bool tipsRockTile;
    [HideInInspector] public bool tipsQuicksandTile;
    [HideInInspector] public bool tipsSnowTile;
    [HideInInspector] public bool tipsIceTile;
    [HideInInspector] public bool tipsLavaTile;
    [HideInInspector] public bool tipsHealDrug;
    [HideInInspector] public bool tipsNJump_3;
    [HideInInspector] public bool tipsNJump_5;
    [HideInInspector] public bool tipsNJump_10;
    [HideInInspector] public bool tipsEnemy;
    [HideInInspector] public bool tipsBlackHole;
    [HideInInspector] public bool tipsLava;
    #endregion
    #region GameInitializing
    /// <summary>
    /// Order matters: the two tile init methods zero the weights before the two weight methods sum
    /// them, and InitPlayer and InitSkin both need the player object assigned.
    /// </summary>
    private void Start()
    {
        InitSYS();
        InitSettings();
        InitTile();
        InitTile_Endless();
        InitWeights();
        InitWeights_Endless();
        InitPlayer();
        InitSkin();
        InitPools();
    }
    private void Update()
    {
        // Height is refreshed first so the endless score update in the same frame sees the current
        // value.
        UpdateHeight();
        if (GameMode == 0)  // Endless
        {
            UpdateScore_Endless();
        }
        else if (GameMode == 1) // Level
        {
            UpdateTimeLeft();
        }
    }
    private void FixedUpdate()
    {
        FixedUpdateNJumping();
    }
    private void InitSYS()
    {
        // Viewport point (1, 1) at a depth equal to the camera's distance from the z = 0 plane
        // gives the world-space top-right corner. The left border is the negated right one, which
        // matches the real left edge only when the camera sits at x = 0. With a top-right x of
        // 2.8, the borders become -2.8 and 2.8.
        Vector3 topRight = Camera.main.ViewportToWorldPoint(new Vector3(1, 1, Mathf.Abs(-Camera.main.transform.position.z)));
        LeftBorder = -topRight.x;
        RightBorder = topRight.x;
        // Caps rendering at 60 frames per second; the countdown uses Time.deltaTime, so its speed
        // does not depend on that cap.
        Application.targetFrameRate = 60;
    }
    private void InitSettings()
    {
        // A stored 1 turns the flag on and any other stored value turns it off. A missing key is
        // created as 1 and the field keeps its default of true. The settings panel is initialised
        // only after both flags are loaded.
        if (PlayerPrefs.HasKey("IsMusicOn"))
        {
            if (PlayerPrefs.GetInt("IsMusicOn", 1) == 1)
            {
                IsMusicOn = true;
            }
            else
            {
                IsMusicOn = false;
            }
        }
        else
        {
            PlayerPrefs.SetInt("IsMusicOn", 1);
        }
        if (PlayerPrefs.HasKey("IsSoundEffectsOn"))
        {
            if (PlayerPrefs.GetInt("IsSoundEffectsOn", 1) == 1)
            {
                IsSoundEffectsOn = true;
            }
            else
            {
                IsSoundEffectsOn = false;
            }
        }
        else
        {
            PlayerPrefs.SetInt("IsSoundEffectsOn", 1);
        }
        ui_Setttings.Init();
    }
    private void InitTile()
    {
        // Starts tile placement at Consts.InitialTileHeight and x = 0, using the template
        // tilePrefab itself as the current tile rather than a pooled instance.
        CurrentY = Consts.InitialTileHeight;
        CurrentX = 0;
        CurrentTile = tilePrefab;
        LastCollisionCollider = CurrentTile.GetComponent<Collider2D>();
        // These are the same 57 weight fields that InitWeights sums, in the same order; a new tile
        // variant has to be added to this list, InitTile_Endless, InitWeights and
        // InitWeights_Endless together.
        Advance1.grassL.weight = 0;
        Advance1.grassM.weight = 0;
        Advance1.grassS.weight = 0;
        Advance1.sandL.weight = 0;
        Advance1.sandM.weight = 0;
        Advance1.sandS.weight = 0;
        Advance1.rockL.weight = 0;
        Advance1.rockM.weight = 0;
        Advance1.rockS.weight = 0;
        Advance1.grassL_MovingVertically.weight = 0;
        Advance1.grassM_MovingVertically.weight = 0;
        Advance1.grassL_MovingHorizontally.weight = 0;
        Advance1.grassM_MovingHorizontally.weight = 0;
        Advance1.sandL_MovingVertically.weight = 0;
        Advance1.sandM_MovingVertically.weight = 0;
        Advance1.sandL_MovingHorizontally.weight = 0;
        Advance1.sandM_MovingHorizontally.weight = 0;
        Advance1.rockL_MovingVertically.weight = 0;
        Advance1.rockM_MovingVertically.weight = 0;
        Advance1.rockL_MovingHorizontally.weight = 0;
        Advance1.rockM_MovingHorizontally.weight = 0;
        Advance1.grassS_MovingVertically.weight = 0;
        Advance1.grassS_MovingHorizontally.weight = 0;
        Advance1.sandS_MovingVertically.weight = 0;
        Advance1.sandS_MovingHorizontally.weight = 0;
        Advance1.rockS_MovingVertically.weight = 0;
        Advance1.rockS_MovingHorizontally.weight = 0;
        Advance1.quicksandL.weight = 0;
        Advance1.quicksandM.weight = 0;
        Advance1.quicksandS.weight = 0;
        Advance1.snowL.weight = 0;
        Advance1.snowM.weight = 0;
        Advance1.snowS.weight = 0;
        Advance1.iceL.weight = 0;
        Advance1.iceM.weight = 0;
        Advance1.iceS.weight = 0;
        Advance1.snowL_MovingVertically.weight = 0;
        Advance1.snowM_MovingVertically.weight = 0;
        Advance1.snowS_MovingVertically.weight = 0;
        Advance1.snowL_MovingHorizontally.weight = 0;
        Advance1.snowM_MovingHorizontally.weight = 0;
        Advance1.snowS_MovingHorizontally.weight = 0;
        Advance1.iceL_MovingVertically.weight = 0;
        Advance1.iceM_MovingVertically.weight = 0;
        Advance1.iceS_MovingVertically.weight = 0;
        Advance1.iceL_MovingHorizontally.weight = 0;
        Advance1.iceM_MovingHorizontally.weight = 0;
        Advance1.iceS_MovingHorizontally.weight = 0;
        Advance1.lavaL.weight = 0;
        Advance1.lavaM.weight = 0;
        Advance1.lavaS.weight = 0;
        Advance1.lavaL_MovingVertically.weight = 0;
        Advance1.lavaM_MovingVertically.weight = 0;
        Advance1.lavaS_MovingVertically.weight = 0;
        Advance1.lavaL_MovingHorizontally.weight = 0;
        Advance1.lavaM_MovingHorizontally.weight = 0;
        Advance1.lavaS_MovingHorizontally.weight = 0;
    }
    private void InitTile_Endless()
    {
        // Repeats the position reset done in InitTile; being called second, its values are the
        // ones left in place.
        CurrentY = Consts.InitialTileHeight;
        CurrentX = 0;
        CurrentTile = tilePrefab;
        LastCollisionCollider = CurrentTile.GetComponent<Collider2D>();
        // Zeroes the endless settings asset's weights, mirroring the list InitWeights_Endless adds
        // up.
        Advance.grassL.weight = 0;
        Advance.grassM.weight = 0;
        Advance.grassS.weight = 0;
        Advance.sandL.weight = 0;
        Advance.sandM.weight = 0;
        Advance.sandS.weight = 0;
        Advance.rockL.weight = 0;
        Advance.rockM.weight = 0;
        Advance.rockS.weight = 0;
        Advance.grassL_MovingVertically.weight = 0;
        Advance.grassM_MovingVertically.weight = 0;
        Advance.grassL_MovingHorizontally.weight = 0;
        Advance.grassM_MovingHorizontally.weight = 0;
        Advance.sandL_MovingVertically.weight = 0;
        Advance.sandM_MovingVertically.weight = 0;
        Advance.sandL_MovingHorizontally.weight = 0;
        Advance.sandM_MovingHorizontally.weight = 0;
        Advance.rockL_MovingVertically.weight = 0;
        Advance.rockM_MovingVertically.weight = 0;
        Advance.rockL_MovingHorizontally.weight = 0;
        Advance.rockM_MovingHorizontally.weight = 0;
        Advance.grassS_MovingVertically.weight = 0;
        Advance.grassS_MovingHorizontally.weight = 0;
        Advance.sandS_MovingVertically.weight = 0;
        Advance.sandS_MovingHorizontally.weight = 0;
        Advance.rockS_MovingVertically.weight = 0;
        Advance.rockS_MovingHorizontally.weight = 0;
        Advance.quicksandL.weight = 0;
        Advance.quicksandM.weight = 0;
        Advance.quicksandS.weight = 0;
        Advance.snowL.weight = 0;
        Advance.snowM.weight = 0;
        Advance.snowS.weight = 0;
        Advance.iceL.weight = 0;
        Advance.iceM.weight = 0;
        Advance.iceS.weight = 0;
        Advance.snowL_MovingVertically.weight = 0;
        Advance.snowM_MovingVertically.weight = 0;
        Advance.snowS_MovingVertically.weight = 0;
        Advance.snowL_MovingHorizontally.weight = 0;
        Advance.snowM_MovingHorizontally.weight = 0;
        Advance.snowS_MovingHorizontally.weight = 0;
        Advance.iceL_MovingVertically.weight = 0;
        Advance.iceM_MovingVertically.weight = 0;
        Advance.iceS_MovingVertically.weight = 0;
        Advance.iceL_MovingHorizontally.weight = 0;
        Advance.iceM_MovingHorizontally.weight = 0;
        Advance.iceS_MovingHorizontally.weight = 0;
        Advance.lavaL.weight = 0;
        Advance.lavaM.weight = 0;
        Advance.lavaS.weight = 0;
        Advance.lavaL_MovingVertically.weight = 0;
        Advance.lavaM_MovingVertically.weight = 0;
        Advance.lavaS_MovingVertically.weight = 0;
        Advance.lavaL_MovingHorizontally.weight = 0;
        Advance.lavaM_MovingHorizontally.weight = 0;
        Advance.lavaS_MovingHorizontally.weight = 0;
    }
    /// <summary>
    /// Adds up every Advance1 tile weight into totalSum; with the weights zeroed just before in
    /// InitTile, the sum is 0 unless something changes them in between.
    /// </summary>
    private void InitWeights()
    {
        //sum cauculation
        float sum = 0;
        sum += Advance1.grassL.weight;
        sum += Advance1.grassM.weight;
        sum += Advance1.grassS.weight;
        sum += Advance1.sandL.weight;
        sum += Advance1.sandM.weight;
        sum += Advance1.sandS.weight;
        sum += Advance1.rockL.weight;
        sum += Advance1.rockM.weight;
        sum += Advance1.rockS.weight;
        sum += Advance1.grassL_MovingVertically.weight;
        sum += Advance1.grassM_MovingVertically.weight;
        sum += Advance1.grassL_MovingHorizontally.weight;
        sum += Advance1.grassM_MovingHorizontally.weight;
        sum += Advance1.sandL_MovingVertically.weight;
        sum += Advance1.sandM_MovingVertically.weight;
        sum += Advance1.sandL_MovingHorizontally.weight;
        sum += Advance1.sandM_MovingHorizontally.weight;
        sum += Advance1.rockL_MovingVertically.weight;
        sum += Advance1.rockM_MovingVertically.weight;
        sum += Advance1.rockL_MovingHorizontally.weight;
        sum += Advance1.rockM_MovingHorizontally.weight;
        sum += Advance1.grassS_MovingVertically.weight;
        sum += Advance1.grassS_MovingHorizontally.weight;
        sum += Advance1.sandS_MovingVertically.weight;
        sum += Advance1.sandS_MovingHorizontally.weight;
        sum += Advance1.rockS_MovingVertically.weight;
        sum += Advance1.rockS_MovingHorizontally.weight;
        sum += Advance1.quicksandL.weight;
        sum += Advance1.quicksandM.weight;
        sum += Advance1.quicksandS.weight;
        sum += Advance1.snowL.weight;
        sum += Advance1.snowM.weight;
        sum += Advance1.snowS.weight;
        sum += Advance1.iceL.weight;
        sum += Advance1.iceM.weight;
        sum += Advance1.iceS.weight;
        sum += Advance1.snowL_MovingVertically.weight;
        sum += Advance1.snowM_MovingVertically.weight;
        sum += Advance1.snowS_MovingVertically.weight;
        sum += Advance1.snowL_MovingHorizontally.weight;
        sum += Advance1.snowM_MovingHorizontally.weight;
        sum += Advance1.snowS_MovingHorizontally.weight;
        sum += Advance1.iceL_MovingVertically.weight;
        sum += Advance1.iceM_MovingVertically.weight;
        sum += Advance1.iceS_MovingVertically.weight;
        sum += Advance1.iceL_MovingHorizontally.weight;
        sum += Advance1.iceM_MovingHorizontally.weight;
        sum += Advance1.iceS_MovingHorizontally.weight;
        sum += Advance1.lavaL.weight;
        sum += Advance1.lavaM.weight;
        sum += Advance1.lavaS.weight;
        sum += Advance1.lavaL_MovingVertically.weight;
        sum += Advance1.lavaM_MovingVertically.weight;
        sum += Advance1.lavaS_MovingVertically.weight;
        sum += Advance1.lavaL_MovingHorizontally.weight;
        sum += Advance1.lavaM_MovingHorizontally.weight;
        sum += Advance1.lavaS_MovingHorizontally.weight;

        totalSum = sum;
    }
    /// <summary>
    /// Same sum over Advance; because it runs after InitWeights in Start, its result replaces the
    /// Advance1 total.
    /// </summary>
    private void InitWeights_Endless()
    {
        //sum cauculation
        float sum = 0;
        sum += Advance.grassL.weight;
        sum += Advance.grassM.weight;
        sum += Advance.grassS.weight;
        sum += Advance.sandL.weight;
        sum += Advance.sandM.weight;
        sum += Advance.sandS.weight;
        sum += Advance.rockL.weight;
        sum += Advance.rockM.weight;
        sum += Advance.rockS.weight;
        sum += Advance.grassL_MovingVertically.weight;
        sum += Advance.grassM_MovingVertically.weight;
        sum += Advance.grassL_MovingHorizontally.weight;
        sum += Advance.grassM_MovingHorizontally.weight;
        sum += Advance.sandL_MovingVertically.weight;
        sum += Advance.sandM_MovingVertically.weight;
        sum += Advance.sandL_MovingHorizontally.weight;
        sum += Advance.sandM_MovingHorizontally.weight;
        sum += Advance.rockL_MovingVertically.weight;
        sum += Advance.rockM_MovingVertically.weight;
        sum += Advance.rockL_MovingHorizontally.weight;
        sum += Advance.rockM_MovingHorizontally.weight;
        sum += Advance.grassS_MovingVertically.weight;
        sum += Advance.grassS_MovingHorizontally.weight;
        sum += Advance.sandS_MovingVertically.weight;
        sum += Advance.sandS_MovingHorizontally.weight;
        sum += Advance.rockS_MovingVertically.weight;
        sum += Advance.rockS_MovingHorizontally.weight;
        sum += Advance.quicksandL.weight;
        sum += Advance.quicksandM.weight;
        sum += Advance.quicksandS.weight;
        sum += Advance.snowL.weight;
        sum += Advance.snowM.weight;
        sum += Advance.snowS.weight;
        sum += Advance.iceL.weight;
        sum += Advance.iceM.weight;
        sum += Advance.iceS.weight;
        sum += Advance.snowL_MovingVertically.weight;
        sum += Advance.snowM_MovingVertically.weight;
        sum += Advance.snowS_MovingVertically.weight;
        sum += Advance.snowL_MovingHorizontally.weight;
        sum += Advance.snowM_MovingHorizontally.weight;
        sum += Advance.snowS_MovingHorizontally.weight;
        sum += Advance.iceL_MovingVertically.weight;
        sum += Advance.iceM_MovingVertically.weight;
        sum += Advance.iceS_MovingVertically.weight;
        sum += Advance.iceL_MovingHorizontally.weight;
        sum += Advance.iceM_MovingHorizontally.weight;
        sum += Advance.iceS_MovingHorizontally.weight;
        sum += Advance.lavaL.weight;
        sum += Advance.lavaM.weight;
        sum += Advance.lavaS.weight;
        sum += Advance.lavaL_MovingVertically.weight;
        sum += Advance.lavaM_MovingVertically.weight;
        sum += Advance.lavaS_MovingVertically.weight;
        sum += Advance.lavaL_MovingHorizontally.weight;
        sum += Advance.lavaM_MovingHorizontally.weight;
        sum += Advance.lavaS_MovingHorizontally.weight;

        totalSum = sum;
    }
    private void InitPlayer()
    {
        // Caches the Rigidbody2D gravity scale as a baseline; the player must carry a Rigidbody2D
        // or this throws.
        PlayerGravityScale = player.GetComponent<Rigidbody2D>().gravityScale;
    }
    /// <summary>
    /// Reads the "selectSkin" preference (0 when absent) as an index into SkinManager's skins, sets
    /// the idle sprite and the player's selected ID, then maps the skin's character name to
    /// SkillType 0 to 3. An index outside the array throws, and an unlisted name leaves SkillType
    /// unchanged.
    /// </summary>
    public void InitSkin()
    {
        player.GetComponent<SpriteRenderer>().sprite = SkinManager.Instance.Skins[PlayerPrefs.GetInt("selectSkin")].characterIdle0;
        player.GetComponent<Player>().SkinIDSelected = PlayerPrefs.GetInt("selectSkin");
        switch (SkinManager.Instance.Skins[player.GetComponent<Player>().SkinIDSelected].characterName)
        {
            case "Luke":
                SkillType = 0;
                break;
            case "Percy":
                SkillType = 1;
                break;
            case "Jack":
                SkillType = 2;
                break;
            case "Cheny":
                SkillType = 3;
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// Fills every pool once; calling these again would add a second batch of clones to each queue.
    /// </summary>
    private void InitPools()
    {
        GenerateTilePool();
        GenerateTileTerminalPool();
        GenerateItemPool();
        GenerateCoinPool();
        GenerateEnemyPool();
        GenerateBlackHolePool();
        GenerateLavaPool();
    }
    #endregion
    #region ObjectPooling
    /// <summary>
    /// Creates Consts.InitialSize_Tile inactive clones under tileParent, named "0", "1" and so on
    /// by creation order; a size of 0 or less leaves the queue empty. The other Generate methods
    /// follow the same pattern, so names are unique only within one pool.
    /// </summary>
    private void GenerateTilePool()
    {
        for (int i = 0; i < Consts.InitialSize_Tile; i++)
        {
            GameObject tile = Instantiate(tilePrefab, tileParent);
            tile.SetActive(false);
            tile.name = i.ToString();
            tilePool.Enqueue(tile);
        }
    }
    private void GenerateTileTerminalPool()
    {
        for (int i = 0; i < Consts.InitialSize_TerminalTile; i++)
        {
            GameObject tile = Instantiate(tileTerminalPrefab, tileTerminalParent);
            tile.SetActive(false);
            tile.name = i.ToString();
            tileTerminalPool.Enqueue(tile);
        }
    }
    private void GenerateItemPool()
    {
        for (int i = 0; i < Consts.InitialSize_Item; i++)
        {
            GameObject item = Instantiate(itemPrefab, itemParent);
            item.SetActive(false);
            item.name = i.ToString();
            itemPool.Enqueue(item);
        }
    }
    private void GenerateCoinPool()
    {
        for (int i = 0; i < Consts.InitialSize_Coin; i++)
        {
            GameObject coin = Instantiate(coinPrefab, coinParent);
            coin.SetActive(false);
            coin.name = i.ToString();
            coinPool.Enqueue(coin);
        }
    }
    private void GenerateEnemyPool()
    {
        for (int i = 0; i < Consts.InitialSize_Enemy; i++)
        {
            GameObject enemy = Instantiate(enemyPrefab, enemyParent);
            enemy.SetActive(false);
            enemy.name = i.ToString();
            enemyPool.Enqueue(enemy);
        }
    }
    private void GenerateBlackHolePool()
    {
        for (int i = 0; i < Consts.InitialSize_BlackHole; i++)
        {
            GameObject blackHole = Instantiate(blackHolePrefab, blackHoleParent);
            blackHole.SetActive(false);
            blackHole.name = i.ToString();
            blackHolePool.Enqueue(blackHole);
        }
    }
    private void GenerateLavaPool()
    {
        for (int i = 0; i < Consts.InitialSize_Lava; i++)
        {
            GameObject lava = Instantiate(lavaPrefab, lavaParent);
            lava.SetActive(false);
            lava.name = i.ToString();
            lavaPool.Enqueue(lava);
        }
    }
    #endregion
    #region InGame GameObject else
    private void UpdateHeight()
    {
        // Height above PlayerInitHeight rounded to two decimals: y 3.14159 becomes 314.159, rounds
        // to 314, and gives 3.14. PlayerInitHeight stays 0 unless assigned.
        Height = Mathf.Round((player.transform.position.y - PlayerInitHeight) * 100) / 100.00f;
    }
    /// <summary>
    /// Runs only while gameState is RUNNING. TimeLeft stays 0 until assigned, so if it was never
    /// set above 0 the first running frame calls EndGame. The last decrement can push it slightly
    /// below zero, and EndGame is called again on each later frame for as long as the state stays
    /// RUNNING.
    /// </summary>
    private void UpdateTimeLeft()
    {
        if (gameState == GameState.RUNNING)
        {
            if (TimeLeft > 0)
            {
                TimeLeft -= Time.deltaTime;
                TimeLeftPrg = TimeLeft / Time_3;
            }
            else
            {
                EndGame();
            }
        }
    }
    /// <summary>
    /// Worked case: with tempHeight 0, heightScore 0 and Height 3.4, the test 0 &lt;= 2.4 passes
    /// and the loop adds 3 points, leaving tempHeight at 3. At 3.9 the test 3 &lt;= 2.9 fails. At
    /// 4.0 the test 3 &lt;= 3 passes and one more point is added. A negative height never passes
    /// the test.
    /// </summary>
    private void UpdateScore_Endless()
    {
        if (heightScore <= (Height - 1))
        {
            for (int i = tempHeight; i < Mathf.Floor(Height); i++)
            {
                heightScore += 1;
                Score += 1;
            }
            tempHeight = (int)Mathf.Floor(Height);
        }
    }
    /// <summary>
    /// Advances dTime before computing the speed, then moves the transform by speed times the step,
    /// so each step uses the end-of-step velocity. With vertical speed 10, g 20 and a 0.02 step,
    /// the first step gives a speed of 9.6 and a rise of 0.192. The transform is moved directly,
    /// not through the Rigidbody2D.
    /// </summary>
    private void FixedUpdateNJumping()
    {
        if (IsNjumping_n)
        {
            Velocity = new Vector3(Velocity0_X, Velocity0_Y - g * (dTime += Time.fixedDeltaTime), 0);// V=V0+a.t
            player.transform.position += Velocity * Time.fixedDeltaTime;// S=S0+V.t
        }
    }
    #endregion
}
