/*
 * Main window that checks a server for new orders on a timer or on demand, and lets the user list,
 * re-download, view, trace and acknowledge orders and change the server or settings. The Load
 * handler creates the Settings and DocumentManager that every other handler uses, so none of them
 * works before Load has run. DocumentManager reports its progress through events that write to the
 * status bar, and the check interval comes from the settings. Commands that change an order's
 * state on the server reload the order list afterwards so it shows the new state.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace EldaLin
{
    public partial class frmMainExchangeForm : Form
    {
        /// <summary>
        /// Replaced with a fresh, reloaded instance when the settings dialog returns OK, and that
        /// instance is then passed to the document manager so both use the same object.
        /// </summary>
        private Settings _settings;
        private DocumentManager _documentManager;

        public frmMainExchangeForm()
        {
            InitializeComponent();
        }

        private void frmMainExchangeForm_Load(object sender, EventArgs e)
        {
            // Settings are loaded before the manager is built because the manager is given them,
            // and the events are hooked before any server call so the first check's messages reach
            // the status bar.
            _settings = new Settings();
            _settings.Load();
            _documentManager = new DocumentManager(_settings);
            // Begin and End share one handler; only a failed step gets the "Error: " prefix.
            _documentManager.ServerCommunicateBegin += new ServerCommunicationEventHandler(DocumentManager_ServerCommunication);
            _documentManager.ServerCommunicateEnd += new ServerCommunicationEventHandler(DocumentManager_ServerCommunication);
            _documentManager.SettingsError += new ServerCommunicationEventHandler(DocumentManager_SettingsError);

            // The order filter starts one week back, for example the 3rd when today is the 10th.
            dtpOrdersSince.Value = DateTime.Today.AddDays(-7);
            ShowServer();
            StartTimer();
        }

        private void DocumentManager_ServerCommunication(object sender, ServerCommunicationEventArgs e)
        {
            tsslStatus.Text = e.Success ? e.Message : "Error: " + e.Message;
            // Server calls run synchronously on the UI thread, so without this repaint the new
            // text would not show until the whole operation finished.
            ssStatus.Refresh();
        }

        private void DocumentManager_SettingsError(object sender, ServerCommunicationEventArgs e)
        {
            tsslStatus.Text = e.Message;
        }

        private void StartTimer()
        {
            tmrCheck.Stop();
            // The interval is a count times the unit's length in milliseconds, for example 5 with
            // a 60000 ms unit gives 300000. Stopping first restarts the countdown from zero.
            tmrCheck.Interval = _settings.Interval * _settings.IntervalUnit.MilliSeconds;
            tmrCheck.Start();
            // This text stays until the next event message replaces it.
            tsslStatus.Text = "Checking for new orders every " + _settings.Interval + " " + _settings.IntervalUnit + ".";
        }

        #region New Orders and Status

        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so the form does not respond while a check
        /// runs.
        /// </summary>
        private void tmrCheck_Tick(object sender, EventArgs e)
        {
            CheckForNewOrders();
        }

        private void btnCheckNow_Click(object sender, EventArgs e)
        {
            CheckForNewOrders();
        }

        private void CheckForNewOrders()
        {
            this.Cursor = Cursors.WaitCursor;
            int processedCount;
            RetrieveResults result = _documentManager.ProcessNewDocuments(out processedCount);

            // For example "Last check 10/03/2024 14:05:00: 3 order(s) processed", with the date in
            // the machine's culture format.
            string message = "Last check " + DateTime.Now + ": " + processedCount + " order(s) processed";
            if (_documentManager.OrderProcessingError)
            {
                message += "; orders with errors were not saved";
            }
            // The result's description is appended only when the check failed.
            lblLastCheck.Text = message + (result.Result ? "." : ". " + result.Description);

            ShowStatus();
            this.Cursor = Cursors.Default;
        }

        private void ShowStatus()
        {
            StatusSummary summary;
            // A null summary means no counts came back, so the result's description is shown in
            // their place.
            RetrieveResults result = _documentManager.CheckStatus(_settings.ActiveStations, out summary);
            if (summary != null)
            {
                lblSummary.Text = string.Format("Pending: {0}   Processing: {1}   Needing attention: {2} with errors, {3} with warnings   New changes: {4} ({5} with errors, {6} with warnings)",
                    summary.TotalPending, summary.TotalProcessing, summary.TotalNeedsAttentionErrors, summary.TotalNeedsAttentionWarnings,
                    summary.NewOrdersChanged, summary.NewNeedsAttentionErrors, summary.NewNeedsAttentionWarnings);
            }
            else
            {
                lblSummary.Text = result.Description;
            }
            lblLastConnection.Text = "Last connection: " + _documentManager.LastConnection;
            lblServerStatus.Text = "Server status: " + _documentManager.ServerStatus + " - " + _documentManager.ServerMessage;
        }

        #endregion

        #region Order List and Commands

        /// <summary>
        /// MultiSelect is off, so at most one item is selected; its Tag holds the header that
        /// RefreshOrderList stored.
        /// </summary>
        private OrderHeader SelectedOrder
        {
            get
            {
                if (lvwOrders.SelectedItems.Count == 0) { return null; }
                return (OrderHeader)lvwOrders.SelectedItems[0].Tag;
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshOrderList();
        }

        private void RefreshOrderList()
        {
            List<OrderHeader> headers;
            // Taking .Date drops the time part, so the cutoff is midnight at the start of the
            // chosen day.
            RetrieveResults result = _documentManager.GetHistoricalList(dtpOrdersSince.Value.Date, _settings.ActiveStations, out headers);

            // The list is cleared even when the call fails, so a failed refresh leaves it empty;
            // BeginUpdate and EndUpdate hold back repaints while the items are rebuilt.
            lvwOrders.BeginUpdate();
            lvwOrders.Items.Clear();
            if (result.Result)
            {
                foreach (OrderHeader header in headers)
                {
                    // Sub-items must be added in the same order as the columns: station, source,
                    // advertiser, agency, start, end, status, issues.
                    ListViewItem item = new ListViewItem(header.StationInfo.StationName);
                    item.SubItems.Add(header.Source);
                    item.SubItems.Add(header.Advertiser);
                    item.SubItems.Add(header.Agency);
                    item.SubItems.Add(header.StartDate.ToShortDateString());
                    item.SubItems.Add(header.EndDate.ToShortDateString());
                    item.SubItems.Add(header.OrderStatusName);
                    // Gives "Errors Warnings", "Errors ", "Warnings" or an empty cell.
                    item.SubItems.Add((header.ActionSummary.HasErrors ? "Errors " : "") + (header.ActionSummary.HasWarnings ? "Warnings" : ""));
                    item.Tag = header;
                    lvwOrders.Items.Add(item);
                }
            }
            lvwOrders.EndUpdate();
        }

        private void btnDownloadAgain_Click(object sender, EventArgs e)
        {
            OrderHeader order = SelectedOrder;
            if (order == null) { return; }

            // The list is reloaded afterwards whether or not the download worked.
            RetrieveResults result = _documentManager.ProcessDocument(order.OrderID);
            txbOrderDetails.Text = result.Result ? order.FileName + " was downloaded again." : "The order could not be downloaded: " + result.Description;
            RefreshOrderList();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            OrderHeader order = SelectedOrder;
            if (order == null) { return; }

            OrderDocument doc;
            RetrieveResults result = _documentManager.GetDocumentAsHTML(order.OrderID, out doc);
            if (!result.Result)
            {
                txbOrderDetails.Text = "The order could not be shown: " + result.Description;
                return;
            }

            // The HTML goes to a file that the default browser opens.
            string path = Path.Combine(Path.GetTempPath(), order.OrderID + ".html");
            // A file from an earlier view of the same order has the same name and is overwritten.
            File.WriteAllText(path, doc.Payload);
            txbOrderDetails.Text = "The order was written to " + path + ".";
            try
            {
                // Opens the file with the program associated with .html; if that fails, the reason
                // is added after the path message, so the user still sees where the file is.
                Process.Start(path);
            }
            catch (Exception ex)
            {
                txbOrderDetails.Text += " It could not be opened: " + ex.Message;
            }
        }

        private void btnHistory_Click(object sender, EventArgs e)
        {
            OrderHeader order = SelectedOrder;
            if (order == null) { return; }

            List<OrderAction> actions;
            RetrieveResults result = _documentManager.GetOrderActions(order.OrderID, out actions);
            if (!result.Result)
            {
                txbOrderDetails.Text = "The order's history could not be retrieved: " + result.Description;
                return;
            }

            StringBuilder text = new StringBuilder();
            // Each action gets one line, with its messages indented four spaces beneath it.
            foreach (OrderAction action in actions)
            {
                text.AppendLine(action.DateTimeUTC + "  " + action.ActionDefinitionName + "  by " + action.NTUserName + " on " + action.ComputerName);
                foreach (OrderMessage message in action.OrderMessages)
                {
                    text.AppendLine("    " + message.MessageDefinitionTypeErrorLevel + ": " + message.MessageDefinitionName + " - " + message.ExtraInfo);
                }
            }
            txbOrderDetails.Text = text.ToString();
        }

        private void btnAcknowledge_Click(object sender, EventArgs e)
        {
            OrderHeader order = SelectedOrder;
            if (order == null) { return; }

            // The acknowledgement is sent as a one-message list carrying the acknowledged code and
            // the current Windows user name.
            OrderProcessedMessage message = new OrderProcessedMessage();
            message.MessageDefinitionCode = MessageDefinitionCode.InfoUserAcknowledged;
            message.Message = "Acknowledged by " + Environment.UserName + ".";
            RetrieveResults result = _documentManager.InformServerOfUserAcknowledgement(order.OrderID, new List<OrderProcessedMessage>() { message });
            txbOrderDetails.Text = result.Result ? "The order was acknowledged." : "The order could not be acknowledged: " + result.Description;
            RefreshOrderList();
        }

        #endregion

        #region Server and Settings

        private void ShowServer()
        {
            // Both the address in use and the default are shown so the user can see when they
            // differ.
            lblServerInUse.Text = "In use: " + _documentManager.Url;
            lblDefaultServer.Text = "Default: " + _documentManager.DefaultUrl;
            txbServerName.Text = _documentManager.GetServerName();
        }

        private void btnUseServer_Click(object sender, EventArgs e)
        {
            // The typed name is trimmed first. The status-check reset and the save follow it, and
            // ShowServer then re-reads everything from the manager.
            _documentManager.SetServerName(txbServerName.Text.Trim());
            _documentManager.ResetLastStatusCheck();
            _settings.Save();
            ShowServer();
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            // Only OK reloads the settings, hands them to the manager and restarts the timer with
            // the new interval; Cancel leaves everything as it was.
            using (frmSettings settingsForm = new frmSettings())
            {
                if (settingsForm.ShowDialog(this) == DialogResult.OK)
                {
                    _settings = new Settings();
                    _settings.Load();
                    _documentManager.MXSettings = _settings;
                    _documentManager.ResetLastStatusCheck();
                    StartTimer();
                }
            }
        }

        #endregion
    }
}
