/*
 * Keeps the camera at the offset from the player it had at Start, reapplied every LateUpdate.
 */
using UnityEngine;

public class CameraController : MonoBehaviour 
{
    public GameObject player;
    private Vector3 offset;
    void Start()
    {
        offset = transform.position - player.transform.position;
    }

    void LateUpdate()
    {
        transform.position = player.transform.position + offset;
    }
}
