/*
 * Places the next platform tile of a climbing level by picking its kind with a weighted random
 * draw and moving a shared cursor (CurrentX, CurrentY) up and sideways by a height drawn from that
 * kind's range. GenerateTile reads ranges from Advance1, and GenerateTile_Endless reads them from
 * Advance through the _Endless weight routines. Each call takes an inactive tile from the pool,
 * then positions, names and activates it, and stores it in nextTile and tile_LavaParent. For lava
 * kinds it also places pooled lava pieces at offsets held on the tile's Tile component.
 * RandomDirection picks left or right, and SetTileName labels the tile with its index.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class GameManager : MonoSingleton<GameManager>
{
    // 生成地形（以高度为单位）
    private void GenerateTile()
    {
       
      
        // 获取方块生成（对象池）
        GameObject go = GetInactiveObject(ObjectType.Tile);

        // 初始化权值
        InitWeights();

        // 获得一个随机数
        float randNumber = Random.Range(0, totalSum);

        // 依据随机数设置方块
        int selectedTile = SetTileByRandomNumber(randNumber);

        //非平地
        if (CurrentY != Consts.InitialTileHeight)
        {
            // 依据方块类型随机方块高度
            float tileHeight;
            // Runs only when CurrentY differs exactly from Consts.InitialTileHeight. At that
            // height the else branch adds 0.01 to Y with no sideways move, so the next call fails
            // the equality and lands here. The switch maps the index returned by
            // SetTileByRandomNumber to a height range in Advance1 and draws tileHeight from it,
            // with both ends possible under the float overload of Random.Range. The same height is
            // both the rise in Y and the base of the sideways step, so a wider range spreads tiles
            // in both directions.
            switch (selectedTile)
            {
                // Indexes 0 to 8 are the grass, sand and rock kinds in L, M and S without a Moving
                // suffix. Index 0 also supplies the fallback range in the default branch.
                case 0:
                    tileHeight = Random.Range(Advance1.grassL.minHeight, Advance1.grassL.maxHeight);
                    break;
                case 1:
                    tileHeight = Random.Range(Advance1.grassM.minHeight, Advance1.grassM.maxHeight);
                    break;
                case 2:
                    tileHeight = Random.Range(Advance1.grassS.minHeight, Advance1.grassS.maxHeight);
                    break;
                case 3:
                    tileHeight = Random.Range(Advance1.sandL.minHeight, Advance1.sandL.maxHeight);
                    break;
                case 4:
                    tileHeight = Random.Range(Advance1.sandM.minHeight, Advance1.sandM.maxHeight);
                    break;
                case 5:
                    tileHeight = Random.Range(Advance1.sandS.minHeight, Advance1.sandS.maxHeight);
                    break;
                case 6:
                    tileHeight = Random.Range(Advance1.rockL.minHeight, Advance1.rockL.maxHeight);
                    break;
                case 7:
                    tileHeight = Random.Range(Advance1.rockM.minHeight, Advance1.rockM.maxHeight);
                    break;
                case 8:
                    tileHeight = Random.Range(Advance1.rockS.minHeight, Advance1.rockS.maxHeight);
                    break;
                case 9:
                    // From 9 on, the order is not grouped by material. Moving grass L and M sit at
                    // 9 to 12, but moving grass S sits only at 21 and 22, so an index has to be
                    // looked up in this switch rather than inferred from a pattern.
                    tileHeight = Random.Range(Advance1.grassL_MovingVertically.minHeight, Advance1.grassL_MovingVertically.maxHeight);
                    break;
                case 10:
                    tileHeight = Random.Range(Advance1.grassM_MovingVertically.minHeight, Advance1.grassM_MovingVertically.maxHeight);
                    break;
                case 11:
                    tileHeight = Random.Range(Advance1.grassL_MovingHorizontally.minHeight, Advance1.grassL_MovingHorizontally.maxHeight);
                    break;
                case 12:
                    tileHeight = Random.Range(Advance1.grassM_MovingHorizontally.minHeight, Advance1.grassM_MovingHorizontally.maxHeight);
                    break;
                case 13:
                    tileHeight = Random.Range(Advance1.sandL_MovingVertically.minHeight, Advance1.sandL_MovingVertically.maxHeight);
                    break;
                case 14:
                    tileHeight = Random.Range(Advance1.sandM_MovingVertically.minHeight, Advance1.sandM_MovingVertically.maxHeight);
                    break;
                case 15:
                    tileHeight = Random.Range(Advance1.sandL_MovingHorizontally.minHeight, Advance1.sandL_MovingHorizontally.maxHeight);
                    break;
                case 16:
                    tileHeight = Random.Range(Advance1.sandM_MovingHorizontally.minHeight, Advance1.sandM_MovingHorizontally.maxHeight);
                    break;
                case 17:
                    tileHeight = Random.Range(Advance1.rockL_MovingVertically.minHeight, Advance1.rockL_MovingVertically.maxHeight);
                    break;
                case 18:
                    tileHeight = Random.Range(Advance1.rockM_MovingVertically.minHeight, Advance1.rockM_MovingVertically.maxHeight);
                    break;
                case 19:
                    tileHeight = Random.Range(Advance1.rockL_MovingHorizontally.minHeight, Advance1.rockL_MovingHorizontally.maxHeight);
                    break;
                case 20:
                    tileHeight = Random.Range(Advance1.rockM_MovingHorizontally.minHeight, Advance1.rockM_MovingHorizontally.maxHeight);
                    break;
                case 21:
                    tileHeight = Random.Range(Advance1.grassS_MovingVertically.minHeight, Advance1.grassS_MovingVertically.maxHeight);
                    break;
                case 22:
                    tileHeight = Random.Range(Advance1.grassS_MovingHorizontally.minHeight, Advance1.grassS_MovingHorizontally.maxHeight);
                    break;
                case 23:
                    tileHeight = Random.Range(Advance1.sandS_MovingVertically.minHeight, Advance1.sandS_MovingVertically.maxHeight);
                    break;
                case 24:
                    tileHeight = Random.Range(Advance1.sandS_MovingHorizontally.minHeight, Advance1.sandS_MovingHorizontally.maxHeight);
                    break;
                case 25:
                    tileHeight = Random.Range(Advance1.rockS_MovingVertically.minHeight, Advance1.rockS_MovingVertically.maxHeight);
                    break;
                case 26:
                    tileHeight = Random.Range(Advance1.rockS_MovingHorizontally.minHeight, Advance1.rockS_MovingHorizontally.maxHeight);
                    break;
                case 27:
                    // Indexes 27 to 29 are the three quicksand sizes, which have no moving
                    // variants in this table.
                    tileHeight = Random.Range(Advance1.quicksandL.minHeight, Advance1.quicksandL.maxHeight);
                    break;
                case 28:
                    tileHeight = Random.Range(Advance1.quicksandM.minHeight, Advance1.quicksandM.maxHeight);
                    break;
                case 29:
                    tileHeight = Random.Range(Advance1.quicksandS.minHeight, Advance1.quicksandS.maxHeight);
                    break;
                case 30:
                    // Snow and ice still kinds take 30 to 35, and their moving variants follow at
                    // 36 to 47, vertical before horizontal within each material.
                    tileHeight = Random.Range(Advance1.snowL.minHeight, Advance1.snowL.maxHeight);
                    break;
                case 31:
                    tileHeight = Random.Range(Advance1.snowM.minHeight, Advance1.snowM.maxHeight);
                    break;
                case 32:
                    tileHeight = Random.Range(Advance1.snowS.minHeight, Advance1.snowS.maxHeight);
                    break;
                case 33:
                    tileHeight = Random.Range(Advance1.iceL.minHeight, Advance1.iceL.maxHeight);
                    break;
                case 34:
                    tileHeight = Random.Range(Advance1.iceM.minHeight, Advance1.iceM.maxHeight);
                    break;
                case 35:
                    tileHeight = Random.Range(Advance1.iceS.minHeight, Advance1.iceS.maxHeight);
                    break;
                case 36:
                    tileHeight = Random.Range(Advance1.snowL_MovingVertically.minHeight, Advance1.snowL_MovingVertically.maxHeight);
                    break;
                case 37:
                    tileHeight = Random.Range(Advance1.snowM_MovingVertically.minHeight, Advance1.snowM_MovingVertically.maxHeight);
                    break;
                case 38:
                    tileHeight = Random.Range(Advance1.snowS_MovingVertically.minHeight, Advance1.snowS_MovingVertically.maxHeight);
                    break;
                case 39:
                    tileHeight = Random.Range(Advance1.snowL_MovingHorizontally.minHeight, Advance1.snowL_MovingHorizontally.maxHeight);
                    break;
                case 40:
                    tileHeight = Random.Range(Advance1.snowM_MovingHorizontally.minHeight, Advance1.snowM_MovingHorizontally.maxHeight);
                    break;
                case 41:
                    tileHeight = Random.Range(Advance1.snowS_MovingHorizontally.minHeight, Advance1.snowS_MovingHorizontally.maxHeight);
                    break;
                case 42:
                    tileHeight = Random.Range(Advance1.iceL_MovingVertically.minHeight, Advance1.iceL_MovingVertically.maxHeight);
                    break;
                case 43:
                    tileHeight = Random.Range(Advance1.iceM_MovingVertically.minHeight, Advance1.iceM_MovingVertically.maxHeight);
                    break;
                case 44:
                    tileHeight = Random.Range(Advance1.iceS_MovingVertically.minHeight, Advance1.iceS_MovingVertically.maxHeight);
                    break;
                case 45:
                    tileHeight = Random.Range(Advance1.iceL_MovingHorizontally.minHeight, Advance1.iceL_MovingHorizontally.maxHeight);
                    break;
                case 46:
                    tileHeight = Random.Range(Advance1.iceM_MovingHorizontally.minHeight, Advance1.iceM_MovingHorizontally.maxHeight);
                    break;
                case 47:
                    tileHeight = Random.Range(Advance1.iceS_MovingHorizontally.minHeight, Advance1.iceS_MovingHorizontally.maxHeight);
                    break;
                case 48:
                    // Indexes 48 to 56 are the lava kinds. These are the same bounds the lava
                    // check after activation uses, though that check reads tileType from the Tile
                    // component rather than this index.
                    tileHeight = Random.Range(Advance1.lavaL.minHeight, Advance1.lavaL.maxHeight);
                    break;
                case 49:
                    tileHeight = Random.Range(Advance1.lavaM.minHeight, Advance1.lavaM.maxHeight);
                    break;
                case 50:
                    tileHeight = Random.Range(Advance1.lavaS.minHeight, Advance1.lavaS.maxHeight);
                    break;
                case 51:
                    tileHeight = Random.Range(Advance1.lavaL_MovingVertically.minHeight, Advance1.lavaL_MovingVertically.maxHeight);
                    break;
                case 52:
                    tileHeight = Random.Range(Advance1.lavaM_MovingVertically.minHeight, Advance1.lavaM_MovingVertically.maxHeight);
                    break;
                case 53:
                    tileHeight = Random.Range(Advance1.lavaS_MovingVertically.minHeight, Advance1.lavaS_MovingVertically.maxHeight);
                    break;
                case 54:
                    tileHeight = Random.Range(Advance1.lavaL_MovingHorizontally.minHeight, Advance1.lavaL_MovingHorizontally.maxHeight);
                    break;
                case 55:
                    tileHeight = Random.Range(Advance1.lavaM_MovingHorizontally.minHeight, Advance1.lavaM_MovingHorizontally.maxHeight);
                    break;
                case 56:
                    tileHeight = Random.Range(Advance1.lavaS_MovingHorizontally.minHeight, Advance1.lavaS_MovingHorizontally.maxHeight);
                    break;
                // Reached only for an index below 0 or above 56. It falls back to grassL's range
                // so tileHeight is always assigned before it is used.
                default:
                    tileHeight = Random.Range(Advance1.grassL.minHeight, Advance1.grassL.maxHeight);
                    break;
            }
            // With int arguments Random.Range excludes the upper bound, so xVariation is -2, -1, 0
            // or 1. It changes only the sideways step and plays no part in the border test.
            int xVariation = Random.Range(-2, 2);

            // 先实现纵向偏移
            CurrentY += tileHeight;
            // 随机生成一个方向
            RandomDirection();

            // Redraws the direction until the cursor, moved by tileHeight alone, lands at least
            // two units inside both borders. Example: CurrentX 3, tileHeight 2.5, rightBorder 6.
            // Going right gives 5.5, which is above 4, so the loop redraws. Going left gives 0.5,
            // which passes if leftBorder is -6. Since xVariation shifts the applied step by at
            // most two units, the final X still lies between leftBorder and rightBorder.
            while (CurrentX + tileHeight * TileGenerateDir.x < leftBorder + 2 || CurrentX + tileHeight * TileGenerateDir.x > rightBorder - 2)
            {
                // Every retry is a fresh coin flip, and it clears dirLock again as RandomDirection
                // does on each call.
                RandomDirection();
            }
            // 实现横向偏移
            CurrentX += (tileHeight + xVariation) * TileGenerateDir.x;

        }
        else
        {
            // 当为平地的情况下直接向上递增高度
            CurrentY += 0.01f;
        }
       
            
        
        // 传递位移到当前方块
        currentTilePos = new Vector2(CurrentX, CurrentY);

        // 设置对象池中方块的位置
        go.transform.position = currentTilePos;


        // Naming uses the selected index even on the flat branch, where no height was drawn from
        // it. Position and name are set before SetActive(true), so the pooled object is never
        // active at its previous spot or under its previous name.
        SetTileName(go, selectedTile);

        // 设置方块激活
        go.SetActive(true);

        // 传递方块到当前方块
        nextTile = go;

        // After this, nextTile and tile_LavaParent both refer to the new tile. The lava pieces
        // below are placed relative to its position but are not made its children here.
        tile_LavaParent = go;

        //根据方块类型生成岩浆
        if (go.GetComponent<Tile>().tileType >= 48 && go.GetComponent<Tile>().tileType <= 56)
        {
            // In this mode lava appears only once the player's IsFirstTile is false. The Player
            // component is fetched on each call, so player must carry one.
            if (!player.GetComponent<Player>().IsFirstTile)
            {
                // Spawns LavaNum pieces and reads LavaPos[0] through LavaPos[LavaNum - 1], so
                // LavaPos must hold at least LavaNum entries. With LavaNum at zero or below,
                // nothing is placed.
                for (int i = 0; i < go.GetComponent<Tile>().LavaNum; ++i)
                {
                    // Each piece is drawn from the Lava pool, named "Lava", and set at the tile's
                    // position plus its LavaPos offset before activation. Example: a tile at (1.5,
                    // 12, 0) with offset (0.3, 0.5) puts the piece at (1.8, 12.5, 0).
                    GameObject obj = GetInactiveObject(ObjectType.Lava);
                    obj.name = "Lava";
                    // 设置对象池中的岩浆位置
                    obj.transform.position = new Vector3(go.GetComponent<Tile>().LavaPos[i].x, go.GetComponent<Tile>().LavaPos[i].y, 0) + go.transform.position;

                    // 设置对象池中的岩浆激活
                    obj.SetActive(true);
                }

            }

        }
    }


    //无尽地形生成
    private void GenerateTile_Endless()
    {
        // Follows the same sequence as GenerateTile, with three differences. Weights and selection
        // come from the _Endless routines, heights come from Advance, and lava does not wait on
        // the player's IsFirstTile.
        GameObject go = GetInactiveObject(ObjectType.Tile);

        // Called on every tile before the draw, so the random number below is bounded by whatever
        // totalSum this call leaves.
        InitWeights_Endless();

        // 获得一个随机数
        float randNumber = Random.Range(0, totalSum);

        // 依据随机数生成方块
        int selectedTile = SetTileByRandomNumber_Endless(randNumber);


        //非平地
        if (CurrentY != Consts.InitialTileHeight)
        {
            // 依据方块类型随机方块高度
            float tileHeight;
            // Uses the same index-to-kind layout as the switch in GenerateTile, but reads from
            // Advance. Reordering one switch without the other would make the same index draw a
            // different kind's height in the two modes.
            switch (selectedTile)
            {
                // As in the other switch, index 0 is grassL, and the default branch reuses its
                // range.
                case 0:
                    tileHeight = Random.Range(Advance.grassL.minHeight, Advance.grassL.maxHeight);
                    break;
                case 1:
                    tileHeight = Random.Range(Advance.grassM.minHeight, Advance.grassM.maxHeight);
                    break;
                case 2:
                    tileHeight = Random.Range(Advance.grassS.minHeight, Advance.grassS.maxHeight);
                    break;
                case 3:
                    tileHeight = Random.Range(Advance.sandL.minHeight, Advance.sandL.maxHeight);
                    break;
                case 4:
                    tileHeight = Random.Range(Advance.sandM.minHeight, Advance.sandM.maxHeight);
                    break;
                case 5:
                    tileHeight = Random.Range(Advance.sandS.minHeight, Advance.sandS.maxHeight);
                    break;
                case 6:
                    tileHeight = Random.Range(Advance.rockL.minHeight, Advance.rockL.maxHeight);
                    break;
                case 7:
                    tileHeight = Random.Range(Advance.rockM.minHeight, Advance.rockM.maxHeight);
                    break;
                case 8:
                    tileHeight = Random.Range(Advance.rockS.minHeight, Advance.rockS.maxHeight);
                    break;
                case 9:
                    tileHeight = Random.Range(Advance.grassL_MovingVertically.minHeight, Advance.grassL_MovingVertically.maxHeight);
                    break;
                case 10:
                    tileHeight = Random.Range(Advance.grassM_MovingVertically.minHeight, Advance.grassM_MovingVertically.maxHeight);
                    break;
                case 11:
                    tileHeight = Random.Range(Advance.grassL_MovingHorizontally.minHeight, Advance.grassL_MovingHorizontally.maxHeight);
                    break;
                case 12:
                    tileHeight = Random.Range(Advance.grassM_MovingHorizontally.minHeight, Advance.grassM_MovingHorizontally.maxHeight);
                    break;
                case 13:
                    tileHeight = Random.Range(Advance.sandL_MovingVertically.minHeight, Advance.sandL_MovingVertically.maxHeight);
                    break;
                case 14:
                    tileHeight = Random.Range(Advance.sandM_MovingVertically.minHeight, Advance.sandM_MovingVertically.maxHeight);
                    break;
                case 15:
                    tileHeight = Random.Range(Advance.sandL_MovingHorizontally.minHeight, Advance.sandL_MovingHorizontally.maxHeight);
                    break;
                case 16:
                    tileHeight = Random.Range(Advance.sandM_MovingHorizontally.minHeight, Advance.sandM_MovingHorizontally.maxHeight);
                    break;
                case 17:
                    tileHeight = Random.Range(Advance.rockL_MovingVertically.minHeight, Advance.rockL_MovingVertically.maxHeight);
                    break;
                case 18:
                    tileHeight = Random.Range(Advance.rockM_MovingVertically.minHeight, Advance.rockM_MovingVertically.maxHeight);
                    break;
                case 19:
                    tileHeight = Random.Range(Advance.rockL_MovingHorizontally.minHeight, Advance.rockL_MovingHorizontally.maxHeight);
                    break;
                case 20:
                    tileHeight = Random.Range(Advance.rockM_MovingHorizontally.minHeight, Advance.rockM_MovingHorizontally.maxHeight);
                    break;
                case 21:
                    tileHeight = Random.Range(Advance.grassS_MovingVertically.minHeight, Advance.grassS_MovingVertically.maxHeight);
                    break;
                case 22:
                    tileHeight = Random.Range(Advance.grassS_MovingHorizontally.minHeight, Advance.grassS_MovingHorizontally.maxHeight);
                    break;
                case 23:
                    tileHeight = Random.Range(Advance.sandS_MovingVertically.minHeight, Advance.sandS_MovingVertically.maxHeight);
                    break;
                case 24:
                    tileHeight = Random.Range(Advance.sandS_MovingHorizontally.minHeight, Advance.sandS_MovingHorizontally.maxHeight);
                    break;
                case 25:
                    tileHeight = Random.Range(Advance.rockS_MovingVertically.minHeight, Advance.rockS_MovingVertically.maxHeight);
                    break;
                case 26:
                    tileHeight = Random.Range(Advance.rockS_MovingHorizontally.minHeight, Advance.rockS_MovingHorizontally.maxHeight);
                    break;
                case 27:
                    tileHeight = Random.Range(Advance.quicksandL.minHeight, Advance.quicksandL.maxHeight);
                    break;
                case 28:
                    tileHeight = Random.Range(Advance.quicksandM.minHeight, Advance.quicksandM.maxHeight);
                    break;
                case 29:
                    tileHeight = Random.Range(Advance.quicksandS.minHeight, Advance.quicksandS.maxHeight);
                    break;
                case 30:
                    tileHeight = Random.Range(Advance.snowL.minHeight, Advance.snowL.maxHeight);
                    break;
                case 31:
                    tileHeight = Random.Range(Advance.snowM.minHeight, Advance.snowM.maxHeight);
                    break;
                case 32:
                    tileHeight = Random.Range(Advance.snowS.minHeight, Advance.snowS.maxHeight);
                    break;
                case 33:
                    tileHeight = Random.Range(Advance.iceL.minHeight, Advance.iceL.maxHeight);
                    break;
                case 34:
                    tileHeight = Random.Range(Advance.iceM.minHeight, Advance.iceM.maxHeight);
                    break;
                case 35:
                    tileHeight = Random.Range(Advance.iceS.minHeight, Advance.iceS.maxHeight);
                    break;
                case 36:
                    tileHeight = Random.Range(Advance.snowL_MovingVertically.minHeight, Advance.snowL_MovingVertically.maxHeight);
                    break;
                case 37:
                    tileHeight = Random.Range(Advance.snowM_MovingVertically.minHeight, Advance.snowM_MovingVertically.maxHeight);
                    break;
                case 38:
                    tileHeight = Random.Range(Advance.snowS_MovingVertically.minHeight, Advance.snowS_MovingVertically.maxHeight);
                    break;
                case 39:
                    tileHeight = Random.Range(Advance.snowL_MovingHorizontally.minHeight, Advance.snowL_MovingHorizontally.maxHeight);
                    break;
                case 40:
                    tileHeight = Random.Range(Advance.snowM_MovingHorizontally.minHeight, Advance.snowM_MovingHorizontally.maxHeight);
                    break;
                case 41:
                    tileHeight = Random.Range(Advance.snowS_MovingHorizontally.minHeight, Advance.snowS_MovingHorizontally.maxHeight);
                    break;
                case 42:
                    tileHeight = Random.Range(Advance.iceL_MovingVertically.minHeight, Advance.iceL_MovingVertically.maxHeight);
                    break;
                case 43:
                    tileHeight = Random.Range(Advance.iceM_MovingVertically.minHeight, Advance.iceM_MovingVertically.maxHeight);
                    break;
                case 44:
                    tileHeight = Random.Range(Advance.iceS_MovingVertically.minHeight, Advance.iceS_MovingVertically.maxHeight);
                    break;
                case 45:
                    tileHeight = Random.Range(Advance.iceL_MovingHorizontally.minHeight, Advance.iceL_MovingHorizontally.maxHeight);
                    break;
                case 46:
                    tileHeight = Random.Range(Advance.iceM_MovingHorizontally.minHeight, Advance.iceM_MovingHorizontally.maxHeight);
                    break;
                case 47:
                    tileHeight = Random.Range(Advance.iceS_MovingHorizontally.minHeight, Advance.iceS_MovingHorizontally.maxHeight);
                    break;
                // Lava kinds again occupy 48 to 56, matching the tileType bounds of the lava check
                // further down.
                case 48:
                    tileHeight = Random.Range(Advance.lavaL.minHeight, Advance.lavaL.maxHeight);
                    break;
                case 49:
                    tileHeight = Random.Range(Advance.lavaM.minHeight, Advance.lavaM.maxHeight);
                    break;
                case 50:
                    tileHeight = Random.Range(Advance.lavaS.minHeight, Advance.lavaS.maxHeight);
                    break;
                case 51:
                    tileHeight = Random.Range(Advance.lavaL_MovingVertically.minHeight, Advance.lavaL_MovingVertically.maxHeight);
                    break;
                case 52:
                    tileHeight = Random.Range(Advance.lavaM_MovingVertically.minHeight, Advance.lavaM_MovingVertically.maxHeight);
                    break;
                case 53:
                    tileHeight = Random.Range(Advance.lavaS_MovingVertically.minHeight, Advance.lavaS_MovingVertically.maxHeight);
                    break;
                case 54:
                    tileHeight = Random.Range(Advance.lavaL_MovingHorizontally.minHeight, Advance.lavaL_MovingHorizontally.maxHeight);
                    break;
                case 55:
                    tileHeight = Random.Range(Advance.lavaM_MovingHorizontally.minHeight, Advance.lavaM_MovingHorizontally.maxHeight);
                    break;
                case 56:
                    tileHeight = Random.Range(Advance.lavaS_MovingHorizontally.minHeight, Advance.lavaS_MovingHorizontally.maxHeight);
                    break;
                // Covers any index outside 0 to 56 so tileHeight is always set. SetTileName has no
                // case for such an index and keeps the pooled object's previous name.
                default:
                    tileHeight = Random.Range(Advance.grassL.minHeight, Advance.grassL.maxHeight);
                    break;
            }
            // xVariation takes one of -2, -1, 0 or 1 and is applied only after the direction has
            // passed the border test.
            int xVariation = Random.Range(-2, 2);

            // 先实现纵向偏移
            CurrentY += tileHeight;
            // 随机生成一个方向
            RandomDirection();

            // Same margin test as in GenerateTile: the projected X, moved by tileHeight alone,
            // must stay two units inside each border. For example, CurrentX -5 and tileHeight 3
            // with leftBorder -6 rejects left (-8) and accepts right (-2) if rightBorder allows
            // it.
            while (CurrentX + tileHeight * TileGenerateDir.x < leftBorder + 2 || CurrentX + tileHeight * TileGenerateDir.x > rightBorder - 2)
            {
                // Each retry flips the direction again and clears dirLock.
                RandomDirection();
            }
            // 实现横向偏移
            CurrentX += (tileHeight + xVariation) * TileGenerateDir.x;

        }
        else
        {
            // 当为平地的情况下直接向上递增高度
            CurrentY += 0.01f;
        }

        // 传递位移到当前方块
        currentTilePos = new Vector2(CurrentX, CurrentY);

        // 设置对象池中方块的位置
        go.transform.position = currentTilePos;


        // Names the tile with its index before activation, so the name read after SetActive(true)
        // matches this draw for indexes 0 to 56.
        SetTileName(go, selectedTile);

        // 设置方块激活
        go.SetActive(true);

        // 传递方块到当前方块
        nextTile = go;

        // Both fields now refer to this tile, replacing the one set by the previous call.
        tile_LavaParent = go;

        //根据方块类型生成岩浆
        if (go.GetComponent<Tile>().tileType >= 48 && go.GetComponent<Tile>().tileType <= 56)
        {
            // No IsFirstTile gate here, so a lava tile spawns its pieces from the first call on.
            // LavaPos must have at least LavaNum entries.
            for (int i = 0; i < go.GetComponent<Tile>().LavaNum; ++i)
            {
                // Pieces come from the Lava pool and are positioned at the tile position plus each
                // LavaPos offset, with z taken from the tile.
                GameObject obj = GetInactiveObject(ObjectType.Lava);
                obj.name = "Lava";
                // 设置对象池中的岩浆位置
                obj.transform.position = new Vector3(go.GetComponent<Tile>().LavaPos[i].x, go.GetComponent<Tile>().LavaPos[i].y, 0) + go.transform.position;

                // 设置对象池中的岩浆激活
                obj.SetActive(true);
            }
        }
    }

    // 随机生成方向
    private void RandomDirection()
    {
        // With int arguments the upper bound 2 is excluded, so the draw is 0 or 1 with equal
        // chance. 0 sets the direction to the right, 1 to the left.
        int randNumber = Random.Range(0, 2);
        if (randNumber == 0)
        {
            // Only the x component is ever nonzero, so multiplying by TileGenerateDir.x in the
            // callers gives a signed step of plus or minus the step size.
            TileGenerateDir = new Vector2(1, 0);
        }
        else
        {
            TileGenerateDir = new Vector2(-1, 0);
        }
        // Cleared on every call whichever direction wins, including each retry inside the callers'
        // border loops.
        dirLock = false;
    }

    // 设置方块名称以便于识别效果运用
    private void SetTileName(GameObject go, int randNumber)
    {
        // Each case sets the name to the decimal text of the index, for example 27 gives "27".
        // Only 0 to 56 have cases, so any other value leaves whatever name the pooled object had
        // from its previous use.
        switch (randNumber)
        {
            case 0:
                go.name = "0"; break;
            case 1:
                go.name = "1"; break;
            case 2:
                go.name = "2"; break;
            case 3:
                go.name = "3"; break;
            case 4:
                go.name = "4"; break;
            case 5:
                go.name = "5"; break;
            case 6:
                go.name = "6"; break;
            case 7:
                go.name = "7"; break;
            case 8:
                go.name = "8"; break;
            case 9:
                go.name = "9"; break;
            case 10:
                go.name = "10"; break;
            case 11:
                go.name = "11"; break;
            case 12:
                go.name = "12"; break;
            case 13:
                go.name = "13"; break;
            case 14:
                go.name = "14"; break;
            case 15:
                go.name = "15"; break;
            case 16:
                go.name = "16"; break;
            case 17:
                go.name = "17"; break;
            case 18:
                go.name = "18"; break;
            case 19:
                go.name = "19"; break;
            case 20:
                go.name = "20"; break;
            case 21:
                go.name = "21"; break;
            case 22:
                go.name = "22"; break;
            case 23:
                go.name = "23"; break;
            case 24:
                go.name = "24"; break;
            case 25:
                go.name = "25"; break;
            case 26:
                go.name = "26"; break;
            case 27:
                go.name = "27"; break;
            case 28:
                go.name = "28"; break;
            case 29:
                go.name = "29"; break;
            case 30:
                go.name = "30"; break;
            case 31:
                go.name = "31"; break;
            case 32:
                go.name = "32"; break;
            case 33:
                go.name = "33"; break;
            case 34:
                go.name = "34"; break;
            case 35:
                go.name = "35"; break;
            case 36:
                go.name = "36"; break;
            case 37:
                go.name = "37"; break;
            case 38:
                go.name = "38"; break;
            case 39:
                go.name = "39"; break;
            case 40:
                go.name = "40"; break;
            case 41:
                go.name = "41"; break;
            case 42:
                go.name = "42"; break;
            case 43:
                go.name = "43"; break;
            case 44:
                go.name = "44"; break;
            case 45:
                go.name = "45"; break;
            case 46:
                go.name = "46"; break;
            case 47:
                go.name = "47"; break;
            case 48:
                go.name = "48"; break;
            case 49:
                go.name = "49"; break;
            case 50:
                go.name = "50"; break;
            case 51:
                go.name = "51"; break;
            case 52:
                go.name = "52"; break;
            case 53:
                go.name = "53"; break;
            case 54:
                go.name = "54"; break;
            case 55:
                go.name = "55"; break;
            // 56 is the highest index with a name, matching the last lava kind in both height
            // switches.
            case 56:
                go.name = "56"; break;
        }
    }
}
