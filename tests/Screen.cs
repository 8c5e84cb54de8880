/*
 * Parses a printed screen line by line into named text fields, and tests then read values,
 * integers, fills, shown names and playing sources from them; a later line with the same name
 * overwrites an earlier one.
 */
using System.Globalization;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>A printed screen of the Player, read as a player reads it.</summary>
public sealed class Screen
{
    readonly Dictionary<string, string> lines = new Dictionary<string, string>();

    public Screen(string printed)
    {
        foreach (string line in printed.Split('\n'))
        {
            int colon = line.IndexOf(": ", StringComparison.Ordinal);
            // A line starting with "== " wins over the colon split, so "== Intro ==" stores scene
            // "Intro".
            if (line.StartsWith("== "))
            {
                lines["scene"] = line.Trim('=', ' ');
            }
            else if (colon > 0)
            {
                // Splits at the first ": ", so "score: 12" gives "score" → "12"; a line starting
                // with ": " is skipped.
                lines[line[..colon]] = line[(colon + 2)..];
            }
            else if (line.EndsWith(':'))
            {
                lines[line.TrimEnd(':')] = string.Empty;
            }
            else if (line == "paused")
            {
                Paused = true;
            }
        }
    }

    public bool Paused { get; }

    /// <summary>
    /// A missing name yields null, so the helpers below throw for it.
    /// </summary>
    public string this[string name] => lines.TryGetValue(name, out string value) ? value : null;

    public int Number(string name) => int.Parse(this[name], CultureInfo.InvariantCulture);

    /// <summary>The fill of an Image, printed as "fill 0.84".</summary>
    public float Fill(string name) => float.Parse(this[name]["fill ".Length..], CultureInfo.InvariantCulture);

    public bool Shown(string name) => this["shown"].Split(", ").Contains(name);

    /// <summary>
    /// Matches entries shaped "source (...)", so "music" matches "music (x)" but not "musicbox
    /// (x)".
    /// </summary>
    public bool Playing(string source) => this["playing"].Split(", ").Any(p => p.StartsWith(source + " ("));
}
