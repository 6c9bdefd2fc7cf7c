using UnityEngine;

/// <summary>
/// A coin above a tile. The player's touch adds one coin (and score in endless mode); it goes back
/// to the pool when taken or left far below the player.
/// </summary>
public class Coin : MonoBehaviour
{
    private void Update()
    {
        if (transform.position.y < GameManager.Instance.player.transform.position.y - 20)
        {
            RecycleCoin();
        }
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject == GameManager.Instance.player)
        {
            GameManager.Instance.Coin += 1;
            if (GameManager.Instance.GameMode == GameMode.ENDLESS)
            {
                GameManager.Instance.Score += Consts.Score_Coin;
            }
            GameManager.Instance.player.GetComponent<Player>().ShowTips(Consts.PlayerTipsNum_Coin, 1);
            AudioManager.Instance.PlayAudio_Item(Consts.UICoinPickUp);
            RecycleCoin();
        }
    }

    public void RecycleCoin()
    {
        GameManager.Instance.AddInActiveObjectToPool(gameObject, ObjectType.Coin);
    }
}
