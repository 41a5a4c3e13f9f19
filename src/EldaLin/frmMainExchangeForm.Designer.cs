namespace EldaLin
{
    partial class frmMainExchangeForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnCheckNow = new System.Windows.Forms.Button();
            this.btnSettings = new System.Windows.Forms.Button();
            this.lblLastCheck = new System.Windows.Forms.Label();
            this.gbxStatus = new System.Windows.Forms.GroupBox();
            this.lblSummary = new System.Windows.Forms.Label();
            this.lblLastConnection = new System.Windows.Forms.Label();
            this.lblServerStatus = new System.Windows.Forms.Label();
            this.gbxOrders = new System.Windows.Forms.GroupBox();
            this.lblOrdersSince = new System.Windows.Forms.Label();
            this.dtpOrdersSince = new System.Windows.Forms.DateTimePicker();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnDownloadAgain = new System.Windows.Forms.Button();
            this.btnView = new System.Windows.Forms.Button();
            this.btnHistory = new System.Windows.Forms.Button();
            this.btnAcknowledge = new System.Windows.Forms.Button();
            this.lvwOrders = new System.Windows.Forms.ListView();
            this.txbOrderDetails = new System.Windows.Forms.TextBox();
            this.gbxServer = new System.Windows.Forms.GroupBox();
            this.lblServerInUse = new System.Windows.Forms.Label();
            this.lblDefaultServer = new System.Windows.Forms.Label();
            this.lblServerName = new System.Windows.Forms.Label();
            this.txbServerName = new System.Windows.Forms.TextBox();
            this.btnUseServer = new System.Windows.Forms.Button();
            this.colStation = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colSource = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colAdvertiser = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colAgency = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colStartDate = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colEndDate = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colStatus = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colIssues = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.ssStatus = new System.Windows.Forms.StatusStrip();
            this.tsslStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tmrCheck = new System.Windows.Forms.Timer(this.components);
            this.gbxStatus.SuspendLayout();
            this.gbxOrders.SuspendLayout();
            this.gbxServer.SuspendLayout();
            this.ssStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCheckNow
            // 
            this.btnCheckNow.Location = new System.Drawing.Point(8, 8);
            this.btnCheckNow.Name = "btnCheckNow";
            this.btnCheckNow.Size = new System.Drawing.Size(90, 23);
            this.btnCheckNow.TabIndex = 0;
            this.btnCheckNow.Text = "Check &Now";
            this.btnCheckNow.UseVisualStyleBackColor = true;
            this.btnCheckNow.Click += new System.EventHandler(this.btnCheckNow_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.Location = new System.Drawing.Point(104, 8);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(90, 23);
            this.btnSettings.TabIndex = 1;
            this.btnSettings.Text = "&Settings...";
            this.btnSettings.UseVisualStyleBackColor = true;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // lblLastCheck
            // 
            this.lblLastCheck.AutoSize = true;
            this.lblLastCheck.Location = new System.Drawing.Point(204, 13);
            this.lblLastCheck.Name = "lblLastCheck";
            this.lblLastCheck.Size = new System.Drawing.Size(0, 13);
            this.lblLastCheck.TabIndex = 2;
            // 
            // gbxStatus
            // 
            this.gbxStatus.Controls.Add(this.lblSummary);
            this.gbxStatus.Controls.Add(this.lblLastConnection);
            this.gbxStatus.Controls.Add(this.lblServerStatus);
            this.gbxStatus.Location = new System.Drawing.Point(8, 37);
            this.gbxStatus.Name = "gbxStatus";
            this.gbxStatus.Size = new System.Drawing.Size(744, 72);
            this.gbxStatus.TabIndex = 3;
            this.gbxStatus.TabStop = false;
            this.gbxStatus.Text = "Status";
            // 
            // lblSummary
            // 
            this.lblSummary.AutoSize = true;
            this.lblSummary.Location = new System.Drawing.Point(8, 18);
            this.lblSummary.Name = "lblSummary";
            this.lblSummary.Size = new System.Drawing.Size(0, 13);
            this.lblSummary.TabIndex = 0;
            // 
            // lblLastConnection
            // 
            this.lblLastConnection.AutoSize = true;
            this.lblLastConnection.Location = new System.Drawing.Point(8, 34);
            this.lblLastConnection.Name = "lblLastConnection";
            this.lblLastConnection.Size = new System.Drawing.Size(0, 13);
            this.lblLastConnection.TabIndex = 1;
            // 
            // lblServerStatus
            // 
            this.lblServerStatus.AutoSize = true;
            this.lblServerStatus.Location = new System.Drawing.Point(8, 50);
            this.lblServerStatus.Name = "lblServerStatus";
            this.lblServerStatus.Size = new System.Drawing.Size(0, 13);
            this.lblServerStatus.TabIndex = 2;
            // 
            // gbxOrders
            // 
            this.gbxOrders.Controls.Add(this.lblOrdersSince);
            this.gbxOrders.Controls.Add(this.dtpOrdersSince);
            this.gbxOrders.Controls.Add(this.btnRefresh);
            this.gbxOrders.Controls.Add(this.btnDownloadAgain);
            this.gbxOrders.Controls.Add(this.btnView);
            this.gbxOrders.Controls.Add(this.btnHistory);
            this.gbxOrders.Controls.Add(this.btnAcknowledge);
            this.gbxOrders.Controls.Add(this.lvwOrders);
            this.gbxOrders.Controls.Add(this.txbOrderDetails);
            this.gbxOrders.Location = new System.Drawing.Point(8, 115);
            this.gbxOrders.Name = "gbxOrders";
            this.gbxOrders.Size = new System.Drawing.Size(744, 300);
            this.gbxOrders.TabIndex = 4;
            this.gbxOrders.TabStop = false;
            this.gbxOrders.Text = "Orders";
            // 
            // lblOrdersSince
            // 
            this.lblOrdersSince.AutoSize = true;
            this.lblOrdersSince.Location = new System.Drawing.Point(8, 22);
            this.lblOrdersSince.Name = "lblOrdersSince";
            this.lblOrdersSince.Size = new System.Drawing.Size(66, 13);
            this.lblOrdersSince.TabIndex = 0;
            this.lblOrdersSince.Text = "Orders since";
            // 
            // dtpOrdersSince
            // 
            this.dtpOrdersSince.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpOrdersSince.Location = new System.Drawing.Point(80, 18);
            this.dtpOrdersSince.Name = "dtpOrdersSince";
            this.dtpOrdersSince.Size = new System.Drawing.Size(110, 20);
            this.dtpOrdersSince.TabIndex = 1;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(196, 17);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnDownloadAgain
            // 
            this.btnDownloadAgain.Location = new System.Drawing.Point(400, 17);
            this.btnDownloadAgain.Name = "btnDownloadAgain";
            this.btnDownloadAgain.Size = new System.Drawing.Size(100, 23);
            this.btnDownloadAgain.TabIndex = 3;
            this.btnDownloadAgain.Text = "&Download Again";
            this.btnDownloadAgain.UseVisualStyleBackColor = true;
            this.btnDownloadAgain.Click += new System.EventHandler(this.btnDownloadAgain_Click);
            // 
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(506, 17);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(60, 23);
            this.btnView.TabIndex = 4;
            this.btnView.Text = "&View";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnHistory
            // 
            this.btnHistory.Location = new System.Drawing.Point(572, 17);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new System.Drawing.Size(70, 23);
            this.btnHistory.TabIndex = 5;
            this.btnHistory.Text = "&History";
            this.btnHistory.UseVisualStyleBackColor = true;
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // btnAcknowledge
            // 
            this.btnAcknowledge.Location = new System.Drawing.Point(648, 17);
            this.btnAcknowledge.Name = "btnAcknowledge";
            this.btnAcknowledge.Size = new System.Drawing.Size(88, 23);
            this.btnAcknowledge.TabIndex = 6;
            this.btnAcknowledge.Text = "&Acknowledge";
            this.btnAcknowledge.UseVisualStyleBackColor = true;
            this.btnAcknowledge.Click += new System.EventHandler(this.btnAcknowledge_Click);
            // 
            // lvwOrders
            // 
            this.lvwOrders.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colStation,
            this.colSource,
            this.colAdvertiser,
            this.colAgency,
            this.colStartDate,
            this.colEndDate,
            this.colStatus,
            this.colIssues});
            this.lvwOrders.FullRowSelect = true;
            this.lvwOrders.HideSelection = false;
            this.lvwOrders.Location = new System.Drawing.Point(8, 46);
            this.lvwOrders.MultiSelect = false;
            this.lvwOrders.Name = "lvwOrders";
            this.lvwOrders.Size = new System.Drawing.Size(728, 160);
            this.lvwOrders.TabIndex = 7;
            this.lvwOrders.UseCompatibleStateImageBehavior = false;
            this.lvwOrders.View = System.Windows.Forms.View.Details;
            // 
            // txbOrderDetails
            // 
            this.txbOrderDetails.Location = new System.Drawing.Point(8, 212);
            this.txbOrderDetails.Multiline = true;
            this.txbOrderDetails.ReadOnly = true;
            this.txbOrderDetails.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txbOrderDetails.Name = "txbOrderDetails";
            this.txbOrderDetails.Size = new System.Drawing.Size(728, 80);
            this.txbOrderDetails.TabIndex = 8;
            // 
            // gbxServer
            // 
            this.gbxServer.Controls.Add(this.lblServerInUse);
            this.gbxServer.Controls.Add(this.lblDefaultServer);
            this.gbxServer.Controls.Add(this.lblServerName);
            this.gbxServer.Controls.Add(this.txbServerName);
            this.gbxServer.Controls.Add(this.btnUseServer);
            this.gbxServer.Location = new System.Drawing.Point(8, 421);
            this.gbxServer.Name = "gbxServer";
            this.gbxServer.Size = new System.Drawing.Size(744, 80);
            this.gbxServer.TabIndex = 5;
            this.gbxServer.TabStop = false;
            this.gbxServer.Text = "Server";
            // 
            // lblServerInUse
            // 
            this.lblServerInUse.AutoSize = true;
            this.lblServerInUse.Location = new System.Drawing.Point(8, 18);
            this.lblServerInUse.Name = "lblServerInUse";
            this.lblServerInUse.Size = new System.Drawing.Size(0, 13);
            this.lblServerInUse.TabIndex = 0;
            // 
            // lblDefaultServer
            // 
            this.lblDefaultServer.AutoSize = true;
            this.lblDefaultServer.Location = new System.Drawing.Point(8, 34);
            this.lblDefaultServer.Name = "lblDefaultServer";
            this.lblDefaultServer.Size = new System.Drawing.Size(0, 13);
            this.lblDefaultServer.TabIndex = 1;
            // 
            // lblServerName
            // 
            this.lblServerName.AutoSize = true;
            this.lblServerName.Location = new System.Drawing.Point(8, 56);
            this.lblServerName.Name = "lblServerName";
            this.lblServerName.Size = new System.Drawing.Size(67, 13);
            this.lblServerName.TabIndex = 2;
            this.lblServerName.Text = "Server name";
            // 
            // txbServerName
            // 
            this.txbServerName.Location = new System.Drawing.Point(80, 53);
            this.txbServerName.Name = "txbServerName";
            this.txbServerName.Size = new System.Drawing.Size(300, 20);
            this.txbServerName.TabIndex = 3;
            // 
            // btnUseServer
            // 
            this.btnUseServer.Location = new System.Drawing.Point(386, 51);
            this.btnUseServer.Name = "btnUseServer";
            this.btnUseServer.Size = new System.Drawing.Size(90, 23);
            this.btnUseServer.TabIndex = 4;
            this.btnUseServer.Text = "&Use Server";
            this.btnUseServer.UseVisualStyleBackColor = true;
            this.btnUseServer.Click += new System.EventHandler(this.btnUseServer_Click);
            // 
            // colStation
            // 
            this.colStation.Text = "Station";
            this.colStation.Width = 90;
            // 
            // colSource
            // 
            this.colSource.Text = "Source";
            this.colSource.Width = 100;
            // 
            // colAdvertiser
            // 
            this.colAdvertiser.Text = "Advertiser";
            this.colAdvertiser.Width = 110;
            // 
            // colAgency
            // 
            this.colAgency.Text = "Agency";
            this.colAgency.Width = 100;
            // 
            // colStartDate
            // 
            this.colStartDate.Text = "Start";
            this.colStartDate.Width = 75;
            // 
            // colEndDate
            // 
            this.colEndDate.Text = "End";
            this.colEndDate.Width = 75;
            // 
            // colStatus
            // 
            this.colStatus.Text = "Status";
            this.colStatus.Width = 90;
            // 
            // colIssues
            // 
            this.colIssues.Text = "Errors / Warnings";
            this.colIssues.Width = 85;
            // 
            // ssStatus
            // 
            this.ssStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslStatus});
            this.ssStatus.Location = new System.Drawing.Point(0, 508);
            this.ssStatus.Name = "ssStatus";
            this.ssStatus.Size = new System.Drawing.Size(760, 22);
            this.ssStatus.TabIndex = 6;
            // 
            // tsslStatus
            // 
            this.tsslStatus.Name = "tsslStatus";
            this.tsslStatus.Size = new System.Drawing.Size(745, 17);
            this.tsslStatus.Spring = true;
            this.tsslStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tmrCheck
            // 
            this.tmrCheck.Tick += new System.EventHandler(this.tmrCheck_Tick);
            // 
            // frmMainExchangeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 530);
            this.Controls.Add(this.btnCheckNow);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.lblLastCheck);
            this.Controls.Add(this.gbxStatus);
            this.Controls.Add(this.gbxOrders);
            this.Controls.Add(this.gbxServer);
            this.Controls.Add(this.ssStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmMainExchangeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ralretro Exchange Client";
            this.Load += new System.EventHandler(this.frmMainExchangeForm_Load);
            this.gbxStatus.ResumeLayout(false);
            this.gbxStatus.PerformLayout();
            this.gbxOrders.ResumeLayout(false);
            this.gbxOrders.PerformLayout();
            this.gbxServer.ResumeLayout(false);
            this.gbxServer.PerformLayout();
            this.ssStatus.ResumeLayout(false);
            this.ssStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnCheckNow;
        private System.Windows.Forms.Button btnSettings;
        private System.Windows.Forms.Label lblLastCheck;
        private System.Windows.Forms.GroupBox gbxStatus;
        private System.Windows.Forms.Label lblSummary;
        private System.Windows.Forms.Label lblLastConnection;
        private System.Windows.Forms.Label lblServerStatus;
        private System.Windows.Forms.GroupBox gbxOrders;
        private System.Windows.Forms.Label lblOrdersSince;
        private System.Windows.Forms.DateTimePicker dtpOrdersSince;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnDownloadAgain;
        private System.Windows.Forms.Button btnView;
        private System.Windows.Forms.Button btnHistory;
        private System.Windows.Forms.Button btnAcknowledge;
        private System.Windows.Forms.ListView lvwOrders;
        private System.Windows.Forms.TextBox txbOrderDetails;
        private System.Windows.Forms.GroupBox gbxServer;
        private System.Windows.Forms.Label lblServerInUse;
        private System.Windows.Forms.Label lblDefaultServer;
        private System.Windows.Forms.Label lblServerName;
        private System.Windows.Forms.TextBox txbServerName;
        private System.Windows.Forms.Button btnUseServer;
        private System.Windows.Forms.ColumnHeader colStation;
        private System.Windows.Forms.ColumnHeader colSource;
        private System.Windows.Forms.ColumnHeader colAdvertiser;
        private System.Windows.Forms.ColumnHeader colAgency;
        private System.Windows.Forms.ColumnHeader colStartDate;
        private System.Windows.Forms.ColumnHeader colEndDate;
        private System.Windows.Forms.ColumnHeader colStatus;
        private System.Windows.Forms.ColumnHeader colIssues;
        private System.Windows.Forms.StatusStrip ssStatus;
        private System.Windows.Forms.ToolStripStatusLabel tsslStatus;
        private System.Windows.Forms.Timer tmrCheck;
    }
}
