namespace webServiceController {
    partial class Form1 {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.deviceList = new System.Windows.Forms.ListView();
            this.typeColumn = new System.Windows.Forms.ColumnHeader();
            this.serialColumn = new System.Windows.Forms.ColumnHeader();
            this.versionColumn = new System.Windows.Forms.ColumnHeader();
            this.statusLabel = new System.Windows.Forms.Label();
            this.startButton = new System.Windows.Forms.Button();
            this.stopButton = new System.Windows.Forms.Button();
            this.startModeLabel = new System.Windows.Forms.Label();
            this.startModeBox = new System.Windows.Forms.ComboBox();
            this.logBox = new System.Windows.Forms.TextBox();
            this.logTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // deviceList
            // 
            this.deviceList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.typeColumn,
            this.serialColumn,
            this.versionColumn});
            this.deviceList.Location = new System.Drawing.Point(12, 12);
            this.deviceList.Name = "deviceList";
            this.deviceList.Size = new System.Drawing.Size(460, 150);
            this.deviceList.TabIndex = 0;
            this.deviceList.View = System.Windows.Forms.View.Details;
            // 
            // typeColumn
            // 
            this.typeColumn.Text = "Type";
            this.typeColumn.Width = 240;
            // 
            // serialColumn
            // 
            this.serialColumn.Text = "Serial";
            this.serialColumn.Width = 100;
            // 
            // versionColumn
            // 
            this.versionColumn.Text = "Version";
            this.versionColumn.Width = 100;
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new System.Drawing.Point(12, 172);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(460, 36);
            this.statusLabel.TabIndex = 1;
            // 
            // startButton
            // 
            this.startButton.Location = new System.Drawing.Point(12, 212);
            this.startButton.Name = "startButton";
            this.startButton.Size = new System.Drawing.Size(75, 23);
            this.startButton.TabIndex = 2;
            this.startButton.Text = "Start";
            this.startButton.Click += new System.EventHandler(this.startButton_Click);
            // 
            // stopButton
            // 
            this.stopButton.Location = new System.Drawing.Point(93, 212);
            this.stopButton.Name = "stopButton";
            this.stopButton.Size = new System.Drawing.Size(75, 23);
            this.stopButton.TabIndex = 3;
            this.stopButton.Text = "Stop";
            this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
            // 
            // startModeLabel
            // 
            this.startModeLabel.Location = new System.Drawing.Point(230, 216);
            this.startModeLabel.Name = "startModeLabel";
            this.startModeLabel.Size = new System.Drawing.Size(80, 20);
            this.startModeLabel.TabIndex = 4;
            this.startModeLabel.Text = "Start mode:";
            // 
            // startModeBox
            // 
            this.startModeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.startModeBox.Location = new System.Drawing.Point(312, 212);
            this.startModeBox.Name = "startModeBox";
            this.startModeBox.Size = new System.Drawing.Size(160, 21);
            this.startModeBox.TabIndex = 5;
            this.startModeBox.SelectionChangeCommitted += new System.EventHandler(this.startModeBox_SelectionChangeCommitted);
            // 
            // logBox
            // 
            this.logBox.Location = new System.Drawing.Point(12, 244);
            this.logBox.Multiline = true;
            this.logBox.Name = "logBox";
            this.logBox.ReadOnly = true;
            this.logBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.logBox.Size = new System.Drawing.Size(460, 200);
            this.logBox.TabIndex = 6;
            // 
            // logTimer
            // 
            this.logTimer.Interval = 1000;
            this.logTimer.Tick += new System.EventHandler(this.logTimer_Tick);
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(484, 456);
            this.Controls.Add(this.deviceList);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.startButton);
            this.Controls.Add(this.stopButton);
            this.Controls.Add(this.startModeLabel);
            this.Controls.Add(this.startModeBox);
            this.Controls.Add(this.logBox);
            this.Name = "Form1";
            this.Text = "Jalvavan WebService Controller";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ListView deviceList;
        private System.Windows.Forms.ColumnHeader typeColumn;
        private System.Windows.Forms.ColumnHeader serialColumn;
        private System.Windows.Forms.ColumnHeader versionColumn;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Button startButton;
        private System.Windows.Forms.Button stopButton;
        private System.Windows.Forms.Label startModeLabel;
        private System.Windows.Forms.ComboBox startModeBox;
        private System.Windows.Forms.TextBox logBox;
        private System.Windows.Forms.Timer logTimer;
    }
}
