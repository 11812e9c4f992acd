using System.Windows.Forms;

/// <summary>
/// The main program's window; the wizard hands it the cipher of the volume it creates.
/// </summary>
public class MainForm : Form
{
    public CipherContext Cipher;
}
