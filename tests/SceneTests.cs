/*
 * Drives the character select, menu, fill bar and orbiting camera scenes through Player and checks
 * the parsed screen after taps and waits. Characters ties each selectable character to the objects
 * that show it and the bar numbers its values are read from; AssertShowsCharacter and
 * AssertBarsAtValues check one character against that table. Timing checks rest on Player's
 * 0.1-second frames and on the plain values Player sets for character_select and RPB.
 */
using System.Globalization;
using System.Text.RegularExpressions;

/// <summary>Character select, menu, fill bar and orbiting camera, through the Player's scenes.</summary>
public class SceneTests
{
    /// <summary>Each character's clone, button, name object, first bar and the values its bars count to.</summary>
    static readonly (string clone, string button, string nameObject, int firstBar, int[] values)[] Characters =
    {
        ("01_cr7(Clone)", "butoncr7", "rony", 1, new[] { 84, 90, 89 }),
        ("02_alex(Clone)", "butonalex", "kim", 4, new[] { 81, 89, 90 }),
        ("03_messi(Clone)", "butonmessi", "andre", 7, new[] { 85, 91, 89 }),
    };

    /// <summary>
    /// The first bar's objects carry no number: Bar("LoadingBar", 1) is "LoadingBar" and
    /// Bar("LoadingBar", 4) is "LoadingBar4", so messi's bars are LoadingBar7 to LoadingBar9.
    /// </summary>
    static string Bar(string kind, int number) => number == 1 ? kind : kind + number;

    static void AssertShowsCharacter(Screen screen, int index)
    {
        for (int i = 0; i < 3; i++)
        {
            var other = Characters[i];
            // Only the chosen character has all three of its objects shown; for each other one at
            // least one must be hidden.
            Assert.Equal(i == index, screen.Shown(other.clone) && screen.Shown(other.button) && screen.Shown(other.nameObject));
        }
        // imagen1 shows only for the second character and imagen10 for the rest.
        Assert.Equal(index == 1, screen.Shown("imagen1"));
        Assert.Equal(index != 1, screen.Shown("imagen10"));
    }

    static void AssertBarsAtValues(Screen screen, int index)
    {
        var shown = Characters[index];
        for (int bar = 0; bar < 3; bar++)
        {
            int value = shown.values[bar];
            Assert.Equal(value, screen.Number(Bar("TextIndicator", shown.firstBar + bar)));
            // The fill must match value / 100 to two places, 84 giving 0.84.
            Assert.Equal(value / 100f, screen.Fill(Bar("LoadingBar", shown.firstBar + bar)), 2);
        }
    }

    [Fact]
    public void NextBrowsesEveryCharacterAndWrapsRound()
    {
        var player = new Player("character_select");
        AssertShowsCharacter(new Screen(player.Screen()), 0);
        foreach (int index in new[] { 0, 1, 2 })
        {
            Screen counting = new Screen(player.Do("wait 3"));
            // Player sets speed=10 for this scene; three seconds in, the first bar's count must
            // lie between 20 and 40, still on its way up.
            Assert.InRange(counting.Number(Bar("TextIndicator", Characters[index].firstBar)), 20, 40);
            // Seven more seconds, ten in all, bring every bar to its value.
            Screen full = new Screen(player.Do("wait 7"));
            AssertShowsCharacter(full, index);
            AssertBarsAtValues(full, index);
            player.Do("Next");
        }
        // The third Next wraps back to the first character.
        AssertShowsCharacter(new Screen(player.Do("wait 1")), 0);
    }

    [Fact]
    public void PreviousFromTheFirstGoesToTheLast()
    {
        var player = new Player("character_select");

        AssertShowsCharacter(new Screen(player.Do("Previous")), 2);
        AssertShowsCharacter(new Screen(player.Do("Previous")), 1);
    }

    [Fact]
    public void StartsOnTheCharacterSetInTheInspector()
    {
        // Player applies index=2 before the first frame runs Start, so the scene opens on the
        // third character.
        AssertShowsCharacter(new Screen(new Player("character_select", "index=2").Screen()), 2);
    }

    [Theory]
    [InlineData("cleancr7", 0)]
    [InlineData("cleanalex", 1)]
    [InlineData("cleanmessi", 2)]
    public void CleanEmptiesTheBarsThatThenCountUpAgain(string clean, int index)
    {
        var player = new Player("character_select");
        for (int i = 0; i < index; i++)
        {
            player.Do("Next");
        }
        // Ten seconds fill the bars before clean empties them.
        player.Do("wait 10");

        Screen screen = new Screen(player.Do(clean));

        for (int bar = 0; bar < 3; bar++)
        {
            // Right after the tap, with its one frame run, each bar reads 1 and fills 0.01.
            Assert.Equal(1, screen.Number(Bar("TextIndicator", Characters[index].firstBar + bar)));
            Assert.Equal(0.01f, screen.Fill(Bar("LoadingBar", Characters[index].firstBar + bar)), 2);
        }
        AssertBarsAtValues(new Screen(player.Do("wait 10")), index);
    }

    [Fact]
    public void MenuTogglesTheEffect()
    {
        var player = new Player("menu");
        // Player hides parti only in quiz scenes, so it starts shown here.
        Assert.True(new Screen(player.Screen()).Shown("parti"));

        Assert.False(new Screen(player.Do("particula")).Shown("parti"));
        Assert.True(new Screen(player.Do("partiActive")).Shown("parti"));
    }

    [Fact]
    public void MenuGoesToCharacterSelect()
    {
        var player = new Player("menu");

        // The tap's frame ends in LoadRequested, which loads character_select, so the returned
        // screen is already the new scene's.
        Screen screen = new Screen(player.Do("Scene_character"));

        Assert.Equal("character_select", screen["scene"]);
        AssertShowsCharacter(screen, 0);
        // The new scene starts from an emptied object list, so the menu's parti is gone.
        Assert.False(screen.Shown("parti"));
        AssertShowsCharacter(new Screen(player.Do("Next")), 1);
    }

    [Fact]
    public void FillBarCountsUpToPoints()
    {
        // Settings after the scene name override the points=100 and speed=20 that Player sets for
        // RPB.
        var player = new Player("RPB", "points=75", "speed=50");
        Screen screen = new Screen(player.Do("wait 1"));
        // Ten frames in, the count must lie between 50 and 60, short of 75.
        Assert.InRange(screen.Number("TextIndicator"), 50, 60);

        screen = new Screen(player.Do("wait 3"));

        // Three more seconds bring it to exactly 75 with fill 0.75.
        Assert.Equal(75, screen.Number("TextIndicator"));
        Assert.Equal(0.75f, screen.Fill("LoadingBar"), 2);
    }

    [Fact]
    public void CameraOrbitsTheTarget()
    {
        var player = new Player("rotarKamera");

        // Ninety frames of 0.1 seconds pass.
        Screen screen = new Screen(player.Do("wait 9"));

        // Pulls the three numbers from the camera line, printed as (x, y, z) with two decimals.
        float[] position = Regex.Matches(screen["camera"], @"-?\d+\.\d+")
            .Select(m => float.Parse(m.Value, CultureInfo.InvariantCulture)).ToArray();
        // From its start at (0, 1, -10), the camera ends about a quarter turn round at (-10, 1,
        // 0), with y unchanged and z allowed just past 0, up to 0.2.
        Assert.Equal(-10f, position[0], 0.05f);
        Assert.Equal(1f, position[1], 0.01f);
        Assert.InRange(position[2], -0.01f, 0.2f);
    }
}
