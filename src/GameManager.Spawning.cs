/*
 * Picks a tile kind by a weighted random number and spawns the extras that go on the map: start
 * and end markers, coins, items, enemies and black holes. Every spawn method takes an inactive
 * object from GetInactiveObject, sets its name and position, and only then activates it. The name
 * carries the object's variant, such as the terminal type, item kind or enemy kind. Each feature
 * comes in a pair: one method reads its settings from Advance1, and an _Endless twin is the same
 * except that it reads Advance. Coins and items are placed from currentTilePos, enemies and black
 * holes from CurrentY, using whatever those fields hold at the time of the call.
 */
using UnityEngine;
using DG.Tweening;

public partial class GameManager : MonoSingleton<GameManager> {

    /// <summary>
    /// 根据概率返回地块的种类
    /// </summary>
    /// <param name="number">随机数</param>
    int SetTileByRandomNumber(float number) {
        // Builds a running total of the Advance1 weights in a fixed order, so each local holds the
        // upper edge of one tile kind's slice of the range from 0 to the sum of all weights. The
        // if chain below returns the index of the first slice whose edge is not below number.
        // Example: grassL 2, grassM 1 and grassS 1 give edges 2, 3 and 4, so number 2.5 fails 2.5
        // <= 2, passes 2.5 <= 3 and returns 1.
        float grassL = Advance1.grassL.weight;
        float grassM = grassL + Advance1.grassM.weight;
        float grassS = grassM + Advance1.grassS.weight;
        float sandL = grassS + Advance1.sandL.weight;
        float sandM = sandL + Advance1.sandM.weight;
        float sandS = sandM + Advance1.sandS.weight;
        float rockL = sandS + Advance1.rockL.weight;
        float rockM = rockL + Advance1.rockM.weight;
        float rockS = rockM + Advance1.rockS.weight;

        // The moving kinds continue the same running total. Their order here sets returned indices
        // 9 through 26: grass, sand and rock in L and M sizes first, then every S size after them.
        // It must stay in step with the checks below and with whatever reads the index.
        float grassL_MovingVertically = rockS + Advance1.grassL_MovingVertically.weight;
        float grassM_MovingVertically = grassL_MovingVertically + Advance1.grassM_MovingVertically.weight;
        float grassL_MovingHorizontally = grassM_MovingVertically + Advance1.grassL_MovingHorizontally.weight;
        float grassM_MovingHorizontally = grassL_MovingHorizontally + Advance1.grassM_MovingHorizontally.weight;
        float sandL_MovingVertically = grassM_MovingHorizontally + Advance1.sandL_MovingVertically.weight;
        float sandM_MovingVertically = sandL_MovingVertically + Advance1.sandM_MovingVertically.weight;
        float sandL_MovingHorizontally = sandM_MovingVertically + Advance1.sandL_MovingHorizontally.weight;
        float sandM_MovingHorizontally = sandL_MovingHorizontally + Advance1.sandM_MovingHorizontally.weight;
        float rockL_MovingVertically = sandM_MovingHorizontally + Advance1.rockL_MovingVertically.weight;
        float rockM_MovingVertically = rockL_MovingVertically + Advance1.rockM_MovingVertically.weight;
        float rockL_MovingHorizontally = rockM_MovingVertically + Advance1.rockL_MovingHorizontally.weight;
        float rockM_MovingHorizontally = rockL_MovingHorizontally + Advance1.rockM_MovingHorizontally.weight;
        float grassS_MovingVertically = rockM_MovingHorizontally + Advance1.grassS_MovingVertically.weight;
        float grassS_MovingHorizontally = grassS_MovingVertically + Advance1.grassS_MovingHorizontally.weight;
        float sandS_MovingVertically = grassS_MovingHorizontally + Advance1.sandS_MovingVertically.weight;
        float sandS_MovingHorizontally = sandS_MovingVertically + Advance1.sandS_MovingHorizontally.weight;
        float rockS_MovingVertically = sandS_MovingHorizontally + Advance1.rockS_MovingVertically.weight;
        float rockS_MovingHorizontally = rockS_MovingVertically + Advance1.rockS_MovingHorizontally.weight;

        // Quicksand adds three more slices after all grass, sand and rock kinds, giving indices 27
        // to 29.
        float quicksandL = rockS_MovingHorizontally + Advance1.quicksandL.weight;
        float quicksandM = quicksandL + Advance1.quicksandM.weight;
        float quicksandS = quicksandM + Advance1.quicksandS.weight;

        // Snow and ice run from static kinds to vertical movers to horizontal movers, covering
        // indices 30 to 47 in this exact order.
        float snowL = quicksandS + Advance1.snowL.weight;
        float snowM = snowL + Advance1.snowM.weight;
        float snowS = snowM + Advance1.snowS.weight;
        float iceL = snowS + Advance1.iceL.weight;
        float iceM = iceL + Advance1.iceM.weight;
        float iceS = iceM + Advance1.iceS.weight;
        float snowL_MovingVertically = iceS + Advance1.snowL_MovingVertically.weight;
        float snowM_MovingVertically = snowL_MovingVertically + Advance1.snowM_MovingVertically.weight;
        float snowS_MovingVertically = snowM_MovingVertically + Advance1.snowS_MovingVertically.weight;
        float snowL_MovingHorizontally = snowS_MovingVertically + Advance1.snowL_MovingHorizontally.weight;
        float snowM_MovingHorizontally = snowL_MovingHorizontally + Advance1.snowM_MovingHorizontally.weight;
        float snowS_MovingHorizontally = snowM_MovingHorizontally + Advance1.snowS_MovingHorizontally.weight;
        float iceL_MovingVertically = snowS_MovingHorizontally + Advance1.iceL_MovingVertically.weight;
        float iceM_MovingVertically = iceL_MovingVertically + Advance1.iceM_MovingVertically.weight;
        float iceS_MovingVertically = iceM_MovingVertically + Advance1.iceS_MovingVertically.weight;
        float iceL_MovingHorizontally = iceS_MovingVertically + Advance1.iceL_MovingHorizontally.weight;
        float iceM_MovingHorizontally = iceL_MovingHorizontally + Advance1.iceM_MovingHorizontally.weight;
        float iceS_MovingHorizontally = iceM_MovingHorizontally + Advance1.iceS_MovingHorizontally.weight;

        // Lava comes last, so lavaS_MovingHorizontally ends up holding the sum of all 57 weights,
        // which is the largest number that still maps to a tile.
        float lavaL = iceS_MovingHorizontally + Advance1.lavaL.weight;
        float lavaM = lavaL + Advance1.lavaM.weight;
        float lavaS = lavaM + Advance1.lavaS.weight;
        float lavaL_MovingVertically = lavaS + Advance1.lavaL_MovingVertically.weight;
        float lavaM_MovingVertically = lavaL_MovingVertically + Advance1.lavaM_MovingVertically.weight;
        float lavaS_MovingVertically = lavaM_MovingVertically + Advance1.lavaS_MovingVertically.weight;
        float lavaL_MovingHorizontally = lavaS_MovingVertically + Advance1.lavaL_MovingHorizontally.weight;
        float lavaM_MovingHorizontally = lavaL_MovingHorizontally + Advance1.lavaM_MovingHorizontally.weight;
        float lavaS_MovingHorizontally = lavaM_MovingHorizontally + Advance1.lavaS_MovingHorizontally.weight;

        // The comparisons use <=, so a number lying exactly on an edge picks the earlier kind;
        // number 2 in the example above returns 0. A kind with weight 0 has the same edge as the
        // kind before it, and that earlier check already catches every number that would pass, so
        // such a kind is never returned. The exception is grassL, which with weight 0 still takes
        // a number of 0, and any number at or below 0 always returns 0.
        if (number <= grassL) {
            return 0;
        }
        else if (number <= grassM) {
            return 1;
        }
        else if (number <= grassS) {
            return 2;
        }
        else if (number <= sandL) {
            return 3;
        }
        else if (number <= sandM) {
            return 4;
        }
        else if (number <= sandS) {
            return 5;
        }
        else if (number <= rockL) {
            return 6;
        }
        else if (number <= rockM) {
            return 7;
        }
        else if (number <= rockS) {
            return 8;
        }
        else if (number <= grassL_MovingVertically) {
            return 9;
        }
        else if (number <= grassM_MovingVertically) {
            return 10;
        }
        else if (number <= grassL_MovingHorizontally) {
            return 11;
        }
        else if (number <= grassM_MovingHorizontally) {
            return 12;
        }
        else if (number <= sandL_MovingVertically) {
            return 13;
        }
        else if (number <= sandM_MovingVertically) {
            return 14;
        }
        else if (number <= sandL_MovingHorizontally) {
            return 15;
        }
        else if (number <= sandM_MovingHorizontally) {
            return 16;
        }
        else if (number <= rockL_MovingVertically) {
            return 17;
        }
        else if (number <= rockM_MovingVertically) {
            return 18;
        }
        else if (number <= rockL_MovingHorizontally) {
            return 19;
        }
        else if (number <= rockM_MovingHorizontally) {
            return 20;
        }
        else if (number <= grassS_MovingVertically) {
            return 21;
        }
        else if (number <= grassS_MovingHorizontally) {
            return 22;
        }
        else if (number <= sandS_MovingVertically) {
            return 23;
        }
        else if (number <= sandS_MovingHorizontally) {
            return 24;
        }
        else if (number <= rockS_MovingVertically) {
            return 25;
        }
        else if (number <= rockS_MovingHorizontally) {
            return 26;
        }
        else if (number <= quicksandL) {
            return 27;
        }
        else if (number <= quicksandM) {
            return 28;
        }
        else if (number <= quicksandS) {
            return 29;
        }
        else if (number <= snowL) {
            return 30;
        }
        else if (number <= snowM) {
            return 31;
        }
        else if (number <= snowS) {
            return 32;
        }
        else if (number <= iceL) {
            return 33;
        }
        else if (number <= iceM) {
            return 34;
        }
        else if (number <= iceS) {
            return 35;
        }
        else if (number <= snowL_MovingVertically) {
            return 36;
        }
        else if (number <= snowM_MovingVertically) {
            return 37;
        }
        else if (number <= snowS_MovingVertically) {
            return 38;
        }
        else if (number <= snowL_MovingHorizontally) {
            return 39;
        }
        else if (number <= snowM_MovingHorizontally) {
            return 40;
        }
        else if (number <= snowS_MovingHorizontally) {
            return 41;
        }
        else if (number <= iceL_MovingVertically) {
            return 42;
        }
        else if (number <= iceM_MovingVertically) {
            return 43;
        }
        else if (number <= iceS_MovingVertically) {
            return 44;
        }
        else if (number <= iceL_MovingHorizontally) {
            return 45;
        }
        else if (number <= iceM_MovingHorizontally) {
            return 46;
        }
        else if (number <= iceS_MovingHorizontally) {
            return 47;
        }
        else if (number <= lavaL) {
            return 48;
        }
        else if (number <= lavaM) {
            return 49;
        }
        else if (number <= lavaS) {
            return 50;
        }
        else if (number <= lavaL_MovingVertically) {
            return 51;
        }
        else if (number <= lavaM_MovingVertically) {
            return 52;
        }
        else if (number <= lavaS_MovingVertically) {
            return 53;
        }
        else if (number <= lavaL_MovingHorizontally) {
            return 54;
        }
        else if (number <= lavaM_MovingHorizontally) {
            return 55;
        }
        else if (number <= lavaS_MovingHorizontally) {
            return 56;
        }

        // Reached only when number is above the sum of all weights, or is NaN, for which every <=
        // is false. A caller whose random range is wider than the total weight therefore gets -1
        // for part of its draws.
        return -1;
    }

    /// <summary>
    /// 根据概率返回地块的种类(无尽地图)
    /// </summary>
    /// <param name="number">随机数</param>
    int SetTileByRandomNumber_Endless(float number) {
        // Same cumulative lookup, same kind order and same index meaning as SetTileByRandomNumber.
        // The only difference is that the weights come from Advance, so the two weight tables can
        // differ while a given index still names the same tile kind.
        float grassL = Advance.grassL.weight;
        float grassM = grassL + Advance.grassM.weight;
        float grassS = grassM + Advance.grassS.weight;
        float sandL = grassS + Advance.sandL.weight;
        float sandM = sandL + Advance.sandM.weight;
        float sandS = sandM + Advance.sandS.weight;
        float rockL = sandS + Advance.rockL.weight;
        float rockM = rockL + Advance.rockM.weight;
        float rockS = rockM + Advance.rockS.weight;

        float grassL_MovingVertically = rockS + Advance.grassL_MovingVertically.weight;
        float grassM_MovingVertically = grassL_MovingVertically + Advance.grassM_MovingVertically.weight;
        float grassL_MovingHorizontally = grassM_MovingVertically + Advance.grassL_MovingHorizontally.weight;
        float grassM_MovingHorizontally = grassL_MovingHorizontally + Advance.grassM_MovingHorizontally.weight;
        float sandL_MovingVertically = grassM_MovingHorizontally + Advance.sandL_MovingVertically.weight;
        float sandM_MovingVertically = sandL_MovingVertically + Advance.sandM_MovingVertically.weight;
        float sandL_MovingHorizontally = sandM_MovingVertically + Advance.sandL_MovingHorizontally.weight;
        float sandM_MovingHorizontally = sandL_MovingHorizontally + Advance.sandM_MovingHorizontally.weight;
        float rockL_MovingVertically = sandM_MovingHorizontally + Advance.rockL_MovingVertically.weight;
        float rockM_MovingVertically = rockL_MovingVertically + Advance.rockM_MovingVertically.weight;
        float rockL_MovingHorizontally = rockM_MovingVertically + Advance.rockL_MovingHorizontally.weight;
        float rockM_MovingHorizontally = rockL_MovingHorizontally + Advance.rockM_MovingHorizontally.weight;
        float grassS_MovingVertically = rockM_MovingHorizontally + Advance.grassS_MovingVertically.weight;
        float grassS_MovingHorizontally = grassS_MovingVertically + Advance.grassS_MovingHorizontally.weight;
        float sandS_MovingVertically = grassS_MovingHorizontally + Advance.sandS_MovingVertically.weight;
        float sandS_MovingHorizontally = sandS_MovingVertically + Advance.sandS_MovingHorizontally.weight;
        float rockS_MovingVertically = sandS_MovingHorizontally + Advance.rockS_MovingVertically.weight;
        float rockS_MovingHorizontally = rockS_MovingVertically + Advance.rockS_MovingHorizontally.weight;

        float quicksandL = rockS_MovingHorizontally + Advance.quicksandL.weight;
        float quicksandM = quicksandL + Advance.quicksandM.weight;
        float quicksandS = quicksandM + Advance.quicksandS.weight;

        float snowL = quicksandS + Advance.snowL.weight;
        float snowM = snowL + Advance.snowM.weight;
        float snowS = snowM + Advance.snowS.weight;
        float iceL = snowS + Advance.iceL.weight;
        float iceM = iceL + Advance.iceM.weight;
        float iceS = iceM + Advance.iceS.weight;
        float snowL_MovingVertically = iceS + Advance.snowL_MovingVertically.weight;
        float snowM_MovingVertically = snowL_MovingVertically + Advance.snowM_MovingVertically.weight;
        float snowS_MovingVertically = snowM_MovingVertically + Advance.snowS_MovingVertically.weight;
        float snowL_MovingHorizontally = snowS_MovingVertically + Advance.snowL_MovingHorizontally.weight;
        float snowM_MovingHorizontally = snowL_MovingHorizontally + Advance.snowM_MovingHorizontally.weight;
        float snowS_MovingHorizontally = snowM_MovingHorizontally + Advance.snowS_MovingHorizontally.weight;
        float iceL_MovingVertically = snowS_MovingHorizontally + Advance.iceL_MovingVertically.weight;
        float iceM_MovingVertically = iceL_MovingVertically + Advance.iceM_MovingVertically.weight;
        float iceS_MovingVertically = iceM_MovingVertically + Advance.iceS_MovingVertically.weight;
        float iceL_MovingHorizontally = iceS_MovingVertically + Advance.iceL_MovingHorizontally.weight;
        float iceM_MovingHorizontally = iceL_MovingHorizontally + Advance.iceM_MovingHorizontally.weight;
        float iceS_MovingHorizontally = iceM_MovingHorizontally + Advance.iceS_MovingHorizontally.weight;

        float lavaL = iceS_MovingHorizontally + Advance.lavaL.weight;
        float lavaM = lavaL + Advance.lavaM.weight;
        float lavaS = lavaM + Advance.lavaS.weight;
        float lavaL_MovingVertically = lavaS + Advance.lavaL_MovingVertically.weight;
        float lavaM_MovingVertically = lavaL_MovingVertically + Advance.lavaM_MovingVertically.weight;
        float lavaS_MovingVertically = lavaM_MovingVertically + Advance.lavaS_MovingVertically.weight;
        float lavaL_MovingHorizontally = lavaS_MovingVertically + Advance.lavaL_MovingHorizontally.weight;
        float lavaM_MovingHorizontally = lavaL_MovingHorizontally + Advance.lavaM_MovingHorizontally.weight;
        float lavaS_MovingHorizontally = lavaM_MovingHorizontally + Advance.lavaS_MovingHorizontally.weight;

        // Same boundary rule as the other lookup: ties go to the earlier kind, and a zero-weight
        // kind after the first is skipped.
        if (number <= grassL) {
            return 0;
        }
        else if (number <= grassM) {
            return 1;
        }
        else if (number <= grassS) {
            return 2;
        }
        else if (number <= sandL) {
            return 3;
        }
        else if (number <= sandM) {
            return 4;
        }
        else if (number <= sandS) {
            return 5;
        }
        else if (number <= rockL) {
            return 6;
        }
        else if (number <= rockM) {
            return 7;
        }
        else if (number <= rockS) {
            return 8;
        }
        else if (number <= grassL_MovingVertically) {
            return 9;
        }
        else if (number <= grassM_MovingVertically) {
            return 10;
        }
        else if (number <= grassL_MovingHorizontally) {
            return 11;
        }
        else if (number <= grassM_MovingHorizontally) {
            return 12;
        }
        else if (number <= sandL_MovingVertically) {
            return 13;
        }
        else if (number <= sandM_MovingVertically) {
            return 14;
        }
        else if (number <= sandL_MovingHorizontally) {
            return 15;
        }
        else if (number <= sandM_MovingHorizontally) {
            return 16;
        }
        else if (number <= rockL_MovingVertically) {
            return 17;
        }
        else if (number <= rockM_MovingVertically) {
            return 18;
        }
        else if (number <= rockL_MovingHorizontally) {
            return 19;
        }
        else if (number <= rockM_MovingHorizontally) {
            return 20;
        }
        else if (number <= grassS_MovingVertically) {
            return 21;
        }
        else if (number <= grassS_MovingHorizontally) {
            return 22;
        }
        else if (number <= sandS_MovingVertically) {
            return 23;
        }
        else if (number <= sandS_MovingHorizontally) {
            return 24;
        }
        else if (number <= rockS_MovingVertically) {
            return 25;
        }
        else if (number <= rockS_MovingHorizontally) {
            return 26;
        }
        else if (number <= quicksandL) {
            return 27;
        }
        else if (number <= quicksandM) {
            return 28;
        }
        else if (number <= quicksandS) {
            return 29;
        }
        else if (number <= snowL) {
            return 30;
        }
        else if (number <= snowM) {
            return 31;
        }
        else if (number <= snowS) {
            return 32;
        }
        else if (number <= iceL) {
            return 33;
        }
        else if (number <= iceM) {
            return 34;
        }
        else if (number <= iceS) {
            return 35;
        }
        else if (number <= snowL_MovingVertically) {
            return 36;
        }
        else if (number <= snowM_MovingVertically) {
            return 37;
        }
        else if (number <= snowS_MovingVertically) {
            return 38;
        }
        else if (number <= snowL_MovingHorizontally) {
            return 39;
        }
        else if (number <= snowM_MovingHorizontally) {
            return 40;
        }
        else if (number <= snowS_MovingHorizontally) {
            return 41;
        }
        else if (number <= iceL_MovingVertically) {
            return 42;
        }
        else if (number <= iceM_MovingVertically) {
            return 43;
        }
        else if (number <= iceS_MovingVertically) {
            return 44;
        }
        else if (number <= iceL_MovingHorizontally) {
            return 45;
        }
        else if (number <= iceM_MovingHorizontally) {
            return 46;
        }
        else if (number <= iceS_MovingHorizontally) {
            return 47;
        }
        else if (number <= lavaL) {
            return 48;
        }
        else if (number <= lavaM) {
            return 49;
        }
        else if (number <= lavaS) {
            return 50;
        }
        else if (number <= lavaL_MovingVertically) {
            return 51;
        }
        else if (number <= lavaM_MovingVertically) {
            return 52;
        }
        else if (number <= lavaS_MovingVertically) {
            return 53;
        }
        else if (number <= lavaL_MovingHorizontally) {
            return 54;
        }
        else if (number <= lavaM_MovingHorizontally) {
            return 55;
        }
        else if (number <= lavaS_MovingHorizontally) {
            return 56;
        }

        // -1 here means number lies past the sum of the Advance weights, or is NaN.
        return -1;
    }

    /// <summary>
    /// 生成地图的起点和终点的标志
    /// </summary>
    /// <param name="height">生成起点标志的高度</param>
    public void GenerateTileTerminal(float height) {
        // Gets an inactive object of the terminal type and configures it fully before showing it.
        GameObject go = GetInactiveObject(ObjectType.TileTerminal);

        // x is fixed at 0, so the marker is always centred horizontally; only its height changes
        // between calls.
        go.transform.position = new Vector2(0, height);

        // The marker's kind comes from the TileTerminalType member as it stands at call time, not
        // from a parameter, and it is stored in the object's name.
        SetTileTerminalName(go, TileTerminalType);

        // Activation comes last, so anything that runs when the object is enabled already sees the
        // final position and name.
        go.SetActive(true);
    }

    /// <summary>
    /// 设置起点或终点地图生成标志的名字
    /// </summary>
    /// <param name="go">生成的游戏物体</param>
    /// <param name="tileTerminalType">0/1：起点; 2/3：终点;</param>
    void SetTileTerminalName(GameObject go, int tileTerminalType) {
        // Writes the type as the object's name only for 0 to 3. Any other value falls to default
        // and leaves the object's existing name unchanged.
        switch (tileTerminalType) {
            case 0:
                go.name = "0";
                break;
            case 1:
                go.name = "1";
                break;
            case 2:
                go.name = "2";
                break;
            case 3:
                go.name = "3";
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// 生成金币
    /// </summary>
    void GenerateCoin() {
        // UnityEngine.Random.Range with float bounds can return both 0 and 1. With the strict <
        // below, coinProbability 0 never spawns a coin, and 1 spawns except on a draw of exactly
        // 1. Example: with coinProbability 0.3, a draw of 0.25 spawns coins and a draw of 0.3 does
        // not.
        float number = UnityEngine.Random.Range(0f, 1f);
        if (number < Advance1.coinProbability) {
            // When generationRatio_coin is 2, two coins are placed one unit apart, 0.5 left and
            // 0.5 right of the tile position. Any other value places a single coin.
            if (generationRatio_coin == 2) {
                GameObject go = GetInactiveObject(ObjectType.Coin);
                go.name = "Coin";
                // Offsets are added to currentTilePos, so the coins sit one unit above the tile
                // position as it stands when this runs. With currentTilePos (1, 5), the two coins
                // land at (0.5, 6) and (1.5, 6).
                go.transform.position = currentTilePos + new Vector2(-0.5f, 1);
                go.SetActive(true);

                GameObject go_1 = GetInactiveObject(ObjectType.Coin);
                go_1.name = "Coin";
                go_1.transform.position = currentTilePos + new Vector2(0.5f, 1);
                go_1.SetActive(true);
            }
            else {
                // The single coin is centred on the tile, at the same height the coin pair uses.
                GameObject go = GetInactiveObject(ObjectType.Coin);
                go.name = "Coin";
                go.transform.position = currentTilePos + new Vector2(0, 1);
                go.SetActive(true);
            }
        }
    }

    /// <summary>
    /// 生成金币(无尽地图)
    /// </summary>
    void GenerateCoin_Endless() {
        // Same draw and layout as GenerateCoin, except the chance comes from Advance; both methods
        // share generationRatio_coin and currentTilePos.
        float number = UnityEngine.Random.Range(0f, 1f);
        if (number < Advance.coinProbability) {
            if (generationRatio_coin == 2) {
                GameObject go = GetInactiveObject(ObjectType.Coin);
                go.name = "Coin";
                go.transform.position = currentTilePos + new Vector2(-0.5f, 1);
                go.SetActive(true);

                GameObject go_1 = GetInactiveObject(ObjectType.Coin);
                go_1.name = "Coin";
                go_1.transform.position = currentTilePos + new Vector2(0.5f, 1);
                go_1.SetActive(true);
            }
            else {
                GameObject go = GetInactiveObject(ObjectType.Coin);
                go.name = "Coin";
                go.transform.position = currentTilePos + new Vector2(0, 1);
                go.SetActive(true);
            }
        }
    }

    /// <summary>
    /// 生成道具；舞台坐标系；
    /// </summary>
    void GenerateItem() {
        // One draw decides whether an item appears at all, compared with < against itemProbability
        // as the coins are; the item's kind comes from a second, independent draw.
        float number = UnityEngine.Random.Range(0f, 1f);
        if (number < Advance1.itemProbability) {
            GameObject go = GetInactiveObject(ObjectType.Item);
            // Random.Range with int bounds excludes the upper bound, so the name is one of "0" to
            // "4", and each of the five kinds is equally likely.
            go.name = UnityEngine.Random.Range(0, 5).ToString();
            // Items sit two units above the tile position, one unit higher than coins placed for
            // the same tile.
            go.transform.position = currentTilePos + new Vector2(0, 2);
            go.SetActive(true);
        }
    }

    /// <summary>
    /// 生成道具(无尽地图)；舞台坐标系；
    /// </summary>
    void GenerateItem_Endless() {
        // Same as GenerateItem except the chance comes from Advance; the kind is still one of five
        // names, drawn evenly.
        float number = UnityEngine.Random.Range(0f, 1f);
        if (number < Advance.itemProbability) {
            GameObject go = GetInactiveObject(ObjectType.Item);
            go.name = UnityEngine.Random.Range(0, 5).ToString();
            go.transform.position = currentTilePos + new Vector2(0, 2);
            go.SetActive(true);
        }
    }

    /// <summary>
    /// 生成敌人，位置随机；
    /// </summary>
    void GenerateEnemy() {
        // While the player reports being on its first tile, nothing is drawn or spawned. The
        // Player component is looked up again on every call.
        if (!player.GetComponent<Player>().IsFirstTile) {
            float number = UnityEngine.Random.Range(0f, 1f);
            if (number < Advance1.enemyProbability) {
                // x is uniform over -4 to 4 and y is 2.5 above CurrentY, so enemy placement
                // ignores currentTilePos. CurrentY of 10 gives a spawn point with y 12.5 and some
                // x between -4 and 4.
                Vector2 pos = new Vector2(UnityEngine.Random.Range(-4f, 4f), CurrentY + 2.5f);
                GameObject go = GetInactiveObject(ObjectType.Enemy);
                // The enemy kind goes in the name: "0", "1" or "2" with equal chance, since the
                // int upper bound is excluded.
                go.name = UnityEngine.Random.Range(0, 3).ToString();
                go.transform.position = pos;
                go.SetActive(true);
                // The tip is shown only when an enemy spawns while tipsEnemy is false. Setting the
                // flag right after keeps later spawns from showing it again, unless the flag is
                // cleared somewhere else.
                if (!tipsEnemy) {
                    ui_Tips.SetTipsText(Consts.TIPSEnemy);
                    tipsEnemy = true;
                }
            }
        }
    }

    /// <summary>
    /// 生成敌人，位置随机(无尽地图)；
    /// </summary>
    void GenerateEnemy_Endless() {
        // Same first-tile guard, placement, naming and one-time tip as GenerateEnemy, with the
        // chance taken from Advance; tipsEnemy is shared, so a tip shown by either method silences
        // both.
        if (!player.GetComponent<Player>().IsFirstTile) {
            float number = UnityEngine.Random.Range(0f, 1f);
            if (number < Advance.enemyProbability) {
                Vector2 pos = new Vector2(UnityEngine.Random.Range(-4f, 4f), CurrentY + 2.5f);
                GameObject go = GetInactiveObject(ObjectType.Enemy);
                go.name = UnityEngine.Random.Range(0, 3).ToString();
                go.transform.position = pos;
                go.SetActive(true);
                if (!tipsEnemy) {
                    ui_Tips.SetTipsText(Consts.TIPSEnemy);
                    tipsEnemy = true;
                }
            }
        }
    }

    /// <summary>
    /// 生成黑洞；
    /// </summary>
    void GenerateBlackHole() {
            // Unlike enemies, black holes have no first-tile check, so one can appear from the
            // very first call.
            float number = UnityEngine.Random.Range(0f, 1f);
            if (number < Advance1.blackHoleProbability) {
                // Placed 25 above CurrentY, far higher than the enemy offset of 2.5, with the same
                // x spread of -4 to 4. CurrentY of 10 gives y 35.
                Vector2 pos = new Vector2(UnityEngine.Random.Range(-4f, 4f), CurrentY + 25f);
                GameObject go = GetInactiveObject(ObjectType.BlackHole);
                // The name is fixed, so unlike items and enemies it carries no variant.
                go.name = "BlackHole";
                go.transform.position = pos;
                go.SetActive(true);
            }
    }

    /// <summary>
    /// 生成黑洞；(无尽地图)
    /// </summary>
    void GenerateBlackHole_Endless() {
        // Same as GenerateBlackHole except the chance comes from Advance; placement and naming are
        // identical.
        float number = UnityEngine.Random.Range(0f, 1f);
        if (number < Advance.blackHoleProbability) {
            Vector2 pos = new Vector2(UnityEngine.Random.Range(-4f, 4f), CurrentY + 25f);
            GameObject go = GetInactiveObject(ObjectType.BlackHole);
            go.name = "BlackHole";
            go.transform.position = pos;
            go.SetActive(true);
        }
    }

}
