using UnityEngine;

/// <summary>
/// Shows Frames in turn on the object's SpriteRenderer. A new array keeps the running cycle, so
/// assigning the same frames every frame does not restart it.
/// </summary>
public class FrameAnimator : MonoBehaviour
{
    private Sprite[] frames = new Sprite[0];
    public Sprite[] Frames { get => frames; set => frames = value; }
    private float frameTime = 0.25f;
    private float timer;
    private int index;

    private void Update()
    {
        if (Frames.Length == 0)
        {
            return;
        }
        timer += Time.deltaTime;
        if (timer >= frameTime)
        {
            timer = 0;
            index++;
        }
        GetComponent<SpriteRenderer>().sprite = Frames[index % Frames.Length];
    }
}
