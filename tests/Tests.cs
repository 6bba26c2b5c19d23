/*
 * Runs Example.Main with settings as arguments and menu commands as console input, captures the
 * console output, and compares it with the expected log and the saved pause flag. Another test
 * reads a LevelItem from JSON.
 */
using System;
using System.IO;
using System.Text.Json;
using UnityEngine;
using Xunit;

public class Tests
{
    static string Run(string input, params string[] settings)
    {
        StringWriter output = new StringWriter();
        // Console input and output stay redirected after the run. PlayerPrefs and the object list
        // are static, so they carry over between runs.
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        Example.Main(settings);
        return output.ToString();
    }

    [Fact]
    public void PauseStopsMusicAndClicks()
    {
        // With music off and click sound on, the log starts with the click and has no "Music
        // plays".
        Assert.Equal("Click plays\nTop panel shown\nMusic stops\nPause panel shown\n",
            Run("showPauseGamePanel", "IsMusicPlay=0", "IsClickSound=1"));
        Assert.Equal(1, PlayerPrefs.GetInt("IsGamePause", 0));
        // No settings are passed here, so IsMusicPlay is still 0 from the first run.
        Assert.DoesNotContain("Music plays", Run("showPauseGamePanel\nonClickPlay"));
    }

    [Fact]
    public void PlayOnMenuAndRetryUnpause()
    {
        Assert.Equal("Music plays\nTop panel shown\nMusic stops\nPause panel shown\nMusic plays\nPause panel hidden\nTop panel hidden\n"
            + "Top panel hidden\nLoading LevelScene\nTop panel hidden\nLoading level 0\n",
            Run("showPauseGamePanel\nonClickPlay\nonClickPlay\nonClickMenu\nonClickRetry", "IsMusicPlay=1", "IsClickSound=0"));
        Assert.Equal(0, PlayerPrefs.GetInt("IsGamePause", 1));
    }

    [Fact]
    public void SavedLevelLoadsByFieldName()
    {
        // IncludeFields makes System.Text.Json fill public fields, which it skips otherwise. Names
        // match case-sensitively.
        LevelItem level = JsonSerializer.Deserialize<LevelItem>("{\"bars\":[{},{}],\"CatapultX\":2.5,\"EnableTimeOut\":true}",
            new JsonSerializerOptions { IncludeFields = true });
        Assert.Equal(2, level.bars.Length);
        Assert.Equal(2.5f, level.CatapultX);
        Assert.True(level.EnableTimeOut);
    }
}
