/*
 * Each message method returns its own name as a string, so aew() gives "aew". The tests compare
 * the wizard's refusal and warning texts with these same calls, so those checks hold whatever text
 * a name carries. nameof is fixed when the code is compiled, so renaming a method also changes the
 * text it returns. Each image method builds a new, empty 16-by-16 Bitmap on every call. Callers
 * therefore get a separate Image each time and must dispose of it.
 */
using System.Drawing;

/// <summary>
/// The program's hidden messages and images. Each message gives its own name as its key; each image is
/// a blank placeholder.
/// </summary>
public static class Messages
{
    public static string aew() { return nameof(aew); }
    public static string aex() { return nameof(aex); }
    public static string aey() { return nameof(aey); }
    public static string aez() { return nameof(aez); }
    public static string afk() { return nameof(afk); }
    public static string agh() { return nameof(agh); }
    public static string agj() { return nameof(agj); }
    public static string agn() { return nameof(agn); }
    public static string agp() { return nameof(agp); }
    public static string agq() { return nameof(agq); }
    public static string agr() { return nameof(agr); }
    public static string agx() { return nameof(agx); }
    public static string ahb() { return nameof(ahb); }
    public static string ahc() { return nameof(ahc); }
    public static string ahx() { return nameof(ahx); }
    public static string ahy() { return nameof(ahy); }
    public static string aje() { return nameof(aje); }
    public static string ajw() { return nameof(ajw); }
    public static string ajx() { return nameof(ajx); }
    public static string akk() { return nameof(akk); }
    public static string akl() { return nameof(akl); }
    public static string ako() { return nameof(ako); }
    public static string akq() { return nameof(akq); }
    public static string aks() { return nameof(aks); }
    public static string akv() { return nameof(akv); }
    public static string alm() { return nameof(alm); }
    public static string alp() { return nameof(alp); }
    public static string aly() { return nameof(aly); }
    public static string alz() { return nameof(alz); }

    /// <summary>
    /// Bitmap is disposable, and nothing here keeps or caches it. Each call hands ownership of a
    /// new instance to the caller.
    /// </summary>
    public static Image bhr() { return new Bitmap(16, 16); }
    public static Image bhv() { return new Bitmap(16, 16); }
}
