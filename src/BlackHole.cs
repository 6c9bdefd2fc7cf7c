using UnityEngine;

/// <summary>
/// A black hole: the player's touch enters or leaves the inverted world. It goes back to the pool
/// when touched or left far below the player.
/// </summary>
public class BlackHole : MonoBehaviour
{
    private void Update()
    {
        if (transform.position.y < GameManager.Instance.player.transform.position.y - 20)
        {
            RecycleBlackHole();
        }
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject == GameManager.Instance.player)
        {
            GameManager.Instance.OpenBlackHole();
            RecycleBlackHole();
        }
    }

    public void RecycleBlackHole()
    {
        GameManager.Instance.AddInActiveObjectToPool(gameObject, ObjectType.BlackHole);
    }
}
