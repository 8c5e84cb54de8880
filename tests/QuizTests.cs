/*
 * Plays each of the nine quiz scenes through Player and checks what its printed screen shows after
 * taps and waits: score and high score, timer, pause, sounds, shown objects and the trick
 * animation. Work reads the question off the screen and picks a button to tap, and Tap turns one
 * typed line into a parsed Screen, so each test is a chain of Tap calls fed by Work. Every test
 * builds its own Player, whose constructor resets Time.timeScale and starts a new scene, so no
 * state carries from one test to the next.
 */
using System.Text.RegularExpressions;

/// <summary>The nine quiz levels, played through the Player's scenes.</summary>
public class QuizTests
{
    /// <summary>
    /// The third value is the level's time figure that the timer assertions count from: in GAME,
    /// with 11, the timer reads 8 after "wait 2" and 10 right after a right answer.
    /// </summary>
    public static TheoryData<string, char, int> Levels => new TheoryData<string, char, int>
    {
        { "GAME", '+', 11 }, { "GAME2", '+', 9 }, { "GAME3", '+', 6 },
        { "GAME4", '-', 11 }, { "GAME5", '-', 9 }, { "GAME6", '-', 6 },
        { "GAME7", '*', 11 }, { "GAME8", '*', 9 }, { "GAME9", '*', 6 },
    };

    static readonly string[] Answers = { "text2", "text3", "text4", "text5" };
    static readonly string[] Buttons = { "touchbuton", "touchbuton2", "touchbuton3", "touchbuton4" };

    static readonly string[] Tricks =
    {
        "Alpecho", "Balance", "Botederecho", "Doblemundo", "Xtremoderecho", "Levantaderecho", "Entrepierna",
        "Zigzag", "Xtremoizqui", "Latigo", "Botevuelta", "Alacabeza", "Golpemedio", "Hombro", "Jorobiña",
        "Oreja", "Vueltamundo",
    };

    /// <summary>Works out the question on screen: the button that shows its answer, and one that doesn't.</summary>
    static (string right, string wrong) Work(Screen screen, char op)
    {
        // The whole text must be two unsigned whole numbers around one operator; anything else
        // fails the match.
        Match question = Regex.Match(screen["text"], @"^(\d+)\s+([-+*])\s+(\d+)$");
        Assert.True(question.Success, $"question '{screen["text"]}'");
        Assert.Equal(op, question.Groups[2].Value[0]);
        int a = int.Parse(question.Groups[1].Value), b = int.Parse(question.Groups[3].Value);
        int answer = op == '+' ? a + b : op == '-' ? a - b : a * b;
        Assert.True(a >= b || op != '-', "the larger number comes first");
        // Exactly one of the four answer slots may hold the computed answer.
        int[] right = Enumerable.Range(0, 4).Where(i => screen.Number(Answers[i]) == answer).ToArray();
        Assert.Single(right);
        Assert.Equal(4, Answers.Select(a => screen[a]).Distinct().Count());
        Assert.NotEmpty(screen["animotext"]);
        // With all four texts different and only one right, the next button round is always wrong:
        // a right answer at index 3 gives touchbuton as the wrong one.
        return (Buttons[right[0]], Buttons[(right[0] + 1) % 4]);
    }

    static Screen Tap(Player player, string line) => new Screen(player.Do(line));

    [Theory, MemberData(nameof(Levels))]
    public void RightAnswerScoresAndDealsANewQuestion(string level, char op, int seconds)
    {
        var player = new Player(level);
        // Twenty frames of 0.1 seconds pass before the first check.
        Screen screen = Tap(player, "wait 2");
        Assert.Equal(seconds - 3, screen.Number("timertext"));

        screen = Tap(player, Work(screen, op).right);

        Assert.Equal("50", screen["pointext"]);
        Assert.Equal("50", screen["hipointext"]);
        Assert.True(screen.Shown("balon1"));
        Assert.False(screen.Shown("balon2"));
        Assert.True(screen.Playing("fuente3"));
        // A right answer brings the timer back up to seconds - 1.
        Assert.Equal(seconds - 1, screen.Number("timertext"));
        Assert.False(screen.Paused);
        // Enough questions that every layout of the answers comes up.
        for (int i = 0; i < 24; i++)
        {
            // Work's assertions run on each new question, so every layout is checked as well as
            // answered.
            screen = Tap(player, Work(screen, op).right);
        }
    }

    [Theory, MemberData(nameof(Levels))]
    public void MissShowsRetryUntilOnUnPause(string level, char op, int seconds)
    {
        var player = new Player(level);
        Screen screen = Tap(player, Work(new Screen(player.Screen()), op).right);

        // After one right answer worth 50, the wrong one drops the score to 0.
        screen = Tap(player, Work(screen, op).wrong);

        Assert.Equal("0", screen["pointext"]);
        Assert.False(screen.Shown("balon1"));
        Assert.True(screen.Shown("imagen"));
        Assert.True(screen.Paused);
        // While paused, timeScale is 0, so Time.deltaTime is 0 and three seconds of frames leave
        // the timer where the miss left it.
        Assert.Equal(seconds - 1, Tap(player, "wait 3").Number("timertext"));

        screen = Tap(player, "OnUnPause");

        Assert.False(screen.Shown("imagen"));
        Assert.False(screen.Paused);
        Work(screen, op);
        Assert.Equal(seconds - 3, Tap(player, "wait 2").Number("timertext"));
    }

    [Theory, MemberData(nameof(Levels))]
    public void TimerRunningOutShowsRetry(string level, char op, int seconds)
    {
        var player = new Player(level);
        Work(new Screen(player.Screen()), op);

        // For GAME this is "wait 9", which leaves the timer at 1 with no retry yet; two more
        // seconds reach 0.
        Screen screen = Tap(player, $"wait {seconds - 2}");
        Assert.Equal("1", screen["timertext"]);
        Assert.False(screen.Shown("imagen"));
        Assert.False(screen.Paused);

        screen = Tap(player, "wait 2");
        Assert.Equal("0", screen["timertext"]);
        Assert.True(screen.Shown("imagen"));
        Assert.True(screen.Paused);
    }

    [Theory, MemberData(nameof(Levels))]
    public void PauseMenuFreezesTheSameQuestion(string level, char op, int seconds)
    {
        var player = new Player(level);
        string question = Tap(player, "wait 1")["text"];

        // The panel starts hidden because Player hides it in quiz scenes; OnPause2 shows it and
        // hides the HUD objects.
        Screen screen = Tap(player, "OnPause2");
        Assert.True(screen.Shown("panel"));
        foreach (string hud in new[] { "semaforo", "second", "hipoint2", "hipoint3" })
        {
            Assert.False(screen.Shown(hud));
        }
        Assert.True(screen.Paused);
        // Paused, so the timer holds at seconds - 2 through three seconds of frames.
        Assert.Equal(seconds - 2, Tap(player, "wait 3").Number("timertext"));

        screen = Tap(player, "OnUnPause2");
        Assert.False(screen.Shown("panel"));
        Assert.True(screen.Shown("semaforo") && screen.Shown("hipoint3"));
        Assert.False(screen.Paused);
        // Resuming keeps the question that was on screen before the pause.
        Assert.Equal(question, screen["text"]);
        Assert.Equal(seconds - 4, Tap(player, "wait 2").Number("timertext"));
        Work(screen, op);
    }

    [Theory, MemberData(nameof(Levels))]
    public void ThirdRightAnswerInARowPlaysATrick(string level, char op, int seconds)
    {
        var player = new Player(level);
        Screen screen = new Screen(player.Screen());
        for (int i = 0; i < 2; i++)
        {
            screen = Tap(player, Work(screen, op).right);
            // Screen prints "-" for the animator until a state has been played, so the first two
            // right answers play no trick.
            Assert.Equal("-", screen["animator"]);
        }

        // Several tricks in a row, so that most of the tricks that light an effect come up.
        for (int trick = 0; trick < 8; trick++)
        {
            screen = Tap(player, Work(screen, op).right);

            // The order of Tricks sets anima from 1 to 17; a name not in it gives -1 from IndexOf,
            // so anima becomes 0 and fails the next check.
            int anima = Array.IndexOf(Tricks, screen["animator"]) + 1;
            Assert.True(anima > 0, screen["animator"]);
            // The applause clips go two tricks to a clip, apla1 to apla8; the last trick takes apla8.
            Assert.Contains($"fuente (apla{Math.Min(8, (anima + 1) / 2)})", screen["playing"].Split(", "));
            Assert.True(screen.Playing("fuente2"));
            Assert.True(screen.Shown("particule3") && screen.Shown("balon3"));
            Assert.Equal(seconds - 1, screen.Number("timertext"));

            screen = Tap(player, Work(screen, op).right);

            Assert.True(screen.Shown("balon1"));
            Assert.False(screen.Shown("balon2") || screen.Shown("particule3"));
            Assert.DoesNotContain(screen["shown"].Split(", "), o => o.StartsWith("p_") || o.StartsWith("parti") && !o.StartsWith("particule"));
            // Each pass taps three right answers at 50 points with no reset between them: two
            // answers before the loop make 100, so the first pass's second tap reaches 200, then
            // 350, 500 and so on.
            Assert.Equal($"{200 + 150 * trick}", screen["pointext"]);

            // This third tap makes the next pass's first tap the 6th, then 9th, 12th right answer
            // in a row, each again a trick.
            screen = Tap(player, Work(screen, op).right);
        }
    }

    [Theory, MemberData(nameof(Levels))]
    public void HighScoreOutlastsAMissAndTheMusicStops(string level, char op, int seconds)
    {
        var player = new Player(level);
        Screen screen = new Screen(player.Screen());
        for (int i = 0; i < 3; i++)
        {
            screen = Tap(player, Work(screen, op).right);
        }
        // The third right answer in a row starts fuente2.
        Assert.True(screen.Playing("fuente2"));

        screen = Tap(player, "parar_sonido_domi");
        Assert.False(screen.Playing("fuente2"));

        screen = Tap(player, Work(screen, op).wrong);
        Assert.Equal("0", screen["pointext"]);
        // The high score keeps the 150 of three right answers after the miss resets the points.
        Assert.Equal("150", screen["hipointext"]);

        screen = Tap(player, "OnUnPause");
        // Unpausing doesn't restart the music that parar_sonido_domi stopped.
        Assert.False(screen.Playing("fuente2"));

        screen = Tap(player, Work(screen, op).right);
        Assert.Equal("50", screen["pointext"]);
        Assert.Equal("150", screen["hipointext"]);
        Assert.Equal(seconds - 1, screen.Number("timertext"));
    }
}
