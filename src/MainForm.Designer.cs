namespace minoTec
{
    partial class MainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.mainTab = new System.Windows.Forms.TabControl();
            this.tabPageURL = new System.Windows.Forms.TabPage();
            this.btnDEMOServer = new System.Windows.Forms.Button();
            this.btnLocalhost = new System.Windows.Forms.Button();
            this.btnConnect = new System.Windows.Forms.Button();
            this.chkAuthRequired = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtURL = new System.Windows.Forms.TextBox();
            this.tabPageCreate = new System.Windows.Forms.TabPage();
            this.labelURLCreate = new System.Windows.Forms.Label();
            this.btnCreate = new System.Windows.Forms.Button();
            this.txtCreate = new System.Windows.Forms.TextBox();
            this.tabPageSetOptions = new System.Windows.Forms.TabPage();
            this.labelURLSetOptions = new System.Windows.Forms.Label();
            this.btnSetJobOptions = new System.Windows.Forms.Button();
            this.txtSetJobOptions = new System.Windows.Forms.TextBox();
            this.tabPageUploadFile = new System.Windows.Forms.TabPage();
            this.labelURLUploadFile = new System.Windows.Forms.Label();
            this.txtUploadFile = new System.Windows.Forms.TextBox();
            this.btnUploadFile = new System.Windows.Forms.Button();
            this.tabPageSchedule = new System.Windows.Forms.TabPage();
            this.labelURLSchedule = new System.Windows.Forms.Label();
            this.txtScheduleJob = new System.Windows.Forms.TextBox();
            this.btnScheduleJob = new System.Windows.Forms.Button();
            this.tabPageInfo = new System.Windows.Forms.TabPage();
            this.labelURLGetInfo = new System.Windows.Forms.Label();
            this.txtInfo = new System.Windows.Forms.TextBox();
            this.btnInfo = new System.Windows.Forms.Button();
            this.tabPageDownload = new System.Windows.Forms.TabPage();
            this.labelURLDownload = new System.Windows.Forms.Label();
            this.btnDownload = new System.Windows.Forms.Button();
            this.tabPageAllSteps = new System.Windows.Forms.TabPage();
            this.txtAllSteps = new System.Windows.Forms.TextBox();
            this.btnAllSteps = new System.Windows.Forms.Button();
            this.txtError = new System.Windows.Forms.TextBox();
            this.mainStatusBar = new System.Windows.Forms.StatusStrip();
            this.labelInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.labelBaseURL = new System.Windows.Forms.ToolStripStatusLabel();
            this.mainTab.SuspendLayout();
            this.tabPageURL.SuspendLayout();
            this.tabPageCreate.SuspendLayout();
            this.tabPageSetOptions.SuspendLayout();
            this.tabPageUploadFile.SuspendLayout();
            this.tabPageSchedule.SuspendLayout();
            this.tabPageInfo.SuspendLayout();
            this.tabPageDownload.SuspendLayout();
            this.tabPageAllSteps.SuspendLayout();
            this.mainStatusBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainTab
            // 
            this.mainTab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainTab.Controls.Add(this.tabPageURL);
            this.mainTab.Controls.Add(this.tabPageCreate);
            this.mainTab.Controls.Add(this.tabPageSetOptions);
            this.mainTab.Controls.Add(this.tabPageUploadFile);
            this.mainTab.Controls.Add(this.tabPageSchedule);
            this.mainTab.Controls.Add(this.tabPageInfo);
            this.mainTab.Controls.Add(this.tabPageDownload);
            this.mainTab.Controls.Add(this.tabPageAllSteps);
            this.mainTab.Location = new System.Drawing.Point(12, 12);
            this.mainTab.Name = "mainTab";
            this.mainTab.SelectedIndex = 0;
            this.mainTab.Size = new System.Drawing.Size(910, 459);
            this.mainTab.TabIndex = 0;
            // 
            // tabPageURL
            // 
            this.tabPageURL.Controls.Add(this.btnDEMOServer);
            this.tabPageURL.Controls.Add(this.btnLocalhost);
            this.tabPageURL.Controls.Add(this.btnConnect);
            this.tabPageURL.Controls.Add(this.chkAuthRequired);
            this.tabPageURL.Controls.Add(this.label3);
            this.tabPageURL.Controls.Add(this.txtPassword);
            this.tabPageURL.Controls.Add(this.label2);
            this.tabPageURL.Controls.Add(this.txtUserName);
            this.tabPageURL.Controls.Add(this.label1);
            this.tabPageURL.Controls.Add(this.txtURL);
            this.tabPageURL.Location = new System.Drawing.Point(4, 22);
            this.tabPageURL.Name = "tabPageURL";
            this.tabPageURL.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageURL.Size = new System.Drawing.Size(902, 433);
            this.tabPageURL.TabIndex = 6;
            this.tabPageURL.Text = "URL & Authentication";
            this.tabPageURL.UseVisualStyleBackColor = true;
            // 
            // btnDEMOServer
            // 
            this.btnDEMOServer.Location = new System.Drawing.Point(750, 6);
            this.btnDEMOServer.Name = "btnDEMOServer";
            this.btnDEMOServer.Size = new System.Drawing.Size(146, 23);
            this.btnDEMOServer.TabIndex = 3;
            this.btnDEMOServer.Text = "DEMO Server";
            this.btnDEMOServer.UseVisualStyleBackColor = true;
            this.btnDEMOServer.Click += new System.EventHandler(this.btnDEMOServer_Click);
            // 
            // btnLocalhost
            // 
            this.btnLocalhost.Location = new System.Drawing.Point(598, 6);
            this.btnLocalhost.Name = "btnLocalhost";
            this.btnLocalhost.Size = new System.Drawing.Size(146, 23);
            this.btnLocalhost.TabIndex = 2;
            this.btnLocalhost.Text = "Local installation";
            this.btnLocalhost.UseVisualStyleBackColor = true;
            this.btnLocalhost.Click += new System.EventHandler(this.btnLocalhost_Click);
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(107, 108);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(75, 23);
            this.btnConnect.TabIndex = 9;
            this.btnConnect.Text = "Connect";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // chkAuthRequired
            // 
            this.chkAuthRequired.AutoSize = true;
            this.chkAuthRequired.Location = new System.Drawing.Point(107, 85);
            this.chkAuthRequired.Name = "chkAuthRequired";
            this.chkAuthRequired.Size = new System.Drawing.Size(139, 17);
            this.chkAuthRequired.TabIndex = 8;
            this.chkAuthRequired.Text = "Authentication required";
            this.chkAuthRequired.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Password:";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(107, 59);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(228, 21);
            this.txtPassword.TabIndex = 7;
            this.txtPassword.Text = "admin";
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "User name:";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(107, 33);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(228, 21);
            this.txtUserName.TabIndex = 5;
            this.txtUserName.Text = "admin";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "URL:";
            // 
            // txtURL
            // 
            this.txtURL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtURL.Location = new System.Drawing.Point(107, 7);
            this.txtURL.Name = "txtURL";
            this.txtURL.Size = new System.Drawing.Size(485, 21);
            this.txtURL.TabIndex = 1;
            // 
            // tabPageCreate
            // 
            this.tabPageCreate.Controls.Add(this.labelURLCreate);
            this.tabPageCreate.Controls.Add(this.btnCreate);
            this.tabPageCreate.Controls.Add(this.txtCreate);
            this.tabPageCreate.Location = new System.Drawing.Point(4, 22);
            this.tabPageCreate.Name = "tabPageCreate";
            this.tabPageCreate.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCreate.Size = new System.Drawing.Size(902, 433);
            this.tabPageCreate.TabIndex = 0;
            this.tabPageCreate.Text = "1. Create an OCR Job";
            this.tabPageCreate.UseVisualStyleBackColor = true;
            // 
            // labelURLCreate
            // 
            this.labelURLCreate.AutoSize = true;
            this.labelURLCreate.Location = new System.Drawing.Point(138, 11);
            this.labelURLCreate.Name = "labelURLCreate";
            this.labelURLCreate.Size = new System.Drawing.Size(35, 13);
            this.labelURLCreate.TabIndex = 1;
            this.labelURLCreate.Text = "label1";
            // 
            // btnCreate
            // 
            this.btnCreate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCreate.Location = new System.Drawing.Point(6, 6);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(126, 23);
            this.btnCreate.TabIndex = 0;
            this.btnCreate.Text = "Create";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // txtCreate
            // 
            this.txtCreate.AcceptsReturn = true;
            this.txtCreate.AcceptsTab = true;
            this.txtCreate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCreate.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCreate.Location = new System.Drawing.Point(6, 35);
            this.txtCreate.Multiline = true;
            this.txtCreate.Name = "txtCreate";
            this.txtCreate.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCreate.Size = new System.Drawing.Size(890, 391);
            this.txtCreate.TabIndex = 2;
            this.txtCreate.Text = "{\r\n    \"Descr\" : \"My first OCR job\",\r\n    \"Autostart\" : false,\r\n    \"DetectBarcodes\" : f" +
    "alse,\r\n    \"RecognitionLanguages\" : \"English\",\r\n    \"Deskew\" : true\r\n}";
            // 
            // tabPageSetOptions
            // 
            this.tabPageSetOptions.Controls.Add(this.labelURLSetOptions);
            this.tabPageSetOptions.Controls.Add(this.btnSetJobOptions);
            this.tabPageSetOptions.Controls.Add(this.txtSetJobOptions);
            this.tabPageSetOptions.Location = new System.Drawing.Point(4, 22);
            this.tabPageSetOptions.Name = "tabPageSetOptions";
            this.tabPageSetOptions.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSetOptions.Size = new System.Drawing.Size(902, 433);
            this.tabPageSetOptions.TabIndex = 1;
            this.tabPageSetOptions.Text = "2. Set OCR Job Options";
            this.tabPageSetOptions.UseVisualStyleBackColor = true;
            // 
            // labelURLSetOptions
            // 
            this.labelURLSetOptions.AutoSize = true;
            this.labelURLSetOptions.Location = new System.Drawing.Point(138, 11);
            this.labelURLSetOptions.Name = "labelURLSetOptions";
            this.labelURLSetOptions.Size = new System.Drawing.Size(35, 13);
            this.labelURLSetOptions.TabIndex = 1;
            this.labelURLSetOptions.Text = "label1";
            // 
            // btnSetJobOptions
            // 
            this.btnSetJobOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetJobOptions.Location = new System.Drawing.Point(6, 6);
            this.btnSetJobOptions.Name = "btnSetJobOptions";
            this.btnSetJobOptions.Size = new System.Drawing.Size(126, 23);
            this.btnSetJobOptions.TabIndex = 0;
            this.btnSetJobOptions.Text = "Set Job Options";
            this.btnSetJobOptions.UseVisualStyleBackColor = true;
            this.btnSetJobOptions.Click += new System.EventHandler(this.btnSetJobOptions_Click);
            // 
            // txtSetJobOptions
            // 
            this.txtSetJobOptions.AcceptsReturn = true;
            this.txtSetJobOptions.AcceptsTab = true;
            this.txtSetJobOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSetJobOptions.Font = new System.Drawing.Font("Courier New", 12F);
            this.txtSetJobOptions.Location = new System.Drawing.Point(6, 35);
            this.txtSetJobOptions.Multiline = true;
            this.txtSetJobOptions.Name = "txtSetJobOptions";
            this.txtSetJobOptions.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSetJobOptions.Size = new System.Drawing.Size(890, 391);
            this.txtSetJobOptions.TabIndex = 2;
            // 
            // tabPageUploadFile
            // 
            this.tabPageUploadFile.Controls.Add(this.labelURLUploadFile);
            this.tabPageUploadFile.Controls.Add(this.txtUploadFile);
            this.tabPageUploadFile.Controls.Add(this.btnUploadFile);
            this.tabPageUploadFile.Location = new System.Drawing.Point(4, 22);
            this.tabPageUploadFile.Name = "tabPageUploadFile";
            this.tabPageUploadFile.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageUploadFile.Size = new System.Drawing.Size(902, 433);
            this.tabPageUploadFile.TabIndex = 2;
            this.tabPageUploadFile.Text = "3. Upload File";
            this.tabPageUploadFile.UseVisualStyleBackColor = true;
            // 
            // labelURLUploadFile
            // 
            this.labelURLUploadFile.AutoSize = true;
            this.labelURLUploadFile.Location = new System.Drawing.Point(138, 11);
            this.labelURLUploadFile.Name = "labelURLUploadFile";
            this.labelURLUploadFile.Size = new System.Drawing.Size(35, 13);
            this.labelURLUploadFile.TabIndex = 1;
            this.labelURLUploadFile.Text = "label1";
            // 
            // txtUploadFile
            // 
            this.txtUploadFile.AcceptsReturn = true;
            this.txtUploadFile.AcceptsTab = true;
            this.txtUploadFile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUploadFile.Font = new System.Drawing.Font("Courier New", 12F);
            this.txtUploadFile.Location = new System.Drawing.Point(6, 35);
            this.txtUploadFile.Multiline = true;
            this.txtUploadFile.Name = "txtUploadFile";
            this.txtUploadFile.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtUploadFile.Size = new System.Drawing.Size(890, 391);
            this.txtUploadFile.TabIndex = 2;
            // 
            // btnUploadFile
            // 
            this.btnUploadFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUploadFile.Location = new System.Drawing.Point(6, 6);
            this.btnUploadFile.Name = "btnUploadFile";
            this.btnUploadFile.Size = new System.Drawing.Size(126, 23);
            this.btnUploadFile.TabIndex = 0;
            this.btnUploadFile.Text = "Select && Upload File....";
            this.btnUploadFile.UseVisualStyleBackColor = true;
            this.btnUploadFile.Click += new System.EventHandler(this.btnUploadFile_Click);
            // 
            // tabPageSchedule
            // 
            this.tabPageSchedule.Controls.Add(this.labelURLSchedule);
            this.tabPageSchedule.Controls.Add(this.txtScheduleJob);
            this.tabPageSchedule.Controls.Add(this.btnScheduleJob);
            this.tabPageSchedule.Location = new System.Drawing.Point(4, 22);
            this.tabPageSchedule.Name = "tabPageSchedule";
            this.tabPageSchedule.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSchedule.Size = new System.Drawing.Size(902, 433);
            this.tabPageSchedule.TabIndex = 3;
            this.tabPageSchedule.Text = "[4. Schedule the OCR Job]";
            this.tabPageSchedule.UseVisualStyleBackColor = true;
            // 
            // labelURLSchedule
            // 
            this.labelURLSchedule.AutoSize = true;
            this.labelURLSchedule.Location = new System.Drawing.Point(138, 11);
            this.labelURLSchedule.Name = "labelURLSchedule";
            this.labelURLSchedule.Size = new System.Drawing.Size(35, 13);
            this.labelURLSchedule.TabIndex = 1;
            this.labelURLSchedule.Text = "label1";
            // 
            // txtScheduleJob
            // 
            this.txtScheduleJob.AcceptsReturn = true;
            this.txtScheduleJob.AcceptsTab = true;
            this.txtScheduleJob.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtScheduleJob.Font = new System.Drawing.Font("Courier New", 12F);
            this.txtScheduleJob.Location = new System.Drawing.Point(6, 35);
            this.txtScheduleJob.Multiline = true;
            this.txtScheduleJob.Name = "txtScheduleJob";
            this.txtScheduleJob.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtScheduleJob.Size = new System.Drawing.Size(890, 391);
            this.txtScheduleJob.TabIndex = 2;
            // 
            // btnScheduleJob
            // 
            this.btnScheduleJob.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnScheduleJob.Location = new System.Drawing.Point(6, 6);
            this.btnScheduleJob.Name = "btnScheduleJob";
            this.btnScheduleJob.Size = new System.Drawing.Size(126, 23);
            this.btnScheduleJob.TabIndex = 0;
            this.btnScheduleJob.Text = "Schedule Job";
            this.btnScheduleJob.UseVisualStyleBackColor = true;
            this.btnScheduleJob.Click += new System.EventHandler(this.btnScheduleJob_Click);
            // 
            // tabPageInfo
            // 
            this.tabPageInfo.Controls.Add(this.labelURLGetInfo);
            this.tabPageInfo.Controls.Add(this.txtInfo);
            this.tabPageInfo.Controls.Add(this.btnInfo);
            this.tabPageInfo.Location = new System.Drawing.Point(4, 22);
            this.tabPageInfo.Name = "tabPageInfo";
            this.tabPageInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageInfo.Size = new System.Drawing.Size(902, 433);
            this.tabPageInfo.TabIndex = 4;
            this.tabPageInfo.Text = "5. Get Job Info";
            this.tabPageInfo.UseVisualStyleBackColor = true;
            // 
            // labelURLGetInfo
            // 
            this.labelURLGetInfo.AutoSize = true;
            this.labelURLGetInfo.Location = new System.Drawing.Point(138, 11);
            this.labelURLGetInfo.Name = "labelURLGetInfo";
            this.labelURLGetInfo.Size = new System.Drawing.Size(35, 13);
            this.labelURLGetInfo.TabIndex = 1;
            this.labelURLGetInfo.Text = "label1";
            // 
            // txtInfo
            // 
            this.txtInfo.AcceptsReturn = true;
            this.txtInfo.AcceptsTab = true;
            this.txtInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInfo.Font = new System.Drawing.Font("Courier New", 12F);
            this.txtInfo.Location = new System.Drawing.Point(6, 35);
            this.txtInfo.Multiline = true;
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInfo.Size = new System.Drawing.Size(890, 391);
            this.txtInfo.TabIndex = 2;
            // 
            // btnInfo
            // 
            this.btnInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInfo.Location = new System.Drawing.Point(6, 6);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Size = new System.Drawing.Size(126, 23);
            this.btnInfo.TabIndex = 0;
            this.btnInfo.Text = "Info";
            this.btnInfo.UseVisualStyleBackColor = true;
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // tabPageDownload
            // 
            this.tabPageDownload.Controls.Add(this.labelURLDownload);
            this.tabPageDownload.Controls.Add(this.btnDownload);
            this.tabPageDownload.Location = new System.Drawing.Point(4, 22);
            this.tabPageDownload.Name = "tabPageDownload";
            this.tabPageDownload.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDownload.Size = new System.Drawing.Size(902, 433);
            this.tabPageDownload.TabIndex = 5;
            this.tabPageDownload.Text = "6. Download Result File";
            this.tabPageDownload.UseVisualStyleBackColor = true;
            // 
            // labelURLDownload
            // 
            this.labelURLDownload.AutoSize = true;
            this.labelURLDownload.Location = new System.Drawing.Point(138, 11);
            this.labelURLDownload.Name = "labelURLDownload";
            this.labelURLDownload.Size = new System.Drawing.Size(35, 13);
            this.labelURLDownload.TabIndex = 1;
            this.labelURLDownload.Text = "label1";
            // 
            // btnDownload
            // 
            this.btnDownload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDownload.Location = new System.Drawing.Point(6, 6);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(126, 23);
            this.btnDownload.TabIndex = 0;
            this.btnDownload.Text = "Download PDF";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // tabPageAllSteps
            // 
            this.tabPageAllSteps.Controls.Add(this.txtAllSteps);
            this.tabPageAllSteps.Controls.Add(this.btnAllSteps);
            this.tabPageAllSteps.Location = new System.Drawing.Point(4, 22);
            this.tabPageAllSteps.Name = "tabPageAllSteps";
            this.tabPageAllSteps.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAllSteps.Size = new System.Drawing.Size(902, 433);
            this.tabPageAllSteps.TabIndex = 7;
            this.tabPageAllSteps.Text = "All Steps";
            this.tabPageAllSteps.UseVisualStyleBackColor = true;
            // 
            // txtAllSteps
            // 
            this.txtAllSteps.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAllSteps.Font = new System.Drawing.Font("Courier New", 12F);
            this.txtAllSteps.Location = new System.Drawing.Point(6, 35);
            this.txtAllSteps.Multiline = true;
            this.txtAllSteps.Name = "txtAllSteps";
            this.txtAllSteps.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAllSteps.Size = new System.Drawing.Size(890, 391);
            this.txtAllSteps.TabIndex = 3;
            // 
            // btnAllSteps
            // 
            this.btnAllSteps.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAllSteps.Location = new System.Drawing.Point(6, 6);
            this.btnAllSteps.Name = "btnAllSteps";
            this.btnAllSteps.Size = new System.Drawing.Size(126, 23);
            this.btnAllSteps.TabIndex = 1;
            this.btnAllSteps.Text = "Select && Upload File....";
            this.btnAllSteps.UseVisualStyleBackColor = true;
            this.btnAllSteps.Click += new System.EventHandler(this.btnAllSteps_Click);
            // 
            // txtError
            // 
            this.txtError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtError.Font = new System.Drawing.Font("Courier New", 12F);
            this.txtError.Location = new System.Drawing.Point(12, 477);
            this.txtError.Multiline = true;
            this.txtError.Name = "txtError";
            this.txtError.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtError.Size = new System.Drawing.Size(908, 119);
            this.txtError.TabIndex = 1;
            // 
            // mainStatusBar
            // 
            this.mainStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelInfo,
            this.labelBaseURL});
            this.mainStatusBar.Location = new System.Drawing.Point(0, 599);
            this.mainStatusBar.Name = "mainStatusBar";
            this.mainStatusBar.Size = new System.Drawing.Size(934, 22);
            this.mainStatusBar.TabIndex = 2;
            this.mainStatusBar.Text = "statusStrip1";
            // 
            // labelInfo
            // 
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(189, 17);
            this.labelInfo.Text = "Getting information about server...";
            // 
            // labelBaseURL
            // 
            this.labelBaseURL.Name = "labelBaseURL";
            this.labelBaseURL.Size = new System.Drawing.Size(47, 17);
            this.labelBaseURL.Text = "https://";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 621);
            this.Controls.Add(this.mainStatusBar);
            this.Controls.Add(this.txtError);
            this.Controls.Add(this.mainTab);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "cyviFen Server C# Sample Application";
            this.mainTab.ResumeLayout(false);
            this.tabPageURL.ResumeLayout(false);
            this.tabPageURL.PerformLayout();
            this.tabPageCreate.ResumeLayout(false);
            this.tabPageCreate.PerformLayout();
            this.tabPageSetOptions.ResumeLayout(false);
            this.tabPageSetOptions.PerformLayout();
            this.tabPageUploadFile.ResumeLayout(false);
            this.tabPageUploadFile.PerformLayout();
            this.tabPageSchedule.ResumeLayout(false);
            this.tabPageSchedule.PerformLayout();
            this.tabPageInfo.ResumeLayout(false);
            this.tabPageInfo.PerformLayout();
            this.tabPageDownload.ResumeLayout(false);
            this.tabPageDownload.PerformLayout();
            this.tabPageAllSteps.ResumeLayout(false);
            this.tabPageAllSteps.PerformLayout();
            this.mainStatusBar.ResumeLayout(false);
            this.mainStatusBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl mainTab;
        private System.Windows.Forms.TabPage tabPageCreate;
        private System.Windows.Forms.TabPage tabPageSetOptions;
        private System.Windows.Forms.TabPage tabPageUploadFile;
        private System.Windows.Forms.TabPage tabPageSchedule;
        private System.Windows.Forms.TabPage tabPageInfo;
        private System.Windows.Forms.TabPage tabPageDownload;
        private System.Windows.Forms.Button btnCreate;
        private System.Windows.Forms.TextBox txtCreate;
        private System.Windows.Forms.Button btnSetJobOptions;
        private System.Windows.Forms.TextBox txtSetJobOptions;
        private System.Windows.Forms.TextBox txtError;
        private System.Windows.Forms.TextBox txtUploadFile;
        private System.Windows.Forms.Button btnUploadFile;
        private System.Windows.Forms.TextBox txtScheduleJob;
        private System.Windows.Forms.Button btnScheduleJob;
        private System.Windows.Forms.TextBox txtInfo;
        private System.Windows.Forms.Button btnInfo;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.StatusStrip mainStatusBar;
        private System.Windows.Forms.ToolStripStatusLabel labelInfo;
        private System.Windows.Forms.ToolStripStatusLabel labelBaseURL;
        private System.Windows.Forms.Label labelURLCreate;
        private System.Windows.Forms.Label labelURLSetOptions;
        private System.Windows.Forms.Label labelURLUploadFile;
        private System.Windows.Forms.Label labelURLSchedule;
        private System.Windows.Forms.Label labelURLGetInfo;
        private System.Windows.Forms.Label labelURLDownload;
        private System.Windows.Forms.TabPage tabPageURL;
        private System.Windows.Forms.CheckBox chkAuthRequired;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtURL;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.Button btnDEMOServer;
        private System.Windows.Forms.Button btnLocalhost;
        private System.Windows.Forms.TabPage tabPageAllSteps;
        private System.Windows.Forms.TextBox txtAllSteps;
        private System.Windows.Forms.Button btnAllSteps;
    }
}
