namespace EldaLin.UserControls.StationInfoControl
{
    partial class StationInfoControl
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ckbStation = new System.Windows.Forms.CheckBox();
            this.txbFolder = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // ckbStation
            // 
            this.ckbStation.AutoEllipsis = true;
            this.ckbStation.Location = new System.Drawing.Point(3, 3);
            this.ckbStation.Name = "ckbStation";
            this.ckbStation.Size = new System.Drawing.Size(150, 20);
            this.ckbStation.TabIndex = 0;
            this.ckbStation.UseVisualStyleBackColor = true;
            this.ckbStation.CheckedChanged += new System.EventHandler(this.ckbStation_CheckedChanged);
            // 
            // txbFolder
            // 
            this.txbFolder.Location = new System.Drawing.Point(156, 3);
            this.txbFolder.Name = "txbFolder";
            this.txbFolder.Size = new System.Drawing.Size(218, 20);
            this.txbFolder.TabIndex = 1;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(377, 2);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(28, 22);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // StationInfoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.txbFolder);
            this.Controls.Add(this.ckbStation);
            this.Name = "StationInfoControl";
            this.Size = new System.Drawing.Size(410, 27);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox ckbStation;
        private System.Windows.Forms.TextBox txbFolder;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
    }
}
