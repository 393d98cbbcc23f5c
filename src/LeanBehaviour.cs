using UnityEngine;

public partial class LeanBehaviour : MonoBehaviour
{
    public float maxAngle = 15f;
    public CarBehaviour carBehaviour;

    private void Update()
    {
        if (!carBehaviour)
            return;

        Vector3 currentRotation = transform.localRotation.eulerAngles;

        // turnAmount is in degrees per second, e.g. 1 × 180 × 15 = 2700, clamped to 15; any
        // steering gives nearly full lean.
        currentRotation.z = Mathf.Clamp(carBehaviour.turnAmount * maxAngle, -maxAngle, maxAngle);

        transform.localRotation = Quaternion.Euler(currentRotation);
    }
}
