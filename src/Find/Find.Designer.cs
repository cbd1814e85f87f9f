namespace Find
{
    partial class Find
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Find));
            this.ConfigurationGroup = new System.Windows.Forms.GroupBox();
            this.ItemBox = new System.Windows.Forms.TextBox();
            this.ItemLabel = new System.Windows.Forms.Label();
            this.BrowseButton = new System.Windows.Forms.Button();
            this.PathBox = new System.Windows.Forms.TextBox();
            this.StopThread = new System.Windows.Forms.Button();
            this.CheckButton = new System.Windows.Forms.Button();
            this.ProgressGroup = new System.Windows.Forms.GroupBox();
            this.LabelFolder = new System.Windows.Forms.Label();
            this.LabelTotal = new System.Windows.Forms.Label();
            this.WarehousesFolderProgress = new System.Windows.Forms.ProgressBar();
            this.CharactersFolderProgress = new System.Windows.Forms.ProgressBar();
            this.WarehousesProgress = new System.Windows.Forms.ProgressBar();
            this.CharactersProgress = new System.Windows.Forms.ProgressBar();
            this.ItemsBox = new System.Windows.Forms.TextBox();
            this.ItemsLabel = new System.Windows.Forms.Label();
            this.WarehousesBox = new System.Windows.Forms.TextBox();
            this.WarehouseLabel = new System.Windows.Forms.Label();
            this.CharactersLabel = new System.Windows.Forms.Label();
            this.CharactersBox = new System.Windows.Forms.TextBox();
            this.LogBox = new System.Windows.Forms.TextBox();
            this.ControlsGroup = new System.Windows.Forms.GroupBox();
            this.TrayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.ConfigurationGroup.SuspendLayout();
            this.ProgressGroup.SuspendLayout();
            this.ControlsGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // ConfigurationGroup
            // 
            this.ConfigurationGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ConfigurationGroup.Controls.Add(this.ItemBox);
            this.ConfigurationGroup.Controls.Add(this.ItemLabel);
            this.ConfigurationGroup.Controls.Add(this.BrowseButton);
            this.ConfigurationGroup.Controls.Add(this.PathBox);
            this.ConfigurationGroup.Location = new System.Drawing.Point(1, 1);
            this.ConfigurationGroup.Name = "ConfigurationGroup";
            this.ConfigurationGroup.Size = new System.Drawing.Size(291, 84);
            this.ConfigurationGroup.TabIndex = 0;
            this.ConfigurationGroup.TabStop = false;
            this.ConfigurationGroup.Text = "Configuration";
            // 
            // ItemBox
            // 
            this.ItemBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ItemBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ItemBox.Location = new System.Drawing.Point(6, 58);
            this.ItemBox.Name = "ItemBox";
            this.ItemBox.Size = new System.Drawing.Size(279, 20);
            this.ItemBox.TabIndex = 7;
            this.ItemBox.WordWrap = false;
            // 
            // ItemLabel
            // 
            this.ItemLabel.AutoSize = true;
            this.ItemLabel.Location = new System.Drawing.Point(3, 42);
            this.ItemLabel.Name = "ItemLabel";
            this.ItemLabel.Size = new System.Drawing.Size(213, 13);
            this.ItemLabel.TabIndex = 6;
            this.ItemLabel.Text = "Item name (can be partial - case insensitive)";
            // 
            // BrowseButton
            // 
            this.BrowseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BrowseButton.Location = new System.Drawing.Point(204, 19);
            this.BrowseButton.Name = "BrowseButton";
            this.BrowseButton.Size = new System.Drawing.Size(81, 20);
            this.BrowseButton.TabIndex = 1;
            this.BrowseButton.Text = "Browse";
            this.BrowseButton.UseVisualStyleBackColor = true;
            this.BrowseButton.Click += new System.EventHandler(this.SelectFolder);
            // 
            // PathBox
            // 
            this.PathBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PathBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PathBox.Location = new System.Drawing.Point(6, 19);
            this.PathBox.Name = "PathBox";
            this.PathBox.ReadOnly = true;
            this.PathBox.Size = new System.Drawing.Size(191, 20);
            this.PathBox.TabIndex = 0;
            this.PathBox.Text = "Select the server folder";
            this.PathBox.WordWrap = false;
            // 
            // StopThread
            // 
            this.StopThread.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.StopThread.Enabled = false;
            this.StopThread.Location = new System.Drawing.Point(204, 19);
            this.StopThread.Name = "StopThread";
            this.StopThread.Size = new System.Drawing.Size(81, 34);
            this.StopThread.TabIndex = 3;
            this.StopThread.Text = "Stop";
            this.StopThread.UseVisualStyleBackColor = true;
            this.StopThread.Click += new System.EventHandler(this.Stop);
            // 
            // CheckButton
            // 
            this.CheckButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckButton.Location = new System.Drawing.Point(6, 19);
            this.CheckButton.Name = "CheckButton";
            this.CheckButton.Size = new System.Drawing.Size(191, 35);
            this.CheckButton.TabIndex = 2;
            this.CheckButton.Text = "Check";
            this.CheckButton.UseVisualStyleBackColor = true;
            this.CheckButton.Click += new System.EventHandler(this.Run);
            // 
            // ProgressGroup
            // 
            this.ProgressGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ProgressGroup.Controls.Add(this.LabelFolder);
            this.ProgressGroup.Controls.Add(this.LabelTotal);
            this.ProgressGroup.Controls.Add(this.WarehousesFolderProgress);
            this.ProgressGroup.Controls.Add(this.CharactersFolderProgress);
            this.ProgressGroup.Controls.Add(this.WarehousesProgress);
            this.ProgressGroup.Controls.Add(this.CharactersProgress);
            this.ProgressGroup.Controls.Add(this.ItemsBox);
            this.ProgressGroup.Controls.Add(this.ItemsLabel);
            this.ProgressGroup.Controls.Add(this.WarehousesBox);
            this.ProgressGroup.Controls.Add(this.WarehouseLabel);
            this.ProgressGroup.Controls.Add(this.CharactersLabel);
            this.ProgressGroup.Controls.Add(this.CharactersBox);
            this.ProgressGroup.Location = new System.Drawing.Point(1, 160);
            this.ProgressGroup.Name = "ProgressGroup";
            this.ProgressGroup.Size = new System.Drawing.Size(291, 105);
            this.ProgressGroup.TabIndex = 2;
            this.ProgressGroup.TabStop = false;
            this.ProgressGroup.Text = "Progress";
            // 
            // LabelFolder
            // 
            this.LabelFolder.Location = new System.Drawing.Point(193, 10);
            this.LabelFolder.Name = "LabelFolder";
            this.LabelFolder.Size = new System.Drawing.Size(43, 16);
            this.LabelFolder.TabIndex = 13;
            this.LabelFolder.Text = "Folder";
            this.LabelFolder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelTotal
            // 
            this.LabelTotal.Location = new System.Drawing.Point(242, 10);
            this.LabelTotal.Name = "LabelTotal";
            this.LabelTotal.Size = new System.Drawing.Size(43, 16);
            this.LabelTotal.TabIndex = 12;
            this.LabelTotal.Text = "Total";
            this.LabelTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WarehousesFolderProgress
            // 
            this.WarehousesFolderProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.WarehousesFolderProgress.Location = new System.Drawing.Point(191, 54);
            this.WarehousesFolderProgress.Maximum = 256;
            this.WarehousesFolderProgress.Name = "WarehousesFolderProgress";
            this.WarehousesFolderProgress.Size = new System.Drawing.Size(45, 20);
            this.WarehousesFolderProgress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.WarehousesFolderProgress.TabIndex = 9;
            // 
            // CharactersFolderProgress
            // 
            this.CharactersFolderProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CharactersFolderProgress.Location = new System.Drawing.Point(191, 29);
            this.CharactersFolderProgress.Maximum = 256;
            this.CharactersFolderProgress.Name = "CharactersFolderProgress";
            this.CharactersFolderProgress.Size = new System.Drawing.Size(45, 20);
            this.CharactersFolderProgress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.CharactersFolderProgress.TabIndex = 8;
            // 
            // WarehousesProgress
            // 
            this.WarehousesProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.WarehousesProgress.Location = new System.Drawing.Point(242, 54);
            this.WarehousesProgress.Maximum = 256;
            this.WarehousesProgress.Name = "WarehousesProgress";
            this.WarehousesProgress.Size = new System.Drawing.Size(43, 20);
            this.WarehousesProgress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.WarehousesProgress.TabIndex = 7;
            // 
            // CharactersProgress
            // 
            this.CharactersProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CharactersProgress.Location = new System.Drawing.Point(242, 29);
            this.CharactersProgress.Maximum = 256;
            this.CharactersProgress.Name = "CharactersProgress";
            this.CharactersProgress.Size = new System.Drawing.Size(43, 20);
            this.CharactersProgress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.CharactersProgress.TabIndex = 6;
            // 
            // ItemsBox
            // 
            this.ItemsBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ItemsBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ItemsBox.Location = new System.Drawing.Point(85, 79);
            this.ItemsBox.Name = "ItemsBox";
            this.ItemsBox.ReadOnly = true;
            this.ItemsBox.Size = new System.Drawing.Size(200, 20);
            this.ItemsBox.TabIndex = 5;
            // 
            // ItemsLabel
            // 
            this.ItemsLabel.AutoSize = true;
            this.ItemsLabel.Location = new System.Drawing.Point(7, 84);
            this.ItemsLabel.Name = "ItemsLabel";
            this.ItemsLabel.Size = new System.Drawing.Size(32, 13);
            this.ItemsLabel.TabIndex = 4;
            this.ItemsLabel.Text = "Items";
            // 
            // WarehousesBox
            // 
            this.WarehousesBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.WarehousesBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.WarehousesBox.Location = new System.Drawing.Point(85, 54);
            this.WarehousesBox.Name = "WarehousesBox";
            this.WarehousesBox.ReadOnly = true;
            this.WarehousesBox.Size = new System.Drawing.Size(100, 20);
            this.WarehousesBox.TabIndex = 3;
            // 
            // WarehouseLabel
            // 
            this.WarehouseLabel.AutoSize = true;
            this.WarehouseLabel.Location = new System.Drawing.Point(7, 57);
            this.WarehouseLabel.Name = "WarehouseLabel";
            this.WarehouseLabel.Size = new System.Drawing.Size(67, 13);
            this.WarehouseLabel.TabIndex = 2;
            this.WarehouseLabel.Text = "Warehouses";
            // 
            // CharactersLabel
            // 
            this.CharactersLabel.AutoSize = true;
            this.CharactersLabel.Location = new System.Drawing.Point(7, 32);
            this.CharactersLabel.Name = "CharactersLabel";
            this.CharactersLabel.Size = new System.Drawing.Size(58, 13);
            this.CharactersLabel.TabIndex = 1;
            this.CharactersLabel.Text = "Characters";
            // 
            // CharactersBox
            // 
            this.CharactersBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CharactersBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CharactersBox.Location = new System.Drawing.Point(85, 29);
            this.CharactersBox.Name = "CharactersBox";
            this.CharactersBox.ReadOnly = true;
            this.CharactersBox.Size = new System.Drawing.Size(100, 20);
            this.CharactersBox.TabIndex = 0;
            // 
            // LogBox
            // 
            this.LogBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LogBox.Location = new System.Drawing.Point(1, 271);
            this.LogBox.Multiline = true;
            this.LogBox.Name = "LogBox";
            this.LogBox.ReadOnly = true;
            this.LogBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.LogBox.Size = new System.Drawing.Size(291, 105);
            this.LogBox.TabIndex = 3;
            // 
            // ControlsGroup
            // 
            this.ControlsGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ControlsGroup.Controls.Add(this.CheckButton);
            this.ControlsGroup.Controls.Add(this.StopThread);
            this.ControlsGroup.Location = new System.Drawing.Point(1, 91);
            this.ControlsGroup.Name = "ControlsGroup";
            this.ControlsGroup.Size = new System.Drawing.Size(291, 63);
            this.ControlsGroup.TabIndex = 4;
            this.ControlsGroup.TabStop = false;
            this.ControlsGroup.Text = "Controls";
            // 
            // TrayIcon
            // 
            this.TrayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("TrayIcon.Icon")));
            this.TrayIcon.Text = "Find items";
            this.TrayIcon.Visible = true;
            this.TrayIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TrayRestore);
            // 
            // Find
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 378);
            this.Controls.Add(this.ControlsGroup);
            this.Controls.Add(this.LogBox);
            this.Controls.Add(this.ProgressGroup);
            this.Controls.Add(this.ConfigurationGroup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Find";
            this.Text = "Find items 1.0.1 - by Quadaro :)";
            this.Resize += new System.EventHandler(this.TrayMinimize);
            this.ConfigurationGroup.ResumeLayout(false);
            this.ConfigurationGroup.PerformLayout();
            this.ProgressGroup.ResumeLayout(false);
            this.ProgressGroup.PerformLayout();
            this.ControlsGroup.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox ConfigurationGroup;
        private System.Windows.Forms.Button BrowseButton;
        private System.Windows.Forms.TextBox PathBox;
        private System.Windows.Forms.Button CheckButton;
        private System.Windows.Forms.GroupBox ProgressGroup;
        private System.Windows.Forms.Label CharactersLabel;
        private System.Windows.Forms.TextBox CharactersBox;
        private System.Windows.Forms.Button StopThread;
        private System.Windows.Forms.Label ItemLabel;
        private System.Windows.Forms.TextBox WarehousesBox;
        private System.Windows.Forms.Label WarehouseLabel;
        private System.Windows.Forms.Label ItemsLabel;
        private System.Windows.Forms.TextBox ItemsBox;
        private System.Windows.Forms.TextBox LogBox;
        private System.Windows.Forms.ProgressBar CharactersProgress;
        private System.Windows.Forms.ProgressBar WarehousesProgress;
        private System.Windows.Forms.ProgressBar WarehousesFolderProgress;
        private System.Windows.Forms.ProgressBar CharactersFolderProgress;
        private System.Windows.Forms.GroupBox ControlsGroup;
        private System.Windows.Forms.TextBox ItemBox;
        private System.Windows.Forms.Label LabelFolder;
        private System.Windows.Forms.Label LabelTotal;
        private System.Windows.Forms.NotifyIcon TrayIcon;


    }
}
