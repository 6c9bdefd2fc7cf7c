using UnityEngine;

/// <summary>
/// A background cloud: shows the kind its name gives (0 to 7), drifts sideways while moving and
/// goes back to BGManager's pool once past the far side.
/// </summary>
public class Cloud : MonoBehaviour
{
    public Sprite[] sprites;
    private float randSpeed;
    public float RandSpeed { get => randSpeed; set => randSpeed = value; }
    private bool isMoving;
    public bool IsMoving { get => isMoving; set => isMoving = value; }
    private float farSide = 16f;

    private void OnEnable()
    {
        GetComponent<SpriteRenderer>().sprite = sprites[int.Parse(gameObject.name)];
    }

    private void Update()
    {
        if (IsMoving)
        {
            transform.Translate(new Vector2(RandSpeed * Time.deltaTime, 0));
            if (transform.position.x > farSide)
            {
                RecycleCloud();
            }
        }
    }

    public void RecycleCloud()
    {
        IsMoving = false;
        BGManager.Instance.AddInActiveObjectToPool(gameObject, BGType.Cloud);
    }
}
