using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;
using LitJson;


/// <summary>
/// Unity and the JSON mappers read these public fields by their names, so renaming a field breaks
/// loading of existing level data whose keys use the old name.
/// </summary>
[System.Serializable]
public class LoadLevels
{
    public int Map;  //地图

    public string Level;   //关卡

    /// <summary>
    /// The nine tile kinds are separate fields rather than an array, so each kind's keys carry a _N
    /// suffix; adding a tenth kind means adding all seven of its fields.
    /// </summary>
    public string TileDescription_1;
    public int TileType_1;  //每个tile类型
    /// <summary>
    /// MinHeight_N and MaxHeight_N together give the height range for tile kind N.
    /// </summary>
    public float MinHeight_1;  //最小高度
    public float MaxHeight_1;  //最大高度
    public float Weight_1;     //重量
    public float Distance_1;   //距离
    public float Speed_1;      //速度
    
    public string TileDescription_2;
    public int TileType_2;  //每个tile类型
    public float MinHeight_2;  //最小高度
    public float MaxHeight_2;  //最大高度
    public float Weight_2;     //重量
    public float Distance_2;   //距离
    public float Speed_2;      //速度

    public string TileDescription_3;
    public int TileType_3;  //每个tile类型
    public float MinHeight_3;  //最小高度
    public float MaxHeight_3;  //最大高度
    public float Weight_3;     //重量
    public float Distance_3;   //距离
    public float Speed_3;      //速度

    public string TileDescription_4;
    public int TileType_4;  //每个tile类型
    public float MinHeight_4;  //最小高度
    public float MaxHeight_4;  //最大高度
    public float Weight_4;     //重量
    public float Distance_4;   //距离
    public float Speed_4;      //速度

    public string TileDescription_5;
    public int TileType_5;  //每个tile类型
    public float MinHeight_5;  //最小高度
    public float MaxHeight_5;  //最大高度
    public float Weight_5;     //重量
    public float Distance_5;   //距离
    public float Speed_5;      //速度

    public string TileDescription_6;
    public int TileType_6;  //每个tile类型
    public float MinHeight_6;  //最小高度
    public float MaxHeight_6;  //最大高度
    public float Weight_6;     //重量
    public float Distance_6;   //距离
    public float Speed_6;      //速度
    
    public string TileDescription_7;
    public int TileType_7;  //每个tile类型
    public float MinHeight_7;  //最小高度
    public float MaxHeight_7;  //最大高度
    public float Weight_7;     //重量
    public float Distance_7;   //距离
    public float Speed_7;      //速度

    public string TileDescription_8;
    public int TileType_8;  //每个tile类型
    public float MinHeight_8;  //最小高度
    public float MaxHeight_8;  //最大高度
    public float Weight_8;     //重量
    public float Distance_8;   //距离
    public float Speed_8;      //速度

    public string TileDescription_9;
    public int TileType_9;  //每个tile类型
    public float MinHeight_9;  //最小高度
    public float MaxHeight_9;  //最大高度
    public float Weight_9;     //重量
    public float Distance_9;   //距离
    public float Speed_9;      //速度



    /// <summary>
    /// The three time limits are separate fields and stored as whole numbers.
    /// </summary>
    public int Time_1;  //游戏时间

    public int Time_2;   //游戏时间

    public int Time_3;  //游戏时间

    public int TerminalPoint;  //终点

    /// <summary>
    /// This is the allowed error around TerminalPoint; it is a float, while TerminalPoint is an
    /// int.
    /// </summary>
    public float TerminalPointDelta;  //终点误差


    public float ItemProbability;  //物品概率
    public float CoinProbability;  //金币概率
    public float EnemyProbability;  //危险物概率

}
