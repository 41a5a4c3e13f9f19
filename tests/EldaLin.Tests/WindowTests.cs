using System;
using System.Windows.Forms;
using EldaLin.MXServices;
using EldaLin.UserControls.StationInfoControl;
using Xunit;

namespace EldaLin.Tests
{
    /// <summary>
    /// The main window and the settings dialog, clicked through as a user would (needs a display).
    /// </summary>
    public class WindowTests : IDisposable
    {
        private readonly ExchangeServer _Server = new ExchangeServer();
        private Form _Form;

        public void Dispose()
        {
            if (_Form != null) { _Form.Dispose(); }
            _Server.Dispose();
        }

        /// <summary>
        /// The settings are saved before the form is made, so that it opens with them. Passing null
        /// keeps whatever is already saved.
        /// </summary>
        private T Open<T>(Settings saved) where T : Form, new()
        {
            if (saved != null) { saved.Save(); }
            _Form = new T();
            _Form.Show();
            // Lets the form's Load and its first paint messages run before the test reads the
            // controls.
            Application.DoEvents();
            return (T)_Form;
        }

        private T Find<T>(string name) where T : Control
        {
            // Searches nested controls too. A name that no control has throws
            // IndexOutOfRangeException.
            return (T)_Form.Controls.Find(name, true)[0];
        }

        private string StatusLine()
        {
            return Find<StatusStrip>("ssStatus").Items[0].Text;
        }

        private void Click(string button)
        {
            Find<Button>(button).PerformClick();
            // Runs the messages that the click posted before the test checks the result.
            Application.DoEvents();
        }

        /// <summary>
        /// Runs the action, closing the message box that it shows; returns the box's caption.
        /// </summary>
        private string CloseMessageBox(Action action)
        {
            string caption = null;
            // A Windows Forms timer ticks on this thread's message loop, which keeps running
            // inside a modal message box, so the tick can close the box. The caption stays null if
            // no other form opens.
            using (Timer timer = new Timer())
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        if (form != _Form) { caption = form.Text; form.Close(); break; }
                    }
                };
                timer.Start();
                action();
            }
            return caption;
        }

        [Fact]
        public void TheMainWindowOpensWithTheSavedSettingsAndAStatusLine()
        {
            Settings settings = _Server.Settings();
            settings.Interval = 2;
            settings.IntervalUnit = IntervalUnit.Hours;
            Open<frmMainExchangeForm>(settings);

            Assert.Equal("Checking for new orders every 2 Hours.", StatusLine());
            // The service path is appended to the server name in use.
            Assert.Equal("In use: " + _Server.Address + "/Orders/OrderServices.asmx", Find<Label>("lblServerInUse").Text);
        }

        [Fact]
        public void CheckNowReportsTheOrdersProcessedAndTheStatusSummary()
        {
            Open<frmMainExchangeForm>(_Server.Settings());

            Click("btnCheckNow");

            Assert.EndsWith("3 order(s) processed; orders with errors were not saved.", Find<Label>("lblLastCheck").Text);
            Assert.StartsWith("Pending: 0   Processing: 0   Needing attention: 1 with errors, 0 with warnings", Find<Label>("lblSummary").Text);
            Assert.Equal("Server status: Success - Success", Find<Label>("lblServerStatus").Text);
        }

        [Fact]
        public void CheckNowShowsTheSettingsErrorWhenTheSettingsAreIncomplete()
        {
            Settings settings = _Server.Settings();
            settings.Authentication.Password = "";
            Open<frmMainExchangeForm>(settings);

            Click("btnCheckNow");

            Assert.Equal("Password is blank.  Please check your settings.", Find<Label>("lblSummary").Text);
            Assert.Equal("Password is blank.  Please check your settings.", StatusLine());
        }

        [Fact]
        public void RefreshListsTheOrdersSinceTheChosenDate()
        {
            Open<frmMainExchangeForm>(_Server.Settings());
            Find<DateTimePicker>("dtpOrdersSince").Value = new DateTime(2026, 12, 2);

            Click("btnRefresh");

            ListView orders = Find<ListView>("lvwOrders");
            Assert.Equal(2, orders.Items.Count);
            string[] row = new string[orders.Items[0].SubItems.Count];
            for (int i = 0; i < row.Length; i++) { row[i] = orders.Items[0].SubItems[i].Text; }
            // Dates go through ToShortDateString, so the test holds under any culture.
            Assert.Equal(new[] { "WBBB-AM", "Media Buyers", "Blue Bakery", "Bright Ads", new DateTime(2026, 12, 15).ToShortDateString(),
                new DateTime(2026, 12, 31).ToShortDateString(), "PendingDownload", "Warnings" }, row);
            Assert.Equal("Cedar Bank", ((OrderHeader)orders.Items[1].Tag).Advertiser);
        }

        [Fact]
        public void AcknowledgeRecordsTheChosenOrderOnly()
        {
            Open<frmMainExchangeForm>(_Server.Settings());
            Find<DateTimePicker>("dtpOrdersSince").Value = new DateTime(2026, 12, 1);
            Click("btnRefresh");

            // With no order selected, Acknowledge records nothing.
            Click("btnAcknowledge");
            Assert.Empty(_Server.Order("acme-spring.ord").Actions);

            Find<ListView>("lvwOrders").Items[0].Selected = true;
            Click("btnAcknowledge");

            Assert.Equal(MXActionDefinitionCode.UserAcknowledged, _Server.Order("acme-spring.ord").Actions[0].OrderActionCode);
            Assert.Equal("The order was acknowledged.", Find<TextBox>("txbOrderDetails").Text);
        }

        [Fact]
        public void UseServerKeepsTheServerNameInTheSettings()
        {
            Open<frmMainExchangeForm>(null);
            // The trailing slash is saved as typed, but the address in use has no doubled slash.
            Find<TextBox>("txbServerName").Text = _Server.Address + "/";

            Click("btnUseServer");

            Settings saved = new Settings();
            saved.Load();
            Assert.Equal(_Server.Address + "/", saved.OverrideServerName);
            Assert.Equal("In use: " + _Server.Address + "/Orders/OrderServices.asmx", Find<Label>("lblServerInUse").Text);
        }

        [Fact]
        public void TheSettingsDialogShowsTheServersStationsAndSourcesAndOKSavesIt()
        {
            Open<frmSettings>(_Server.Settings());

            TabControl tabs = Find<TabControl>("tbcSettings");
            Assert.Equal(new[] { "General", "Stations", "Handling" }, new[] { tabs.TabPages[0].Text, tabs.TabPages[1].Text, tabs.TabPages[2].Text });
            Assert.Equal(2, Find<FlowLayoutPanel>("flpStationList").Controls.Count);
            Assert.Equal(2, Find<ListView>("lvwSenders").Items.Count);

            Find<NumericUpDown>("nudInterval").Value = 7;
            Find<ComboBox>("cmbIntervalTimeUnit").SelectedItem = IntervalUnit.Hours;
            // This radio button stands for TrafficSystem.VT.
            Find<RadioButton>("rdbVisualTraffic").Checked = true;
            Click("btnOK");

            Settings saved = new Settings();
            saved.Load();
            Assert.Equal(7, saved.Interval);
            Assert.Equal(IntervalUnit.Hours, saved.IntervalUnit);
            Assert.Equal(TrafficSystem.VT, saved.TrafficSystem);
            Assert.Equal("demo", saved.Authentication.UserName);
            Assert.Equal(_Server.StationFolder(2), saved.Stations[1].OutFolder);
        }

        [Fact]
        public void StationEditsStayAcrossTheTabsAndAnyCustomerNumberTextIsTaken()
        {
            Open<frmSettings>(_Server.Settings());
            TabControl tabs = Find<TabControl>("tbcSettings");
            Find<TextBox>("txbUserName").Text = "other";
            Find<TextBox>("txbPassword").Text = "other";
            Find<TextBox>("txbCustomerNumber").Text = "2002";
            tabs.SelectedIndex = 1;
            ((StationInfoControl)Find<FlowLayoutPanel>("flpStationList").Controls[0]).Folder = _Server.StationFolder(3);

            tabs.SelectedIndex = 0;
            tabs.SelectedIndex = 1;
            Assert.Equal(_Server.StationFolder(3), ((StationInfoControl)Find<FlowLayoutPanel>("flpStationList").Controls[0]).Folder);

            // An empty customer number does not keep the user from leaving the tab.
            Find<TextBox>("txbCustomerNumber").Text = "";
            tabs.SelectedIndex = 0;
            Assert.Same(tabs.TabPages[0], tabs.SelectedTab);
        }

        [Fact]
        public void OKRefusesACustomerNumberThatIsNotANumber()
        {
            Open<frmSettings>(_Server.Settings());
            // "10O1" has the letter O where a zero would be.
            Find<TextBox>("txbCustomerNumber").Text = "10O1";
            Find<NumericUpDown>("nudInterval").Value = 7;

            // The message box is modal and blocks the click until CloseMessageBox closes it.
            Assert.Equal("Invalid Customer Number", CloseMessageBox(delegate { Click("btnOK"); }));

            Settings saved = new Settings();
            saved.Load();
            // Settings() leaves the interval unset, so 15 is the default that was saved before the
            // refused OK.
            Assert.Equal(15, saved.Interval);
        }

        [Fact]
        public void CancelInTheSettingsDialogDiscardsTheChanges()
        {
            Open<frmSettings>(_Server.Settings());

            Find<NumericUpDown>("nudInterval").Value = 7;
            Click("btnCancel");

            Settings saved = new Settings();
            saved.Load();
            Assert.Equal(15, saved.Interval);
        }
    }
}
