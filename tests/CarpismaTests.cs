/*
 * Runs Program.Main on scripted input lines and checks what it prints. Each run first seeds the
 * saved "puan" value and clears the quit flag, because PlayerPrefs and Application state are
 * static and carry over between tests.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class CarpismaTests
{
    static string Run(int saved, string input)
    {
        PlayerPrefs.SetInt("puan", saved);
        Application.quit = false;
        var output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        Program.Main();
        return output.ToString();
    }

    [Fact]
    public void TagsOpenTheirPanels()
    {
        Assert.EndsWith("001000\nscore 0, panels 001001\n", Run(0, "Görev3\nGörev7\nGörev6"));
    }

    [Fact]
    public void CitiesAddPointsAndReload()
    {
        Assert.EndsWith("score 3280, panels 000000\n", Run(50, "Görev1\nNavcity\nSetaCity"));
    }

    [Fact]
    public void EscapeQuits()
    {
        // Exactly one line may appear, so the Escape line must end the loop before Görev1 is read.
        Assert.Equal("score 0, panels 000000\n", Run(0, "Escape\nGörev1"));
    }
}
