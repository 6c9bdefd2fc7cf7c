/*
 * Keeps a ten-place endless-mode leaderboard in PlayerPrefs, opens a game-over panel that depends
 * on the game mode, stores the two audio toggles, and spawns the next tile with its extras.
 * SaveData_Endless reads the shared score and player fields and the selected skin. It pushes lower
 * entries down one place, writes the new entry into its rank, then refreshes the score UI.
 * CreateTile reads gameState, GameMode and Height and calls either the height-gated endless
 * generators or the plain generators. The leaderboard keeps three parallel key families per rank
 * (bare score, _Icon and _Name), and every branch shifts all three over the same range.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using LitJson;

public partial class GameManager : MonoSingleton<GameManager>
{
    // Refresh leaderboard
    public void SaveData_Endless()
    {
        // Ranks are tested from 1 down to 10, and the first stored score that is less than or
        // equal to score takes the new entry. Because the test is >=, a tie puts the new run above
        // the older equal one. GetInt returns 0 for missing keys, so on a fresh install any
        // non-negative score lands in slot 1. For example, with stored 500, 300, 200 a score of
        // 300 fails slot 1, matches slot 2, and pushes the old 300 to 3 and 200 to 4.
        if (score >= PlayerPrefs.GetInt("BestScore_1"))
        {
            // Save skin icon
            PlayerPrefs.SetInt("BestScore_10_Icon", PlayerPrefs.GetInt("BestScore_9_Icon"));
            // Copies run from the bottom up (9 into 10 first), so each slot is read before it is
            // overwritten. Running them top-down would copy one value into every lower slot.
            // Whatever was in slot 10 is discarded.
            PlayerPrefs.SetInt("BestScore_9_Icon", PlayerPrefs.GetInt("BestScore_8_Icon"));
            PlayerPrefs.SetInt("BestScore_8_Icon", PlayerPrefs.GetInt("BestScore_7_Icon"));
            PlayerPrefs.SetInt("BestScore_7_Icon", PlayerPrefs.GetInt("BestScore_6_Icon"));
            PlayerPrefs.SetInt("BestScore_6_Icon", PlayerPrefs.GetInt("BestScore_5_Icon"));
            PlayerPrefs.SetInt("BestScore_5_Icon", PlayerPrefs.GetInt("BestScore_4_Icon"));
            PlayerPrefs.SetInt("BestScore_4_Icon", PlayerPrefs.GetInt("BestScore_3_Icon"));
            PlayerPrefs.SetInt("BestScore_3_Icon", PlayerPrefs.GetInt("BestScore_2_Icon"));
            PlayerPrefs.SetInt("BestScore_2_Icon", PlayerPrefs.GetInt("BestScore_1_Icon"));
            // The same SkinIDSelected is used below as an index into SkinManager.Instance.Skins
            // for the name. It must therefore be a valid index into that collection, or the name
            // write throws after the icons have already shifted.
            PlayerPrefs.SetInt("BestScore_1_Icon", player.GetComponent<Player>().SkinIDSelected);

            // Save skin name
            PlayerPrefs.SetString("BestScore_10_Name", PlayerPrefs.GetString("BestScore_9_Name"));
            // Names shift over exactly the same range as the icons above and the scores below.
            // This keeps the three values for each rank describing the same run.
            PlayerPrefs.SetString("BestScore_9_Name", PlayerPrefs.GetString("BestScore_8_Name"));
            PlayerPrefs.SetString("BestScore_8_Name", PlayerPrefs.GetString("BestScore_7_Name"));
            PlayerPrefs.SetString("BestScore_7_Name", PlayerPrefs.GetString("BestScore_6_Name"));
            PlayerPrefs.SetString("BestScore_6_Name", PlayerPrefs.GetString("BestScore_5_Name"));
            PlayerPrefs.SetString("BestScore_5_Name", PlayerPrefs.GetString("BestScore_4_Name"));
            PlayerPrefs.SetString("BestScore_4_Name", PlayerPrefs.GetString("BestScore_3_Name"));
            PlayerPrefs.SetString("BestScore_3_Name", PlayerPrefs.GetString("BestScore_2_Name"));
            PlayerPrefs.SetString("BestScore_2_Name", PlayerPrefs.GetString("BestScore_1_Name"));
            // The character name is stored as text, so the table still shows a name even if the
            // skin list is later reordered.
            PlayerPrefs.SetString("BestScore_1_Name", SkinManager.Instance.Skins[player.GetComponent<Player>().SkinIDSelected].characterName);

            // Save score
            PlayerPrefs.SetInt("BestScore_10", PlayerPrefs.GetInt("BestScore_9"));
            // Scores are moved last in each branch. The branch choice was made from the values
            // read before any writes, so the order of these blocks does not affect which slot is
            // chosen.
            PlayerPrefs.SetInt("BestScore_9", PlayerPrefs.GetInt("BestScore_8"));
            PlayerPrefs.SetInt("BestScore_8", PlayerPrefs.GetInt("BestScore_7"));
            PlayerPrefs.SetInt("BestScore_7", PlayerPrefs.GetInt("BestScore_6"));
            PlayerPrefs.SetInt("BestScore_6", PlayerPrefs.GetInt("BestScore_5"));
            PlayerPrefs.SetInt("BestScore_5", PlayerPrefs.GetInt("BestScore_4"));
            PlayerPrefs.SetInt("BestScore_4", PlayerPrefs.GetInt("BestScore_3"));
            PlayerPrefs.SetInt("BestScore_3", PlayerPrefs.GetInt("BestScore_2"));
            PlayerPrefs.SetInt("BestScore_2", PlayerPrefs.GetInt("BestScore_1"));
            // Slot 1 only receives score after the old best has been copied into slot 2.
            PlayerPrefs.SetInt("BestScore_1", score);                                                                   
        }
        else if (score >= PlayerPrefs.GetInt("BestScore_2"))
        {
            // Save skin icon
            PlayerPrefs.SetInt("BestScore_10_Icon", PlayerPrefs.GetInt("BestScore_9_Icon"));
            // This branch runs when score is below slot 1 but at least slot 2. Slot 1 is left
            // untouched and only ranks 2 to 10 shift.
            PlayerPrefs.SetInt("BestScore_9_Icon", PlayerPrefs.GetInt("BestScore_8_Icon"));
            PlayerPrefs.SetInt("BestScore_8_Icon", PlayerPrefs.GetInt("BestScore_7_Icon"));
            PlayerPrefs.SetInt("BestScore_7_Icon", PlayerPrefs.GetInt("BestScore_6_Icon"));
            PlayerPrefs.SetInt("BestScore_6_Icon", PlayerPrefs.GetInt("BestScore_5_Icon"));
            PlayerPrefs.SetInt("BestScore_5_Icon", PlayerPrefs.GetInt("BestScore_4_Icon"));
            PlayerPrefs.SetInt("BestScore_4_Icon", PlayerPrefs.GetInt("BestScore_3_Icon"));
            PlayerPrefs.SetInt("BestScore_3_Icon", PlayerPrefs.GetInt("BestScore_2_Icon"));
            // The new entry's icon goes into slot 2, which was just copied down to slot 3.
            PlayerPrefs.SetInt("BestScore_2_Icon", player.GetComponent<Player>().SkinIDSelected);

            // Save skin name
            PlayerPrefs.SetString("BestScore_10_Name", PlayerPrefs.GetString("BestScore_9_Name"));
            PlayerPrefs.SetString("BestScore_9_Name", PlayerPrefs.GetString("BestScore_8_Name"));
            PlayerPrefs.SetString("BestScore_8_Name", PlayerPrefs.GetString("BestScore_7_Name"));
            PlayerPrefs.SetString("BestScore_7_Name", PlayerPrefs.GetString("BestScore_6_Name"));
            PlayerPrefs.SetString("BestScore_6_Name", PlayerPrefs.GetString("BestScore_5_Name"));
            PlayerPrefs.SetString("BestScore_5_Name", PlayerPrefs.GetString("BestScore_4_Name"));
            PlayerPrefs.SetString("BestScore_4_Name", PlayerPrefs.GetString("BestScore_3_Name"));
            PlayerPrefs.SetString("BestScore_3_Name", PlayerPrefs.GetString("BestScore_2_Name"));
            // Each branch repeats the Skins lookup. A maintainer changing how skins are indexed
            // must update all ten branches.
            PlayerPrefs.SetString("BestScore_2_Name", SkinManager.Instance.Skins[player.GetComponent<Player>().SkinIDSelected].characterName);

            // Save score
            PlayerPrefs.SetInt("BestScore_10", PlayerPrefs.GetInt("BestScore_9"));
            PlayerPrefs.SetInt("BestScore_9", PlayerPrefs.GetInt("BestScore_8"));
            PlayerPrefs.SetInt("BestScore_8", PlayerPrefs.GetInt("BestScore_7"));
            PlayerPrefs.SetInt("BestScore_7", PlayerPrefs.GetInt("BestScore_6"));
            PlayerPrefs.SetInt("BestScore_6", PlayerPrefs.GetInt("BestScore_5"));
            PlayerPrefs.SetInt("BestScore_5", PlayerPrefs.GetInt("BestScore_4"));
            PlayerPrefs.SetInt("BestScore_4", PlayerPrefs.GetInt("BestScore_3"));
            PlayerPrefs.SetInt("BestScore_3", PlayerPrefs.GetInt("BestScore_2"));
            // With stored 500, 300 and score 400, this writes 400 at rank 2 and moves 300 to rank
            // 3.
            PlayerPrefs.SetInt("BestScore_2", score);
        }
        else if (score >= PlayerPrefs.GetInt("BestScore_3"))
        {
            // Save skin icon
            PlayerPrefs.SetInt("BestScore_10_Icon", PlayerPrefs.GetInt("BestScore_9_Icon"));
            // Rank 3 branch: slots 1 and 2 are kept, and 3 to 9 move down one place each.
            PlayerPrefs.SetInt("BestScore_9_Icon", PlayerPrefs.GetInt("BestScore_8_Icon"));
            PlayerPrefs.SetInt("BestScore_8_Icon", PlayerPrefs.GetInt("BestScore_7_Icon"));
            PlayerPrefs.SetInt("BestScore_7_Icon", PlayerPrefs.GetInt("BestScore_6_Icon"));
            PlayerPrefs.SetInt("BestScore_6_Icon", PlayerPrefs.GetInt("BestScore_5_Icon"));
            PlayerPrefs.SetInt("BestScore_5_Icon", PlayerPrefs.GetInt("BestScore_4_Icon"));
            PlayerPrefs.SetInt("BestScore_4_Icon", PlayerPrefs.GetInt("BestScore_3_Icon"));
            // The current skin replaces slot 3's icon after slot 3 was copied to 4.
            PlayerPrefs.SetInt("BestScore_3_Icon", player.GetComponent<Player>().SkinIDSelected);

            // Save skin name
            PlayerPrefs.SetString("BestScore_10_Name", PlayerPrefs.GetString("BestScore_9_Name"));
            PlayerPrefs.SetString("BestScore_9_Name", PlayerPrefs.GetString("BestScore_8_Name"));
            PlayerPrefs.SetString("BestScore_8_Name", PlayerPrefs.GetString("BestScore_7_Name"));
            PlayerPrefs.SetString("BestScore_7_Name", PlayerPrefs.GetString("BestScore_6_Name"));
            PlayerPrefs.SetString("BestScore_6_Name", PlayerPrefs.GetString("BestScore_5_Name"));
            PlayerPrefs.SetString("BestScore_5_Name", PlayerPrefs.GetString("BestScore_4_Name"));
            PlayerPrefs.SetString("BestScore_4_Name", PlayerPrefs.GetString("BestScore_3_Name"));
            PlayerPrefs.SetString("BestScore_3_Name", SkinManager.Instance.Skins[player.GetComponent<Player>().SkinIDSelected].characterName);

            // Save score
            PlayerPrefs.SetInt("BestScore_10", PlayerPrefs.GetInt("BestScore_9"));
            PlayerPrefs.SetInt("BestScore_9", PlayerPrefs.GetInt("BestScore_8"));
            PlayerPrefs.SetInt("BestScore_8", PlayerPrefs.GetInt("BestScore_7"));
            PlayerPrefs.SetInt("BestScore_7", PlayerPrefs.GetInt("BestScore_6"));
            PlayerPrefs.SetInt("BestScore_6", PlayerPrefs.GetInt("BestScore_5"));
            PlayerPrefs.SetInt("BestScore_5", PlayerPrefs.GetInt("BestScore_4"));
            PlayerPrefs.SetInt("BestScore_4", PlayerPrefs.GetInt("BestScore_3"));
            // Only ranks 3 to 10 change here, so the top two entries and their names stay as they
            // were.
            PlayerPrefs.SetInt("BestScore_3", score);
        }
        else if (score >= PlayerPrefs.GetInt("BestScore_4"))
        {
            // Save skin icon
            PlayerPrefs.SetInt("BestScore_10_Icon", PlayerPrefs.GetInt("BestScore_9_Icon"));
            // Rank 4 branch: the same bottom-up shift, covering slots 4 to 10.
            PlayerPrefs.SetInt("BestScore_9_Icon", PlayerPrefs.GetInt("BestScore_8_Icon"));
            PlayerPrefs.SetInt("BestScore_8_Icon", PlayerPrefs.GetInt("BestScore_7_Icon"));
            PlayerPrefs.SetInt("BestScore_7_Icon", PlayerPrefs.GetInt("BestScore_6_Icon"));
            PlayerPrefs.SetInt("BestScore_6_Icon", PlayerPrefs.GetInt("BestScore_5_Icon"));
            PlayerPrefs.SetInt("BestScore_5_Icon", PlayerPrefs.GetInt("BestScore_4_Icon"));
            // Icon for the new fourth-place entry.
            PlayerPrefs.SetInt("BestScore_4_Icon", player.GetComponent<Player>().SkinIDSelected);

            // Save skin name
            PlayerPrefs.SetString("BestScore_10_Name", PlayerPrefs.GetString("BestScore_9_Name"));
            PlayerPrefs.SetString("BestScore_9_Name", PlayerPrefs.GetString("BestScore_8_Name"));
            PlayerPrefs.SetString("BestScore_8_Name", PlayerPrefs.GetString("BestScore_7_Name"));
            PlayerPrefs.SetString("BestScore_7_Name", PlayerPrefs.GetString("BestScore_6_Name"));
            PlayerPrefs.SetString("BestScore_6_Name", PlayerPrefs.GetString("BestScore_5_Name"));
            PlayerPrefs.SetString("BestScore_5_Name", PlayerPrefs.GetString("BestScore_4_Name"));
            PlayerPrefs.SetString("BestScore_4_Name", SkinManager.Instance.Skins[player.GetComponent<Player>().SkinIDSelected].characterName);

            // Save score
            PlayerPrefs.SetInt("BestScore_10", PlayerPrefs.GetInt("BestScore_9"));
            PlayerPrefs.SetInt("BestScore_9", PlayerPrefs.GetInt("BestScore_8"));
            PlayerPrefs.SetInt("BestScore_8", PlayerPrefs.GetInt("BestScore_7"));
            PlayerPrefs.SetInt("BestScore_7", PlayerPrefs.GetInt("BestScore_6"));
            PlayerPrefs.SetInt("BestScore_6", PlayerPrefs.GetInt("BestScore_5"));
            PlayerPrefs.SetInt("BestScore_5", PlayerPrefs.GetInt("BestScore_4"));
            // The stored score at rank 4 becomes the current run's score.
            PlayerPrefs.SetInt("BestScore_4", score);
        }
        else if (score >= PlayerPrefs.GetInt("BestScore_5"))
        {
            // Save skin icon
            PlayerPrefs.SetInt("BestScore_10_Icon", PlayerPrefs.GetInt("BestScore_9_Icon"));
            // Rank 5 branch: slots 5 to 9 move to 6 to 10.
            PlayerPrefs.SetInt("BestScore_9_Icon", PlayerPrefs.GetInt("BestScore_8_Icon"));
            PlayerPrefs.SetInt("BestScore_8_Icon", PlayerPrefs.GetInt("BestScore_7_Icon"));
            PlayerPrefs.SetInt("BestScore_7_Icon", PlayerPrefs.GetInt("BestScore_6_Icon"));
            PlayerPrefs.SetInt("BestScore_6_Icon", PlayerPrefs.GetInt("BestScore_5_Icon"));
            PlayerPrefs.SetInt("BestScore_5_Icon", player.GetComponent<Player>().SkinIDSelected);

            // Save skin name
            PlayerPrefs.SetString("BestScore_10_Name", PlayerPrefs.GetString("BestScore_9_Name"));
            PlayerPrefs.SetString("BestScore_9_Name", PlayerPrefs.GetString("BestScore_8_Name"));
            PlayerPrefs.SetString("BestScore_8_Name", PlayerPrefs.GetString("BestScore_7_Name"));
            PlayerPrefs.SetString("BestScore_7_Name", PlayerPrefs.GetString("BestScore_6_Name"));
            PlayerPrefs.SetString("BestScore_6_Name", PlayerPrefs.GetString("BestScore_5_Name"));
            // The name comes from the skin currently selected on the player object, not from the
            // skin used when the run began.
            PlayerPrefs.SetString("BestScore_5_Name", SkinManager.Instance.Skins[player.GetComponent<Player>().SkinIDSelected].characterName);

            // Save score
            PlayerPrefs.SetInt("BestScore_10", PlayerPrefs.GetInt("BestScore_9"));
            PlayerPrefs.SetInt("BestScore_9", PlayerPrefs.GetInt("BestScore_8"));
            PlayerPrefs.SetInt("BestScore_8", PlayerPrefs.GetInt("BestScore_7"));
            PlayerPrefs.SetInt("BestScore_7", PlayerPrefs.GetInt("BestScore_6"));
            PlayerPrefs.SetInt("BestScore_6", PlayerPrefs.GetInt("BestScore_5"));
            // Rank 5 score write finishes this branch.
            PlayerPrefs.SetInt("BestScore_5", score);
        }
        else if (score >= PlayerPrefs.GetInt("BestScore_6"))
        {
            // Save skin icon
            PlayerPrefs.SetInt("BestScore_10_Icon", PlayerPrefs.GetInt("BestScore_9_Icon"));
            // Rank 6 branch: four shifts, for slots 6 to 9.
            PlayerPrefs.SetInt("BestScore_9_Icon", PlayerPrefs.GetInt("BestScore_8_Icon"));
            PlayerPrefs.SetInt("BestScore_8_Icon", PlayerPrefs.GetInt("BestScore_7_Icon"));
            PlayerPrefs.SetInt("BestScore_7_Icon", PlayerPrefs.GetInt("BestScore_6_Icon"));
            PlayerPrefs.SetInt("BestScore_6_Icon", player.GetComponent<Player>().SkinIDSelected);

            // Save skin name
            PlayerPrefs.SetString("BestScore_10_Name", PlayerPrefs.GetString("BestScore_9_Name"));
            PlayerPrefs.SetString("BestScore_9_Name", PlayerPrefs.GetString("BestScore_8_Name"));
            PlayerPrefs.SetString("BestScore_8_Name", PlayerPrefs.GetString("BestScore_7_Name"));
            PlayerPrefs.SetString("BestScore_7_Name", PlayerPrefs.GetString("BestScore_6_Name"));
            PlayerPrefs.SetString("BestScore_6_Name", SkinManager.Instance.Skins[player.GetComponent<Player>().SkinIDSelected].characterName);

            // Save score
            PlayerPrefs.SetInt("BestScore_10", PlayerPrefs.GetInt("BestScore_9"));
            PlayerPrefs.SetInt("BestScore_9", PlayerPrefs.GetInt("BestScore_8"));
            PlayerPrefs.SetInt("BestScore_8", PlayerPrefs.GetInt("BestScore_7"));
            PlayerPrefs.SetInt("BestScore_7", PlayerPrefs.GetInt("BestScore_6"));
            // Rank 6 receives score.
            PlayerPrefs.SetInt("BestScore_6", score);
        }
        else if (score >= PlayerPrefs.GetInt("BestScore_7"))
        {
            // Save skin icon
            PlayerPrefs.SetInt("BestScore_10_Icon", PlayerPrefs.GetInt("BestScore_9_Icon"));
            // Rank 7 branch: three shifts per key family.
            PlayerPrefs.SetInt("BestScore_9_Icon", PlayerPrefs.GetInt("BestScore_8_Icon"));
            PlayerPrefs.SetInt("BestScore_8_Icon", PlayerPrefs.GetInt("BestScore_7_Icon"));
            PlayerPrefs.SetInt("BestScore_7_Icon", player.GetComponent<Player>().SkinIDSelected);

            // Save skin name
            PlayerPrefs.SetString("BestScore_10_Name", PlayerPrefs.GetString("BestScore_9_Name"));
            PlayerPrefs.SetString("BestScore_9_Name", PlayerPrefs.GetString("BestScore_8_Name"));
            PlayerPrefs.SetString("BestScore_8_Name", PlayerPrefs.GetString("BestScore_7_Name"));
            PlayerPrefs.SetString("BestScore_7_Name", SkinManager.Instance.Skins[player.GetComponent<Player>().SkinIDSelected].characterName);

            // Save score
            PlayerPrefs.SetInt("BestScore_10", PlayerPrefs.GetInt("BestScore_9"));
            PlayerPrefs.SetInt("BestScore_9", PlayerPrefs.GetInt("BestScore_8"));
            PlayerPrefs.SetInt("BestScore_8", PlayerPrefs.GetInt("BestScore_7"));
            // Rank 7 receives score.
            PlayerPrefs.SetInt("BestScore_7", score);
        }
        else if (score >= PlayerPrefs.GetInt("BestScore_8"))
        {
            // Save skin icon
            PlayerPrefs.SetInt("BestScore_10_Icon", PlayerPrefs.GetInt("BestScore_9_Icon"));
            // Rank 8 branch: two shifts per key family.
            PlayerPrefs.SetInt("BestScore_9_Icon", PlayerPrefs.GetInt("BestScore_8_Icon"));
            PlayerPrefs.SetInt("BestScore_8_Icon", player.GetComponent<Player>().SkinIDSelected);

            // Save skin name
            PlayerPrefs.SetString("BestScore_10_Name", PlayerPrefs.GetString("BestScore_9_Name"));
            PlayerPrefs.SetString("BestScore_9_Name", PlayerPrefs.GetString("BestScore_8_Name"));
            PlayerPrefs.SetString("BestScore_8_Name", SkinManager.Instance.Skins[player.GetComponent<Player>().SkinIDSelected].characterName);

            // Save score
            PlayerPrefs.SetInt("BestScore_10", PlayerPrefs.GetInt("BestScore_9"));
            PlayerPrefs.SetInt("BestScore_9", PlayerPrefs.GetInt("BestScore_8"));
            // Rank 8 receives score.
            PlayerPrefs.SetInt("BestScore_8", score);
        }
        else if (score >= PlayerPrefs.GetInt("BestScore_9"))
        {
            // Save skin icon
            PlayerPrefs.SetInt("BestScore_10_Icon", PlayerPrefs.GetInt("BestScore_9_Icon"));
            // Rank 9 branch: only slot 9 moves down, into 10, before the new icon is written.
            PlayerPrefs.SetInt("BestScore_9_Icon", player.GetComponent<Player>().SkinIDSelected);

            // Save skin name
            PlayerPrefs.SetString("BestScore_10_Name", PlayerPrefs.GetString("BestScore_9_Name"));
            PlayerPrefs.SetString("BestScore_9_Name", SkinManager.Instance.Skins[player.GetComponent<Player>().SkinIDSelected].characterName);

            // Save score
            PlayerPrefs.SetInt("BestScore_10", PlayerPrefs.GetInt("BestScore_9"));
            // Rank 9 receives score.
            PlayerPrefs.SetInt("BestScore_9", score);
        }
        else if (score >= PlayerPrefs.GetInt("BestScore_10"))
        {
            // Save skin icon
            PlayerPrefs.SetInt("BestScore_10_Icon", player.GetComponent<Player>().SkinIDSelected);

            // Save skin name
            PlayerPrefs.SetString("BestScore_10_Name", SkinManager.Instance.Skins[player.GetComponent<Player>().SkinIDSelected].characterName);

            // Save score
            PlayerPrefs.SetInt("BestScore_10", score);
        }

        // This runs on every call, including when score is below slot 10 and no branch wrote
        // anything. In that case the UI is refreshed with unchanged values.
        ui_Scores.UpdateUIScores();
    }

    // Open GameOver panel
    IEnumerator OpenGameOver() {
        // Waits 0.7 seconds before opening the panel. WaitForSeconds uses scaled time, so a
        // Time.timeScale of 0 holds the panel back until time resumes.
        yield return new WaitForSeconds(0.7f);

        // Mode 0 is the mode whose CreateTile path calls the _Endless generators. Any GameMode
        // other than 0 or 1 opens no panel.
        if (GameMode == 0)
        {
            // The second argument is passed as true in both branches. Only the panel index differs
            // between the modes.
            UIManager.Instance.OpenPanel(11, true);
        }
        else if (GameMode == 1)
        {
            // Mode 1 opens panel 3 instead of 11.
            UIManager.Instance.OpenPanel(3, true);
        }
    }

    // Save settings
    public void SaveSettings()
    {
        // PlayerPrefs has no boolean type, so each toggle is stored as 1 for on and 0 for off.
        // Readers of these keys must use the same mapping.
        if (IsMusicOn) {
            // Music on is written as 1.
            PlayerPrefs.SetInt("IsMusicOn", 1);
        }
        else {
            // Music off is written as 0.
            PlayerPrefs.SetInt("IsMusicOn", 0);
        }
        // The sound effects toggle is saved independently of the music toggle, so each can be on
        // or off alone.
        if (IsSoundEffectsOn)
        {
            // Sound effects on is written as 1.
            PlayerPrefs.SetInt("IsSoundEffectsOn", 1);
        }
        else
        {
            // Sound effects off is written as 0.
            PlayerPrefs.SetInt("IsSoundEffectsOn", 0);
        }
    }

    // Create Tile (called by Player script)
    public void CreateTile() {
        // Nothing is generated once the state is GAMEOVER, so calls that arrive after the game
        // ends spawn no tile or extras.
        if (gameState != GameState.GAMEOVER)
        {
            // Mode 0 applies difficulty and height thresholds. Mode 1 below spawns everything
            // without either step, and any other mode spawns nothing.
            if (GameMode == 0)
            {
                // Difficulty is set from the current Height before the tile is generated. Any
                // settings it changes are therefore already in place for the tile created next.
                SetDifficulty_Endless(Height);
                // The tile is generated before coins, items, enemies and black holes, in this
                // fixed order on every call.
                GenerateTile_Endless();

                // Each extra has its own threshold from Consts and the checks are independent.
                // Once Height passes all of them, all four generators run on every call.
                if (Height >= Consts.InitialCoinHeight)
                {
                    // Coins start at InitialCoinHeight.
                    GenerateCoin_Endless();
                }

                // Items start at InitialItemHeight, whatever the other thresholds are.
                if (Height >= Consts.InitialItemHeight)
                {
                    // Item generation runs after coins in this sequence.
                    GenerateItem_Endless();
                }            

                // Enemies start at InitialEnemyHeight.
                if (Height >= Consts.InitialEnemyHeight)
                {
                    // Enemy generation runs after items.
                    GenerateEnemy_Endless();
                }            

                // Black holes are checked last and start at InitialBlackHoleHeight.
                if (Height >= Consts.InitialBlackHoleHeight)
                {
                    // This is the last spawn in the endless sequence.
                    GenerateBlackHole_Endless();
                }
            }
            else if (GameMode == 1)
            {
                // Mode 1 never consults Height or a difficulty step here. The tile and all three
                // extras are generated on every call while the game is not over.
                GenerateTile();
                // Coins follow the tile in mode 1 with no height gate.
                GenerateCoin();
                // Items are generated every time in mode 1.
                GenerateItem();
                // Enemies are generated every time in mode 1. Mode 1 has no black-hole call,
                // unlike the endless branch.
                GenerateEnemy();
            }
        }

    }

}
