/*
 * Counts how many of four kinds of character a password holds: lower case, upper case, digit and
 * any other character. It adds one point at 8 characters or more and another at 12 or more, then
 * subtracts 2. The score is clamped to an index into five fixed ratings, which run in order from
 * weak to strong. LongestText gives the widest rating label.
 */
using System;
using System.Drawing;
using System.Linq;

/// <summary>
/// Rates a password by its length and the kinds of characters in it, weak to strong.
/// </summary>
public static class PasswordStrength
{
    private static readonly StrengthResult[] Ratings =
    {
        new StrengthResult("Very weak", Color.IndianRed),
        new StrengthResult("Weak", Color.Orange),
        new StrengthResult("Medium", Color.Gold),
        new StrengthResult("Strong", Color.YellowGreen),
        new StrengthResult("Very strong", Color.LimeGreen),
    };

    public static string LongestText()
    {
        // OrderByDescending is stable, so the first rating wins a tie. Here "Very strong" (11
        // characters) is the longest.
        return Ratings.Select(r => r.Text).OrderByDescending(t => t.Length).First();
    }

    public static StrengthResult Rate(string password)
    {
        // A null password throws ArgumentNullException from Any. An empty one has no kinds and
        // scores -2, which clamps to the first rating.
        int kinds = new[] { password.Any(char.IsLower), password.Any(char.IsUpper), password.Any(char.IsDigit),
                            password.Any(c => !char.IsLetterOrDigit(c)) }.Count(k => k);
        // "abc" has one kind and length 3: 1+0+0-2 = -1, which clamps to 0, "Very weak".
        // "Correct-Horse-9" has four kinds and length 15: 4+1+1-2 = 4, "Very strong".
        int score = kinds + (password.Length >= 8 ? 1 : 0) + (password.Length >= 12 ? 1 : 0) - 2;
        return Ratings[Math.Max(0, Math.Min(score, Ratings.Length - 1))];
    }
}

public class StrengthResult
{
    public readonly string Text;
    public readonly Color Color;

    public StrengthResult(string text, Color color)
    {
        this.Text = text;
        this.Color = color;
    }
}
