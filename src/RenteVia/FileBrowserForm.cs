/// <summary>
/// The program's edition check for extended mode. This program holds no licence for it: the check
/// stays in force and answers no.
/// </summary>
public static class FileBrowserForm
{
    public static bool bfc()
    {
        return false;
    }
}
