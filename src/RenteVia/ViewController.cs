/*
 * Holds a volume's settings and writes them as six name=value lines, with each byte array in
 * Base64. Load reads such a file back into a new instance. Save needs Key, PasswordKey and Salt to
 * be set, since Convert.ToBase64String throws on null. KeySizeTable lists the key sizes 128, 192
 * and 256 as rows of display text and int value. Its two columns are named by StringTable keys.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

/// <summary>
/// A volume's config: key size, block size, extended flag, key material, password-derived value and
/// salt, written as one "name=value" line each.
/// </summary>
public class ViewController
{
    public static readonly DataTable KeySizeTable = KeySizes();
    public const string ConfigFileName = "volume.config";
    /// <summary>
    /// The reuse-mode test expects these defaults, 256 and 4096, in the config the wizard writes.
    /// </summary>
    public int KeySize = 256;
    public int BlockSize = 4096;
    public bool Extended;
    public byte[] Key;
    public byte[] PasswordKey;
    public byte[] Salt;

    public void SetExtended(bool extended)
    {
        this.Extended = extended;
    }

    public void SetSalt(byte[] salt)
    {
        this.Salt = salt;
    }

    public void Save(string path)
    {
        File.WriteAllLines(path, new[]
        {
            "KeySize=" + this.KeySize,
            "BlockSize=" + this.BlockSize,
            "Extended=" + this.Extended,
            "Key=" + Convert.ToBase64String(this.Key),
            "PasswordKey=" + Convert.ToBase64String(this.PasswordKey),
            "Salt=" + Convert.ToBase64String(this.Salt),
        });
    }

    /// <summary>
    /// Only checks that the file exists. A malformed file still counts and fails later in Load.
    /// </summary>
    public static bool ExistsIn(string folder)
    {
        return File.Exists(Path.Combine(folder, ConfigFileName));
    }

    /// <summary>
    /// Reads a config file; throws when it is not one.
    /// </summary>
    public static ViewController Load(string file)
    {
        // Splitting into at most two parts keeps any later '=' in the value, which Base64 padding
        // needs. A line without '=' makes pair[1] throw. A repeated name makes ToDictionary throw.
        // A missing name makes the indexer throw KeyNotFoundException.
        Dictionary<string, string> values = File.ReadAllLines(file)
            .Select(line => line.Split(new[] { '=' }, 2))
            .ToDictionary(pair => pair[0], pair => pair[1]);
        return new ViewController
        {
            KeySize = int.Parse(values["KeySize"]),
            BlockSize = int.Parse(values["BlockSize"]),
            Extended = bool.Parse(values["Extended"]),
            Key = Convert.FromBase64String(values["Key"]),
            PasswordKey = Convert.FromBase64String(values["PasswordKey"]),
            Salt = Convert.FromBase64String(values["Salt"]),
        };
    }

    private static DataTable KeySizes()
    {
        DataTable table = new DataTable();
        table.Columns.Add(StringTable.act(-1655282043), typeof(string));
        table.Columns.Add(StringTable.act(-1655281991), typeof(int));
        foreach (int size in new[] { 128, 192, 256 })
        {
            // Each row holds the size as text and as an int, such as "128" and 128. The tests pick
            // a key size by setting the combo box's SelectedValue to the int.
            table.Rows.Add(size.ToString(), size);
        }
        return table;
    }
}
