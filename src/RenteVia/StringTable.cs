/// <summary>
/// The program's hidden strings. Here an id gives a key made from the id alone; control names and
/// the form's resources are keyed by it.
/// </summary>
public static class StringTable
{
    public static string act(int id)
    {
        return id.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}
