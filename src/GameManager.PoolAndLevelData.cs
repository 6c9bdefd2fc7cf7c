/*
 * Keeps per-type queues of inactive GameObjects for reuse and loads level data from a JSON text
 * asset. GetInactiveObject takes an object from the queue that matches an ObjectType, and
 * AddInActiveObjectToPool deactivates an object and puts it back. LoadData_Levels replaces the
 * persistent copy of a level file with the Resources asset, then parses it and passes the result
 * to SetGameLevels.
 */
using UnityEngine;
using System.IO;
using UnityEngine.UI;
using DG.Tweening;
using LitJson;

/// <summary>
/// 对象池
/// </summary>
public partial class GameManager : MonoSingleton<GameManager>
{    
    /// <summary>
    /// 对象池取出gameobject
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    public GameObject GetInactiveObject(ObjectType type)
    {
        // Queue.Dequeue throws InvalidOperationException on an empty queue, so the pool for the
        // requested type must already hold an object.
        switch (type)
        {
            case ObjectType.Tile:
                return tilePool.Dequeue();
            case ObjectType.TileTerminal:
                return tileTerminalPool.Dequeue();
            case ObjectType.Item:
                return itemPool.Dequeue();
            case ObjectType.Coin:
                return coinPool.Dequeue();
            case ObjectType.Enemy:
                return enemyPool.Dequeue();
            case ObjectType.BlackHole:
                return blackHolePool.Dequeue();
            case ObjectType.Lava:
                return lavaPool.Dequeue();
        }
        // Reached only for a type with no case above.
        return null;
    }

    /// <summary>
    /// 将取出的gameobject加入对象池
    /// </summary>
    /// <param name="go"></param>
    /// <param name="type"></param>
    public void AddInActiveObjectToPool(GameObject go ,ObjectType type)
    {
        // Deactivating first means every object in a pool stays hidden until it is taken out
        // again.
        go.SetActive(false);
        // A type with no case here is deactivated but not stored in any pool.
        switch (type)
        {
            case ObjectType.Tile:
                tilePool.Enqueue(go);
                break;
            case ObjectType.TileTerminal:
                tileTerminalPool.Enqueue(go);
                break;
            case ObjectType.Item:
                itemPool.Enqueue(go);
                break;
            case ObjectType.Coin:
                coinPool.Enqueue(go);
                break;
            case ObjectType.Enemy:
                enemyPool.Enqueue(go);
                break;
            case ObjectType.BlackHole:
                blackHolePool.Enqueue(go);
                break;
            case ObjectType.Lava:
                lavaPool.Enqueue(go);
                break;
        }
    }

    /// <summary>
    /// 读取ResData下的Levels文件夹内的json转换为对象
    /// </summary>
    /// <param name="level"></param>
    public void LoadData_Levels(string level)
    {
        LoadLevels levels = null;

        string pathSD = Application.persistentDataPath + "/" + level + ".json";
        // Deleting any earlier copy makes the Resources asset the only source for this level's
        // data.
        if (File.Exists(pathSD))
        {
            File.Delete(pathSD);
        }
        string path = "ResData/Levels/" + level;     //在ResData/Levels中读取最新的关卡表数据到levels对象
        // Resources.Load returns null when no asset exists at this path, and reading .text would
        // then throw.
        string json = Resources.Load<TextAsset>(path).text;
        levels = JsonMapper.ToObject<LoadLevels>(json);

        File.WriteAllText(Application.persistentDataPath + "/" + level + ".json", json);

        SetGameLevels(levels);     //解析地块位置和索引值等相关数据

        //根据关卡重置熔岩移动状态
        if (level == "4-8" || level == "4-9" || level == "4-10") IsLavaMove = true;
        else IsLavaMove = false;
    }
}
