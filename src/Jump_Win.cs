using UnityEngine;

/// <summary>
/// Enabled by TileTerminal on a win: the player hops on the terminal until the game-over panel
/// opens. Resetting the player deactivates it, which disables this again.
/// </summary>
public class Jump_Win : MonoBehaviour
{
    private float hopInterval = 0.6f;
    private float hopSpeed = 12f;
    private float timer;

    private void Update()
    {
        if (GameManager.Instance.ui_GameOver.gameObject.activeInHierarchy)
        {
            return;
        }
        timer += Time.deltaTime;
        if (timer >= hopInterval)
        {
            timer = 0;
            GetComponent<Rigidbody2D>().velocity = new Vector2(0, hopSpeed);
        }
    }

    private void OnDisable()
    {
        enabled = false;
    }
}
