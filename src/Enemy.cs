using UnityEngine;

/// <summary>
/// A bird (kind 0 to 2 by name) that flies across the screen toward the far side. Its trigger is
/// tagged Enemy and the player's code handles the touch; it goes back to the pool past the far
/// border or when left far below the player.
/// </summary>
public class Enemy : MonoBehaviour
{
    public Sprite[] sprites;
    private float speed = 2f;
    private int direction;

    private void OnEnable()
    {
        GetComponent<SpriteRenderer>().sprite = sprites[int.Parse(gameObject.name)];
        direction = transform.position.x < 0 ? 1 : -1;
        transform.localScale = new Vector2(direction, 1);
    }

    private void Update()
    {
        transform.Translate(new Vector2(direction * speed * Time.deltaTime, 0));
        if (Mathf.Abs(transform.position.x) > GameManager.Instance.RightBorder + 1
            || transform.position.y < GameManager.Instance.player.transform.position.y - 20)
        {
            RecycleEnemy();
        }
    }

    public void RecycleEnemy()
    {
        GameManager.Instance.AddInActiveObjectToPool(gameObject, ObjectType.Enemy);
    }
}
