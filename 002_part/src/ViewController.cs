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
    public static readonly DataTable abl = KeySizes();
    public const string abg = "volume.config";
    public int abm = 256;
    public int abn = 4096;
    public bool aby;
    public byte[] abu;
    public byte[] abv;
    public byte[] Salt;

    public void aca(bool extended)
    {
        this.aby = extended;
    }

    public void aca(byte[] salt)
    {
        this.Salt = salt;
    }

    public void aca(string path)
    {
        File.WriteAllLines(path, new[]
        {
            "KeySize=" + this.abm,
            "BlockSize=" + this.abn,
            "Extended=" + this.aby,
            "Key=" + Convert.ToBase64String(this.abu),
            "PasswordKey=" + Convert.ToBase64String(this.abv),
            "Salt=" + Convert.ToBase64String(this.Salt),
        });
    }

    public static bool acb(string folder)
    {
        return File.Exists(Path.Combine(folder, abg));
    }

    /// <summary>
    /// Reads a config file; throws when it is not one.
    /// </summary>
    public static ViewController bgz(string file)
    {
        Dictionary<string, string> values = File.ReadAllLines(file)
            .Select(line => line.Split(new[] { '=' }, 2))
            .ToDictionary(pair => pair[0], pair => pair[1]);
        return new ViewController
        {
            abm = int.Parse(values["KeySize"]),
            abn = int.Parse(values["BlockSize"]),
            aby = bool.Parse(values["Extended"]),
            abu = Convert.FromBase64String(values["Key"]),
            abv = Convert.FromBase64String(values["PasswordKey"]),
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
            table.Rows.Add(size.ToString(), size);
        }
        return table;
    }
}
