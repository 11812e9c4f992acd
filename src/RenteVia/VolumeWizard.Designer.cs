using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Directory = Alphaleonis.Win32.Filesystem.Directory;
using File = Alphaleonis.Win32.Filesystem.File;

public sealed class VolumeWizard : Form
{
    public static bool IsRunning;
    private int mode;
    public string SavedLocation;
    public string SavedPassword;
    public string TargetPath;
    public bool QuickFormat;
    public bool HiddenVolume;
    private IContainer components;
    private PageTabControl pageTabs;
    private TabPage tabLocation;
    private TabPage tabPassword;
    private Panel panelButtons;
    private Label labelLocationHint;
    private Label labelLocationDescription;
    private Label labelLocationTitle;
    private Label labelTargetPath;
    private Label labelTargetCaption;
    private Label labelNameCaption;
    private Button buttonBrowse;
    private TextBox textLocation;
    private Button buttonNext;
    private Button buttonCancel;
    private Panel panelBottom;
    private Button buttonBack;
    private FolderBrowserDialog folderBrowserDialog;
    private CheckBox checkShowPassword;
    private Label labelConfirmPassword;
    private Label labelPassword;
    private TextBox textConfirmPassword;
    private TextBox textPassword;
    private Label labelPasswordDescription;
    private Label labelPasswordTitle;
    private TabPage tabOptions;
    private FlowLayoutPanel flowOptions;
    private Label labelOptionsTitle;
    private Panel panelKeySize;
    private Label labelKeySize;
    private ComboBox comboKeySize;
    private Panel panelBlockSize;
    private Label labelBlockSize;
    private TextBox textBlockSize;
    private Label labelBlockSizeUnit;
    private CheckBox checkExtendedMode;
    private FlowLayoutPanel flowLocation;
    private FlowLayoutPanel flowPassword;
    private Panel panelLocation;
    private Label labelWarning;
    private PictureBox pictureWarning;
    private OpenFileDialog openFileDialog;
    private Panel panelConfigFile;
    private TextBox textConfigFile;
    private Button buttonBrowseConfig;
    private CheckBox checkSeparateConfig;
    private FlowLayoutPanel flowTarget;
    private FlowLayoutPanel flowWarning;
    private FlowLayoutPanel flowName;
    private TextBox textName;
    private Label labelPasswordHint;
    private Label labelPasswordNote;
    private TabPage tabFinish;
    private FlowLayoutPanel flowFinish;
    private Label labelFinishTitle;
    private Label labelFinishText;
    private Label labelBackupHint;
    private Panel panelBackup;
    private Button buttonBackup;
    private TableLayoutPanel tableFinish;
    private PictureBox pictureFinish;
    private SaveFileDialog saveFileDialog;
    private TableLayoutPanel tableOptionChecks;
    private CheckBox checkHidden;
    private ToolTip toolTip;
    private LinkLabel linkFinishHelp;
    private LinkLabel linkOptionsHelp;
    private Label labelOptionsDescription;
    private CheckBox checkQuickFormat;
    private FlowLayoutPanel flowStrength;
    private LinkLabel linkStrength;
    private Label labelStrength;
    private Label labelStrengthSuffix;

    public VolumeWizard() {
        try {
            this.InitializeComponent();
            IsRunning = true;
            this.labelStrength.MinimumSize = TextRenderer.MeasureText(PasswordStrength.LongestText(), this.labelStrength.Font);
            this.InitializePages();
        }
        catch (Exception exception) {
            ErrorLog.Write(exception.ToString());
            MessageBox.Show(exception.Message);
        }
    }

    private bool IsCreateMode() {
        return ((this.mode == 0) || (this.mode == 2));
    }

    private bool IsOpenMode()
    {
        return ((this.mode == 1) || (this.mode == 3));
    }

    private bool ShowsOptions()
    {
        return ((this.mode == 0) || (this.mode == 1));
    }

    private int GetLastInputPage()
    {
        if (!this.IsCreateMode())
        {
            return (this.pageTabs.TabCount - 1);
        }
        return (this.pageTabs.TabCount - 2);
    }

    private bool IsOnLastInputPage()
    {
        return (this.pageTabs.SelectedIndex == this.GetLastInputPage());
    }

    private void InitializePages()
    {
        this.UpdateTargetPath();
        this.UpdateNavigation();
        this.comboKeySize.DataSource = new BindingSource(ViewController.KeySizeTable, null);
        this.comboKeySize.DisplayMember = StringTable.act(-1655282043);
        this.comboKeySize.ValueMember = StringTable.act(-1655281991);
        this.comboKeySize.SelectedValue = 256;
        if (FileBrowserForm.bfc())
        {
            this.checkExtendedMode.Checked = true;
        }
    }

    public void ApplyReuseMode()
    {
        this.mode = 2;
        this.pageTabs.TabPages.Remove(this.tabOptions);
        this.InitializePages();
    }

    public void ApplyExistingMode()
    {
        this.mode = 1;
        this.Text = Messages.aks();
        this.labelLocationTitle.Text = this.Text;
        this.labelLocationDescription.Text = Messages.akq();
        this.labelLocationHint.Text = Messages.ako();
        this.flowName.Visible = false;
        this.flowTarget.Visible = false;
        this.pageTabs.TabPages.Remove(this.tabPassword);
        if (this.IsOpenMode())
        {
            this.pageTabs.TabPages.Remove(this.tabFinish);
        }
        this.panelKeySize.Visible = false;
        this.panelBlockSize.Visible = false;
        this.checkExtendedMode.Visible = false;
        this.InitializePages();
    }

    public void ApplyMountMode()
    {
        this.ApplyExistingMode();
        this.mode = 3;
        this.pageTabs.TabPages.Remove(this.tabOptions);
        this.InitializePages();
    }

    public void UpdateNavigation()
    {
        this.buttonBack.Enabled = this.pageTabs.SelectedIndex != 0;
        this.buttonNext.Text = Messages.aey();
        if (this.IsCreateMode())
        {
            if (this.pageTabs.SelectedIndex == (this.pageTabs.TabCount - 2))
            {
                this.buttonNext.Text = Messages.aex();
            }
            else if (this.pageTabs.SelectedIndex == (this.pageTabs.TabCount - 1))
            {
                this.buttonBack.Visible = false;
                this.buttonNext.Visible = false;
                this.buttonCancel.Text = Messages.aew();
            }
        }
        else if (this.pageTabs.SelectedIndex == (this.pageTabs.TabCount - 1))
        {
            this.buttonNext.Text = Messages.aex();
        }
    }

    private void OnNextClick(object sender, EventArgs e) {
        try {
            this.buttonBack.Enabled = false;
            this.buttonNext.Enabled = false;
            this.buttonCancel.Enabled = false;
            try {
                if ((this.pageTabs.SelectedTab == this.tabLocation) || this.IsOnLastInputPage()) {
                    this.ValidateLocation();
                }
                if ((this.pageTabs.SelectedTab == this.tabPassword) || this.IsOnLastInputPage()) {
                    this.ValidatePassword();
                }
                if ((this.pageTabs.SelectedTab == this.tabOptions) || this.IsOnLastInputPage()) {
                    this.ValidateOptions();
                }
            }
            catch (Exception exception) {
                MessageBox.Show(exception.Message);
                return;
            }
            if (this.IsOnLastInputPage() && !this.ApplySettings()) {
                return;
            }
            if ((this.pageTabs.SelectedIndex + 1) == this.pageTabs.TabCount) {
                this.Close();
            }
            else {
                this.pageTabs.SelectedIndex++;
            }
        }
        catch (Exception outerException) {
            ErrorLog.Write(outerException.ToString());
            MessageBox.Show(outerException.Message);
        }
        finally {
            this.buttonBack.Enabled = true;
            this.buttonNext.Enabled = true;
            this.buttonCancel.Enabled = true;
        }
    }

    private void OnBackClick(object sender, EventArgs e)
    {
        try
        {
            if (this.pageTabs.SelectedIndex > 0)
            {
                this.pageTabs.SelectedIndex--;
            }
        }
        catch (Exception exception)
        {
            ErrorLog.Write(exception.ToString());
            MessageBox.Show(exception.Message);
        }
    }

    private void OnCancelClick(object sender, EventArgs e)
    {
        try
        {
            this.Close();
        }
        catch (Exception exception)
        {
            ErrorLog.Write(exception.ToString());
            MessageBox.Show(exception.Message);
        }
    }

    private bool ApplySettings()
    {
        this.QuickFormat = true;
        this.TargetPath = this.labelTargetPath.Text + Path.DirectorySeparatorChar + ViewController.ConfigFileName;
        if (this.ShowsOptions())
        {
            this.QuickFormat = this.checkQuickFormat.Checked;
            this.HiddenVolume = this.checkHidden.Checked;
            if (this.checkSeparateConfig.Checked)
            {
                DialogResult result = MessageBox.Show(Messages.aje(), Messages.aez(), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    this.TargetPath = this.textConfigFile.Text;
                }
                else
                {
                    return false;
                }
            }
        }
        if (!this.IsOpenMode() && this.IsCreateMode())
        {
            Directory.CreateDirectory(this.labelTargetPath.Text);
            ViewController controller = new ViewController();
            if (this.ShowsOptions())
            {
                controller.KeySize = int.Parse(this.comboKeySize.SelectedValue.ToString());
                controller.BlockSize = int.Parse(this.textBlockSize.Text);
                controller.SetExtended(this.checkExtendedMode.Checked);
            }
            else
            {
                controller.SetExtended(FileBrowserForm.bfc());
            }
            AppStartup.mainForm.Cipher = new CipherContext(controller.KeySize, controller.BlockSize, controller.Extended, this.QuickFormat);
            try
            {
                this.Cursor = Cursors.WaitCursor;
                controller.Key = AppStartup.mainForm.Cipher.CreateKey();
                controller.PasswordKey = AppStartup.mainForm.Cipher.DerivePasswordKey(this.textPassword.Text);
                controller.SetSalt(AppStartup.mainForm.Cipher.Salt);
                controller.Save(this.TargetPath);
                try
                {
                    File.WriteAllText(this.labelTargetPath.Text + Path.DirectorySeparatorChar + StringTable.act(-1655281023), Messages.alz());
                }
                catch (Exception exception)
                {
                    ErrorLog.Write(exception.ToString());
                }
            }
            catch (Exception outerException)
            {
                ErrorLog.Write(outerException.ToString());
                throw outerException;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        this.SavedLocation = this.labelTargetPath.Text;
        this.SavedPassword = this.textPassword.Text;
        return true;
    }

    private void OnBrowseClick(object sender, EventArgs e)
    {
        try
        {
            this.folderBrowserDialog.Description = this.IsCreateMode() ? Messages.ahc() : Messages.ahb();
            if (this.folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                this.textLocation.Text = this.folderBrowserDialog.SelectedPath;
            }
        }
        catch (Exception exception)
        {
            ErrorLog.Write(exception.ToString());
            MessageBox.Show(exception.Message);
        }
    }

    private void OnLocationTextChanged(object sender, EventArgs e)
    {
        try
        {
            this.UpdateTargetPath();
        }
        catch (Exception exception)
        {
            ErrorLog.Write(exception.ToString());
            MessageBox.Show(exception.Message);
        }
    }

    private void OnNameTextChanged(object sender, EventArgs e)
    {
        try
        {
            this.UpdateTargetPath();
        }
        catch (Exception exception)
        {
            ErrorLog.Write(exception.ToString());
            MessageBox.Show(exception.Message);
        }
    }

    private void UpdateTargetPath()
    {
        if (this.IsOpenMode())
        {
            this.labelTargetPath.Text = this.textLocation.Text;
        }
        else if (this.IsCreateMode())
        {
            string location = Messages.akk();
            try
            {
                if (!string.IsNullOrEmpty(this.textLocation.Text))
                {
                    location = Alphaleonis.Win32.Filesystem.Path.GetFullPath(this.textLocation.Text);
                }
            }
            catch (Exception)
            {
            }
            string folderName = Messages.akl();
            if (!string.IsNullOrEmpty(this.textName.Text))
            {
                folderName = this.textName.Text + StringTable.act(-1655282001);
            }
            this.labelTargetPath.Text = Path.Combine(location, folderName);
        }
        try
        {
            this.ValidateLocation();
            this.flowWarning.Visible = false;
        }
        catch (Exception validationException)
        {
            this.labelWarning.Text = validationException.Message;
            this.flowWarning.Visible = true;
        }
    }

    private void ValidateLocation()
    {
        if (string.IsNullOrEmpty(this.textLocation.Text))
        {
            throw new Exception(Messages.agr());
        }
        if (!Directory.Exists(this.textLocation.Text))
        {
            throw new Exception(Messages.agj());
        }
        if (this.IsCreateMode())
        {
            if (string.IsNullOrEmpty(this.textName.Text))
            {
                throw new Exception(Messages.agr());
            }
            if (Directory.Exists(this.labelTargetPath.Text) || File.Exists(this.labelTargetPath.Text))
            {
                throw new Exception(Messages.agh());
            }
        }
        if (this.IsOpenMode() && !ViewController.ExistsIn(this.labelTargetPath.Text))
        {
            if (!AppStartup.CheckForUpdates || this.IsCreateMode() || (this.IsOnLastInputPage() && (!this.checkSeparateConfig.Checked || !File.Exists(this.textConfigFile.Text))))
            {
                throw new Exception(Messages.agq());
            }
        }
    }

    private void ValidatePassword()
    {
        if (this.IsCreateMode())
        {
            string password = this.textPassword.Text;
            if (password.Length == 0)
            {
                this.textPassword.Focus();
                throw new Exception(Messages.agp());
            }
            if (!password.Equals(this.textConfirmPassword.Text))
            {
                this.textConfirmPassword.Focus();
                throw new Exception(Messages.agx());
            }
        }
    }

    private void ValidateOptions()
    {
        if (this.ShowsOptions())
        {
            if ((int.Parse(this.textBlockSize.Text) % 16) > 0)
            {
                throw new Exception(Messages.afk());
            }
            if (this.checkSeparateConfig.Checked)
            {
                if (string.IsNullOrEmpty(this.textConfigFile.Text))
                {
                    throw new Exception(Messages.agn());
                }
                if (this.IsOpenMode())
                {
                    ViewController.Load(this.textConfigFile.Text);
                }
                else if (this.IsCreateMode())
                {
                    File.Create(this.textConfigFile.Text).Close();
                }
            }
        }
    }

    private void OnShowPasswordChanged(object sender, EventArgs e)
    {
        try
        {
            this.textPassword.UseSystemPasswordChar = !this.checkShowPassword.Checked;
            this.textConfirmPassword.UseSystemPasswordChar = !this.checkShowPassword.Checked;
        }
        catch (Exception exception)
        {
            ErrorLog.Write(exception.ToString());
            MessageBox.Show(exception.Message);
        }
    }

    private void OnPageChanged(object sender, EventArgs e)
    {
        try
        {
            this.UpdateNavigation();
            if (this.pageTabs.SelectedTab == this.tabLocation)
            {
                this.textLocation.Focus();
                this.UpdateTargetPath();
            }
            if (this.pageTabs.SelectedTab == this.tabPassword)
            {
                this.textPassword.Focus();
            }
        }
        catch (Exception exception)
        {
            ErrorLog.Write(exception.ToString());
            MessageBox.Show(exception.Message);
        }
    }

    private void OnSeparateConfigChanged(object sender, EventArgs e)
    {
        try
        {
            this.textConfigFile.Visible = this.checkSeparateConfig.Checked;
            this.buttonBrowseConfig.Visible = this.checkSeparateConfig.Checked;
        }
        catch (Exception exception)
        {
            ErrorLog.Write(exception.ToString());
            MessageBox.Show(exception.Message);
        }
    }

    private void OnBrowseConfigClick(object sender, EventArgs e)
    {
        try
        {
            this.openFileDialog.CheckFileExists = this.IsOpenMode();
            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.textConfigFile.Text = this.openFileDialog.FileName;
            }
        }
        catch (Exception exception)
        {
            ErrorLog.Write(exception.ToString());
            MessageBox.Show(exception.Message);
        }
    }

    private void OnBackupClick(object sender, EventArgs e)
    {
        try
        {
            this.SaveConfigBackup(string.Empty, this.textName.Text + StringTable.act(-1655282011));
        }
        catch (Exception exception)
        {
            ErrorLog.Write(exception.ToString());
            MessageBox.Show(exception.Message);
        }
    }

    private void SaveConfigBackup(string directory, string fileName) {
        try {
            this.saveFileDialog.CheckFileExists = false;
            this.saveFileDialog.InitialDirectory = directory;
            this.saveFileDialog.FileName = fileName;
            this.saveFileDialog.Filter = StringTable.act(-1655282093);
            if (this.saveFileDialog.ShowDialog() == DialogResult.OK) {
                string target = this.saveFileDialog.FileName;
                if (File.Exists(target) && (MessageBox.Show(Messages.ajw(), Messages.ajx(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)) {
                    this.SaveConfigBackup(Path.GetDirectoryName(target), Path.GetFileName(target));
                }
                else {
                    File.Copy(this.TargetPath, target, true);
                    MessageBox.Show(Messages.ahx(), Messages.ahy());
                    this.buttonBackup.Enabled = false;
                }
            }
            else {
                string chosen = this.saveFileDialog.FileName;
                if (MessageBox.Show(Messages.aly(), Messages.aez(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
                    this.SaveConfigBackup(Path.GetDirectoryName(chosen), Path.GetFileName(chosen));
                }
            }
        }
        catch (Exception exception) {
            MessageBox.Show(exception.Message);
            this.SaveConfigBackup(directory, fileName);
        }
    }

    private void OnFormClosed(object sender, FormClosedEventArgs e)
    {
        try
        {
            IsRunning = false;
        }
        catch (Exception exception)
        {
            ErrorLog.Write(exception.ToString());
            MessageBox.Show(exception.Message);
        }
    }

    private void OnFormClosing(object sender, FormClosingEventArgs e)
    {
    }

    private void OnExtendedModeClick(object sender, EventArgs e)
    {
        try
        {
            if (!FileBrowserForm.bfc())
            {
                this.checkExtendedMode.Checked = false;
                ErrorLog.ShowMessage(Messages.akv());
            }
        }
        catch (Exception exception)
        {
            ErrorLog.Write(exception.ToString());
            MessageBox.Show(exception.Message);
        }
    }

    private void OnOptionsHelpClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        try
        {
            Process.Start(Messages.alm());
        }
        catch (Exception exception)
        {
            ErrorLog.Write(exception.ToString());
            MessageBox.Show(exception.Message);
        }
    }

    private void OnFinishHelpClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        try
        {
            Process.Start(Messages.alp());
        }
        catch (Exception exception)
        {
            ErrorLog.Write(exception.ToString());
            MessageBox.Show(exception.Message);
        }
    }

    private void OnPasswordTextChanged(object sender, EventArgs e)
    {
        StrengthResult strength = PasswordStrength.Rate(this.textPassword.Text);
        this.labelStrength.Text = strength.Text;
        this.labelStrength.BackColor = strength.Color;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent() {
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(VolumeWizard));
        this.panelBottom = new Panel();
        this.panelButtons = new Panel();
        this.buttonBack = new Button();
        this.buttonNext = new Button();
        this.buttonCancel = new Button();
        this.folderBrowserDialog = new FolderBrowserDialog();
        this.openFileDialog = new OpenFileDialog();
        this.saveFileDialog = new SaveFileDialog();
        this.toolTip = new ToolTip(this.components);
        this.checkExtendedMode = new CheckBox();
        this.checkHidden = new CheckBox();
        this.checkQuickFormat = new CheckBox();
        this.pageTabs = new PageTabControl();
        this.tabLocation = new TabPage();
        this.flowLocation = new FlowLayoutPanel();
        this.labelLocationTitle = new Label();
        this.labelLocationDescription = new Label();
        this.labelLocationHint = new Label();
        this.panelLocation = new Panel();
        this.textLocation = new TextBox();
        this.buttonBrowse = new Button();
        this.flowName = new FlowLayoutPanel();
        this.labelNameCaption = new Label();
        this.textName = new TextBox();
        this.flowTarget = new FlowLayoutPanel();
        this.labelTargetCaption = new Label();
        this.labelTargetPath = new Label();
        this.flowWarning = new FlowLayoutPanel();
        this.pictureWarning = new PictureBox();
        this.labelWarning = new Label();
        this.tabPassword = new TabPage();
        this.flowPassword = new FlowLayoutPanel();
        this.labelPasswordTitle = new Label();
        this.labelPasswordDescription = new Label();
        this.labelPasswordHint = new Label();
        this.labelPasswordNote = new Label();
        this.labelPassword = new Label();
        this.textPassword = new TextBox();
        this.labelConfirmPassword = new Label();
        this.textConfirmPassword = new TextBox();
        this.flowStrength = new FlowLayoutPanel();
        this.linkStrength = new LinkLabel();
        this.labelStrength = new Label();
        this.labelStrengthSuffix = new Label();
        this.checkShowPassword = new CheckBox();
        this.tabOptions = new TabPage();
        this.flowOptions = new FlowLayoutPanel();
        this.labelOptionsTitle = new Label();
        this.labelOptionsDescription = new Label();
        this.panelKeySize = new Panel();
        this.labelKeySize = new Label();
        this.comboKeySize = new ComboBox();
        this.panelBlockSize = new Panel();
        this.labelBlockSize = new Label();
        this.textBlockSize = new TextBox();
        this.labelBlockSizeUnit = new Label();
        this.tableOptionChecks = new TableLayoutPanel();
        this.panelConfigFile = new Panel();
        this.textConfigFile = new TextBox();
        this.buttonBrowseConfig = new Button();
        this.checkSeparateConfig = new CheckBox();
        this.linkOptionsHelp = new LinkLabel();
        this.tabFinish = new TabPage();
        this.flowFinish = new FlowLayoutPanel();
        this.labelFinishTitle = new Label();
        this.tableFinish = new TableLayoutPanel();
        this.pictureFinish = new PictureBox();
        this.labelFinishText = new Label();
        this.labelBackupHint = new Label();
        this.panelBackup = new Panel();
        this.buttonBackup = new Button();
        this.linkFinishHelp = new LinkLabel();
        this.panelBottom.SuspendLayout();
        this.panelButtons.SuspendLayout();
        this.pageTabs.SuspendLayout();
        this.tabLocation.SuspendLayout();
        this.flowLocation.SuspendLayout();
        this.panelLocation.SuspendLayout();
        this.flowName.SuspendLayout();
        this.flowTarget.SuspendLayout();
        this.flowWarning.SuspendLayout();
        ((ISupportInitialize)this.pictureWarning).BeginInit();
        this.tabPassword.SuspendLayout();
        this.flowPassword.SuspendLayout();
        this.flowStrength.SuspendLayout();
        this.tabOptions.SuspendLayout();
        this.flowOptions.SuspendLayout();
        this.panelKeySize.SuspendLayout();
        this.panelBlockSize.SuspendLayout();
        this.tableOptionChecks.SuspendLayout();
        this.panelConfigFile.SuspendLayout();
        this.tabFinish.SuspendLayout();
        this.flowFinish.SuspendLayout();
        this.tableFinish.SuspendLayout();
        ((ISupportInitialize)this.pictureFinish).BeginInit();
        this.panelBackup.SuspendLayout();
        base.SuspendLayout();
        this.panelBottom.BackColor = SystemColors.ActiveBorder;
        this.panelBottom.Controls.Add(this.panelButtons);
        resources.ApplyResources(this.panelBottom, StringTable.act(-1655279942));
        this.panelBottom.Name = StringTable.act(-1655279942);
        this.panelButtons.BackColor = SystemColors.Control;
        this.panelButtons.Controls.Add(this.buttonBack);
        this.panelButtons.Controls.Add(this.buttonNext);
        this.panelButtons.Controls.Add(this.buttonCancel);
        resources.ApplyResources(this.panelButtons, StringTable.act(-1655279953));
        this.panelButtons.Name = StringTable.act(-1655279953);
        resources.ApplyResources(this.buttonBack, StringTable.act(-1655282079));
        this.buttonBack.Name = StringTable.act(-1655282079);
        this.buttonBack.UseVisualStyleBackColor = true;
        this.buttonBack.Click += new EventHandler(this.OnBackClick);
        resources.ApplyResources(this.buttonNext, StringTable.act(-1655282162));
        this.buttonNext.Name = StringTable.act(-1655282162);
        this.buttonNext.UseVisualStyleBackColor = true;
        this.buttonNext.Click += new EventHandler(this.OnNextClick);
        resources.ApplyResources(this.buttonCancel, StringTable.act(-1655280045));
        this.buttonCancel.Name = StringTable.act(-1655280045);
        this.buttonCancel.UseVisualStyleBackColor = true;
        this.buttonCancel.Click += new EventHandler(this.OnCancelClick);
        resources.ApplyResources(this.folderBrowserDialog, StringTable.act(-1655282113));
        this.toolTip.ShowAlways = true;
        resources.ApplyResources(this.checkExtendedMode, StringTable.act(-1655282133));
        this.checkExtendedMode.Name = StringTable.act(-1655282133);
        this.toolTip.SetToolTip(this.checkExtendedMode, resources.GetString(StringTable.act(-1655281720)));
        this.checkExtendedMode.UseVisualStyleBackColor = true;
        this.checkExtendedMode.Click += new EventHandler(this.OnExtendedModeClick);
        resources.ApplyResources(this.checkHidden, StringTable.act(-1655281695));
        this.checkHidden.Name = StringTable.act(-1655281695);
        this.toolTip.SetToolTip(this.checkHidden, resources.GetString(StringTable.act(-1655281784)));
        this.checkHidden.UseVisualStyleBackColor = true;
        resources.ApplyResources(this.checkQuickFormat, StringTable.act(-1655281749));
        this.checkQuickFormat.Checked = true;
        this.checkQuickFormat.CheckState = CheckState.Checked;
        this.checkQuickFormat.Name = StringTable.act(-1655281749);
        this.toolTip.SetToolTip(this.checkQuickFormat, resources.GetString(StringTable.act(-1655281838)));
        this.checkQuickFormat.UseVisualStyleBackColor = true;
        this.pageTabs.Controls.Add(this.tabLocation);
        this.pageTabs.Controls.Add(this.tabPassword);
        this.pageTabs.Controls.Add(this.tabOptions);
        this.pageTabs.Controls.Add(this.tabFinish);
        resources.ApplyResources(this.pageTabs, StringTable.act(-1655281803));
        this.pageTabs.Name = StringTable.act(-1655281803);
        this.pageTabs.SelectedIndex = 0;
        this.pageTabs.SetTabsVisible(false);
        this.pageTabs.TabStop = false;
        this.pageTabs.SelectedIndexChanged += new EventHandler(this.OnPageChanged);
        this.tabLocation.BackColor = Color.White;
        this.tabLocation.Controls.Add(this.flowLocation);
        resources.ApplyResources(this.tabLocation, StringTable.act(-1655281822));
        this.tabLocation.Name = StringTable.act(-1655281822);
        this.flowLocation.Controls.Add(this.labelLocationTitle);
        this.flowLocation.Controls.Add(this.labelLocationDescription);
        this.flowLocation.Controls.Add(this.labelLocationHint);
        this.flowLocation.Controls.Add(this.panelLocation);
        this.flowLocation.Controls.Add(this.flowName);
        this.flowLocation.Controls.Add(this.flowTarget);
        this.flowLocation.Controls.Add(this.flowWarning);
        resources.ApplyResources(this.flowLocation, StringTable.act(-1655281904));
        this.flowLocation.Name = StringTable.act(-1655281904);
        resources.ApplyResources(this.labelLocationTitle, StringTable.act(-1655281861));
        this.labelLocationTitle.ForeColor = Color.FromArgb(0, 0x33, 0x99);
        this.labelLocationTitle.Name = StringTable.act(-1655281861);
        resources.ApplyResources(this.labelLocationDescription, StringTable.act(-1655281883));
        this.labelLocationDescription.Name = StringTable.act(-1655281883);
        resources.ApplyResources(this.labelLocationHint, StringTable.act(-1655283331));
        this.labelLocationHint.Name = StringTable.act(-1655283331);
        resources.ApplyResources(this.panelLocation, StringTable.act(-1655282479));
        this.panelLocation.Controls.Add(this.textLocation);
        this.panelLocation.Controls.Add(this.buttonBrowse);
        this.panelLocation.Name = StringTable.act(-1655282479);
        resources.ApplyResources(this.textLocation, StringTable.act(-1655283353));
        this.textLocation.Name = StringTable.act(-1655283353);
        this.textLocation.TextChanged += new EventHandler(this.OnLocationTextChanged);
        resources.ApplyResources(this.buttonBrowse, StringTable.act(-1655282494));
        this.buttonBrowse.Name = StringTable.act(-1655282494);
        this.buttonBrowse.UseVisualStyleBackColor = true;
        this.buttonBrowse.Click += new EventHandler(this.OnBrowseClick);
        resources.ApplyResources(this.flowName, StringTable.act(-1655282447));
        this.flowName.Controls.Add(this.labelNameCaption);
        this.flowName.Controls.Add(this.textName);
        this.flowName.Name = StringTable.act(-1655282447);
        resources.ApplyResources(this.labelNameCaption, StringTable.act(-1655282533));
        this.labelNameCaption.Name = StringTable.act(-1655282533);
        resources.ApplyResources(this.textName, StringTable.act(-1655282548));
        this.textName.Name = StringTable.act(-1655282548);
        this.textName.TextChanged += new EventHandler(this.OnNameTextChanged);
        resources.ApplyResources(this.flowTarget, StringTable.act(-1655282504));
        this.flowTarget.Controls.Add(this.labelTargetCaption);
        this.flowTarget.Controls.Add(this.labelTargetPath);
        this.flowTarget.Name = StringTable.act(-1655282504);
        resources.ApplyResources(this.labelTargetCaption, StringTable.act(-1655282528));
        this.labelTargetCaption.Name = StringTable.act(-1655282528);
        resources.ApplyResources(this.labelTargetPath, StringTable.act(-1655282603));
        this.labelTargetPath.Name = StringTable.act(-1655282603);
        resources.ApplyResources(this.flowWarning, StringTable.act(-1655282619));
        this.flowWarning.Controls.Add(this.pictureWarning);
        this.flowWarning.Controls.Add(this.labelWarning);
        this.flowWarning.Name = StringTable.act(-1655282619);
        this.pictureWarning.Image = Messages.bhv();
        resources.ApplyResources(this.pictureWarning, StringTable.act(-1655282576));
        this.pictureWarning.Name = StringTable.act(-1655282576);
        this.pictureWarning.TabStop = false;
        resources.ApplyResources(this.labelWarning, StringTable.act(-1655282657));
        this.labelWarning.ForeColor = Color.FromArgb(240, 0x84, 0);
        this.labelWarning.Name = StringTable.act(-1655282657);
        this.tabPassword.BackColor = Color.White;
        this.tabPassword.Controls.Add(this.flowPassword);
        resources.ApplyResources(this.tabPassword, StringTable.act(-1655282678));
        this.tabPassword.Name = StringTable.act(-1655282678);
        this.flowPassword.Controls.Add(this.labelPasswordTitle);
        this.flowPassword.Controls.Add(this.labelPasswordDescription);
        this.flowPassword.Controls.Add(this.labelPasswordHint);
        this.flowPassword.Controls.Add(this.labelPasswordNote);
        this.flowPassword.Controls.Add(this.labelPassword);
        this.flowPassword.Controls.Add(this.textPassword);
        this.flowPassword.Controls.Add(this.labelConfirmPassword);
        this.flowPassword.Controls.Add(this.textConfirmPassword);
        this.flowPassword.Controls.Add(this.flowStrength);
        this.flowPassword.Controls.Add(this.checkShowPassword);
        resources.ApplyResources(this.flowPassword, StringTable.act(-1655280013));
        this.flowPassword.Name = StringTable.act(-1655280013);
        resources.ApplyResources(this.labelPasswordTitle, StringTable.act(-1655280102));
        this.labelPasswordTitle.ForeColor = Color.FromArgb(0, 0x33, 0x99);
        this.labelPasswordTitle.Name = StringTable.act(-1655280102);
        resources.ApplyResources(this.labelPasswordDescription, StringTable.act(-1655280116));
        this.labelPasswordDescription.Name = StringTable.act(-1655280116);
        resources.ApplyResources(this.labelPasswordHint, StringTable.act(-1655280066));
        this.labelPasswordHint.Name = StringTable.act(-1655280066);
        resources.ApplyResources(this.labelPasswordNote, StringTable.act(-1655280077));
        this.labelPasswordNote.Name = StringTable.act(-1655280077);
        resources.ApplyResources(this.labelPassword, StringTable.act(-1655279620));
        this.labelPassword.Name = StringTable.act(-1655279620);
        resources.ApplyResources(this.textPassword, StringTable.act(-1655279634));
        this.textPassword.Name = StringTable.act(-1655279634);
        this.textPassword.UseSystemPasswordChar = true;
        this.textPassword.TextChanged += new EventHandler(this.OnPasswordTextChanged);
        resources.ApplyResources(this.labelConfirmPassword, StringTable.act(-1655279722));
        this.labelConfirmPassword.Name = StringTable.act(-1655279722);
        resources.ApplyResources(this.textConfirmPassword, StringTable.act(-1655279736));
        this.textConfirmPassword.Name = StringTable.act(-1655279736);
        this.textConfirmPassword.UseSystemPasswordChar = true;
        this.flowStrength.Controls.Add(this.linkStrength);
        this.flowStrength.Controls.Add(this.labelStrength);
        this.flowStrength.Controls.Add(this.labelStrengthSuffix);
        resources.ApplyResources(this.flowStrength, StringTable.act(-1655282638));
        this.flowStrength.Name = StringTable.act(-1655282638);
        resources.ApplyResources(this.linkStrength, StringTable.act(-1655282211));
        this.linkStrength.Name = StringTable.act(-1655282211);
        this.linkStrength.TabStop = true;
        resources.ApplyResources(this.labelStrength, StringTable.act(-1655282240));
        this.labelStrength.BackColor = Color.IndianRed;
        this.labelStrength.ForeColor = SystemColors.ControlText;
        this.labelStrength.Name = StringTable.act(-1655282240);
        resources.ApplyResources(this.labelStrengthSuffix, StringTable.act(-1655282208));
        this.labelStrengthSuffix.Name = StringTable.act(-1655282208);
        resources.ApplyResources(this.checkShowPassword, StringTable.act(-1655279691));
        this.checkShowPassword.Name = StringTable.act(-1655279691);
        this.checkShowPassword.UseVisualStyleBackColor = true;
        this.checkShowPassword.CheckedChanged += new EventHandler(this.OnShowPasswordChanged);
        this.tabOptions.BackColor = Color.White;
        this.tabOptions.Controls.Add(this.flowOptions);
        resources.ApplyResources(this.tabOptions, StringTable.act(-1655282286));
        this.tabOptions.Name = StringTable.act(-1655282286);
        this.flowOptions.Controls.Add(this.labelOptionsTitle);
        this.flowOptions.Controls.Add(this.labelOptionsDescription);
        this.flowOptions.Controls.Add(this.panelKeySize);
        this.flowOptions.Controls.Add(this.panelBlockSize);
        this.flowOptions.Controls.Add(this.tableOptionChecks);
        this.flowOptions.Controls.Add(this.panelConfigFile);
        this.flowOptions.Controls.Add(this.linkOptionsHelp);
        resources.ApplyResources(this.flowOptions, StringTable.act(-1655282244));
        this.flowOptions.Name = StringTable.act(-1655282244);
        resources.ApplyResources(this.labelOptionsTitle, StringTable.act(-1655282338));
        this.labelOptionsTitle.ForeColor = Color.FromArgb(0, 0x33, 0x99);
        this.labelOptionsTitle.Name = StringTable.act(-1655282338);
        resources.ApplyResources(this.labelOptionsDescription, StringTable.act(-1655280092));
        this.labelOptionsDescription.Name = StringTable.act(-1655280092);
        this.panelKeySize.Controls.Add(this.labelKeySize);
        this.panelKeySize.Controls.Add(this.comboKeySize);
        resources.ApplyResources(this.panelKeySize, StringTable.act(-1655282352));
        this.panelKeySize.Name = StringTable.act(-1655282352);
        resources.ApplyResources(this.labelKeySize, StringTable.act(-1655282315));
        this.labelKeySize.Name = StringTable.act(-1655282315);
        this.comboKeySize.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboKeySize.FormattingEnabled = true;
        resources.ApplyResources(this.comboKeySize, StringTable.act(-1655282330));
        this.comboKeySize.Name = StringTable.act(-1655282330);
        this.panelBlockSize.Controls.Add(this.labelBlockSize);
        this.panelBlockSize.Controls.Add(this.textBlockSize);
        this.panelBlockSize.Controls.Add(this.labelBlockSizeUnit);
        resources.ApplyResources(this.panelBlockSize, StringTable.act(-1655282418));
        this.panelBlockSize.Name = StringTable.act(-1655282418);
        resources.ApplyResources(this.labelBlockSize, StringTable.act(-1655282381));
        this.labelBlockSize.Name = StringTable.act(-1655282381);
        resources.ApplyResources(this.textBlockSize, StringTable.act(-1655282395));
        this.textBlockSize.Name = StringTable.act(-1655282395);
        resources.ApplyResources(this.labelBlockSizeUnit, StringTable.act(-1655276852));
        this.labelBlockSizeUnit.Name = StringTable.act(-1655276852);
        resources.ApplyResources(this.tableOptionChecks, StringTable.act(-1655276802));
        this.tableOptionChecks.Controls.Add(this.checkExtendedMode, 0, 0);
        this.tableOptionChecks.Controls.Add(this.checkHidden, 0, 1);
        this.tableOptionChecks.Controls.Add(this.checkQuickFormat, 0, 2);
        this.tableOptionChecks.Name = StringTable.act(-1655276802);
        this.panelConfigFile.Controls.Add(this.textConfigFile);
        this.panelConfigFile.Controls.Add(this.buttonBrowseConfig);
        this.panelConfigFile.Controls.Add(this.checkSeparateConfig);
        resources.ApplyResources(this.panelConfigFile, StringTable.act(-1655276826));
        this.panelConfigFile.Name = StringTable.act(-1655276826);
        resources.ApplyResources(this.textConfigFile, StringTable.act(-1655276908));
        this.textConfigFile.Name = StringTable.act(-1655276908);
        resources.ApplyResources(this.buttonBrowseConfig, StringTable.act(-1655276928));
        this.buttonBrowseConfig.Name = StringTable.act(-1655276928);
        this.buttonBrowseConfig.UseVisualStyleBackColor = true;
        this.buttonBrowseConfig.Click += new EventHandler(this.OnBrowseConfigClick);
        resources.ApplyResources(this.checkSeparateConfig, StringTable.act(-1655276881));
        this.checkSeparateConfig.Name = StringTable.act(-1655276881);
        this.checkSeparateConfig.UseVisualStyleBackColor = true;
        this.checkSeparateConfig.CheckedChanged += new EventHandler(this.OnSeparateConfigChanged);
        resources.ApplyResources(this.linkOptionsHelp, StringTable.act(-1655276968));
        this.linkOptionsHelp.Name = StringTable.act(-1655276968);
        this.linkOptionsHelp.TabStop = true;
        this.linkOptionsHelp.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnOptionsHelpClicked);
        this.tabFinish.BackColor = Color.White;
        this.tabFinish.Controls.Add(this.flowFinish);
        resources.ApplyResources(this.tabFinish, StringTable.act(-1655276992));
        this.tabFinish.Name = StringTable.act(-1655276992);
        this.flowFinish.Controls.Add(this.labelFinishTitle);
        this.flowFinish.Controls.Add(this.tableFinish);
        this.flowFinish.Controls.Add(this.labelBackupHint);
        this.flowFinish.Controls.Add(this.panelBackup);
        this.flowFinish.Controls.Add(this.linkFinishHelp);
        resources.ApplyResources(this.flowFinish, StringTable.act(-1655282725));
        this.flowFinish.Name = StringTable.act(-1655282725);
        resources.ApplyResources(this.labelFinishTitle, StringTable.act(-1655282750));
        this.labelFinishTitle.ForeColor = Color.FromArgb(0, 0x33, 0x99);
        this.labelFinishTitle.Name = StringTable.act(-1655282750);
        resources.ApplyResources(this.tableFinish, StringTable.act(-1655276947));
        this.tableFinish.Controls.Add(this.pictureFinish, 1, 0);
        this.tableFinish.Controls.Add(this.labelFinishText, 0, 0);
        this.tableFinish.Name = StringTable.act(-1655276947);
        resources.ApplyResources(this.pictureFinish, StringTable.act(-1655277035));
        this.pictureFinish.Image = Messages.bhr();
        this.pictureFinish.Name = StringTable.act(-1655277035);
        this.pictureFinish.TabStop = false;
        resources.ApplyResources(this.labelFinishText, StringTable.act(-1655277053));
        this.labelFinishText.Name = StringTable.act(-1655277053);
        resources.ApplyResources(this.labelBackupHint, StringTable.act(-1655277009));
        this.labelBackupHint.Name = StringTable.act(-1655277009);
        resources.ApplyResources(this.panelBackup, StringTable.act(-1655276581));
        this.panelBackup.Controls.Add(this.buttonBackup);
        this.panelBackup.Name = StringTable.act(-1655276581);
        resources.ApplyResources(this.buttonBackup, StringTable.act(-1655276602));
        this.buttonBackup.Name = StringTable.act(-1655276602);
        this.buttonBackup.UseVisualStyleBackColor = true;
        this.buttonBackup.Click += new EventHandler(this.OnBackupClick);
        resources.ApplyResources(this.linkFinishHelp, StringTable.act(-1655276555));
        this.linkFinishHelp.Name = StringTable.act(-1655276555);
        this.linkFinishHelp.TabStop = true;
        this.linkFinishHelp.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnFinishHelpClicked);
        this.AcceptButton = this.buttonNext;
        resources.ApplyResources(this, StringTable.act(-1655279923));
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.White;
        base.Controls.Add(this.panelBottom);
        base.Controls.Add(this.pageTabs);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        base.Name = StringTable.act(-1655276645);
        base.ShowIcon = false;
        base.ShowInTaskbar = false;
        base.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
        base.FormClosed += new FormClosedEventHandler(this.OnFormClosed);
        this.panelBottom.ResumeLayout(false);
        this.panelButtons.ResumeLayout(false);
        this.pageTabs.ResumeLayout(false);
        this.tabLocation.ResumeLayout(false);
        this.flowLocation.ResumeLayout(false);
        this.flowLocation.PerformLayout();
        this.panelLocation.ResumeLayout(false);
        this.panelLocation.PerformLayout();
        this.flowName.ResumeLayout(false);
        this.flowName.PerformLayout();
        this.flowTarget.ResumeLayout(false);
        this.flowTarget.PerformLayout();
        this.flowWarning.ResumeLayout(false);
        this.flowWarning.PerformLayout();
        ((ISupportInitialize)this.pictureWarning).EndInit();
        this.tabPassword.ResumeLayout(false);
        this.flowPassword.ResumeLayout(false);
        this.flowPassword.PerformLayout();
        this.flowStrength.ResumeLayout(false);
        this.flowStrength.PerformLayout();
        this.tabOptions.ResumeLayout(false);
        this.flowOptions.ResumeLayout(false);
        this.flowOptions.PerformLayout();
        this.panelKeySize.ResumeLayout(false);
        this.panelKeySize.PerformLayout();
        this.panelBlockSize.ResumeLayout(false);
        this.panelBlockSize.PerformLayout();
        this.tableOptionChecks.ResumeLayout(false);
        this.tableOptionChecks.PerformLayout();
        this.panelConfigFile.ResumeLayout(false);
        this.panelConfigFile.PerformLayout();
        this.tabFinish.ResumeLayout(false);
        this.flowFinish.ResumeLayout(false);
        this.flowFinish.PerformLayout();
        this.tableFinish.ResumeLayout(false);
        this.tableFinish.PerformLayout();
        ((ISupportInitialize)this.pictureFinish).EndInit();
        this.panelBackup.ResumeLayout(false);
        base.ResumeLayout(false);
    }
}
