/// <summary>
/// 游戏常量
/// </summary>
public class Consts
{
    //音效背景音乐
    public const string BGMain = "main";
    public const string BGMap = "map";
    public const string BGInGame = "BGIngame";
    public const string BGInGame_BlackHole = "BlackHole - 神前暁 - フンフンフン♪だよ、らき☆すた";
    public const string BGInGame_Desert = "神前暁 - パティのテーマ";
    public const string BGInGame_Snow = "BGMGameplay";
    public const string BGInGame_Volcano = "金子隆博 - Angel Dust";
    public const string UIBtnNormal = "btnNormal";
    public const string UIBtnNormalBack = "btnNormalBack";
    public const string UIBtnSelect = "btnSelect";
    public const string UIBlockBtn = "ui_fail";
    public const string UIBlackHole = "Retro_Game_Moon_Jump";
    public const string UILava = "Retro_Game_Classic_Explosion_11";
    public const string UICoinPickUp = "Retro_Game_Coin_Pickup_7";
    public const string UIItemPickUp = "r_get_item";
    public const string UIItemPickUp_Heal = "Retro_Game_Health_Pickup_1";
    public const string UIItemUse_Heal = "Retro_Game_Classic_Power_Up_1";
    /// <summary>
    /// UIItemUse_Heal, UISkillUse_LukUp and UISkillUse_DoubleCoins hold the same string, so all
    /// three name one shared sound; to give one of them its own sound, change that constant alone.
    /// </summary>
    public const string UISkillUse_LukUp = "Retro_Game_Classic_Power_Up_1";
    public const string UISkillUse_DoubleCoins = "Retro_Game_Classic_Power_Up_1";
    public const string UIPay = "coins_pay";
    public const string UIJump = "Retro_Game_Weapon_-Slinky_Laser_8";
    public const string UINJump = "Retro_Game_Weapon_-Slinky_Laser_4";
    public const string UIDie = "Retro_Game_Small_Hit";
    public const string UIDeath = "Retro_Game_Small_Damage";
    public const string SYSWin = "win";
    public const string SYSLose = "lose";
    public const string SYSPanelOpen = "Retro_Game_Window_Open";


    //提示Tips
    public const string TIPSNewbie = "Tip: 按压屏幕控制跳跃力度\r\n左右滑动控制方向";                                //新手
    /// <summary>
    /// Several tips use \r\n to break onto a second line. The multipliers quoted in the sand, rock,
    /// ice and lava tips match the JumpingFactor_3 values below, so change text and number
    /// together.
    /// </summary>
    public const string TIPSSandTile = "Tip: 沙地上的弹跳能力减半！";                                               //沙地
    public const string TIPSRockTile = "Tip: 石地上的弹跳能力提升为1.5倍！";                                        //崎岖的石地
    public const string TIPSQuicksandTile = "Tip: 流沙踩踏一次便会消失，请抓紧时间！";                               //流沙区域
    public const string TIPSSnowTile = "Tip: 雪地路滑，请注意安全！";                                               //雪地
    public const string TIPSIceTile = "Tip: 冰地路滑，请小心慢行！\r\n弹跳能力提升为1.5倍！";                      //冰地
    public const string TIPSLavaTile = "Tip: 火山地表熔岩喷出，请快速通过！\r\n弹跳能力提升为1.5倍！";             //火山地表
    public const string TIPSLava = "Tip: 火山爆发！！碰到熔岩将耗尽生命！！请抓紧时间跳跃！！";                     //火山区域
    public const string TIPSLavaOver = "Tip: 越过火山区域，已安全。";                                               //火山区域之后
    /// <summary>
    /// TIPSSkill0 to TIPSSkill3 count from zero, while TIPSStoreCharacter1 to 4 count from one; the
    /// two sets line up by position, each character tip naming the skill at the same place.
    /// </summary>
    public const string TIPSSkill0 = "技能效果: 十连跳！";
    public const string TIPSSkill1 = "技能效果: 物品掉率提升中↑";
    public const string TIPSSkill2 = "技能效果: 打开逆世界随意门！";
    public const string TIPSSkill3 = "技能效果: 双倍金币↑";
    public const string TIPSCollectItem_HealDrug = "捡到治疗药水: 服用可以恢复满血状态。";
    public const string TIPSItem_HealDrug = "恢复满血状态！";
    public const string TIPSCollectItem_NJump_3 = "捡到三连跳药水: 服用可以进行三连跳。";
    public const string TIPSItem_NJump_3 = "三连跳！";
    public const string TIPSCollectItem_NJump_5 = "捡到五连跳药水: 服用可以进行五连跳。";
    public const string TIPSItem_NJump_5 = "五连跳！";
    public const string TIPSCollectItem_NJump_10 = "捡到十连跳药水: 服用可以进行十连跳。";
    public const string TIPSItem_NJump_10 = "十连跳！";
    public const string TIPSEnemy = "鸟类会攻击人类！请躲避！";
    public const string TIPSBlackHole = "您已进入逆世界：小心！跳跃操作是反向的！！";

    public const string TIPSStoreBuy = "恭喜，已成功购买商品！";
    public const string TIPSStoreCannotBuy = "很抱歉，您的余额不足...";
    public const string TIPSStoreCharacter1 = "Luke，人物技能为“十连跳”。";
    public const string TIPSStoreCharacter2 = "Percy，人物技能为“物品掉率提升”。";
    public const string TIPSStoreCharacter3 = "Jack，人物技能为“自由进出逆世界”。";
    public const string TIPSStoreCharacter4 = "Cheny，人物技能为“双倍金币”。";

    /// <summary>
    /// Holds the same text as TIPSStoreCannotBuy but is a separate constant, so editing one leaves
    /// the other unchanged.
    /// </summary>
    public const string TIPSReviveCannotBuy = "很抱歉，您的余额不足...";
    /// <summary>
    /// The limit of three revives in this text matches the three ReviveCosts constants below.
    /// </summary>
    public const string TIPSReviveCannotRevive = "很抱歉，您最多只可复活3次。";
    public const string TIPSReviveCannotRevive_TimeOver = "您的剩余闯关时间为0，不可复活。";

    public const string TIPSGameOverWin = "恭喜您！闯关成功！！";
    public const string TIPSGameOverFailed = "很遗憾，闯关失败……";

    //对象池大小
    public const int InitialSize_Tile = 5;
    /// <summary>
    /// BGManager creates InitialSize_Cloud clouds once in GenerateCloudPool and adds none later, so
    /// this value caps how many clouds can be out at the same time.
    /// </summary>
    public const int InitialSize_TerminalTile = 5;
    public const int InitialSize_Coin = 20;
    public const int InitialSize_Item = 20;
    public const int InitialSize_Enemy = 15;
    public const int InitialSize_BlackHole = 5;
    public const int InitialSize_Cloud = 30;
    public const int InitialSize_Lava = 20;

    //可站立地形初始位置高度
    public const int InitialTileHeight = -10;
    /// <summary>
    /// Starting heights are whole numbers; the tile start sits below zero, while coins, items,
    /// black holes and enemies start above it.
    /// </summary>
    public const int InitialCoinHeight = 10;
    public const int InitialItemHeight = 50;
    public const int InitialEnemyHeight = 500;
    public const int InitialBlackHoleHeight = 100;
    
    //升级高度
    public const int LevelUpHeight = 50;

    //跳跃力度
    public const float JumpingFactor_1 = 55f;   //玩家跳跃系数
    public const float JumpingFactor_2 = 0.1f;  //水平位置系数
    public const float JumpingFactor_2_Y = 1.5f;

    //可站立地形 类型系数
    public const float JumpingFactor_3_Grass = 1f;
    /// <summary>
    /// Multipliers are relative to grass at 1: a jump worth 10 on grass becomes 5 on sand and 15 on
    /// rock, ice or lava, and snow stays at 10.
    /// </summary>
    public const float JumpingFactor_3_Sand = 0.5f;
    public const float JumpingFactor_3_Rock = 1.5f;
    public const float JumpingFactor_3_Snow = 1f;
    public const float JumpingFactor_3_Ice = 1.5f;
    public const float JumpingFactor_3_Lava = 1.5f;

    //冰地，雪地上 人物的受力系数
    public const float JumpingFactor_4_Snow = 4f;
    /// <summary>
    /// In this pair and the next, ice gets the larger factor (10 against 4, then 30 against 10).
    /// </summary>
    public const float JumpingFactor_4_Ice = 10f;

    //冰地，雪地上 人物的横向速度系数
    public const float LandingVelocityXC_Snow = 10f;
    public const float LandingVelocityXC_Ice = 30f;

    //冰地，雪地上  人物横向最大、最小速度
    public const float MaxLandingVelocityX_Snow = 6.5f;
    /// <summary>
    /// Each surface keeps its minimum below its maximum, snow 3 to 6.5 and ice 4 to 8.5; keep that
    /// order when tuning.
    /// </summary>
    public const float MinLandingVelocityX_Snow = 3f;
    public const float MaxLandingVelocityX_Ice = 8.5f;
    public const float MinLandingVelocityX_Ice = 4f;

    //最大按压屏幕时间
    public const float MaxJumpingPressTime = 1.5f;
    public const float MaxSkillingPressTime = 20f;

    //技能时间
    public const float SkillTime_LukUp = 20f;
    /// <summary>
    /// Both timed skills last 20, the same as MaxSkillingPressTime.
    /// </summary>
    public const float SkillTime_DoubleCoins = 20f;

    //关卡解锁信息
    public const int Map1_UnlockStarsNum = 0;
    /// <summary>
    /// Star thresholds rise 0, 15, 30 and 60, so each map needs more stars than the one before it,
    /// and Map1 needs none.
    /// </summary>
    public const int Map2_UnlockStarsNum = 15;
    public const int Map3_UnlockStarsNum = 30;
    public const int Map4_UnlockStarsNum = 60;
    public const int MaxLevel = 13;

    //Tile终点奖励
    public const int TileTerminalReward_Coins_1 = 100;
    /// <summary>
    /// Terminal rewards fall with the suffix number, 100, then 90, then 50 coins.
    /// </summary>
    public const int TileTerminalReward_Coins_2 = 90;
    public const int TileTerminalReward_Coins_3 = 50;

    //Player
    public const float PlayerInvincibleTime = 2f;

    //分数
    public const int Score_Coin = 10;
    public const int Score_Item = 5;
    public const int Score_Item_HP = 2;

    //复活所需金钱
    public const int ReviveCosts_1 = 10;
    /// <summary>
    /// Three revive prices rising 10, 20, 50, one for each of the up to three revives that
    /// TIPSReviveCannotRevive mentions.
    /// </summary>
    public const int ReviveCosts_2 = 20;
    public const int ReviveCosts_3 = 50;

    //生成概率
    public const float CoinProbability_Default = 0.25f;       //生成概率
    /// <summary>
    /// Probabilities are fractions from 0 to 1; the black hole coin rate of 0.75 is three times the
    /// default 0.25.
    /// </summary>
    public const float CoinProbability_BlackHole = 0.75f;       //生成概率
    public const float ItemProbability_Skill = 0.33f;     //生成概率

    //UIControl
    public const float ScreenDoFadeTime = 0.8f;     //屏幕改变时间
    /// <summary>
    /// The blood screen fade of 0.15 is far shorter than the general screen fade of 0.8.
    /// </summary>
    public const float BloodScreenDoFadeTime = 0.15f;     //屏幕改变时间

    //GameManager
    public const float Time_GameOverPanel = 2.5f;


    //玩家TIPS
    public const float Time_PlayerTips = 0.3f;                      //上移时间

    //玩家TIPS示例
    public const int PlayerTipsNum_Coin = 0;                     //Coin
    /// <summary>
    /// PlayerTipsNum values are distinct consecutive indices 0 to 4, one per pickup tip; keep them
    /// distinct so each pickup maps to its own tip.
    /// </summary>
    public const int PlayerTipsNum_HealDrug = 1;               //HealDrug
    public const int PlayerTipsNum_NJump_3 = 2;               //NJumpDrug_3
    public const int PlayerTipsNum_NJump_5 = 3;               //NJumpDrug_5
    public const int PlayerTipsNum_NJump_10 = 4;               //NJumpDrug_10

    public const float PlayerTipsDistance = 0.3f;                   //上移距离
    /// <summary>
    /// Alpha follows Unity's 0 to 1 scale, so 0.6 leaves the tip partly transparent.
    /// </summary>
    public const float PlayerTipsAlpha = 0.6f;                      //透明度

    //Effects
    public const float PlayerEffects_Tile_VelocityX = 1.0f;

}
