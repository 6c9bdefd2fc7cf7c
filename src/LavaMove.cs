using UnityEngine;

/// <summary>
/// The rising lava of the levels for which GameManager sets IsLavaMove. It is active while such a
/// level is loaded and climbs while the game runs, a little faster as Timer grows; its trigger is
/// tagged LavaMove and the player's code handles the touch.
/// </summary>
public class LavaMove : MonoBehaviour
{
    private bool activateLava;
    public bool ActivateLava { get => activateLava; set => activateLava = value; }
    private float moveSpeed = 0.5f;
    public float MoveSpeed { get => moveSpeed; set => moveSpeed = value; }
    private float timer;
    public float Timer { get => timer; set => timer = value; }
    private float acceleration = 0.02f;

    private void Update()
    {
        ActivateLava = GameManager.Instance.GameMode == GameMode.STORY && GameManager.Instance.IsLavaMove;
        if (ActivateLava && GameManager.Instance.gameState == GameState.RUNNING)
        {
            if (!GameManager.Instance.tipsLava)
            {
                GameManager.Instance.ui_Tips.SetTipsText(Consts.TIPSLava);
                GameManager.Instance.tipsLava = true;
            }
            Timer += Time.deltaTime;
            MoveSpeed += acceleration * Time.deltaTime;
            transform.Translate(new Vector2(0, MoveSpeed * Time.deltaTime));
        }
    }
}
