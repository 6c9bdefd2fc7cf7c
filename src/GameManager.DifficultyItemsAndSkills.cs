/*
 * Runs the endless mode's difficulty and the player's items and skills for GameManager.
 * SetDifficulty_Endless raises Level_Endless as the climb height grows, then writes tile weights
 * into Advance for the level reached. The item, coin and black hole probabilities in Advance are
 * shared with the LukUp and black hole coroutines, which change them for a while. GetItem keeps
 * the item bar under uiItemParent in step with pickups, and every skill coroutine ends by starting
 * ui_Tips.CloseSkill. The two lava resets put the rising lava back below the camera, one for a
 * replay and one for a revive.
 */
using DG.Tweening;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using UnityEngine.SceneManagement;


public partial class GameManager : MonoSingleton<GameManager>
{
	//Methods
	private void SetDifficulty_Endless(float h)
	{
		// Gains a level once h is a full LevelUpHeight above tempH, the height stored at the last
		// level-up. The test can pass at most once per call, and never past Consts.MaxLevel.
		if ((h - tempH) / Consts.LevelUpHeight >= 1.0f && Level_Endless < Consts.MaxLevel)
		{
			Level_Endless++;
			// h is divided and then multiplied by the same step, so tempH ends at about h itself.
			// For example, with a step of 50, tempH 0 and h 120, the level rises by one and tempH
			// becomes 120, so the next level needs h of at least 170.
			tempH = h / Consts.LevelUpHeight * Consts.LevelUpHeight;
			// The label is updated only when the level changes. The weight blocks below run on
			// every call.
			ui_Tips.SetLevelText("Level " + Level_Endless);
		}
		// Each block tests equality with Level_Endless and runs on every call while the level has
		// that value, so its weights are rewritten each time. A level with no block keeps whatever
		// weights were last written. Level 1 sets every tile group handled here to zero.
		if (Level_Endless == 1)
		{
			Advance.grassL.weight = 0f;
			Advance.grassM.weight = 0f;
			Advance.grassS.weight = 0f;

			Advance.sandL.weight = 0f;
			Advance.sandM.weight = 0f;
			Advance.sandS.weight = 0f;

			Advance.rockL.weight = 0f;
			Advance.rockM.weight = 0f;
			Advance.rockS.weight = 0f;


			Advance.grassL_MovingVertically.weight = 0f;
			Advance.grassM_MovingVertically.weight = 0f;
			Advance.grassS_MovingVertically.weight = 0f;

			Advance.grassL_MovingHorizontally.weight = 0f;
			Advance.grassM_MovingHorizontally.weight = 0f;
			Advance.grassS_MovingHorizontally.weight = 0f;


			Advance.sandL_MovingVertically.weight = 0f;
			Advance.sandM_MovingVertically.weight = 0f;
			Advance.sandS_MovingVertically.weight = 0f;

			Advance.sandL_MovingHorizontally.weight = 0f;
			Advance.sandM_MovingHorizontally.weight = 0f;
			Advance.sandS_MovingHorizontally.weight = 0f;


			Advance.rockL_MovingVertically.weight = 0f;
			Advance.rockM_MovingVertically.weight = 0f;
			Advance.rockS_MovingVertically.weight = 0f;

			Advance.rockL_MovingHorizontally.weight = 0f;
			Advance.rockM_MovingHorizontally.weight = 0f;
			Advance.rockS_MovingHorizontally.weight = 0f;


			Advance.quicksandL.weight = 0f;
			Advance.quicksandM.weight = 0f;
			Advance.quicksandS.weight = 0f;


			Advance.snowL.weight = 0f;
			Advance.snowM.weight = 0f;
			Advance.snowS.weight = 0f;

			Advance.iceL.weight = 0f;
			Advance.iceM.weight = 0f;
			Advance.iceS.weight = 0f;


			Advance.snowL_MovingVertically.weight = 0f;
			Advance.snowM_MovingVertically.weight = 0f;
			Advance.snowS_MovingVertically.weight = 0f;

			Advance.snowL_MovingHorizontally.weight = 0f;
			Advance.snowM_MovingHorizontally.weight = 0f;
			Advance.snowS_MovingHorizontally.weight = 0f;


			Advance.iceL_MovingVertically.weight = 0f;
			Advance.iceM_MovingVertically.weight = 0f;
			Advance.iceS_MovingVertically.weight = 0f;

			Advance.iceL_MovingHorizontally.weight = 0f;
			Advance.iceM_MovingHorizontally.weight = 0f;
			Advance.iceS_MovingHorizontally.weight = 0f;


			Advance.lavaL.weight = 0f;
			Advance.lavaM.weight = 0f;
			Advance.lavaS.weight = 0f;


			Advance.lavaL_MovingVertically.weight = 0;
			Advance.lavaM_MovingVertically.weight = 0;
			Advance.lavaS_MovingVertically.weight = 0;

			Advance.lavaL_MovingHorizontally.weight = 0;
			Advance.lavaM_MovingHorizontally.weight = 0;
			Advance.lavaS_MovingHorizontally.weight = 0;


			// The item, coin and black hole probabilities are set only as a run starts, while its
			// first tiles are made, and every later call and level keeps them. IELukUp and
			// IEOpenBlackHole change these same fields for a while.
			if (gameState != GameState.RUNNING)
			{
				Advance.itemProbability = 0.1f;
				Advance.coinProbability = Consts.CoinProbability_Default;
				Advance.blackHoleProbability = 0.01f;
			}
		}
		// From here on, each level zeroes the groups used by earlier levels and gives its own
		// group the L, M and S weights 10, 20 and 5. Level 1 left every later group at zero, so
		// only the current level's group stays non-zero. Within it, M weighs twice L and four
		// times S, out of 35.
		if (Level_Endless == 2)
		{
			Advance.grassL.weight = 0f;
			Advance.grassM.weight = 0f;
			Advance.grassS.weight = 0f;

			Advance.sandL.weight = 10f;
			Advance.sandM.weight = 20f;
			Advance.sandS.weight = 5f;
		}
		if (Level_Endless == 3)
		{
			Advance.grassL.weight = 0f;
			Advance.grassM.weight = 0f;
			Advance.grassS.weight = 0f;

			Advance.sandL.weight = 0f;
			Advance.sandM.weight = 0f;
			Advance.sandS.weight = 0f;


			Advance.rockL.weight = 10f;
			Advance.rockM.weight = 20f;
			Advance.rockS.weight = 5f;
		}
		// Both moving grass variants get the same weights, so the total is 70. Each size then
		// holds the same share in either direction, for example 10 of 70 for the large vertical
		// tile.
		if (Level_Endless == 4)
		{
			Advance.grassL.weight = 0f;
			Advance.grassM.weight = 0f;
			Advance.grassS.weight = 0f;

			Advance.sandL.weight = 0f;
			Advance.sandM.weight = 0f;
			Advance.sandS.weight = 0f;

			Advance.rockL.weight = 0f;
			Advance.rockM.weight = 0f;
			Advance.rockS.weight = 0f;


			Advance.grassL_MovingVertically.weight = 10f;
			Advance.grassM_MovingVertically.weight = 20f;
			Advance.grassS_MovingVertically.weight = 5f;

			Advance.grassL_MovingHorizontally.weight = 10f;
			Advance.grassM_MovingHorizontally.weight = 20f;
			Advance.grassS_MovingHorizontally.weight = 5f;
		}
		// Level 5 moves the moving tiles from grass to sand, with the same 10, 20 and 5 split in
		// both directions.
		if (Level_Endless == 5)
		{
			Advance.grassL.weight = 0f;
			Advance.grassM.weight = 0f;
			Advance.grassS.weight = 0f;

			Advance.sandL.weight = 0f;
			Advance.sandM.weight = 0f;
			Advance.sandS.weight = 0f;

			Advance.rockL.weight = 0f;
			Advance.rockM.weight = 0f;
			Advance.rockS.weight = 0f;

			Advance.grassL_MovingVertically.weight = 0f;
			Advance.grassM_MovingVertically.weight = 0f;
			Advance.grassS_MovingVertically.weight = 0f;

			Advance.grassL_MovingHorizontally.weight = 0f;
			Advance.grassM_MovingHorizontally.weight = 0f;
			Advance.grassS_MovingHorizontally.weight = 0f;


			Advance.sandL_MovingVertically.weight = 10f;
			Advance.sandM_MovingVertically.weight = 20f;
			Advance.sandS_MovingVertically.weight = 5f;

			Advance.sandL_MovingHorizontally.weight = 10f;
			Advance.sandM_MovingHorizontally.weight = 20f;
			Advance.sandS_MovingHorizontally.weight = 5f;
		}
		// Level 6 does the same for moving rock, after clearing every group that earlier levels
		// turned on.
		if (Level_Endless == 6)
		{
			Advance.grassL.weight = 0f;
			Advance.grassM.weight = 0f;
			Advance.grassS.weight = 0f;

			Advance.sandL.weight = 0f;
			Advance.sandM.weight = 0f;
			Advance.sandS.weight = 0f;

			Advance.rockL.weight = 0f;
			Advance.rockM.weight = 0f;
			Advance.rockS.weight = 0f;

			Advance.grassL_MovingVertically.weight = 0f;
			Advance.grassM_MovingVertically.weight = 0f;
			Advance.grassS_MovingVertically.weight = 0f;

			Advance.grassL_MovingHorizontally.weight = 0f;
			Advance.grassM_MovingHorizontally.weight = 0f;
			Advance.grassS_MovingHorizontally.weight = 0f;

			Advance.sandL_MovingVertically.weight = 0f;
			Advance.sandM_MovingVertically.weight = 0f;
			Advance.sandS_MovingVertically.weight = 0f;

			Advance.sandL_MovingHorizontally.weight = 0f;
			Advance.sandM_MovingHorizontally.weight = 0f;
			Advance.sandS_MovingHorizontally.weight = 0f;


			Advance.rockL_MovingVertically.weight = 10f;
			Advance.rockM_MovingVertically.weight = 20f;
			Advance.rockS_MovingVertically.weight = 5f;

			Advance.rockL_MovingHorizontally.weight = 10f;
			Advance.rockM_MovingHorizontally.weight = 20f;
			Advance.rockS_MovingHorizontally.weight = 5f;
		}
		// Level 7 leaves quicksand as the only weighted group, in three sizes.
		if (Level_Endless == 7)
		{
			Advance.grassL.weight = 0f;
			Advance.grassM.weight = 0f;
			Advance.grassS.weight = 0f;

			Advance.sandL.weight = 0f;
			Advance.sandM.weight = 0f;
			Advance.sandS.weight = 0f;

			Advance.rockL.weight = 0f;
			Advance.rockM.weight = 0f;
			Advance.rockS.weight = 0f;

			Advance.grassL_MovingVertically.weight = 0f;
			Advance.grassM_MovingVertically.weight = 0f;
			Advance.grassS_MovingVertically.weight = 0f;

			Advance.grassL_MovingHorizontally.weight = 0f;
			Advance.grassM_MovingHorizontally.weight = 0f;
			Advance.grassS_MovingHorizontally.weight = 0f;

			Advance.sandL_MovingVertically.weight = 0f;
			Advance.sandM_MovingVertically.weight = 0f;
			Advance.sandS_MovingVertically.weight = 0f;

			Advance.sandL_MovingHorizontally.weight = 0f;
			Advance.sandM_MovingHorizontally.weight = 0f;
			Advance.sandS_MovingHorizontally.weight = 0f;

			Advance.rockL_MovingVertically.weight = 0f;
			Advance.rockM_MovingVertically.weight = 0f;
			Advance.rockS_MovingVertically.weight = 0f;

			Advance.rockL_MovingHorizontally.weight = 0f;
			Advance.rockM_MovingHorizontally.weight = 0f;
			Advance.rockS_MovingHorizontally.weight = 0f;


			Advance.quicksandL.weight = 10f;
			Advance.quicksandM.weight = 20f;
			Advance.quicksandS.weight = 5f;
		}
		// Level 8 turns quicksand off again and weights the three sizes of snow.
		if (Level_Endless == 8)
		{
			Advance.grassL.weight = 0f;
			Advance.grassM.weight = 0f;
			Advance.grassS.weight = 0f;

			Advance.sandL.weight = 0f;
			Advance.sandM.weight = 0f;
			Advance.sandS.weight = 0f;

			Advance.rockL.weight = 0f;
			Advance.rockM.weight = 0f;
			Advance.rockS.weight = 0f;

			Advance.grassL_MovingVertically.weight = 0f;
			Advance.grassM_MovingVertically.weight = 0f;
			Advance.grassS_MovingVertically.weight = 0f;

			Advance.grassL_MovingHorizontally.weight = 0f;
			Advance.grassM_MovingHorizontally.weight = 0f;
			Advance.grassS_MovingHorizontally.weight = 0f;

			Advance.sandL_MovingVertically.weight = 0f;
			Advance.sandM_MovingVertically.weight = 0f;
			Advance.sandS_MovingVertically.weight = 0f;

			Advance.sandL_MovingHorizontally.weight = 0f;
			Advance.sandM_MovingHorizontally.weight = 0f;
			Advance.sandS_MovingHorizontally.weight = 0f;

			Advance.rockL_MovingVertically.weight = 0f;
			Advance.rockM_MovingVertically.weight = 0f;
			Advance.rockS_MovingVertically.weight = 0f;

			Advance.rockL_MovingHorizontally.weight = 0f;
			Advance.rockM_MovingHorizontally.weight = 0f;
			Advance.rockS_MovingHorizontally.weight = 0f;


			Advance.quicksandL.weight = 0f;
			Advance.quicksandM.weight = 0f;
			Advance.quicksandS.weight = 0f;


			Advance.snowL.weight = 10f;
			Advance.snowM.weight = 20f;
			Advance.snowS.weight = 5f;
		}
		// Level 9 swaps snow for ice, keeping the 10, 20 and 5 split.
		if (Level_Endless == 9)
		{
			Advance.grassL.weight = 0f;
			Advance.grassM.weight = 0f;
			Advance.grassS.weight = 0f;

			Advance.sandL.weight = 0f;
			Advance.sandM.weight = 0f;
			Advance.sandS.weight = 0f;

			Advance.rockL.weight = 0f;
			Advance.rockM.weight = 0f;
			Advance.rockS.weight = 0f;

			Advance.grassL_MovingVertically.weight = 0f;
			Advance.grassM_MovingVertically.weight = 0f;
			Advance.grassS_MovingVertically.weight = 0f;

			Advance.grassL_MovingHorizontally.weight = 0f;
			Advance.grassM_MovingHorizontally.weight = 0f;
			Advance.grassS_MovingHorizontally.weight = 0f;

			Advance.sandL_MovingVertically.weight = 0f;
			Advance.sandM_MovingVertically.weight = 0f;
			Advance.sandS_MovingVertically.weight = 0f;

			Advance.sandL_MovingHorizontally.weight = 0f;
			Advance.sandM_MovingHorizontally.weight = 0f;
			Advance.sandS_MovingHorizontally.weight = 0f;

			Advance.rockL_MovingVertically.weight = 0f;
			Advance.rockM_MovingVertically.weight = 0f;
			Advance.rockS_MovingVertically.weight = 0f;

			Advance.rockL_MovingHorizontally.weight = 0f;
			Advance.rockM_MovingHorizontally.weight = 0f;
			Advance.rockS_MovingHorizontally.weight = 0f;


			Advance.quicksandL.weight = 0f;
			Advance.quicksandM.weight = 0f;
			Advance.quicksandS.weight = 0f;


			Advance.snowL.weight = 0f;
			Advance.snowM.weight = 0f;
			Advance.snowS.weight = 0f;

			Advance.iceL.weight = 10f;
			Advance.iceM.weight = 20f;
			Advance.iceS.weight = 5f;
		}
		// Level 10 turns on four sets at once: moving snow and moving ice, each in both
		// directions. The weights total 140, so each large tile holds 10 of 140.
		if (Level_Endless == 10)
		{
			Advance.grassL.weight = 0f;
			Advance.grassM.weight = 0f;
			Advance.grassS.weight = 0f;

			Advance.sandL.weight = 0f;
			Advance.sandM.weight = 0f;
			Advance.sandS.weight = 0f;

			Advance.rockL.weight = 0f;
			Advance.rockM.weight = 0f;
			Advance.rockS.weight = 0f;

			Advance.grassL_MovingVertically.weight = 0f;
			Advance.grassM_MovingVertically.weight = 0f;
			Advance.grassS_MovingVertically.weight = 0f;

			Advance.grassL_MovingHorizontally.weight = 0f;
			Advance.grassM_MovingHorizontally.weight = 0f;
			Advance.grassS_MovingHorizontally.weight = 0f;

			Advance.sandL_MovingVertically.weight = 0f;
			Advance.sandM_MovingVertically.weight = 0f;
			Advance.sandS_MovingVertically.weight = 0f;

			Advance.sandL_MovingHorizontally.weight = 0f;
			Advance.sandM_MovingHorizontally.weight = 0f;
			Advance.sandS_MovingHorizontally.weight = 0f;

			Advance.rockL_MovingVertically.weight = 0f;
			Advance.rockM_MovingVertically.weight = 0f;
			Advance.rockS_MovingVertically.weight = 0f;

			Advance.rockL_MovingHorizontally.weight = 0f;
			Advance.rockM_MovingHorizontally.weight = 0f;
			Advance.rockS_MovingHorizontally.weight = 0f;


			Advance.quicksandL.weight = 0f;
			Advance.quicksandM.weight = 0f;
			Advance.quicksandS.weight = 0f;


			Advance.snowL.weight = 0f;
			Advance.snowM.weight = 0f;
			Advance.snowS.weight = 0f;

			Advance.iceL.weight = 0f;
			Advance.iceM.weight = 0f;
			Advance.iceS.weight = 0f;


			Advance.snowL_MovingVertically.weight = 10f;
			Advance.snowM_MovingVertically.weight = 20f;
			Advance.snowS_MovingVertically.weight = 5f;

			Advance.snowL_MovingHorizontally.weight = 10f;
			Advance.snowM_MovingHorizontally.weight = 20f;
			Advance.snowS_MovingHorizontally.weight = 5f;


			Advance.iceL_MovingVertically.weight = 10f;
			Advance.iceM_MovingVertically.weight = 20f;
			Advance.iceS_MovingVertically.weight = 5f;

			Advance.iceL_MovingHorizontally.weight = 10f;
			Advance.iceM_MovingHorizontally.weight = 20f;
			Advance.iceS_MovingHorizontally.weight = 5f;
		}
		// Level 11 weights still lava only. The moving lava groups stay at the zero that level 1
		// gave them.
		if (Level_Endless == 11)
		{
			Advance.grassL.weight = 0f;
			Advance.grassM.weight = 0f;
			Advance.grassS.weight = 0f;

			Advance.sandL.weight = 0f;
			Advance.sandM.weight = 0f;
			Advance.sandS.weight = 0f;

			Advance.rockL.weight = 0f;
			Advance.rockM.weight = 0f;
			Advance.rockS.weight = 0f;

			Advance.grassL_MovingVertically.weight = 0f;
			Advance.grassM_MovingVertically.weight = 0f;
			Advance.grassS_MovingVertically.weight = 0f;

			Advance.grassL_MovingHorizontally.weight = 0f;
			Advance.grassM_MovingHorizontally.weight = 0f;
			Advance.grassS_MovingHorizontally.weight = 0f;

			Advance.sandL_MovingVertically.weight = 0f;
			Advance.sandM_MovingVertically.weight = 0f;
			Advance.sandS_MovingVertically.weight = 0f;

			Advance.sandL_MovingHorizontally.weight = 0f;
			Advance.sandM_MovingHorizontally.weight = 0f;
			Advance.sandS_MovingHorizontally.weight = 0f;

			Advance.rockL_MovingVertically.weight = 0f;
			Advance.rockM_MovingVertically.weight = 0f;
			Advance.rockS_MovingVertically.weight = 0f;

			Advance.rockL_MovingHorizontally.weight = 0f;
			Advance.rockM_MovingHorizontally.weight = 0f;
			Advance.rockS_MovingHorizontally.weight = 0f;


			Advance.quicksandL.weight = 0f;
			Advance.quicksandM.weight = 0f;
			Advance.quicksandS.weight = 0f;


			Advance.snowL.weight = 0f;
			Advance.snowM.weight = 0f;
			Advance.snowS.weight = 0f;

			Advance.iceL.weight = 0f;
			Advance.iceM.weight = 0f;
			Advance.iceS.weight = 0f;


			Advance.snowL_MovingVertically.weight = 0f;
			Advance.snowM_MovingVertically.weight = 0f;
			Advance.snowS_MovingVertically.weight = 0f;

			Advance.snowL_MovingHorizontally.weight = 0f;
			Advance.snowM_MovingHorizontally.weight = 0f;
			Advance.snowS_MovingHorizontally.weight = 0f;


			Advance.iceL_MovingVertically.weight = 0f;
			Advance.iceM_MovingVertically.weight = 0f;
			Advance.iceS_MovingVertically.weight = 0f;

			Advance.iceL_MovingHorizontally.weight = 0f;
			Advance.iceM_MovingHorizontally.weight = 0f;
			Advance.iceS_MovingHorizontally.weight = 0f;


			Advance.lavaL.weight = 10f;
			Advance.lavaM.weight = 20f;
			Advance.lavaS.weight = 5f;
		}
		// Level 12 turns every group back on with equal per-group weights. It is the only block
		// that sets enemyProbability, and nothing in this method lowers it again.
		if (Level_Endless == 12)
		{
			Advance.enemyProbability = 0.12f;

			Advance.grassL.weight = 10f;
			Advance.grassM.weight = 20f;
			Advance.grassS.weight = 5f;

			Advance.sandL.weight = 10f;
			Advance.sandM.weight = 20f;
			Advance.sandS.weight = 5f;

			Advance.rockL.weight = 10f;
			Advance.rockM.weight = 20f;
			Advance.rockS.weight = 5f;

			Advance.grassL_MovingVertically.weight = 10f;
			Advance.grassM_MovingVertically.weight = 20f;
			Advance.grassS_MovingVertically.weight = 5f;

			Advance.grassL_MovingHorizontally.weight = 10f;
			Advance.grassM_MovingHorizontally.weight = 20f;
			Advance.grassS_MovingHorizontally.weight = 5f;

			Advance.sandL_MovingVertically.weight = 10f;
			Advance.sandM_MovingVertically.weight = 20f;
			Advance.sandS_MovingVertically.weight = 5f;

			Advance.sandL_MovingHorizontally.weight = 10f;
			Advance.sandM_MovingHorizontally.weight = 20f;
			Advance.sandS_MovingHorizontally.weight = 5f;

			Advance.rockL_MovingVertically.weight = 10f;
			Advance.rockM_MovingVertically.weight = 20f;
			Advance.rockS_MovingVertically.weight = 5f;

			Advance.rockL_MovingHorizontally.weight = 10f;
			Advance.rockM_MovingHorizontally.weight = 20f;
			Advance.rockS_MovingHorizontally.weight = 5f;


			Advance.quicksandL.weight = 10f;
			Advance.quicksandM.weight = 20f;
			Advance.quicksandS.weight = 5f;


			Advance.snowL.weight = 10f;
			Advance.snowM.weight = 20f;
			Advance.snowS.weight = 5f;

			Advance.iceL.weight = 10f;
			Advance.iceM.weight = 20f;
			Advance.iceS.weight = 5f;

			Advance.snowL_MovingVertically.weight = 10f;
			Advance.snowM_MovingVertically.weight = 20f;
			Advance.snowS_MovingVertically.weight = 5f;

			Advance.snowL_MovingHorizontally.weight = 10f;
			Advance.snowM_MovingHorizontally.weight = 20f;
			Advance.snowS_MovingHorizontally.weight = 5f;

			Advance.iceL_MovingVertically.weight = 10f;
			Advance.iceM_MovingVertically.weight = 20f;
			Advance.iceS_MovingVertically.weight = 5f;

			Advance.iceL_MovingHorizontally.weight = 10f;
			Advance.iceM_MovingHorizontally.weight = 20f;
			Advance.iceS_MovingHorizontally.weight = 5f;


			Advance.lavaL.weight = 10f;
			Advance.lavaM.weight = 20f;
			Advance.lavaS.weight = 5f;

			Advance.lavaL_MovingVertically.weight = 10;
			Advance.lavaM_MovingVertically.weight = 20;
			Advance.lavaS_MovingVertically.weight = 5;

			Advance.lavaL_MovingHorizontally.weight = 10;
			Advance.lavaM_MovingHorizontally.weight = 20;
			Advance.lavaS_MovingHorizontally.weight = 5;
		}
	}

	/// <summary>
	/// Adds one unit of itemType to the item bar. The type is stacked onto an existing slot when
	/// one holds it; otherwise a new slot is made if there is room.
	/// </summary>
	public void GetItem(int itemType)
	{
		// uiItems is rebuilt from the scene on each call, so it matches the current children of
		// uiItemParent rather than the result of an earlier call.
		uiItems.Clear();
		// GetComponentsInChildren also returns uiItemParent itself and, by default, only active
		// objects. The tag test keeps just the item slots.
		Transform[] uiItems_parent = uiItemParent.GetComponentsInChildren<Transform>();
		foreach (Transform uiItem in uiItems_parent)
		{
			if (uiItem.tag == "UIItem")
				uiItems.Add(uiItem.gameObject);
		}
		if (uiItems.Count == 0)
		{
			// The first slot is loaded from Resources, placed at this object's position and then
			// reparented under uiItemParent. It starts with a count of 1.
			var item = Instantiate(Resources.Load("ResPrefabs/UIItem"), transform.position, transform.rotation) as GameObject;
			item.transform.SetParent(uiItemParent);
			item.GetComponent<UI_Item>().ItemType = itemType;
			item.GetComponent<UI_Item>().Num = 1;
		}
		else
			{
			bool finded = false;
			// The first slot whose type matches gets its count raised, and the search stops there,
			// so a type is never split across two slots by this method.
			for (int i = 0; i < uiItems.Count; i++)
			{
				if (itemType == uiItems[i].GetComponent<UI_Item>().ItemType)
				{
					uiItems[i].GetComponent<UI_Item>().Num++;
					finded = true;
					break;
				}
			}
			// The bar holds at most five slots. When five different types are already shown and
			// none matches, the pickup is dropped with no change.
			if (!finded && uiItems.Count < 5)
			{
				var item = Instantiate(Resources.Load("ResPrefabs/UIItem"), transform.position, transform.rotation) as GameObject;
				item.transform.SetParent(uiItemParent);
				item.GetComponent<UI_Item>().ItemType = itemType;
				item.GetComponent<UI_Item>().Num = 1;
			}
		}
	}

	/// <summary>
	/// Adds hp to Hp_Endless and caps the result at 3. For example, 2 plus 2 gives 3, and 1 plus 1
	/// gives 2. The sound plays even when health was already full.
	/// </summary>
	public void Heal(int hp)
	{
		if ((Hp_Endless + hp) >= 3)
			Hp_Endless = 3;
		else
			Hp_Endless += hp;
		AudioManager.Instance.PlayAudio_Item(Consts.UIItemUse_Heal);
	}

	/// <summary>
	/// Turns the player toward the side tiles are generated on before starting n jumps. A
	/// TileGenerateDir.x of zero counts as facing left, through the negative x scale.
	/// </summary>
	public void NJump(int n)
	{
		if (TileGenerateDir.x > 0)
			player.transform.localScale = new Vector2(1, 1);
		else
			player.transform.localScale = new Vector2(-1, 1);
		StartCoroutine(IENJump(n));
	}

	/// <summary>
	/// IsNjumping stays true for the whole series of n jumps. IsNjumping_n is true only during each
	/// timed flight of NJumpingTime.
	/// </summary>
	IEnumerator IENJump(int n)
	{
		IsNjumping = true;

		for (int i = 0; i < n; i++) {
			// Each pass resets dTime and rebuilds the jump from the player's present position and
			// the NextTile read on that pass.
			dTime = 0;
			// Rigidbody gravity is switched off during the flight so it does not add to the motion
			// computed from g. It is restored at the apex of each jump.
			player.GetComponent<Rigidbody2D>().gravityScale = 0;
			startJumpingPos = player.transform.position;
			// The target raises the tile centre by half the tile collider's world height. It also
			// adds half the player's collider height and subtracts the collider's offset, so the
			// player's collider rests on the tile's top face.
			endJumpingPos = NextTile.transform.position + new Vector3(0, NextTile.GetComponent<BoxCollider2D>().size.y * NextTile.transform.lossyScale.y * 0.5f + player.GetComponent<BoxCollider2D>().bounds.size.y * 0.5f - player.GetComponent<BoxCollider2D>().offset.y, 0);
			Velocity0_X = (endJumpingPos.x - startJumpingPos.x) / NJumpingTime;
			float dy = 0.8f;
			// dy is an extra rise above the landing point. With v0y equal to g·T, v0y − g·T is
			// zero at T, and v0y·T − g·T²/2 equals Δy + dy. So a body with these values, slowing
			// at g, peaks dy above the target exactly at NJumpingTime. For example, with Δy 1 and
			// T 0.5, g is 14.4 and v0y is 7.2.
			g = 2 * (endJumpingPos.y - startJumpingPos.y + dy) / (NJumpingTime * NJumpingTime);
			Velocity0_Y = g * NJumpingTime;
			IsNjumping_n = true;
			AudioManager.Instance.PlayAudio_Player(Consts.UINJump);
			yield return new WaitForSeconds(NJumpingTime);
			IsNjumping_n = false;
			player.GetComponent<Rigidbody2D>().gravityScale = PlayerGravityScale;
			// Waits the time a drop of dy takes at acceleration g before the next jump. With the
			// numbers above that is √(1.6/14.4), about 0.33 s. The actual fall uses the restored
			// Rigidbody gravity.
			yield return new WaitForSeconds(Mathf.Sqrt(2 * dy / g));
		}

		IsNjumping = false;
		// CloseSkill is started on ui_Tips, so that coroutine runs on the tips object rather than
		// on GameManager.
		ui_Tips.StartCoroutine(ui_Tips.CloseSkill());
	}


	public void LukUp(float time)
	{
		AudioManager.Instance.PlayAudio_Item(Consts.UISkillUse_LukUp);
		StartCoroutine(IELukUp(time));
	}

	/// <summary>
	/// The length of the boost comes from Consts.SkillTime_LukUp.
	/// </summary>
	IEnumerator IELukUp(float time)
	{
		// The value read here is written back when the time is up. Any change made to
		// itemProbability during the wait, for instance by SetDifficulty_Endless at the start of a
		// run, is replaced by it.
		float probability = Advance.itemProbability;
		Advance.itemProbability = Consts.ItemProbability_Skill;
		yield return new WaitForSeconds(Consts.SkillTime_LukUp);
		Advance.itemProbability = probability;
		ui_Tips.StartCoroutine(ui_Tips.CloseSkill());
	}

	public void OpenBlackHole()
	{
		AudioManager.Instance.PlayAudio_Tile(Consts.UIBlackHole);
		StartCoroutine(IEOpenBlackHole());
	}

	/// <summary>
	/// Toggles between the normal and black hole states on each use. The swap is made between
	/// StartScreenGradient and EndScreenGradient, after one ScreenDoFadeTime.
	/// </summary>
	IEnumerator IEOpenBlackHole()
	{
		UI_ScreenGradient.Instance.StartScreenGradient();
		yield return new WaitForSeconds(Consts.ScreenDoFadeTime);
		UI_ScreenGradient.Instance.EndScreenGradient();
		// Leaving the black hole restores the default coin probability, the first normal
		// background and the music for the current mode.
		if (InBlackHole)
		{
			Advance.coinProbability = Consts.CoinProbability_Default;
			SpriteRenderer sprite = background.GetComponent<SpriteRenderer>();
			sprite.sprite = BGs[0];
			// GameMode 0 always gets the base in-game track. Mode 1 chooses by Map, with 1 and any
			// unknown map giving the base track. Any other mode leaves the black hole music
			// playing.
			if (GameMode == 0)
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
			InBlackHole = false;
		}
		else
		{
			// Entering the black hole raises the coin probability and shows the first special
			// background with its own music.
			Advance.coinProbability = Consts.CoinProbability_BlackHole;
			SpriteRenderer sprite = background.GetComponent<SpriteRenderer>();
			sprite.sprite = BGs_Special[0];
			AudioManager.Instance.PlayBGMusic(Consts.BGInGame_BlackHole, true);
			// tipsBlackHole keeps the tip to one showing for as long as the flag stays set.
			if (!tipsBlackHole)
			{
				ui_Tips.SetTipsText(Consts.TIPSBlackHole);
				tipsBlackHole = true;
			}
			InBlackHole = true;
		}
		// The skill indicator closes one fade time plus 3 s after the swap.
		yield return new WaitForSeconds(Consts.ScreenDoFadeTime);
		yield return new WaitForSeconds(3f);
		ui_Tips.StartCoroutine(ui_Tips.CloseSkill());
	}

	public void DoubleCoins()
	{
		AudioManager.Instance.PlayAudio_Item(Consts.UISkillUse_DoubleCoins);
		StartCoroutine(IEDoubleCoins());
	}

	/// <summary>
	/// Coin generation is doubled for Consts.SkillTime_DoubleCoins. When the time is up, the ratio
	/// is set back to 1, not to a saved value.
	/// </summary>
	IEnumerator IEDoubleCoins()
	{
		generationRatio_coin = 2;
		yield return new WaitForSeconds(Consts.SkillTime_DoubleCoins);
		generationRatio_coin = 1;
		ui_Tips.StartCoroutine(ui_Tips.CloseSkill());
	}

	/// <summary>
	/// Puts the lava 41 units below the camera, at x = 0, and resets its speed to 0.5 and its timer
	/// to 0, so a replay starts the lava from its initial pace.
	/// </summary>
	public void ResetLava_Replay()
	{
		lavaMove.transform.position = new Vector2(0, Camera.main.transform.position.y - 41);
		lavaMove.GetComponent<LavaMove>().MoveSpeed = 0.5f;
		lavaMove.GetComponent<LavaMove>().Timer = 0;
	}

	/// <summary>
	/// Only the lava's position is reset on a revive. The speed and timer keep the values reached
	/// so far, so the lava goes on at its current pace.
	/// </summary>
	public void ResetLava_Revive()
	{
		lavaMove.transform.position = new Vector2(0, Camera.main.transform.position.y - 41);
	}
}
