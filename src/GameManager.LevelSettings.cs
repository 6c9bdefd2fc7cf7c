/*
 * Applies one loaded level description to the running game. It stores the map number, picks the
 * background and platform sprites for it, and copies up to nine tile rule sets onto entries of
 * Advance1. It then sets the timers, hit points, end point and pickup chances. The level arrives
 * as one LoadLevels value with nine numbered field groups: TileType_k with MinHeight_k,
 * MaxHeight_k and Weight_k, plus Distance_k and Speed_k for moving entries. Nine switches of the
 * same shape read these groups in order 1 to 9. Nothing is reset first, so anything the data does
 * not name keeps its current value, and a later slot naming the same entry replaces an earlier
 * one.
 */
using System;
using DG.Tweening;
using UnityEngine;
using UnityEngine.SceneManagement;
using Random = UnityEngine.Random;


public partial class GameManager : MonoSingleton<GameManager>
{
    /// <summary>
    /// Takes the whole level description as its only input and writes it into shared GameManager
    /// fields and into Advance1. It returns nothing and reads none of the values it overwrites, so
    /// two calls with the same LoadLevels end in the same state for every value they name. The
    /// steps run in a fixed order: map and sprites, tile slots 1 through 9, then timers, Hp,
    /// terminal values and probabilities. The tile steps only assign, so an entry that no slot
    /// names keeps whatever it held before the call.
    /// </summary>
    private void SetGameLevels(LoadLevels loadLevels)
    {
        // Map is stored before the sprite switch, so it takes the loaded value even when no case
        // below matches. For example, Map 0 or Map 5 still lands in Map, but both renderers keep
        // the sprites they already showed.
        Map = loadLevels.Map;
        // The background's SpriteRenderer is looked up on each call, not cached. If the object has
        // none, Unity's GetComponent gives null, and the first sprite assignment in a matching
        // case throws a NullReferenceException. A Map value that matches no case skips that
        // assignment, so the null is never touched.
        SpriteRenderer sr = background.GetComponent<SpriteRenderer>();
        // The platform renderer is fetched next to the background one, before the switch, so each
        // matching case can set both sprites in two adjacent lines. A matched Map therefore never
        // leaves the background from one map with the platform from another.
        SpriteRenderer p_sr = platform.GetComponent<SpriteRenderer>();
        // Map counts from 1, while BGs and BGs_Platform are indexed from 0, so case n reads index
        // n minus 1 from both arrays. The two collections must pair their entries by index and
        // hold at least four items each, because Map 4 reads index 3 and an index past the end
        // throws. There is no default branch, so any other Map leaves both sprites unchanged.
        switch (Map)
        {
            // Map 1 takes the first element of both collections. Worked case: with Map = 1,
            // sr.sprite becomes BGs[0] and p_sr.sprite becomes BGs_Platform[0], then the break
            // skips the other three cases.
            case 1:
                sr.sprite = BGs[0];
                p_sr.sprite = BGs_Platform[0];
                break;
            case 2:
                sr.sprite = BGs[1];
                p_sr.sprite = BGs_Platform[1];
                break;
            case 3:
                sr.sprite = BGs[2];
                p_sr.sprite = BGs_Platform[2];
                break;
            // Map 4 is the highest value with a case. It reads BGs[3] and BGs_Platform[3], the
            // fourth element of each, which is why both collections need at least four entries
            // whenever level data can hold 4.
            case 4:
                sr.sprite = BGs[3];
                p_sr.sprite = BGs_Platform[3];
                break;
        }

        // Slot 1 of nine. TileType_1 selects one Advance1 entry by a code from 0 to 56. The
        // matching case writes MinHeight_1, MaxHeight_1 and Weight_1 into that entry, and moving
        // entries also receive Distance_1 and Speed_1. Only one case runs, so slot 1 changes at
        // most one entry, and a code outside 0 to 56 changes none. Slots run 1 to 9 in sequence,
        // so values written here last only if no later slot carries the same code.
        switch (loadLevels.TileType_1)
        {
            // Code 0 means grassL. Zero is a real code in this table, not a marker for an unused
            // slot, so a slot whose TileType holds 0 always rewrites grassL. The only way for a
            // slot to change nothing is a code that no case lists, such as 57 or -1.
            case 0:
                // Height bounds are copied as they arrive, with no clamping or reordering.
                // MinHeight_1 = 2 with MaxHeight_1 = 6 leaves grassL holding exactly 2 and 6, and
                // keeping the lower bound under the upper one is left to the level data.
                Advance1.grassL.minHeight = loadLevels.MinHeight_1;
                Advance1.grassL.maxHeight = loadLevels.MaxHeight_1;
                // Static entries stop after weight. For codes 0 to 8, and for the other static
                // codes further down, Distance_1 and Speed_1 are never read, so whatever the level
                // data holds in them has no effect on slot 1.
                Advance1.grassL.weight = loadLevels.Weight_1;
                break;
            // Codes 0 to 8 follow one rule: code = 3 × material + size, with grass 0, sand 1, rock
            // 2 and L 0, M 1, S 2. Code 1 is therefore 3 × 0 + 1, grassM. The same rule gives
            // sandL as 3 and rockS as 3 × 2 + 2 = 8, the last static code before the moving ones.
            case 1:
                Advance1.grassM.minHeight = loadLevels.MinHeight_1;
                Advance1.grassM.maxHeight = loadLevels.MaxHeight_1;
                Advance1.grassM.weight = loadLevels.Weight_1;
                break;
            case 2:
                Advance1.grassS.minHeight = loadLevels.MinHeight_1;
                Advance1.grassS.maxHeight = loadLevels.MaxHeight_1;
                Advance1.grassS.weight = loadLevels.Weight_1;
                break;
            case 3:
                Advance1.sandL.minHeight = loadLevels.MinHeight_1;
                Advance1.sandL.maxHeight = loadLevels.MaxHeight_1;
                Advance1.sandL.weight = loadLevels.Weight_1;
                break;
            case 4:
                Advance1.sandM.minHeight = loadLevels.MinHeight_1;
                Advance1.sandM.maxHeight = loadLevels.MaxHeight_1;
                Advance1.sandM.weight = loadLevels.Weight_1;
                break;
            case 5:
                Advance1.sandS.minHeight = loadLevels.MinHeight_1;
                Advance1.sandS.maxHeight = loadLevels.MaxHeight_1;
                Advance1.sandS.weight = loadLevels.Weight_1;
                break;
            case 6:
                Advance1.rockL.minHeight = loadLevels.MinHeight_1;
                Advance1.rockL.maxHeight = loadLevels.MaxHeight_1;
                Advance1.rockL.weight = loadLevels.Weight_1;
                break;
            case 7:
                Advance1.rockM.minHeight = loadLevels.MinHeight_1;
                Advance1.rockM.maxHeight = loadLevels.MaxHeight_1;
                Advance1.rockM.weight = loadLevels.Weight_1;
                break;
            case 8:
                Advance1.rockS.minHeight = loadLevels.MinHeight_1;
                Advance1.rockS.maxHeight = loadLevels.MaxHeight_1;
                Advance1.rockS.weight = loadLevels.Weight_1;
                break;
            // Codes 9 to 20 hold the L and M moving entries for grass, sand and rock, in groups of
            // four starting at 9 + 4 × material. Inside each group the order is L vertical, M
            // vertical, L horizontal, M horizontal. Code 9 is the first grass entry, sand's group
            // starts at 13 and rock's at 17.
            case 9:
                Advance1.grassL_MovingVertically.minHeight = loadLevels.MinHeight_1;
                Advance1.grassL_MovingVertically.maxHeight = loadLevels.MaxHeight_1;
                Advance1.grassL_MovingVertically.weight = loadLevels.Weight_1;
                // Moving cases write two more values than static ones. With TileType_1 = 9,
                // Distance_1 = 3 and Speed_1 = 2, grassL_MovingVertically receives distance 3 and
                // speed 2 along with the three shared values. Static grassL, code 0, is a separate
                // entry and keeps its own values.
                Advance1.grassL_MovingVertically.distance = loadLevels.Distance_1;
                Advance1.grassL_MovingVertically.speed = loadLevels.Speed_1;
                break;
            case 10:
                Advance1.grassM_MovingVertically.minHeight = loadLevels.MinHeight_1;
                Advance1.grassM_MovingVertically.maxHeight = loadLevels.MaxHeight_1;
                Advance1.grassM_MovingVertically.weight = loadLevels.Weight_1;
                Advance1.grassM_MovingVertically.distance = loadLevels.Distance_1;
                Advance1.grassM_MovingVertically.speed = loadLevels.Speed_1;
                break;
            case 11:
                // Code 11 is grass's L horizontal entry: group start 9 plus offset 2. It shares no
                // field with grassL_MovingVertically at code 9, so tuning both directions of large
                // moving grass takes two of the nine slots.
                Advance1.grassL_MovingHorizontally.minHeight = loadLevels.MinHeight_1;
                Advance1.grassL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_1;
                Advance1.grassL_MovingHorizontally.weight = loadLevels.Weight_1;
                Advance1.grassL_MovingHorizontally.distance = loadLevels.Distance_1;
                Advance1.grassL_MovingHorizontally.speed = loadLevels.Speed_1;
                break;
            case 12:
                Advance1.grassM_MovingHorizontally.minHeight = loadLevels.MinHeight_1;
                Advance1.grassM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_1;
                Advance1.grassM_MovingHorizontally.weight = loadLevels.Weight_1;
                Advance1.grassM_MovingHorizontally.distance = loadLevels.Distance_1;
                Advance1.grassM_MovingHorizontally.speed = loadLevels.Speed_1;
                break;
            case 13:
                Advance1.sandL_MovingVertically.minHeight = loadLevels.MinHeight_1;
                Advance1.sandL_MovingVertically.maxHeight = loadLevels.MaxHeight_1;
                Advance1.sandL_MovingVertically.weight = loadLevels.Weight_1;
                Advance1.sandL_MovingVertically.distance = loadLevels.Distance_1;
                Advance1.sandL_MovingVertically.speed = loadLevels.Speed_1;
                break;
            case 14:
                Advance1.sandM_MovingVertically.minHeight = loadLevels.MinHeight_1;
                Advance1.sandM_MovingVertically.maxHeight = loadLevels.MaxHeight_1;
                Advance1.sandM_MovingVertically.weight = loadLevels.Weight_1;
                Advance1.sandM_MovingVertically.distance = loadLevels.Distance_1;
                Advance1.sandM_MovingVertically.speed = loadLevels.Speed_1;
                break;
            case 15:
                Advance1.sandL_MovingHorizontally.minHeight = loadLevels.MinHeight_1;
                Advance1.sandL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_1;
                Advance1.sandL_MovingHorizontally.weight = loadLevels.Weight_1;
                Advance1.sandL_MovingHorizontally.distance = loadLevels.Distance_1;
                Advance1.sandL_MovingHorizontally.speed = loadLevels.Speed_1;
                break;
            case 16:
                Advance1.sandM_MovingHorizontally.minHeight = loadLevels.MinHeight_1;
                Advance1.sandM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_1;
                Advance1.sandM_MovingHorizontally.weight = loadLevels.Weight_1;
                Advance1.sandM_MovingHorizontally.distance = loadLevels.Distance_1;
                Advance1.sandM_MovingHorizontally.speed = loadLevels.Speed_1;
                break;
            case 17:
                Advance1.rockL_MovingVertically.minHeight = loadLevels.MinHeight_1;
                Advance1.rockL_MovingVertically.maxHeight = loadLevels.MaxHeight_1;
                Advance1.rockL_MovingVertically.weight = loadLevels.Weight_1;
                Advance1.rockL_MovingVertically.distance = loadLevels.Distance_1;
                Advance1.rockL_MovingVertically.speed = loadLevels.Speed_1;
                break;
            case 18:
                Advance1.rockM_MovingVertically.minHeight = loadLevels.MinHeight_1;
                Advance1.rockM_MovingVertically.maxHeight = loadLevels.MaxHeight_1;
                Advance1.rockM_MovingVertically.weight = loadLevels.Weight_1;
                Advance1.rockM_MovingVertically.distance = loadLevels.Distance_1;
                Advance1.rockM_MovingVertically.speed = loadLevels.Speed_1;
                break;
            case 19:
                Advance1.rockL_MovingHorizontally.minHeight = loadLevels.MinHeight_1;
                Advance1.rockL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_1;
                Advance1.rockL_MovingHorizontally.weight = loadLevels.Weight_1;
                Advance1.rockL_MovingHorizontally.distance = loadLevels.Distance_1;
                Advance1.rockL_MovingHorizontally.speed = loadLevels.Speed_1;
                break;
            case 20:
                Advance1.rockM_MovingHorizontally.minHeight = loadLevels.MinHeight_1;
                Advance1.rockM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_1;
                Advance1.rockM_MovingHorizontally.weight = loadLevels.Weight_1;
                Advance1.rockM_MovingHorizontally.distance = loadLevels.Distance_1;
                Advance1.rockM_MovingHorizontally.speed = loadLevels.Speed_1;
                break;
            // The S-size moving entries for grass, sand and rock sit at 21 to 26, after all the L
            // and M moving codes rather than beside them. Vertical is 21 + 2 × material and
            // horizontal is one more. So 21 is grassS vertical, 22 grassS horizontal, and 25 rockS
            // vertical. A stride counted from the 9 to 20 groups does not reach these codes.
            case 21:
                Advance1.grassS_MovingVertically.minHeight = loadLevels.MinHeight_1;
                Advance1.grassS_MovingVertically.maxHeight = loadLevels.MaxHeight_1;
                Advance1.grassS_MovingVertically.weight = loadLevels.Weight_1;
                Advance1.grassS_MovingVertically.distance = loadLevels.Distance_1;
                Advance1.grassS_MovingVertically.speed = loadLevels.Speed_1;
                break;
            case 22:
                Advance1.grassS_MovingHorizontally.minHeight = loadLevels.MinHeight_1;
                Advance1.grassS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_1;
                Advance1.grassS_MovingHorizontally.weight = loadLevels.Weight_1;
                Advance1.grassS_MovingHorizontally.distance = loadLevels.Distance_1;
                Advance1.grassS_MovingHorizontally.speed = loadLevels.Speed_1;
                break;
            case 23:
                Advance1.sandS_MovingVertically.minHeight = loadLevels.MinHeight_1;
                Advance1.sandS_MovingVertically.maxHeight = loadLevels.MaxHeight_1;
                Advance1.sandS_MovingVertically.weight = loadLevels.Weight_1;
                Advance1.sandS_MovingVertically.distance = loadLevels.Distance_1;
                Advance1.sandS_MovingVertically.speed = loadLevels.Speed_1;
                break;
            case 24:
                Advance1.sandS_MovingHorizontally.minHeight = loadLevels.MinHeight_1;
                Advance1.sandS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_1;
                Advance1.sandS_MovingHorizontally.weight = loadLevels.Weight_1;
                Advance1.sandS_MovingHorizontally.distance = loadLevels.Distance_1;
                Advance1.sandS_MovingHorizontally.speed = loadLevels.Speed_1;
                break;
            case 25:
                Advance1.rockS_MovingVertically.minHeight = loadLevels.MinHeight_1;
                Advance1.rockS_MovingVertically.maxHeight = loadLevels.MaxHeight_1;
                Advance1.rockS_MovingVertically.weight = loadLevels.Weight_1;
                Advance1.rockS_MovingVertically.distance = loadLevels.Distance_1;
                Advance1.rockS_MovingVertically.speed = loadLevels.Speed_1;
                break;
            case 26:
                Advance1.rockS_MovingHorizontally.minHeight = loadLevels.MinHeight_1;
                Advance1.rockS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_1;
                Advance1.rockS_MovingHorizontally.weight = loadLevels.Weight_1;
                Advance1.rockS_MovingHorizontally.distance = loadLevels.Distance_1;
                Advance1.rockS_MovingHorizontally.speed = loadLevels.Speed_1;
                break;
            // Codes 27, 28 and 29 are quicksand L, M and S. The table has no moving quicksand
            // case, so quicksand only ever receives minHeight, maxHeight and weight, and
            // Distance_1 and Speed_1 go unread for these three codes.
            case 27:
                Advance1.quicksandL.minHeight = loadLevels.MinHeight_1;
                Advance1.quicksandL.maxHeight = loadLevels.MaxHeight_1;
                Advance1.quicksandL.weight = loadLevels.Weight_1;
                break;
            case 28:
                Advance1.quicksandM.minHeight = loadLevels.MinHeight_1;
                Advance1.quicksandM.maxHeight = loadLevels.MaxHeight_1;
                Advance1.quicksandM.weight = loadLevels.Weight_1;
                break;
            case 29:
                Advance1.quicksandS.minHeight = loadLevels.MinHeight_1;
                Advance1.quicksandS.maxHeight = loadLevels.MaxHeight_1;
                Advance1.quicksandS.weight = loadLevels.Weight_1;
                break;
            // From code 30 the table takes one material at a time in L, M, S triples: static snow
            // at 30 to 32, then static ice at 33 to 35. Code 30 is snowL, the first of the two
            // triples.
            case 30:
                Advance1.snowL.minHeight = loadLevels.MinHeight_1;
                Advance1.snowL.maxHeight = loadLevels.MaxHeight_1;
                Advance1.snowL.weight = loadLevels.Weight_1;
                break;
            case 31:
                Advance1.snowM.minHeight = loadLevels.MinHeight_1;
                Advance1.snowM.maxHeight = loadLevels.MaxHeight_1;
                Advance1.snowM.weight = loadLevels.Weight_1;
                break;
            case 32:
                Advance1.snowS.minHeight = loadLevels.MinHeight_1;
                Advance1.snowS.maxHeight = loadLevels.MaxHeight_1;
                Advance1.snowS.weight = loadLevels.Weight_1;
                break;
            case 33:
                Advance1.iceL.minHeight = loadLevels.MinHeight_1;
                Advance1.iceL.maxHeight = loadLevels.MaxHeight_1;
                Advance1.iceL.weight = loadLevels.Weight_1;
                break;
            case 34:
                Advance1.iceM.minHeight = loadLevels.MinHeight_1;
                Advance1.iceM.maxHeight = loadLevels.MaxHeight_1;
                Advance1.iceM.weight = loadLevels.Weight_1;
                break;
            case 35:
                Advance1.iceS.minHeight = loadLevels.MinHeight_1;
                Advance1.iceS.maxHeight = loadLevels.MaxHeight_1;
                Advance1.iceS.weight = loadLevels.Weight_1;
                break;
            // Moving snow takes 36 to 41 and moving ice takes 42 to 47, each as three vertical
            // sizes then three horizontal sizes. The rule is 36 + 6 × (snow 0, ice 1) + 3 ×
            // (vertical 0, horizontal 1) + size. Code 36 is snowL vertical, the start of that
            // range.
            case 36:
                Advance1.snowL_MovingVertically.minHeight = loadLevels.MinHeight_1;
                Advance1.snowL_MovingVertically.maxHeight = loadLevels.MaxHeight_1;
                Advance1.snowL_MovingVertically.weight = loadLevels.Weight_1;
                Advance1.snowL_MovingVertically.distance = loadLevels.Distance_1;
                Advance1.snowL_MovingVertically.speed = loadLevels.Speed_1;
                break;
            case 37:
                Advance1.snowM_MovingVertically.minHeight = loadLevels.MinHeight_1;
                Advance1.snowM_MovingVertically.maxHeight = loadLevels.MaxHeight_1;
                Advance1.snowM_MovingVertically.weight = loadLevels.Weight_1;
                Advance1.snowM_MovingVertically.distance = loadLevels.Distance_1;
                Advance1.snowM_MovingVertically.speed = loadLevels.Speed_1;
                break;
            case 38:
                Advance1.snowS_MovingVertically.minHeight = loadLevels.MinHeight_1;
                Advance1.snowS_MovingVertically.maxHeight = loadLevels.MaxHeight_1;
                Advance1.snowS_MovingVertically.weight = loadLevels.Weight_1;
                Advance1.snowS_MovingVertically.distance = loadLevels.Distance_1;
                Advance1.snowS_MovingVertically.speed = loadLevels.Speed_1;
                break;
            case 39:
                Advance1.snowL_MovingHorizontally.minHeight = loadLevels.MinHeight_1;
                Advance1.snowL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_1;
                Advance1.snowL_MovingHorizontally.weight = loadLevels.Weight_1;
                Advance1.snowL_MovingHorizontally.distance = loadLevels.Distance_1;
                Advance1.snowL_MovingHorizontally.speed = loadLevels.Speed_1;
                break;
            case 40:
                Advance1.snowM_MovingHorizontally.minHeight = loadLevels.MinHeight_1;
                Advance1.snowM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_1;
                Advance1.snowM_MovingHorizontally.weight = loadLevels.Weight_1;
                Advance1.snowM_MovingHorizontally.distance = loadLevels.Distance_1;
                Advance1.snowM_MovingHorizontally.speed = loadLevels.Speed_1;
                break;
            case 41:
                Advance1.snowS_MovingHorizontally.minHeight = loadLevels.MinHeight_1;
                Advance1.snowS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_1;
                Advance1.snowS_MovingHorizontally.weight = loadLevels.Weight_1;
                Advance1.snowS_MovingHorizontally.distance = loadLevels.Distance_1;
                Advance1.snowS_MovingHorizontally.speed = loadLevels.Speed_1;
                break;
            // Code 42 opens the moving ice block. By the rule above it is 36 + 6 × 1 + 0 + 0, iceL
            // vertical, and iceL horizontal follows three codes later at 45.
            case 42:
                Advance1.iceL_MovingVertically.minHeight = loadLevels.MinHeight_1;
                Advance1.iceL_MovingVertically.maxHeight = loadLevels.MaxHeight_1;
                Advance1.iceL_MovingVertically.weight = loadLevels.Weight_1;
                Advance1.iceL_MovingVertically.distance = loadLevels.Distance_1;
                Advance1.iceL_MovingVertically.speed = loadLevels.Speed_1;
                break;
            case 43:
                Advance1.iceM_MovingVertically.minHeight = loadLevels.MinHeight_1;
                Advance1.iceM_MovingVertically.maxHeight = loadLevels.MaxHeight_1;
                Advance1.iceM_MovingVertically.weight = loadLevels.Weight_1;
                Advance1.iceM_MovingVertically.distance = loadLevels.Distance_1;
                Advance1.iceM_MovingVertically.speed = loadLevels.Speed_1;
                break;
            case 44:
                Advance1.iceS_MovingVertically.minHeight = loadLevels.MinHeight_1;
                Advance1.iceS_MovingVertically.maxHeight = loadLevels.MaxHeight_1;
                Advance1.iceS_MovingVertically.weight = loadLevels.Weight_1;
                Advance1.iceS_MovingVertically.distance = loadLevels.Distance_1;
                Advance1.iceS_MovingVertically.speed = loadLevels.Speed_1;
                break;
            case 45:
                Advance1.iceL_MovingHorizontally.minHeight = loadLevels.MinHeight_1;
                Advance1.iceL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_1;
                Advance1.iceL_MovingHorizontally.weight = loadLevels.Weight_1;
                Advance1.iceL_MovingHorizontally.distance = loadLevels.Distance_1;
                Advance1.iceL_MovingHorizontally.speed = loadLevels.Speed_1;
                break;
            case 46:
                Advance1.iceM_MovingHorizontally.minHeight = loadLevels.MinHeight_1;
                Advance1.iceM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_1;
                Advance1.iceM_MovingHorizontally.weight = loadLevels.Weight_1;
                Advance1.iceM_MovingHorizontally.distance = loadLevels.Distance_1;
                Advance1.iceM_MovingHorizontally.speed = loadLevels.Speed_1;
                break;
            case 47:
                Advance1.iceS_MovingHorizontally.minHeight = loadLevels.MinHeight_1;
                Advance1.iceS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_1;
                Advance1.iceS_MovingHorizontally.weight = loadLevels.Weight_1;
                Advance1.iceS_MovingHorizontally.distance = loadLevels.Distance_1;
                Advance1.iceS_MovingHorizontally.speed = loadLevels.Speed_1;
                break;
            // Static lava sits at 48 to 50, after the moving ice block, so it is not next to
            // static snow and ice at 30 to 35. Code 48 is lavaL and, like every static entry,
            // takes minHeight, maxHeight and weight only.
            case 48:
                Advance1.lavaL.minHeight = loadLevels.MinHeight_1;
                Advance1.lavaL.maxHeight = loadLevels.MaxHeight_1;
                Advance1.lavaL.weight = loadLevels.Weight_1;
                break;
            case 49:
                Advance1.lavaM.minHeight = loadLevels.MinHeight_1;
                Advance1.lavaM.maxHeight = loadLevels.MaxHeight_1;
                Advance1.lavaM.weight = loadLevels.Weight_1;
                break;
            case 50:
                Advance1.lavaS.minHeight = loadLevels.MinHeight_1;
                Advance1.lavaS.maxHeight = loadLevels.MaxHeight_1;
                Advance1.lavaS.weight = loadLevels.Weight_1;
                break;
            // Moving lava runs 51 to 56 by the rule 51 + 3 × (vertical 0, horizontal 1) + size.
            // Code 51 is lavaL vertical, and its horizontal counterpart is 54.
            case 51:
                Advance1.lavaL_MovingVertically.minHeight = loadLevels.MinHeight_1;
                Advance1.lavaL_MovingVertically.maxHeight = loadLevels.MaxHeight_1;
                Advance1.lavaL_MovingVertically.weight = loadLevels.Weight_1;
                Advance1.lavaL_MovingVertically.distance = loadLevels.Distance_1;
                Advance1.lavaL_MovingVertically.speed = loadLevels.Speed_1;
                break;
            case 52:
                Advance1.lavaM_MovingVertically.minHeight = loadLevels.MinHeight_1;
                Advance1.lavaM_MovingVertically.maxHeight = loadLevels.MaxHeight_1;
                Advance1.lavaM_MovingVertically.weight = loadLevels.Weight_1;
                Advance1.lavaM_MovingVertically.distance = loadLevels.Distance_1;
                Advance1.lavaM_MovingVertically.speed = loadLevels.Speed_1;
                break;
            case 53:
                Advance1.lavaS_MovingVertically.minHeight = loadLevels.MinHeight_1;
                Advance1.lavaS_MovingVertically.maxHeight = loadLevels.MaxHeight_1;
                Advance1.lavaS_MovingVertically.weight = loadLevels.Weight_1;
                Advance1.lavaS_MovingVertically.distance = loadLevels.Distance_1;
                Advance1.lavaS_MovingVertically.speed = loadLevels.Speed_1;
                break;
            case 54:
                Advance1.lavaL_MovingHorizontally.minHeight = loadLevels.MinHeight_1;
                Advance1.lavaL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_1;
                Advance1.lavaL_MovingHorizontally.weight = loadLevels.Weight_1;
                Advance1.lavaL_MovingHorizontally.distance = loadLevels.Distance_1;
                Advance1.lavaL_MovingHorizontally.speed = loadLevels.Speed_1;
                break;
            case 55:
                Advance1.lavaM_MovingHorizontally.minHeight = loadLevels.MinHeight_1;
                Advance1.lavaM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_1;
                Advance1.lavaM_MovingHorizontally.weight = loadLevels.Weight_1;
                Advance1.lavaM_MovingHorizontally.distance = loadLevels.Distance_1;
                Advance1.lavaM_MovingHorizontally.speed = loadLevels.Speed_1;
                break;
            // Code 56, lavaS horizontal, is the highest code any slot can name. When no case
            // matches, nothing in slot 1 runs, none of the _1 values are read, and control passes
            // straight to slot 2.
            case 56:
                Advance1.lavaS_MovingHorizontally.minHeight = loadLevels.MinHeight_1;
                Advance1.lavaS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_1;
                Advance1.lavaS_MovingHorizontally.weight = loadLevels.Weight_1;
                Advance1.lavaS_MovingHorizontally.distance = loadLevels.Distance_1;
                Advance1.lavaS_MovingHorizontally.speed = loadLevels.Speed_1;
                break;
        }

        // Slot 2 uses the same code table as slot 1 but reads only the _2 fields. Because it runs
        // second, it wins on a shared code: TileType_1 = 4 and TileType_2 = 4 leave sandM with
        // MinHeight_2, MaxHeight_2 and Weight_2, and slot 1's sandM values are gone. When the two
        // codes differ, each entry keeps its own slot's values.
        switch (loadLevels.TileType_2)
        {
            // As in every slot, code 0 rewrites grassL. Two slots both set to 0 write grassL twice
            // in one call, and it ends with the later slot's values, so the repeat uses up a slot
            // without tuning a second entry.
            case 0:
                Advance1.grassL.minHeight = loadLevels.MinHeight_2;
                Advance1.grassL.maxHeight = loadLevels.MaxHeight_2;
                Advance1.grassL.weight = loadLevels.Weight_2;
                break;
            case 1:
                Advance1.grassM.minHeight = loadLevels.MinHeight_2;
                Advance1.grassM.maxHeight = loadLevels.MaxHeight_2;
                Advance1.grassM.weight = loadLevels.Weight_2;
                break;
            case 2:
                Advance1.grassS.minHeight = loadLevels.MinHeight_2;
                Advance1.grassS.maxHeight = loadLevels.MaxHeight_2;
                Advance1.grassS.weight = loadLevels.Weight_2;
                break;
            // sandL here is separate from sandL_MovingVertically at 13 and
            // sandL_MovingHorizontally at 15. Writing sandL leaves those two untouched, so tuning
            // all three forms of large sand takes three slots, with codes 3, 13 and 15.
            case 3:
                Advance1.sandL.minHeight = loadLevels.MinHeight_2;
                Advance1.sandL.maxHeight = loadLevels.MaxHeight_2;
                Advance1.sandL.weight = loadLevels.Weight_2;
                break;
            case 4:
                Advance1.sandM.minHeight = loadLevels.MinHeight_2;
                Advance1.sandM.maxHeight = loadLevels.MaxHeight_2;
                Advance1.sandM.weight = loadLevels.Weight_2;
                break;
            case 5:
                Advance1.sandS.minHeight = loadLevels.MinHeight_2;
                Advance1.sandS.maxHeight = loadLevels.MaxHeight_2;
                Advance1.sandS.weight = loadLevels.Weight_2;
                break;
            case 6:
                Advance1.rockL.minHeight = loadLevels.MinHeight_2;
                Advance1.rockL.maxHeight = loadLevels.MaxHeight_2;
                Advance1.rockL.weight = loadLevels.Weight_2;
                break;
            case 7:
                Advance1.rockM.minHeight = loadLevels.MinHeight_2;
                Advance1.rockM.maxHeight = loadLevels.MaxHeight_2;
                Advance1.rockM.weight = loadLevels.Weight_2;
                break;
            case 8:
                Advance1.rockS.minHeight = loadLevels.MinHeight_2;
                Advance1.rockS.maxHeight = loadLevels.MaxHeight_2;
                Advance1.rockS.weight = loadLevels.Weight_2;
                break;
            // If slot 1 also held code 9, all five fields it wrote to grassL_MovingVertically are
            // written again here from the _2 group. The case for a given code writes the same
            // field set in every slot, so a repeated code replaces the earlier values in full and
            // nothing from the two slots is mixed.
            case 9:
                Advance1.grassL_MovingVertically.minHeight = loadLevels.MinHeight_2;
                Advance1.grassL_MovingVertically.maxHeight = loadLevels.MaxHeight_2;
                Advance1.grassL_MovingVertically.weight = loadLevels.Weight_2;
                Advance1.grassL_MovingVertically.distance = loadLevels.Distance_2;
                Advance1.grassL_MovingVertically.speed = loadLevels.Speed_2;
                break;
            case 10:
                Advance1.grassM_MovingVertically.minHeight = loadLevels.MinHeight_2;
                Advance1.grassM_MovingVertically.maxHeight = loadLevels.MaxHeight_2;
                Advance1.grassM_MovingVertically.weight = loadLevels.Weight_2;
                Advance1.grassM_MovingVertically.distance = loadLevels.Distance_2;
                Advance1.grassM_MovingVertically.speed = loadLevels.Speed_2;
                break;
            case 11:
                Advance1.grassL_MovingHorizontally.minHeight = loadLevels.MinHeight_2;
                Advance1.grassL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_2;
                Advance1.grassL_MovingHorizontally.weight = loadLevels.Weight_2;
                Advance1.grassL_MovingHorizontally.distance = loadLevels.Distance_2;
                Advance1.grassL_MovingHorizontally.speed = loadLevels.Speed_2;
                break;
            case 12:
                Advance1.grassM_MovingHorizontally.minHeight = loadLevels.MinHeight_2;
                Advance1.grassM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_2;
                Advance1.grassM_MovingHorizontally.weight = loadLevels.Weight_2;
                Advance1.grassM_MovingHorizontally.distance = loadLevels.Distance_2;
                Advance1.grassM_MovingHorizontally.speed = loadLevels.Speed_2;
                break;
            // Code 13 opens sand's moving group at 9 + 4 × 1. The values written are the _2 group
            // whatever material the code names; the slot number alone decides which level fields
            // feed the entry.
            case 13:
                Advance1.sandL_MovingVertically.minHeight = loadLevels.MinHeight_2;
                Advance1.sandL_MovingVertically.maxHeight = loadLevels.MaxHeight_2;
                Advance1.sandL_MovingVertically.weight = loadLevels.Weight_2;
                Advance1.sandL_MovingVertically.distance = loadLevels.Distance_2;
                Advance1.sandL_MovingVertically.speed = loadLevels.Speed_2;
                break;
            case 14:
                Advance1.sandM_MovingVertically.minHeight = loadLevels.MinHeight_2;
                Advance1.sandM_MovingVertically.maxHeight = loadLevels.MaxHeight_2;
                Advance1.sandM_MovingVertically.weight = loadLevels.Weight_2;
                Advance1.sandM_MovingVertically.distance = loadLevels.Distance_2;
                Advance1.sandM_MovingVertically.speed = loadLevels.Speed_2;
                break;
            case 15:
                Advance1.sandL_MovingHorizontally.minHeight = loadLevels.MinHeight_2;
                Advance1.sandL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_2;
                Advance1.sandL_MovingHorizontally.weight = loadLevels.Weight_2;
                Advance1.sandL_MovingHorizontally.distance = loadLevels.Distance_2;
                Advance1.sandL_MovingHorizontally.speed = loadLevels.Speed_2;
                break;
            case 16:
                Advance1.sandM_MovingHorizontally.minHeight = loadLevels.MinHeight_2;
                Advance1.sandM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_2;
                Advance1.sandM_MovingHorizontally.weight = loadLevels.Weight_2;
                Advance1.sandM_MovingHorizontally.distance = loadLevels.Distance_2;
                Advance1.sandM_MovingHorizontally.speed = loadLevels.Speed_2;
                break;
            // Worked case: TileType_2 = 17 with MinHeight_2 = 1, MaxHeight_2 = 4, Weight_2 = 10,
            // Distance_2 = 2 and Speed_2 = 3. This leaves rockL_MovingVertically holding exactly
            // 1, 4, 10, 2 and 3, whatever it held before the call, unless a slot from 3 to 9 also
            // names 17.
            case 17:
                Advance1.rockL_MovingVertically.minHeight = loadLevels.MinHeight_2;
                Advance1.rockL_MovingVertically.maxHeight = loadLevels.MaxHeight_2;
                Advance1.rockL_MovingVertically.weight = loadLevels.Weight_2;
                Advance1.rockL_MovingVertically.distance = loadLevels.Distance_2;
                Advance1.rockL_MovingVertically.speed = loadLevels.Speed_2;
                break;
            case 18:
                Advance1.rockM_MovingVertically.minHeight = loadLevels.MinHeight_2;
                Advance1.rockM_MovingVertically.maxHeight = loadLevels.MaxHeight_2;
                Advance1.rockM_MovingVertically.weight = loadLevels.Weight_2;
                Advance1.rockM_MovingVertically.distance = loadLevels.Distance_2;
                Advance1.rockM_MovingVertically.speed = loadLevels.Speed_2;
                break;
            case 19:
                Advance1.rockL_MovingHorizontally.minHeight = loadLevels.MinHeight_2;
                Advance1.rockL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_2;
                Advance1.rockL_MovingHorizontally.weight = loadLevels.Weight_2;
                Advance1.rockL_MovingHorizontally.distance = loadLevels.Distance_2;
                Advance1.rockL_MovingHorizontally.speed = loadLevels.Speed_2;
                break;
            case 20:
                Advance1.rockM_MovingHorizontally.minHeight = loadLevels.MinHeight_2;
                Advance1.rockM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_2;
                Advance1.rockM_MovingHorizontally.weight = loadLevels.Weight_2;
                Advance1.rockM_MovingHorizontally.distance = loadLevels.Distance_2;
                Advance1.rockM_MovingHorizontally.speed = loadLevels.Speed_2;
                break;
            // Code 21, grassS vertical, is the first of six S-size moving codes that pair vertical
            // and horizontal as consecutive numbers, 21 and 22 for grass. The L and M moving codes
            // pair the two directions two apart instead, as 9 and 11 do.
            case 21:
                Advance1.grassS_MovingVertically.minHeight = loadLevels.MinHeight_2;
                Advance1.grassS_MovingVertically.maxHeight = loadLevels.MaxHeight_2;
                Advance1.grassS_MovingVertically.weight = loadLevels.Weight_2;
                Advance1.grassS_MovingVertically.distance = loadLevels.Distance_2;
                Advance1.grassS_MovingVertically.speed = loadLevels.Speed_2;
                break;
            case 22:
                Advance1.grassS_MovingHorizontally.minHeight = loadLevels.MinHeight_2;
                Advance1.grassS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_2;
                Advance1.grassS_MovingHorizontally.weight = loadLevels.Weight_2;
                Advance1.grassS_MovingHorizontally.distance = loadLevels.Distance_2;
                Advance1.grassS_MovingHorizontally.speed = loadLevels.Speed_2;
                break;
            case 23:
                Advance1.sandS_MovingVertically.minHeight = loadLevels.MinHeight_2;
                Advance1.sandS_MovingVertically.maxHeight = loadLevels.MaxHeight_2;
                Advance1.sandS_MovingVertically.weight = loadLevels.Weight_2;
                Advance1.sandS_MovingVertically.distance = loadLevels.Distance_2;
                Advance1.sandS_MovingVertically.speed = loadLevels.Speed_2;
                break;
            // Code 24 is sandS horizontal, one past sandS vertical at 23 under the consecutive
            // pairing used from 21 to 26. The same Distance_2 and Speed_2 would go to 23 if the
            // slot named that code instead; only the target entry changes.
            case 24:
                Advance1.sandS_MovingHorizontally.minHeight = loadLevels.MinHeight_2;
                Advance1.sandS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_2;
                Advance1.sandS_MovingHorizontally.weight = loadLevels.Weight_2;
                Advance1.sandS_MovingHorizontally.distance = loadLevels.Distance_2;
                Advance1.sandS_MovingHorizontally.speed = loadLevels.Speed_2;
                break;
            case 25:
                Advance1.rockS_MovingVertically.minHeight = loadLevels.MinHeight_2;
                Advance1.rockS_MovingVertically.maxHeight = loadLevels.MaxHeight_2;
                Advance1.rockS_MovingVertically.weight = loadLevels.Weight_2;
                Advance1.rockS_MovingVertically.distance = loadLevels.Distance_2;
                Advance1.rockS_MovingVertically.speed = loadLevels.Speed_2;
                break;
            case 26:
                Advance1.rockS_MovingHorizontally.minHeight = loadLevels.MinHeight_2;
                Advance1.rockS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_2;
                Advance1.rockS_MovingHorizontally.weight = loadLevels.Weight_2;
                Advance1.rockS_MovingHorizontally.distance = loadLevels.Distance_2;
                Advance1.rockS_MovingHorizontally.speed = loadLevels.Speed_2;
                break;
            // Quicksand L at 27. A slot on a quicksand code leaves Distance_2 and Speed_2 unread,
            // so those two level fields matter only when TileType_2 names one of the 36 moving
            // codes.
            case 27:
                Advance1.quicksandL.minHeight = loadLevels.MinHeight_2;
                Advance1.quicksandL.maxHeight = loadLevels.MaxHeight_2;
                Advance1.quicksandL.weight = loadLevels.Weight_2;
                break;
            case 28:
                Advance1.quicksandM.minHeight = loadLevels.MinHeight_2;
                Advance1.quicksandM.maxHeight = loadLevels.MaxHeight_2;
                Advance1.quicksandM.weight = loadLevels.Weight_2;
                break;
            case 29:
                Advance1.quicksandS.minHeight = loadLevels.MinHeight_2;
                Advance1.quicksandS.maxHeight = loadLevels.MaxHeight_2;
                Advance1.quicksandS.weight = loadLevels.Weight_2;
                break;
            case 30:
                Advance1.snowL.minHeight = loadLevels.MinHeight_2;
                Advance1.snowL.maxHeight = loadLevels.MaxHeight_2;
                Advance1.snowL.weight = loadLevels.Weight_2;
                break;
            case 31:
                Advance1.snowM.minHeight = loadLevels.MinHeight_2;
                Advance1.snowM.maxHeight = loadLevels.MaxHeight_2;
                Advance1.snowM.weight = loadLevels.Weight_2;
                break;
            case 32:
                Advance1.snowS.minHeight = loadLevels.MinHeight_2;
                Advance1.snowS.maxHeight = loadLevels.MaxHeight_2;
                Advance1.snowS.weight = loadLevels.Weight_2;
                break;
            // Static ice starts three after static snow: 33 is iceL. The rule 30 + 3 × (snow 0,
            // ice 1) + size gives iceS as 30 + 3 + 2 = 35, the last of the six static snow and ice
            // codes.
            case 33:
                Advance1.iceL.minHeight = loadLevels.MinHeight_2;
                Advance1.iceL.maxHeight = loadLevels.MaxHeight_2;
                Advance1.iceL.weight = loadLevels.Weight_2;
                break;
            case 34:
                Advance1.iceM.minHeight = loadLevels.MinHeight_2;
                Advance1.iceM.maxHeight = loadLevels.MaxHeight_2;
                Advance1.iceM.weight = loadLevels.Weight_2;
                break;
            case 35:
                Advance1.iceS.minHeight = loadLevels.MinHeight_2;
                Advance1.iceS.maxHeight = loadLevels.MaxHeight_2;
                Advance1.iceS.weight = loadLevels.Weight_2;
                break;
            case 36:
                Advance1.snowL_MovingVertically.minHeight = loadLevels.MinHeight_2;
                Advance1.snowL_MovingVertically.maxHeight = loadLevels.MaxHeight_2;
                Advance1.snowL_MovingVertically.weight = loadLevels.Weight_2;
                Advance1.snowL_MovingVertically.distance = loadLevels.Distance_2;
                Advance1.snowL_MovingVertically.speed = loadLevels.Speed_2;
                break;
            case 37:
                Advance1.snowM_MovingVertically.minHeight = loadLevels.MinHeight_2;
                Advance1.snowM_MovingVertically.maxHeight = loadLevels.MaxHeight_2;
                Advance1.snowM_MovingVertically.weight = loadLevels.Weight_2;
                Advance1.snowM_MovingVertically.distance = loadLevels.Distance_2;
                Advance1.snowM_MovingVertically.speed = loadLevels.Speed_2;
                break;
            case 38:
                Advance1.snowS_MovingVertically.minHeight = loadLevels.MinHeight_2;
                Advance1.snowS_MovingVertically.maxHeight = loadLevels.MaxHeight_2;
                Advance1.snowS_MovingVertically.weight = loadLevels.Weight_2;
                Advance1.snowS_MovingVertically.distance = loadLevels.Distance_2;
                Advance1.snowS_MovingVertically.speed = loadLevels.Speed_2;
                break;
            // Horizontal moving snow starts three after vertical: 39 is snowL horizontal, 36 + 3.
            // The same gap of 3 holds for every snow and ice size, so snowS vertical at 38 pairs
            // with snowS horizontal at 41.
            case 39:
                Advance1.snowL_MovingHorizontally.minHeight = loadLevels.MinHeight_2;
                Advance1.snowL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_2;
                Advance1.snowL_MovingHorizontally.weight = loadLevels.Weight_2;
                Advance1.snowL_MovingHorizontally.distance = loadLevels.Distance_2;
                Advance1.snowL_MovingHorizontally.speed = loadLevels.Speed_2;
                break;
            case 40:
                Advance1.snowM_MovingHorizontally.minHeight = loadLevels.MinHeight_2;
                Advance1.snowM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_2;
                Advance1.snowM_MovingHorizontally.weight = loadLevels.Weight_2;
                Advance1.snowM_MovingHorizontally.distance = loadLevels.Distance_2;
                Advance1.snowM_MovingHorizontally.speed = loadLevels.Speed_2;
                break;
            case 41:
                Advance1.snowS_MovingHorizontally.minHeight = loadLevels.MinHeight_2;
                Advance1.snowS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_2;
                Advance1.snowS_MovingHorizontally.weight = loadLevels.Weight_2;
                Advance1.snowS_MovingHorizontally.distance = loadLevels.Distance_2;
                Advance1.snowS_MovingHorizontally.speed = loadLevels.Speed_2;
                break;
            case 42:
                Advance1.iceL_MovingVertically.minHeight = loadLevels.MinHeight_2;
                Advance1.iceL_MovingVertically.maxHeight = loadLevels.MaxHeight_2;
                Advance1.iceL_MovingVertically.weight = loadLevels.Weight_2;
                Advance1.iceL_MovingVertically.distance = loadLevels.Distance_2;
                Advance1.iceL_MovingVertically.speed = loadLevels.Speed_2;
                break;
            case 43:
                Advance1.iceM_MovingVertically.minHeight = loadLevels.MinHeight_2;
                Advance1.iceM_MovingVertically.maxHeight = loadLevels.MaxHeight_2;
                Advance1.iceM_MovingVertically.weight = loadLevels.Weight_2;
                Advance1.iceM_MovingVertically.distance = loadLevels.Distance_2;
                Advance1.iceM_MovingVertically.speed = loadLevels.Speed_2;
                break;
            case 44:
                Advance1.iceS_MovingVertically.minHeight = loadLevels.MinHeight_2;
                Advance1.iceS_MovingVertically.maxHeight = loadLevels.MaxHeight_2;
                Advance1.iceS_MovingVertically.weight = loadLevels.Weight_2;
                Advance1.iceS_MovingVertically.distance = loadLevels.Distance_2;
                Advance1.iceS_MovingVertically.speed = loadLevels.Speed_2;
                break;
            // iceL horizontal at 45 = 36 + 6 + 3 + 0, three past iceL vertical at 42, the same
            // direction gap as snow.
            case 45:
                Advance1.iceL_MovingHorizontally.minHeight = loadLevels.MinHeight_2;
                Advance1.iceL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_2;
                Advance1.iceL_MovingHorizontally.weight = loadLevels.Weight_2;
                Advance1.iceL_MovingHorizontally.distance = loadLevels.Distance_2;
                Advance1.iceL_MovingHorizontally.speed = loadLevels.Speed_2;
                break;
            case 46:
                Advance1.iceM_MovingHorizontally.minHeight = loadLevels.MinHeight_2;
                Advance1.iceM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_2;
                Advance1.iceM_MovingHorizontally.weight = loadLevels.Weight_2;
                Advance1.iceM_MovingHorizontally.distance = loadLevels.Distance_2;
                Advance1.iceM_MovingHorizontally.speed = loadLevels.Speed_2;
                break;
            case 47:
                Advance1.iceS_MovingHorizontally.minHeight = loadLevels.MinHeight_2;
                Advance1.iceS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_2;
                Advance1.iceS_MovingHorizontally.weight = loadLevels.Weight_2;
                Advance1.iceS_MovingHorizontally.distance = loadLevels.Distance_2;
                Advance1.iceS_MovingHorizontally.speed = loadLevels.Speed_2;
                break;
            // lavaL at 48. Slot 2 may name lava whatever Map is, because the sprite choice and the
            // tile codes are decided separately and nothing in this method ties a code range to a
            // map number.
            case 48:
                Advance1.lavaL.minHeight = loadLevels.MinHeight_2;
                Advance1.lavaL.maxHeight = loadLevels.MaxHeight_2;
                Advance1.lavaL.weight = loadLevels.Weight_2;
                break;
            case 49:
                Advance1.lavaM.minHeight = loadLevels.MinHeight_2;
                Advance1.lavaM.maxHeight = loadLevels.MaxHeight_2;
                Advance1.lavaM.weight = loadLevels.Weight_2;
                break;
            case 50:
                Advance1.lavaS.minHeight = loadLevels.MinHeight_2;
                Advance1.lavaS.maxHeight = loadLevels.MaxHeight_2;
                Advance1.lavaS.weight = loadLevels.Weight_2;
                break;
            case 51:
                Advance1.lavaL_MovingVertically.minHeight = loadLevels.MinHeight_2;
                Advance1.lavaL_MovingVertically.maxHeight = loadLevels.MaxHeight_2;
                Advance1.lavaL_MovingVertically.weight = loadLevels.Weight_2;
                Advance1.lavaL_MovingVertically.distance = loadLevels.Distance_2;
                Advance1.lavaL_MovingVertically.speed = loadLevels.Speed_2;
                break;
            case 52:
                Advance1.lavaM_MovingVertically.minHeight = loadLevels.MinHeight_2;
                Advance1.lavaM_MovingVertically.maxHeight = loadLevels.MaxHeight_2;
                Advance1.lavaM_MovingVertically.weight = loadLevels.Weight_2;
                Advance1.lavaM_MovingVertically.distance = loadLevels.Distance_2;
                Advance1.lavaM_MovingVertically.speed = loadLevels.Speed_2;
                break;
            case 53:
                Advance1.lavaS_MovingVertically.minHeight = loadLevels.MinHeight_2;
                Advance1.lavaS_MovingVertically.maxHeight = loadLevels.MaxHeight_2;
                Advance1.lavaS_MovingVertically.weight = loadLevels.Weight_2;
                Advance1.lavaS_MovingVertically.distance = loadLevels.Distance_2;
                Advance1.lavaS_MovingVertically.speed = loadLevels.Speed_2;
                break;
            // lavaL horizontal at 54 = 51 + 3 + 0, three past its vertical counterpart at 51.
            case 54:
                Advance1.lavaL_MovingHorizontally.minHeight = loadLevels.MinHeight_2;
                Advance1.lavaL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_2;
                Advance1.lavaL_MovingHorizontally.weight = loadLevels.Weight_2;
                Advance1.lavaL_MovingHorizontally.distance = loadLevels.Distance_2;
                Advance1.lavaL_MovingHorizontally.speed = loadLevels.Speed_2;
                break;
            case 55:
                Advance1.lavaM_MovingHorizontally.minHeight = loadLevels.MinHeight_2;
                Advance1.lavaM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_2;
                Advance1.lavaM_MovingHorizontally.weight = loadLevels.Weight_2;
                Advance1.lavaM_MovingHorizontally.distance = loadLevels.Distance_2;
                Advance1.lavaM_MovingHorizontally.speed = loadLevels.Speed_2;
                break;
            // After this last case, control moves on to slot 3 whether a case matched or not. No
            // switch in this method has a default branch, and each case ends in break, so exactly
            // zero or one case runs per slot.
            case 56:
                Advance1.lavaS_MovingHorizontally.minHeight = loadLevels.MinHeight_2;
                Advance1.lavaS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_2;
                Advance1.lavaS_MovingHorizontally.weight = loadLevels.Weight_2;
                Advance1.lavaS_MovingHorizontally.distance = loadLevels.Distance_2;
                Advance1.lavaS_MovingHorizontally.speed = loadLevels.Speed_2;
                break;
        }

        // Slot 3 reads the _3 fields. It overrides slots 1 and 2 on a shared code and is
        // overridden by slots 4 to 9. With TileType_1 = 7, TileType_3 = 7 and no later slot on 7,
        // rockM ends with MinHeight_3, MaxHeight_3 and Weight_3, and slot 1's rockM values are
        // overwritten within the same call.
        switch (loadLevels.TileType_3)
        {
            // Code 0, grassL, once more. This method only assigns and never clears, so whenever
            // none of the nine slots holds 0, grassL keeps whatever values it had before the call.
            case 0:
                Advance1.grassL.minHeight = loadLevels.MinHeight_3;
                Advance1.grassL.maxHeight = loadLevels.MaxHeight_3;
                Advance1.grassL.weight = loadLevels.Weight_3;
                break;
            case 1:
                Advance1.grassM.minHeight = loadLevels.MinHeight_3;
                Advance1.grassM.maxHeight = loadLevels.MaxHeight_3;
                Advance1.grassM.weight = loadLevels.Weight_3;
                break;
            case 2:
                Advance1.grassS.minHeight = loadLevels.MinHeight_3;
                Advance1.grassS.maxHeight = loadLevels.MaxHeight_3;
                Advance1.grassS.weight = loadLevels.Weight_3;
                break;
            case 3:
                Advance1.sandL.minHeight = loadLevels.MinHeight_3;
                Advance1.sandL.maxHeight = loadLevels.MaxHeight_3;
                Advance1.sandL.weight = loadLevels.Weight_3;
                break;
            // sandM is written here; sandM_MovingVertically at 14 and sandM_MovingHorizontally at
            // 16 are not. A level that changes only sandM leaves the two moving M-size sand
            // entries at whatever they held before the call.
            case 4:
                Advance1.sandM.minHeight = loadLevels.MinHeight_3;
                Advance1.sandM.maxHeight = loadLevels.MaxHeight_3;
                Advance1.sandM.weight = loadLevels.Weight_3;
                break;
            case 5:
                Advance1.sandS.minHeight = loadLevels.MinHeight_3;
                Advance1.sandS.maxHeight = loadLevels.MaxHeight_3;
                Advance1.sandS.weight = loadLevels.Weight_3;
                break;
            case 6:
                Advance1.rockL.minHeight = loadLevels.MinHeight_3;
                Advance1.rockL.maxHeight = loadLevels.MaxHeight_3;
                Advance1.rockL.weight = loadLevels.Weight_3;
                break;
            case 7:
                Advance1.rockM.minHeight = loadLevels.MinHeight_3;
                Advance1.rockM.maxHeight = loadLevels.MaxHeight_3;
                Advance1.rockM.weight = loadLevels.Weight_3;
                break;
            case 8:
                Advance1.rockS.minHeight = loadLevels.MinHeight_3;
                Advance1.rockS.maxHeight = loadLevels.MaxHeight_3;
                Advance1.rockS.weight = loadLevels.Weight_3;
                break;
            // Under code 9 the _3 values go to grassL vertical, while under code 11 the same
            // Distance_3 = 5 would go to grassL horizontal. Direction is chosen only by the code a
            // slot names, never by any value in the _3 group.
            case 9:
                Advance1.grassL_MovingVertically.minHeight = loadLevels.MinHeight_3;
                Advance1.grassL_MovingVertically.maxHeight = loadLevels.MaxHeight_3;
                Advance1.grassL_MovingVertically.weight = loadLevels.Weight_3;
                Advance1.grassL_MovingVertically.distance = loadLevels.Distance_3;
                Advance1.grassL_MovingVertically.speed = loadLevels.Speed_3;
                break;
            case 10:
                Advance1.grassM_MovingVertically.minHeight = loadLevels.MinHeight_3;
                Advance1.grassM_MovingVertically.maxHeight = loadLevels.MaxHeight_3;
                Advance1.grassM_MovingVertically.weight = loadLevels.Weight_3;
                Advance1.grassM_MovingVertically.distance = loadLevels.Distance_3;
                Advance1.grassM_MovingVertically.speed = loadLevels.Speed_3;
                break;
            case 11:
                Advance1.grassL_MovingHorizontally.minHeight = loadLevels.MinHeight_3;
                Advance1.grassL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_3;
                Advance1.grassL_MovingHorizontally.weight = loadLevels.Weight_3;
                Advance1.grassL_MovingHorizontally.distance = loadLevels.Distance_3;
                Advance1.grassL_MovingHorizontally.speed = loadLevels.Speed_3;
                break;
            // Code 12 is grass's M horizontal entry: group start 9 plus 3, the last position in
            // the four-code group. sandM horizontal is 13 + 3 = 16 and rockM horizontal is 17 + 3
            // = 20 by the same offset.
            case 12:
                Advance1.grassM_MovingHorizontally.minHeight = loadLevels.MinHeight_3;
                Advance1.grassM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_3;
                Advance1.grassM_MovingHorizontally.weight = loadLevels.Weight_3;
                Advance1.grassM_MovingHorizontally.distance = loadLevels.Distance_3;
                Advance1.grassM_MovingHorizontally.speed = loadLevels.Speed_3;
                break;
            case 13:
                Advance1.sandL_MovingVertically.minHeight = loadLevels.MinHeight_3;
                Advance1.sandL_MovingVertically.maxHeight = loadLevels.MaxHeight_3;
                Advance1.sandL_MovingVertically.weight = loadLevels.Weight_3;
                Advance1.sandL_MovingVertically.distance = loadLevels.Distance_3;
                Advance1.sandL_MovingVertically.speed = loadLevels.Speed_3;
                break;
            // Code 14, sandM vertical, is 13 + 1, the M-size vertical position inside sand's
            // group. Its distance and speed come from Distance_3 and Speed_3 like every moving
            // case in this slot.
            case 14:
                Advance1.sandM_MovingVertically.minHeight = loadLevels.MinHeight_3;
                Advance1.sandM_MovingVertically.maxHeight = loadLevels.MaxHeight_3;
                Advance1.sandM_MovingVertically.weight = loadLevels.Weight_3;
                Advance1.sandM_MovingVertically.distance = loadLevels.Distance_3;
                Advance1.sandM_MovingVertically.speed = loadLevels.Speed_3;
                break;
            case 15:
                Advance1.sandL_MovingHorizontally.minHeight = loadLevels.MinHeight_3;
                Advance1.sandL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_3;
                Advance1.sandL_MovingHorizontally.weight = loadLevels.Weight_3;
                Advance1.sandL_MovingHorizontally.distance = loadLevels.Distance_3;
                Advance1.sandL_MovingHorizontally.speed = loadLevels.Speed_3;
                break;
            case 16:
                Advance1.sandM_MovingHorizontally.minHeight = loadLevels.MinHeight_3;
                Advance1.sandM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_3;
                Advance1.sandM_MovingHorizontally.weight = loadLevels.Weight_3;
                Advance1.sandM_MovingHorizontally.distance = loadLevels.Distance_3;
                Advance1.sandM_MovingHorizontally.speed = loadLevels.Speed_3;
                break;
            case 17:
                Advance1.rockL_MovingVertically.minHeight = loadLevels.MinHeight_3;
                Advance1.rockL_MovingVertically.maxHeight = loadLevels.MaxHeight_3;
                Advance1.rockL_MovingVertically.weight = loadLevels.Weight_3;
                Advance1.rockL_MovingVertically.distance = loadLevels.Distance_3;
                Advance1.rockL_MovingVertically.speed = loadLevels.Speed_3;
                break;
            // rockM vertical at 18 = 17 + 1. The rock group follows the grass and sand groups
            // exactly, so the offset inside a group alone gives size and direction: 0 L vertical,
            // 1 M vertical, 2 L horizontal, 3 M horizontal.
            case 18:
                Advance1.rockM_MovingVertically.minHeight = loadLevels.MinHeight_3;
                Advance1.rockM_MovingVertically.maxHeight = loadLevels.MaxHeight_3;
                Advance1.rockM_MovingVertically.weight = loadLevels.Weight_3;
                Advance1.rockM_MovingVertically.distance = loadLevels.Distance_3;
                Advance1.rockM_MovingVertically.speed = loadLevels.Speed_3;
                break;
            case 19:
                Advance1.rockL_MovingHorizontally.minHeight = loadLevels.MinHeight_3;
                Advance1.rockL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_3;
                Advance1.rockL_MovingHorizontally.weight = loadLevels.Weight_3;
                Advance1.rockL_MovingHorizontally.distance = loadLevels.Distance_3;
                Advance1.rockL_MovingHorizontally.speed = loadLevels.Speed_3;
                break;
            case 20:
                Advance1.rockM_MovingHorizontally.minHeight = loadLevels.MinHeight_3;
                Advance1.rockM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_3;
                Advance1.rockM_MovingHorizontally.weight = loadLevels.Weight_3;
                Advance1.rockM_MovingHorizontally.distance = loadLevels.Distance_3;
                Advance1.rockM_MovingHorizontally.speed = loadLevels.Speed_3;
                break;
            case 21:
                Advance1.grassS_MovingVertically.minHeight = loadLevels.MinHeight_3;
                Advance1.grassS_MovingVertically.maxHeight = loadLevels.MaxHeight_3;
                Advance1.grassS_MovingVertically.weight = loadLevels.Weight_3;
                Advance1.grassS_MovingVertically.distance = loadLevels.Distance_3;
                Advance1.grassS_MovingVertically.speed = loadLevels.Speed_3;
                break;
            // grassS horizontal at 22. In the S-size block each material takes two consecutive
            // codes starting at 21 + 2 × material, vertical first, so grass uses 21 and 22.
            case 22:
                Advance1.grassS_MovingHorizontally.minHeight = loadLevels.MinHeight_3;
                Advance1.grassS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_3;
                Advance1.grassS_MovingHorizontally.weight = loadLevels.Weight_3;
                Advance1.grassS_MovingHorizontally.distance = loadLevels.Distance_3;
                Advance1.grassS_MovingHorizontally.speed = loadLevels.Speed_3;
                break;
            case 23:
                Advance1.sandS_MovingVertically.minHeight = loadLevels.MinHeight_3;
                Advance1.sandS_MovingVertically.maxHeight = loadLevels.MaxHeight_3;
                Advance1.sandS_MovingVertically.weight = loadLevels.Weight_3;
                Advance1.sandS_MovingVertically.distance = loadLevels.Distance_3;
                Advance1.sandS_MovingVertically.speed = loadLevels.Speed_3;
                break;
            case 24:
                Advance1.sandS_MovingHorizontally.minHeight = loadLevels.MinHeight_3;
                Advance1.sandS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_3;
                Advance1.sandS_MovingHorizontally.weight = loadLevels.Weight_3;
                Advance1.sandS_MovingHorizontally.distance = loadLevels.Distance_3;
                Advance1.sandS_MovingHorizontally.speed = loadLevels.Speed_3;
                break;
            // rockS vertical at 25 = 21 + 2 × 2. Its horizontal twin at 26 is the last moving code
            // for grass, sand and rock. Everything above 26 belongs to quicksand, snow, ice or
            // lava.
            case 25:
                Advance1.rockS_MovingVertically.minHeight = loadLevels.MinHeight_3;
                Advance1.rockS_MovingVertically.maxHeight = loadLevels.MaxHeight_3;
                Advance1.rockS_MovingVertically.weight = loadLevels.Weight_3;
                Advance1.rockS_MovingVertically.distance = loadLevels.Distance_3;
                Advance1.rockS_MovingVertically.speed = loadLevels.Speed_3;
                break;
            case 26:
                Advance1.rockS_MovingHorizontally.minHeight = loadLevels.MinHeight_3;
                Advance1.rockS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_3;
                Advance1.rockS_MovingHorizontally.weight = loadLevels.Weight_3;
                Advance1.rockS_MovingHorizontally.distance = loadLevels.Distance_3;
                Advance1.rockS_MovingHorizontally.speed = loadLevels.Speed_3;
                break;
            case 27:
                Advance1.quicksandL.minHeight = loadLevels.MinHeight_3;
                Advance1.quicksandL.maxHeight = loadLevels.MaxHeight_3;
                Advance1.quicksandL.weight = loadLevels.Weight_3;
                break;
            // quicksandM at 28. With TileType_3 = 28 and Distance_3 = 4, that distance is never
            // read, so slot 3 changes no entry's distance or speed in this call.
            case 28:
                Advance1.quicksandM.minHeight = loadLevels.MinHeight_3;
                Advance1.quicksandM.maxHeight = loadLevels.MaxHeight_3;
                Advance1.quicksandM.weight = loadLevels.Weight_3;
                break;
            case 29:
                Advance1.quicksandS.minHeight = loadLevels.MinHeight_3;
                Advance1.quicksandS.maxHeight = loadLevels.MaxHeight_3;
                Advance1.quicksandS.weight = loadLevels.Weight_3;
                break;
            case 30:
                Advance1.snowL.minHeight = loadLevels.MinHeight_3;
                Advance1.snowL.maxHeight = loadLevels.MaxHeight_3;
                Advance1.snowL.weight = loadLevels.Weight_3;
                break;
            // snowM at 31 = 30 + 0 + 1. Static snow entries never receive distance or speed from
            // any slot; only their moving counterparts at 36 to 41 do.
            case 31:
                Advance1.snowM.minHeight = loadLevels.MinHeight_3;
                Advance1.snowM.maxHeight = loadLevels.MaxHeight_3;
                Advance1.snowM.weight = loadLevels.Weight_3;
                break;
            case 32:
                Advance1.snowS.minHeight = loadLevels.MinHeight_3;
                Advance1.snowS.maxHeight = loadLevels.MaxHeight_3;
                Advance1.snowS.weight = loadLevels.Weight_3;
                break;
            case 33:
                Advance1.iceL.minHeight = loadLevels.MinHeight_3;
                Advance1.iceL.maxHeight = loadLevels.MaxHeight_3;
                Advance1.iceL.weight = loadLevels.Weight_3;
                break;
            case 34:
                Advance1.iceM.minHeight = loadLevels.MinHeight_3;
                Advance1.iceM.maxHeight = loadLevels.MaxHeight_3;
                Advance1.iceM.weight = loadLevels.Weight_3;
                break;
            case 35:
                Advance1.iceS.minHeight = loadLevels.MinHeight_3;
                Advance1.iceS.maxHeight = loadLevels.MaxHeight_3;
                Advance1.iceS.weight = loadLevels.Weight_3;
                break;
            case 36:
                Advance1.snowL_MovingVertically.minHeight = loadLevels.MinHeight_3;
                Advance1.snowL_MovingVertically.maxHeight = loadLevels.MaxHeight_3;
                Advance1.snowL_MovingVertically.weight = loadLevels.Weight_3;
                Advance1.snowL_MovingVertically.distance = loadLevels.Distance_3;
                Advance1.snowL_MovingVertically.speed = loadLevels.Speed_3;
                break;
            // snowM vertical at 37 = 36 + 0 + 0 + 1 under the moving snow and ice rule. It is a
            // different entry from static snowM at 31, so naming one leaves the other unchanged.
            case 37:
                Advance1.snowM_MovingVertically.minHeight = loadLevels.MinHeight_3;
                Advance1.snowM_MovingVertically.maxHeight = loadLevels.MaxHeight_3;
                Advance1.snowM_MovingVertically.weight = loadLevels.Weight_3;
                Advance1.snowM_MovingVertically.distance = loadLevels.Distance_3;
                Advance1.snowM_MovingVertically.speed = loadLevels.Speed_3;
                break;
            case 38:
                Advance1.snowS_MovingVertically.minHeight = loadLevels.MinHeight_3;
                Advance1.snowS_MovingVertically.maxHeight = loadLevels.MaxHeight_3;
                Advance1.snowS_MovingVertically.weight = loadLevels.Weight_3;
                Advance1.snowS_MovingVertically.distance = loadLevels.Distance_3;
                Advance1.snowS_MovingVertically.speed = loadLevels.Speed_3;
                break;
            case 39:
                Advance1.snowL_MovingHorizontally.minHeight = loadLevels.MinHeight_3;
                Advance1.snowL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_3;
                Advance1.snowL_MovingHorizontally.weight = loadLevels.Weight_3;
                Advance1.snowL_MovingHorizontally.distance = loadLevels.Distance_3;
                Advance1.snowL_MovingHorizontally.speed = loadLevels.Speed_3;
                break;
            case 40:
                Advance1.snowM_MovingHorizontally.minHeight = loadLevels.MinHeight_3;
                Advance1.snowM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_3;
                Advance1.snowM_MovingHorizontally.weight = loadLevels.Weight_3;
                Advance1.snowM_MovingHorizontally.distance = loadLevels.Distance_3;
                Advance1.snowM_MovingHorizontally.speed = loadLevels.Speed_3;
                break;
            case 41:
                Advance1.snowS_MovingHorizontally.minHeight = loadLevels.MinHeight_3;
                Advance1.snowS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_3;
                Advance1.snowS_MovingHorizontally.weight = loadLevels.Weight_3;
                Advance1.snowS_MovingHorizontally.distance = loadLevels.Distance_3;
                Advance1.snowS_MovingHorizontally.speed = loadLevels.Speed_3;
                break;
            case 42:
                Advance1.iceL_MovingVertically.minHeight = loadLevels.MinHeight_3;
                Advance1.iceL_MovingVertically.maxHeight = loadLevels.MaxHeight_3;
                Advance1.iceL_MovingVertically.weight = loadLevels.Weight_3;
                Advance1.iceL_MovingVertically.distance = loadLevels.Distance_3;
                Advance1.iceL_MovingVertically.speed = loadLevels.Speed_3;
                break;
            // iceM vertical at 43 = 36 + 6 + 0 + 1. Its horizontal partner is 46, three codes on.
            case 43:
                Advance1.iceM_MovingVertically.minHeight = loadLevels.MinHeight_3;
                Advance1.iceM_MovingVertically.maxHeight = loadLevels.MaxHeight_3;
                Advance1.iceM_MovingVertically.weight = loadLevels.Weight_3;
                Advance1.iceM_MovingVertically.distance = loadLevels.Distance_3;
                Advance1.iceM_MovingVertically.speed = loadLevels.Speed_3;
                break;
            case 44:
                Advance1.iceS_MovingVertically.minHeight = loadLevels.MinHeight_3;
                Advance1.iceS_MovingVertically.maxHeight = loadLevels.MaxHeight_3;
                Advance1.iceS_MovingVertically.weight = loadLevels.Weight_3;
                Advance1.iceS_MovingVertically.distance = loadLevels.Distance_3;
                Advance1.iceS_MovingVertically.speed = loadLevels.Speed_3;
                break;
            case 45:
                Advance1.iceL_MovingHorizontally.minHeight = loadLevels.MinHeight_3;
                Advance1.iceL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_3;
                Advance1.iceL_MovingHorizontally.weight = loadLevels.Weight_3;
                Advance1.iceL_MovingHorizontally.distance = loadLevels.Distance_3;
                Advance1.iceL_MovingHorizontally.speed = loadLevels.Speed_3;
                break;
            case 46:
                Advance1.iceM_MovingHorizontally.minHeight = loadLevels.MinHeight_3;
                Advance1.iceM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_3;
                Advance1.iceM_MovingHorizontally.weight = loadLevels.Weight_3;
                Advance1.iceM_MovingHorizontally.distance = loadLevels.Distance_3;
                Advance1.iceM_MovingHorizontally.speed = loadLevels.Speed_3;
                break;
            case 47:
                Advance1.iceS_MovingHorizontally.minHeight = loadLevels.MinHeight_3;
                Advance1.iceS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_3;
                Advance1.iceS_MovingHorizontally.weight = loadLevels.Weight_3;
                Advance1.iceS_MovingHorizontally.distance = loadLevels.Distance_3;
                Advance1.iceS_MovingHorizontally.speed = loadLevels.Speed_3;
                break;
            case 48:
                Advance1.lavaL.minHeight = loadLevels.MinHeight_3;
                Advance1.lavaL.maxHeight = loadLevels.MaxHeight_3;
                Advance1.lavaL.weight = loadLevels.Weight_3;
                break;
            // lavaM at 49, the middle of the static lava triple 48 to 50. It gets the three shared
            // fields only; moving lavaM entries live at 52 and 55.
            case 49:
                Advance1.lavaM.minHeight = loadLevels.MinHeight_3;
                Advance1.lavaM.maxHeight = loadLevels.MaxHeight_3;
                Advance1.lavaM.weight = loadLevels.Weight_3;
                break;
            case 50:
                Advance1.lavaS.minHeight = loadLevels.MinHeight_3;
                Advance1.lavaS.maxHeight = loadLevels.MaxHeight_3;
                Advance1.lavaS.weight = loadLevels.Weight_3;
                break;
            case 51:
                Advance1.lavaL_MovingVertically.minHeight = loadLevels.MinHeight_3;
                Advance1.lavaL_MovingVertically.maxHeight = loadLevels.MaxHeight_3;
                Advance1.lavaL_MovingVertically.weight = loadLevels.Weight_3;
                Advance1.lavaL_MovingVertically.distance = loadLevels.Distance_3;
                Advance1.lavaL_MovingVertically.speed = loadLevels.Speed_3;
                break;
            // lavaM vertical at 52 = 51 + 0 + 1. Worked case: TileType_3 = 52 with Speed_3 = 6
            // gives lavaM_MovingVertically a speed of 6 and leaves lavaM_MovingHorizontally at 55
            // alone.
            case 52:
                Advance1.lavaM_MovingVertically.minHeight = loadLevels.MinHeight_3;
                Advance1.lavaM_MovingVertically.maxHeight = loadLevels.MaxHeight_3;
                Advance1.lavaM_MovingVertically.weight = loadLevels.Weight_3;
                Advance1.lavaM_MovingVertically.distance = loadLevels.Distance_3;
                Advance1.lavaM_MovingVertically.speed = loadLevels.Speed_3;
                break;
            case 53:
                Advance1.lavaS_MovingVertically.minHeight = loadLevels.MinHeight_3;
                Advance1.lavaS_MovingVertically.maxHeight = loadLevels.MaxHeight_3;
                Advance1.lavaS_MovingVertically.weight = loadLevels.Weight_3;
                Advance1.lavaS_MovingVertically.distance = loadLevels.Distance_3;
                Advance1.lavaS_MovingVertically.speed = loadLevels.Speed_3;
                break;
            case 54:
                Advance1.lavaL_MovingHorizontally.minHeight = loadLevels.MinHeight_3;
                Advance1.lavaL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_3;
                Advance1.lavaL_MovingHorizontally.weight = loadLevels.Weight_3;
                Advance1.lavaL_MovingHorizontally.distance = loadLevels.Distance_3;
                Advance1.lavaL_MovingHorizontally.speed = loadLevels.Speed_3;
                break;
            // lavaM horizontal at 55 = 51 + 3 + 1, the next to last code in the table.
            case 55:
                Advance1.lavaM_MovingHorizontally.minHeight = loadLevels.MinHeight_3;
                Advance1.lavaM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_3;
                Advance1.lavaM_MovingHorizontally.weight = loadLevels.Weight_3;
                Advance1.lavaM_MovingHorizontally.distance = loadLevels.Distance_3;
                Advance1.lavaM_MovingHorizontally.speed = loadLevels.Speed_3;
                break;
            case 56:
                Advance1.lavaS_MovingHorizontally.minHeight = loadLevels.MinHeight_3;
                Advance1.lavaS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_3;
                Advance1.lavaS_MovingHorizontally.weight = loadLevels.Weight_3;
                Advance1.lavaS_MovingHorizontally.distance = loadLevels.Distance_3;
                Advance1.lavaS_MovingHorizontally.speed = loadLevels.Speed_3;
                break;
        }

        // Slot 4 reads the _4 fields. Nine slots against 57 codes means one call rewrites at most
        // nine entries, and fewer when slots repeat a code or hold one outside 0 to 56. For
        // example, codes 2, 2 and 60 plus six other distinct valid codes touch seven entries:
        // grassS once, the six others, and nothing for 60.
        switch (loadLevels.TileType_4)
        {
            // Code 0 in slot 4 writes grassL after slots 1 to 3 and before slots 5 to 9. Among all
            // slots that hold 0, the one with the highest number decides grassL's final values.
            case 0:
                Advance1.grassL.minHeight = loadLevels.MinHeight_4;
                Advance1.grassL.maxHeight = loadLevels.MaxHeight_4;
                Advance1.grassL.weight = loadLevels.Weight_4;
                break;
            case 1:
                Advance1.grassM.minHeight = loadLevels.MinHeight_4;
                Advance1.grassM.maxHeight = loadLevels.MaxHeight_4;
                Advance1.grassM.weight = loadLevels.Weight_4;
                break;
            case 2:
                Advance1.grassS.minHeight = loadLevels.MinHeight_4;
                Advance1.grassS.maxHeight = loadLevels.MaxHeight_4;
                Advance1.grassS.weight = loadLevels.Weight_4;
                break;
            case 3:
                Advance1.sandL.minHeight = loadLevels.MinHeight_4;
                Advance1.sandL.maxHeight = loadLevels.MaxHeight_4;
                Advance1.sandL.weight = loadLevels.Weight_4;
                break;
            case 4:
                Advance1.sandM.minHeight = loadLevels.MinHeight_4;
                Advance1.sandM.maxHeight = loadLevels.MaxHeight_4;
                Advance1.sandM.weight = loadLevels.Weight_4;
                break;
            // Code 5 is sandS, the last of sand's static triple 3, 4, 5, from 3 × 1 + 2. Writing
            // sandS leaves sandL and sandM as they were; each size is its own entry.
            case 5:
                Advance1.sandS.minHeight = loadLevels.MinHeight_4;
                Advance1.sandS.maxHeight = loadLevels.MaxHeight_4;
                Advance1.sandS.weight = loadLevels.Weight_4;
                break;
            case 6:
                Advance1.rockL.minHeight = loadLevels.MinHeight_4;
                Advance1.rockL.maxHeight = loadLevels.MaxHeight_4;
                Advance1.rockL.weight = loadLevels.Weight_4;
                break;
            case 7:
                Advance1.rockM.minHeight = loadLevels.MinHeight_4;
                Advance1.rockM.maxHeight = loadLevels.MaxHeight_4;
                Advance1.rockM.weight = loadLevels.Weight_4;
                break;
            case 8:
                Advance1.rockS.minHeight = loadLevels.MinHeight_4;
                Advance1.rockS.maxHeight = loadLevels.MaxHeight_4;
                Advance1.rockS.weight = loadLevels.Weight_4;
                break;
            // grassL vertical at 9 again. Worked case: TileType_4 = 9, MinHeight_4 = 0,
            // MaxHeight_4 = 3, Weight_4 = 5, Distance_4 = 1, Speed_4 = 1 leaves the entry with 0,
            // 3, 5, 1 and 1. Zeros are copied like any other value.
            case 9:
                Advance1.grassL_MovingVertically.minHeight = loadLevels.MinHeight_4;
                Advance1.grassL_MovingVertically.maxHeight = loadLevels.MaxHeight_4;
                Advance1.grassL_MovingVertically.weight = loadLevels.Weight_4;
                Advance1.grassL_MovingVertically.distance = loadLevels.Distance_4;
                Advance1.grassL_MovingVertically.speed = loadLevels.Speed_4;
                break;
            case 10:
                Advance1.grassM_MovingVertically.minHeight = loadLevels.MinHeight_4;
                Advance1.grassM_MovingVertically.maxHeight = loadLevels.MaxHeight_4;
                Advance1.grassM_MovingVertically.weight = loadLevels.Weight_4;
                Advance1.grassM_MovingVertically.distance = loadLevels.Distance_4;
                Advance1.grassM_MovingVertically.speed = loadLevels.Speed_4;
                break;
            case 11:
                Advance1.grassL_MovingHorizontally.minHeight = loadLevels.MinHeight_4;
                Advance1.grassL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_4;
                Advance1.grassL_MovingHorizontally.weight = loadLevels.Weight_4;
                Advance1.grassL_MovingHorizontally.distance = loadLevels.Distance_4;
                Advance1.grassL_MovingHorizontally.speed = loadLevels.Speed_4;
                break;
            case 12:
                Advance1.grassM_MovingHorizontally.minHeight = loadLevels.MinHeight_4;
                Advance1.grassM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_4;
                Advance1.grassM_MovingHorizontally.weight = loadLevels.Weight_4;
                Advance1.grassM_MovingHorizontally.distance = loadLevels.Distance_4;
                Advance1.grassM_MovingHorizontally.speed = loadLevels.Speed_4;
                break;
            case 13:
                Advance1.sandL_MovingVertically.minHeight = loadLevels.MinHeight_4;
                Advance1.sandL_MovingVertically.maxHeight = loadLevels.MaxHeight_4;
                Advance1.sandL_MovingVertically.weight = loadLevels.Weight_4;
                Advance1.sandL_MovingVertically.distance = loadLevels.Distance_4;
                Advance1.sandL_MovingVertically.speed = loadLevels.Speed_4;
                break;
            case 14:
                Advance1.sandM_MovingVertically.minHeight = loadLevels.MinHeight_4;
                Advance1.sandM_MovingVertically.maxHeight = loadLevels.MaxHeight_4;
                Advance1.sandM_MovingVertically.weight = loadLevels.Weight_4;
                Advance1.sandM_MovingVertically.distance = loadLevels.Distance_4;
                Advance1.sandM_MovingVertically.speed = loadLevels.Speed_4;
                break;
            // sandL horizontal at 15 = 13 + 2. It is distinct from sandL vertical at 13, so slots
            // 4 and 5 could name 13 and 15 and both entries would keep their own values.
            case 15:
                Advance1.sandL_MovingHorizontally.minHeight = loadLevels.MinHeight_4;
                Advance1.sandL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_4;
                Advance1.sandL_MovingHorizontally.weight = loadLevels.Weight_4;
                Advance1.sandL_MovingHorizontally.distance = loadLevels.Distance_4;
                Advance1.sandL_MovingHorizontally.speed = loadLevels.Speed_4;
                break;
            case 16:
                Advance1.sandM_MovingHorizontally.minHeight = loadLevels.MinHeight_4;
                Advance1.sandM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_4;
                Advance1.sandM_MovingHorizontally.weight = loadLevels.Weight_4;
                Advance1.sandM_MovingHorizontally.distance = loadLevels.Distance_4;
                Advance1.sandM_MovingHorizontally.speed = loadLevels.Speed_4;
                break;
            case 17:
                Advance1.rockL_MovingVertically.minHeight = loadLevels.MinHeight_4;
                Advance1.rockL_MovingVertically.maxHeight = loadLevels.MaxHeight_4;
                Advance1.rockL_MovingVertically.weight = loadLevels.Weight_4;
                Advance1.rockL_MovingVertically.distance = loadLevels.Distance_4;
                Advance1.rockL_MovingVertically.speed = loadLevels.Speed_4;
                break;
            case 18:
                Advance1.rockM_MovingVertically.minHeight = loadLevels.MinHeight_4;
                Advance1.rockM_MovingVertically.maxHeight = loadLevels.MaxHeight_4;
                Advance1.rockM_MovingVertically.weight = loadLevels.Weight_4;
                Advance1.rockM_MovingVertically.distance = loadLevels.Distance_4;
                Advance1.rockM_MovingVertically.speed = loadLevels.Speed_4;
                break;
            // rockL horizontal at 19 = 17 + 2. Every case from 9 to 20 writes five fields, so
            // Distance_4 and Speed_4 are read here.
            case 19:
                Advance1.rockL_MovingHorizontally.minHeight = loadLevels.MinHeight_4;
                Advance1.rockL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_4;
                Advance1.rockL_MovingHorizontally.weight = loadLevels.Weight_4;
                Advance1.rockL_MovingHorizontally.distance = loadLevels.Distance_4;
                Advance1.rockL_MovingHorizontally.speed = loadLevels.Speed_4;
                break;
            case 20:
                Advance1.rockM_MovingHorizontally.minHeight = loadLevels.MinHeight_4;
                Advance1.rockM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_4;
                Advance1.rockM_MovingHorizontally.weight = loadLevels.Weight_4;
                Advance1.rockM_MovingHorizontally.distance = loadLevels.Distance_4;
                Advance1.rockM_MovingHorizontally.speed = loadLevels.Speed_4;
                break;
            case 21:
                Advance1.grassS_MovingVertically.minHeight = loadLevels.MinHeight_4;
                Advance1.grassS_MovingVertically.maxHeight = loadLevels.MaxHeight_4;
                Advance1.grassS_MovingVertically.weight = loadLevels.Weight_4;
                Advance1.grassS_MovingVertically.distance = loadLevels.Distance_4;
                Advance1.grassS_MovingVertically.speed = loadLevels.Speed_4;
                break;
            case 22:
                Advance1.grassS_MovingHorizontally.minHeight = loadLevels.MinHeight_4;
                Advance1.grassS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_4;
                Advance1.grassS_MovingHorizontally.weight = loadLevels.Weight_4;
                Advance1.grassS_MovingHorizontally.distance = loadLevels.Distance_4;
                Advance1.grassS_MovingHorizontally.speed = loadLevels.Speed_4;
                break;
            // sandS vertical at 23 = 21 + 2 × 1. Code 5 is static sandS and code 24 is sandS
            // horizontal; the three are separate entries with separate values.
            case 23:
                Advance1.sandS_MovingVertically.minHeight = loadLevels.MinHeight_4;
                Advance1.sandS_MovingVertically.maxHeight = loadLevels.MaxHeight_4;
                Advance1.sandS_MovingVertically.weight = loadLevels.Weight_4;
                Advance1.sandS_MovingVertically.distance = loadLevels.Distance_4;
                Advance1.sandS_MovingVertically.speed = loadLevels.Speed_4;
                break;
            case 24:
                Advance1.sandS_MovingHorizontally.minHeight = loadLevels.MinHeight_4;
                Advance1.sandS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_4;
                Advance1.sandS_MovingHorizontally.weight = loadLevels.Weight_4;
                Advance1.sandS_MovingHorizontally.distance = loadLevels.Distance_4;
                Advance1.sandS_MovingHorizontally.speed = loadLevels.Speed_4;
                break;
            case 25:
                Advance1.rockS_MovingVertically.minHeight = loadLevels.MinHeight_4;
                Advance1.rockS_MovingVertically.maxHeight = loadLevels.MaxHeight_4;
                Advance1.rockS_MovingVertically.weight = loadLevels.Weight_4;
                Advance1.rockS_MovingVertically.distance = loadLevels.Distance_4;
                Advance1.rockS_MovingVertically.speed = loadLevels.Speed_4;
                break;
            // rockS horizontal at 26, the last of the six S-size moving codes. Its vertical pair
            // is 25, one code lower.
            case 26:
                Advance1.rockS_MovingHorizontally.minHeight = loadLevels.MinHeight_4;
                Advance1.rockS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_4;
                Advance1.rockS_MovingHorizontally.weight = loadLevels.Weight_4;
                Advance1.rockS_MovingHorizontally.distance = loadLevels.Distance_4;
                Advance1.rockS_MovingHorizontally.speed = loadLevels.Speed_4;
                break;
            case 27:
                Advance1.quicksandL.minHeight = loadLevels.MinHeight_4;
                Advance1.quicksandL.maxHeight = loadLevels.MaxHeight_4;
                Advance1.quicksandL.weight = loadLevels.Weight_4;
                break;
            case 28:
                Advance1.quicksandM.minHeight = loadLevels.MinHeight_4;
                Advance1.quicksandM.maxHeight = loadLevels.MaxHeight_4;
                Advance1.quicksandM.weight = loadLevels.Weight_4;
                break;
            // quicksandS at 29, closing the quicksand triple. After this case the table moves to
            // snow at 30 with no code left unused between them.
            case 29:
                Advance1.quicksandS.minHeight = loadLevels.MinHeight_4;
                Advance1.quicksandS.maxHeight = loadLevels.MaxHeight_4;
                Advance1.quicksandS.weight = loadLevels.Weight_4;
                break;
            case 30:
                Advance1.snowL.minHeight = loadLevels.MinHeight_4;
                Advance1.snowL.maxHeight = loadLevels.MaxHeight_4;
                Advance1.snowL.weight = loadLevels.Weight_4;
                break;
            case 31:
                Advance1.snowM.minHeight = loadLevels.MinHeight_4;
                Advance1.snowM.maxHeight = loadLevels.MaxHeight_4;
                Advance1.snowM.weight = loadLevels.Weight_4;
                break;
            // snowS at 32 = 30 + 0 + 2. A slot on a static snow code reads three of its five level
            // fields and ignores the other two.
            case 32:
                Advance1.snowS.minHeight = loadLevels.MinHeight_4;
                Advance1.snowS.maxHeight = loadLevels.MaxHeight_4;
                Advance1.snowS.weight = loadLevels.Weight_4;
                break;
            case 33:
                Advance1.iceL.minHeight = loadLevels.MinHeight_4;
                Advance1.iceL.maxHeight = loadLevels.MaxHeight_4;
                Advance1.iceL.weight = loadLevels.Weight_4;
                break;
            case 34:
                Advance1.iceM.minHeight = loadLevels.MinHeight_4;
                Advance1.iceM.maxHeight = loadLevels.MaxHeight_4;
                Advance1.iceM.weight = loadLevels.Weight_4;
                break;
            case 35:
                Advance1.iceS.minHeight = loadLevels.MinHeight_4;
                Advance1.iceS.maxHeight = loadLevels.MaxHeight_4;
                Advance1.iceS.weight = loadLevels.Weight_4;
                break;
            case 36:
                Advance1.snowL_MovingVertically.minHeight = loadLevels.MinHeight_4;
                Advance1.snowL_MovingVertically.maxHeight = loadLevels.MaxHeight_4;
                Advance1.snowL_MovingVertically.weight = loadLevels.Weight_4;
                Advance1.snowL_MovingVertically.distance = loadLevels.Distance_4;
                Advance1.snowL_MovingVertically.speed = loadLevels.Speed_4;
                break;
            case 37:
                Advance1.snowM_MovingVertically.minHeight = loadLevels.MinHeight_4;
                Advance1.snowM_MovingVertically.maxHeight = loadLevels.MaxHeight_4;
                Advance1.snowM_MovingVertically.weight = loadLevels.Weight_4;
                Advance1.snowM_MovingVertically.distance = loadLevels.Distance_4;
                Advance1.snowM_MovingVertically.speed = loadLevels.Speed_4;
                break;
            // snowS vertical at 38 = 36 + 0 + 0 + 2. Worked case: slot 2 holding 38 and slot 4
            // holding 38 leave snowS_MovingVertically with the _4 values, since slot 4 runs later.
            case 38:
                Advance1.snowS_MovingVertically.minHeight = loadLevels.MinHeight_4;
                Advance1.snowS_MovingVertically.maxHeight = loadLevels.MaxHeight_4;
                Advance1.snowS_MovingVertically.weight = loadLevels.Weight_4;
                Advance1.snowS_MovingVertically.distance = loadLevels.Distance_4;
                Advance1.snowS_MovingVertically.speed = loadLevels.Speed_4;
                break;
            case 39:
                Advance1.snowL_MovingHorizontally.minHeight = loadLevels.MinHeight_4;
                Advance1.snowL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_4;
                Advance1.snowL_MovingHorizontally.weight = loadLevels.Weight_4;
                Advance1.snowL_MovingHorizontally.distance = loadLevels.Distance_4;
                Advance1.snowL_MovingHorizontally.speed = loadLevels.Speed_4;
                break;
            case 40:
                Advance1.snowM_MovingHorizontally.minHeight = loadLevels.MinHeight_4;
                Advance1.snowM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_4;
                Advance1.snowM_MovingHorizontally.weight = loadLevels.Weight_4;
                Advance1.snowM_MovingHorizontally.distance = loadLevels.Distance_4;
                Advance1.snowM_MovingHorizontally.speed = loadLevels.Speed_4;
                break;
            case 41:
                Advance1.snowS_MovingHorizontally.minHeight = loadLevels.MinHeight_4;
                Advance1.snowS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_4;
                Advance1.snowS_MovingHorizontally.weight = loadLevels.Weight_4;
                Advance1.snowS_MovingHorizontally.distance = loadLevels.Distance_4;
                Advance1.snowS_MovingHorizontally.speed = loadLevels.Speed_4;
                break;
            case 42:
                Advance1.iceL_MovingVertically.minHeight = loadLevels.MinHeight_4;
                Advance1.iceL_MovingVertically.maxHeight = loadLevels.MaxHeight_4;
                Advance1.iceL_MovingVertically.weight = loadLevels.Weight_4;
                Advance1.iceL_MovingVertically.distance = loadLevels.Distance_4;
                Advance1.iceL_MovingVertically.speed = loadLevels.Speed_4;
                break;
            case 43:
                Advance1.iceM_MovingVertically.minHeight = loadLevels.MinHeight_4;
                Advance1.iceM_MovingVertically.maxHeight = loadLevels.MaxHeight_4;
                Advance1.iceM_MovingVertically.weight = loadLevels.Weight_4;
                Advance1.iceM_MovingVertically.distance = loadLevels.Distance_4;
                Advance1.iceM_MovingVertically.speed = loadLevels.Speed_4;
                break;
            // iceS vertical at 44 = 36 + 6 + 0 + 2. It differs from static iceS at 35 and from
            // iceS horizontal at 47.
            case 44:
                Advance1.iceS_MovingVertically.minHeight = loadLevels.MinHeight_4;
                Advance1.iceS_MovingVertically.maxHeight = loadLevels.MaxHeight_4;
                Advance1.iceS_MovingVertically.weight = loadLevels.Weight_4;
                Advance1.iceS_MovingVertically.distance = loadLevels.Distance_4;
                Advance1.iceS_MovingVertically.speed = loadLevels.Speed_4;
                break;
            case 45:
                Advance1.iceL_MovingHorizontally.minHeight = loadLevels.MinHeight_4;
                Advance1.iceL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_4;
                Advance1.iceL_MovingHorizontally.weight = loadLevels.Weight_4;
                Advance1.iceL_MovingHorizontally.distance = loadLevels.Distance_4;
                Advance1.iceL_MovingHorizontally.speed = loadLevels.Speed_4;
                break;
            case 46:
                Advance1.iceM_MovingHorizontally.minHeight = loadLevels.MinHeight_4;
                Advance1.iceM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_4;
                Advance1.iceM_MovingHorizontally.weight = loadLevels.Weight_4;
                Advance1.iceM_MovingHorizontally.distance = loadLevels.Distance_4;
                Advance1.iceM_MovingHorizontally.speed = loadLevels.Speed_4;
                break;
            // iceS horizontal at 47 = 36 + 6 + 3 + 2, the last moving ice code. Static lava
            // follows at 48.
            case 47:
                Advance1.iceS_MovingHorizontally.minHeight = loadLevels.MinHeight_4;
                Advance1.iceS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_4;
                Advance1.iceS_MovingHorizontally.weight = loadLevels.Weight_4;
                Advance1.iceS_MovingHorizontally.distance = loadLevels.Distance_4;
                Advance1.iceS_MovingHorizontally.speed = loadLevels.Speed_4;
                break;
            case 48:
                Advance1.lavaL.minHeight = loadLevels.MinHeight_4;
                Advance1.lavaL.maxHeight = loadLevels.MaxHeight_4;
                Advance1.lavaL.weight = loadLevels.Weight_4;
                break;
            case 49:
                Advance1.lavaM.minHeight = loadLevels.MinHeight_4;
                Advance1.lavaM.maxHeight = loadLevels.MaxHeight_4;
                Advance1.lavaM.weight = loadLevels.Weight_4;
                break;
            // lavaS at 50 = 48 + 2. It receives minHeight, maxHeight and weight, the same as
            // static grass, sand, rock, quicksand, snow and ice.
            case 50:
                Advance1.lavaS.minHeight = loadLevels.MinHeight_4;
                Advance1.lavaS.maxHeight = loadLevels.MaxHeight_4;
                Advance1.lavaS.weight = loadLevels.Weight_4;
                break;
            case 51:
                Advance1.lavaL_MovingVertically.minHeight = loadLevels.MinHeight_4;
                Advance1.lavaL_MovingVertically.maxHeight = loadLevels.MaxHeight_4;
                Advance1.lavaL_MovingVertically.weight = loadLevels.Weight_4;
                Advance1.lavaL_MovingVertically.distance = loadLevels.Distance_4;
                Advance1.lavaL_MovingVertically.speed = loadLevels.Speed_4;
                break;
            case 52:
                Advance1.lavaM_MovingVertically.minHeight = loadLevels.MinHeight_4;
                Advance1.lavaM_MovingVertically.maxHeight = loadLevels.MaxHeight_4;
                Advance1.lavaM_MovingVertically.weight = loadLevels.Weight_4;
                Advance1.lavaM_MovingVertically.distance = loadLevels.Distance_4;
                Advance1.lavaM_MovingVertically.speed = loadLevels.Speed_4;
                break;
            // lavaS vertical at 53 = 51 + 0 + 2. Its horizontal counterpart at 56 is the table's
            // highest code.
            case 53:
                Advance1.lavaS_MovingVertically.minHeight = loadLevels.MinHeight_4;
                Advance1.lavaS_MovingVertically.maxHeight = loadLevels.MaxHeight_4;
                Advance1.lavaS_MovingVertically.weight = loadLevels.Weight_4;
                Advance1.lavaS_MovingVertically.distance = loadLevels.Distance_4;
                Advance1.lavaS_MovingVertically.speed = loadLevels.Speed_4;
                break;
            case 54:
                Advance1.lavaL_MovingHorizontally.minHeight = loadLevels.MinHeight_4;
                Advance1.lavaL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_4;
                Advance1.lavaL_MovingHorizontally.weight = loadLevels.Weight_4;
                Advance1.lavaL_MovingHorizontally.distance = loadLevels.Distance_4;
                Advance1.lavaL_MovingHorizontally.speed = loadLevels.Speed_4;
                break;
            case 55:
                Advance1.lavaM_MovingHorizontally.minHeight = loadLevels.MinHeight_4;
                Advance1.lavaM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_4;
                Advance1.lavaM_MovingHorizontally.weight = loadLevels.Weight_4;
                Advance1.lavaM_MovingHorizontally.distance = loadLevels.Distance_4;
                Advance1.lavaM_MovingHorizontally.speed = loadLevels.Speed_4;
                break;
            // lavaS horizontal at 56. After this the switch ends, and slot 5 runs whether or not
            // slot 4 matched anything.
            case 56:
                Advance1.lavaS_MovingHorizontally.minHeight = loadLevels.MinHeight_4;
                Advance1.lavaS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_4;
                Advance1.lavaS_MovingHorizontally.weight = loadLevels.Weight_4;
                Advance1.lavaS_MovingHorizontally.distance = loadLevels.Distance_4;
                Advance1.lavaS_MovingHorizontally.speed = loadLevels.Speed_4;
                break;
        }

        // Slot 5 reads the _5 fields and sits in the middle of the order: four slots can be
        // overridden by it and four can override it. With TileType_2 = 30 and TileType_5 = 30,
        // snowL ends with the _5 values unless slot 6, 7, 8 or 9 also holds 30.
        switch (loadLevels.TileType_5)
        {
            // Code 0 for slot 5. If TileType_5 holds 0 while slots 6 to 9 hold other codes,
            // grassL's final values in this call come from MinHeight_5, MaxHeight_5 and Weight_5.
            case 0:
                Advance1.grassL.minHeight = loadLevels.MinHeight_5;
                Advance1.grassL.maxHeight = loadLevels.MaxHeight_5;
                Advance1.grassL.weight = loadLevels.Weight_5;
                break;
            case 1:
                Advance1.grassM.minHeight = loadLevels.MinHeight_5;
                Advance1.grassM.maxHeight = loadLevels.MaxHeight_5;
                Advance1.grassM.weight = loadLevels.Weight_5;
                break;
            // grassS at 2 = 3 × 0 + 2. The three static grass sizes are separate entries, so
            // writing grassS leaves grassL and grassM untouched.
            case 2:
                Advance1.grassS.minHeight = loadLevels.MinHeight_5;
                Advance1.grassS.maxHeight = loadLevels.MaxHeight_5;
                Advance1.grassS.weight = loadLevels.Weight_5;
                break;
            case 3:
                Advance1.sandL.minHeight = loadLevels.MinHeight_5;
                Advance1.sandL.maxHeight = loadLevels.MaxHeight_5;
                Advance1.sandL.weight = loadLevels.Weight_5;
                break;
            case 4:
                Advance1.sandM.minHeight = loadLevels.MinHeight_5;
                Advance1.sandM.maxHeight = loadLevels.MaxHeight_5;
                Advance1.sandM.weight = loadLevels.Weight_5;
                break;
            case 5:
                Advance1.sandS.minHeight = loadLevels.MinHeight_5;
                Advance1.sandS.maxHeight = loadLevels.MaxHeight_5;
                Advance1.sandS.weight = loadLevels.Weight_5;
                break;
            case 6:
                Advance1.rockL.minHeight = loadLevels.MinHeight_5;
                Advance1.rockL.maxHeight = loadLevels.MaxHeight_5;
                Advance1.rockL.weight = loadLevels.Weight_5;
                break;
            // rockM at 7 = 3 × 2 + 1. Worked case: Weight_5 = 12 with TileType_5 = 7 gives rockM a
            // weight of 12 and changes no other rock entry.
            case 7:
                Advance1.rockM.minHeight = loadLevels.MinHeight_5;
                Advance1.rockM.maxHeight = loadLevels.MaxHeight_5;
                Advance1.rockM.weight = loadLevels.Weight_5;
                break;
            case 8:
                Advance1.rockS.minHeight = loadLevels.MinHeight_5;
                Advance1.rockS.maxHeight = loadLevels.MaxHeight_5;
                Advance1.rockS.weight = loadLevels.Weight_5;
                break;
            // grassL vertical at 9 in slot 5. Whether the _5 values survive depends only on slots
            // 6 to 9: if none of them holds 9, these five values stand at the end of the call.
            case 9:
                Advance1.grassL_MovingVertically.minHeight = loadLevels.MinHeight_5;
                Advance1.grassL_MovingVertically.maxHeight = loadLevels.MaxHeight_5;
                Advance1.grassL_MovingVertically.weight = loadLevels.Weight_5;
                Advance1.grassL_MovingVertically.distance = loadLevels.Distance_5;
                Advance1.grassL_MovingVertically.speed = loadLevels.Speed_5;
                break;
            case 10:
                Advance1.grassM_MovingVertically.minHeight = loadLevels.MinHeight_5;
                Advance1.grassM_MovingVertically.maxHeight = loadLevels.MaxHeight_5;
                Advance1.grassM_MovingVertically.weight = loadLevels.Weight_5;
                Advance1.grassM_MovingVertically.distance = loadLevels.Distance_5;
                Advance1.grassM_MovingVertically.speed = loadLevels.Speed_5;
                break;
            case 11:
                Advance1.grassL_MovingHorizontally.minHeight = loadLevels.MinHeight_5;
                Advance1.grassL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_5;
                Advance1.grassL_MovingHorizontally.weight = loadLevels.Weight_5;
                Advance1.grassL_MovingHorizontally.distance = loadLevels.Distance_5;
                Advance1.grassL_MovingHorizontally.speed = loadLevels.Speed_5;
                break;
            case 12:
                Advance1.grassM_MovingHorizontally.minHeight = loadLevels.MinHeight_5;
                Advance1.grassM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_5;
                Advance1.grassM_MovingHorizontally.weight = loadLevels.Weight_5;
                Advance1.grassM_MovingHorizontally.distance = loadLevels.Distance_5;
                Advance1.grassM_MovingHorizontally.speed = loadLevels.Speed_5;
                break;
            case 13:
                Advance1.sandL_MovingVertically.minHeight = loadLevels.MinHeight_5;
                Advance1.sandL_MovingVertically.maxHeight = loadLevels.MaxHeight_5;
                Advance1.sandL_MovingVertically.weight = loadLevels.Weight_5;
                Advance1.sandL_MovingVertically.distance = loadLevels.Distance_5;
                Advance1.sandL_MovingVertically.speed = loadLevels.Speed_5;
                break;
            case 14:
                Advance1.sandM_MovingVertically.minHeight = loadLevels.MinHeight_5;
                Advance1.sandM_MovingVertically.maxHeight = loadLevels.MaxHeight_5;
                Advance1.sandM_MovingVertically.weight = loadLevels.Weight_5;
                Advance1.sandM_MovingVertically.distance = loadLevels.Distance_5;
                Advance1.sandM_MovingVertically.speed = loadLevels.Speed_5;
                break;
            case 15:
                Advance1.sandL_MovingHorizontally.minHeight = loadLevels.MinHeight_5;
                Advance1.sandL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_5;
                Advance1.sandL_MovingHorizontally.weight = loadLevels.Weight_5;
                Advance1.sandL_MovingHorizontally.distance = loadLevels.Distance_5;
                Advance1.sandL_MovingHorizontally.speed = loadLevels.Speed_5;
                break;
            // sandM horizontal at 16 = 13 + 3, the last of sand's L and M moving group. Rock's
            // group starts right after at 17.
            case 16:
                Advance1.sandM_MovingHorizontally.minHeight = loadLevels.MinHeight_5;
                Advance1.sandM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_5;
                Advance1.sandM_MovingHorizontally.weight = loadLevels.Weight_5;
                Advance1.sandM_MovingHorizontally.distance = loadLevels.Distance_5;
                Advance1.sandM_MovingHorizontally.speed = loadLevels.Speed_5;
                break;
            case 17:
                Advance1.rockL_MovingVertically.minHeight = loadLevels.MinHeight_5;
                Advance1.rockL_MovingVertically.maxHeight = loadLevels.MaxHeight_5;
                Advance1.rockL_MovingVertically.weight = loadLevels.Weight_5;
                Advance1.rockL_MovingVertically.distance = loadLevels.Distance_5;
                Advance1.rockL_MovingVertically.speed = loadLevels.Speed_5;
                break;
            case 18:
                Advance1.rockM_MovingVertically.minHeight = loadLevels.MinHeight_5;
                Advance1.rockM_MovingVertically.maxHeight = loadLevels.MaxHeight_5;
                Advance1.rockM_MovingVertically.weight = loadLevels.Weight_5;
                Advance1.rockM_MovingVertically.distance = loadLevels.Distance_5;
                Advance1.rockM_MovingVertically.speed = loadLevels.Speed_5;
                break;
            case 19:
                Advance1.rockL_MovingHorizontally.minHeight = loadLevels.MinHeight_5;
                Advance1.rockL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_5;
                Advance1.rockL_MovingHorizontally.weight = loadLevels.Weight_5;
                Advance1.rockL_MovingHorizontally.distance = loadLevels.Distance_5;
                Advance1.rockL_MovingHorizontally.speed = loadLevels.Speed_5;
                break;
            // rockM horizontal at 20 = 17 + 3, the last of the four-code groups. Code 21 begins
            // the S-size moving block rather than a fourth material group.
            case 20:
                Advance1.rockM_MovingHorizontally.minHeight = loadLevels.MinHeight_5;
                Advance1.rockM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_5;
                Advance1.rockM_MovingHorizontally.weight = loadLevels.Weight_5;
                Advance1.rockM_MovingHorizontally.distance = loadLevels.Distance_5;
                Advance1.rockM_MovingHorizontally.speed = loadLevels.Speed_5;
                break;
            // grassS vertical at 21. Worked case: Distance_5 = 2 and Speed_5 = 4 under code 21 set
            // grassS_MovingVertically's distance to 2 and speed to 4, while static grassS at code
            // 2 keeps its own values.
            case 21:
                Advance1.grassS_MovingVertically.minHeight = loadLevels.MinHeight_5;
                Advance1.grassS_MovingVertically.maxHeight = loadLevels.MaxHeight_5;
                Advance1.grassS_MovingVertically.weight = loadLevels.Weight_5;
                Advance1.grassS_MovingVertically.distance = loadLevels.Distance_5;
                Advance1.grassS_MovingVertically.speed = loadLevels.Speed_5;
                break;
            case 22:
                Advance1.grassS_MovingHorizontally.minHeight = loadLevels.MinHeight_5;
                Advance1.grassS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_5;
                Advance1.grassS_MovingHorizontally.weight = loadLevels.Weight_5;
                Advance1.grassS_MovingHorizontally.distance = loadLevels.Distance_5;
                Advance1.grassS_MovingHorizontally.speed = loadLevels.Speed_5;
                break;
            case 23:
                Advance1.sandS_MovingVertically.minHeight = loadLevels.MinHeight_5;
                Advance1.sandS_MovingVertically.maxHeight = loadLevels.MaxHeight_5;
                Advance1.sandS_MovingVertically.weight = loadLevels.Weight_5;
                Advance1.sandS_MovingVertically.distance = loadLevels.Distance_5;
                Advance1.sandS_MovingVertically.speed = loadLevels.Speed_5;
                break;
            case 24:
                Advance1.sandS_MovingHorizontally.minHeight = loadLevels.MinHeight_5;
                Advance1.sandS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_5;
                Advance1.sandS_MovingHorizontally.weight = loadLevels.Weight_5;
                Advance1.sandS_MovingHorizontally.distance = loadLevels.Distance_5;
                Advance1.sandS_MovingHorizontally.speed = loadLevels.Speed_5;
                break;
            case 25:
                Advance1.rockS_MovingVertically.minHeight = loadLevels.MinHeight_5;
                Advance1.rockS_MovingVertically.maxHeight = loadLevels.MaxHeight_5;
                Advance1.rockS_MovingVertically.weight = loadLevels.Weight_5;
                Advance1.rockS_MovingVertically.distance = loadLevels.Distance_5;
                Advance1.rockS_MovingVertically.speed = loadLevels.Speed_5;
                break;
            case 26:
                Advance1.rockS_MovingHorizontally.minHeight = loadLevels.MinHeight_5;
                Advance1.rockS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_5;
                Advance1.rockS_MovingHorizontally.weight = loadLevels.Weight_5;
                Advance1.rockS_MovingHorizontally.distance = loadLevels.Distance_5;
                Advance1.rockS_MovingHorizontally.speed = loadLevels.Speed_5;
                break;
            // quicksandL at 27. Slot 5's Distance_5 and Speed_5 go unread under any quicksand
            // code, just as under the other static codes.
            case 27:
                Advance1.quicksandL.minHeight = loadLevels.MinHeight_5;
                Advance1.quicksandL.maxHeight = loadLevels.MaxHeight_5;
                Advance1.quicksandL.weight = loadLevels.Weight_5;
                break;
            case 28:
                Advance1.quicksandM.minHeight = loadLevels.MinHeight_5;
                Advance1.quicksandM.maxHeight = loadLevels.MaxHeight_5;
                Advance1.quicksandM.weight = loadLevels.Weight_5;
                break;
            case 29:
                Advance1.quicksandS.minHeight = loadLevels.MinHeight_5;
                Advance1.quicksandS.maxHeight = loadLevels.MaxHeight_5;
                Advance1.quicksandS.weight = loadLevels.Weight_5;
                break;
            // snowL at 30 = 30 + 0 + 0. Static snow reads three of the _5 fields; moving snowL
            // lives at 36 and 39.
            case 30:
                Advance1.snowL.minHeight = loadLevels.MinHeight_5;
                Advance1.snowL.maxHeight = loadLevels.MaxHeight_5;
                Advance1.snowL.weight = loadLevels.Weight_5;
                break;
            case 31:
                Advance1.snowM.minHeight = loadLevels.MinHeight_5;
                Advance1.snowM.maxHeight = loadLevels.MaxHeight_5;
                Advance1.snowM.weight = loadLevels.Weight_5;
                break;
            case 32:
                Advance1.snowS.minHeight = loadLevels.MinHeight_5;
                Advance1.snowS.maxHeight = loadLevels.MaxHeight_5;
                Advance1.snowS.weight = loadLevels.Weight_5;
                break;
            case 33:
                Advance1.iceL.minHeight = loadLevels.MinHeight_5;
                Advance1.iceL.maxHeight = loadLevels.MaxHeight_5;
                Advance1.iceL.weight = loadLevels.Weight_5;
                break;
            case 34:
                Advance1.iceM.minHeight = loadLevels.MinHeight_5;
                Advance1.iceM.maxHeight = loadLevels.MaxHeight_5;
                Advance1.iceM.weight = loadLevels.Weight_5;
                break;
            case 35:
                Advance1.iceS.minHeight = loadLevels.MinHeight_5;
                Advance1.iceS.maxHeight = loadLevels.MaxHeight_5;
                Advance1.iceS.weight = loadLevels.Weight_5;
                break;
            // snowL vertical at 36 = 36 + 0 + 0 + 0, the base of the moving snow and ice rule. All
            // twelve codes from 36 to 47 write five fields.
            case 36:
                Advance1.snowL_MovingVertically.minHeight = loadLevels.MinHeight_5;
                Advance1.snowL_MovingVertically.maxHeight = loadLevels.MaxHeight_5;
                Advance1.snowL_MovingVertically.weight = loadLevels.Weight_5;
                Advance1.snowL_MovingVertically.distance = loadLevels.Distance_5;
                Advance1.snowL_MovingVertically.speed = loadLevels.Speed_5;
                break;
            case 37:
                Advance1.snowM_MovingVertically.minHeight = loadLevels.MinHeight_5;
                Advance1.snowM_MovingVertically.maxHeight = loadLevels.MaxHeight_5;
                Advance1.snowM_MovingVertically.weight = loadLevels.Weight_5;
                Advance1.snowM_MovingVertically.distance = loadLevels.Distance_5;
                Advance1.snowM_MovingVertically.speed = loadLevels.Speed_5;
                break;
            case 38:
                Advance1.snowS_MovingVertically.minHeight = loadLevels.MinHeight_5;
                Advance1.snowS_MovingVertically.maxHeight = loadLevels.MaxHeight_5;
                Advance1.snowS_MovingVertically.weight = loadLevels.Weight_5;
                Advance1.snowS_MovingVertically.distance = loadLevels.Distance_5;
                Advance1.snowS_MovingVertically.speed = loadLevels.Speed_5;
                break;
            case 39:
                Advance1.snowL_MovingHorizontally.minHeight = loadLevels.MinHeight_5;
                Advance1.snowL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_5;
                Advance1.snowL_MovingHorizontally.weight = loadLevels.Weight_5;
                Advance1.snowL_MovingHorizontally.distance = loadLevels.Distance_5;
                Advance1.snowL_MovingHorizontally.speed = loadLevels.Speed_5;
                break;
            case 40:
                Advance1.snowM_MovingHorizontally.minHeight = loadLevels.MinHeight_5;
                Advance1.snowM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_5;
                Advance1.snowM_MovingHorizontally.weight = loadLevels.Weight_5;
                Advance1.snowM_MovingHorizontally.distance = loadLevels.Distance_5;
                Advance1.snowM_MovingHorizontally.speed = loadLevels.Speed_5;
                break;
            case 41:
                Advance1.snowS_MovingHorizontally.minHeight = loadLevels.MinHeight_5;
                Advance1.snowS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_5;
                Advance1.snowS_MovingHorizontally.weight = loadLevels.Weight_5;
                Advance1.snowS_MovingHorizontally.distance = loadLevels.Distance_5;
                Advance1.snowS_MovingHorizontally.speed = loadLevels.Speed_5;
                break;
            // iceL vertical at 42 = 36 + 6 + 0 + 0. The ice half of the moving block starts six
            // codes after snow's, one code for each of its three sizes in two directions.
            case 42:
                Advance1.iceL_MovingVertically.minHeight = loadLevels.MinHeight_5;
                Advance1.iceL_MovingVertically.maxHeight = loadLevels.MaxHeight_5;
                Advance1.iceL_MovingVertically.weight = loadLevels.Weight_5;
                Advance1.iceL_MovingVertically.distance = loadLevels.Distance_5;
                Advance1.iceL_MovingVertically.speed = loadLevels.Speed_5;
                break;
            case 43:
                Advance1.iceM_MovingVertically.minHeight = loadLevels.MinHeight_5;
                Advance1.iceM_MovingVertically.maxHeight = loadLevels.MaxHeight_5;
                Advance1.iceM_MovingVertically.weight = loadLevels.Weight_5;
                Advance1.iceM_MovingVertically.distance = loadLevels.Distance_5;
                Advance1.iceM_MovingVertically.speed = loadLevels.Speed_5;
                break;
            case 44:
                Advance1.iceS_MovingVertically.minHeight = loadLevels.MinHeight_5;
                Advance1.iceS_MovingVertically.maxHeight = loadLevels.MaxHeight_5;
                Advance1.iceS_MovingVertically.weight = loadLevels.Weight_5;
                Advance1.iceS_MovingVertically.distance = loadLevels.Distance_5;
                Advance1.iceS_MovingVertically.speed = loadLevels.Speed_5;
                break;
            // iceL horizontal at 45 = 42 + 3. With slot 5 on 42 and slot 7 on 45, both ice L
            // entries are tuned and neither overwrites the other.
            case 45:
                Advance1.iceL_MovingHorizontally.minHeight = loadLevels.MinHeight_5;
                Advance1.iceL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_5;
                Advance1.iceL_MovingHorizontally.weight = loadLevels.Weight_5;
                Advance1.iceL_MovingHorizontally.distance = loadLevels.Distance_5;
                Advance1.iceL_MovingHorizontally.speed = loadLevels.Speed_5;
                break;
            case 46:
                Advance1.iceM_MovingHorizontally.minHeight = loadLevels.MinHeight_5;
                Advance1.iceM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_5;
                Advance1.iceM_MovingHorizontally.weight = loadLevels.Weight_5;
                Advance1.iceM_MovingHorizontally.distance = loadLevels.Distance_5;
                Advance1.iceM_MovingHorizontally.speed = loadLevels.Speed_5;
                break;
            case 47:
                Advance1.iceS_MovingHorizontally.minHeight = loadLevels.MinHeight_5;
                Advance1.iceS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_5;
                Advance1.iceS_MovingHorizontally.weight = loadLevels.Weight_5;
                Advance1.iceS_MovingHorizontally.distance = loadLevels.Distance_5;
                Advance1.iceS_MovingHorizontally.speed = loadLevels.Speed_5;
                break;
            // lavaL at 48. Static lava uses three fields like every other static entry; Distance_5
            // and Speed_5 are not read.
            case 48:
                Advance1.lavaL.minHeight = loadLevels.MinHeight_5;
                Advance1.lavaL.maxHeight = loadLevels.MaxHeight_5;
                Advance1.lavaL.weight = loadLevels.Weight_5;
                break;
            case 49:
                Advance1.lavaM.minHeight = loadLevels.MinHeight_5;
                Advance1.lavaM.maxHeight = loadLevels.MaxHeight_5;
                Advance1.lavaM.weight = loadLevels.Weight_5;
                break;
            case 50:
                Advance1.lavaS.minHeight = loadLevels.MinHeight_5;
                Advance1.lavaS.maxHeight = loadLevels.MaxHeight_5;
                Advance1.lavaS.weight = loadLevels.Weight_5;
                break;
            case 51:
                Advance1.lavaL_MovingVertically.minHeight = loadLevels.MinHeight_5;
                Advance1.lavaL_MovingVertically.maxHeight = loadLevels.MaxHeight_5;
                Advance1.lavaL_MovingVertically.weight = loadLevels.Weight_5;
                Advance1.lavaL_MovingVertically.distance = loadLevels.Distance_5;
                Advance1.lavaL_MovingVertically.speed = loadLevels.Speed_5;
                break;
            case 52:
                Advance1.lavaM_MovingVertically.minHeight = loadLevels.MinHeight_5;
                Advance1.lavaM_MovingVertically.maxHeight = loadLevels.MaxHeight_5;
                Advance1.lavaM_MovingVertically.weight = loadLevels.Weight_5;
                Advance1.lavaM_MovingVertically.distance = loadLevels.Distance_5;
                Advance1.lavaM_MovingVertically.speed = loadLevels.Speed_5;
                break;
            case 53:
                Advance1.lavaS_MovingVertically.minHeight = loadLevels.MinHeight_5;
                Advance1.lavaS_MovingVertically.maxHeight = loadLevels.MaxHeight_5;
                Advance1.lavaS_MovingVertically.weight = loadLevels.Weight_5;
                Advance1.lavaS_MovingVertically.distance = loadLevels.Distance_5;
                Advance1.lavaS_MovingVertically.speed = loadLevels.Speed_5;
                break;
            // lavaL horizontal at 54 = 51 + 3 + 0. Worked case: slots 5 and 9 both on 54 leave
            // lavaL_MovingHorizontally with the _9 values.
            case 54:
                Advance1.lavaL_MovingHorizontally.minHeight = loadLevels.MinHeight_5;
                Advance1.lavaL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_5;
                Advance1.lavaL_MovingHorizontally.weight = loadLevels.Weight_5;
                Advance1.lavaL_MovingHorizontally.distance = loadLevels.Distance_5;
                Advance1.lavaL_MovingHorizontally.speed = loadLevels.Speed_5;
                break;
            case 55:
                Advance1.lavaM_MovingHorizontally.minHeight = loadLevels.MinHeight_5;
                Advance1.lavaM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_5;
                Advance1.lavaM_MovingHorizontally.weight = loadLevels.Weight_5;
                Advance1.lavaM_MovingHorizontally.distance = loadLevels.Distance_5;
                Advance1.lavaM_MovingHorizontally.speed = loadLevels.Speed_5;
                break;
            case 56:
                Advance1.lavaS_MovingHorizontally.minHeight = loadLevels.MinHeight_5;
                Advance1.lavaS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_5;
                Advance1.lavaS_MovingHorizontally.weight = loadLevels.Weight_5;
                Advance1.lavaS_MovingHorizontally.distance = loadLevels.Distance_5;
                Advance1.lavaS_MovingHorizontally.speed = loadLevels.Speed_5;
                break;
        }

        // Slot 6 reads the _6 fields. Only slots 7, 8 and 9 can still override it. With TileType_6
        // = 43 and Speed_6 = 2, iceM_MovingVertically ends with speed 2 unless one of those three
        // later slots also holds 43.
        switch (loadLevels.TileType_6)
        {
            // Code 0 again rewrites grassL. In this slot the _6 values land there and can be
            // replaced only by a later slot on 0.
            case 0:
                Advance1.grassL.minHeight = loadLevels.MinHeight_6;
                Advance1.grassL.maxHeight = loadLevels.MaxHeight_6;
                Advance1.grassL.weight = loadLevels.Weight_6;
                break;
            // grassM at 1 = 3 × 0 + 1. Its moving forms are separate entries: grassM vertical at
            // 10 and grassM horizontal at 12.
            case 1:
                Advance1.grassM.minHeight = loadLevels.MinHeight_6;
                Advance1.grassM.maxHeight = loadLevels.MaxHeight_6;
                Advance1.grassM.weight = loadLevels.Weight_6;
                break;
            case 2:
                Advance1.grassS.minHeight = loadLevels.MinHeight_6;
                Advance1.grassS.maxHeight = loadLevels.MaxHeight_6;
                Advance1.grassS.weight = loadLevels.Weight_6;
                break;
            case 3:
                Advance1.sandL.minHeight = loadLevels.MinHeight_6;
                Advance1.sandL.maxHeight = loadLevels.MaxHeight_6;
                Advance1.sandL.weight = loadLevels.Weight_6;
                break;
            case 4:
                Advance1.sandM.minHeight = loadLevels.MinHeight_6;
                Advance1.sandM.maxHeight = loadLevels.MaxHeight_6;
                Advance1.sandM.weight = loadLevels.Weight_6;
                break;
            case 5:
                Advance1.sandS.minHeight = loadLevels.MinHeight_6;
                Advance1.sandS.maxHeight = loadLevels.MaxHeight_6;
                Advance1.sandS.weight = loadLevels.Weight_6;
                break;
            case 6:
                Advance1.rockL.minHeight = loadLevels.MinHeight_6;
                Advance1.rockL.maxHeight = loadLevels.MaxHeight_6;
                Advance1.rockL.weight = loadLevels.Weight_6;
                break;
            case 7:
                Advance1.rockM.minHeight = loadLevels.MinHeight_6;
                Advance1.rockM.maxHeight = loadLevels.MaxHeight_6;
                Advance1.rockM.weight = loadLevels.Weight_6;
                break;
            // rockS at 8 = 3 × 2 + 2, the last static code of the first block. Code 9 starts the
            // moving entries.
            case 8:
                Advance1.rockS.minHeight = loadLevels.MinHeight_6;
                Advance1.rockS.maxHeight = loadLevels.MaxHeight_6;
                Advance1.rockS.weight = loadLevels.Weight_6;
                break;
            // grassL vertical at 9 in slot 6. Worked case: with Distance_6 = 0,
            // grassL_MovingVertically gets a distance of 0; the value is copied like any other.
            case 9:
                Advance1.grassL_MovingVertically.minHeight = loadLevels.MinHeight_6;
                Advance1.grassL_MovingVertically.maxHeight = loadLevels.MaxHeight_6;
                Advance1.grassL_MovingVertically.weight = loadLevels.Weight_6;
                Advance1.grassL_MovingVertically.distance = loadLevels.Distance_6;
                Advance1.grassL_MovingVertically.speed = loadLevels.Speed_6;
                break;
            case 10:
                Advance1.grassM_MovingVertically.minHeight = loadLevels.MinHeight_6;
                Advance1.grassM_MovingVertically.maxHeight = loadLevels.MaxHeight_6;
                Advance1.grassM_MovingVertically.weight = loadLevels.Weight_6;
                Advance1.grassM_MovingVertically.distance = loadLevels.Distance_6;
                Advance1.grassM_MovingVertically.speed = loadLevels.Speed_6;
                break;
            case 11:
                Advance1.grassL_MovingHorizontally.minHeight = loadLevels.MinHeight_6;
                Advance1.grassL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_6;
                Advance1.grassL_MovingHorizontally.weight = loadLevels.Weight_6;
                Advance1.grassL_MovingHorizontally.distance = loadLevels.Distance_6;
                Advance1.grassL_MovingHorizontally.speed = loadLevels.Speed_6;
                break;
            // grassM horizontal at 12 = 9 + 3. The _6 group supplies all five values, and grassM
            // vertical at 10 keeps its own.
            case 12:
                Advance1.grassM_MovingHorizontally.minHeight = loadLevels.MinHeight_6;
                Advance1.grassM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_6;
                Advance1.grassM_MovingHorizontally.weight = loadLevels.Weight_6;
                Advance1.grassM_MovingHorizontally.distance = loadLevels.Distance_6;
                Advance1.grassM_MovingHorizontally.speed = loadLevels.Speed_6;
                break;
            case 13:
                Advance1.sandL_MovingVertically.minHeight = loadLevels.MinHeight_6;
                Advance1.sandL_MovingVertically.maxHeight = loadLevels.MaxHeight_6;
                Advance1.sandL_MovingVertically.weight = loadLevels.Weight_6;
                Advance1.sandL_MovingVertically.distance = loadLevels.Distance_6;
                Advance1.sandL_MovingVertically.speed = loadLevels.Speed_6;
                break;
            case 14:
                Advance1.sandM_MovingVertically.minHeight = loadLevels.MinHeight_6;
                Advance1.sandM_MovingVertically.maxHeight = loadLevels.MaxHeight_6;
                Advance1.sandM_MovingVertically.weight = loadLevels.Weight_6;
                Advance1.sandM_MovingVertically.distance = loadLevels.Distance_6;
                Advance1.sandM_MovingVertically.speed = loadLevels.Speed_6;
                break;
            case 15:
                Advance1.sandL_MovingHorizontally.minHeight = loadLevels.MinHeight_6;
                Advance1.sandL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_6;
                Advance1.sandL_MovingHorizontally.weight = loadLevels.Weight_6;
                Advance1.sandL_MovingHorizontally.distance = loadLevels.Distance_6;
                Advance1.sandL_MovingHorizontally.speed = loadLevels.Speed_6;
                break;
            case 16:
                Advance1.sandM_MovingHorizontally.minHeight = loadLevels.MinHeight_6;
                Advance1.sandM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_6;
                Advance1.sandM_MovingHorizontally.weight = loadLevels.Weight_6;
                Advance1.sandM_MovingHorizontally.distance = loadLevels.Distance_6;
                Advance1.sandM_MovingHorizontally.speed = loadLevels.Speed_6;
                break;
            // rockL vertical at 17 = 9 + 4 × 2. Rock's four moving L and M entries are 17 to 20 in
            // the same order as grass and sand.
            case 17:
                Advance1.rockL_MovingVertically.minHeight = loadLevels.MinHeight_6;
                Advance1.rockL_MovingVertically.maxHeight = loadLevels.MaxHeight_6;
                Advance1.rockL_MovingVertically.weight = loadLevels.Weight_6;
                Advance1.rockL_MovingVertically.distance = loadLevels.Distance_6;
                Advance1.rockL_MovingVertically.speed = loadLevels.Speed_6;
                break;
            case 18:
                Advance1.rockM_MovingVertically.minHeight = loadLevels.MinHeight_6;
                Advance1.rockM_MovingVertically.maxHeight = loadLevels.MaxHeight_6;
                Advance1.rockM_MovingVertically.weight = loadLevels.Weight_6;
                Advance1.rockM_MovingVertically.distance = loadLevels.Distance_6;
                Advance1.rockM_MovingVertically.speed = loadLevels.Speed_6;
                break;
            case 19:
                Advance1.rockL_MovingHorizontally.minHeight = loadLevels.MinHeight_6;
                Advance1.rockL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_6;
                Advance1.rockL_MovingHorizontally.weight = loadLevels.Weight_6;
                Advance1.rockL_MovingHorizontally.distance = loadLevels.Distance_6;
                Advance1.rockL_MovingHorizontally.speed = loadLevels.Speed_6;
                break;
            case 20:
                Advance1.rockM_MovingHorizontally.minHeight = loadLevels.MinHeight_6;
                Advance1.rockM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_6;
                Advance1.rockM_MovingHorizontally.weight = loadLevels.Weight_6;
                Advance1.rockM_MovingHorizontally.distance = loadLevels.Distance_6;
                Advance1.rockM_MovingHorizontally.speed = loadLevels.Speed_6;
                break;
            case 21:
                Advance1.grassS_MovingVertically.minHeight = loadLevels.MinHeight_6;
                Advance1.grassS_MovingVertically.maxHeight = loadLevels.MaxHeight_6;
                Advance1.grassS_MovingVertically.weight = loadLevels.Weight_6;
                Advance1.grassS_MovingVertically.distance = loadLevels.Distance_6;
                Advance1.grassS_MovingVertically.speed = loadLevels.Speed_6;
                break;
            // grassS horizontal at 22 = 21 + 1. Worked case: slot 6 on 22 and slot 3 on 21 tune
            // both directions of small moving grass in one call.
            case 22:
                Advance1.grassS_MovingHorizontally.minHeight = loadLevels.MinHeight_6;
                Advance1.grassS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_6;
                Advance1.grassS_MovingHorizontally.weight = loadLevels.Weight_6;
                Advance1.grassS_MovingHorizontally.distance = loadLevels.Distance_6;
                Advance1.grassS_MovingHorizontally.speed = loadLevels.Speed_6;
                break;
            case 23:
                Advance1.sandS_MovingVertically.minHeight = loadLevels.MinHeight_6;
                Advance1.sandS_MovingVertically.maxHeight = loadLevels.MaxHeight_6;
                Advance1.sandS_MovingVertically.weight = loadLevels.Weight_6;
                Advance1.sandS_MovingVertically.distance = loadLevels.Distance_6;
                Advance1.sandS_MovingVertically.speed = loadLevels.Speed_6;
                break;
            case 24:
                Advance1.sandS_MovingHorizontally.minHeight = loadLevels.MinHeight_6;
                Advance1.sandS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_6;
                Advance1.sandS_MovingHorizontally.weight = loadLevels.Weight_6;
                Advance1.sandS_MovingHorizontally.distance = loadLevels.Distance_6;
                Advance1.sandS_MovingHorizontally.speed = loadLevels.Speed_6;
                break;
            case 25:
                Advance1.rockS_MovingVertically.minHeight = loadLevels.MinHeight_6;
                Advance1.rockS_MovingVertically.maxHeight = loadLevels.MaxHeight_6;
                Advance1.rockS_MovingVertically.weight = loadLevels.Weight_6;
                Advance1.rockS_MovingVertically.distance = loadLevels.Distance_6;
                Advance1.rockS_MovingVertically.speed = loadLevels.Speed_6;
                break;
            case 26:
                Advance1.rockS_MovingHorizontally.minHeight = loadLevels.MinHeight_6;
                Advance1.rockS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_6;
                Advance1.rockS_MovingHorizontally.weight = loadLevels.Weight_6;
                Advance1.rockS_MovingHorizontally.distance = loadLevels.Distance_6;
                Advance1.rockS_MovingHorizontally.speed = loadLevels.Speed_6;
                break;
            // quicksandL at 27. Quicksand keeps the three-field shape because the table has no
            // moving quicksand code.
            case 27:
                Advance1.quicksandL.minHeight = loadLevels.MinHeight_6;
                Advance1.quicksandL.maxHeight = loadLevels.MaxHeight_6;
                Advance1.quicksandL.weight = loadLevels.Weight_6;
                break;
            case 28:
                Advance1.quicksandM.minHeight = loadLevels.MinHeight_6;
                Advance1.quicksandM.maxHeight = loadLevels.MaxHeight_6;
                Advance1.quicksandM.weight = loadLevels.Weight_6;
                break;
            case 29:
                Advance1.quicksandS.minHeight = loadLevels.MinHeight_6;
                Advance1.quicksandS.maxHeight = loadLevels.MaxHeight_6;
                Advance1.quicksandS.weight = loadLevels.Weight_6;
                break;
            case 30:
                Advance1.snowL.minHeight = loadLevels.MinHeight_6;
                Advance1.snowL.maxHeight = loadLevels.MaxHeight_6;
                Advance1.snowL.weight = loadLevels.Weight_6;
                break;
            // snowM at 31. Worked case: MinHeight_6 = 4, MaxHeight_6 = 4 leaves snowM with equal
            // bounds of 4 and 4; nothing here widens or checks the range.
            case 31:
                Advance1.snowM.minHeight = loadLevels.MinHeight_6;
                Advance1.snowM.maxHeight = loadLevels.MaxHeight_6;
                Advance1.snowM.weight = loadLevels.Weight_6;
                break;
            case 32:
                Advance1.snowS.minHeight = loadLevels.MinHeight_6;
                Advance1.snowS.maxHeight = loadLevels.MaxHeight_6;
                Advance1.snowS.weight = loadLevels.Weight_6;
                break;
            case 33:
                Advance1.iceL.minHeight = loadLevels.MinHeight_6;
                Advance1.iceL.maxHeight = loadLevels.MaxHeight_6;
                Advance1.iceL.weight = loadLevels.Weight_6;
                break;
            case 34:
                Advance1.iceM.minHeight = loadLevels.MinHeight_6;
                Advance1.iceM.maxHeight = loadLevels.MaxHeight_6;
                Advance1.iceM.weight = loadLevels.Weight_6;
                break;
            case 35:
                Advance1.iceS.minHeight = loadLevels.MinHeight_6;
                Advance1.iceS.maxHeight = loadLevels.MaxHeight_6;
                Advance1.iceS.weight = loadLevels.Weight_6;
                break;
            // snowL vertical at 36. All five _6 fields are read, with distance and speed going to
            // the snow entry and no other.
            case 36:
                Advance1.snowL_MovingVertically.minHeight = loadLevels.MinHeight_6;
                Advance1.snowL_MovingVertically.maxHeight = loadLevels.MaxHeight_6;
                Advance1.snowL_MovingVertically.weight = loadLevels.Weight_6;
                Advance1.snowL_MovingVertically.distance = loadLevels.Distance_6;
                Advance1.snowL_MovingVertically.speed = loadLevels.Speed_6;
                break;
            case 37:
                Advance1.snowM_MovingVertically.minHeight = loadLevels.MinHeight_6;
                Advance1.snowM_MovingVertically.maxHeight = loadLevels.MaxHeight_6;
                Advance1.snowM_MovingVertically.weight = loadLevels.Weight_6;
                Advance1.snowM_MovingVertically.distance = loadLevels.Distance_6;
                Advance1.snowM_MovingVertically.speed = loadLevels.Speed_6;
                break;
            case 38:
                Advance1.snowS_MovingVertically.minHeight = loadLevels.MinHeight_6;
                Advance1.snowS_MovingVertically.maxHeight = loadLevels.MaxHeight_6;
                Advance1.snowS_MovingVertically.weight = loadLevels.Weight_6;
                Advance1.snowS_MovingVertically.distance = loadLevels.Distance_6;
                Advance1.snowS_MovingVertically.speed = loadLevels.Speed_6;
                break;
            case 39:
                Advance1.snowL_MovingHorizontally.minHeight = loadLevels.MinHeight_6;
                Advance1.snowL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_6;
                Advance1.snowL_MovingHorizontally.weight = loadLevels.Weight_6;
                Advance1.snowL_MovingHorizontally.distance = loadLevels.Distance_6;
                Advance1.snowL_MovingHorizontally.speed = loadLevels.Speed_6;
                break;
            case 40:
                Advance1.snowM_MovingHorizontally.minHeight = loadLevels.MinHeight_6;
                Advance1.snowM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_6;
                Advance1.snowM_MovingHorizontally.weight = loadLevels.Weight_6;
                Advance1.snowM_MovingHorizontally.distance = loadLevels.Distance_6;
                Advance1.snowM_MovingHorizontally.speed = loadLevels.Speed_6;
                break;
            case 41:
                Advance1.snowS_MovingHorizontally.minHeight = loadLevels.MinHeight_6;
                Advance1.snowS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_6;
                Advance1.snowS_MovingHorizontally.weight = loadLevels.Weight_6;
                Advance1.snowS_MovingHorizontally.distance = loadLevels.Distance_6;
                Advance1.snowS_MovingHorizontally.speed = loadLevels.Speed_6;
                break;
            case 42:
                Advance1.iceL_MovingVertically.minHeight = loadLevels.MinHeight_6;
                Advance1.iceL_MovingVertically.maxHeight = loadLevels.MaxHeight_6;
                Advance1.iceL_MovingVertically.weight = loadLevels.Weight_6;
                Advance1.iceL_MovingVertically.distance = loadLevels.Distance_6;
                Advance1.iceL_MovingVertically.speed = loadLevels.Speed_6;
                break;
            // iceM vertical at 43 = 36 + 6 + 0 + 1. Its horizontal pair is 46 and its static form
            // is 34.
            case 43:
                Advance1.iceM_MovingVertically.minHeight = loadLevels.MinHeight_6;
                Advance1.iceM_MovingVertically.maxHeight = loadLevels.MaxHeight_6;
                Advance1.iceM_MovingVertically.weight = loadLevels.Weight_6;
                Advance1.iceM_MovingVertically.distance = loadLevels.Distance_6;
                Advance1.iceM_MovingVertically.speed = loadLevels.Speed_6;
                break;
            case 44:
                Advance1.iceS_MovingVertically.minHeight = loadLevels.MinHeight_6;
                Advance1.iceS_MovingVertically.maxHeight = loadLevels.MaxHeight_6;
                Advance1.iceS_MovingVertically.weight = loadLevels.Weight_6;
                Advance1.iceS_MovingVertically.distance = loadLevels.Distance_6;
                Advance1.iceS_MovingVertically.speed = loadLevels.Speed_6;
                break;
            case 45:
                Advance1.iceL_MovingHorizontally.minHeight = loadLevels.MinHeight_6;
                Advance1.iceL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_6;
                Advance1.iceL_MovingHorizontally.weight = loadLevels.Weight_6;
                Advance1.iceL_MovingHorizontally.distance = loadLevels.Distance_6;
                Advance1.iceL_MovingHorizontally.speed = loadLevels.Speed_6;
                break;
            case 46:
                Advance1.iceM_MovingHorizontally.minHeight = loadLevels.MinHeight_6;
                Advance1.iceM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_6;
                Advance1.iceM_MovingHorizontally.weight = loadLevels.Weight_6;
                Advance1.iceM_MovingHorizontally.distance = loadLevels.Distance_6;
                Advance1.iceM_MovingHorizontally.speed = loadLevels.Speed_6;
                break;
            case 47:
                Advance1.iceS_MovingHorizontally.minHeight = loadLevels.MinHeight_6;
                Advance1.iceS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_6;
                Advance1.iceS_MovingHorizontally.weight = loadLevels.Weight_6;
                Advance1.iceS_MovingHorizontally.distance = loadLevels.Distance_6;
                Advance1.iceS_MovingHorizontally.speed = loadLevels.Speed_6;
                break;
            // lavaL at 48. Static lava from slot 6 can be overridden only by slots 7 to 9 holding
            // 48.
            case 48:
                Advance1.lavaL.minHeight = loadLevels.MinHeight_6;
                Advance1.lavaL.maxHeight = loadLevels.MaxHeight_6;
                Advance1.lavaL.weight = loadLevels.Weight_6;
                break;
            case 49:
                Advance1.lavaM.minHeight = loadLevels.MinHeight_6;
                Advance1.lavaM.maxHeight = loadLevels.MaxHeight_6;
                Advance1.lavaM.weight = loadLevels.Weight_6;
                break;
            case 50:
                Advance1.lavaS.minHeight = loadLevels.MinHeight_6;
                Advance1.lavaS.maxHeight = loadLevels.MaxHeight_6;
                Advance1.lavaS.weight = loadLevels.Weight_6;
                break;
            case 51:
                Advance1.lavaL_MovingVertically.minHeight = loadLevels.MinHeight_6;
                Advance1.lavaL_MovingVertically.maxHeight = loadLevels.MaxHeight_6;
                Advance1.lavaL_MovingVertically.weight = loadLevels.Weight_6;
                Advance1.lavaL_MovingVertically.distance = loadLevels.Distance_6;
                Advance1.lavaL_MovingVertically.speed = loadLevels.Speed_6;
                break;
            // lavaM vertical at 52 = 51 + 0 + 1. Distance_6 and Speed_6 go to this entry alone.
            case 52:
                Advance1.lavaM_MovingVertically.minHeight = loadLevels.MinHeight_6;
                Advance1.lavaM_MovingVertically.maxHeight = loadLevels.MaxHeight_6;
                Advance1.lavaM_MovingVertically.weight = loadLevels.Weight_6;
                Advance1.lavaM_MovingVertically.distance = loadLevels.Distance_6;
                Advance1.lavaM_MovingVertically.speed = loadLevels.Speed_6;
                break;
            case 53:
                Advance1.lavaS_MovingVertically.minHeight = loadLevels.MinHeight_6;
                Advance1.lavaS_MovingVertically.maxHeight = loadLevels.MaxHeight_6;
                Advance1.lavaS_MovingVertically.weight = loadLevels.Weight_6;
                Advance1.lavaS_MovingVertically.distance = loadLevels.Distance_6;
                Advance1.lavaS_MovingVertically.speed = loadLevels.Speed_6;
                break;
            case 54:
                Advance1.lavaL_MovingHorizontally.minHeight = loadLevels.MinHeight_6;
                Advance1.lavaL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_6;
                Advance1.lavaL_MovingHorizontally.weight = loadLevels.Weight_6;
                Advance1.lavaL_MovingHorizontally.distance = loadLevels.Distance_6;
                Advance1.lavaL_MovingHorizontally.speed = loadLevels.Speed_6;
                break;
            // lavaM horizontal at 55 = 51 + 3 + 1. This code and 52 tune the two moving forms of
            // medium lava independently.
            case 55:
                Advance1.lavaM_MovingHorizontally.minHeight = loadLevels.MinHeight_6;
                Advance1.lavaM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_6;
                Advance1.lavaM_MovingHorizontally.weight = loadLevels.Weight_6;
                Advance1.lavaM_MovingHorizontally.distance = loadLevels.Distance_6;
                Advance1.lavaM_MovingHorizontally.speed = loadLevels.Speed_6;
                break;
            case 56:
                Advance1.lavaS_MovingHorizontally.minHeight = loadLevels.MinHeight_6;
                Advance1.lavaS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_6;
                Advance1.lavaS_MovingHorizontally.weight = loadLevels.Weight_6;
                Advance1.lavaS_MovingHorizontally.distance = loadLevels.Distance_6;
                Advance1.lavaS_MovingHorizontally.speed = loadLevels.Speed_6;
                break;
        }

        // Slot 7 reads the _7 fields, and only slots 8 and 9 can override it. Worked case:
        // TileType_7 = 13 and TileType_8 = 15 give sandL vertical the _7 values and sandL
        // horizontal the _8 values, since the two codes name different entries.
        switch (loadLevels.TileType_7)
        {
            // Code 0 in slot 7 rewrites grassL. If slots 8 and 9 avoid 0, the _7 values are the
            // ones grassL keeps after the call.
            case 0:
                Advance1.grassL.minHeight = loadLevels.MinHeight_7;
                Advance1.grassL.maxHeight = loadLevels.MaxHeight_7;
                Advance1.grassL.weight = loadLevels.Weight_7;
                break;
            case 1:
                Advance1.grassM.minHeight = loadLevels.MinHeight_7;
                Advance1.grassM.maxHeight = loadLevels.MaxHeight_7;
                Advance1.grassM.weight = loadLevels.Weight_7;
                break;
            case 2:
                Advance1.grassS.minHeight = loadLevels.MinHeight_7;
                Advance1.grassS.maxHeight = loadLevels.MaxHeight_7;
                Advance1.grassS.weight = loadLevels.Weight_7;
                break;
            // sandL at 3 = 3 × 1 + 0, the first static sand code. sandL vertical and horizontal at
            // 13 and 15 are untouched here.
            case 3:
                Advance1.sandL.minHeight = loadLevels.MinHeight_7;
                Advance1.sandL.maxHeight = loadLevels.MaxHeight_7;
                Advance1.sandL.weight = loadLevels.Weight_7;
                break;
            case 4:
                Advance1.sandM.minHeight = loadLevels.MinHeight_7;
                Advance1.sandM.maxHeight = loadLevels.MaxHeight_7;
                Advance1.sandM.weight = loadLevels.Weight_7;
                break;
            case 5:
                Advance1.sandS.minHeight = loadLevels.MinHeight_7;
                Advance1.sandS.maxHeight = loadLevels.MaxHeight_7;
                Advance1.sandS.weight = loadLevels.Weight_7;
                break;
            case 6:
                Advance1.rockL.minHeight = loadLevels.MinHeight_7;
                Advance1.rockL.maxHeight = loadLevels.MaxHeight_7;
                Advance1.rockL.weight = loadLevels.Weight_7;
                break;
            case 7:
                Advance1.rockM.minHeight = loadLevels.MinHeight_7;
                Advance1.rockM.maxHeight = loadLevels.MaxHeight_7;
                Advance1.rockM.weight = loadLevels.Weight_7;
                break;
            case 8:
                Advance1.rockS.minHeight = loadLevels.MinHeight_7;
                Advance1.rockS.maxHeight = loadLevels.MaxHeight_7;
                Advance1.rockS.weight = loadLevels.Weight_7;
                break;
            // grassL vertical at 9. Worked case: slot 1 and slot 7 both on 9, with Weight_1 = 3
            // and Weight_7 = 8, leave the entry's weight at 8.
            case 9:
                Advance1.grassL_MovingVertically.minHeight = loadLevels.MinHeight_7;
                Advance1.grassL_MovingVertically.maxHeight = loadLevels.MaxHeight_7;
                Advance1.grassL_MovingVertically.weight = loadLevels.Weight_7;
                Advance1.grassL_MovingVertically.distance = loadLevels.Distance_7;
                Advance1.grassL_MovingVertically.speed = loadLevels.Speed_7;
                break;
            case 10:
                Advance1.grassM_MovingVertically.minHeight = loadLevels.MinHeight_7;
                Advance1.grassM_MovingVertically.maxHeight = loadLevels.MaxHeight_7;
                Advance1.grassM_MovingVertically.weight = loadLevels.Weight_7;
                Advance1.grassM_MovingVertically.distance = loadLevels.Distance_7;
                Advance1.grassM_MovingVertically.speed = loadLevels.Speed_7;
                break;
            case 11:
                Advance1.grassL_MovingHorizontally.minHeight = loadLevels.MinHeight_7;
                Advance1.grassL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_7;
                Advance1.grassL_MovingHorizontally.weight = loadLevels.Weight_7;
                Advance1.grassL_MovingHorizontally.distance = loadLevels.Distance_7;
                Advance1.grassL_MovingHorizontally.speed = loadLevels.Speed_7;
                break;
            case 12:
                Advance1.grassM_MovingHorizontally.minHeight = loadLevels.MinHeight_7;
                Advance1.grassM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_7;
                Advance1.grassM_MovingHorizontally.weight = loadLevels.Weight_7;
                Advance1.grassM_MovingHorizontally.distance = loadLevels.Distance_7;
                Advance1.grassM_MovingHorizontally.speed = loadLevels.Speed_7;
                break;
            // sandL vertical at 13 = 9 + 4 × 1. Five _7 values are read here.
            case 13:
                Advance1.sandL_MovingVertically.minHeight = loadLevels.MinHeight_7;
                Advance1.sandL_MovingVertically.maxHeight = loadLevels.MaxHeight_7;
                Advance1.sandL_MovingVertically.weight = loadLevels.Weight_7;
                Advance1.sandL_MovingVertically.distance = loadLevels.Distance_7;
                Advance1.sandL_MovingVertically.speed = loadLevels.Speed_7;
                break;
            case 14:
                Advance1.sandM_MovingVertically.minHeight = loadLevels.MinHeight_7;
                Advance1.sandM_MovingVertically.maxHeight = loadLevels.MaxHeight_7;
                Advance1.sandM_MovingVertically.weight = loadLevels.Weight_7;
                Advance1.sandM_MovingVertically.distance = loadLevels.Distance_7;
                Advance1.sandM_MovingVertically.speed = loadLevels.Speed_7;
                break;
            case 15:
                Advance1.sandL_MovingHorizontally.minHeight = loadLevels.MinHeight_7;
                Advance1.sandL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_7;
                Advance1.sandL_MovingHorizontally.weight = loadLevels.Weight_7;
                Advance1.sandL_MovingHorizontally.distance = loadLevels.Distance_7;
                Advance1.sandL_MovingHorizontally.speed = loadLevels.Speed_7;
                break;
            case 16:
                Advance1.sandM_MovingHorizontally.minHeight = loadLevels.MinHeight_7;
                Advance1.sandM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_7;
                Advance1.sandM_MovingHorizontally.weight = loadLevels.Weight_7;
                Advance1.sandM_MovingHorizontally.distance = loadLevels.Distance_7;
                Advance1.sandM_MovingHorizontally.speed = loadLevels.Speed_7;
                break;
            case 17:
                Advance1.rockL_MovingVertically.minHeight = loadLevels.MinHeight_7;
                Advance1.rockL_MovingVertically.maxHeight = loadLevels.MaxHeight_7;
                Advance1.rockL_MovingVertically.weight = loadLevels.Weight_7;
                Advance1.rockL_MovingVertically.distance = loadLevels.Distance_7;
                Advance1.rockL_MovingVertically.speed = loadLevels.Speed_7;
                break;
            case 18:
                Advance1.rockM_MovingVertically.minHeight = loadLevels.MinHeight_7;
                Advance1.rockM_MovingVertically.maxHeight = loadLevels.MaxHeight_7;
                Advance1.rockM_MovingVertically.weight = loadLevels.Weight_7;
                Advance1.rockM_MovingVertically.distance = loadLevels.Distance_7;
                Advance1.rockM_MovingVertically.speed = loadLevels.Speed_7;
                break;
            // rockL horizontal at 19 = 17 + 2. Distance_7 and Speed_7 go to this entry only, not
            // to rockL vertical at 17.
            case 19:
                Advance1.rockL_MovingHorizontally.minHeight = loadLevels.MinHeight_7;
                Advance1.rockL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_7;
                Advance1.rockL_MovingHorizontally.weight = loadLevels.Weight_7;
                Advance1.rockL_MovingHorizontally.distance = loadLevels.Distance_7;
                Advance1.rockL_MovingHorizontally.speed = loadLevels.Speed_7;
                break;
            case 20:
                Advance1.rockM_MovingHorizontally.minHeight = loadLevels.MinHeight_7;
                Advance1.rockM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_7;
                Advance1.rockM_MovingHorizontally.weight = loadLevels.Weight_7;
                Advance1.rockM_MovingHorizontally.distance = loadLevels.Distance_7;
                Advance1.rockM_MovingHorizontally.speed = loadLevels.Speed_7;
                break;
            // grassS vertical at 21, the first code after the four-code L and M groups. It pairs
            // with 22 for the horizontal form.
            case 21:
                Advance1.grassS_MovingVertically.minHeight = loadLevels.MinHeight_7;
                Advance1.grassS_MovingVertically.maxHeight = loadLevels.MaxHeight_7;
                Advance1.grassS_MovingVertically.weight = loadLevels.Weight_7;
                Advance1.grassS_MovingVertically.distance = loadLevels.Distance_7;
                Advance1.grassS_MovingVertically.speed = loadLevels.Speed_7;
                break;
            case 22:
                Advance1.grassS_MovingHorizontally.minHeight = loadLevels.MinHeight_7;
                Advance1.grassS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_7;
                Advance1.grassS_MovingHorizontally.weight = loadLevels.Weight_7;
                Advance1.grassS_MovingHorizontally.distance = loadLevels.Distance_7;
                Advance1.grassS_MovingHorizontally.speed = loadLevels.Speed_7;
                break;
            case 23:
                Advance1.sandS_MovingVertically.minHeight = loadLevels.MinHeight_7;
                Advance1.sandS_MovingVertically.maxHeight = loadLevels.MaxHeight_7;
                Advance1.sandS_MovingVertically.weight = loadLevels.Weight_7;
                Advance1.sandS_MovingVertically.distance = loadLevels.Distance_7;
                Advance1.sandS_MovingVertically.speed = loadLevels.Speed_7;
                break;
            case 24:
                Advance1.sandS_MovingHorizontally.minHeight = loadLevels.MinHeight_7;
                Advance1.sandS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_7;
                Advance1.sandS_MovingHorizontally.weight = loadLevels.Weight_7;
                Advance1.sandS_MovingHorizontally.distance = loadLevels.Distance_7;
                Advance1.sandS_MovingHorizontally.speed = loadLevels.Speed_7;
                break;
            case 25:
                Advance1.rockS_MovingVertically.minHeight = loadLevels.MinHeight_7;
                Advance1.rockS_MovingVertically.maxHeight = loadLevels.MaxHeight_7;
                Advance1.rockS_MovingVertically.weight = loadLevels.Weight_7;
                Advance1.rockS_MovingVertically.distance = loadLevels.Distance_7;
                Advance1.rockS_MovingVertically.speed = loadLevels.Speed_7;
                break;
            // rockS horizontal at 26 = 21 + 2 × 2 + 1, the last of the grass, sand and rock moving
            // codes.
            case 26:
                Advance1.rockS_MovingHorizontally.minHeight = loadLevels.MinHeight_7;
                Advance1.rockS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_7;
                Advance1.rockS_MovingHorizontally.weight = loadLevels.Weight_7;
                Advance1.rockS_MovingHorizontally.distance = loadLevels.Distance_7;
                Advance1.rockS_MovingHorizontally.speed = loadLevels.Speed_7;
                break;
            case 27:
                Advance1.quicksandL.minHeight = loadLevels.MinHeight_7;
                Advance1.quicksandL.maxHeight = loadLevels.MaxHeight_7;
                Advance1.quicksandL.weight = loadLevels.Weight_7;
                break;
            // quicksandM at 28. Slot 7 on a quicksand code leaves Distance_7 and Speed_7 unread.
            case 28:
                Advance1.quicksandM.minHeight = loadLevels.MinHeight_7;
                Advance1.quicksandM.maxHeight = loadLevels.MaxHeight_7;
                Advance1.quicksandM.weight = loadLevels.Weight_7;
                break;
            case 29:
                Advance1.quicksandS.minHeight = loadLevels.MinHeight_7;
                Advance1.quicksandS.maxHeight = loadLevels.MaxHeight_7;
                Advance1.quicksandS.weight = loadLevels.Weight_7;
                break;
            case 30:
                Advance1.snowL.minHeight = loadLevels.MinHeight_7;
                Advance1.snowL.maxHeight = loadLevels.MaxHeight_7;
                Advance1.snowL.weight = loadLevels.Weight_7;
                break;
            case 31:
                Advance1.snowM.minHeight = loadLevels.MinHeight_7;
                Advance1.snowM.maxHeight = loadLevels.MaxHeight_7;
                Advance1.snowM.weight = loadLevels.Weight_7;
                break;
            case 32:
                Advance1.snowS.minHeight = loadLevels.MinHeight_7;
                Advance1.snowS.maxHeight = loadLevels.MaxHeight_7;
                Advance1.snowS.weight = loadLevels.Weight_7;
                break;
            case 33:
                Advance1.iceL.minHeight = loadLevels.MinHeight_7;
                Advance1.iceL.maxHeight = loadLevels.MaxHeight_7;
                Advance1.iceL.weight = loadLevels.Weight_7;
                break;
            case 34:
                Advance1.iceM.minHeight = loadLevels.MinHeight_7;
                Advance1.iceM.maxHeight = loadLevels.MaxHeight_7;
                Advance1.iceM.weight = loadLevels.Weight_7;
                break;
            // iceS at 35 = 30 + 3 + 2, the last static snow or ice code. Moving snow begins at 36.
            case 35:
                Advance1.iceS.minHeight = loadLevels.MinHeight_7;
                Advance1.iceS.maxHeight = loadLevels.MaxHeight_7;
                Advance1.iceS.weight = loadLevels.Weight_7;
                break;
            case 36:
                Advance1.snowL_MovingVertically.minHeight = loadLevels.MinHeight_7;
                Advance1.snowL_MovingVertically.maxHeight = loadLevels.MaxHeight_7;
                Advance1.snowL_MovingVertically.weight = loadLevels.Weight_7;
                Advance1.snowL_MovingVertically.distance = loadLevels.Distance_7;
                Advance1.snowL_MovingVertically.speed = loadLevels.Speed_7;
                break;
            // snowM vertical at 37 = 36 + 0 + 0 + 1. Worked case: Speed_7 = 5 here sets only
            // snowM_MovingVertically's speed to 5.
            case 37:
                Advance1.snowM_MovingVertically.minHeight = loadLevels.MinHeight_7;
                Advance1.snowM_MovingVertically.maxHeight = loadLevels.MaxHeight_7;
                Advance1.snowM_MovingVertically.weight = loadLevels.Weight_7;
                Advance1.snowM_MovingVertically.distance = loadLevels.Distance_7;
                Advance1.snowM_MovingVertically.speed = loadLevels.Speed_7;
                break;
            case 38:
                Advance1.snowS_MovingVertically.minHeight = loadLevels.MinHeight_7;
                Advance1.snowS_MovingVertically.maxHeight = loadLevels.MaxHeight_7;
                Advance1.snowS_MovingVertically.weight = loadLevels.Weight_7;
                Advance1.snowS_MovingVertically.distance = loadLevels.Distance_7;
                Advance1.snowS_MovingVertically.speed = loadLevels.Speed_7;
                break;
            case 39:
                Advance1.snowL_MovingHorizontally.minHeight = loadLevels.MinHeight_7;
                Advance1.snowL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_7;
                Advance1.snowL_MovingHorizontally.weight = loadLevels.Weight_7;
                Advance1.snowL_MovingHorizontally.distance = loadLevels.Distance_7;
                Advance1.snowL_MovingHorizontally.speed = loadLevels.Speed_7;
                break;
            case 40:
                Advance1.snowM_MovingHorizontally.minHeight = loadLevels.MinHeight_7;
                Advance1.snowM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_7;
                Advance1.snowM_MovingHorizontally.weight = loadLevels.Weight_7;
                Advance1.snowM_MovingHorizontally.distance = loadLevels.Distance_7;
                Advance1.snowM_MovingHorizontally.speed = loadLevels.Speed_7;
                break;
            case 41:
                Advance1.snowS_MovingHorizontally.minHeight = loadLevels.MinHeight_7;
                Advance1.snowS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_7;
                Advance1.snowS_MovingHorizontally.weight = loadLevels.Weight_7;
                Advance1.snowS_MovingHorizontally.distance = loadLevels.Distance_7;
                Advance1.snowS_MovingHorizontally.speed = loadLevels.Speed_7;
                break;
            // iceL vertical at 42. Iceless levels simply never name 33 to 35 or 42 to 47, and
            // those entries keep their earlier values.
            case 42:
                Advance1.iceL_MovingVertically.minHeight = loadLevels.MinHeight_7;
                Advance1.iceL_MovingVertically.maxHeight = loadLevels.MaxHeight_7;
                Advance1.iceL_MovingVertically.weight = loadLevels.Weight_7;
                Advance1.iceL_MovingVertically.distance = loadLevels.Distance_7;
                Advance1.iceL_MovingVertically.speed = loadLevels.Speed_7;
                break;
            case 43:
                Advance1.iceM_MovingVertically.minHeight = loadLevels.MinHeight_7;
                Advance1.iceM_MovingVertically.maxHeight = loadLevels.MaxHeight_7;
                Advance1.iceM_MovingVertically.weight = loadLevels.Weight_7;
                Advance1.iceM_MovingVertically.distance = loadLevels.Distance_7;
                Advance1.iceM_MovingVertically.speed = loadLevels.Speed_7;
                break;
            case 44:
                Advance1.iceS_MovingVertically.minHeight = loadLevels.MinHeight_7;
                Advance1.iceS_MovingVertically.maxHeight = loadLevels.MaxHeight_7;
                Advance1.iceS_MovingVertically.weight = loadLevels.Weight_7;
                Advance1.iceS_MovingVertically.distance = loadLevels.Distance_7;
                Advance1.iceS_MovingVertically.speed = loadLevels.Speed_7;
                break;
            case 45:
                Advance1.iceL_MovingHorizontally.minHeight = loadLevels.MinHeight_7;
                Advance1.iceL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_7;
                Advance1.iceL_MovingHorizontally.weight = loadLevels.Weight_7;
                Advance1.iceL_MovingHorizontally.distance = loadLevels.Distance_7;
                Advance1.iceL_MovingHorizontally.speed = loadLevels.Speed_7;
                break;
            case 46:
                Advance1.iceM_MovingHorizontally.minHeight = loadLevels.MinHeight_7;
                Advance1.iceM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_7;
                Advance1.iceM_MovingHorizontally.weight = loadLevels.Weight_7;
                Advance1.iceM_MovingHorizontally.distance = loadLevels.Distance_7;
                Advance1.iceM_MovingHorizontally.speed = loadLevels.Speed_7;
                break;
            case 47:
                Advance1.iceS_MovingHorizontally.minHeight = loadLevels.MinHeight_7;
                Advance1.iceS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_7;
                Advance1.iceS_MovingHorizontally.weight = loadLevels.Weight_7;
                Advance1.iceS_MovingHorizontally.distance = loadLevels.Distance_7;
                Advance1.iceS_MovingHorizontally.speed = loadLevels.Speed_7;
                break;
            case 48:
                Advance1.lavaL.minHeight = loadLevels.MinHeight_7;
                Advance1.lavaL.maxHeight = loadLevels.MaxHeight_7;
                Advance1.lavaL.weight = loadLevels.Weight_7;
                break;
            // lavaM at 49 = 48 + 1. It receives three _7 fields, like every static entry.
            case 49:
                Advance1.lavaM.minHeight = loadLevels.MinHeight_7;
                Advance1.lavaM.maxHeight = loadLevels.MaxHeight_7;
                Advance1.lavaM.weight = loadLevels.Weight_7;
                break;
            case 50:
                Advance1.lavaS.minHeight = loadLevels.MinHeight_7;
                Advance1.lavaS.maxHeight = loadLevels.MaxHeight_7;
                Advance1.lavaS.weight = loadLevels.Weight_7;
                break;
            case 51:
                Advance1.lavaL_MovingVertically.minHeight = loadLevels.MinHeight_7;
                Advance1.lavaL_MovingVertically.maxHeight = loadLevels.MaxHeight_7;
                Advance1.lavaL_MovingVertically.weight = loadLevels.Weight_7;
                Advance1.lavaL_MovingVertically.distance = loadLevels.Distance_7;
                Advance1.lavaL_MovingVertically.speed = loadLevels.Speed_7;
                break;
            case 52:
                Advance1.lavaM_MovingVertically.minHeight = loadLevels.MinHeight_7;
                Advance1.lavaM_MovingVertically.maxHeight = loadLevels.MaxHeight_7;
                Advance1.lavaM_MovingVertically.weight = loadLevels.Weight_7;
                Advance1.lavaM_MovingVertically.distance = loadLevels.Distance_7;
                Advance1.lavaM_MovingVertically.speed = loadLevels.Speed_7;
                break;
            case 53:
                Advance1.lavaS_MovingVertically.minHeight = loadLevels.MinHeight_7;
                Advance1.lavaS_MovingVertically.maxHeight = loadLevels.MaxHeight_7;
                Advance1.lavaS_MovingVertically.weight = loadLevels.Weight_7;
                Advance1.lavaS_MovingVertically.distance = loadLevels.Distance_7;
                Advance1.lavaS_MovingVertically.speed = loadLevels.Speed_7;
                break;
            case 54:
                Advance1.lavaL_MovingHorizontally.minHeight = loadLevels.MinHeight_7;
                Advance1.lavaL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_7;
                Advance1.lavaL_MovingHorizontally.weight = loadLevels.Weight_7;
                Advance1.lavaL_MovingHorizontally.distance = loadLevels.Distance_7;
                Advance1.lavaL_MovingHorizontally.speed = loadLevels.Speed_7;
                break;
            case 55:
                Advance1.lavaM_MovingHorizontally.minHeight = loadLevels.MinHeight_7;
                Advance1.lavaM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_7;
                Advance1.lavaM_MovingHorizontally.weight = loadLevels.Weight_7;
                Advance1.lavaM_MovingHorizontally.distance = loadLevels.Distance_7;
                Advance1.lavaM_MovingHorizontally.speed = loadLevels.Speed_7;
                break;
            // lavaS horizontal at 56, the last case of slot 7. Slots 8 and 9 follow
            // unconditionally.
            case 56:
                Advance1.lavaS_MovingHorizontally.minHeight = loadLevels.MinHeight_7;
                Advance1.lavaS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_7;
                Advance1.lavaS_MovingHorizontally.weight = loadLevels.Weight_7;
                Advance1.lavaS_MovingHorizontally.distance = loadLevels.Distance_7;
                Advance1.lavaS_MovingHorizontally.speed = loadLevels.Speed_7;
                break;
        }

        // Slot 8 reads the _8 fields. Only slot 9 can override it. Worked case: TileType_8 = 31
        // and TileType_9 = 31 give snowM the _9 values; with slot 9 on any other code, snowM keeps
        // the _8 values.
        switch (loadLevels.TileType_8)
        {
            // Code 0 in slot 8 writes grassL, which then only slot 9 can change within this call.
            case 0:
                Advance1.grassL.minHeight = loadLevels.MinHeight_8;
                Advance1.grassL.maxHeight = loadLevels.MaxHeight_8;
                Advance1.grassL.weight = loadLevels.Weight_8;
                break;
            case 1:
                Advance1.grassM.minHeight = loadLevels.MinHeight_8;
                Advance1.grassM.maxHeight = loadLevels.MaxHeight_8;
                Advance1.grassM.weight = loadLevels.Weight_8;
                break;
            case 2:
                Advance1.grassS.minHeight = loadLevels.MinHeight_8;
                Advance1.grassS.maxHeight = loadLevels.MaxHeight_8;
                Advance1.grassS.weight = loadLevels.Weight_8;
                break;
            case 3:
                Advance1.sandL.minHeight = loadLevels.MinHeight_8;
                Advance1.sandL.maxHeight = loadLevels.MaxHeight_8;
                Advance1.sandL.weight = loadLevels.Weight_8;
                break;
            // sandM at 4 = 3 × 1 + 1. Worked case: Weight_8 = 2 gives sandM a weight of 2 and
            // leaves sandL and sandS alone.
            case 4:
                Advance1.sandM.minHeight = loadLevels.MinHeight_8;
                Advance1.sandM.maxHeight = loadLevels.MaxHeight_8;
                Advance1.sandM.weight = loadLevels.Weight_8;
                break;
            case 5:
                Advance1.sandS.minHeight = loadLevels.MinHeight_8;
                Advance1.sandS.maxHeight = loadLevels.MaxHeight_8;
                Advance1.sandS.weight = loadLevels.Weight_8;
                break;
            case 6:
                Advance1.rockL.minHeight = loadLevels.MinHeight_8;
                Advance1.rockL.maxHeight = loadLevels.MaxHeight_8;
                Advance1.rockL.weight = loadLevels.Weight_8;
                break;
            case 7:
                Advance1.rockM.minHeight = loadLevels.MinHeight_8;
                Advance1.rockM.maxHeight = loadLevels.MaxHeight_8;
                Advance1.rockM.weight = loadLevels.Weight_8;
                break;
            // rockS at 8, the last static code before the moving block at 9. It writes three _8
            // fields.
            case 8:
                Advance1.rockS.minHeight = loadLevels.MinHeight_8;
                Advance1.rockS.maxHeight = loadLevels.MaxHeight_8;
                Advance1.rockS.weight = loadLevels.Weight_8;
                break;
            case 9:
                Advance1.grassL_MovingVertically.minHeight = loadLevels.MinHeight_8;
                Advance1.grassL_MovingVertically.maxHeight = loadLevels.MaxHeight_8;
                Advance1.grassL_MovingVertically.weight = loadLevels.Weight_8;
                Advance1.grassL_MovingVertically.distance = loadLevels.Distance_8;
                Advance1.grassL_MovingVertically.speed = loadLevels.Speed_8;
                break;
            // grassM vertical at 10 = 9 + 1. Its horizontal form is 12, two codes on, under the L
            // and M pairing.
            case 10:
                Advance1.grassM_MovingVertically.minHeight = loadLevels.MinHeight_8;
                Advance1.grassM_MovingVertically.maxHeight = loadLevels.MaxHeight_8;
                Advance1.grassM_MovingVertically.weight = loadLevels.Weight_8;
                Advance1.grassM_MovingVertically.distance = loadLevels.Distance_8;
                Advance1.grassM_MovingVertically.speed = loadLevels.Speed_8;
                break;
            case 11:
                Advance1.grassL_MovingHorizontally.minHeight = loadLevels.MinHeight_8;
                Advance1.grassL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_8;
                Advance1.grassL_MovingHorizontally.weight = loadLevels.Weight_8;
                Advance1.grassL_MovingHorizontally.distance = loadLevels.Distance_8;
                Advance1.grassL_MovingHorizontally.speed = loadLevels.Speed_8;
                break;
            case 12:
                Advance1.grassM_MovingHorizontally.minHeight = loadLevels.MinHeight_8;
                Advance1.grassM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_8;
                Advance1.grassM_MovingHorizontally.weight = loadLevels.Weight_8;
                Advance1.grassM_MovingHorizontally.distance = loadLevels.Distance_8;
                Advance1.grassM_MovingHorizontally.speed = loadLevels.Speed_8;
                break;
            case 13:
                Advance1.sandL_MovingVertically.minHeight = loadLevels.MinHeight_8;
                Advance1.sandL_MovingVertically.maxHeight = loadLevels.MaxHeight_8;
                Advance1.sandL_MovingVertically.weight = loadLevels.Weight_8;
                Advance1.sandL_MovingVertically.distance = loadLevels.Distance_8;
                Advance1.sandL_MovingVertically.speed = loadLevels.Speed_8;
                break;
            case 14:
                Advance1.sandM_MovingVertically.minHeight = loadLevels.MinHeight_8;
                Advance1.sandM_MovingVertically.maxHeight = loadLevels.MaxHeight_8;
                Advance1.sandM_MovingVertically.weight = loadLevels.Weight_8;
                Advance1.sandM_MovingVertically.distance = loadLevels.Distance_8;
                Advance1.sandM_MovingVertically.speed = loadLevels.Speed_8;
                break;
            case 15:
                Advance1.sandL_MovingHorizontally.minHeight = loadLevels.MinHeight_8;
                Advance1.sandL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_8;
                Advance1.sandL_MovingHorizontally.weight = loadLevels.Weight_8;
                Advance1.sandL_MovingHorizontally.distance = loadLevels.Distance_8;
                Advance1.sandL_MovingHorizontally.speed = loadLevels.Speed_8;
                break;
            case 16:
                Advance1.sandM_MovingHorizontally.minHeight = loadLevels.MinHeight_8;
                Advance1.sandM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_8;
                Advance1.sandM_MovingHorizontally.weight = loadLevels.Weight_8;
                Advance1.sandM_MovingHorizontally.distance = loadLevels.Distance_8;
                Advance1.sandM_MovingHorizontally.speed = loadLevels.Speed_8;
                break;
            case 17:
                Advance1.rockL_MovingVertically.minHeight = loadLevels.MinHeight_8;
                Advance1.rockL_MovingVertically.maxHeight = loadLevels.MaxHeight_8;
                Advance1.rockL_MovingVertically.weight = loadLevels.Weight_8;
                Advance1.rockL_MovingVertically.distance = loadLevels.Distance_8;
                Advance1.rockL_MovingVertically.speed = loadLevels.Speed_8;
                break;
            // rockM vertical at 18 = 17 + 1. Worked case: Distance_8 = 6 and Speed_8 = 2 give
            // rockM_MovingVertically exactly 6 and 2.
            case 18:
                Advance1.rockM_MovingVertically.minHeight = loadLevels.MinHeight_8;
                Advance1.rockM_MovingVertically.maxHeight = loadLevels.MaxHeight_8;
                Advance1.rockM_MovingVertically.weight = loadLevels.Weight_8;
                Advance1.rockM_MovingVertically.distance = loadLevels.Distance_8;
                Advance1.rockM_MovingVertically.speed = loadLevels.Speed_8;
                break;
            case 19:
                Advance1.rockL_MovingHorizontally.minHeight = loadLevels.MinHeight_8;
                Advance1.rockL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_8;
                Advance1.rockL_MovingHorizontally.weight = loadLevels.Weight_8;
                Advance1.rockL_MovingHorizontally.distance = loadLevels.Distance_8;
                Advance1.rockL_MovingHorizontally.speed = loadLevels.Speed_8;
                break;
            case 20:
                Advance1.rockM_MovingHorizontally.minHeight = loadLevels.MinHeight_8;
                Advance1.rockM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_8;
                Advance1.rockM_MovingHorizontally.weight = loadLevels.Weight_8;
                Advance1.rockM_MovingHorizontally.distance = loadLevels.Distance_8;
                Advance1.rockM_MovingHorizontally.speed = loadLevels.Speed_8;
                break;
            case 21:
                Advance1.grassS_MovingVertically.minHeight = loadLevels.MinHeight_8;
                Advance1.grassS_MovingVertically.maxHeight = loadLevels.MaxHeight_8;
                Advance1.grassS_MovingVertically.weight = loadLevels.Weight_8;
                Advance1.grassS_MovingVertically.distance = loadLevels.Distance_8;
                Advance1.grassS_MovingVertically.speed = loadLevels.Speed_8;
                break;
            case 22:
                Advance1.grassS_MovingHorizontally.minHeight = loadLevels.MinHeight_8;
                Advance1.grassS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_8;
                Advance1.grassS_MovingHorizontally.weight = loadLevels.Weight_8;
                Advance1.grassS_MovingHorizontally.distance = loadLevels.Distance_8;
                Advance1.grassS_MovingHorizontally.speed = loadLevels.Speed_8;
                break;
            // sandS vertical at 23 = 21 + 2 × 1. It pairs with 24 for sandS horizontal.
            case 23:
                Advance1.sandS_MovingVertically.minHeight = loadLevels.MinHeight_8;
                Advance1.sandS_MovingVertically.maxHeight = loadLevels.MaxHeight_8;
                Advance1.sandS_MovingVertically.weight = loadLevels.Weight_8;
                Advance1.sandS_MovingVertically.distance = loadLevels.Distance_8;
                Advance1.sandS_MovingVertically.speed = loadLevels.Speed_8;
                break;
            case 24:
                Advance1.sandS_MovingHorizontally.minHeight = loadLevels.MinHeight_8;
                Advance1.sandS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_8;
                Advance1.sandS_MovingHorizontally.weight = loadLevels.Weight_8;
                Advance1.sandS_MovingHorizontally.distance = loadLevels.Distance_8;
                Advance1.sandS_MovingHorizontally.speed = loadLevels.Speed_8;
                break;
            case 25:
                Advance1.rockS_MovingVertically.minHeight = loadLevels.MinHeight_8;
                Advance1.rockS_MovingVertically.maxHeight = loadLevels.MaxHeight_8;
                Advance1.rockS_MovingVertically.weight = loadLevels.Weight_8;
                Advance1.rockS_MovingVertically.distance = loadLevels.Distance_8;
                Advance1.rockS_MovingVertically.speed = loadLevels.Speed_8;
                break;
            case 26:
                Advance1.rockS_MovingHorizontally.minHeight = loadLevels.MinHeight_8;
                Advance1.rockS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_8;
                Advance1.rockS_MovingHorizontally.weight = loadLevels.Weight_8;
                Advance1.rockS_MovingHorizontally.distance = loadLevels.Distance_8;
                Advance1.rockS_MovingHorizontally.speed = loadLevels.Speed_8;
                break;
            // quicksandL at 27, the first code after the grass, sand and rock moving codes end at
            // 26.
            case 27:
                Advance1.quicksandL.minHeight = loadLevels.MinHeight_8;
                Advance1.quicksandL.maxHeight = loadLevels.MaxHeight_8;
                Advance1.quicksandL.weight = loadLevels.Weight_8;
                break;
            case 28:
                Advance1.quicksandM.minHeight = loadLevels.MinHeight_8;
                Advance1.quicksandM.maxHeight = loadLevels.MaxHeight_8;
                Advance1.quicksandM.weight = loadLevels.Weight_8;
                break;
            case 29:
                Advance1.quicksandS.minHeight = loadLevels.MinHeight_8;
                Advance1.quicksandS.maxHeight = loadLevels.MaxHeight_8;
                Advance1.quicksandS.weight = loadLevels.Weight_8;
                break;
            case 30:
                Advance1.snowL.minHeight = loadLevels.MinHeight_8;
                Advance1.snowL.maxHeight = loadLevels.MaxHeight_8;
                Advance1.snowL.weight = loadLevels.Weight_8;
                break;
            case 31:
                Advance1.snowM.minHeight = loadLevels.MinHeight_8;
                Advance1.snowM.maxHeight = loadLevels.MaxHeight_8;
                Advance1.snowM.weight = loadLevels.Weight_8;
                break;
            // snowS at 32 = 30 + 0 + 2. It receives three _8 values and no distance or speed.
            case 32:
                Advance1.snowS.minHeight = loadLevels.MinHeight_8;
                Advance1.snowS.maxHeight = loadLevels.MaxHeight_8;
                Advance1.snowS.weight = loadLevels.Weight_8;
                break;
            case 33:
                Advance1.iceL.minHeight = loadLevels.MinHeight_8;
                Advance1.iceL.maxHeight = loadLevels.MaxHeight_8;
                Advance1.iceL.weight = loadLevels.Weight_8;
                break;
            case 34:
                Advance1.iceM.minHeight = loadLevels.MinHeight_8;
                Advance1.iceM.maxHeight = loadLevels.MaxHeight_8;
                Advance1.iceM.weight = loadLevels.Weight_8;
                break;
            case 35:
                Advance1.iceS.minHeight = loadLevels.MinHeight_8;
                Advance1.iceS.maxHeight = loadLevels.MaxHeight_8;
                Advance1.iceS.weight = loadLevels.Weight_8;
                break;
            case 36:
                Advance1.snowL_MovingVertically.minHeight = loadLevels.MinHeight_8;
                Advance1.snowL_MovingVertically.maxHeight = loadLevels.MaxHeight_8;
                Advance1.snowL_MovingVertically.weight = loadLevels.Weight_8;
                Advance1.snowL_MovingVertically.distance = loadLevels.Distance_8;
                Advance1.snowL_MovingVertically.speed = loadLevels.Speed_8;
                break;
            case 37:
                Advance1.snowM_MovingVertically.minHeight = loadLevels.MinHeight_8;
                Advance1.snowM_MovingVertically.maxHeight = loadLevels.MaxHeight_8;
                Advance1.snowM_MovingVertically.weight = loadLevels.Weight_8;
                Advance1.snowM_MovingVertically.distance = loadLevels.Distance_8;
                Advance1.snowM_MovingVertically.speed = loadLevels.Speed_8;
                break;
            // snowS vertical at 38 = 36 + 0 + 0 + 2. Static snowS at 32 and horizontal snowS at 41
            // stay untouched.
            case 38:
                Advance1.snowS_MovingVertically.minHeight = loadLevels.MinHeight_8;
                Advance1.snowS_MovingVertically.maxHeight = loadLevels.MaxHeight_8;
                Advance1.snowS_MovingVertically.weight = loadLevels.Weight_8;
                Advance1.snowS_MovingVertically.distance = loadLevels.Distance_8;
                Advance1.snowS_MovingVertically.speed = loadLevels.Speed_8;
                break;
            case 39:
                Advance1.snowL_MovingHorizontally.minHeight = loadLevels.MinHeight_8;
                Advance1.snowL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_8;
                Advance1.snowL_MovingHorizontally.weight = loadLevels.Weight_8;
                Advance1.snowL_MovingHorizontally.distance = loadLevels.Distance_8;
                Advance1.snowL_MovingHorizontally.speed = loadLevels.Speed_8;
                break;
            case 40:
                Advance1.snowM_MovingHorizontally.minHeight = loadLevels.MinHeight_8;
                Advance1.snowM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_8;
                Advance1.snowM_MovingHorizontally.weight = loadLevels.Weight_8;
                Advance1.snowM_MovingHorizontally.distance = loadLevels.Distance_8;
                Advance1.snowM_MovingHorizontally.speed = loadLevels.Speed_8;
                break;
            case 41:
                Advance1.snowS_MovingHorizontally.minHeight = loadLevels.MinHeight_8;
                Advance1.snowS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_8;
                Advance1.snowS_MovingHorizontally.weight = loadLevels.Weight_8;
                Advance1.snowS_MovingHorizontally.distance = loadLevels.Distance_8;
                Advance1.snowS_MovingHorizontally.speed = loadLevels.Speed_8;
                break;
            case 42:
                Advance1.iceL_MovingVertically.minHeight = loadLevels.MinHeight_8;
                Advance1.iceL_MovingVertically.maxHeight = loadLevels.MaxHeight_8;
                Advance1.iceL_MovingVertically.weight = loadLevels.Weight_8;
                Advance1.iceL_MovingVertically.distance = loadLevels.Distance_8;
                Advance1.iceL_MovingVertically.speed = loadLevels.Speed_8;
                break;
            case 43:
                Advance1.iceM_MovingVertically.minHeight = loadLevels.MinHeight_8;
                Advance1.iceM_MovingVertically.maxHeight = loadLevels.MaxHeight_8;
                Advance1.iceM_MovingVertically.weight = loadLevels.Weight_8;
                Advance1.iceM_MovingVertically.distance = loadLevels.Distance_8;
                Advance1.iceM_MovingVertically.speed = loadLevels.Speed_8;
                break;
            case 44:
                Advance1.iceS_MovingVertically.minHeight = loadLevels.MinHeight_8;
                Advance1.iceS_MovingVertically.maxHeight = loadLevels.MaxHeight_8;
                Advance1.iceS_MovingVertically.weight = loadLevels.Weight_8;
                Advance1.iceS_MovingVertically.distance = loadLevels.Distance_8;
                Advance1.iceS_MovingVertically.speed = loadLevels.Speed_8;
                break;
            // iceL horizontal at 45 = 36 + 6 + 3 + 0. Distance_8 and Speed_8 are read here.
            case 45:
                Advance1.iceL_MovingHorizontally.minHeight = loadLevels.MinHeight_8;
                Advance1.iceL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_8;
                Advance1.iceL_MovingHorizontally.weight = loadLevels.Weight_8;
                Advance1.iceL_MovingHorizontally.distance = loadLevels.Distance_8;
                Advance1.iceL_MovingHorizontally.speed = loadLevels.Speed_8;
                break;
            case 46:
                Advance1.iceM_MovingHorizontally.minHeight = loadLevels.MinHeight_8;
                Advance1.iceM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_8;
                Advance1.iceM_MovingHorizontally.weight = loadLevels.Weight_8;
                Advance1.iceM_MovingHorizontally.distance = loadLevels.Distance_8;
                Advance1.iceM_MovingHorizontally.speed = loadLevels.Speed_8;
                break;
            case 47:
                Advance1.iceS_MovingHorizontally.minHeight = loadLevels.MinHeight_8;
                Advance1.iceS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_8;
                Advance1.iceS_MovingHorizontally.weight = loadLevels.Weight_8;
                Advance1.iceS_MovingHorizontally.distance = loadLevels.Distance_8;
                Advance1.iceS_MovingHorizontally.speed = loadLevels.Speed_8;
                break;
            case 48:
                Advance1.lavaL.minHeight = loadLevels.MinHeight_8;
                Advance1.lavaL.maxHeight = loadLevels.MaxHeight_8;
                Advance1.lavaL.weight = loadLevels.Weight_8;
                break;
            case 49:
                Advance1.lavaM.minHeight = loadLevels.MinHeight_8;
                Advance1.lavaM.maxHeight = loadLevels.MaxHeight_8;
                Advance1.lavaM.weight = loadLevels.Weight_8;
                break;
            // lavaS at 50 = 48 + 2. Its moving forms are 53 and 56.
            case 50:
                Advance1.lavaS.minHeight = loadLevels.MinHeight_8;
                Advance1.lavaS.maxHeight = loadLevels.MaxHeight_8;
                Advance1.lavaS.weight = loadLevels.Weight_8;
                break;
            case 51:
                Advance1.lavaL_MovingVertically.minHeight = loadLevels.MinHeight_8;
                Advance1.lavaL_MovingVertically.maxHeight = loadLevels.MaxHeight_8;
                Advance1.lavaL_MovingVertically.weight = loadLevels.Weight_8;
                Advance1.lavaL_MovingVertically.distance = loadLevels.Distance_8;
                Advance1.lavaL_MovingVertically.speed = loadLevels.Speed_8;
                break;
            case 52:
                Advance1.lavaM_MovingVertically.minHeight = loadLevels.MinHeight_8;
                Advance1.lavaM_MovingVertically.maxHeight = loadLevels.MaxHeight_8;
                Advance1.lavaM_MovingVertically.weight = loadLevels.Weight_8;
                Advance1.lavaM_MovingVertically.distance = loadLevels.Distance_8;
                Advance1.lavaM_MovingVertically.speed = loadLevels.Speed_8;
                break;
            // lavaS vertical at 53 = 51 + 0 + 2. Slot 9 is the only one left that can replace
            // these values.
            case 53:
                Advance1.lavaS_MovingVertically.minHeight = loadLevels.MinHeight_8;
                Advance1.lavaS_MovingVertically.maxHeight = loadLevels.MaxHeight_8;
                Advance1.lavaS_MovingVertically.weight = loadLevels.Weight_8;
                Advance1.lavaS_MovingVertically.distance = loadLevels.Distance_8;
                Advance1.lavaS_MovingVertically.speed = loadLevels.Speed_8;
                break;
            case 54:
                Advance1.lavaL_MovingHorizontally.minHeight = loadLevels.MinHeight_8;
                Advance1.lavaL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_8;
                Advance1.lavaL_MovingHorizontally.weight = loadLevels.Weight_8;
                Advance1.lavaL_MovingHorizontally.distance = loadLevels.Distance_8;
                Advance1.lavaL_MovingHorizontally.speed = loadLevels.Speed_8;
                break;
            case 55:
                Advance1.lavaM_MovingHorizontally.minHeight = loadLevels.MinHeight_8;
                Advance1.lavaM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_8;
                Advance1.lavaM_MovingHorizontally.weight = loadLevels.Weight_8;
                Advance1.lavaM_MovingHorizontally.distance = loadLevels.Distance_8;
                Advance1.lavaM_MovingHorizontally.speed = loadLevels.Speed_8;
                break;
            case 56:
                Advance1.lavaS_MovingHorizontally.minHeight = loadLevels.MinHeight_8;
                Advance1.lavaS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_8;
                Advance1.lavaS_MovingHorizontally.weight = loadLevels.Weight_8;
                Advance1.lavaS_MovingHorizontally.distance = loadLevels.Distance_8;
                Advance1.lavaS_MovingHorizontally.speed = loadLevels.Speed_8;
                break;
        }

        // Slot 9 reads the _9 fields and runs last, so whatever it writes is final for this call.
        // Worked case: slots 1, 4 and 9 all on 6 leave rockL with MinHeight_9, MaxHeight_9 and
        // Weight_9, and the earlier writes serve no purpose.
        switch (loadLevels.TileType_9)
        {
            // Code 0 in slot 9 writes grassL, and no later slot can change it.
            case 0:
                Advance1.grassL.minHeight = loadLevels.MinHeight_9;
                Advance1.grassL.maxHeight = loadLevels.MaxHeight_9;
                Advance1.grassL.weight = loadLevels.Weight_9;
                break;
            case 1:
                Advance1.grassM.minHeight = loadLevels.MinHeight_9;
                Advance1.grassM.maxHeight = loadLevels.MaxHeight_9;
                Advance1.grassM.weight = loadLevels.Weight_9;
                break;
            // grassS at 2. Worked case: MinHeight_9 = 1, MaxHeight_9 = 2, Weight_9 = 7 leave
            // grassS with exactly 1, 2 and 7 as its final values.
            case 2:
                Advance1.grassS.minHeight = loadLevels.MinHeight_9;
                Advance1.grassS.maxHeight = loadLevels.MaxHeight_9;
                Advance1.grassS.weight = loadLevels.Weight_9;
                break;
            case 3:
                Advance1.sandL.minHeight = loadLevels.MinHeight_9;
                Advance1.sandL.maxHeight = loadLevels.MaxHeight_9;
                Advance1.sandL.weight = loadLevels.Weight_9;
                break;
            case 4:
                Advance1.sandM.minHeight = loadLevels.MinHeight_9;
                Advance1.sandM.maxHeight = loadLevels.MaxHeight_9;
                Advance1.sandM.weight = loadLevels.Weight_9;
                break;
            // sandS at 5 = 3 × 1 + 2. Its moving forms are 23 and 24, in the S-size block.
            case 5:
                Advance1.sandS.minHeight = loadLevels.MinHeight_9;
                Advance1.sandS.maxHeight = loadLevels.MaxHeight_9;
                Advance1.sandS.weight = loadLevels.Weight_9;
                break;
            case 6:
                Advance1.rockL.minHeight = loadLevels.MinHeight_9;
                Advance1.rockL.maxHeight = loadLevels.MaxHeight_9;
                Advance1.rockL.weight = loadLevels.Weight_9;
                break;
            case 7:
                Advance1.rockM.minHeight = loadLevels.MinHeight_9;
                Advance1.rockM.maxHeight = loadLevels.MaxHeight_9;
                Advance1.rockM.weight = loadLevels.Weight_9;
                break;
            case 8:
                Advance1.rockS.minHeight = loadLevels.MinHeight_9;
                Advance1.rockS.maxHeight = loadLevels.MaxHeight_9;
                Advance1.rockS.weight = loadLevels.Weight_9;
                break;
            // grassL vertical at 9. The _9 values here are final for the entry.
            case 9:
                Advance1.grassL_MovingVertically.minHeight = loadLevels.MinHeight_9;
                Advance1.grassL_MovingVertically.maxHeight = loadLevels.MaxHeight_9;
                Advance1.grassL_MovingVertically.weight = loadLevels.Weight_9;
                Advance1.grassL_MovingVertically.distance = loadLevels.Distance_9;
                Advance1.grassL_MovingVertically.speed = loadLevels.Speed_9;
                break;
            case 10:
                Advance1.grassM_MovingVertically.minHeight = loadLevels.MinHeight_9;
                Advance1.grassM_MovingVertically.maxHeight = loadLevels.MaxHeight_9;
                Advance1.grassM_MovingVertically.weight = loadLevels.Weight_9;
                Advance1.grassM_MovingVertically.distance = loadLevels.Distance_9;
                Advance1.grassM_MovingVertically.speed = loadLevels.Speed_9;
                break;
            // grassL horizontal at 11 = 9 + 2. It is separate from code 9, so slots 8 and 9 on 9
            // and 11 tune both without conflict.
            case 11:
                Advance1.grassL_MovingHorizontally.minHeight = loadLevels.MinHeight_9;
                Advance1.grassL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_9;
                Advance1.grassL_MovingHorizontally.weight = loadLevels.Weight_9;
                Advance1.grassL_MovingHorizontally.distance = loadLevels.Distance_9;
                Advance1.grassL_MovingHorizontally.speed = loadLevels.Speed_9;
                break;
            case 12:
                Advance1.grassM_MovingHorizontally.minHeight = loadLevels.MinHeight_9;
                Advance1.grassM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_9;
                Advance1.grassM_MovingHorizontally.weight = loadLevels.Weight_9;
                Advance1.grassM_MovingHorizontally.distance = loadLevels.Distance_9;
                Advance1.grassM_MovingHorizontally.speed = loadLevels.Speed_9;
                break;
            case 13:
                Advance1.sandL_MovingVertically.minHeight = loadLevels.MinHeight_9;
                Advance1.sandL_MovingVertically.maxHeight = loadLevels.MaxHeight_9;
                Advance1.sandL_MovingVertically.weight = loadLevels.Weight_9;
                Advance1.sandL_MovingVertically.distance = loadLevels.Distance_9;
                Advance1.sandL_MovingVertically.speed = loadLevels.Speed_9;
                break;
            case 14:
                Advance1.sandM_MovingVertically.minHeight = loadLevels.MinHeight_9;
                Advance1.sandM_MovingVertically.maxHeight = loadLevels.MaxHeight_9;
                Advance1.sandM_MovingVertically.weight = loadLevels.Weight_9;
                Advance1.sandM_MovingVertically.distance = loadLevels.Distance_9;
                Advance1.sandM_MovingVertically.speed = loadLevels.Speed_9;
                break;
            // sandL horizontal at 15 = 13 + 2. Distance_9 and Speed_9 go to this entry only.
            case 15:
                Advance1.sandL_MovingHorizontally.minHeight = loadLevels.MinHeight_9;
                Advance1.sandL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_9;
                Advance1.sandL_MovingHorizontally.weight = loadLevels.Weight_9;
                Advance1.sandL_MovingHorizontally.distance = loadLevels.Distance_9;
                Advance1.sandL_MovingHorizontally.speed = loadLevels.Speed_9;
                break;
            case 16:
                Advance1.sandM_MovingHorizontally.minHeight = loadLevels.MinHeight_9;
                Advance1.sandM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_9;
                Advance1.sandM_MovingHorizontally.weight = loadLevels.Weight_9;
                Advance1.sandM_MovingHorizontally.distance = loadLevels.Distance_9;
                Advance1.sandM_MovingHorizontally.speed = loadLevels.Speed_9;
                break;
            case 17:
                Advance1.rockL_MovingVertically.minHeight = loadLevels.MinHeight_9;
                Advance1.rockL_MovingVertically.maxHeight = loadLevels.MaxHeight_9;
                Advance1.rockL_MovingVertically.weight = loadLevels.Weight_9;
                Advance1.rockL_MovingVertically.distance = loadLevels.Distance_9;
                Advance1.rockL_MovingVertically.speed = loadLevels.Speed_9;
                break;
            case 18:
                Advance1.rockM_MovingVertically.minHeight = loadLevels.MinHeight_9;
                Advance1.rockM_MovingVertically.maxHeight = loadLevels.MaxHeight_9;
                Advance1.rockM_MovingVertically.weight = loadLevels.Weight_9;
                Advance1.rockM_MovingVertically.distance = loadLevels.Distance_9;
                Advance1.rockM_MovingVertically.speed = loadLevels.Speed_9;
                break;
            case 19:
                Advance1.rockL_MovingHorizontally.minHeight = loadLevels.MinHeight_9;
                Advance1.rockL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_9;
                Advance1.rockL_MovingHorizontally.weight = loadLevels.Weight_9;
                Advance1.rockL_MovingHorizontally.distance = loadLevels.Distance_9;
                Advance1.rockL_MovingHorizontally.speed = loadLevels.Speed_9;
                break;
            // rockM horizontal at 20 = 17 + 3, the last of the four-code groups.
            case 20:
                Advance1.rockM_MovingHorizontally.minHeight = loadLevels.MinHeight_9;
                Advance1.rockM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_9;
                Advance1.rockM_MovingHorizontally.weight = loadLevels.Weight_9;
                Advance1.rockM_MovingHorizontally.distance = loadLevels.Distance_9;
                Advance1.rockM_MovingHorizontally.speed = loadLevels.Speed_9;
                break;
            case 21:
                Advance1.grassS_MovingVertically.minHeight = loadLevels.MinHeight_9;
                Advance1.grassS_MovingVertically.maxHeight = loadLevels.MaxHeight_9;
                Advance1.grassS_MovingVertically.weight = loadLevels.Weight_9;
                Advance1.grassS_MovingVertically.distance = loadLevels.Distance_9;
                Advance1.grassS_MovingVertically.speed = loadLevels.Speed_9;
                break;
            case 22:
                Advance1.grassS_MovingHorizontally.minHeight = loadLevels.MinHeight_9;
                Advance1.grassS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_9;
                Advance1.grassS_MovingHorizontally.weight = loadLevels.Weight_9;
                Advance1.grassS_MovingHorizontally.distance = loadLevels.Distance_9;
                Advance1.grassS_MovingHorizontally.speed = loadLevels.Speed_9;
                break;
            case 23:
                Advance1.sandS_MovingVertically.minHeight = loadLevels.MinHeight_9;
                Advance1.sandS_MovingVertically.maxHeight = loadLevels.MaxHeight_9;
                Advance1.sandS_MovingVertically.weight = loadLevels.Weight_9;
                Advance1.sandS_MovingVertically.distance = loadLevels.Distance_9;
                Advance1.sandS_MovingVertically.speed = loadLevels.Speed_9;
                break;
            case 24:
                Advance1.sandS_MovingHorizontally.minHeight = loadLevels.MinHeight_9;
                Advance1.sandS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_9;
                Advance1.sandS_MovingHorizontally.weight = loadLevels.Weight_9;
                Advance1.sandS_MovingHorizontally.distance = loadLevels.Distance_9;
                Advance1.sandS_MovingHorizontally.speed = loadLevels.Speed_9;
                break;
            // rockS vertical at 25 = 21 + 2 × 2. It pairs with 26 for the horizontal form.
            case 25:
                Advance1.rockS_MovingVertically.minHeight = loadLevels.MinHeight_9;
                Advance1.rockS_MovingVertically.maxHeight = loadLevels.MaxHeight_9;
                Advance1.rockS_MovingVertically.weight = loadLevels.Weight_9;
                Advance1.rockS_MovingVertically.distance = loadLevels.Distance_9;
                Advance1.rockS_MovingVertically.speed = loadLevels.Speed_9;
                break;
            case 26:
                Advance1.rockS_MovingHorizontally.minHeight = loadLevels.MinHeight_9;
                Advance1.rockS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_9;
                Advance1.rockS_MovingHorizontally.weight = loadLevels.Weight_9;
                Advance1.rockS_MovingHorizontally.distance = loadLevels.Distance_9;
                Advance1.rockS_MovingHorizontally.speed = loadLevels.Speed_9;
                break;
            case 27:
                Advance1.quicksandL.minHeight = loadLevels.MinHeight_9;
                Advance1.quicksandL.maxHeight = loadLevels.MaxHeight_9;
                Advance1.quicksandL.weight = loadLevels.Weight_9;
                break;
            case 28:
                Advance1.quicksandM.minHeight = loadLevels.MinHeight_9;
                Advance1.quicksandM.maxHeight = loadLevels.MaxHeight_9;
                Advance1.quicksandM.weight = loadLevels.Weight_9;
                break;
            // quicksandS at 29, the last quicksand code. Slot 9 reads three _9 fields here.
            case 29:
                Advance1.quicksandS.minHeight = loadLevels.MinHeight_9;
                Advance1.quicksandS.maxHeight = loadLevels.MaxHeight_9;
                Advance1.quicksandS.weight = loadLevels.Weight_9;
                break;
            case 30:
                Advance1.snowL.minHeight = loadLevels.MinHeight_9;
                Advance1.snowL.maxHeight = loadLevels.MaxHeight_9;
                Advance1.snowL.weight = loadLevels.Weight_9;
                break;
            case 31:
                Advance1.snowM.minHeight = loadLevels.MinHeight_9;
                Advance1.snowM.maxHeight = loadLevels.MaxHeight_9;
                Advance1.snowM.weight = loadLevels.Weight_9;
                break;
            case 32:
                Advance1.snowS.minHeight = loadLevels.MinHeight_9;
                Advance1.snowS.maxHeight = loadLevels.MaxHeight_9;
                Advance1.snowS.weight = loadLevels.Weight_9;
                break;
            case 33:
                Advance1.iceL.minHeight = loadLevels.MinHeight_9;
                Advance1.iceL.maxHeight = loadLevels.MaxHeight_9;
                Advance1.iceL.weight = loadLevels.Weight_9;
                break;
            case 34:
                Advance1.iceM.minHeight = loadLevels.MinHeight_9;
                Advance1.iceM.maxHeight = loadLevels.MaxHeight_9;
                Advance1.iceM.weight = loadLevels.Weight_9;
                break;
            // iceS at 35 = 30 + 3 + 2, the last static snow or ice code.
            case 35:
                Advance1.iceS.minHeight = loadLevels.MinHeight_9;
                Advance1.iceS.maxHeight = loadLevels.MaxHeight_9;
                Advance1.iceS.weight = loadLevels.Weight_9;
                break;
            // snowL vertical at 36, the base of the moving snow and ice rule. The _9 values here
            // are final.
            case 36:
                Advance1.snowL_MovingVertically.minHeight = loadLevels.MinHeight_9;
                Advance1.snowL_MovingVertically.maxHeight = loadLevels.MaxHeight_9;
                Advance1.snowL_MovingVertically.weight = loadLevels.Weight_9;
                Advance1.snowL_MovingVertically.distance = loadLevels.Distance_9;
                Advance1.snowL_MovingVertically.speed = loadLevels.Speed_9;
                break;
            case 37:
                Advance1.snowM_MovingVertically.minHeight = loadLevels.MinHeight_9;
                Advance1.snowM_MovingVertically.maxHeight = loadLevels.MaxHeight_9;
                Advance1.snowM_MovingVertically.weight = loadLevels.Weight_9;
                Advance1.snowM_MovingVertically.distance = loadLevels.Distance_9;
                Advance1.snowM_MovingVertically.speed = loadLevels.Speed_9;
                break;
            case 38:
                Advance1.snowS_MovingVertically.minHeight = loadLevels.MinHeight_9;
                Advance1.snowS_MovingVertically.maxHeight = loadLevels.MaxHeight_9;
                Advance1.snowS_MovingVertically.weight = loadLevels.Weight_9;
                Advance1.snowS_MovingVertically.distance = loadLevels.Distance_9;
                Advance1.snowS_MovingVertically.speed = loadLevels.Speed_9;
                break;
            case 39:
                Advance1.snowL_MovingHorizontally.minHeight = loadLevels.MinHeight_9;
                Advance1.snowL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_9;
                Advance1.snowL_MovingHorizontally.weight = loadLevels.Weight_9;
                Advance1.snowL_MovingHorizontally.distance = loadLevels.Distance_9;
                Advance1.snowL_MovingHorizontally.speed = loadLevels.Speed_9;
                break;
            case 40:
                Advance1.snowM_MovingHorizontally.minHeight = loadLevels.MinHeight_9;
                Advance1.snowM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_9;
                Advance1.snowM_MovingHorizontally.weight = loadLevels.Weight_9;
                Advance1.snowM_MovingHorizontally.distance = loadLevels.Distance_9;
                Advance1.snowM_MovingHorizontally.speed = loadLevels.Speed_9;
                break;
            case 41:
                Advance1.snowS_MovingHorizontally.minHeight = loadLevels.MinHeight_9;
                Advance1.snowS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_9;
                Advance1.snowS_MovingHorizontally.weight = loadLevels.Weight_9;
                Advance1.snowS_MovingHorizontally.distance = loadLevels.Distance_9;
                Advance1.snowS_MovingHorizontally.speed = loadLevels.Speed_9;
                break;
            case 42:
                Advance1.iceL_MovingVertically.minHeight = loadLevels.MinHeight_9;
                Advance1.iceL_MovingVertically.maxHeight = loadLevels.MaxHeight_9;
                Advance1.iceL_MovingVertically.weight = loadLevels.Weight_9;
                Advance1.iceL_MovingVertically.distance = loadLevels.Distance_9;
                Advance1.iceL_MovingVertically.speed = loadLevels.Speed_9;
                break;
            case 43:
                Advance1.iceM_MovingVertically.minHeight = loadLevels.MinHeight_9;
                Advance1.iceM_MovingVertically.maxHeight = loadLevels.MaxHeight_9;
                Advance1.iceM_MovingVertically.weight = loadLevels.Weight_9;
                Advance1.iceM_MovingVertically.distance = loadLevels.Distance_9;
                Advance1.iceM_MovingVertically.speed = loadLevels.Speed_9;
                break;
            case 44:
                Advance1.iceS_MovingVertically.minHeight = loadLevels.MinHeight_9;
                Advance1.iceS_MovingVertically.maxHeight = loadLevels.MaxHeight_9;
                Advance1.iceS_MovingVertically.weight = loadLevels.Weight_9;
                Advance1.iceS_MovingVertically.distance = loadLevels.Distance_9;
                Advance1.iceS_MovingVertically.speed = loadLevels.Speed_9;
                break;
            // iceL horizontal at 45 = 42 + 3. Worked case: Speed_9 = 3 gives
            // iceL_MovingHorizontally a speed of 3 with no later slot to change it.
            case 45:
                Advance1.iceL_MovingHorizontally.minHeight = loadLevels.MinHeight_9;
                Advance1.iceL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_9;
                Advance1.iceL_MovingHorizontally.weight = loadLevels.Weight_9;
                Advance1.iceL_MovingHorizontally.distance = loadLevels.Distance_9;
                Advance1.iceL_MovingHorizontally.speed = loadLevels.Speed_9;
                break;
            case 46:
                Advance1.iceM_MovingHorizontally.minHeight = loadLevels.MinHeight_9;
                Advance1.iceM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_9;
                Advance1.iceM_MovingHorizontally.weight = loadLevels.Weight_9;
                Advance1.iceM_MovingHorizontally.distance = loadLevels.Distance_9;
                Advance1.iceM_MovingHorizontally.speed = loadLevels.Speed_9;
                break;
            case 47:
                Advance1.iceS_MovingHorizontally.minHeight = loadLevels.MinHeight_9;
                Advance1.iceS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_9;
                Advance1.iceS_MovingHorizontally.weight = loadLevels.Weight_9;
                Advance1.iceS_MovingHorizontally.distance = loadLevels.Distance_9;
                Advance1.iceS_MovingHorizontally.speed = loadLevels.Speed_9;
                break;
            // lavaL at 48, three fields as for every static entry.
            case 48:
                Advance1.lavaL.minHeight = loadLevels.MinHeight_9;
                Advance1.lavaL.maxHeight = loadLevels.MaxHeight_9;
                Advance1.lavaL.weight = loadLevels.Weight_9;
                break;
            case 49:
                Advance1.lavaM.minHeight = loadLevels.MinHeight_9;
                Advance1.lavaM.maxHeight = loadLevels.MaxHeight_9;
                Advance1.lavaM.weight = loadLevels.Weight_9;
                break;
            case 50:
                Advance1.lavaS.minHeight = loadLevels.MinHeight_9;
                Advance1.lavaS.maxHeight = loadLevels.MaxHeight_9;
                Advance1.lavaS.weight = loadLevels.Weight_9;
                break;
            case 51:
                Advance1.lavaL_MovingVertically.minHeight = loadLevels.MinHeight_9;
                Advance1.lavaL_MovingVertically.maxHeight = loadLevels.MaxHeight_9;
                Advance1.lavaL_MovingVertically.weight = loadLevels.Weight_9;
                Advance1.lavaL_MovingVertically.distance = loadLevels.Distance_9;
                Advance1.lavaL_MovingVertically.speed = loadLevels.Speed_9;
                break;
            case 52:
                Advance1.lavaM_MovingVertically.minHeight = loadLevels.MinHeight_9;
                Advance1.lavaM_MovingVertically.maxHeight = loadLevels.MaxHeight_9;
                Advance1.lavaM_MovingVertically.weight = loadLevels.Weight_9;
                Advance1.lavaM_MovingVertically.distance = loadLevels.Distance_9;
                Advance1.lavaM_MovingVertically.speed = loadLevels.Speed_9;
                break;
            case 53:
                Advance1.lavaS_MovingVertically.minHeight = loadLevels.MinHeight_9;
                Advance1.lavaS_MovingVertically.maxHeight = loadLevels.MaxHeight_9;
                Advance1.lavaS_MovingVertically.weight = loadLevels.Weight_9;
                Advance1.lavaS_MovingVertically.distance = loadLevels.Distance_9;
                Advance1.lavaS_MovingVertically.speed = loadLevels.Speed_9;
                break;
            case 54:
                Advance1.lavaL_MovingHorizontally.minHeight = loadLevels.MinHeight_9;
                Advance1.lavaL_MovingHorizontally.maxHeight = loadLevels.MaxHeight_9;
                Advance1.lavaL_MovingHorizontally.weight = loadLevels.Weight_9;
                Advance1.lavaL_MovingHorizontally.distance = loadLevels.Distance_9;
                Advance1.lavaL_MovingHorizontally.speed = loadLevels.Speed_9;
                break;
            case 55:
                Advance1.lavaM_MovingHorizontally.minHeight = loadLevels.MinHeight_9;
                Advance1.lavaM_MovingHorizontally.maxHeight = loadLevels.MaxHeight_9;
                Advance1.lavaM_MovingHorizontally.weight = loadLevels.Weight_9;
                Advance1.lavaM_MovingHorizontally.distance = loadLevels.Distance_9;
                Advance1.lavaM_MovingHorizontally.speed = loadLevels.Speed_9;
                break;
            // lavaS horizontal at 56, the last case of the last slot. Once this switch ends, every
            // Advance1 entry holds its final tile values for the call.
            case 56:
                Advance1.lavaS_MovingHorizontally.minHeight = loadLevels.MinHeight_9;
                Advance1.lavaS_MovingHorizontally.maxHeight = loadLevels.MaxHeight_9;
                Advance1.lavaS_MovingHorizontally.weight = loadLevels.Weight_9;
                Advance1.lavaS_MovingHorizontally.distance = loadLevels.Distance_9;
                Advance1.lavaS_MovingHorizontally.speed = loadLevels.Speed_9;
                break;
        }


        // The three times are copied as given. Nothing here orders them or checks their range.
        Time_1 = loadLevels.Time_1;
        Time_2 = loadLevels.Time_2;
        Time_3 = loadLevels.Time_3;
        // TimeLeft starts from Time_3, not Time_1. With Time_1 = 60, Time_2 = 90 and Time_3 = 120,
        // TimeLeft begins at 120, and the other two stay only in Time_1 and Time_2.
        TimeLeft = Time_3;

        // Hp is set to 1 on every call, whatever the loaded data or the previous level held.
        // LoadLevels supplies no hit-point value that this method reads.
        Hp = 1;

        // The stored terminal point is 10 less than the loaded one: 500 in the data becomes 490
        // here, and a loaded value below 10 turns negative. Any reader of TerminalPoint sees the
        // shifted value, not the raw one.
        TerminalPoint = loadLevels.TerminalPoint - 10;
        // TerminalPointDelta is copied without the shift of 10 applied to TerminalPoint. With 500
        // and 50 loaded, the two fields hold 490 and 50.
        TerminalPointDelta = loadLevels.TerminalPointDelta;
        // These three writes run on every call, so Advance1 must be set before this method runs
        // even when no tile slot matched. The probabilities are copied without change or range
        // checks.
        Advance1.itemProbability = loadLevels.ItemProbability;
        Advance1.coinProbability = loadLevels.CoinProbability;
        // The enemy probability is the last value written. After it, every field this method sets
        // holds the loaded level's value.
        Advance1.enemyProbability = loadLevels.EnemyProbability;
    }
}
