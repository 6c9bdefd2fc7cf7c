/*
 * Keeps a fixed queue of hidden cloud objects, filled once in Start, and after a 5-second delay
 * rolls every 3 seconds whether to launch one. A launched cloud gets a random type name, a height
 * above the floor and a speed, and starts at the left edge. Clouds come back through
 * AddInActiveObjectToPool, which hides them and queues them again. Each frame Update caches the
 * floor position used for spawn height and shows the platform and shared background only while the
 * player is active.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 背景管理器
/// </summary>
public class BGManager : MonoSingleton<BGManager>
{
    //Prefabs
    public GameObject cloudPrefab;

    //Controls
    public Transform cloudParent;
    public GameObject floor;
    /// <summary>
    /// The pool is filled only in GenerateCloudPool, so at most InitialSize_Cloud clouds exist;
    /// every launched cloud must be handed back here to be reused.
    /// </summary>
    public Queue<GameObject> cloudPool = new Queue<GameObject>();

    //Data
    private float cloudProbability = 0.5f;   //生成云的概率
    /// <summary>
    /// Float Random.Range includes its maximum, so a roll of exactly 8 floors to 8, which
    /// SetCloudName ignores, leaving the old name.
    /// </summary>
    private int cloudNum = 8;               //云的种类个数
    private Vector2 floorPos;
    private Vector2 bornPos = new Vector2();
    public GameObject platform;          //白云平台

    void Start()
    {
        GenerateCloudPool();

        // GenerateCloud is called by its name as a string, so renaming that method stops cloud
        // spawning with no compile error.
        InvokeRepeating("GenerateCloud", 5, 3);
    }

    void Update()
    {
        floorPos = floor.transform.position;
        if (GameManager.Instance.player.activeInHierarchy)
        {
            platform.SetActive(true);
            GameManager.Instance.background.SetActive(true);
        }
        else
        {
            platform.SetActive(false);
            GameManager.Instance.background.SetActive(false);
        }


    }





    //生成背景池
    private void GenerateCloudPool()
    {
        for (int i = 0; i < Consts.InitialSize_Cloud; i++)
        {
            GameObject newCloud = GameObject.Instantiate(cloudPrefab, cloudParent);
            newCloud.SetActive(false);
            newCloud.name = i.ToString();
            cloudPool.Enqueue(newCloud);

        }
    }

    //生成云
    private void GenerateCloud()
    {
        float randProbability = Random.Range(0f, 1f);      //随机数
        float bornHeightPos = Random.Range(30f, 40f);      //生成位置高度差
        float randNumber = Random.Range(0f, cloudNum);     //随机云种类    
        float randSpeed = Random.Range(0.05f, 2f);         //云速度

        // With cloudProbability 0.5, roughly half of the 3-second ticks launch a cloud.
        if (randProbability < cloudProbability)  //生成云
        {
            GameObject cloud = GetInactiveObject(BGType.Cloud);
            SetCloudName(cloud, (int)Mathf.Floor(randNumber));

            //生成初始位置
            bornPos = new Vector2(-16, floorPos.y + bornHeightPos);
            // x is fixed at -16 and y is floor height plus 30 to 40, e.g. floor y 12 and a roll of
            // 35 give y 47.
            cloud.transform.position = bornPos;

            cloud.SetActive(true);
            cloud.GetComponent<Cloud>().RandSpeed = randSpeed;
            cloud.GetComponent<Cloud>().IsMoving = true;
        }
    }

    //设置云名
    private void SetCloudName(GameObject go, int randNumber)
    {
        // Values 0 to 7 become the name "0" to "7"; any other value keeps the previous name.
        switch (randNumber)
        {
            case 0:
                go.name = 0.ToString();
                break;
            case 1:
                go.name = 1.ToString();
                break;
            case 2:
                go.name = 2.ToString();
                break;
            case 3:
                go.name = 3.ToString();
                break;
            case 4:
                go.name = 4.ToString();
                break;
            case 5:
                go.name = 5.ToString();
                break;
            case 6:
                go.name = 6.ToString();
                break;
            case 7:
                go.name = 7.ToString();
                break;
            default:
                break;
        }
    }

    //获取一个可用对象
    public GameObject GetInactiveObject(BGType type)
    {
        // Only BGType.Cloud is pooled here; any other type returns null.
        switch (type)
        {
            case BGType.Cloud:
                return cloudPool.Dequeue();
            default:
                break;

        }
        return null;
    }

    //使用完毕的对象重新入列
    public void AddInActiveObjectToPool(GameObject go, BGType type)
    {
        // Hiding the object before queueing keeps pooled clouds hidden until GenerateCloud turns
        // one on again.
        go.SetActive(false);
        switch (type)
        {
            case BGType.Cloud:
                cloudPool.Enqueue(go);
                break;
            default:
                break;

        }
    }

}
