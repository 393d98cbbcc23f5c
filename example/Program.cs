// Plays the engine's part: builds the scene, sets the input axes and sends the messages.
using System.Reflection;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        var car = new CarBehaviour();
        var body = new LeanBehaviour { carBehaviour = car };
        var camera = new FollowCameraBehaviour { target = car.transform };
        camera.transform.position = new Vector3(0f, 5f, -10f);
        // The rumble behaviour gets the body's own Transform instance, so it and the lean
        // behaviour write to the one object printed as body; every message reaches the behaviours
        // in this array order.
        MonoBehaviour[] scene = { car, body, new RumbleBehaviour { transform = body.transform }, camera };
        Send(scene, "Start");

        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] axes = line.Split();
            Frame(scene, float.Parse(axes[0]), float.Parse(axes[1]));
            Console.WriteLine($"car {car.transform.position} {car.transform.localRotation.eulerAngles} camera {camera.transform.position} body {body.transform.position} {body.transform.localRotation.eulerAngles}");
        }
    }

    public static void Frame(MonoBehaviour[] scene, float vertical, float horizontal)
    {
        Input.axes["Vertical"] = vertical;
        Input.axes["Horizontal"] = horizontal;
        // Each frame advances a fixed 0.1 s, while Time.time only accumulates and is never reset
        // here.
        Time.deltaTime = 0.1f;
        Time.time += Time.deltaTime;
        Send(scene, "Update");
        Send(scene, "LateUpdate");
    }

    public static void Send(MonoBehaviour[] scene, string message)
    {
        foreach (MonoBehaviour behaviour in scene)
            behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(behaviour, null);
    }
}
