// Stand-in for iTween: ShakePosition shakes an object for a while, then puts it back.
using UnityEngine;

public class iTween : MonoBehaviour
{
    private Vector3 amount;
    private Vector3 origin;
    private float time;
    private float elapsed;

    public static void ShakePosition(GameObject target, Vector3 amount, float time)
    {
        var shake = target.AddComponent<iTween>();
        shake.amount = amount;
        shake.time = time;
        shake.origin = target.transform.localPosition;
    }

    private void Update()
    {
        elapsed += Time.deltaTime;
        if (elapsed >= time)
        {
            transform.localPosition = origin;
            Destroy(this);
            return;
        }
        float left = 1 - elapsed / time;
        // amount.z is not used here, whereas iTween also shakes along z.
        transform.localPosition = origin + new Vector3(Random.Range(-1f, 1f) * amount.x * left, Random.Range(-1f, 1f) * amount.y * left, 0);
    }
}
