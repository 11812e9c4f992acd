using System.Security.Cryptography;

/// <summary>
/// A volume's cipher settings: a random salt, new key material of the key size, and a value derived
/// from the password and the salt.
/// </summary>
public class CipherContext
{
    private const int Iterations = 10000;
    private readonly int keySize;
    public readonly byte[] Salt = RandomBytes(16);

    public CipherContext(int keySize, int blockSize, bool extended, bool quickFormat)
    {
        this.keySize = keySize;
    }

    public byte[] CreateKey()
    {
        return RandomBytes(this.keySize / 8);
    }

    public byte[] DerivePasswordKey(string password)
    {
        using (Rfc2898DeriveBytes derived = new Rfc2898DeriveBytes(password, this.Salt, Iterations))
        {
            return derived.GetBytes(this.keySize / 8);
        }
    }

    private static byte[] RandomBytes(int count)
    {
        byte[] bytes = new byte[count];
        using (RandomNumberGenerator random = RandomNumberGenerator.Create())
        {
            random.GetBytes(bytes);
        }
        return bytes;
    }
}
