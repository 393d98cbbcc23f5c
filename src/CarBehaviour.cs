/*
 * Moves an object each frame from the raw input axes: the vertical axis sets a target speed that
 * the current speed steps toward, and the horizontal axis yaws it about the up axis.
 */
using UnityEngine;

public partial class CarBehaviour : MonoBehaviour
{
    public float maxSpeed = 10f;
    public float acceleration = 10f;
    public float deceleration = 10f;
    public float turnRate = 180f;
    /// <summary>
    /// Yaw rate in degrees per second; with full right input and turnRate 180 the object turns half
    /// a circle each second.
    /// </summary>
    public float turnAmount => turnInput * turnRate;
    public bool onlyTurnWhileMoving = true;
    private float turnInput;
    private float moveInput;
    private float speed;

    private void Update()
    {
        turnInput = Input.GetAxisRaw("Horizontal");
        moveInput = Input.GetAxisRaw("Vertical");

        // calculate speed
        float targetSpeed = moveInput * maxSpeed;

        // Speeding up either way uses acceleration; slowing down, through zero too, uses deceleration.
        if (speed * (targetSpeed - speed) >= 0f)
            speed = Mathf.MoveTowards(speed, targetSpeed, acceleration * Time.deltaTime);
        else
            speed = Mathf.MoveTowards(speed, targetSpeed, deceleration * Time.deltaTime);

        if (onlyTurnWhileMoving && Mathf.Abs(speed) == 0f)
            turnInput = 0f;

        transform.Rotate(Vector3.up * turnAmount * Time.deltaTime);
        transform.Translate(Vector3.forward * speed * Time.deltaTime);
    }
}
