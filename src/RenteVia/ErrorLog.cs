using System;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// The program's error log, in the user's local application data, and its message to the user.
/// </summary>
public static class ErrorLog
{
    private static readonly string LogFile = Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "RenteVia", "RenteVia.log");

    public static void Write(string text)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(LogFile));
        File.AppendAllText(LogFile, DateTime.Now.ToString("s") + " " + text + Environment.NewLine);
    }

    public static void ShowMessage(string message)
    {
        MessageBox.Show(message);
    }
}
