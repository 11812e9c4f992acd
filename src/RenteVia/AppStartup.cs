using System;
using System.Configuration;
using System.Windows.Forms;

/// <summary>
/// The program's start: opens the volume wizard in the mode that the first argument names (none:
/// create; reuse, open, mount).
/// </summary>
public static class AppStartup
{
    public static MainForm mainForm;
    public static readonly bool CheckForUpdates = bool.Parse(ConfigurationManager.AppSettings["CheckForUpdates"] ?? bool.FalseString);

    [STAThread]
    public static void Main(string[] args)
    {
        Application.EnableVisualStyles();
        Application.Run(Open(args.Length > 0 ? args[0] : null));
    }

    public static VolumeWizard Open(string mode)
    {
        mainForm = new MainForm();
        VolumeWizard wizard = new VolumeWizard();
        switch (mode)
        {
            case "reuse":
                wizard.ApplyReuseMode();
                break;
            case "open":
                wizard.ApplyExistingMode();
                break;
            case "mount":
                wizard.ApplyMountMode();
                break;
        }
        return wizard;
    }
}
