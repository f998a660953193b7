/*
 * Runs the example's entry point on frames fed through redirected standard input, then checks the
 * last line it prints.
 */
using Xunit;

public class ExampleTests
{
    // Runs the example on the frames and gives back the last line it prints.
    static string Run(params string[] frames)
    {
        var output = new StringWriter();
        Console.SetIn(new StringReader(string.Join("\n", frames)));
        Console.SetOut(output);
        typeof(CameraController).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
        // Trim drops the final newline, so the last element is the last frame's line.
        return output.ToString().Trim().Split('\n')[^1];
    }

    [Fact]
    public void CameraRisesWithQAndEHeldAndClickStopsTurning()
    {
        Assert.StartsWith("camera at (1.00, 1.00, 0.00) turned (0.00, 10.00, 0.00),", Run("1 0 2 0 Q E", "0 0 2 0 click"));
    }

    [Fact]
    public void CubeIsPutBackOnceALoop()
    {
        // Each frame adds 0.1 to normalizedTime and 1 to z, so ten frames make one loop.
        Assert.EndsWith("cube at (0.00, 0.00, 0.00)", Run(Enumerable.Repeat("0 0 0 0", 10).ToArray()));
        Assert.EndsWith("cube at (0.00, 0.00, 1.00)", Run(Enumerable.Repeat("0 0 0 0", 11).ToArray()));
    }
}
