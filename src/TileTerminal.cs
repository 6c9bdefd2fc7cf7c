/*
 * Controls the level-end platform. On enable it picks its sprite from the object's name, adds a
 * disabled BoxCollider2D and clears the win flags. Update dims it until GameManager marks the
 * terminal activated. FixedUpdate then turns the collider into a one-way landing surface. When the
 * player lands on it, the game ends, a first-clear coin reward is paid (graded by how close to the
 * centre the player lands), and the win animation, effects and a timed end sequence start.
 * RecycleTile removes the added collider before returning the object to the pool.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 平台末端终点的基本属性与方法
/// </summary>
public class TileTerminal : MonoBehaviour {

    public int tileTerminalType;
    public Sprite[] sprites;
    private SpriteRenderer sp;
    public SpriteRenderer Sp
    {
        get { return sp; }
        set { sp = value; }
    }

    public GameObject player;

    private bool isDone_Win;

    private void OnEnable()
    {
        this.Init();
    }

    private void Init()
    {
        Sp = GetComponent<SpriteRenderer>();

        // The GameObject's name must be an integer string, or int.Parse throws. Names 0 to 3
        // choose a sprite; any other number keeps the current sprite.
        tileTerminalType = int.Parse(this.gameObject.name);
        switch (tileTerminalType)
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
            default:
                break;
        }

        // A new collider is added on every enable. RecycleTile destroys it before pooling, so a
        // reused terminal carries only one.
        this.gameObject.AddComponent<BoxCollider2D>();
        this.gameObject.GetComponent<BoxCollider2D>().enabled = false;

        GameManager.Instance.IsTerminalActivated = false;

        player.GetComponent<Player>().IsGameOver_Win = false;
        isDone_Win = false;
    }

    private void Update()
    {
        if (GameManager.Instance.IsTerminalActivated)
        {
            Sp.color = Color.white;
        }
        else
        {
            // Half alpha shows that the terminal is not yet reachable.
            Sp.color = new Color(1f, 1f, 1f, 0.5f);
        }
    }

    private void FixedUpdate()
    {
        if (GameManager.Instance.IsTerminalActivated && !GameManager.Instance.IsNjumping_n)
        {
            // Compares the bottom of the player's collider with the scaled top of this collider.
            // The collider is enabled only when the player is at or above that top and not rising,
            // so the player can pass up through it and land from above.
            if (player.transform.position.y + player.GetComponent<BoxCollider2D>().offset.y - player.GetComponent<BoxCollider2D>().bounds.size.y * 0.5f
                >= transform.position.y + GetComponent<BoxCollider2D>().offset.y + GetComponent<BoxCollider2D>().size.y * transform.lossyScale.y * 0.5f)
            {
                if (player.GetComponent<Rigidbody2D>().velocity.y <= 0f)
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
    /// <summary>
    /// 碰撞检测，判定是否到达终点
    /// </summary>
    /// <param name="collision"></param>
    private void OnCollisionEnter2D(Collision2D collision)
    {
        // The gameState check makes this block run once per round: the first hit sets GAMEOVER, so
        // later contacts are ignored.
        if (collision.gameObject == player && GameManager.Instance.gameState != GameState.GAMEOVER)
        {
            GameManager.Instance.gameState = GameState.GAMEOVER;

            // 该关卡若先前未结算，则通关奖励金币
            if (PlayerPrefs.GetInt(PlayerPrefs.GetString("currentLevel") + "Pass", 0) == 0)
            {
                // Bands are measured centre to centre against the collider's unscaled width. With
                // size.x at 5, |dx| <= 0.5 pays reward 1, <= 1.0 pays reward 2, and anything
                // further pays reward 3.
                if (Mathf.Abs(player.transform.position.x - this.transform.position.x) <= 0.5f * GetComponent<BoxCollider2D>().size.x / 5)
                {
                    GameManager.Instance.Coin += Consts.TileTerminalReward_Coins_1;
                    GameManager.Instance.player.GetComponent<Player>().ShowTips(Consts.PlayerTipsNum_Coin, Consts.TileTerminalReward_Coins_1);
                }
                else if (Mathf.Abs(player.transform.position.x - this.transform.position.x) <= 0.5f * GetComponent<BoxCollider2D>().size.x * 2 / 5)
                {
                    GameManager.Instance.Coin += Consts.TileTerminalReward_Coins_2;
                    GameManager.Instance.player.GetComponent<Player>().ShowTips(Consts.PlayerTipsNum_Coin, Consts.TileTerminalReward_Coins_2);
                }
                else
                {
                    GameManager.Instance.Coin += Consts.TileTerminalReward_Coins_3;
                    GameManager.Instance.player.GetComponent<Player>().ShowTips(Consts.PlayerTipsNum_Coin, Consts.TileTerminalReward_Coins_3);
                }

                // Marks the level cleared under currentLevel + "Pass" so later clears of the same
                // level give no reward.
                PlayerPrefs.SetInt(PlayerPrefs.GetString("currentLevel") + "Pass", 1);
            }

            GameManager.Instance.IsWin = true;
            
            // 通关动作
            player.GetComponent<Player>().IsGameOver_Win = true;
            if (!isDone_Win)
            {
                player.GetComponent<Jump_Win>().enabled = true;
                isDone_Win = true;

                StartCoroutine(IEEndGame());
            }
            
            StartCoroutine(IEPlayerEffects());
        }
    }

    IEnumerator IEPlayerEffects()
    {
        player.GetComponent<Player>().Effects_TileTerminal_On();

        yield return new WaitForSeconds(1f);

        player.GetComponent<Player>().Effects_TileTerminal_Off();
    }

    /// <summary>
    /// Stops the music, waits 0.5 s, plays the win sound, then waits 2 s more before EndGame, so
    /// the end comes about 2.5 s after landing. WaitForSeconds uses scaled time.
    /// </summary>
    IEnumerator IEEndGame()
    {
        AudioManager.Instance.StopBGMusic();
        yield return new WaitForSeconds(0.5f);

        AudioManager.Instance.PlayUIAudio(Consts.SYSWin);

        yield return new WaitForSeconds(2f);

        GameManager.Instance.EndGame();
    }

    /// <summary>
    /// 回收地形
    /// </summary>
    public void RecycleTile()
    {
        if (gameObject.GetComponent<BoxCollider2D>())
        {
            Destroy(gameObject.GetComponent<BoxCollider2D>());
        }
        GameManager.Instance.AddInActiveObjectToPool(this.gameObject, ObjectType.TileTerminal);
    }
}
