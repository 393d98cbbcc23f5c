/*
 * Bobs the object vertically about its starting local position along a sine wave; a frequency of
 * 30 radians per second gives about 4.8 cycles per second.
 */
using UnityEngine;

public partial class RumbleBehaviour : MonoBehaviour
{
    public float amplitude = 0.04f;
    public float frequency = 30f;
    private Vector3 initialLocalPosition;

    private void Start()
    {
        initialLocalPosition = transform.localPosition;
    }

    private void Update()
    {
        float sinValue = Mathf.Sin(Time.time * frequency) * amplitude;

        transform.localPosition = initialLocalPosition + sinValue * Vector3.up;
    }
}
