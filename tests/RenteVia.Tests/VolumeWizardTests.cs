/*
 * Drives the volume wizard through its pages in a shown WinForms window, reading and setting its
 * private controls by name through reflection. It checks the folder, note and config the wizard
 * writes, along with its refusals, warnings and page moves. Each test gets a fresh random temp
 * folder, which Dispose deletes. Tests in the assembly run one at a time; they share static state
 * such as AppStartup.mainForm and VolumeWizard.IsRunning, as well as the log file. Refusals are
 * read by invoking a private validation method and unwrapping the exception it throws; warnings
 * are read from the warning panel's label.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class VolumeWizardTests : IDisposable
{
    /// <summary>
    /// xUnit makes a new instance for each test, so this initializer gives every test its own
    /// folder.
    /// </summary>
    private readonly string location = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

    public void Dispose()
    {
        Directory.Delete(this.location, true);
    }

    private static T Field<T>(VolumeWizard wizard, string name)
    {
        // GetField returns null for a name that matches no private instance field, so a renamed
        // control makes this call throw NullReferenceException.
        return (T)typeof(VolumeWizard).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(wizard);
    }

    private static VolumeWizard Start(string mode)
    {
        VolumeWizard wizard = AppStartup.Open(mode);
        // Show is not modal, so control returns to the test at once, with the form open.
        wizard.Show();
        return wizard;
    }

    private static void Click(VolumeWizard wizard, string button)
    {
        Field<Button>(wizard, button).PerformClick();
    }

    /// <summary>
    /// A modal dialog blocks the test thread but still pumps messages, so this WinForms timer ticks
    /// inside it. The tick sets the modal form's DialogResult to No, which closes the dialog and
    /// lets the action return. Single throws unless exactly one modal form is open.
    /// </summary>
    private static void AnswerNo(Action action)
    {
        using (Timer timer = new Timer { Interval = 100 })
        {
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                Application.OpenForms.Cast<Form>().Single(form => form.Modal).DialogResult = DialogResult.No;
            };
            timer.Start();
            action();
        }
    }

    private static string Refusal(VolumeWizard wizard, string rule)
    {
        MethodInfo check = typeof(VolumeWizard).GetMethod(rule, BindingFlags.Instance | BindingFlags.NonPublic);
        // MethodInfo.Invoke wraps any exception the method throws in a TargetInvocationException,
        // and the inner message is the refusal text. If the method returns normally, the assertion
        // fails.
        return Assert.Throws<TargetInvocationException>(() => check.Invoke(wizard, null)).InnerException.Message;
    }

    private static string Warning(VolumeWizard wizard)
    {
        // Returns null while the warning panel is hidden, so Assert.Null means no warning is
        // shown.
        return Field<FlowLayoutPanel>(wizard, "flowWarning").Visible ? Field<Label>(wizard, "labelWarning").Text : null;
    }

    private VolumeWizard FillLocation(string mode, string name)
    {
        VolumeWizard wizard = Start(mode);
        Field<TextBox>(wizard, "textLocation").Text = this.location;
        Field<TextBox>(wizard, "textName").Text = name;
        return wizard;
    }

    private static void FillPassword(VolumeWizard wizard, string password, string confirmation)
    {
        Field<TextBox>(wizard, "textPassword").Text = password;
        Field<TextBox>(wizard, "textConfirmPassword").Text = confirmation;
    }

    private void WriteConfig()
    {
        // The three arrays must be non-null because Save converts them to Base64. The sizes and
        // Extended keep their defaults.
        new ViewController { Key = new byte[16], PasswordKey = new byte[16], Salt = new byte[16] }.Save(Path.Combine(this.location, ViewController.ConfigFileName));
    }

    [Fact]
    public void CreatingAVolumeWritesItsFolderNoteAndConfig()
    {
        VolumeWizard wizard = this.FillLocation(null, "vault");
        Click(wizard, "buttonNext");
        FillPassword(wizard, "Secret1!", "Secret1!");
        Click(wizard, "buttonNext");
        Field<ComboBox>(wizard, "comboKeySize").SelectedValue = 128;
        // A block size of 32 passes here, while 40 is refused in the rules test.
        Field<TextBox>(wizard, "textBlockSize").Text = "32";
        Field<CheckBox>(wizard, "checkSeparateConfig").Checked = true;
        Field<TextBox>(wizard, "textConfigFile").Text = Path.Combine(this.location, "separate.config");
        // A separate config path makes the wizard ask a question. Answering No keeps it on the
        // options page, as the next assertion checks; after the box is cleared, the second Next
        // goes through.
        AnswerNo(() => Click(wizard, "buttonNext"));
        Assert.Same(Field<TabPage>(wizard, "tabOptions"), Field<TabControl>(wizard, "pageTabs").SelectedTab);
        Field<CheckBox>(wizard, "checkSeparateConfig").Checked = false;
        Click(wizard, "buttonNext");

        // The volume folder is the typed name plus the text that StringTable.act(-1655282001)
        // gives.
        string folder = Path.Combine(this.location, "vault" + StringTable.act(-1655282001));
        Assert.Same(Field<TabPage>(wizard, "tabFinish"), Field<TabControl>(wizard, "pageTabs").SelectedTab);
        Assert.Equal(folder, wizard.SavedLocation);
        Assert.Equal("Secret1!", wizard.SavedPassword);
        Assert.True(File.Exists(Path.Combine(folder, StringTable.act(-1655281023))));
        ViewController config = ViewController.Load(Path.Combine(folder, ViewController.ConfigFileName));
        // Reads the cipher from the static main form, which holds only if no other wizard has run
        // since this one created its volume.
        CipherContext cipher = AppStartup.mainForm.Cipher;
        Assert.Equal(new object[] { 128, 32, false }, new object[] { config.KeySize, config.BlockSize, config.Extended });
        Assert.Equal(cipher.Salt, config.Salt);
        // 16 bytes = 128 / 8, the key size chosen above, as CipherContext.CreateKey divides by 8.
        Assert.Equal(16, config.Key.Length);
        // Deriving again with the same salt and fixed iteration count reproduces the stored value.
        Assert.Equal(cipher.DerivePasswordKey("Secret1!"), config.PasswordKey);
        wizard.Close();
    }

    [Fact]
    public void ReuseModeSkipsTheOptionsAndWritesTheDefaultSizes()
    {
        VolumeWizard wizard = this.FillLocation("reuse", "vault");
        Click(wizard, "buttonNext");
        FillPassword(wizard, "Secret1!", "Secret1!");
        Click(wizard, "buttonNext");

        Assert.Same(Field<TabPage>(wizard, "tabFinish"), Field<TabControl>(wizard, "pageTabs").SelectedTab);
        ViewController config = ViewController.Load(Path.Combine(wizard.SavedLocation, ViewController.ConfigFileName));
        Assert.Equal(new[] { 256, 4096 }, new[] { config.KeySize, config.BlockSize });
        wizard.Close();
    }

    [Fact]
    public void OpenModeClosesOnAFolderWithAConfigAndRefusesOneWithout()
    {
        VolumeWizard refused = this.FillLocation("open", null);
        Click(refused, "buttonNext");
        // With no config in the folder, Next leaves the wizard open, and the private rule throws
        // the agq message.
        Assert.Equal(Messages.agq(), Refusal(refused, "ValidateLocation"));
        refused.Close();

        this.WriteConfig();
        VolumeWizard wizard = this.FillLocation("open", null);
        Click(wizard, "buttonNext");
        // After the second Next, the wizard has disposed itself and filled its result properties.
        Click(wizard, "buttonNext");

        Assert.True(wizard.IsDisposed);
        Assert.Equal(this.location, wizard.SavedLocation);
        Assert.Equal(Path.Combine(this.location, ViewController.ConfigFileName), wizard.TargetPath);
        Assert.True(wizard.QuickFormat);
        Assert.False(wizard.HiddenVolume);
    }

    [Fact]
    public void MountModeClosesFromItsOnlyPageOnAFolderWithAConfigAndWarnsOnOneWithout()
    {
        VolumeWizard refused = this.FillLocation("mount", null);
        // In mount mode, a missing config shows as a warning as soon as the location is set,
        // without a click.
        Assert.Equal(Messages.agq(), Warning(refused));
        refused.Close();

        this.WriteConfig();
        VolumeWizard wizard = this.FillLocation("mount", null);
        Assert.Null(Warning(wizard));
        Click(wizard, "buttonNext");

        Assert.True(wizard.IsDisposed);
        Assert.Equal(this.location, wizard.SavedLocation);
        Assert.Equal(Path.Combine(this.location, ViewController.ConfigFileName), wizard.TargetPath);
    }

    [Fact]
    public void TheLocationRulesWarnOfAnEmptyMissingOrTakenTarget()
    {
        VolumeWizard wizard = this.FillLocation(null, "vault");
        Assert.Null(Warning(wizard));
        Field<TextBox>(wizard, "textName").Text = "";
        // An empty name gives agr, and so does an empty location.
        Assert.Equal(Messages.agr(), Warning(wizard));
        Field<TextBox>(wizard, "textLocation").Text = "";
        Assert.Equal(Messages.agr(), Warning(wizard));
        Field<TextBox>(wizard, "textLocation").Text = Path.Combine(this.location, "missing");
        // A location folder that does not exist gives agj.
        Assert.Equal(Messages.agj(), Warning(wizard));
        Directory.CreateDirectory(Path.Combine(this.location, "taken" + StringTable.act(-1655282001)));
        Field<TextBox>(wizard, "textLocation").Text = this.location;
        Field<TextBox>(wizard, "textName").Text = "taken";
        // A target folder that already exists under the same name and suffix gives agh.
        Assert.Equal(Messages.agh(), Warning(wizard));
        wizard.Close();
    }

    [Fact]
    public void ThePasswordAndBlockSizeRulesRefuseWhatTheyCheck()
    {
        VolumeWizard wizard = this.FillLocation(null, "vault");
        // With both password boxes empty, the refusal is agp; after a mismatch, it is agx.
        Assert.Equal(Messages.agp(), Refusal(wizard, "ValidatePassword"));
        FillPassword(wizard, "Secret1!", "Secret2!");
        Assert.Equal(Messages.agx(), Refusal(wizard, "ValidatePassword"));
        Field<TextBox>(wizard, "textBlockSize").Text = "40";
        Assert.Equal(Messages.afk(), Refusal(wizard, "ValidateOptions"));
        wizard.Close();
    }

    [Fact]
    public void BackShowPasswordAndCancelDoTheirPart()
    {
        VolumeWizard wizard = this.FillLocation(null, "vault");
        Click(wizard, "buttonNext");
        TabControl pages = Field<TabControl>(wizard, "pageTabs");
        Assert.Same(Field<TabPage>(wizard, "tabPassword"), pages.SelectedTab);
        Field<CheckBox>(wizard, "checkShowPassword").Checked = true;
        Assert.False(Field<TextBox>(wizard, "textPassword").UseSystemPasswordChar);
        Click(wizard, "buttonBack");
        Assert.Same(Field<TabPage>(wizard, "tabLocation"), pages.SelectedTab);
        Click(wizard, "buttonCancel");
        // Cancel ends the wizard, so the static IsRunning flag reads false afterwards.
        Assert.False(VolumeWizard.IsRunning);
    }

    [Fact]
    public void AStrongerPasswordRatesHigher()
    {
        // These colours are the first and last of the five ratings.
        Assert.Equal(Color.IndianRed, PasswordStrength.Rate("abc").Color);
        Assert.Equal(Color.LimeGreen, PasswordStrength.Rate("Correct-Horse-9").Color);
    }

    [Fact]
    public void ErrorsAreAppendedToTheLog()
    {
        string text = Guid.NewGuid().ToString();
        ErrorLog.Write(text);

        // The log path is built again here, so a change to ErrorLog's location has to be made here
        // too. The Guid keeps the text unique in a log kept across runs.
        string log = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "RenteVia", "RenteVia.log");
        Assert.Contains(text, File.ReadAllText(log));
    }
}
