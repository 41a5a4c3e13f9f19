namespace EldaLin
{
    partial class frmSettings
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txbUserName = new System.Windows.Forms.TextBox();
            this.txbPassword = new System.Windows.Forms.TextBox();
            this.txbCustomerNumber = new System.Windows.Forms.TextBox();
            this.cmbIntervalTimeUnit = new System.Windows.Forms.ComboBox();
            this.gbxAccountInfo = new System.Windows.Forms.GroupBox();
            this.btnCheckCredentials = new System.Windows.Forms.Button();
            this.gbxFunctionality = new System.Windows.Forms.GroupBox();
            this.nudInterval = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdbVisualTraffic = new System.Windows.Forms.RadioButton();
            this.rdbRalretro = new System.Windows.Forms.RadioButton();
            this.rdbDeltaFlex = new System.Windows.Forms.RadioButton();
            this.ckbStartup = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.tbcSettings = new System.Windows.Forms.TabControl();
            this.tpgGeneral = new System.Windows.Forms.TabPage();
            this.tpgStations = new System.Windows.Forms.TabPage();
            this.ckbSenderSubfolders = new System.Windows.Forms.CheckBox();
            this.flpStationList = new System.Windows.Forms.FlowLayoutPanel();
            this.tabHandling = new System.Windows.Forms.TabPage();
            this.pnlHandlingList = new System.Windows.Forms.Panel();
            this.lvwSenders = new System.Windows.Forms.ListView();
            this.pnlHandlingHeader = new System.Windows.Forms.Panel();
            this.ckbUseSellerNameSubfolders = new System.Windows.Forms.CheckBox();
            this.gbxAccountInfo.SuspendLayout();
            this.gbxFunctionality.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudInterval)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tbcSettings.SuspendLayout();
            this.tpgGeneral.SuspendLayout();
            this.tpgStations.SuspendLayout();
            this.tabHandling.SuspendLayout();
            this.pnlHandlingList.SuspendLayout();
            this.pnlHandlingHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "User Name";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Password";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 95);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Customer Number";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(146, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Check for new orders every...";
            // 
            // txbUserName
            // 
            this.txbUserName.Location = new System.Drawing.Point(9, 32);
            this.txbUserName.Name = "txbUserName";
            this.txbUserName.Size = new System.Drawing.Size(211, 20);
            this.txbUserName.TabIndex = 4;
            this.txbUserName.TextChanged += new System.EventHandler(this.txbUserName_TextChanged);
            // 
            // txbPassword
            // 
            this.txbPassword.Location = new System.Drawing.Point(9, 72);
            this.txbPassword.Name = "txbPassword";
            this.txbPassword.PasswordChar = '*';
            this.txbPassword.Size = new System.Drawing.Size(211, 20);
            this.txbPassword.TabIndex = 5;
            this.txbPassword.TextChanged += new System.EventHandler(this.txbPassword_TextChanged);
            // 
            // txbCustomerNumber
            // 
            this.txbCustomerNumber.Location = new System.Drawing.Point(9, 111);
            this.txbCustomerNumber.Name = "txbCustomerNumber";
            this.txbCustomerNumber.Size = new System.Drawing.Size(211, 20);
            this.txbCustomerNumber.TabIndex = 6;
            this.txbCustomerNumber.TextChanged += new System.EventHandler(this.txbCustomerNumber_TextChanged);
            // 
            // cmbIntervalTimeUnit
            // 
            this.cmbIntervalTimeUnit.FormattingEnabled = true;
            this.cmbIntervalTimeUnit.Location = new System.Drawing.Point(56, 55);
            this.cmbIntervalTimeUnit.Name = "cmbIntervalTimeUnit";
            this.cmbIntervalTimeUnit.Size = new System.Drawing.Size(138, 21);
            this.cmbIntervalTimeUnit.TabIndex = 8;
            // 
            // gbxAccountInfo
            // 
            this.gbxAccountInfo.Controls.Add(this.btnCheckCredentials);
            this.gbxAccountInfo.Controls.Add(this.txbCustomerNumber);
            this.gbxAccountInfo.Controls.Add(this.label1);
            this.gbxAccountInfo.Controls.Add(this.label2);
            this.gbxAccountInfo.Controls.Add(this.label3);
            this.gbxAccountInfo.Controls.Add(this.txbUserName);
            this.gbxAccountInfo.Controls.Add(this.txbPassword);
            this.gbxAccountInfo.Location = new System.Drawing.Point(3, 6);
            this.gbxAccountInfo.Name = "gbxAccountInfo";
            this.gbxAccountInfo.Size = new System.Drawing.Size(226, 181);
            this.gbxAccountInfo.TabIndex = 11;
            this.gbxAccountInfo.TabStop = false;
            this.gbxAccountInfo.Text = "Account Information";
            // 
            // btnCheckCredentials
            // 
            this.btnCheckCredentials.Enabled = false;
            this.btnCheckCredentials.Location = new System.Drawing.Point(58, 145);
            this.btnCheckCredentials.Name = "btnCheckCredentials";
            this.btnCheckCredentials.Size = new System.Drawing.Size(108, 23);
            this.btnCheckCredentials.TabIndex = 9;
            this.btnCheckCredentials.Text = "Check Credentials";
            this.btnCheckCredentials.UseVisualStyleBackColor = true;
            this.btnCheckCredentials.Click += new System.EventHandler(this.btnCheckCredentials_Click);
            // 
            // gbxFunctionality
            // 
            this.gbxFunctionality.Controls.Add(this.nudInterval);
            this.gbxFunctionality.Controls.Add(this.groupBox1);
            this.gbxFunctionality.Controls.Add(this.ckbStartup);
            this.gbxFunctionality.Controls.Add(this.cmbIntervalTimeUnit);
            this.gbxFunctionality.Controls.Add(this.label4);
            this.gbxFunctionality.Location = new System.Drawing.Point(235, 6);
            this.gbxFunctionality.Name = "gbxFunctionality";
            this.gbxFunctionality.Size = new System.Drawing.Size(218, 181);
            this.gbxFunctionality.TabIndex = 12;
            this.gbxFunctionality.TabStop = false;
            this.gbxFunctionality.Text = "Functionality";
            // 
            // nudInterval
            // 
            this.nudInterval.Location = new System.Drawing.Point(9, 56);
            this.nudInterval.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudInterval.Name = "nudInterval";
            this.nudInterval.Size = new System.Drawing.Size(41, 20);
            this.nudInterval.TabIndex = 16;
            this.nudInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdbVisualTraffic);
            this.groupBox1.Controls.Add(this.rdbRalretro);
            this.groupBox1.Controls.Add(this.rdbDeltaFlex);
            this.groupBox1.Location = new System.Drawing.Point(9, 81);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(185, 92);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Traffic System";
            // 
            // rdbVisualTraffic
            // 
            this.rdbVisualTraffic.AutoSize = true;
            this.rdbVisualTraffic.Location = new System.Drawing.Point(6, 65);
            this.rdbVisualTraffic.Name = "rdbVisualTraffic";
            this.rdbVisualTraffic.Size = new System.Drawing.Size(86, 17);
            this.rdbVisualTraffic.TabIndex = 2;
            this.rdbVisualTraffic.TabStop = true;
            this.rdbVisualTraffic.Text = "Visual Traffic";
            this.rdbVisualTraffic.UseVisualStyleBackColor = true;
            // 
            // rdbRalretro
            // 
            this.rdbRalretro.AutoSize = true;
            this.rdbRalretro.Location = new System.Drawing.Point(6, 42);
            this.rdbRalretro.Name = "rdbRalretro";
            this.rdbRalretro.Size = new System.Drawing.Size(73, 17);
            this.rdbRalretro.TabIndex = 1;
            this.rdbRalretro.TabStop = true;
            this.rdbRalretro.Text = "Ralretro";
            this.rdbRalretro.UseVisualStyleBackColor = true;
            this.rdbRalretro.CheckedChanged += new System.EventHandler(this.rdbRalretro_CheckedChanged);
            // 
            // rdbDeltaFlex
            // 
            this.rdbDeltaFlex.AutoSize = true;
            this.rdbDeltaFlex.Location = new System.Drawing.Point(6, 19);
            this.rdbDeltaFlex.Name = "rdbDeltaFlex";
            this.rdbDeltaFlex.Size = new System.Drawing.Size(69, 17);
            this.rdbDeltaFlex.TabIndex = 0;
            this.rdbDeltaFlex.TabStop = true;
            this.rdbDeltaFlex.Text = "DeltaFlex";
            this.rdbDeltaFlex.UseVisualStyleBackColor = true;
            // 
            // ckbStartup
            // 
            this.ckbStartup.AutoSize = true;
            this.ckbStartup.Checked = true;
            this.ckbStartup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbStartup.Location = new System.Drawing.Point(9, 19);
            this.ckbStartup.Name = "ckbStartup";
            this.ckbStartup.Size = new System.Drawing.Size(95, 17);
            this.ckbStartup.TabIndex = 9;
            this.ckbStartup.Text = "Run at Startup";
            this.ckbStartup.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(299, 230);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 13;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(380, 230);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // tbcSettings
            // 
            this.tbcSettings.Controls.Add(this.tpgGeneral);
            this.tbcSettings.Controls.Add(this.tpgStations);
            this.tbcSettings.Controls.Add(this.tabHandling);
            this.tbcSettings.Location = new System.Drawing.Point(4, 3);
            this.tbcSettings.Name = "tbcSettings";
            this.tbcSettings.SelectedIndex = 0;
            this.tbcSettings.Size = new System.Drawing.Size(461, 218);
            this.tbcSettings.TabIndex = 16;
            this.tbcSettings.Selected += new System.Windows.Forms.TabControlEventHandler(this.tbcSettings_Selected);
            // 
            // tpgGeneral
            // 
            this.tpgGeneral.Controls.Add(this.gbxAccountInfo);
            this.tpgGeneral.Controls.Add(this.gbxFunctionality);
            this.tpgGeneral.Location = new System.Drawing.Point(4, 22);
            this.tpgGeneral.Name = "tpgGeneral";
            this.tpgGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tpgGeneral.Size = new System.Drawing.Size(453, 192);
            this.tpgGeneral.TabIndex = 0;
            this.tpgGeneral.Text = "General";
            this.tpgGeneral.UseVisualStyleBackColor = true;
            // 
            // tpgStations
            // 
            this.tpgStations.Controls.Add(this.ckbSenderSubfolders);
            this.tpgStations.Controls.Add(this.flpStationList);
            this.tpgStations.Location = new System.Drawing.Point(4, 22);
            this.tpgStations.Name = "tpgStations";
            this.tpgStations.Padding = new System.Windows.Forms.Padding(3);
            this.tpgStations.Size = new System.Drawing.Size(453, 192);
            this.tpgStations.TabIndex = 1;
            this.tpgStations.Text = "Stations";
            this.tpgStations.UseVisualStyleBackColor = true;
            // 
            // ckbSenderSubfolders
            // 
            this.ckbSenderSubfolders.AutoSize = true;
            this.ckbSenderSubfolders.Location = new System.Drawing.Point(6, 6);
            this.ckbSenderSubfolders.Name = "ckbSenderSubfolders";
            this.ckbSenderSubfolders.Size = new System.Drawing.Size(136, 17);
            this.ckbSenderSubfolders.TabIndex = 2;
            this.ckbSenderSubfolders.Text = "Use Sender sub-folders";
            this.ckbSenderSubfolders.UseVisualStyleBackColor = true;
            this.ckbSenderSubfolders.CheckedChanged += new System.EventHandler(this.ckbSenderSubfolders_CheckedChanged);
            // 
            // flpStationList
            // 
            this.flpStationList.AutoScroll = true;
            this.flpStationList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flpStationList.Location = new System.Drawing.Point(2, 29);
            this.flpStationList.Name = "flpStationList";
            this.flpStationList.Size = new System.Drawing.Size(450, 153);
            this.flpStationList.TabIndex = 1;
            // 
            // tabHandling
            // 
            this.tabHandling.Controls.Add(this.pnlHandlingList);
            this.tabHandling.Controls.Add(this.pnlHandlingHeader);
            this.tabHandling.Location = new System.Drawing.Point(4, 22);
            this.tabHandling.Name = "tabHandling";
            this.tabHandling.Padding = new System.Windows.Forms.Padding(3);
            this.tabHandling.Size = new System.Drawing.Size(453, 192);
            this.tabHandling.TabIndex = 2;
            this.tabHandling.Text = "Handling";
            this.tabHandling.UseVisualStyleBackColor = true;
            // 
            // pnlHandlingList
            // 
            this.pnlHandlingList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlHandlingList.Controls.Add(this.lvwSenders);
            this.pnlHandlingList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHandlingList.Location = new System.Drawing.Point(3, 39);
            this.pnlHandlingList.Name = "pnlHandlingList";
            this.pnlHandlingList.Size = new System.Drawing.Size(447, 150);
            this.pnlHandlingList.TabIndex = 1;
            // 
            // lvwSenders
            // 
            this.lvwSenders.CheckBoxes = true;
            this.lvwSenders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwSenders.Enabled = false;
            this.lvwSenders.Location = new System.Drawing.Point(0, 0);
            this.lvwSenders.Name = "lvwSenders";
            this.lvwSenders.Size = new System.Drawing.Size(443, 146);
            this.lvwSenders.TabIndex = 0;
            this.lvwSenders.UseCompatibleStateImageBehavior = false;
            this.lvwSenders.View = System.Windows.Forms.View.List;
            // 
            // pnlHandlingHeader
            // 
            this.pnlHandlingHeader.Controls.Add(this.ckbUseSellerNameSubfolders);
            this.pnlHandlingHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHandlingHeader.Location = new System.Drawing.Point(3, 3);
            this.pnlHandlingHeader.Name = "pnlHandlingHeader";
            this.pnlHandlingHeader.Size = new System.Drawing.Size(447, 36);
            this.pnlHandlingHeader.TabIndex = 0;
            this.pnlHandlingHeader.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlHandlingHeader_Paint);
            // 
            // ckbUseSellerNameSubfolders
            // 
            this.ckbUseSellerNameSubfolders.AutoSize = true;
            this.ckbUseSellerNameSubfolders.Location = new System.Drawing.Point(3, 9);
            this.ckbUseSellerNameSubfolders.Name = "ckbUseSellerNameSubfolders";
            this.ckbUseSellerNameSubfolders.Size = new System.Drawing.Size(251, 17);
            this.ckbUseSellerNameSubfolders.TabIndex = 1;
            this.ckbUseSellerNameSubfolders.Text = "Use Seller Name sub-folders for these Senders. ";
            this.ckbUseSellerNameSubfolders.UseVisualStyleBackColor = true;
            this.ckbUseSellerNameSubfolders.CheckedChanged += new System.EventHandler(this.ckbUseSellerNameSubfolders_CheckedChanged);
            // 
            // frmSettings
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(467, 261);
            this.Controls.Add(this.tbcSettings);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSettings";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ralretro Exchange Client Settings";
            this.Load += new System.EventHandler(this.frmSettings_Load);
            this.gbxAccountInfo.ResumeLayout(false);
            this.gbxAccountInfo.PerformLayout();
            this.gbxFunctionality.ResumeLayout(false);
            this.gbxFunctionality.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudInterval)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tbcSettings.ResumeLayout(false);
            this.tpgGeneral.ResumeLayout(false);
            this.tpgStations.ResumeLayout(false);
            this.tpgStations.PerformLayout();
            this.tabHandling.ResumeLayout(false);
            this.pnlHandlingList.ResumeLayout(false);
            this.pnlHandlingHeader.ResumeLayout(false);
            this.pnlHandlingHeader.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txbUserName;
        private System.Windows.Forms.TextBox txbPassword;
        private System.Windows.Forms.TextBox txbCustomerNumber;
        private System.Windows.Forms.ComboBox cmbIntervalTimeUnit;
        private System.Windows.Forms.GroupBox gbxAccountInfo;
        private System.Windows.Forms.GroupBox gbxFunctionality;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdbRalretro;
        private System.Windows.Forms.RadioButton rdbDeltaFlex;
        private System.Windows.Forms.RadioButton rdbVisualTraffic;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.TabControl tbcSettings;
        private System.Windows.Forms.TabPage tpgGeneral;
        private System.Windows.Forms.TabPage tpgStations;
        private System.Windows.Forms.FlowLayoutPanel flpStationList;
        private System.Windows.Forms.Button btnCheckCredentials;
        private System.Windows.Forms.CheckBox ckbStartup;
        private System.Windows.Forms.NumericUpDown nudInterval;
        private System.Windows.Forms.CheckBox ckbSenderSubfolders;
        private System.Windows.Forms.TabPage tabHandling;
        private System.Windows.Forms.Panel pnlHandlingList;
        private System.Windows.Forms.Panel pnlHandlingHeader;
        private System.Windows.Forms.ListView lvwSenders;
        private System.Windows.Forms.CheckBox ckbUseSellerNameSubfolders;
    }
}
