/*
 * A user control that edits one station's settings: the check box's text is the station's name and
 * its state is whether the station is retrieved, and a text box holds the station's folder.
 * Changes to the check box are raised again as the control's own CheckedChanged, with the control
 * as sender. The browse dialog opens at the typed folder, or at DefaultFolder when the text is
 * empty.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace EldaLin.UserControls.StationInfoControl
{
    /// <summary>
    /// One station in the settings' station list: Retrieve check box with the station's name,
    /// its output folder and a button to browse for that folder.
    /// </summary>
    public partial class StationInfoControl : UserControl
    {
        /// <summary>
        /// Only stored so the owner can tie the control back to its station; it is not shown.
        /// </summary>
        private long _StationID;
        private string _DefaultFolder = "";

        public event EventHandler CheckedChanged;

        public StationInfoControl()
        {
            InitializeComponent();
        }

        public long StationID
        {
            get { return _StationID; }
            set { _StationID = value; }
        }

        public bool Checked
        {
            get { return ckbStation.Checked; }
            set { ckbStation.Checked = value; }
        }

        public string StationName
        {
            get { return ckbStation.Text; }
            set { ckbStation.Text = value; }
        }

        public string Folder
        {
            get { return txbFolder.Text; }
            set { txbFolder.Text = value; }
        }

        public string DefaultFolder
        {
            get { return _DefaultFolder; }
            set { _DefaultFolder = value; }
        }

        public int TextBoxWidth
        {
            get { return txbFolder.Width; }
            set
            {
                txbFolder.Width = value;
                // Keeps the browse button 3 pixels to the right of the text box after its width
                // changes.
                btnBrowse.Left = txbFolder.Right + 3;
            }
        }

        public bool IsValidFolder()
        {
            // False for an empty or nonexistent path; the folder is never created here.
            return Directory.Exists(Folder);
        }

        public void FocusTextBox()
        {
            txbFolder.Focus();
            // Selecting the text means the next keystroke replaces a bad path instead of appending
            // to it.
            txbFolder.SelectAll();
        }

        private void ckbStation_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckedChanged != null)
            {
                // Passes this control, not the check box, so one handler shared by several station
                // controls can tell which one changed.
                CheckedChanged(this, e);
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            folderBrowserDialog.SelectedPath = Folder != "" ? Folder : _DefaultFolder;
            if (folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
            {
                // Only an OK result changes the folder; cancelling leaves the typed text as it
                // was.
                Folder = folderBrowserDialog.SelectedPath;
            }
        }
    }
}
