using UnityEngine;

/// <summary>
/// A lava spot on a lava tile (GameManager.tile_LavaParent when it is enabled). It rides with its
/// tile, its trigger is tagged Lava, and it goes back to the pool when its tile does.
/// </summary>
public class Lava : MonoBehaviour
{
    private GameObject tile;
    private Vector3 offset;

    private void OnEnable()
    {
        tile = GameManager.Instance.tile_LavaParent;
        offset = transform.position - tile.transform.position;
    }

    private void FixedUpdate()
    {
        if (!tile.activeInHierarchy)
        {
            RecycleLava();
            return;
        }
        transform.position = tile.transform.position + offset;
    }

    public void RecycleLava()
    {
        GameManager.Instance.AddInActiveObjectToPool(gameObject, ObjectType.Lava);
    }
}
