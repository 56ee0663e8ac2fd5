/*
 * Runs the program's entry point with a list of words and checks that the captured console output
 * contains the expected text for menu, quit, link and level-win runs.
 */
using Xunit;

public class ExampleTests
{
    [Theory]
    [InlineData("MainMenu PlayButton Escape LevelSelectionBackButton", "Escape: Menu LevelSelectionUI privpol\nLevelSelectionBackButton: Menu MenuUI")]
    [InlineData("MainMenu Escape ExitNo ExitButton", "ExitUi privpol\nExitNo: Menu MenuUI privpol\nExitButton: Menu ExitUi")]
    [InlineData("MainMenu ExitYes", "Quit")]
    [InlineData("MainMenu pp", "OpenURL https://privacy.example/")]
    [InlineData("Level7 Win", "ShowAd \nLevel71\nWin: GameManager AdManager LevelComplete")]
    [InlineData("Level7 Stickman2Link", "OpenURL https://store.example/")]
    public void RunPrints(string run, string lines)
    {
        Assert.Contains(lines, Run(run));
    }

    [Fact]
    public void MenuStatusOpensLevelSelectionOnce()
    {
        // PlayerPrefs is a static dictionary, so this value reaches the next Run, and the second
        // Run showing MenuUI means the first Run changed it.
        UnityEngine.PlayerPrefs.SetInt("menuStatus", 1);
        Assert.Contains(": Menu LevelSelectionUI", Run("MainMenu"));
        Assert.Contains("MainMenu: Menu MenuUI privpol\n", Run("MainMenu"));
    }

    private static string Run(string run)
    {
        StringWriter output = new();
        Console.SetOut(output);
        // Each word becomes one element of args, and the first word's scene load clears the
        // objects left by the earlier run.
        typeof(Program).Assembly.EntryPoint.Invoke(null, [run.Split(' ')]);
        return output.ToString();
    }
}
