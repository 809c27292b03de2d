/*
 * Drives Program directly instead of through Main. Play loads a level and runs one frame, so its
 * scripts get Start and Update. Click clicks and then runs a frame, so a requested level load or
 * Update reaction takes effect; tests call Program.Click alone when they check state before that
 * frame. Program's lists and the engine statics are shared by all tests, so the constructor resets
 * screen size, time scale and the quit flag before each one; PlayerPrefs is not reset.
 */
using UnityEngine;
using Xunit;

public class JobTests
{
    public JobTests()
    {
        Screen.width = 1280;
        Screen.height = 720;
        Time.timeScale = 1;
        Application.quitRequested = false;
    }

    private static void Play(string level)
    {
        Program.Load(level);
        Program.Frame();
    }

    private static void Click(string name)
    {
        Program.Click(name);
        Program.Frame();
    }

    /// <summary>
    /// Find gives null for a name not in the level, so this then throws.
    /// </summary>
    private static bool Shown(string name)
    {
        return Program.Find(name).activeSelf;
    }

    private static void AssertRect(string name, string rect)
    {
        Rect r = Program.Find(name).guiTexture.pixelInset;
        Assert.Equal(rect, Program.F(r.x, r.y, r.width, r.height));
    }

    [Fact]
    public void LayoutFollowsTheScreen()
    {
        Play("Main Menu");
        AssertRect("title", "(-320.00, 110.01, 640.00, 100.00)");
        AssertRect("start", "(-128.00, -80.00, 256.00, 120.00)");
        Play("Rolling Ball3");
        GUIText gems = Program.Find("gems").guiText;
        Assert.Equal(53, gems.fontSize);
        Assert.Equal("(-618.96, 340.10)", Program.F(gems.pixelOffset.x, gems.pixelOffset.y));
    }

    [Fact]
    public void StartDimsAndOpensTheLevelSelect()
    {
        Play("Main Menu");
        // No frame yet, so the dimmed color is checked before the load; Color32 (79, 79, 79, 128)
        // divides by 255 to about (0.31, 0.31, 0.31, 0.50).
        Program.Click("start");
        Assert.Equal((Color)new Color32(79, 79, 79, 128), Program.Find("start").guiTexture.color);
        Program.Frame();
        Assert.Equal("Rolling Ball Level", Application.loadedLevelName);
    }

    [Fact]
    public void ExitQuits()
    {
        Play("Main Menu");
        Click("exit");
        Assert.True(Application.quitRequested);
    }

    [Fact]
    public void MenuLeavesAPausedLevelRunning()
    {
        Play("Rolling Ball3");
        Click("pause");
        Click("menu");
        Assert.Equal("Rolling Ball Level", Application.loadedLevelName);
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void B9OpensLevel9OnlyWhenUnlocked()
    {
        // Set before Play so the new level sees the key from its first frame.
        PlayerPrefs.SetInt("kilit9", 2);
        Play("Rolling Ball Level");
        Assert.Equal("aa", Program.Find("b9").guiTexture.texture.name);
        Click("b9");
        Assert.Equal("Rolling Ball9", Application.loadedLevelName);

        PlayerPrefs.SetInt("kilit9", 1);
        Play("Rolling Ball Level");
        Assert.Equal("kilitli", Program.Find("b9").guiTexture.texture.name);
        Click("b9");
        Assert.Equal("Rolling Ball Level", Application.loadedLevelName);
        // A fresh GUITexture carries the stub's default gray, so the color must be unchanged.
        Assert.Equal(new GUITexture().color, Program.Find("b9").guiTexture.color);
    }

    [Fact]
    public void NextMovesOneLevelOnAndStopsAtTheLast()
    {
        Play("Rolling Ball3");
        Click("next");
        Assert.Equal("Rolling Ball4", Application.loadedLevelName);
        Play("Rolling Ball25");
        Click("next");
        Assert.Equal("Rolling Ball25", Application.loadedLevelName);
    }

    [Fact]
    public void PauseFreezesAndShowsThePauseMenu()
    {
        Play("Rolling Ball3");
        Assert.False(Shown("menu") || Shown("exit") || Shown("resume") || Shown("restart"));
        // pause's own handlers must show resume and restart at once, while menu and exit are only
        // expected after the next frame.
        Program.Click("pause");
        Assert.Equal(0, Time.timeScale);
        Assert.True(Shown("resume") && Shown("restart") && !Shown("pause"));
        Program.Frame();
        Assert.True(Shown("menu") && Shown("exit"));
    }

    [Fact]
    public void ResumeRunsAgainAndHidesThePauseMenu()
    {
        Play("Rolling Ball3");
        Click("pause");
        Program.Click("resume");
        Assert.Equal(1, Time.timeScale);
        Assert.True(Shown("pause") && !Shown("resume") && !Shown("restart"));
        Program.Frame();
        Assert.False(Shown("menu") || Shown("exit"));
    }
}
