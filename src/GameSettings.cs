using System;

/// <summary>
/// Tuning for tile generation: one entry per tile kind and the spawn chances. The scene holds one
/// set for endless mode (GameManager.Advance) and one for story levels (GameManager.Advance1). Rises
/// stay between 2 and 3.5 units, which the camera's border band allows and a charged jump reaches
/// (2.5 on sand, where the jump is halved); every weight is set by code before tiles are made.
/// </summary>
[Serializable]
public class GameSettings
{
    [Serializable]
    public class TileSetting
    {
        public float minHeight;
        public float maxHeight;
        public float weight;
        public float distance;
        public float speed;
    }

    public TileSetting grassL = new TileSetting { minHeight = 2f, maxHeight = 3.5f };
    public TileSetting grassM = new TileSetting { minHeight = 2f, maxHeight = 3.5f };
    public TileSetting grassS = new TileSetting { minHeight = 2f, maxHeight = 3.5f };
    public TileSetting sandL = new TileSetting { minHeight = 2f, maxHeight = 2.5f };
    public TileSetting sandM = new TileSetting { minHeight = 2f, maxHeight = 2.5f };
    public TileSetting sandS = new TileSetting { minHeight = 2f, maxHeight = 2.5f };
    public TileSetting rockL = new TileSetting { minHeight = 2f, maxHeight = 3.5f };
    public TileSetting rockM = new TileSetting { minHeight = 2f, maxHeight = 3.5f };
    public TileSetting rockS = new TileSetting { minHeight = 2f, maxHeight = 3.5f };
    public TileSetting grassL_MovingVertically = new TileSetting { minHeight = 2f, maxHeight = 3.5f, distance = 1.5f, speed = 1f };
    public TileSetting grassL_MovingHorizontally = new TileSetting { minHeight = 2f, maxHeight = 3.5f, distance = 1.5f, speed = 1f };
    public TileSetting grassM_MovingVertically = new TileSetting { minHeight = 2f, maxHeight = 3.5f, distance = 1.5f, speed = 1f };
    public TileSetting grassM_MovingHorizontally = new TileSetting { minHeight = 2f, maxHeight = 3.5f, distance = 1.5f, speed = 1f };
    public TileSetting grassS_MovingVertically = new TileSetting { minHeight = 2f, maxHeight = 3.5f, distance = 1.5f, speed = 1f };
    public TileSetting grassS_MovingHorizontally = new TileSetting { minHeight = 2f, maxHeight = 3.5f, distance = 1.5f, speed = 1f };
    public TileSetting sandL_MovingVertically = new TileSetting { minHeight = 2f, maxHeight = 2.5f, distance = 1.5f, speed = 1f };
    public TileSetting sandL_MovingHorizontally = new TileSetting { minHeight = 2f, maxHeight = 2.5f, distance = 1.5f, speed = 1f };
    public TileSetting sandM_MovingVertically = new TileSetting { minHeight = 2f, maxHeight = 2.5f, distance = 1.5f, speed = 1f };
    public TileSetting sandM_MovingHorizontally = new TileSetting { minHeight = 2f, maxHeight = 2.5f, distance = 1.5f, speed = 1f };
    public TileSetting sandS_MovingVertically = new TileSetting { minHeight = 2f, maxHeight = 2.5f, distance = 1.5f, speed = 1f };
    public TileSetting sandS_MovingHorizontally = new TileSetting { minHeight = 2f, maxHeight = 2.5f, distance = 1.5f, speed = 1f };
    public TileSetting rockL_MovingVertically = new TileSetting { minHeight = 2f, maxHeight = 3.5f, distance = 1.5f, speed = 1f };
    public TileSetting rockL_MovingHorizontally = new TileSetting { minHeight = 2f, maxHeight = 3.5f, distance = 1.5f, speed = 1f };
    public TileSetting rockM_MovingVertically = new TileSetting { minHeight = 2f, maxHeight = 3.5f, distance = 1.5f, speed = 1f };
    public TileSetting rockM_MovingHorizontally = new TileSetting { minHeight = 2f, maxHeight = 3.5f, distance = 1.5f, speed = 1f };
    public TileSetting rockS_MovingVertically = new TileSetting { minHeight = 2f, maxHeight = 3.5f, distance = 1.5f, speed = 1f };
    public TileSetting rockS_MovingHorizontally = new TileSetting { minHeight = 2f, maxHeight = 3.5f, distance = 1.5f, speed = 1f };
    public TileSetting quicksandL = new TileSetting { minHeight = 2f, maxHeight = 2.5f };
    public TileSetting quicksandM = new TileSetting { minHeight = 2f, maxHeight = 2.5f };
    public TileSetting quicksandS = new TileSetting { minHeight = 2f, maxHeight = 2.5f };
    public TileSetting snowL = new TileSetting { minHeight = 2f, maxHeight = 3.5f };
    public TileSetting snowM = new TileSetting { minHeight = 2f, maxHeight = 3.5f };
    public TileSetting snowS = new TileSetting { minHeight = 2f, maxHeight = 3.5f };
    public TileSetting iceL = new TileSetting { minHeight = 2f, maxHeight = 3.5f };
    public TileSetting iceM = new TileSetting { minHeight = 2f, maxHeight = 3.5f };
    public TileSetting iceS = new TileSetting { minHeight = 2f, maxHeight = 3.5f };
    public TileSetting snowL_MovingVertically = new TileSetting { minHeight = 2f, maxHeight = 3.5f, distance = 1.5f, speed = 1f };
    public TileSetting snowL_MovingHorizontally = new TileSetting { minHeight = 2f, maxHeight = 3.5f, distance = 1.5f, speed = 1f };
    public TileSetting snowM_MovingVertically = new TileSetting { minHeight = 2f, maxHeight = 3.5f, distance = 1.5f, speed = 1f };
    public TileSetting snowM_MovingHorizontally = new TileSetting { minHeight = 2f, maxHeight = 3.5f, distance = 1.5f, speed = 1f };
    public TileSetting snowS_MovingVertically = new TileSetting { minHeight = 2f, maxHeight = 3.5f, distance = 1.5f, speed = 1f };
    public TileSetting snowS_MovingHorizontally = new TileSetting { minHeight = 2f, maxHeight = 3.5f, distance = 1.5f, speed = 1f };
    public TileSetting iceL_MovingVertically = new TileSetting { minHeight = 2f, maxHeight = 3.5f, distance = 1.5f, speed = 1f };
    public TileSetting iceL_MovingHorizontally = new TileSetting { minHeight = 2f, maxHeight = 3.5f, distance = 1.5f, speed = 1f };
    public TileSetting iceM_MovingVertically = new TileSetting { minHeight = 2f, maxHeight = 3.5f, distance = 1.5f, speed = 1f };
    public TileSetting iceM_MovingHorizontally = new TileSetting { minHeight = 2f, maxHeight = 3.5f, distance = 1.5f, speed = 1f };
    public TileSetting iceS_MovingVertically = new TileSetting { minHeight = 2f, maxHeight = 3.5f, distance = 1.5f, speed = 1f };
    public TileSetting iceS_MovingHorizontally = new TileSetting { minHeight = 2f, maxHeight = 3.5f, distance = 1.5f, speed = 1f };
    public TileSetting lavaL = new TileSetting { minHeight = 2f, maxHeight = 3.5f };
    public TileSetting lavaM = new TileSetting { minHeight = 2f, maxHeight = 3.5f };
    public TileSetting lavaS = new TileSetting { minHeight = 2f, maxHeight = 3.5f };
    public TileSetting lavaL_MovingVertically = new TileSetting { minHeight = 2f, maxHeight = 3.5f, distance = 1.5f, speed = 1f };
    public TileSetting lavaL_MovingHorizontally = new TileSetting { minHeight = 2f, maxHeight = 3.5f, distance = 1.5f, speed = 1f };
    public TileSetting lavaM_MovingVertically = new TileSetting { minHeight = 2f, maxHeight = 3.5f, distance = 1.5f, speed = 1f };
    public TileSetting lavaM_MovingHorizontally = new TileSetting { minHeight = 2f, maxHeight = 3.5f, distance = 1.5f, speed = 1f };
    public TileSetting lavaS_MovingVertically = new TileSetting { minHeight = 2f, maxHeight = 3.5f, distance = 1.5f, speed = 1f };
    public TileSetting lavaS_MovingHorizontally = new TileSetting { minHeight = 2f, maxHeight = 3.5f, distance = 1.5f, speed = 1f };

    public float itemProbability;
    public float coinProbability;
    public float enemyProbability;
    public float blackHoleProbability;
}
