/*
 * Drives the player character of a tile-jumping game. While the game is RUNNING and the player
 * stands on a tile, Update turns a press-and-drag gesture into a charging jump: the charge rises
 * and falls while held, and the horizontal drag sets the direction. Release, or dragging off
 * screen, calls Jump, which applies an impulse scaled by the per-tile multiplier that
 * OnTileSettings chose on landing. The collision callbacks track landings: they damp horizontal
 * speed by surface, recycle the previous tile, ask GameManager to create the next one, and parent
 * the player to the tile. Hurt and the trigger callbacks spend lives, respawn at revivePos under a
 * timed invincibility, or end the game, sharing nearly all state through the GameManager
 * singleton.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;

public class Player : MonoBehaviour
{
    /// <summary>
    /// ----------------------------------Player------------------------------------
    /// </summary>
    #region
    private SpriteRenderer sp;
    /// <summary>
    /// Set in Start from the SpriteRenderer on the same GameObject.
    /// </summary>
    public SpriteRenderer Sp { get => sp; set => sp = value; }

    /// <summary>
    /// Shown in endless mode and hidden in story mode, re-applied every running frame.
    /// </summary>
    public GameObject sliSkill;

    public Sprite normal;

    /// <summary>
    /// Active from the press that starts a charge until the jump fires.
    /// </summary>
    public GameObject Effects_PowerStorage;

    public GameObject Effects_Skill;
    /// <summary>
    /// Activated on the first landing of a run; Effects_Tile_On and Effects_Tile_Off play and stop
    /// the ParticleSystem on its first child, not on this object itself.
    /// </summary>
    public GameObject Effects_Tile;
    /// <summary>
    /// Shown for half a second by IEEffects_Tile_Smoke when the player lands with enough horizontal
    /// speed.
    /// </summary>
    public GameObject Effects_Tile_Smoke;
    public GameObject Effects_TileTerminal;


    #endregion

    /// <summary>
    ///----------------------------------Tips------------------------------------ 
    /// </summary>
    #region
    public GameObject jumpDir;
    /// <summary>
    /// Captured in Start and restored before every tip animation, so each tip starts from the same
    /// spot instead of from where the last tween left it.
    /// </summary>
    private Vector3 tipsTextInitialPos;
    private Vector3 tipsImageInitialPos;
    /// <summary>
    /// Its x scale is set in step with the player's facing wherever the player is flipped.
    /// </summary>
    public GameObject tips;
    public Text tipsText;
    public Image tipsImage;
    /// <summary>
    /// Indexed directly by tipsType 0 to 4 in ShowTips, so it needs at least five entries for those
    /// types to work.
    /// </summary>
    public Sprite[] tipsImages;

    #endregion

    /// <summary>
    ///----------------------------------Controlling-----------------------------
    /// </summary>
    #region
    private Rigidbody2D rb;
    /// <summary>
    /// True until the first Jump after a reset; while true, a landing takes the first-tile branch,
    /// which neither recycles the previous tile nor creates a new one.
    /// </summary>
    private bool isFirstTile = true;
    public bool IsFirstTile { get => isFirstTile; set => isFirstTile = value; }

    /// <summary>
    /// Set by OnCollisionEnter2D and OnCollisionStay2D and cleared by OnCollisionExit2D; input is
    /// read only while it is true.
    /// </summary>
    private bool isOnTile = false;
    public bool IsOnTile
    {
        get
        {
            return isOnTile;
        }
        set
        {
            isOnTile = value;
        }
    }

    private bool isGameOver_Win = false;
    public bool IsGameOver_Win
    {
        get { return isGameOver_Win; }
        set { isGameOver_Win = value; }
    }

    /// <summary>
    /// Kept as the opposite of isOnTile by the collision callbacks, and read only to choose the
    /// animation frames.
    /// </summary>
    private bool isJumping = false;
    public bool IsJumping
    {
        get
        {
            return isJumping;
        }
        set
        {
            isJumping = value;
        }
    }

    private bool isDead = false;
    public bool IsDead
    {
        get
        {
            return isDead;
        }
        set
        {
            isDead = value;
        }
    }

    /// <summary>
    /// Unit vector for the next jump: its y part comes from a constant and its x part from the
    /// horizontal drag, so a longer drag tilts the jump further.
    /// </summary>
    private Vector2 jumpingDirection;

    /// <summary>
    /// Time stamp for the current charging phase; it is reset on press, when the charge peaks, and
    /// when it falls back to zero.
    /// </summary>
    private float stateTime;
    /// <summary>
    /// Current charge in seconds, kept between about 0 and Consts.MaxJumpingPressTime and passed to
    /// Jump; after release it keeps its value until the next charging frame overwrites it.
    /// </summary>
    private float pressingTime;

    /// <summary>
    /// Skill gauge in seconds, filled only in endless mode and capped at
    /// Consts.MaxSkillingPressTime; ResetPlayer_Endless and an endless RevivePlayer set it back to
    /// zero.
    /// </summary>
    private float skillingTime;
    public float SkillingTime { get => skillingTime; set => skillingTime = value; }

    /// <summary>
    /// True only when the press began on a tile and not over UI; both the hold and the release
    /// steps require it, so a press that started elsewhere never fires a jump.
    /// </summary>
    private bool isPressingDown;
    public bool IsPressingDown { get => isPressingDown; set => isPressingDown = value; }

    /// <summary>
    /// Recomputed every frame while standing on a tile, and false on the frame of release.
    /// </summary>
    private bool isPressing;
    public bool IsPressing { get => isPressing; set => isPressing = value; }

    /// <summary>
    /// Jump power multiplier for the surface the player stands on; it is 1 until the first
    /// OnTileSettings call and keeps its last value across resets.
    /// </summary>
    private float factor3 = 1.0f;

    /// <summary>
    /// Only its alpha is changed, pulsed to blink the direction arrow.
    /// </summary>
    private Color jumpDirHintColor = Color.white;

    /// <summary>
    /// Only its alpha is changed, pulsed to blink the sprite while reviveCounter runs.
    /// </summary>
    private Color hintColor = Color.white;

    /// <summary>
    /// True while the charge is in the falling half of its cycle.
    /// </summary>
    private bool isMaxJumpingPressTime;

    /// <summary>
    /// Set once the charge first peaks and kept until release, which stops the skill gauge filling
    /// for the rest of that press.
    /// </summary>
    private bool isMaxSkillingPressTime;

    /// <summary>
    /// World position of the press; only its x is compared with pressingPos.
    /// </summary>
    private Vector2 startPressingPos;
    private Vector2 pressingPos;

    /// <summary>
    /// True when the held pointer leaves the screen rectangle; this fires the jump the same way a
    /// release does.
    /// </summary>
    private bool isPressingOutofScreen;

    /// <summary>
    /// Respawn point used by Hurt, recomputed every running frame from the current or next tile.
    /// </summary>
    private Vector2 revivePos;

    /// <summary>
    /// Set for Consts.PlayerInvincibleTime by IEInvincible; only the trigger callbacks check it, so
    /// border and Platform damage ignore it.
    /// </summary>
    private bool invincible = false;

    private int skinIDSelected;
    /// <summary>
    /// Index into SkinManager.Instance.Skins for every animation frame set in this class.
    /// </summary>
    public int SkinIDSelected { get => skinIDSelected; set => skinIDSelected = value; }

    /// <summary>
    ///---------------------Singletons Pooling Last Item-------------------------
    /// </summary>
    public GameObject prefabsParent;
    private Transform[] prefabsExist;
    private static Dictionary<string, int> di;
    #endregion

    private void Start()
    {
        // Components are cached once here; Update, the collision callbacks and the reset methods
        // use rb without fetching it again.
        Sp = GetComponent<SpriteRenderer>();

        rb = GetComponent<Rigidbody2D>();
        rb.centerOfMass = Vector2.zero; //防翻车
        // Recorded before any tip tween can move these objects.
        tipsTextInitialPos = tipsText.transform.localPosition;
        tipsImageInitialPos = tipsImage.transform.localPosition;
    }

    private void OnEnable()
    {
        // Shows the jump frame whenever the player is enabled; Update switches to the idle frames
        // once a tile contact sets IsOnTile.
        GetComponent<FrameAnimator>().Frames = new Sprite[] { SkinManager.Instance.Skins[SkinIDSelected].characterJump };
    }

    private void Update()
    {
        // Input, facing, border, respawn and blink handling run only while RUNNING; the frame
        // selection after this block runs in every state.
        if (GameManager.Instance.gameState == GameState.RUNNING)
        {
            /// <summary>
            /// 角色释放力量ing
            /// </summary>
            #region
            {
                /// <summary>
                /// 挤压粒子效果
                /// </summary>
                #region
                if (GameManager.Instance.GameMode == GameMode.ENDLESS)
                {
                    // Skill slider visibility follows the game mode.
                    sliSkill.SetActive(true);
                }
                else if (GameManager.Instance.GameMode == GameMode.STORY)
                {
                    sliSkill.SetActive(false);
                }
                #endregion

                // A charge can start or continue only while standing on a tile and while
                // GameManager's IsNjumping is false.
                if (IsOnTile && !GameManager.Instance.IsNjumping)
                {
                    // IsPointerOverGameObject raycasts every UI raycaster, so a press on a button
                    // does not start a charge.
                    if (Input.GetMouseButtonDown(0) && !IsPointerOverGameObject())
                    {
                        stateTime = Time.time;
                        Effects_PowerStorage.SetActive(true);
                        IsPressingDown = true;

                        // The converted point is used only for its x coordinate when computing the
                        // drag.
                        startPressingPos = Camera.main.ScreenToWorldPoint(new Vector2(Input.mousePosition.x, Input.mousePosition.y));
                    }
                    // The hold step runs only for a press that started a charge, so a press that
                    // began on UI is ignored here too.
                    if (Input.GetMouseButton(0) && !IsPointerOverGameObject() && IsPressingDown)
                    {
                        pressingPos = Camera.main.ScreenToWorldPoint(new Vector2(Input.mousePosition.x, Input.mousePosition.y));

                        // The bounds are strict, so a pointer exactly on the screen's left or
                        // bottom edge already counts as off screen.
                        if (Input.mousePosition.x < Screen.width && Input.mousePosition.x > 0 && Input.mousePosition.y < Screen.height && Input.mousePosition.y > 0)
                        {
                            isPressingOutofScreen = false;
                        }
                        else
                        {
                            isPressingOutofScreen = true;
                        }

                        // x is drag times JumpingFactor_2 times InBlackHoleIndex, y is
                        // JumpingFactor_2_Y, and the result is normalized; if both factors and the
                        // index were 1, a 1-unit drag right gives (1, 1) normalized, about (0.707,
                        // 0.707), a 45 degree launch, and a negative index mirrors the x part.
                        jumpingDirection = new Vector2(((pressingPos.x - startPressingPos.x) * Consts.JumpingFactor_2 * GameManager.Instance.InBlackHoleIndex), Consts.JumpingFactor_2_Y).normalized;
                        IsPressing = true;
                    }
                    else
                    {
                        // Covers both no button held and a hold that did not start a charge.
                        IsPressing = false;
                    }

                    // Releasing or leaving the screen jumps with the current charge, then clears
                    // the press flags so the next press starts a fresh charge cycle.
                    if ((Input.GetMouseButtonUp(0) && IsPressingDown) || (isPressingOutofScreen && IsPressingDown))
                    {
                        Jump(pressingTime);
                        Effects_PowerStorage.SetActive(false);
                        IsPressingDown = false;
                        isPressingOutofScreen = false;
                        isMaxJumpingPressTime = false;
                        isMaxSkillingPressTime = false;

                    }


                    if (IsPressing)
                    {
                        // Facing follows the sign of the drag; a zero drag keeps the previous
                        // facing.
                        if (pressingPos.x - startPressingPos.x > 0)
                        {
                            transform.localScale = new Vector2(GameManager.Instance.InBlackHoleIndex, 1);
                            tips.transform.localScale = new Vector2(GameManager.Instance.InBlackHoleIndex, 1);
                        }
                        else if (pressingPos.x - startPressingPos.x < 0)
                        {
                            transform.localScale = new Vector2(-1 * GameManager.Instance.InBlackHoleIndex, 1);
                            tips.transform.localScale = new Vector2(-1 * GameManager.Instance.InBlackHoleIndex, 1);
                        }
                        jumpDir.SetActive(true);
                        if (jumpingDirection.x != 0)
                        {
                            // Atan, unlike Atan2, folds leftward vectors: (-0.707, 0.707) gives
                            // -45 degrees rather than 135, so a leftward aim shows as the mirror
                            // of the rightward one.
                            jumpDir.transform.rotation = Quaternion.Euler(0, 0, Mathf.Atan(jumpingDirection.y / jumpingDirection.x) * Mathf.Rad2Deg);
                        }
                        else
                        {
                            // A vertical aim would make the division above divide by zero, so the
                            // arrow is set to 90 degrees times the current x scale instead.
                            jumpDir.transform.rotation = Quaternion.Euler(0, 0, 90 * transform.localScale.x);
                        }

                        if (jumpDir.activeSelf)
                        {
                            // PingPong(5 * time, 1) sweeps alpha 0 to 1 and back, a full blink
                            // every 0.4 seconds.
                            jumpDirHintColor.a = Mathf.PingPong(5 * Time.time, 1);
                            jumpDir.GetComponent<SpriteRenderer>().color = jumpDirHintColor;
                        }

                        // Charge cycle: the charge rises with elapsed time until it reaches the
                        // maximum, then falls back toward zero, and this repeats while held. With
                        // a maximum of 1 s, holding 0.5 s gives 0.5, and holding about 1.5 s gives
                        // about 0.5 again on the way down.
                        if (!isMaxJumpingPressTime)
                        {
                            if (pressingTime < Consts.MaxJumpingPressTime)
                            {
                                // The value can pass the maximum by up to one frame, because the
                                // check against the maximum only happens on the next frame.
                                pressingTime = Time.time - stateTime;
                            }
                            else if (pressingTime >= Consts.MaxJumpingPressTime)
                            {
                                isMaxJumpingPressTime = true;
                                // Restarting the time stamp at the peak lets the falling branch
                                // compute max minus time since the peak.
                                stateTime = Time.time;
                            }
                        }
                        else
                        {
                            // After the first peak the skill gauge stops filling for this press.
                            isMaxSkillingPressTime = true;

                            if (pressingTime > 0)
                            {
                                pressingTime = Consts.MaxJumpingPressTime - (Time.time - stateTime);
                            }
                            else
                            {
                                // At the bottom the charge may be slightly at or below zero; the
                                // next frame takes the rising branch, which sets it from the new
                                // time stamp.
                                isMaxJumpingPressTime = false;
                                stateTime = Time.time;
                            }
                        }
                        // Publishes the charge as a fraction of the maximum, about 0 to 1.
                        GameManager.Instance.Spring = pressingTime / Consts.MaxJumpingPressTime;

                        if (GameManager.Instance.GameMode == GameMode.ENDLESS)
                        {
                            // The gauge fills by deltaTime only during the first rise of each
                            // press; once it reaches the cap it is clamped and the skill button is
                            // shown.
                            if (SkillingTime < Consts.MaxSkillingPressTime)
                            {
                                if (!isMaxSkillingPressTime)
                                {
                                    SkillingTime += Time.deltaTime;
                                }
                            }
                            else if (SkillingTime >= Consts.MaxSkillingPressTime)
                            {
                                SkillingTime = Consts.MaxSkillingPressTime;
                                GameManager.Instance.ui_InGame.skillBtn.SetActive(true);
                            }
                            // Publishes the skill gauge as a fraction of its cap.
                            GameManager.Instance.Skill = SkillingTime / Consts.MaxSkillingPressTime;
                        }
                    }
                    else
                    {
                        // The direction arrow is visible only while charging.
                        jumpDir.SetActive(false);
                    }
                }
            }
            #endregion

            /// <summary>
            /// 判定玩家移动方向
            /// </summary>
            #region
            {
                // Faces the player toward the tile generation direction once, then sets DirLock so
                // this does not run again until DirLock is cleared; an x of zero or less faces
                // left.
                if (!GameManager.Instance.DirLock)
                {
                    if (GameManager.Instance.TileGenerateDir.x > 0)
                    {
                        transform.localScale = new Vector2(1, 1);
                        tips.transform.localScale = new Vector2(1, 1);
                    }
                    else
                    {
                        transform.localScale = new Vector2(-1, 1);
                        tips.transform.localScale = new Vector2(-1, 1);
                    }

                    GameManager.Instance.DirLock = true;
                }
            }
            #endregion

            /// <summary>
            /// 判定玩家是否已经出界扣血
            /// </summary>
            #region
            {
                // Checked every running frame; with lives left Hurt moves the player to revivePos,
                // which brings it back inside the borders.
                if (transform.position.x > GameManager.Instance.RightBorder || transform.position.x < GameManager.Instance.LeftBorder)
                {
                    Hurt();
                }
            }
            #endregion

            /// <summary>
            /// 设置流沙或黑洞左右圣域出界的复活点
            /// </summary>
            #region
            {
                // Types 27 to 29 are the quicksand tiles; standing on one, respawn goes to
                // NextTile because the quicksand tile is recycled when the player leaves it.
                if (GameManager.Instance.CurrentTile.GetComponent<Tile>().tileType >= 27 && GameManager.Instance.CurrentTile.GetComponent<Tile>().tileType <= 29)
                {
                    revivePos = GameManager.Instance.NextTile.transform.position + new Vector3(0, 1, 0);
                }
                else
                {
                    revivePos = GameManager.Instance.CurrentTile.transform.position + new Vector3(0, 1, 0);
                }
            }
            #endregion

            /// <summary>
            /// 保护模式判定
            /// </summary>
            #region
            {
                // While reviveCounter is positive the sprite blinks at PingPong(10 * time), one
                // cycle per 0.2 s, and the counter runs down by frame time; after that the color
                // is reset to white every frame.
                if (GameManager.Instance.reviveCounter > 0)
                {
                    hintColor.a = Mathf.PingPong(10 * Time.time, 1);
                    GetComponent<SpriteRenderer>().color = hintColor;
                    GameManager.Instance.reviveCounter -= Time.deltaTime;
                }
                else
                {
                    GetComponent<SpriteRenderer>().color = Color.white;
                }
            }
            #endregion
        }

        /// <summary>
        /// 衔接帧动画ing
        /// </summary>
        #region
        {
            // Idle frames while grounded, the single jump frame while airborne, the dead frame
            // once dead; if IsOnTile and IsJumping are both true or both false and the player is
            // alive, the frames stay unchanged.
            if (IsOnTile && !IsJumping && !IsDead)
            { //on tile
                for (int i = 0; i < 2; i++)
                {
                    GetComponent<FrameAnimator>().Frames = new Sprite[] { SkinManager.Instance.Skins[SkinIDSelected].characterIdle0, SkinManager.Instance.Skins[SkinIDSelected].characterIdle1 };
                }
            }
            else if (!IsOnTile && IsJumping && !IsDead)
            { //jump
                GetComponent<FrameAnimator>().Frames = new Sprite[] { SkinManager.Instance.Skins[SkinIDSelected].characterJump };
            }
            else if (IsDead)
            { //dead
                GetComponent<FrameAnimator>().Frames = new Sprite[] { SkinManager.Instance.Skins[SkinIDSelected].characterDead };
            }
        }
        #endregion
    }

    /// <summary>
    /// Floor, Enemy and Lava hurt through Hurt unless the player is invincible, IsNjumping is set,
    /// or the player is already dead.
    /// </summary>
    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.tag == "Floor" || collision.tag == "Enemy" || collision.tag == "Lava")
        {
            if (!invincible && !GameManager.Instance.IsNjumping && !IsDead)
            { //metting floor
                Hurt();
            }
        }
        // LavaMove ignores invincibility and sets the mode's HP to zero, ending the game directly
        // without going through Hurt, so there is no respawn and no blood screen.
        if (collision.tag == "LavaMove" && !IsDead)
        {
            if (GameManager.Instance.GameMode == GameMode.ENDLESS)
            {
                GameManager.Instance.Hp_Endless = 0;
                rb.velocity = new Vector2(0, 0);
                IsDead = true;
                AudioManager.Instance.PlayAudio_Player(Consts.UIDeath);
                GameManager.Instance.EndGame_Endless();
            }
            else if (GameManager.Instance.GameMode == GameMode.STORY)
            {
                GameManager.Instance.Hp = 0;
                rb.velocity = new Vector2(0, 0);
                IsDead = true;
                AudioManager.Instance.PlayAudio_Player(Consts.UIDeath);
                GameManager.Instance.EndGame();
            }
        }
    }

    /// <summary>
    /// Repeats the enter logic for every physics step of overlap, so standing in a hazard hurts
    /// again once invincibility ends; since Hurt also respawns the player and starts invincibility,
    /// lives are not drained every step.
    /// </summary>
    private void OnTriggerStay2D(Collider2D collision)
    {
        if (collision.tag == "Floor" || collision.tag == "Enemy" || collision.tag == "Lava")
        {
            if (!invincible && !GameManager.Instance.IsNjumping && !IsDead)
            { //metting floor
                Hurt();
            }
        }

        if (collision.tag == "LavaMove" && !IsDead)
        {
            if (GameManager.Instance.GameMode == GameMode.ENDLESS)
            {
                GameManager.Instance.Hp_Endless = 0;
                rb.velocity = new Vector2(0, 0);
                IsDead = true;
                AudioManager.Instance.PlayAudio_Player(Consts.UIDeath);
                GameManager.Instance.EndGame_Endless();
            }
            else if (GameManager.Instance.GameMode == GameMode.STORY)
            {
                GameManager.Instance.Hp = 0;
                rb.velocity = new Vector2(0, 0);
                IsDead = true;
                AudioManager.Instance.PlayAudio_Player(Consts.UIDeath);
                GameManager.Instance.EndGame();
            }
        }
    }

    /// <summary>
    /// Landing handling: it runs only for living players touching a Tile, while the TileTerminal
    /// and Platform checks below run for any state.
    /// </summary>
    private void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.transform.tag == "Tile" && !IsDead)
        {
            /// <summary>
            /// is on tile
            /// </summary>
            #region
            {
                IsOnTile = true;
                IsJumping = false;

                // Smoke only for landings faster than the threshold in horizontal speed.
                if (Mathf.Abs(rb.velocity.x) > Consts.PlayerEffects_Tile_VelocityX)
                {
                    StartCoroutine(IEEffects_Tile_Smoke());
                }

                /// <summary>
                /// 物质修改
                /// </summary>
                #region
                {
                    // Snow covers types 30 to 32 and 36 to 41, ice covers 33 to 35 and 42 to 47.
                    // The scaled speed is clamped to the max and raised to the min while keeping
                    // its sign, and speeds in between are scaled by the coefficient. With factor
                    // 1, max 3 and min 1: vx -5 becomes -3, vx 0.4 becomes 1, and vx 0 stays 0.
                    // Vertical speed is always zeroed.
                    if ((collision.collider.GetComponent<Tile>().tileType >= 30 && collision.collider.GetComponent<Tile>().tileType <= 32) || (collision.collider.GetComponent<Tile>().tileType >= 36 && collision.collider.GetComponent<Tile>().tileType <= 41))
                    {
                        if (Mathf.Abs(Consts.JumpingFactor_4_Snow * rb.velocity.x) > Consts.MaxLandingVelocityX_Snow)
                        {
                            // vx / |vx| yields only the sign of the incoming speed, so the clamp
                            // keeps the sliding direction.
                            rb.velocity = new Vector2(Consts.MaxLandingVelocityX_Snow * (rb.velocity.x / Mathf.Abs(rb.velocity.x)), 0);
                        }
                        else
                        {
                            if (Mathf.Abs(Consts.JumpingFactor_4_Snow * rb.velocity.x) < Consts.MinLandingVelocityX_Snow)
                            {
                                if (Mathf.Abs(Consts.JumpingFactor_4_Snow * rb.velocity.x) != 0)
                                {
                                    rb.velocity = new Vector2(Consts.MinLandingVelocityX_Snow * (rb.velocity.x / Mathf.Abs(rb.velocity.x)), 0);
                                }
                                else if (Mathf.Abs(Consts.JumpingFactor_4_Snow * rb.velocity.x) == 0)
                                {
                                    // A landing with no horizontal speed is kept still instead of
                                    // being raised to the minimum slide.
                                    rb.velocity = new Vector2(0, 0);
                                }

                            }
                            else
                            {
                                // Speeds between the min and max are scaled by the surface
                                // coefficient.
                                rb.velocity = new Vector2(rb.velocity.x * Consts.LandingVelocityXC_Snow, 0);
                            }
                        }
                    }
                    else if ((collision.collider.GetComponent<Tile>().tileType >= 33 && collision.collider.GetComponent<Tile>().tileType <= 35) || (collision.collider.GetComponent<Tile>().tileType >= 42 && collision.collider.GetComponent<Tile>().tileType <= 47))
                    {
                        if (Mathf.Abs(Consts.JumpingFactor_4_Ice * rb.velocity.x) > Consts.MaxLandingVelocityX_Ice)
                        {
                            rb.velocity = new Vector2(Consts.MaxLandingVelocityX_Ice * (rb.velocity.x / Mathf.Abs(rb.velocity.x)), 0);
                        }
                        else
                        {
                            if (Mathf.Abs(Consts.JumpingFactor_4_Ice * rb.velocity.x) < Consts.MinLandingVelocityX_Ice)
                            {
                                if (Mathf.Abs(Consts.JumpingFactor_4_Ice * rb.velocity.x) != 0)
                                {
                                    rb.velocity = new Vector2(Consts.MinLandingVelocityX_Ice * (rb.velocity.x / Mathf.Abs(rb.velocity.x)), 0);
                                }
                                else if (Mathf.Abs(Consts.JumpingFactor_4_Ice * rb.velocity.x) == 0)
                                {
                                    rb.velocity = new Vector2(0, 0);
                                }
                            }
                            else
                            {
                                rb.velocity = new Vector2(rb.velocity.x * Consts.LandingVelocityXC_Ice, 0);
                            }
                        }
                    }
                    else
                    {
                        // Every other surface stops the player dead on landing.
                        rb.velocity = new Vector2(0, 0);
                    }
                }
                #endregion

                /// <summary>
                /// tile相关设置
                /// </summary>
                #region
                {
                    // Landing again on the same tile (after a hop or a bounce) skips recycling and
                    // tile creation entirely.
                    if (collision.collider != GameManager.Instance.LastCollisionCollider)
                    {

                        // After the first jump, the tile that was left is recycled here, unless it
                        // was quicksand, which OnCollisionExit2D already handled.
                        if (!IsFirstTile)
                        {
                            /// <summary>
                            /// regeneratable tile
                            /// </summary>
                            #region
                            {

                                // LastTileType was written on exit, so here it is the type of the
                                // tile just left, not of the tile just landed on.
                                if (GameManager.Instance.LastTileType >= 27 && GameManager.Instance.LastTileType <= 29)
                                {

                                }
                                else
                                {
                                    GameManager.Instance.LastCollisionCollider.GetComponent<Tile>().RecycleTile();
                                }
                            }
                            #endregion

                            GameManager.Instance.LastCollisionCollider = collision.collider;
                            GameManager.Instance.CurrentTile = collision.gameObject;
                            // Endless mode always adds a tile; story mode adds one only while
                            // NextTile is at least TerminalPointDelta below TerminalPoint, and
                            // otherwise activates the terminal.
                            if (GameManager.Instance.GameMode == GameMode.ENDLESS)
                            {
                                GameManager.Instance.CreateTile();
                            }
                            else if (GameManager.Instance.GameMode == GameMode.STORY)
                            {
                                if (GameManager.Instance.TerminalPoint - GameManager.Instance.NextTile.transform.position.y >= GameManager.Instance.TerminalPointDelta)
                                {
                                    GameManager.Instance.CreateTile();
                                }
                                else
                                {
                                    GameManager.Instance.IsTerminalActivated = true;
                                }
                            }
                            // Sets factor3 for the new surface before the next Jump reads it.
                            OnTileSettings(collision);

                            if (collision.collider.GetComponent<Tile>().tileType >= 27 && collision.collider.GetComponent<Tile>().tileType <= 29)
                            {
                                // Quicksand reacts to each new landing.
                                collision.collider.GetComponent<Tile>().StepOnQuicksandTile();
                            }
                        }
                        else
                        {
                            /// <summary>
                            /// not regeneratable tile
                            /// </summary>
                            #region
                            {
                                // First-tile branch: no tile has been left yet, so LastTileType is
                                // taken from this tile directly.
                                GameManager.Instance.LastCollisionCollider = collision.collider;
                                GameManager.Instance.LastTileType = collision.collider.GetComponent<Tile>().tileType;
                                GameManager.Instance.CurrentTile = collision.gameObject;
                                OnTileSettings(collision);

                                if (collision.collider.GetComponent<Tile>().tileType >= 27 && collision.collider.GetComponent<Tile>().tileType <= 29)
                                {
                                    collision.collider.GetComponent<Tile>().StepOnQuicksandTile();
                                }
                            }
                            #endregion

                            if (GameManager.Instance.GameMode == GameMode.ENDLESS)
                            {
                                // The level label is shown on the first landing of a run.
                                GameManager.Instance.ui_Tips.SetLevelText("Level " + GameManager.Instance.Level_Endless.ToString());
                            }
                            else if (GameManager.Instance.GameMode == GameMode.STORY)
                            {
                                GameManager.Instance.ui_Tips.SetLevelText("Level " + GameManager.Instance.Level);
                            }

                            /// <summary>
                            /// 新手提示
                            /// </summary>
                            #region
                            {
                                // The beginner tip is shown on the first landing of story level
                                // "1-1" only.
                                if (GameManager.Instance.Level == "1-1" && GameManager.Instance.GameMode == GameMode.STORY)
                                {
                                    GameManager.Instance.ui_Tips.SetTipsText(Consts.TIPSNewbie);
                                }
                            }
                            #endregion

                            /// <summary>
                            /// 第一次踩tile播放粒子效果
                            /// </summary>
                            #region playStep
                            {
                                // Records the height of the first landing for GameManager.
                                GameManager.Instance.PlayerInitHeight = transform.position.y;
                                Effects_Tile.SetActive(true);

                            }
                            #endregion
                        }
                    }
                }
                #endregion

                /// <summary>
                /// player child of tile
                /// </summary>
                transform.parent = GameManager.Instance.CurrentTile.transform;

                #region
                {
                    // 当玩家是第一次踏上这块tile时候的话
                    if (collision.transform.GetComponent<Tile>().IsPlayerFirstOn)
                    {
                        //粒子次数效果
                        StartCoroutine(IEPlayerEffects());
                        // 并不是第一次踏上这块tile了
                        collision.transform.GetComponent<Tile>().IsPlayerFirstOn = false;
                    }
                }
                #endregion
            }
            #endregion
        }

        /// <summary>
        /// results
        /// </summary>
        #region
        {
            // Landing on the terminal stops the player in place.
            if (collision.transform.tag == "TileTerminal")
            {
                rb.velocity = new Vector2(0, 0);
            }
        }
        #endregion

        /// <summary>
        /// on platform, equal to out of border
        /// </summary>
        #region
        {
            // Touching a Platform costs a life like leaving the borders, and ignores
            // invincibility.
            if (collision.transform.tag == "Platform")
            {

                Hurt();

            }
        }
        #endregion

    }

    /// <summary>
    /// Re-asserts the grounded flags each physics step, so leaving one tile while still touching
    /// another does not leave the player marked as airborne.
    /// </summary>
    private void OnCollisionStay2D(Collision2D collision)
    {
        if (collision.transform.tag == "Tile")
        {
            IsOnTile = true;
            IsJumping = false;

        }
    }

    /// <summary>
    /// Leaving a tile unparents the player so it no longer moves with that tile, and records the
    /// tile's type for the next landing.
    /// </summary>
    private void OnCollisionExit2D(Collision2D collision)
    {
        if (collision.transform.tag == "Tile")
        {
            IsOnTile = false;
            IsJumping = true;
            transform.parent = null;

            //角色即将离开的tile是流沙tile，则在未离开之前将其recycle
            GameManager.Instance.LastTileType = collision.collider.GetComponent<Tile>().tileType;

            // Quicksand is recycled as it is left; in story mode this is skipped near the
            // terminal, using the same distance test as tile creation.
            if (collision.collider.GetComponent<Tile>().tileType >= 27 && collision.collider.GetComponent<Tile>().tileType <= 29)
            {
                if (GameManager.Instance.GameMode == GameMode.STORY)
                {
                    if (GameManager.Instance.TerminalPoint - GameManager.Instance.NextTile.transform.position.y >= GameManager.Instance.TerminalPointDelta)
                    {
                        collision.collider.GetComponent<Tile>().RecycleQuicksandTile();
                    }
                }
                else
                {
                    collision.collider.GetComponent<Tile>().RecycleQuicksandTile();
                }


            }


            /// <summary>
            /// 玩家起跳后解除该tile踏上效果
            /// </summary>
            #region
            {
                // Stops the landing particles.
                Effects_Tile_Off();
            }
            #endregion
        }
    }

    /// <summary>
    /// Does nothing once the game is over.
    /// </summary>
    public void Jump(float pressTime)
    {
        /// <summary>
        /// jump
        /// </summary>
        if (GameManager.Instance.gameState == GameState.GAMEOVER)
        {
            return;
        }
        
        // Impulse equals direction times charge times JumpingFactor_1 times the surface factor;
        // with direction (0.707, 0.707), charge 0.5, JumpingFactor_1 of 10 and factor3 of 1.5, the
        // impulse is about (5.3, 5.3).
        rb.AddForce(jumpingDirection * pressTime * Consts.JumpingFactor_1 * factor3
            , ForceMode2D.Impulse);

        AudioManager.Instance.PlayAudio_Player(Consts.UIJump);

        // Clearing the flag here sends the next landing through the branch that recycles the
        // previous tile.
        if (IsFirstTile)
        {
            IsFirstTile = false;
        }
    }

    private void OnTileSettings(Collision2D collision)
    {
        // Keys on the tile GameObject's name, not on its tileType; a name outside "0" to "56"
        // leaves factor3 unchanged. Grass is 0-2, 9-12 and 21-22; sand is 3-5, 13-16, 23-24 and
        // 27-29; rock is 6-8, 17-20 and 25-26; snow is 30-32 and 36-41; ice is 33-35 and 42-47;
        // lava is 48-56.
        switch (collision.transform.name)
        {
            /// <summary>
            /// normal tile
            /// </summary>
            #region
            case "0":
                // Each tip is shown once per GameManager flag; after the flag is set, these tiles
                // only change the multiplier.
                factor3 = Consts.JumpingFactor_3_Grass;
                if (!GameManager.Instance.tipsNewbie)
                {
                    GameManager.Instance.ui_Tips.SetTipsText(Consts.TIPSNewbie);
                    GameManager.Instance.tipsNewbie = true;
                }

                break;
            case "1":
                factor3 = Consts.JumpingFactor_3_Grass;
                if (!GameManager.Instance.tipsNewbie)
                {
                    GameManager.Instance.ui_Tips.SetTipsText(Consts.TIPSNewbie);
                    GameManager.Instance.tipsNewbie = true;
                }

                break;
            case "2":
                factor3 = Consts.JumpingFactor_3_Grass;
                if (!GameManager.Instance.tipsNewbie)
                {
                    GameManager.Instance.ui_Tips.SetTipsText(Consts.TIPSNewbie);
                    GameManager.Instance.tipsNewbie = true;
                }

                break;
            #endregion

            /// <summary>
            /// sand tile jumpFactor = 0.5
            /// </summary>
            #region
            case "3":
                // Sand tiles set the sand multiplier and show the sand tip the first time.
                factor3 = Consts.JumpingFactor_3_Sand;
                if (!GameManager.Instance.tipsSandTile)
                {
                    GameManager.Instance.ui_Tips.SetTipsText(Consts.TIPSSandTile);
                    GameManager.Instance.tipsSandTile = true;
                }

                break;
            case "4":
                factor3 = Consts.JumpingFactor_3_Sand;
                if (!GameManager.Instance.tipsSandTile)
                {
                    GameManager.Instance.ui_Tips.SetTipsText(Consts.TIPSSandTile);
                    GameManager.Instance.tipsSandTile = true;
                }

                break;
            case "5":
                factor3 = Consts.JumpingFactor_3_Sand;
                if (!GameManager.Instance.tipsSandTile)
                {
                    GameManager.Instance.ui_Tips.SetTipsText(Consts.TIPSSandTile);
                    GameManager.Instance.tipsSandTile = true;
                }

                break;
            #endregion

            /// <summary>
            /// rock tile jumpFactor = 1.5
            /// </summary>
            #region
            case "6":
                // Rock tiles set the rock multiplier and show the rock tip the first time.
                factor3 = Consts.JumpingFactor_3_Rock;
                if (!GameManager.Instance.tipsRockTile)
                {
                    GameManager.Instance.ui_Tips.SetTipsText(Consts.TIPSRockTile);
                    GameManager.Instance.tipsRockTile = true;
                }

                break;
            case "7":
                factor3 = Consts.JumpingFactor_3_Rock;
                if (!GameManager.Instance.tipsRockTile)
                {
                    GameManager.Instance.ui_Tips.SetTipsText(Consts.TIPSRockTile);
                    GameManager.Instance.tipsRockTile = true;
                }

                break;
            case "8":
                factor3 = Consts.JumpingFactor_3_Rock;
                if (!GameManager.Instance.tipsRockTile)
                {
                    GameManager.Instance.ui_Tips.SetTipsText(Consts.TIPSRockTile);
                    GameManager.Instance.tipsRockTile = true;
                }

                break;
            #endregion

            /// <summary>
            /// black hole tile
            /// </summary>
            #region
            case "9":
                // These tiles reuse the grass multiplier and show no tip.
                factor3 = Consts.JumpingFactor_3_Grass;

                break;
            case "10":
                factor3 = Consts.JumpingFactor_3_Grass;

                break;
            case "11":
                factor3 = Consts.JumpingFactor_3_Grass;

                break;
            case "12":
                factor3 = Consts.JumpingFactor_3_Grass;

                break;
            #endregion

            /// <summary>
            /// black hole sand tile
            /// </summary>
            #region
            case "13":
                // These tiles reuse the sand multiplier and show no tip.
                factor3 = Consts.JumpingFactor_3_Sand;

                break;
            case "14":
                factor3 = Consts.JumpingFactor_3_Sand;

                break;
            case "15":
                factor3 = Consts.JumpingFactor_3_Sand;

                break;
            case "16":
                factor3 = Consts.JumpingFactor_3_Sand;

                break;
            #endregion

            /// <summary>
            /// black hole rock tile
            /// </summary>
            #region
            case "17":
                // These tiles reuse the rock multiplier and show no tip.
                factor3 = Consts.JumpingFactor_3_Rock;

                break;
            case "18":
                factor3 = Consts.JumpingFactor_3_Rock;

                break;
            case "19":
                factor3 = Consts.JumpingFactor_3_Rock;

                break;
            case "20":
                factor3 = Consts.JumpingFactor_3_Rock;

                break;
            #endregion

            /// <summary>
            /// 拓展tile
            /// </summary>
            #region
            case "21":
                // Names 21 to 26 pair up as grass, sand and rock multipliers, with no tips.
                factor3 = Consts.JumpingFactor_3_Grass;

                break;
            case "22":
                factor3 = Consts.JumpingFactor_3_Grass;

                break;
            case "23":
                factor3 = Consts.JumpingFactor_3_Sand;

                break;
            case "24":
                factor3 = Consts.JumpingFactor_3_Sand;

                break;
            case "25":
                factor3 = Consts.JumpingFactor_3_Rock;

                break;
            case "26":
                factor3 = Consts.JumpingFactor_3_Rock;

                break;
            #endregion

            /// <summary>
            /// quicksand tile
            /// </summary>
            #region
            case "27":
                // Quicksand jumps with the sand multiplier and has its own tip flag.
                factor3 = Consts.JumpingFactor_3_Sand;

                if (!GameManager.Instance.tipsQuicksandTile)
                {
                    GameManager.Instance.ui_Tips.SetTipsText(Consts.TIPSQuicksandTile);
                    GameManager.Instance.tipsQuicksandTile = true;
                }

                break;
            case "28":
                factor3 = Consts.JumpingFactor_3_Sand;

                if (!GameManager.Instance.tipsQuicksandTile)
                {
                    GameManager.Instance.ui_Tips.SetTipsText(Consts.TIPSQuicksandTile);
                    GameManager.Instance.tipsQuicksandTile = true;
                }

                break;
            case "29":
                factor3 = Consts.JumpingFactor_3_Sand;

                if (!GameManager.Instance.tipsQuicksandTile)
                {
                    GameManager.Instance.ui_Tips.SetTipsText(Consts.TIPSQuicksandTile);
                    GameManager.Instance.tipsQuicksandTile = true;
                }

                break;
            #endregion

            /// <summary>
            /// snow tile
            /// </summary>
            #region
            case "30":
                // Snow tiles set the snow multiplier and show the snow tip the first time.
                factor3 = Consts.JumpingFactor_3_Snow;

                if (!GameManager.Instance.tipsSnowTile)
                {
                    GameManager.Instance.ui_Tips.SetTipsText(Consts.TIPSSnowTile);
                    GameManager.Instance.tipsSnowTile = true;
                }

                break;
            case "31":
                factor3 = Consts.JumpingFactor_3_Snow;

                if (!GameManager.Instance.tipsSnowTile)
                {
                    GameManager.Instance.ui_Tips.SetTipsText(Consts.TIPSSnowTile);
                    GameManager.Instance.tipsSnowTile = true;
                }

                break;
            case "32":
                factor3 = Consts.JumpingFactor_3_Snow;

                if (!GameManager.Instance.tipsSnowTile)
                {
                    GameManager.Instance.ui_Tips.SetTipsText(Consts.TIPSSnowTile);
                    GameManager.Instance.tipsSnowTile = true;
                }

                break;
            case "33":
                // Ice tiles set the ice multiplier and show the ice tip the first time.
                factor3 = Consts.JumpingFactor_3_Ice;

                if (!GameManager.Instance.tipsIceTile)
                {
                    GameManager.Instance.ui_Tips.SetTipsText(Consts.TIPSIceTile);
                    GameManager.Instance.tipsIceTile = true;
                }

                break;
            case "34":
                factor3 = Consts.JumpingFactor_3_Ice;

                if (!GameManager.Instance.tipsIceTile)
                {
                    GameManager.Instance.ui_Tips.SetTipsText(Consts.TIPSIceTile);
                    GameManager.Instance.tipsIceTile = true;
                }

                break;
            case "35":
                factor3 = Consts.JumpingFactor_3_Ice;

                if (!GameManager.Instance.tipsIceTile)
                {
                    GameManager.Instance.ui_Tips.SetTipsText(Consts.TIPSIceTile);
                    GameManager.Instance.tipsIceTile = true;
                }

                break;
            #endregion

            /// <summary>
            /// 拓展雪地泥地冰面
            /// </summary>
            #region
            case "36":
                // Names 36 to 41 use the snow multiplier and 42 to 47 the ice multiplier, matching
                // the snow and ice landing-slide ranges, with no tips.
                factor3 = Consts.JumpingFactor_3_Snow;

                break;
            case "37":
                factor3 = Consts.JumpingFactor_3_Snow;

                break;
            case "38":
                factor3 = Consts.JumpingFactor_3_Snow;

                break;
            case "39":
                factor3 = Consts.JumpingFactor_3_Snow;

                break;
            case "40":
                factor3 = Consts.JumpingFactor_3_Snow;

                break;
            case "41":
                factor3 = Consts.JumpingFactor_3_Snow;

                break;
            case "42":
                factor3 = Consts.JumpingFactor_3_Ice;

                break;
            case "43":
                factor3 = Consts.JumpingFactor_3_Ice;

                break;
            case "44":
                factor3 = Consts.JumpingFactor_3_Ice;

                break;
            case "45":
                factor3 = Consts.JumpingFactor_3_Ice;

                break;
            case "46":
                factor3 = Consts.JumpingFactor_3_Ice;

                break;
            case "47":
                factor3 = Consts.JumpingFactor_3_Ice;

                break;
            #endregion

            /// <summary>
            /// 火山地表TILE
            /// </summary>
            #region
            case "48":
                // Lava surface tiles all use the lava multiplier; only names 48 to 50 can trigger
                // the lava tip.
                factor3 = Consts.JumpingFactor_3_Lava;

                if (!GameManager.Instance.tipsLavaTile)
                {
                    GameManager.Instance.ui_Tips.SetTipsText(Consts.TIPSLavaTile);
                    GameManager.Instance.tipsLavaTile = true;
                }

                break;
            case "49":
                factor3 = Consts.JumpingFactor_3_Lava;

                if (!GameManager.Instance.tipsLavaTile)
                {
                    GameManager.Instance.ui_Tips.SetTipsText(Consts.TIPSLavaTile);
                    GameManager.Instance.tipsLavaTile = true;
                }

                break;
            case "50":
                factor3 = Consts.JumpingFactor_3_Lava;

                if (!GameManager.Instance.tipsLavaTile)
                {
                    GameManager.Instance.ui_Tips.SetTipsText(Consts.TIPSLavaTile);
                    GameManager.Instance.tipsLavaTile = true;
                }

                break;
            case "51":
                factor3 = Consts.JumpingFactor_3_Lava;


                break;
            case "52":
                factor3 = Consts.JumpingFactor_3_Lava;


                break;
            case "53":
                factor3 = Consts.JumpingFactor_3_Lava;


                break;
            case "54":
                factor3 = Consts.JumpingFactor_3_Lava;


                break;
            case "55":
                factor3 = Consts.JumpingFactor_3_Lava;


                break;
            case "56":
                factor3 = Consts.JumpingFactor_3_Lava;


                break;
            #endregion

            // Unknown names leave the previous multiplier in place.
            default:
                break;
        }
    }

    /// <summary>
    /// Uses Hp_Endless or Hp by mode; at zero it does nothing but the blood screen, so repeated
    /// calls after death spend no more lives.
    /// </summary>
    public void Hurt()
    {
        if (GameManager.Instance.GameMode == GameMode.ENDLESS)
        {
            if (GameManager.Instance.Hp_Endless != 0)
            {
                // With more than one life: lose one, hide GameManager.floor, stop, respawn at
                // revivePos and start invincibility.
                if (GameManager.Instance.Hp_Endless > 1)
                {
                    GameManager.Instance.Hp_Endless--;
                    AudioManager.Instance.PlayAudio_Player(Consts.UIDie);
                    GameManager.Instance.floor.SetActive(false);

                    rb.velocity = new Vector2(0, 0);
                    transform.position = revivePos;

                    StartCoroutine(IEInvincible());

                }
                else
                {
                    // Last life: HP drops to zero, the player is marked dead and the mode's
                    // end-game routine runs.
                    GameManager.Instance.Hp_Endless--;
                    rb.velocity = new Vector2(0, 0);
                    IsDead = true;
                    AudioManager.Instance.PlayAudio_Player(Consts.UIDeath);
                    GameManager.Instance.EndGame_Endless();

                }
            }
        }
        else if (GameManager.Instance.GameMode == GameMode.STORY)
        {
            if (GameManager.Instance.Hp != 0)
            {
                if (GameManager.Instance.Hp > 1)
                {
                    GameManager.Instance.Hp--;
                    AudioManager.Instance.PlayAudio_Player(Consts.UIDie);
                    GameManager.Instance.floor.SetActive(false);

                    rb.velocity = new Vector2(0, 0);
                    transform.position = revivePos;

                    StartCoroutine(IEInvincible());

                }
                else
                {
                    GameManager.Instance.Hp--;
                    rb.velocity = new Vector2(0, 0);
                    IsDead = true;
                    AudioManager.Instance.PlayAudio_Player(Consts.UIDeath);
                    GameManager.Instance.EndGame();

                }
            }
        }

        // Runs on every call in either mode, even when HP was already zero.
        BloodScreen.Instance.StartBloodScreen();
    }

    public void ResetPlayer()
    {
        // IsFirstTile is set so the next landing is treated as the first tile of a new run; the
        // player is then parked at (0, -8) and deactivated.
        IsFirstTile = true;
        IsGameOver_Win = false;
        IsDead = false;
        GetComponent<FrameAnimator>().Frames = new Sprite[] { SkinManager.Instance.Skins[SkinIDSelected].characterIdle0 };
        rb.velocity = new Vector2(0, 0);
        transform.position = new Vector2(0, -8);
        GetComponent<Rigidbody2D>().gravityScale = GameManager.Instance.PlayerGravityScale;
        gameObject.SetActive(false);
    }

    public void ResetPlayer_Endless()
    {
        IsFirstTile = true;
        IsGameOver_Win = false;
        IsDead = false;
        GetComponent<FrameAnimator>().Frames = new Sprite[] { SkinManager.Instance.Skins[SkinIDSelected].characterIdle0 };
        rb.velocity = new Vector2(0, 0);
        transform.position = new Vector2(0, -8);
        GetComponent<Rigidbody2D>().gravityScale = GameManager.Instance.PlayerGravityScale;
        // Same as ResetPlayer, but also empties the skill gauge.
        SkillingTime = 0;
        gameObject.SetActive(false);
    }

    public void RevivePlayer()
    {
        // Revival respawns over the current tile, or over the next one when standing on quicksand,
        // and starts invincibility; it does not restore HP here.
        IsDead = false;
        rb.velocity = new Vector2(0, 0);

        if (GameManager.Instance.GameMode == GameMode.ENDLESS)
        {
            SkillingTime = 0;
        }

        StartCoroutine(IEInvincible());

        if (GameManager.Instance.CurrentTile.GetComponent<Tile>().tileType >= 27 && GameManager.Instance.CurrentTile.GetComponent<Tile>().tileType <= 29)
        {
            transform.position = GameManager.Instance.NextTile.transform.position + new Vector3(0, 1, 0);
        }
        else
        {
            transform.position = GameManager.Instance.CurrentTile.transform.position + new Vector3(0, 1, 0);
        }
    }

    public void ResetPos()
    {
        // Places the player one unit above the current tile and restores gravity.
        transform.position = GameManager.Instance.CurrentTile.transform.position + new Vector3(0, 1, 0);
        GetComponent<Rigidbody2D>().gravityScale = GameManager.Instance.PlayerGravityScale;
    }

    public void ShowTips(int tipsType, int num)
    {
        // Types 0 to 4 choose the icon; any other type keeps the icon already shown.
        switch (tipsType)
        {
            case 0:
                tipsImage.sprite = tipsImages[0];
                break;
            case 1:
                tipsImage.sprite = tipsImages[1];
                break;
            case 2:
                tipsImage.sprite = tipsImages[2];
                break;
            case 3:
                tipsImage.sprite = tipsImages[3];
                break;
            case 4:
                tipsImage.sprite = tipsImages[4];
                break;
            default:
                break;
        }

        // Non-negative values get a plus sign: 5 shows "+5", 0 shows "+0", -3 shows "-3".
        if (num >= 0)
        {
            tipsText.text = "+" + num.ToString();
        }
        else if (num < 0)
        {
            tipsText.text = num.ToString();
        }
        StartCoroutine(IETipsEffects(tipsText, tipsImage));
    }

    /// <summary>
    /// All the work happens before the first yield, so StartCoroutine resets the positions and
    /// starts the tweens at once.
    /// </summary>
    IEnumerator IETipsEffects(Graphic text, Graphic image)
    {
        tipsText.transform.localPosition = tipsTextInitialPos;
        tipsImage.transform.localPosition = tipsImageInitialPos;
        TipsEffects(text, image);
        yield return new WaitForSeconds(0f);
    }

    /// <summary>
    /// For each graphic: alpha goes to 0, then it rises by PlayerTipsDistance while fading in to
    /// PlayerTipsAlpha, holds 0.3 s, then moves to start y plus 0.6 while fading out, taking twice
    /// Time_PlayerTips plus 0.3 s in total.
    /// </summary>
    public static void TipsEffects(Graphic text, Graphic image)
    {
        //text动画
        {
            RectTransform textRect = text.rectTransform;

            //handle alpha 
            Color color = text.color;
            color.a = 0;
            text.color = color;

            //Sequence
            Sequence seq = DOTween.Sequence();
            Tweener move1 = textRect.DOLocalMoveY(textRect.localPosition.y + Consts.PlayerTipsDistance, Consts.Time_PlayerTips);
            // Both targets are computed from the starting y before anything moves, so with a start
            // of 0 and a distance of 1 the tip rises to 1 and then settles back to 0.6.
            Tweener move2 = textRect.DOLocalMoveY(textRect.localPosition.y + 0.6f, Consts.Time_PlayerTips);

            Tweener tween1 = text.DOColor(new Color(color.r, color.g, color.b, Consts.PlayerTipsAlpha), Consts.Time_PlayerTips);
            Tweener tween2 = text.DOColor(new Color(color.r, color.g, color.b, 0f), Consts.Time_PlayerTips);
            seq.Append(move1);
            seq.Join(tween1);
            seq.AppendInterval(0.3f);
            seq.Append(move2);
            seq.Join(tween2);
        }

        //image动画
        {
            RectTransform imageRect = image.rectTransform;

            //handle alpha 
            Color color = image.color;
            color.a = 0;
            image.color = color;

            //Sequence
            Sequence seq = DOTween.Sequence();
            Tweener move1 = imageRect.DOLocalMoveY(imageRect.localPosition.y + Consts.PlayerTipsDistance, Consts.Time_PlayerTips);
            Tweener move2 = imageRect.DOLocalMoveY(imageRect.localPosition.y + 0.6f, Consts.Time_PlayerTips);
            Tweener tween1 = image.DOColor(new Color(color.r, color.g, color.b, Consts.PlayerTipsAlpha), Consts.Time_PlayerTips);
            Tweener tween2 = image.DOColor(new Color(color.r, color.g, color.b, 0f), Consts.Time_PlayerTips);
            seq.Append(move1);
            seq.Join(tween1);
            seq.AppendInterval(0.3f);
            seq.Append(move2);
            seq.Join(tween2);
        }


    }

    IEnumerator IEEffects_Tile_Smoke()
    {
        // Smoke stays visible for half a second per landing.
        Effects_Tile_Smoke.SetActive(true);
        yield return new WaitForSeconds(0.5f);
        Effects_Tile_Smoke.SetActive(false);
    }

    /// <summary>
    /// 技能粒子
    /// </summary>

    public void Effects_Skill_On()
    {
        // Skill particles are toggled by activating the whole effect object.
        Effects_Skill.SetActive(true);
    }

    public void Effects_Skill_Off()
    {
        Effects_Skill.SetActive(false);
    }

    /// <summary>
    /// Tile粒子
    /// </summary>

    public void Effects_Tile_On()
    {
        // Needs a first child with a ParticleSystem; Effects_Tile itself is activated on the first
        // landing of a run.
        Effects_Tile.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
    }

    public void Effects_Tile_Off()
    {
        Effects_Tile.transform.GetChild(0).GetComponent<ParticleSystem>().Stop();
    }

    /// <summary>
    /// TileTerminal粒子
    /// </summary>
    public void Effects_TileTerminal_On()
    {
        // Terminal particles are toggled by activating the whole effect object.
        Effects_TileTerminal.SetActive(true);
    }

    public void Effects_TileTerminal_Off()
    {
        Effects_TileTerminal.SetActive(false);
    }


    /// <summary>
    /// Blocks trigger damage for Consts.PlayerInvincibleTime seconds.
    /// </summary>
    IEnumerator IEInvincible()
    {
        invincible = true;
        yield return new WaitForSeconds(Consts.PlayerInvincibleTime);
        invincible = false;
    }

    /// <summary>
    /// Plays the landing particles for one second on the first landing on each tile.
    /// </summary>
    IEnumerator IEPlayerEffects()
    {

        Effects_Tile_On();
        yield return new WaitForSeconds(1);
        Effects_Tile_Off();
    }

    /// <summary>
    /// Raycasts every raycaster of the current EventSystem at the mouse position and reports
    /// whether anything was hit; it needs EventSystem.current to exist.
    /// </summary>
    public static bool IsPointerOverGameObject()
    {
        //创建一个点击事件
        PointerEventData eventData = new PointerEventData(EventSystem.current);
        eventData.pressPosition = Input.mousePosition;
        eventData.position = Input.mousePosition;
        //向点击位置发射一条射线，用于检测UI
        List<RaycastResult> list = new List<RaycastResult>();
        EventSystem.current.RaycastAll(eventData, list);
        return list.Count > 0;
    }

}
