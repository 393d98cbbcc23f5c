/*
 * Keeps the object at the offset from the target measured in Start, reapplying it in LateUpdate
 * after the target has moved during Update.
 */
using UnityEngine;

public partial class FollowCameraBehaviour : MonoBehaviour
{
    public Transform target;
    private Vector3 offset;

    private void Start()
    {
        if (target)
        {
            offset = transform.position - target.transform.position;
        }
    }

    private void LateUpdate()
    {
        if (target)
        {
            transform.position = target.transform.position + offset;
        }
    }
}
