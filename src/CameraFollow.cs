using UnityEngine;

/// <summary>
/// On the main camera: follows the climb, keeping the player as far below the camera as it starts
/// (the reset puts the camera at y 0 and the player at y -8). It goes no lower than the ground the
/// player last stood on, so a missed jump drops out of the view onto the floor hung under it.
/// When Die is raised (a life lost or a revive) it goes to the player at its revive point, shows
/// the floor again and clears Die.
/// </summary>
public class CameraFollow : MonoBehaviour
{
    private float offsetY = 8f;
    private float groundY;

    private void Update()
    {
        GameManager gm = GameManager.Instance;
        GameObject player = gm.player;
        // Between runs the camera stays where the reset put it.
        if (!player.activeInHierarchy)
        {
            groundY = transform.position.y - offsetY;
            return;
        }
        if (gm.Die)
        {
            groundY = player.transform.position.y;
            gm.floor.SetActive(true);
            gm.Die = false;
        }
        else if (player.GetComponent<Player>().IsOnTile)
        {
            groundY = player.transform.position.y;
        }
        transform.position = new Vector3(transform.position.x, Mathf.Max(player.transform.position.y, groundY) + offsetY, transform.position.z);
    }
}
