namespace URA_232_Programmer
{
    partial class frmMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemReset = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemFactoryDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.statusStripConnection = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStripConnectionType = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStripMessageArea = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStripDateTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.picBoxImage = new System.Windows.Forms.PictureBox();
            this.btnDownload = new System.Windows.Forms.Button();
            this.btnConnection = new System.Windows.Forms.Button();
            this.btnShowConfig = new System.Windows.Forms.Button();
            this.btnUpload = new System.Windows.Forms.Button();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.DELAY = new System.Windows.Forms.Label();
            this.picBoxLogo = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabCtrlURA = new System.Windows.Forms.TabControl();
            this.tabConfig = new System.Windows.Forms.TabPage();
            this.tblPanel = new System.Windows.Forms.TableLayoutPanel();
            this.panel = new System.Windows.Forms.Panel();
            this.btnSingleUpload = new System.Windows.Forms.Button();
            this.btnSingleDownload = new System.Windows.Forms.Button();
            this.rtbConfig = new System.Windows.Forms.RichTextBox();
            this.grpBoxConfig = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblFirmwareVersion = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.grpBoxSerial = new System.Windows.Forms.GroupBox();
            this.btnSerialConfigClear = new System.Windows.Forms.Button();
            this.btnSerialConfigAdd = new System.Windows.Forms.Button();
            this.txtBoxCmdConfig = new System.Windows.Forms.TextBox();
            this.lblCmdConfig = new System.Windows.Forms.Label();
            this.numCharDelay = new System.Windows.Forms.NumericUpDown();
            this.lblCharDelay = new System.Windows.Forms.Label();
            this.cboBaudConfig = new System.Windows.Forms.ComboBox();
            this.lblParityConfig = new System.Windows.Forms.Label();
            this.cboParityConfig = new System.Windows.Forms.ComboBox();
            this.lblBaudConfig = new System.Windows.Forms.Label();
            this.grpBoxDelay = new System.Windows.Forms.GroupBox();
            this.btnDownArrow = new System.Windows.Forms.Button();
            this.btnUpArrow = new System.Windows.Forms.Button();
            this.panelDelay = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBoxMSec = new System.Windows.Forms.TextBox();
            this.txtBoxSec = new System.Windows.Forms.TextBox();
            this.txtBoxMin = new System.Windows.Forms.TextBox();
            this.btnDelayConfigAdd = new System.Windows.Forms.Button();
            this.lblTimeDelay1 = new System.Windows.Forms.Label();
            this.lblTimeDelay = new System.Windows.Forms.Label();
            this.cboFunctionConfig = new System.Windows.Forms.ComboBox();
            this.lblFunctionConfig = new System.Windows.Forms.Label();
            this.cboModeConfig = new System.Windows.Forms.ComboBox();
            this.lblModeConfig = new System.Windows.Forms.Label();
            this.tabIOControl = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.grpBoxSerialMode = new System.Windows.Forms.GroupBox();
            this.radBtnTrigCmdMode = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.radBtnTrigBtnMode = new System.Windows.Forms.RadioButton();
            this.radBtnBypassMode = new System.Windows.Forms.RadioButton();
            this.grpBoxIOConfig = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.radBtnInputNotUsed = new System.Windows.Forms.RadioButton();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.radBtnVoltageInput = new System.Windows.Forms.RadioButton();
            this.radBtnContactInput = new System.Windows.Forms.RadioButton();
            this.tabCommunications = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btnDisconnect = new System.Windows.Forms.Button();
            this.btnConnect = new System.Windows.Forms.Button();
            this.grpPort = new System.Windows.Forms.GroupBox();
            this.cboDataBits = new System.Windows.Forms.ComboBox();
            this.cboStopBits = new System.Windows.Forms.ComboBox();
            this.cboParity = new System.Windows.Forms.ComboBox();
            this.cboBaud = new System.Windows.Forms.ComboBox();
            this.cboPort = new System.Windows.Forms.ComboBox();
            this.lblDataBits = new System.Windows.Forms.Label();
            this.lblBaudrate = new System.Windows.Forms.Label();
            this.lblStopBits = new System.Windows.Forms.Label();
            this.lblParity = new System.Windows.Forms.Label();
            this.lblPort = new System.Windows.Forms.Label();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxImage)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxLogo)).BeginInit();
            this.tabCtrlURA.SuspendLayout();
            this.tabConfig.SuspendLayout();
            this.tblPanel.SuspendLayout();
            this.panel.SuspendLayout();
            this.grpBoxConfig.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpBoxSerial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCharDelay)).BeginInit();
            this.grpBoxDelay.SuspendLayout();
            this.panelDelay.SuspendLayout();
            this.tabIOControl.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.grpBoxSerialMode.SuspendLayout();
            this.grpBoxIOConfig.SuspendLayout();
            this.tabCommunications.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.grpPort.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(911, 24);
            this.menuStrip.TabIndex = 1;
            this.menuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewToolStripMenuItem,
            this.OpenToolStripMenuItem,
            this.SaveToolStripMenuItem,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // NewToolStripMenuItem
            // 
            this.NewToolStripMenuItem.Image = global::URA_232_Programmer.Properties.Resources.New;
            this.NewToolStripMenuItem.Name = "NewToolStripMenuItem";
            this.NewToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.NewToolStripMenuItem.Text = "New";
            this.NewToolStripMenuItem.Click += new System.EventHandler(this.NewToolStripMenuItem_Click);
            // 
            // OpenToolStripMenuItem
            // 
            this.OpenToolStripMenuItem.Image = global::URA_232_Programmer.Properties.Resources.Open;
            this.OpenToolStripMenuItem.Name = "OpenToolStripMenuItem";
            this.OpenToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.OpenToolStripMenuItem.Text = "Open";
            this.OpenToolStripMenuItem.Click += new System.EventHandler(this.OpenToolStripMenuItem_Click);
            // 
            // SaveToolStripMenuItem
            // 
            this.SaveToolStripMenuItem.Image = global::URA_232_Programmer.Properties.Resources.Save;
            this.SaveToolStripMenuItem.Name = "SaveToolStripMenuItem";
            this.SaveToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.SaveToolStripMenuItem.Text = "Save";
            this.SaveToolStripMenuItem.Click += new System.EventHandler(this.SaveToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(108, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemReset,
            this.toolStripSeparator4,
            this.mnuItemFactoryDefault});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // mnuItemReset
            // 
            this.mnuItemReset.Enabled = false;
            this.mnuItemReset.Image = global::URA_232_Programmer.Properties.Resources.Reset;
            this.mnuItemReset.Name = "mnuItemReset";
            this.mnuItemReset.Size = new System.Drawing.Size(165, 22);
            this.mnuItemReset.Text = "Reset Unit";
            this.mnuItemReset.Click += new System.EventHandler(this.mnuItemReset_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(162, 6);
            // 
            // mnuItemFactoryDefault
            // 
            this.mnuItemFactoryDefault.Enabled = false;
            this.mnuItemFactoryDefault.Image = global::URA_232_Programmer.Properties.Resources.Default_icon;
            this.mnuItemFactoryDefault.Name = "mnuItemFactoryDefault";
            this.mnuItemFactoryDefault.Size = new System.Drawing.Size(165, 22);
            this.mnuItemFactoryDefault.Text = "&Factory Defaults";
            this.mnuItemFactoryDefault.Click += new System.EventHandler(this.mnuItemFactoryDefault_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contentsToolStripMenuItem,
            this.toolStripSeparator5,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // contentsToolStripMenuItem
            // 
            this.contentsToolStripMenuItem.Image = global::URA_232_Programmer.Properties.Resources.Help_bg1;
            this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
            this.contentsToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.contentsToolStripMenuItem.Text = "&Contents";
            this.contentsToolStripMenuItem.Click += new System.EventHandler(this.contentsToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(126, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Image = global::URA_232_Programmer.Properties.Resources.About;
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.aboutToolStripMenuItem.Text = "&About...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusStripConnection,
            this.statusStripConnectionType,
            this.statusStripMessageArea,
            this.statusStripDateTime});
            this.statusStrip.Location = new System.Drawing.Point(0, 511);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(911, 22);
            this.statusStrip.TabIndex = 4;
            this.statusStrip.Text = "statusStrip";
            // 
            // statusStripConnection
            // 
            this.statusStripConnection.AutoSize = false;
            this.statusStripConnection.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.statusStripConnection.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.statusStripConnection.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.statusStripConnection.Name = "statusStripConnection";
            this.statusStripConnection.Size = new System.Drawing.Size(155, 17);
            // 
            // statusStripConnectionType
            // 
            this.statusStripConnectionType.AutoSize = false;
            this.statusStripConnectionType.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.statusStripConnectionType.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.statusStripConnectionType.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.statusStripConnectionType.Name = "statusStripConnectionType";
            this.statusStripConnectionType.Size = new System.Drawing.Size(135, 17);
            // 
            // statusStripMessageArea
            // 
            this.statusStripMessageArea.AutoSize = false;
            this.statusStripMessageArea.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.statusStripMessageArea.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.statusStripMessageArea.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.statusStripMessageArea.Font = new System.Drawing.Font("Times New Roman", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStripMessageArea.ForeColor = System.Drawing.Color.Navy;
            this.statusStripMessageArea.Name = "statusStripMessageArea";
            this.statusStripMessageArea.Size = new System.Drawing.Size(322, 17);
            // 
            // statusStripDateTime
            // 
            this.statusStripDateTime.AutoSize = false;
            this.statusStripDateTime.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.statusStripDateTime.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.statusStripDateTime.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.statusStripDateTime.Name = "statusStripDateTime";
            this.statusStripDateTime.Size = new System.Drawing.Size(130, 17);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer3);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(911, 487);
            this.splitContainer1.SplitterDistance = 126;
            this.splitContainer1.TabIndex = 5;
            // 
            // splitContainer3
            // 
            this.splitContainer3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer3.IsSplitterFixed = true;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.picBoxImage);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.BackColor = System.Drawing.Color.Silver;
            this.splitContainer3.Panel2.Controls.Add(this.btnDownload);
            this.splitContainer3.Panel2.Controls.Add(this.btnConnection);
            this.splitContainer3.Panel2.Controls.Add(this.btnShowConfig);
            this.splitContainer3.Panel2.Controls.Add(this.btnUpload);
            this.splitContainer3.Size = new System.Drawing.Size(122, 483);
            this.splitContainer3.SplitterDistance = 113;
            this.splitContainer3.TabIndex = 0;
            // 
            // picBoxImage
            // 
            this.picBoxImage.Image = global::URA_232_Programmer.Properties.Resources.URA_Pix;
            this.picBoxImage.Location = new System.Drawing.Point(10, 1);
            this.picBoxImage.Name = "picBoxImage";
            this.picBoxImage.Size = new System.Drawing.Size(100, 108);
            this.picBoxImage.TabIndex = 9;
            this.picBoxImage.TabStop = false;
            // 
            // btnDownload
            // 
            this.btnDownload.BackgroundImage = global::URA_232_Programmer.Properties.Resources.Download;
            this.btnDownload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDownload.Enabled = false;
            this.btnDownload.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDownload.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnDownload.Location = new System.Drawing.Point(11, 104);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(98, 69);
            this.btnDownload.TabIndex = 1;
            this.btnDownload.Text = "Download";
            this.btnDownload.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            this.btnDownload.MouseHover += new System.EventHandler(this.btnDownload_MouseHover);
            // 
            // btnConnection
            // 
            this.btnConnection.BackgroundImage = global::URA_232_Programmer.Properties.Resources.Connect;
            this.btnConnection.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnConnection.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConnection.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnConnection.Location = new System.Drawing.Point(11, 278);
            this.btnConnection.Name = "btnConnection";
            this.btnConnection.Size = new System.Drawing.Size(98, 69);
            this.btnConnection.TabIndex = 3;
            this.btnConnection.Text = "Connect";
            this.btnConnection.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btnConnection.UseVisualStyleBackColor = true;
            this.btnConnection.Click += new System.EventHandler(this.btnConnection_Click);
            this.btnConnection.MouseHover += new System.EventHandler(this.btnConnection_MouseHover);
            // 
            // btnShowConfig
            // 
            this.btnShowConfig.BackgroundImage = global::URA_232_Programmer.Properties.Resources.Show_Config;
            this.btnShowConfig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnShowConfig.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowConfig.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnShowConfig.Location = new System.Drawing.Point(11, 191);
            this.btnShowConfig.Name = "btnShowConfig";
            this.btnShowConfig.Size = new System.Drawing.Size(98, 69);
            this.btnShowConfig.TabIndex = 2;
            this.btnShowConfig.Text = "Show Config";
            this.btnShowConfig.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btnShowConfig.UseVisualStyleBackColor = true;
            this.btnShowConfig.Click += new System.EventHandler(this.btnShowConfig_Click);
            this.btnShowConfig.MouseHover += new System.EventHandler(this.btnShowConfig_MouseHover);
            // 
            // btnUpload
            // 
            this.btnUpload.BackgroundImage = global::URA_232_Programmer.Properties.Resources.Upload;
            this.btnUpload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnUpload.Enabled = false;
            this.btnUpload.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpload.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnUpload.Location = new System.Drawing.Point(11, 18);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(98, 69);
            this.btnUpload.TabIndex = 0;
            this.btnUpload.Text = "Upload";
            this.btnUpload.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            this.btnUpload.MouseHover += new System.EventHandler(this.btnUpload_MouseHover);
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.DELAY);
            this.splitContainer2.Panel1.Controls.Add(this.picBoxLogo);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.tabCtrlURA);
            this.splitContainer2.Panel2.Controls.Add(this.label1);
            this.splitContainer2.Size = new System.Drawing.Size(781, 487);
            this.splitContainer2.SplitterDistance = 69;
            this.splitContainer2.TabIndex = 0;
            // 
            // DELAY
            // 
            this.DELAY.AutoSize = true;
            this.DELAY.Location = new System.Drawing.Point(479, 3);
            this.DELAY.Name = "DELAY";
            this.DELAY.Size = new System.Drawing.Size(0, 13);
            this.DELAY.TabIndex = 4;
            // 
            // picBoxLogo
            // 
            this.picBoxLogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picBoxLogo.BackgroundImage")));
            this.picBoxLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picBoxLogo.Location = new System.Drawing.Point(0, 0);
            this.picBoxLogo.Name = "picBoxLogo";
            this.picBoxLogo.Size = new System.Drawing.Size(777, 65);
            this.picBoxLogo.TabIndex = 3;
            this.picBoxLogo.TabStop = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.HotTrack;
            this.label1.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.label1.Location = new System.Drawing.Point(-2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(781, 40);
            this.label1.TabIndex = 2;
            this.label1.Text = "      URA - 232       ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabCtrlURA
            // 
            this.tabCtrlURA.Controls.Add(this.tabConfig);
            this.tabCtrlURA.Controls.Add(this.tabIOControl);
            this.tabCtrlURA.Controls.Add(this.tabCommunications);
            this.tabCtrlURA.Font = new System.Drawing.Font("Georgia", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabCtrlURA.Location = new System.Drawing.Point(1, 44);
            this.tabCtrlURA.Name = "tabCtrlURA";
            this.tabCtrlURA.SelectedIndex = 0;
            this.tabCtrlURA.Size = new System.Drawing.Size(766, 368);
            this.tabCtrlURA.TabIndex = 0;
            this.tabCtrlURA.SelectedIndexChanged += new System.EventHandler(this.tabCtrlURA_SelectedIndexChanged);
            // 
            // tabConfig
            // 
            this.tabConfig.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabConfig.Controls.Add(this.tblPanel);
            this.tabConfig.Controls.Add(this.cboModeConfig);
            this.tabConfig.Controls.Add(this.lblModeConfig);
            this.tabConfig.Font = new System.Drawing.Font("Georgia", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabConfig.Location = new System.Drawing.Point(4, 24);
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.Padding = new System.Windows.Forms.Padding(3);
            this.tabConfig.Size = new System.Drawing.Size(758, 340);
            this.tabConfig.TabIndex = 0;
            this.tabConfig.Text = "Configuration";
            // 
            // tblPanel
            // 
            this.tblPanel.BackColor = System.Drawing.SystemColors.Control;
            this.tblPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.OutsetDouble;
            this.tblPanel.ColumnCount = 1;
            this.tblPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblPanel.Controls.Add(this.panel, 0, 0);
            this.tblPanel.Location = new System.Drawing.Point(6, 16);
            this.tblPanel.Name = "tblPanel";
            this.tblPanel.RowCount = 1;
            this.tblPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblPanel.Size = new System.Drawing.Size(746, 310);
            this.tblPanel.TabIndex = 0;
            // 
            // panel
            // 
            this.panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel.Controls.Add(this.btnSingleUpload);
            this.panel.Controls.Add(this.btnSingleDownload);
            this.panel.Controls.Add(this.rtbConfig);
            this.panel.Controls.Add(this.grpBoxConfig);
            this.panel.Location = new System.Drawing.Point(6, 6);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(734, 298);
            this.panel.TabIndex = 0;
            // 
            // btnSingleUpload
            // 
            this.btnSingleUpload.BackgroundImage = global::URA_232_Programmer.Properties.Resources.Small_Upload;
            this.btnSingleUpload.Enabled = false;
            this.btnSingleUpload.Location = new System.Drawing.Point(695, 201);
            this.btnSingleUpload.Name = "btnSingleUpload";
            this.btnSingleUpload.Size = new System.Drawing.Size(32, 30);
            this.btnSingleUpload.TabIndex = 1;
            this.btnSingleUpload.UseVisualStyleBackColor = true;
            this.btnSingleUpload.Click += new System.EventHandler(this.btnSingleUpload_Click);
            this.btnSingleUpload.MouseHover += new System.EventHandler(this.btnSingleUpload_MouseHover);
            // 
            // btnSingleDownload
            // 
            this.btnSingleDownload.BackgroundImage = global::URA_232_Programmer.Properties.Resources.Small_Download;
            this.btnSingleDownload.Enabled = false;
            this.btnSingleDownload.Location = new System.Drawing.Point(695, 242);
            this.btnSingleDownload.Name = "btnSingleDownload";
            this.btnSingleDownload.Size = new System.Drawing.Size(32, 30);
            this.btnSingleDownload.TabIndex = 2;
            this.btnSingleDownload.UseVisualStyleBackColor = true;
            this.btnSingleDownload.Click += new System.EventHandler(this.btnSingleDownload_Click);
            this.btnSingleDownload.MouseHover += new System.EventHandler(this.btnSingleDownload_MouseHover);
            // 
            // rtbConfig
            // 
            this.rtbConfig.BackColor = System.Drawing.SystemColors.Control;
            this.rtbConfig.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbConfig.Location = new System.Drawing.Point(14, 201);
            this.rtbConfig.Name = "rtbConfig";
            this.rtbConfig.ReadOnly = true;
            this.rtbConfig.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtbConfig.Size = new System.Drawing.Size(667, 80);
            this.rtbConfig.TabIndex = 0;
            this.rtbConfig.TabStop = false;
            this.rtbConfig.Text = "";
            this.rtbConfig.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rtbConfig_KeyDown);
            // 
            // grpBoxConfig
            // 
            this.grpBoxConfig.BackColor = System.Drawing.SystemColors.Control;
            this.grpBoxConfig.Controls.Add(this.groupBox1);
            this.grpBoxConfig.Controls.Add(this.grpBoxSerial);
            this.grpBoxConfig.Controls.Add(this.grpBoxDelay);
            this.grpBoxConfig.Controls.Add(this.cboFunctionConfig);
            this.grpBoxConfig.Controls.Add(this.lblFunctionConfig);
            this.grpBoxConfig.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBoxConfig.Location = new System.Drawing.Point(14, 8);
            this.grpBoxConfig.Name = "grpBoxConfig";
            this.grpBoxConfig.Size = new System.Drawing.Size(713, 180);
            this.grpBoxConfig.TabIndex = 0;
            this.grpBoxConfig.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblFirmwareVersion);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Location = new System.Drawing.Point(19, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(215, 27);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // lblFirmwareVersion
            // 
            this.lblFirmwareVersion.Enabled = false;
            this.lblFirmwareVersion.ForeColor = System.Drawing.Color.Maroon;
            this.lblFirmwareVersion.Location = new System.Drawing.Point(180, 10);
            this.lblFirmwareVersion.Name = "lblFirmwareVersion";
            this.lblFirmwareVersion.Size = new System.Drawing.Size(25, 16);
            this.lblFirmwareVersion.TabIndex = 22;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Enabled = false;
            this.label9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(6, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(113, 16);
            this.label9.TabIndex = 1;
            this.label9.Text = "Firmware Version:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpBoxSerial
            // 
            this.grpBoxSerial.Controls.Add(this.btnSerialConfigClear);
            this.grpBoxSerial.Controls.Add(this.btnSerialConfigAdd);
            this.grpBoxSerial.Controls.Add(this.txtBoxCmdConfig);
            this.grpBoxSerial.Controls.Add(this.lblCmdConfig);
            this.grpBoxSerial.Controls.Add(this.numCharDelay);
            this.grpBoxSerial.Controls.Add(this.lblCharDelay);
            this.grpBoxSerial.Controls.Add(this.cboBaudConfig);
            this.grpBoxSerial.Controls.Add(this.lblParityConfig);
            this.grpBoxSerial.Controls.Add(this.cboParityConfig);
            this.grpBoxSerial.Controls.Add(this.lblBaudConfig);
            this.grpBoxSerial.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.grpBoxSerial.Location = new System.Drawing.Point(10, 83);
            this.grpBoxSerial.Name = "grpBoxSerial";
            this.grpBoxSerial.Size = new System.Drawing.Size(697, 81);
            this.grpBoxSerial.TabIndex = 3;
            this.grpBoxSerial.TabStop = false;
            this.grpBoxSerial.Text = "Serial";
            // 
            // btnSerialConfigClear
            // 
            this.btnSerialConfigClear.BackColor = System.Drawing.Color.Transparent;
            this.btnSerialConfigClear.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSerialConfigClear.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSerialConfigClear.Location = new System.Drawing.Point(553, 18);
            this.btnSerialConfigClear.Name = "btnSerialConfigClear";
            this.btnSerialConfigClear.Size = new System.Drawing.Size(59, 23);
            this.btnSerialConfigClear.TabIndex = 24;
            this.btnSerialConfigClear.Tag = "1";
            this.btnSerialConfigClear.Text = "Clear";
            this.btnSerialConfigClear.UseVisualStyleBackColor = false;
            this.btnSerialConfigClear.Click += new System.EventHandler(this.btnSerialConfigClear_Click);
            // 
            // btnSerialConfigAdd
            // 
            this.btnSerialConfigAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnSerialConfigAdd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSerialConfigAdd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSerialConfigAdd.Location = new System.Drawing.Point(626, 17);
            this.btnSerialConfigAdd.Name = "btnSerialConfigAdd";
            this.btnSerialConfigAdd.Size = new System.Drawing.Size(59, 23);
            this.btnSerialConfigAdd.TabIndex = 5;
            this.btnSerialConfigAdd.Tag = "1";
            this.btnSerialConfigAdd.Text = "Add";
            this.btnSerialConfigAdd.UseVisualStyleBackColor = false;
            this.btnSerialConfigAdd.Click += new System.EventHandler(this.ConfigAdd_Click);
            // 
            // txtBoxCmdConfig
            // 
            this.txtBoxCmdConfig.Location = new System.Drawing.Point(76, 50);
            this.txtBoxCmdConfig.Name = "txtBoxCmdConfig";
            this.txtBoxCmdConfig.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtBoxCmdConfig.Size = new System.Drawing.Size(609, 21);
            this.txtBoxCmdConfig.TabIndex = 4;
            this.txtBoxCmdConfig.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoxCmdConfig_KeyDown);
            // 
            // lblCmdConfig
            // 
            this.lblCmdConfig.AutoSize = true;
            this.lblCmdConfig.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCmdConfig.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCmdConfig.Location = new System.Drawing.Point(6, 52);
            this.lblCmdConfig.Name = "lblCmdConfig";
            this.lblCmdConfig.Size = new System.Drawing.Size(71, 16);
            this.lblCmdConfig.TabIndex = 23;
            this.lblCmdConfig.Text = "Command:";
            // 
            // numCharDelay
            // 
            this.numCharDelay.Location = new System.Drawing.Point(377, 19);
            this.numCharDelay.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numCharDelay.Name = "numCharDelay";
            this.numCharDelay.Size = new System.Drawing.Size(35, 21);
            this.numCharDelay.TabIndex = 3;
            this.numCharDelay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numCharDelay.ValueChanged += new System.EventHandler(this.numCharDelay_ValueChanged);
            // 
            // lblCharDelay
            // 
            this.lblCharDelay.AutoSize = true;
            this.lblCharDelay.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharDelay.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCharDelay.Location = new System.Drawing.Point(252, 22);
            this.lblCharDelay.Name = "lblCharDelay";
            this.lblCharDelay.Size = new System.Drawing.Size(120, 16);
            this.lblCharDelay.TabIndex = 6;
            this.lblCharDelay.Text = "Char Delay (msec):";
            // 
            // cboBaudConfig
            // 
            this.cboBaudConfig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBaudConfig.FormattingEnabled = true;
            this.cboBaudConfig.Location = new System.Drawing.Point(45, 18);
            this.cboBaudConfig.Name = "cboBaudConfig";
            this.cboBaudConfig.Size = new System.Drawing.Size(74, 23);
            this.cboBaudConfig.TabIndex = 1;
            // 
            // lblParityConfig
            // 
            this.lblParityConfig.AutoSize = true;
            this.lblParityConfig.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParityConfig.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblParityConfig.Location = new System.Drawing.Point(127, 21);
            this.lblParityConfig.Name = "lblParityConfig";
            this.lblParityConfig.Size = new System.Drawing.Size(46, 16);
            this.lblParityConfig.TabIndex = 4;
            this.lblParityConfig.Text = "Parity:";
            // 
            // cboParityConfig
            // 
            this.cboParityConfig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParityConfig.FormattingEnabled = true;
            this.cboParityConfig.Location = new System.Drawing.Point(173, 17);
            this.cboParityConfig.Name = "cboParityConfig";
            this.cboParityConfig.Size = new System.Drawing.Size(74, 23);
            this.cboParityConfig.TabIndex = 2;
            // 
            // lblBaudConfig
            // 
            this.lblBaudConfig.AutoSize = true;
            this.lblBaudConfig.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBaudConfig.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBaudConfig.Location = new System.Drawing.Point(5, 22);
            this.lblBaudConfig.Name = "lblBaudConfig";
            this.lblBaudConfig.Size = new System.Drawing.Size(42, 16);
            this.lblBaudConfig.TabIndex = 1;
            this.lblBaudConfig.Text = "Baud:";
            // 
            // grpBoxDelay
            // 
            this.grpBoxDelay.Controls.Add(this.btnDownArrow);
            this.grpBoxDelay.Controls.Add(this.btnUpArrow);
            this.grpBoxDelay.Controls.Add(this.panelDelay);
            this.grpBoxDelay.Controls.Add(this.btnDelayConfigAdd);
            this.grpBoxDelay.Controls.Add(this.lblTimeDelay1);
            this.grpBoxDelay.Controls.Add(this.lblTimeDelay);
            this.grpBoxDelay.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBoxDelay.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.grpBoxDelay.Location = new System.Drawing.Point(407, 16);
            this.grpBoxDelay.Name = "grpBoxDelay";
            this.grpBoxDelay.Size = new System.Drawing.Size(300, 59);
            this.grpBoxDelay.TabIndex = 2;
            this.grpBoxDelay.TabStop = false;
            this.grpBoxDelay.Text = "Delay";
            // 
            // btnDownArrow
            // 
            this.btnDownArrow.BackgroundImage = global::URA_232_Programmer.Properties.Resources.DownArrow1;
            this.btnDownArrow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDownArrow.Location = new System.Drawing.Point(199, 33);
            this.btnDownArrow.Name = "btnDownArrow";
            this.btnDownArrow.Size = new System.Drawing.Size(16, 16);
            this.btnDownArrow.TabIndex = 5;
            this.btnDownArrow.UseVisualStyleBackColor = true;
            this.btnDownArrow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnDownArrow_MouseDown);
            // 
            // btnUpArrow
            // 
            this.btnUpArrow.BackgroundImage = global::URA_232_Programmer.Properties.Resources.UpArrow2;
            this.btnUpArrow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnUpArrow.Location = new System.Drawing.Point(199, 18);
            this.btnUpArrow.Name = "btnUpArrow";
            this.btnUpArrow.Size = new System.Drawing.Size(16, 16);
            this.btnUpArrow.TabIndex = 4;
            this.btnUpArrow.UseVisualStyleBackColor = true;
            this.btnUpArrow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnUpArrow_MouseDown);
            // 
            // panelDelay
            // 
            this.panelDelay.BackColor = System.Drawing.SystemColors.Window;
            this.panelDelay.Controls.Add(this.label3);
            this.panelDelay.Controls.Add(this.label7);
            this.panelDelay.Controls.Add(this.txtBoxMSec);
            this.panelDelay.Controls.Add(this.txtBoxSec);
            this.panelDelay.Controls.Add(this.txtBoxMin);
            this.panelDelay.ForeColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panelDelay.Location = new System.Drawing.Point(98, 20);
            this.panelDelay.Name = "panelDelay";
            this.panelDelay.Size = new System.Drawing.Size(100, 28);
            this.panelDelay.TabIndex = 2;
            this.panelDelay.Paint += new System.Windows.Forms.PaintEventHandler(this.panelDelay_Paint);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(63, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(10, 15);
            this.label3.TabIndex = 2;
            this.label3.Text = ":";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(28, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(10, 15);
            this.label7.TabIndex = 1;
            this.label7.Text = ":";
            // 
            // txtBoxMSec
            // 
            this.txtBoxMSec.AcceptsReturn = true;
            this.txtBoxMSec.BackColor = System.Drawing.SystemColors.Window;
            this.txtBoxMSec.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBoxMSec.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxMSec.Location = new System.Drawing.Point(72, 6);
            this.txtBoxMSec.MaxLength = 3;
            this.txtBoxMSec.Name = "txtBoxMSec";
            this.txtBoxMSec.Size = new System.Drawing.Size(25, 14);
            this.txtBoxMSec.TabIndex = 2;
            this.txtBoxMSec.Text = "0";
            this.txtBoxMSec.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBoxMSec.Leave += new System.EventHandler(this.txtBoxMSec_Leave);
            this.txtBoxMSec.Enter += new System.EventHandler(this.txtBoxMSec_Enter);
            // 
            // txtBoxSec
            // 
            this.txtBoxSec.AcceptsReturn = true;
            this.txtBoxSec.BackColor = System.Drawing.SystemColors.Window;
            this.txtBoxSec.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBoxSec.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxSec.Location = new System.Drawing.Point(37, 6);
            this.txtBoxSec.MaxLength = 3;
            this.txtBoxSec.Name = "txtBoxSec";
            this.txtBoxSec.Size = new System.Drawing.Size(25, 14);
            this.txtBoxSec.TabIndex = 1;
            this.txtBoxSec.Text = "0";
            this.txtBoxSec.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBoxSec.Leave += new System.EventHandler(this.txtBoxSec_Leave);
            this.txtBoxSec.Enter += new System.EventHandler(this.txtBoxSec_Enter);
            // 
            // txtBoxMin
            // 
            this.txtBoxMin.BackColor = System.Drawing.SystemColors.Window;
            this.txtBoxMin.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBoxMin.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxMin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtBoxMin.Location = new System.Drawing.Point(3, 6);
            this.txtBoxMin.MaxLength = 3;
            this.txtBoxMin.Name = "txtBoxMin";
            this.txtBoxMin.Size = new System.Drawing.Size(25, 14);
            this.txtBoxMin.TabIndex = 0;
            this.txtBoxMin.Text = "0";
            this.txtBoxMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBoxMin.Leave += new System.EventHandler(this.txtBoxMin_Leave);
            this.txtBoxMin.Enter += new System.EventHandler(this.txtBoxMin_Enter);
            // 
            // btnDelayConfigAdd
            // 
            this.btnDelayConfigAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnDelayConfigAdd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelayConfigAdd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnDelayConfigAdd.Location = new System.Drawing.Point(229, 22);
            this.btnDelayConfigAdd.Name = "btnDelayConfigAdd";
            this.btnDelayConfigAdd.Size = new System.Drawing.Size(59, 23);
            this.btnDelayConfigAdd.TabIndex = 6;
            this.btnDelayConfigAdd.Tag = "2";
            this.btnDelayConfigAdd.Text = "Add";
            this.btnDelayConfigAdd.UseVisualStyleBackColor = false;
            this.btnDelayConfigAdd.Click += new System.EventHandler(this.ConfigAdd_Click);
            // 
            // lblTimeDelay1
            // 
            this.lblTimeDelay1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeDelay1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTimeDelay1.Location = new System.Drawing.Point(1, 34);
            this.lblTimeDelay1.Name = "lblTimeDelay1";
            this.lblTimeDelay1.Size = new System.Drawing.Size(96, 16);
            this.lblTimeDelay1.TabIndex = 1;
            this.lblTimeDelay1.Text = "(min:sec:msec)";
            // 
            // lblTimeDelay
            // 
            this.lblTimeDelay.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeDelay.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTimeDelay.Location = new System.Drawing.Point(13, 21);
            this.lblTimeDelay.Name = "lblTimeDelay";
            this.lblTimeDelay.Size = new System.Drawing.Size(78, 16);
            this.lblTimeDelay.TabIndex = 0;
            this.lblTimeDelay.Text = "Time Delay:";
            // 
            // cboFunctionConfig
            // 
            this.cboFunctionConfig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFunctionConfig.FormattingEnabled = true;
            this.cboFunctionConfig.Location = new System.Drawing.Point(85, 57);
            this.cboFunctionConfig.Name = "cboFunctionConfig";
            this.cboFunctionConfig.Size = new System.Drawing.Size(139, 23);
            this.cboFunctionConfig.TabIndex = 1;
            this.cboFunctionConfig.SelectedIndexChanged += new System.EventHandler(this.cboFunctionConfig_SelectedIndexChanged);
            // 
            // lblFunctionConfig
            // 
            this.lblFunctionConfig.AutoSize = true;
            this.lblFunctionConfig.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFunctionConfig.Location = new System.Drawing.Point(15, 59);
            this.lblFunctionConfig.Name = "lblFunctionConfig";
            this.lblFunctionConfig.Size = new System.Drawing.Size(66, 16);
            this.lblFunctionConfig.TabIndex = 0;
            this.lblFunctionConfig.Text = "Condition:";
            // 
            // cboModeConfig
            // 
            this.cboModeConfig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboModeConfig.FormattingEnabled = true;
            this.cboModeConfig.Location = new System.Drawing.Point(353, 316);
            this.cboModeConfig.Name = "cboModeConfig";
            this.cboModeConfig.Size = new System.Drawing.Size(74, 23);
            this.cboModeConfig.TabIndex = 0;
            this.cboModeConfig.Visible = false;
            // 
            // lblModeConfig
            // 
            this.lblModeConfig.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModeConfig.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblModeConfig.Location = new System.Drawing.Point(309, 320);
            this.lblModeConfig.Name = "lblModeConfig";
            this.lblModeConfig.Size = new System.Drawing.Size(44, 17);
            this.lblModeConfig.TabIndex = 11;
            this.lblModeConfig.Text = "Mode:";
            this.lblModeConfig.Visible = false;
            // 
            // tabIOControl
            // 
            this.tabIOControl.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabIOControl.Controls.Add(this.tableLayoutPanel3);
            this.tabIOControl.Location = new System.Drawing.Point(4, 24);
            this.tabIOControl.Name = "tabIOControl";
            this.tabIOControl.Size = new System.Drawing.Size(758, 340);
            this.tabIOControl.TabIndex = 4;
            this.tabIOControl.Text = "Settings";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel3.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.OutsetDouble;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.panel4, 0, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(85, 101);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(446, 138);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.grpBoxSerialMode);
            this.panel4.Controls.Add(this.grpBoxIOConfig);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(6, 6);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(434, 126);
            this.panel4.TabIndex = 0;
            // 
            // grpBoxSerialMode
            // 
            this.grpBoxSerialMode.Controls.Add(this.radBtnTrigCmdMode);
            this.grpBoxSerialMode.Controls.Add(this.label6);
            this.grpBoxSerialMode.Controls.Add(this.label4);
            this.grpBoxSerialMode.Controls.Add(this.label5);
            this.grpBoxSerialMode.Controls.Add(this.radBtnTrigBtnMode);
            this.grpBoxSerialMode.Controls.Add(this.radBtnBypassMode);
            this.grpBoxSerialMode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBoxSerialMode.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.grpBoxSerialMode.Location = new System.Drawing.Point(18, 12);
            this.grpBoxSerialMode.Name = "grpBoxSerialMode";
            this.grpBoxSerialMode.Size = new System.Drawing.Size(214, 92);
            this.grpBoxSerialMode.TabIndex = 0;
            this.grpBoxSerialMode.TabStop = false;
            this.grpBoxSerialMode.Text = "Serial Mode";
            this.grpBoxSerialMode.Paint += new System.Windows.Forms.PaintEventHandler(this.grpBoxSerialMode_Paint);
            // 
            // radBtnTrigCmdMode
            // 
            this.radBtnTrigCmdMode.AutoSize = true;
            this.radBtnTrigCmdMode.Enabled = false;
            this.radBtnTrigCmdMode.Location = new System.Drawing.Point(192, 72);
            this.radBtnTrigCmdMode.Name = "radBtnTrigCmdMode";
            this.radBtnTrigCmdMode.Size = new System.Drawing.Size(14, 13);
            this.radBtnTrigCmdMode.TabIndex = 2;
            this.radBtnTrigCmdMode.TabStop = true;
            this.radBtnTrigCmdMode.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(8, 71);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(165, 16);
            this.label6.TabIndex = 2;
            this.label6.Text = "Remote Command Trigger:";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(8, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(145, 16);
            this.label4.TabIndex = 1;
            this.label4.Text = "Remote Button Trigger:";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(8, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(97, 16);
            this.label5.TabIndex = 0;
            this.label5.Text = "Pass-Thru:";
            // 
            // radBtnTrigBtnMode
            // 
            this.radBtnTrigBtnMode.AutoSize = true;
            this.radBtnTrigBtnMode.Enabled = false;
            this.radBtnTrigBtnMode.Location = new System.Drawing.Point(192, 47);
            this.radBtnTrigBtnMode.Name = "radBtnTrigBtnMode";
            this.radBtnTrigBtnMode.Size = new System.Drawing.Size(14, 13);
            this.radBtnTrigBtnMode.TabIndex = 1;
            this.radBtnTrigBtnMode.TabStop = true;
            this.radBtnTrigBtnMode.UseVisualStyleBackColor = true;
            // 
            // radBtnBypassMode
            // 
            this.radBtnBypassMode.AutoSize = true;
            this.radBtnBypassMode.Enabled = false;
            this.radBtnBypassMode.Location = new System.Drawing.Point(192, 23);
            this.radBtnBypassMode.Name = "radBtnBypassMode";
            this.radBtnBypassMode.Size = new System.Drawing.Size(14, 13);
            this.radBtnBypassMode.TabIndex = 0;
            this.radBtnBypassMode.TabStop = true;
            this.radBtnBypassMode.UseVisualStyleBackColor = true;
            // 
            // grpBoxIOConfig
            // 
            this.grpBoxIOConfig.Controls.Add(this.label8);
            this.grpBoxIOConfig.Controls.Add(this.radBtnInputNotUsed);
            this.grpBoxIOConfig.Controls.Add(this.label58);
            this.grpBoxIOConfig.Controls.Add(this.label59);
            this.grpBoxIOConfig.Controls.Add(this.radBtnVoltageInput);
            this.grpBoxIOConfig.Controls.Add(this.radBtnContactInput);
            this.grpBoxIOConfig.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBoxIOConfig.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.grpBoxIOConfig.Location = new System.Drawing.Point(250, 12);
            this.grpBoxIOConfig.Name = "grpBoxIOConfig";
            this.grpBoxIOConfig.Size = new System.Drawing.Size(162, 92);
            this.grpBoxIOConfig.TabIndex = 1;
            this.grpBoxIOConfig.TabStop = false;
            this.grpBoxIOConfig.Text = "Discrete Input Type";
            this.grpBoxIOConfig.Paint += new System.Windows.Forms.PaintEventHandler(this.grpBoxIOConfig_Paint);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(8, 71);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(97, 16);
            this.label8.TabIndex = 2;
            this.label8.Text = "Not Used:";
            // 
            // radBtnInputNotUsed
            // 
            this.radBtnInputNotUsed.AutoSize = true;
            this.radBtnInputNotUsed.Enabled = false;
            this.radBtnInputNotUsed.Location = new System.Drawing.Point(140, 72);
            this.radBtnInputNotUsed.Name = "radBtnInputNotUsed";
            this.radBtnInputNotUsed.Size = new System.Drawing.Size(14, 13);
            this.radBtnInputNotUsed.TabIndex = 5;
            this.radBtnInputNotUsed.TabStop = true;
            this.radBtnInputNotUsed.UseVisualStyleBackColor = true;
            // 
            // label58
            // 
            this.label58.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label58.Location = new System.Drawing.Point(8, 46);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(97, 16);
            this.label58.TabIndex = 1;
            this.label58.Text = "Voltage:";
            // 
            // label59
            // 
            this.label59.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label59.Location = new System.Drawing.Point(8, 22);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(105, 16);
            this.label59.TabIndex = 0;
            this.label59.Text = "Contact Closure:";
            // 
            // radBtnVoltageInput
            // 
            this.radBtnVoltageInput.AutoSize = true;
            this.radBtnVoltageInput.Enabled = false;
            this.radBtnVoltageInput.Location = new System.Drawing.Point(140, 47);
            this.radBtnVoltageInput.Name = "radBtnVoltageInput";
            this.radBtnVoltageInput.Size = new System.Drawing.Size(14, 13);
            this.radBtnVoltageInput.TabIndex = 4;
            this.radBtnVoltageInput.TabStop = true;
            this.radBtnVoltageInput.UseVisualStyleBackColor = true;
            // 
            // radBtnContactInput
            // 
            this.radBtnContactInput.AutoSize = true;
            this.radBtnContactInput.Enabled = false;
            this.radBtnContactInput.Location = new System.Drawing.Point(140, 23);
            this.radBtnContactInput.Name = "radBtnContactInput";
            this.radBtnContactInput.Size = new System.Drawing.Size(14, 13);
            this.radBtnContactInput.TabIndex = 3;
            this.radBtnContactInput.TabStop = true;
            this.radBtnContactInput.UseVisualStyleBackColor = true;
            // 
            // tabCommunications
            // 
            this.tabCommunications.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabCommunications.Controls.Add(this.tableLayoutPanel5);
            this.tabCommunications.Location = new System.Drawing.Point(4, 24);
            this.tabCommunications.Name = "tabCommunications";
            this.tabCommunications.Size = new System.Drawing.Size(758, 340);
            this.tabCommunications.TabIndex = 3;
            this.tabCommunications.Text = "Communications";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel5.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.OutsetDouble;
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Controls.Add(this.panel6, 0, 0);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(160, 31);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(311, 280);
            this.tableLayoutPanel5.TabIndex = 7;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.btnDisconnect);
            this.panel6.Controls.Add(this.btnConnect);
            this.panel6.Controls.Add(this.grpPort);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(6, 6);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(299, 268);
            this.panel6.TabIndex = 0;
            // 
            // btnDisconnect
            // 
            this.btnDisconnect.Enabled = false;
            this.btnDisconnect.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDisconnect.Location = new System.Drawing.Point(198, 85);
            this.btnDisconnect.Name = "btnDisconnect";
            this.btnDisconnect.Size = new System.Drawing.Size(85, 30);
            this.btnDisconnect.TabIndex = 5;
            this.btnDisconnect.Text = "Disconnect";
            this.btnDisconnect.UseVisualStyleBackColor = true;
            this.btnDisconnect.Click += new System.EventHandler(this.btnDisconnect_Click);
            // 
            // btnConnect
            // 
            this.btnConnect.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConnect.Location = new System.Drawing.Point(198, 40);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(85, 30);
            this.btnConnect.TabIndex = 4;
            this.btnConnect.Text = "Connect";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // grpPort
            // 
            this.grpPort.Controls.Add(this.cboDataBits);
            this.grpPort.Controls.Add(this.cboStopBits);
            this.grpPort.Controls.Add(this.cboParity);
            this.grpPort.Controls.Add(this.cboBaud);
            this.grpPort.Controls.Add(this.cboPort);
            this.grpPort.Controls.Add(this.lblDataBits);
            this.grpPort.Controls.Add(this.lblBaudrate);
            this.grpPort.Controls.Add(this.lblStopBits);
            this.grpPort.Controls.Add(this.lblParity);
            this.grpPort.Controls.Add(this.lblPort);
            this.grpPort.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPort.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.grpPort.Location = new System.Drawing.Point(13, 11);
            this.grpPort.Name = "grpPort";
            this.grpPort.Size = new System.Drawing.Size(170, 238);
            this.grpPort.TabIndex = 3;
            this.grpPort.TabStop = false;
            this.grpPort.Text = "Serial Port";
            // 
            // cboDataBits
            // 
            this.cboDataBits.Enabled = false;
            this.cboDataBits.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDataBits.FormattingEnabled = true;
            this.cboDataBits.Items.AddRange(new object[] {
            "8",
            "7",
            "6",
            "5"});
            this.cboDataBits.Location = new System.Drawing.Point(78, 198);
            this.cboDataBits.Name = "cboDataBits";
            this.cboDataBits.Size = new System.Drawing.Size(79, 23);
            this.cboDataBits.TabIndex = 4;
            this.cboDataBits.TabStop = false;
            // 
            // cboStopBits
            // 
            this.cboStopBits.Enabled = false;
            this.cboStopBits.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStopBits.FormattingEnabled = true;
            this.cboStopBits.Items.AddRange(new object[] {
            "1",
            "1.5",
            "2"});
            this.cboStopBits.Location = new System.Drawing.Point(78, 156);
            this.cboStopBits.Name = "cboStopBits";
            this.cboStopBits.Size = new System.Drawing.Size(79, 23);
            this.cboStopBits.TabIndex = 3;
            this.cboStopBits.TabStop = false;
            // 
            // cboParity
            // 
            this.cboParity.Enabled = false;
            this.cboParity.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboParity.FormattingEnabled = true;
            this.cboParity.Items.AddRange(new object[] {
            "None",
            "Even",
            "Odd",
            "Mark",
            "Space"});
            this.cboParity.Location = new System.Drawing.Point(78, 114);
            this.cboParity.Name = "cboParity";
            this.cboParity.Size = new System.Drawing.Size(79, 23);
            this.cboParity.TabIndex = 2;
            this.cboParity.TabStop = false;
            // 
            // cboBaud
            // 
            this.cboBaud.Enabled = false;
            this.cboBaud.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBaud.FormattingEnabled = true;
            this.cboBaud.Location = new System.Drawing.Point(78, 72);
            this.cboBaud.Name = "cboBaud";
            this.cboBaud.Size = new System.Drawing.Size(79, 23);
            this.cboBaud.TabIndex = 1;
            // 
            // cboPort
            // 
            this.cboPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPort.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPort.FormattingEnabled = true;
            this.cboPort.Location = new System.Drawing.Point(78, 29);
            this.cboPort.Name = "cboPort";
            this.cboPort.Size = new System.Drawing.Size(79, 23);
            this.cboPort.TabIndex = 0;
            this.cboPort.SelectedIndexChanged += new System.EventHandler(this.cboPort_SelectedIndexChanged);
            // 
            // lblDataBits
            // 
            this.lblDataBits.AutoSize = true;
            this.lblDataBits.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataBits.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDataBits.Location = new System.Drawing.Point(6, 201);
            this.lblDataBits.Name = "lblDataBits";
            this.lblDataBits.Size = new System.Drawing.Size(60, 15);
            this.lblDataBits.TabIndex = 4;
            this.lblDataBits.Text = "Data Bits:";
            // 
            // lblBaudrate
            // 
            this.lblBaudrate.AutoSize = true;
            this.lblBaudrate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBaudrate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBaudrate.Location = new System.Drawing.Point(7, 75);
            this.lblBaudrate.Name = "lblBaudrate";
            this.lblBaudrate.Size = new System.Drawing.Size(68, 15);
            this.lblBaudrate.TabIndex = 1;
            this.lblBaudrate.Text = "Baud Rate:";
            // 
            // lblStopBits
            // 
            this.lblStopBits.AutoSize = true;
            this.lblStopBits.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStopBits.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStopBits.Location = new System.Drawing.Point(6, 159);
            this.lblStopBits.Name = "lblStopBits";
            this.lblStopBits.Size = new System.Drawing.Size(59, 15);
            this.lblStopBits.TabIndex = 3;
            this.lblStopBits.Text = "Stop Bits:";
            // 
            // lblParity
            // 
            this.lblParity.AutoSize = true;
            this.lblParity.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParity.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblParity.Location = new System.Drawing.Point(7, 117);
            this.lblParity.Name = "lblParity";
            this.lblParity.Size = new System.Drawing.Size(40, 15);
            this.lblParity.TabIndex = 2;
            this.lblParity.Text = "Parity:";
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPort.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPort.Location = new System.Drawing.Point(7, 32);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(32, 15);
            this.lblPort.TabIndex = 0;
            this.lblPort.Text = "Port:";
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 100;
            this.toolTip.ReshowDelay = 100;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(911, 533);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "URA-232 Programmer";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.LocationChanged += new System.EventHandler(this.frmMain_LocationChanged);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxImage)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxLogo)).EndInit();
            this.tabCtrlURA.ResumeLayout(false);
            this.tabConfig.ResumeLayout(false);
            this.tblPanel.ResumeLayout(false);
            this.panel.ResumeLayout(false);
            this.grpBoxConfig.ResumeLayout(false);
            this.grpBoxConfig.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpBoxSerial.ResumeLayout(false);
            this.grpBoxSerial.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCharDelay)).EndInit();
            this.grpBoxDelay.ResumeLayout(false);
            this.panelDelay.ResumeLayout(false);
            this.panelDelay.PerformLayout();
            this.tabIOControl.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.grpBoxSerialMode.ResumeLayout(false);
            this.grpBoxSerialMode.PerformLayout();
            this.grpBoxIOConfig.ResumeLayout(false);
            this.grpBoxIOConfig.PerformLayout();
            this.tabCommunications.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.grpPort.ResumeLayout(false);
            this.grpPort.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem NewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OpenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaveToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuItemReset;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mnuItemFactoryDefault;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel statusStripConnection;
        private System.Windows.Forms.ToolStripStatusLabel statusStripConnectionType;
        private System.Windows.Forms.ToolStripStatusLabel statusStripMessageArea;
        private System.Windows.Forms.ToolStripStatusLabel statusStripDateTime;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.PictureBox picBoxImage;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.Button btnConnection;
        private System.Windows.Forms.Button btnShowConfig;
        private System.Windows.Forms.Button btnUpload;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.PictureBox picBoxLogo;
        private System.Windows.Forms.TabControl tabCtrlURA;
        private System.Windows.Forms.TabPage tabConfig;
        private System.Windows.Forms.TableLayoutPanel tblPanel;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.Button btnSingleUpload;
        private System.Windows.Forms.Button btnSingleDownload;
        private System.Windows.Forms.RichTextBox rtbConfig;
        private System.Windows.Forms.GroupBox grpBoxConfig;
        private System.Windows.Forms.NumericUpDown numCharDelay;
        private System.Windows.Forms.Label lblCharDelay;
        private System.Windows.Forms.ComboBox cboBaudConfig;
        private System.Windows.Forms.Label lblCmdConfig;
        private System.Windows.Forms.TextBox txtBoxCmdConfig;
        private System.Windows.Forms.Button btnSerialConfigAdd;
        private System.Windows.Forms.Label lblModeConfig;
        private System.Windows.Forms.ComboBox cboParityConfig;
        private System.Windows.Forms.Label lblBaudConfig;
        private System.Windows.Forms.Label lblParityConfig;
        private System.Windows.Forms.Label lblTimeDelay1;
        private System.Windows.Forms.Label lblTimeDelay;
        private System.Windows.Forms.Button btnDelayConfigAdd;
        private System.Windows.Forms.ComboBox cboFunctionConfig;
        private System.Windows.Forms.Label lblFunctionConfig;
        private System.Windows.Forms.TabPage tabIOControl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.GroupBox grpBoxIOConfig;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.RadioButton radBtnContactInput;
        private System.Windows.Forms.TabPage tabCommunications;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button btnDisconnect;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.GroupBox grpPort;
        private System.Windows.Forms.ComboBox cboDataBits;
        private System.Windows.Forms.ComboBox cboStopBits;
        private System.Windows.Forms.ComboBox cboParity;
        private System.Windows.Forms.ComboBox cboBaud;
        private System.Windows.Forms.ComboBox cboPort;
        private System.Windows.Forms.Label lblDataBits;
        private System.Windows.Forms.Label lblBaudrate;
        private System.Windows.Forms.Label lblStopBits;
        private System.Windows.Forms.Label lblParity;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.GroupBox grpBoxSerialMode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton radBtnTrigBtnMode;
        private System.Windows.Forms.RadioButton radBtnBypassMode;
        private System.Windows.Forms.RadioButton radBtnTrigCmdMode;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox grpBoxDelay;
        private System.Windows.Forms.GroupBox grpBoxSerial;
        private System.Windows.Forms.ComboBox cboModeConfig;
        private System.Windows.Forms.Panel panelDelay;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtBoxMSec;
        private System.Windows.Forms.TextBox txtBoxSec;
        private System.Windows.Forms.TextBox txtBoxMin;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.RadioButton radBtnInputNotUsed;
        private System.Windows.Forms.RadioButton radBtnVoltageInput;
        private System.Windows.Forms.Button btnUpArrow;
        private System.Windows.Forms.Button btnDownArrow;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblFirmwareVersion;
        private System.Windows.Forms.Label DELAY;
        private System.Windows.Forms.Button btnSerialConfigClear;
    }
}
