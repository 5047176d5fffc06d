using UnityEngine;

public class kamerakod : MonoBehaviour
{
    public GameObject top;
    private Vector3 aradaki_mesafe;
    // Start is called before the first frame update
    void Start()
    {
        // Offset is captured once, so the starting scene placement sets the follow distance.
        aradaki_mesafe = transform.position - top.transform.position;
    }

    /// <summary>
    /// LateUpdate runs after the ball moves this frame, avoiding camera jitter.
    /// </summary>
    void LateUpdate()
    {
        transform.position = top.transform.position + aradaki_mesafe;
    }
}
