/*
 * Runs a round from reset to game over for both the level mode and the endless mode. A reset
 * method clears the round's counters, recycles the pooled objects under prefabsParent, returns the
 * camera and leaves the game PAUSED. A play method spawns two tiles, activates the player and sets
 * RUNNING, so a reset must come first. A revive restores health and resumes the music that fits
 * the black hole, GameMode and Map state. Ending a level rates the time used against Time_1 and
 * Time_2, stores stars and coins in PlayerPrefs and opens the game-over panel from a coroutine;
 * ending an endless run records the best score instead.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using LitJson;


public partial class GameManager : MonoSingleton<GameManager>
{
    /// <summary>
    /// Always takes the first entry of BGs and BGs_Platform, whatever Map is.
    /// </summary>
    void LoadBG_Endless()
    {
        SpriteRenderer bgSR = background.GetComponent<SpriteRenderer>();
        SpriteRenderer platformSR = platform.GetComponent<SpriteRenderer>();

        bgSR.sprite = BGs[0];
        platformSR.sprite = BGs_Platform[0];
    }
    /// <summary>
    /// TimeLeft starts at the full Time_3, so the time used, Time_3 minus TimeLeft, counts up from
    /// zero. Clearing isRoundEnded lets EndGame run again in the new round.
    /// </summary>
    public void ResetGame()
    {
        IsWin = false;
        isRoundEnded = false;
        Hp = 1;
        Coin = 0;
        TimeLeft = Time_3;
        ReviveTimes = 0;

        InitTile();
        // The array holds prefabsParent's own Transform, which the tag check below skips, and with
        // this overload only active objects. It is taken as a snapshot, so recycling inside the
        // loop does not change it. Children with a tag not listed here are left in place.
        prefabsExist = prefabsParent.GetComponentsInChildren<Transform>();
        foreach (Transform child in prefabsExist)
        {
            if (child.tag != "PrefabsParent")
            {
                if (child.tag == "Tile")
                {
                    child.GetComponent<Tile>().RecycleTile();
                }
                else if (child.tag == "TileTerminal")
                {
                    child.GetComponent<TileTerminal>().RecycleTile();
                }
                else if (child.tag == "Item")
                {
                    child.GetComponent<Item>().RecycleItem();
                }
                else if (child.tag == "Coin")
                {
                    child.GetComponent<Coin>().RecycleCoin();
                }
                else if (child.tag == "Enemy")
                {
                    child.GetComponent<Enemy>().RecycleEnemy();
                }
                else if (child.tag == "BlackHole")
                {
                    child.GetComponent<BlackHole>().RecycleBlackHole();
                }
                else if (child.tag == "Lava")
                {
                    child.GetComponent<Lava>().RecycleLava();
                }
                else if (child.tag == "Cloud")
                {
                    child.GetComponent<Cloud>().RecycleCloud();
                }
            }
        }

        // The camera returns to its start position.
        Camera.main.transform.position = new Vector3(0, 0, -10);
        ResetLava_Replay();

        AudioManager.Instance.bgAudio.pitch = 1;

        
        // The game stays PAUSED until PlayGame sets it to RUNNING.
        gameState = GameState.PAUSED;
    }

    /// <summary>
    /// Resets the endless run: three hit points, score and height trackers at zero, level 1, the
    /// default coin chance, a hidden skill button and cleared black hole flags.
    /// </summary>
    public void ResetGame_Endless()
    {
        Hp_Endless = 3;
        Score = 0;
        Coin = 0;
        ReviveTimes = 0;
        heightScore = 0;

        Level_Endless = 1;

        tempH = 0;
        tempHeight = 0;
        PlayerInitHeight = 0;
        Skill = 0f;

        Advance.coinProbability = Consts.CoinProbability_Default;

        LoadBG_Endless();

        ui_InGame.skillBtn.SetActive(false);

        Die = false;
        InBlackHole_CameraFollow = false;
        inBlackHole = false;
        inBlackHoleIndex = 1;

        // Iterating a transform yields its direct children. Destroy takes effect at the end of the
        // frame, so removing the HUD item icons while iterating does not disturb the loop.
        foreach(Transform child in ui_InGame.uiItemParent.transform)
        {
            if (child.name != "uiItemParent")
                Destroy(child.gameObject);
        }
        
        InitTile_Endless();

        // Same recycling pass as in ResetGame.
        prefabsExist = prefabsParent.GetComponentsInChildren<Transform>();
        foreach (Transform child in prefabsExist)
        {
            if (child.tag != "PrefabsParent")
            {
                if (child.tag == "Tile")
                {
                    child.GetComponent<Tile>().RecycleTile();
                }
                else if (child.tag == "TileTerminal")
                {
                    child.GetComponent<TileTerminal>().RecycleTile();
                }
                else if (child.tag == "Item")
                {
                    child.GetComponent<Item>().RecycleItem();
                }
                else if (child.tag == "Coin")
                {
                    child.GetComponent<Coin>().RecycleCoin();
                }
                else if (child.tag == "Enemy")
                {
                    child.GetComponent<Enemy>().RecycleEnemy();
                }
                else if (child.tag == "BlackHole")
                {
                    child.GetComponent<BlackHole>().RecycleBlackHole();
                }
                else if (child.tag == "Lava")
                {
                    child.GetComponent<Lava>().RecycleLava();
                }
                else if (child.tag == "Cloud")
                {
                    child.GetComponent<Cloud>().RecycleCloud();
                }
            }
        }

        Camera.main.transform.position = new Vector3(0, 0, -10);
        ResetLava_Replay();

        AudioManager.Instance.bgAudio.pitch = 1;


        gameState = GameState.PAUSED;
    }

    /// <summary>
    /// Stores the level id and loads its data, spawns two tiles and the terminal at TerminalPoint,
    /// then activates the player and sets RUNNING.
    /// </summary>
    public void PlayGame(string level)
    {
        Level = level;
        LoadData_Levels(level);

        for (int i = 0; i < 2; i++)
        {
            CreateTile();
        }
        GenerateTileTerminal(TerminalPoint);

        player.SetActive(true);

        gameState = GameState.RUNNING;
    }

    /// <summary>
    /// Loads no level data and places no terminal. The background is loaded again even though
    /// ResetGame_Endless already set it.
    /// </summary>
    public void PlayGame_Endless()
    {
        for (int i = 0; i < 2; i++)
        {
            CreateTile();
        }

        LoadBG_Endless();

        player.SetActive(true);

        

        gameState = GameState.RUNNING;
    }

    /// <summary>
    /// Clearing isRoundEnded re-arms EndGame for the revived round, and Hp is set back to a single
    /// point.
    /// </summary>
    public void Revive()
    {
        ReviveTimes++;
        isRoundEnded = false;
        Hp = 1;
        floor.SetActive(false);
        Die = true;

        UIManager.Instance.OpenPanel((int)UIPanelType.CONTINUE, true);
        
        // The track is chosen in order: the black hole track first, then the default for GameMode
        // 0, then by Map for GameMode 1. For example, GameMode 1 with Map 3 gets the snow track,
        // and an unknown map gets the default. Any other GameMode starts no music here.
        AudioManager.Instance.bgAudio.pitch = 1f;
        if (InBlackHole)
            AudioManager.Instance.PlayBGMusic(Consts.BGInGame_BlackHole, true);
        else if (GameMode == 0)
            AudioManager.Instance.PlayBGMusic(Consts.BGInGame, true);
        else if (GameMode == 1)
        {
            switch (Map)
            {
                case 1:
                    AudioManager.Instance.PlayBGMusic(Consts.BGInGame, true);
                    break;
                case 2:
                    AudioManager.Instance.PlayBGMusic(Consts.BGInGame_Desert, true);
                    break;
                case 3:
                    AudioManager.Instance.PlayBGMusic(Consts.BGInGame_Snow, true);
                    break;
                case 4:
                    AudioManager.Instance.PlayBGMusic(Consts.BGInGame_Volcano, true);
                    break;
                default:
                    AudioManager.Instance.PlayBGMusic(Consts.BGInGame, true);
                    break;
            }
        }

        gameState = GameState.RUNNING;
    }

    /// <summary>
    /// Leaves isRoundEnded alone, because EndGame_Endless guards on gameState instead.
    /// </summary>
    public void Revive_Endless()
    {
        ReviveTimes++;
        Hp_Endless = 3;
        floor.SetActive(false);
        Die = true;

        UIManager.Instance.OpenPanel((int)UIPanelType.CONTINUE, true);

        AudioManager.Instance.bgAudio.pitch = 1f;
        if (InBlackHole)
            AudioManager.Instance.PlayBGMusic(Consts.BGInGame_BlackHole, true);
        else if (GameMode == 0)
            AudioManager.Instance.PlayBGMusic(Consts.BGInGame, true);
        else if (GameMode == 1)
        {
            switch (Map)
            {
                case 1:
                    AudioManager.Instance.PlayBGMusic(Consts.BGInGame, true);
                    break;
                case 2:
                    AudioManager.Instance.PlayBGMusic(Consts.BGInGame_Desert, true);
                    break;
                case 3:
                    AudioManager.Instance.PlayBGMusic(Consts.BGInGame_Snow, true);
                    break;
                case 4:
                    AudioManager.Instance.PlayBGMusic(Consts.BGInGame_Volcano, true);
                    break;
                default:
                    AudioManager.Instance.PlayBGMusic(Consts.BGInGame, true);
                    break;
            }
        }
        gameState = GameState.RUNNING;

    }
    public void EndGame()
    {
        // A round ends once: a later call, such as a fall after the clock has run out, would save
        // its coins and open the panel again. A revive or a new round lets it end again.
        if (isRoundEnded)
            return;
        isRoundEnded = true;
        if (gameState != GameState.GAMEOVER)
        {
            gameState = GameState.GAMEOVER;
        }

        // SaveData runs before UpdateStars, so Stars_Best reads the stored count this round may
        // just have raised.
        if (IsWin)
        {
            SaveData();
            UpdateStars();
            // The game-over panel's stars are refreshed once the stored count for the level is 3.
            if (PlayerPrefs.GetInt(PlayerPrefs.GetString("currentLevel"), 0) == 3)
                ui_GameOver.UpdateStars();
            // The round's coins are added to the stored total on a win and on a loss alike.
            PlayerPrefs.SetInt("Coin", coin + PlayerPrefs.GetInt("Coin", 0));
            StartCoroutine(OpenGameOver());
        }
        else
        {
            // On a loss the camera shakes by 0.7 units on x and y for 0.5 seconds. UpdateStars
            // then sets Stars_Score to 0.
            iTween.ShakePosition(Camera.main.gameObject, new Vector3(0.7f, 0.7f, 0), 0.5f);
            ui_InGame.ShowFlash();
            UpdateStars();
            PlayerPrefs.SetInt("Coin", coin + PlayerPrefs.GetInt("Coin", 0));
            AudioManager.Instance.StopBGMusic();
            StartCoroutine(OpenGameOver());
        }
    }




    /// <summary>
    /// The time used is Time_3 minus TimeLeft rounded up, so a part second left counts for the
    /// player. For example, with Time_3 = 60, TimeLeft = 40.2 and Time_1 = 20, the time used is 60
    /// - 41 = 19, which earns 3 stars. The count is stored under the key named by currentLevel and
    /// is only ever raised, never lowered.
    /// </summary>
    public void SaveData()
    {
        if (Time_3 - Mathf.Ceil(TimeLeft) <= Time_1)
        {
            if (PlayerPrefs.GetInt(PlayerPrefs.GetString("currentLevel"), 0) < 3)
                PlayerPrefs.SetInt(PlayerPrefs.GetString("currentLevel"), 3);
        }
        else if (Time_3 - Mathf.Ceil(TimeLeft) <= Time_2)
        {
            if (PlayerPrefs.GetInt(PlayerPrefs.GetString("currentLevel"), 0) < 2)
                PlayerPrefs.SetInt(PlayerPrefs.GetString("currentLevel"), 2);
        }
        else
        {
            if (PlayerPrefs.GetInt(PlayerPrefs.GetString("currentLevel"), 0) < 1)
                PlayerPrefs.SetInt(PlayerPrefs.GetString("currentLevel"), 1);
        }
    }

    /// <summary>
    /// Stars_Score rates this round alone and is 0 on a loss. Stars_Best combines it with the
    /// stored count.
    /// </summary>
    void UpdateStars()
    {
        if (IsWin)
        {

            if (Time_3 - Mathf.Ceil(TimeLeft) <= Time_1)
            {
                Stars_Score = 3;
            }
            else if (Time_3 - Mathf.Ceil(TimeLeft) <= Time_2)
            {
                Stars_Score = 2;
            }
            else
            {
                Stars_Score = 1;
            }
        }
        else
        {
            Stars_Score = 0;
        }

        // Because && binds tighter than ||, each test reads as stored == n or (stored < n and
        // round == n). For example, stored 2 with round 1 fails the first test and passes the
        // second, giving 2. Stored 0 with round 0 falls through to 0.
        if (PlayerPrefs.GetInt(PlayerPrefs.GetString("currentLevel"), 0) == 3 || PlayerPrefs.GetInt(PlayerPrefs.GetString("currentLevel"), 0) < 3 && Stars_Score == 3)
        {
            Stars_Best = 3;
        }
        else if (PlayerPrefs.GetInt(PlayerPrefs.GetString("currentLevel"), 0) == 2 || PlayerPrefs.GetInt(PlayerPrefs.GetString("currentLevel"), 0) < 2 && Stars_Score == 2)
        {
            Stars_Best = 2;
        }
        else if (PlayerPrefs.GetInt(PlayerPrefs.GetString("currentLevel"), 0) == 1 || PlayerPrefs.GetInt(PlayerPrefs.GetString("currentLevel"), 0) < 1 && Stars_Score == 1)
        {
            Stars_Best = 1;
        }
        else
        {
            Stars_Best = 0;
        }

    }


    /// <summary>
    /// Because the guard is on gameState, a second call while GAMEOVER does nothing.
    /// </summary>
    public void EndGame_Endless()
    {
        if (gameState != GameState.GAMEOVER)
        {
            gameState = GameState.GAMEOVER;

            iTween.ShakePosition(Camera.main.gameObject, new Vector3(0.7f, 0.7f, 0), 0.5f);
            ui_InGame.ShowFlash();


            // BestScore is written when no value is stored yet or when the run beats it. Equal
            // scores leave it unchanged.
            if (PlayerPrefs.HasKey("BestScore"))
            {
                if (score > PlayerPrefs.GetInt("BestScore"))
                    PlayerPrefs.SetInt("BestScore", score);
            }
            else
            {
                PlayerPrefs.SetInt("BestScore", score);
            }


            PlayerPrefs.SetInt("Coin", coin + PlayerPrefs.GetInt("Coin", 0));
            StartCoroutine(OpenGameOver());
            // The audio flag is set after the game-over coroutine has started.
            AudioManager.Instance.isGameOver = true;
        }
    }
}
