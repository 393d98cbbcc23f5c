/*
 * Feeds Program.Main text through a swapped-in Console and checks the printed lines, or drives
 * Frame directly on a lone car. Time.time is static and keeps growing across runs, so Rumble
 * zeroes it first.
 */
using UnityEngine;
using Xunit;

public class JobTests
{
    static string[] Run(string input)
    {
        var output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        Program.Main();
        // Index 0 holds the first frame's line, and the final newline leaves one empty entry at
        // the end.
        return output.ToString().Split('\n');
    }

    [Fact]
    public void Drive()
    {
        string[] lines = Run("0 1\n1 0\n1 1\n");
        Assert.StartsWith("car (0.00, 0.00, 0.00) (0.00, 0.00, 0.00)", lines[0]);
        Assert.StartsWith("car (0.06, 0.00, 0.29) (0.00, 18.00, 0.00)", lines[2]);
    }

    [Fact]
    public void DriveInReverse()
    {
        var car = new CarBehaviour { deceleration = 1f };
        MonoBehaviour[] scene = { car };
        Program.Frame(scene, -1f, 0f);
        Program.Frame(scene, 0f, 0f);
        Assert.Equal(-0.19f, car.transform.position.z, 0.001f);
    }

    [Fact]
    public void Follow() => Assert.Contains("camera (0.00, 5.00, -9.90)", Run("1 0\n")[0]);

    [Fact]
    public void Lean() => Assert.EndsWith("(0.00, 0.00, 7.50)", Run("1 0.5\n")[0]);

    [Fact]
    public void Rumble()
    {
        Time.time = 0f;
        Assert.Contains("body (0.00, 0.01, 0.00)", Run("0 0\n")[0]);
    }
}
