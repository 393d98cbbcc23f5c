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

        // turnAmount / turnRate is the steering from -1 to 1, so full steering leans by maxAngle.
        currentRotation.z = Mathf.Clamp(carBehaviour.turnAmount / carBehaviour.turnRate * maxAngle, -maxAngle, maxAngle);

        transform.localRotation = Quaternion.Euler(currentRotation);
    }
}
