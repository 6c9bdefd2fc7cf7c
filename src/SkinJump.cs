using UnityEngine;

/// <summary>
/// A skin in the store: the selected one hops in place, the others stand still.
/// </summary>
public class SkinJump : MonoBehaviour
{
    private bool isJumping;
    private Vector3 startPos;
    private float hopHeight = 20f;
    private float hopSpeed = 6f;

    private void Awake()
    {
        startPos = transform.localPosition;
    }

    private void Update()
    {
        if (isJumping)
        {
            transform.localPosition = startPos + new Vector3(0, Mathf.Abs(Mathf.Sin(Time.time * hopSpeed)) * hopHeight, 0);
        }
    }

    public void Resume()
    {
        isJumping = true;
    }

    public void Pause()
    {
        isJumping = false;
        transform.localPosition = startPos;
    }
}
