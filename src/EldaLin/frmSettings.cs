/*
 * Lets the user edit the program's Settings in a dialog: account credentials, polling interval,
 * traffic system, run-at-startup, per-station output folders and per-sender handling. The
 * constructor creates the Settings object, the Load handler fills the controls from it, and the
 * sender list is filled from the order source service. When OK is pressed, SaveSettings copies the
 * controls back into _settings, validates them, registers or removes startup launch (a ClickOnce
 * shortcut or the registry Run key) and then saves. Selecting the Stations tab refetches station
 * data from the server when the typed credentials differ from the last ones used, or when no
 * stations are loaded.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Deployment.Application;
using System.IO;
using System.Windows.Forms;
using EldaLin.MXServices;
using EldaLin.UserControls.StationInfoControl;

namespace EldaLin
{
    public partial class frmSettings : Form
    {
        #region
        /// <summary>
        /// Keeps the Handling page while it is detached from tbcSettings, so
        /// rdbRalretro_CheckedChanged can add that same page back later.
        /// </summary>
        TabPage _HoldTabHandling;

        private const string REG_ELDALIN_BASE = @"Software\Ralretro\EldaLin\Settings";
        private const string REG_SHOWQASOURCES = "ShowQASources";
        #endregion
        /// <summary>
        /// The settings this dialog edits. Controls are filled from it on load and written back to
        /// it only in UpdateSettingsFromUI.
        /// </summary>
        private Settings _settings;
        /// <summary>
        /// The credentials last used to fetch station data. HasAuthChanged compares the text boxes
        /// against these three fields.
        /// </summary>
        private int _lastCustNumUsed;
        private string _lastUserName;
        private string _lastPassword;

        public frmSettings()
        {
            InitializeComponent();
            _settings = new Settings();
        }

        private void frmSettings_Load(object sender, EventArgs e)
        {
            _HoldTabHandling = tabHandling;

            // The page is removed before LoadSettings runs. If the stored system is Ralretro,
            // LoadSettings checks rdbRalretro, which raises CheckedChanged and re-adds the page;
            // any other system leaves it hidden.
            tbcSettings.TabPages.Remove(tabHandling);
            LoadSettings();
            // Recorded after LoadSettings has already fetched stations with these stored
            // credentials. Opening the Stations tab therefore refetches only if the user edits
            // them.
            _lastUserName = _settings.Authentication.UserName;
            _lastPassword = _settings.Authentication.Password;
            _lastCustNumUsed = _settings.Authentication.CustomerNumber;
            LoadExchangeSourceList();
        }

        private void LoadExchangeSourceList()
        {
            // Setting Checked raises ckbUseSellerNameSubfolders_CheckedChanged, which enables or
            // disables lvwSenders to match.
            ckbUseSellerNameSubfolders.Checked = _settings.UseSellerSubFolders;
            // The proxy uses the saved credentials, not the text in the boxes.
            MXServiceProxy proxy = new MXServiceProxy(_settings.Authentication);
            List<EldaLin.MXServices.OrderSourceData> orderSourcesList = new List<EldaLin.MXServices.OrderSourceData>();
            // If the call fails, the list keeps its current items, which are none on first load.
            // UpdateSettingsFromUI then rebuilds OrderSources from those items.
            if (proxy.GetOrderSourcesList(out orderSourcesList).Result)
            {
                lvwSenders.BeginUpdate();
                lvwSenders.Items.Clear();

                foreach (EldaLin.MXServices.OrderSourceData osData in orderSourcesList)
                {
                    ListViewItem lviOrderSource = new ListViewItem();
                    lviOrderSource.Text = osData.Name.Trim();
                    // The OrderSourceData is kept in Tag so that UpdateSettingsFromUI can read
                    // SourceID and Name back.
                    lviOrderSource.Tag = osData;
                    lviOrderSource.Checked = false;
                    // An item starts checked only when a saved entry has the same SourceID and has
                    // UseSellerNameSubFolder set.
                    foreach (OrderSourceInfo osInfo in _settings.OrderSources)
                    {
                        if (osInfo.SourceID == osData.SourceID && osInfo.UseSellerNameSubFolder)
                        {
                            lviOrderSource.Checked = true;
                            break;
                        }
                    }

                    lvwSenders.Items.Add(lviOrderSource);
                }
                lvwSenders.EndUpdate();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!(SaveSettings()))
            {
                // btnOK carries DialogResult.OK, so clicking it would close the form. Resetting
                // the result to None keeps the dialog open after a failed save.
                this.DialogResult = System.Windows.Forms.DialogResult.None;
            }
        }

        #region "Settings Functions"

        private void LoadSettings()
        {
            _settings.Load();
            // Refreshes station data from the server using the just-loaded credentials, before
            // UpdateStationTab reads _settings.Stations.
            _settings.UpdateStationInfoFromServer();

            txbUserName.Text = _settings.Authentication.UserName;
            txbPassword.Text = _settings.Authentication.Password;
            txbCustomerNumber.Text = _settings.Authentication.CustomerNumber.ToString();

            // An unrecognised value leaves no radio button checked. UpdateSettingsFromUI then
            // keeps the stored TrafficSystem unchanged.
            switch (_settings.TrafficSystem)
            {
                case TrafficSystem.DeltaFlex:
                    rdbDeltaFlex.Checked = true;
                    break;
                case TrafficSystem.Ralretro:
                    rdbRalretro.Checked = true;
                    break;
                case TrafficSystem.VT:
                    rdbVisualTraffic.Checked = true;
                    break;
                default:
                    break;
            }

            // nudInterval accepts 1 to 60. A stored value outside that range makes the
            // NumericUpDown setter throw ArgumentOutOfRangeException.
            nudInterval.Value = _settings.Interval;

            // Items are appended on every call. LoadSettings is reached only from the Load
            // handler, so the list is not doubled.
            cmbIntervalTimeUnit.Items.Add(IntervalUnit.Minutes);
            cmbIntervalTimeUnit.Items.Add(IntervalUnit.Hours);
            cmbIntervalTimeUnit.SelectedItem = _settings.IntervalUnit;

            ckbStartup.Checked = _settings.RunOnStartup;

            UpdateStationTab();
        }

        private void UpdateStationTab()
        {
            // Setting this raises ckbSenderSubfolders_CheckedChanged, which enables or disables
            // the seller-name controls on the Handling tab.
            ckbSenderSubfolders.Checked = _settings.UseSenderSubFolders;

            // Remove all station info controls, leaving any other controls
            // in the collection in place.
            int i = 0;
            // The index advances only when a control is kept, because Remove shifts later controls
            // down. For example, with controls [S, S, X], index 0 is removed twice, then X at
            // index 0 is kept.
            while (i < flpStationList.Controls.Count)
            {
                Control control = flpStationList.Controls[i];
                if (control is StationInfoControl)
                {
                    flpStationList.Controls.Remove(control);
                    continue;
                }
                i++;
            }

            foreach (StationInfo sInfo in _settings.Stations)
            {
                // Add new station info control to the flow layout panel.
                StationInfoControl control = new StationInfoControl();
                control.StationID = sInfo.StationID;
                control.Checked = sInfo.Retrieve;
                control.StationName = sInfo.StationName;
                control.Folder = sInfo.OutFolder;
                // The handler proposes a default folder when a station is checked, and clears the
                // folder when it is unchecked.
                control.CheckedChanged += new EventHandler(StationInfoControl_CheckedChanged);
                flpStationList.Controls.Add(control);
            }

            // Width 218 applies without a scroll bar and 200 with one. It is decided only after
            // every control is added, since the scroll bar's visibility depends on how many
            // controls there are.
            int textBoxWidth = 218;
            if (flpStationList.VerticalScroll.Visible)
            {
                textBoxWidth = 200;
            }
            foreach (Control control in flpStationList.Controls)
            {
                if (control is StationInfoControl)
                {
                    ((StationInfoControl)control).TextBoxWidth = textBoxWidth;
                }
            }
        }

        private bool SaveSettings()
        {
            // The controls are copied into _settings before validation. _settings therefore holds
            // the edits even when validation fails; only the Save step is skipped.
            UpdateSettingsFromUI();
            bool result = ValidateData();
            if (result)
            {
                // Startup registration runs before saving. If the ClickOnce shortcut is missing,
                // nothing is saved and btnOK_Click keeps the dialog open.
                result = SetRunOnStartUp(_settings.RunOnStartup);
                if (result)
                {
                    _settings.Save();
                }
            }
            return result;
        }
        private bool HasAuthChanged()
        {
            // The non-short-circuit | evaluates all three comparisons; the result is the same as
            // with ||.
            return ((_lastUserName != txbUserName.Text) |
                (_lastPassword != txbPassword.Text) |
                _lastCustNumUsed != CustomerNumber);
        }

        /// <summary>
        /// The customer number as entered, or 0 where the text is not a number.
        /// </summary>
        private int CustomerNumber
        {
            get
            {
                int customerNumber;
                // TryParse yields 0 on failure. For example, "123" gives 123, while "abc", "" or
                // "99999999999" (which overflows int) give 0.
                int.TryParse(txbCustomerNumber.Text, out customerNumber);
                return customerNumber;
            }
        }

        protected bool SetRunOnStartUp(bool runOnStartup)
        {
            // A ClickOnce deployment uses the Startup-folder shortcut; any other install uses the
            // registry Run key.
            if (IsClickOnceInstall())
            {
                return SetRunOnStartUpClickOnce(runOnStartup);
            }
            else
            {
                return SetRunOnStartUpStandardInstall(runOnStartup);
            }
        }

        protected bool IsClickOnceInstall()
        {
            try
            {
                // CurrentDeployment throws InvalidDeploymentException when the application was not
                // deployed by ClickOnce, so reaching the return below means it was.
                ApplicationDeployment deployment = ApplicationDeployment.CurrentDeployment;
            }
            catch (InvalidDeploymentException)
            {
                return false;
            }

            return true;
        }

        protected bool SetRunOnStartUpClickOnce(bool runOnStartup)
        {
            string subFolderPath = "Ralretro";
            // This is the Start Menu Programs folder plus the Ralretro subfolder, where the
            // ClickOnce .appref-ms shortcut is expected.
            string location = Environment.GetFolderPath(Environment.SpecialFolder.Programs) + @"\" + subFolderPath;
            string appPath = location + @"\" + Application.ProductName + ".appref-ms";
            bool existsInStartMenu = File.Exists(appPath);

            string startupLocation = Environment.GetFolderPath(Environment.SpecialFolder.Startup) + @"\" + Application.ProductName + ".appref-ms";
            bool existsInStartUp = File.Exists(startupLocation);

            // If the box is checked and we don't have the application in
            // the startup folder, add it.
            if (runOnStartup)
            {
                // Check to see if the app is in the Start Menu.  The Ralretro Client
                // needs to be installed in the Start Menu folder in order to run at
                // startup.  This is the way that a ClickOnce install works.  If the application
                // doesn't exist in the Start Menu folder then display a message to tell
                // the user how to get the application installed in the Start Menu.
                if (!existsInStartMenu)
                {
                    MessageBox.Show(this, "The Ralretro Exchange Client shortcut could not be found in the\r\n" + "\"" + location + "\" folder.\r\n" + "This shortcut is required to be in this location in order to run at startup.", "Short cut not found", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }

                if (!existsInStartUp)
                {
                    // A copy of the Start Menu shortcut placed in the user's Startup folder makes
                    // Windows launch the application at logon.
                    File.Copy(appPath, startupLocation);
                }

                // If the box is not checked and we have the application in the
                // startup folder, delete it.
            }
            else if (existsInStartUp)
            {
                // Unchecking removes only the Startup copy; the Start Menu shortcut stays.
                File.Delete(startupLocation);
            }

            return true;
        }

        protected bool SetRunOnStartUpStandardInstall(bool runOnStartup)
        {
            // Writes to the current user's Run key. With throwOnMissingValue false, DeleteValue
            // does nothing when the entry is absent. This path always reports success.
            RegistryKey runKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
            if (runOnStartup)
            {
                runKey.SetValue("Ralretro Exchange Client", Application.ExecutablePath);
            }
            else
            {
                runKey.DeleteValue("Ralretro Exchange Client", false);
            }
            runKey.Close();
            return true;
        }

        protected void UpdateSettingsFromUI()
        {
            _settings.Authentication.UserName = txbUserName.Text;
            _settings.Authentication.Password = txbPassword.Text;
            // Non-numeric text is stored as 0 here. ValidateData, which runs next, then rejects
            // that text.
            _settings.Authentication.CustomerNumber = CustomerNumber;

            // When no radio button is checked, TrafficSystem keeps its previous value.
            if(rdbDeltaFlex.Checked)
            {
                _settings.TrafficSystem = TrafficSystem.DeltaFlex;
            }
            else if(rdbRalretro.Checked)
            {
                _settings.TrafficSystem = TrafficSystem.Ralretro;
            }
            else if(rdbVisualTraffic.Checked)
            {
                _settings.TrafficSystem = TrafficSystem.VT;
            }

            // The control's range of 1 to 60 means the decimal-to-int cast loses nothing.
            _settings.Interval = (int)nudInterval.Value;

            _settings.IntervalUnit = (IntervalUnit)cmbIntervalTimeUnit.SelectedItem;

            _settings.RunOnStartup = ckbStartup.Checked;

            _settings.UseSenderSubFolders = ckbSenderSubfolders.Checked;
            _settings.UseSellerSubFolders = ckbUseSellerNameSubfolders.Checked;

            foreach (Control control in flpStationList.Controls)
            {
                if (control is StationInfoControl)
                {
                    StationInfoControl si = (StationInfoControl)control;
                    // Each control is matched to its StationInfo in _settings.Stations by
                    // StationID, and that entry takes the control's check state and folder.
                    StationInfo stationInfo = DocumentManager.GetStationInfoByStationID(si.StationID, _settings.Stations);
                    stationInfo.Retrieve = si.Checked;
                    stationInfo.OutFolder = si.Folder;
                }
            }


            //Create the selected sources list
            _settings.OrderSources.Clear();
            // OrderSources is rebuilt from every list item, checked or not. UseSellerNameSubFolder
            // records each item's check state.
            foreach (ListViewItem lviSource in lvwSenders.Items)
            {
                EldaLin.MXServices.OrderSourceData orderSource = (EldaLin.MXServices.OrderSourceData)lviSource.Tag;
                OrderSourceInfo osInfo = new OrderSourceInfo();
                osInfo.SourceID = orderSource.SourceID;
                osInfo.SourceName = orderSource.Name.Trim();
                osInfo.UseSellerNameSubFolder = lviSource.Checked;

                _settings.OrderSources.Add(osInfo);
            }
        }

        protected void UpdateAuthenticationButtonState()
        {
            // Uses non-short-circuit &. The button is enabled only when all three fields are
            // non-empty and the customer number is not exactly "0"; text such as "00" or "x1"
            // still enables it.
            btnCheckCredentials.Enabled = 
                txbUserName.Text != "" & 
                txbPassword.Text != "" & 
                txbCustomerNumber.Text != "" &
                txbCustomerNumber.Text != "0";
        }
        #endregion

        #region "Validate Settings"

        private bool ValidateData()
        {
            int customerNumber;
            // Parsed the same way as CustomerNumber. Empty or non-numeric text fails here, and
            // focus moves to the box for correction.
            if (!int.TryParse(txbCustomerNumber.Text, out customerNumber))
            {
                MessageBox.Show("\"" + txbCustomerNumber.Text + "\" is not a valid customer number.", "Invalid Customer Number", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txbCustomerNumber.Focus();
                return false;
            }
            return ValidateTargetFolders();
        }

        private bool ValidateTargetFolders()
        {   
            // Only checked stations need a valid folder. The first invalid one stops the check and
            // receives focus.
            foreach (Control control in flpStationList.Controls)
            {
                if (control is StationInfoControl)
                {
                    StationInfoControl si = (StationInfoControl)control;
                    if (si.Checked)
                    {
                        if (!si.IsValidFolder())
                        {
                            MessageBox.Show(si.Folder + " is not a valid directory.", "Invalid Folder",MessageBoxButtons.OK,MessageBoxIcon.Hand);
                            si.FocusTextBox();
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Returns the longest common character prefix of the folders of checked stations that have
        /// a non-empty folder, or "" when there are none. For example, "C:\Out\A" and "C:\Out\B"
        /// give "C:\Out\". It also copies each control's state into _settings.Stations as it goes.
        /// </summary>
        private string GetDefaultFolder()
        {
            string defaultfolderpath = "";
            string oldfolderpath = null;

            foreach (Control control in flpStationList.Controls)
            {
                if (control is StationInfoControl)
                {
                    StationInfoControl si = (StationInfoControl)control;

                    if (si.Checked && si.Folder != "")
                    {
                        string folderpath = si.Folder;
                        // The first folder is compared with itself, so it seeds the prefix
                        // unchanged.
                        if (oldfolderpath == null)
                        {
                            oldfolderpath = folderpath;
                        }
                        defaultfolderpath = GetMatchSubstring(folderpath, oldfolderpath);
                        oldfolderpath = defaultfolderpath;
                    }

                    StationInfo stationInfo = DocumentManager.GetStationInfoByStationID(si.StationID, _settings.Stations);
                    stationInfo.Retrieve = si.Checked;
                    stationInfo.OutFolder = si.Folder;
                }
            }
            return defaultfolderpath;
        }

        private string GetMatchSubstring(string a, string b)
        {
            string folder = "";

            // The comparison is character by character and case-sensitive, stopping at the first
            // mismatch or at the end of the shorter string. For example, "C:\Orders" and "C:\Out"
            // give "C:\O".
            for (int i = 0; i < a.Length && i < b.Length; i++)
            {
                if (a[i] == b[i])
                {
                    folder = folder + a[i];
                }
                else
                {
                    break;
                }
            }
            return folder;
        }

        #endregion

        #region Account Credential Tab Events

        private void btnCheckCredentials_Click(object sender, EventArgs e)
        {
            // Shows a wait cursor while the synchronous check runs, then restores the default
            // cursor.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            EldaLin.Authentication authTest = new EldaLin.Authentication();
            authTest.CustomerNumber = CustomerNumber;
            authTest.UserName = txbUserName.Text;
            authTest.Password = txbPassword.Text;

            this.CheckCredentials(authTest, false);
            
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Display the result of checking the credentials.
        /// </summary>
        /// <param name="Auth"></param>
        /// <param name="HideGood">If true then don't show the message box when we successfully autneticate.</param>
        /// <returns>True indicates that credentials are good.</returns>
        private bool CheckCredentials(Authentication Auth, bool HideGood)
        {
            // On failure, the message box shows results.Description.
            RetrieveResults results = DocumentManager.CheckCredentials(Auth);

            bool credentialsOk = results.Result;

            if (credentialsOk == true)
            {
                if (!HideGood)
                {
                    MessageBox.Show("Credentials verified.", "Credential Check", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show(results.Description, "Credential Check", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            return credentialsOk;
        }

        #endregion

        #region Station Settings Tab Events

        private void tbcSettings_Selected(object sender, TabControlEventArgs e)
        {

            // Reload when the typed credentials differ from those last used, or when no stations
            // are loaded yet.
            Boolean reloadstations = (HasAuthChanged() || _settings.Stations.Count == 0);

            if(tbcSettings.SelectedTab == tpgStations & reloadstations)
            {
                EldaLin.Authentication auth = new EldaLin.Authentication();
                auth.UserName = txbUserName.Text;
                auth.Password = txbPassword.Text;
                auth.CustomerNumber = CustomerNumber;
                // The result is not used. With HideGood true, only a failure shows a message, and
                // the station update below runs either way.
                this.CheckCredentials(auth, true);
                _settings.UpdateStationInfoFromServer(auth);
                UpdateStationTab();
                // Records the credentials just used, so the next selection of this tab skips the
                // refetch unless they change again.
                _lastCustNumUsed = auth.CustomerNumber;
                _lastUserName = auth.UserName;
                _lastPassword = auth.Password;
            }
        }

        private void StationInfoControl_CheckedChanged(object sender, EventArgs e)
        {
            // On checking, GetDefaultFolder scans every station, including this just-checked one,
            // and fills the folder only if it is empty. Unchecking clears the folder, so checking
            // again proposes the common prefix.
            StationInfoControl updatedControl = (StationInfoControl)sender;
            if (updatedControl.Checked)
            {
                // Set the default folder.
                updatedControl.DefaultFolder = this.GetDefaultFolder();
                if (updatedControl.Folder == "")
                {
                    updatedControl.Folder = updatedControl.DefaultFolder;
                }
            }
            else
            {
                updatedControl.Folder = "";
            }
        }

        #endregion

        private void txbUserName_TextChanged(object sender, EventArgs e)
        {
            UpdateAuthenticationButtonState();
        }

        private void txbPassword_TextChanged(object sender, EventArgs e)
        {
            UpdateAuthenticationButtonState();

        }

        private void txbCustomerNumber_TextChanged(object sender, EventArgs e)
        {
            UpdateAuthenticationButtonState();
        }

        private void pnlHandlingHeader_Paint(object sender, PaintEventArgs e)
        {

        }

        private void rdbRalretro_CheckedChanged(object sender, EventArgs e)
        {
            // Leaving Ralretro hides the Handling tab and clears the seller-name option, so that
            // option is saved as false.
            if (!rdbRalretro.Checked)
            {
                _HoldTabHandling = tabHandling;
                tbcSettings.TabPages.Remove(tabHandling);
                ckbUseSellerNameSubfolders.Checked = false;
            }
            else
            {
                // A count of 2 or less means only General and Stations are present, so the page is
                // never added twice.
                if (tbcSettings.TabPages.Count <= 2)
                {
                    tbcSettings.TabPages.Add(_HoldTabHandling);
                }
            }
        }

        private void ckbSenderSubfolders_CheckedChanged(object sender, EventArgs e)
        {
            // Checking sender sub-folders disables and clears the seller-name option. Clearing it
            // raises ckbUseSellerNameSubfolders_CheckedChanged.
            if (ckbSenderSubfolders.Checked)
            {
                ckbUseSellerNameSubfolders.Enabled = false;
                ckbUseSellerNameSubfolders.Checked = false;
                lvwSenders.Enabled = false;
            }
            else
            {
                // Unchecking re-enables both the seller-name option and the sender list; the
                // option keeps its unchecked state.
                ckbUseSellerNameSubfolders.Enabled = true;
                lvwSenders.Enabled = true;
            }
        }

        private void ckbUseSellerNameSubfolders_CheckedChanged(object sender, EventArgs e)
        {
            // The sender list follows the seller-name option: it is enabled only while the option
            // is checked.
            if (ckbUseSellerNameSubfolders.Checked)
            {
                lvwSenders.Enabled = true;
            }
            else
            {
                lvwSenders.Enabled = false;
            }
        }
    }
}
