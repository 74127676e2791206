namespace R_HH_M3O_LEG42_USB_SDK.NET_DEMO
{
    partial class Main
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.btnInfoOk = new System.Windows.Forms.Button();
            this.labelInfoReaderType = new System.Windows.Forms.Label();
            this.textInfoReaderType = new System.Windows.Forms.TextBox();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageInfo = new System.Windows.Forms.TabPage();
            this.tabPageScan = new System.Windows.Forms.TabPage();
            this.labelInfoHardwareRev = new System.Windows.Forms.Label();
            this.textInfoHarwareRev = new System.Windows.Forms.TextBox();
            this.labelInfoPower = new System.Windows.Forms.Label();
            this.textInfoPower = new System.Windows.Forms.TextBox();
            this.labelInfoBootLoader = new System.Windows.Forms.Label();
            this.labelInfoFirmware = new System.Windows.Forms.Label();
            this.labelInfoCryptMode = new System.Windows.Forms.Label();
            this.textInfoBootLoader = new System.Windows.Forms.TextBox();
            this.textInfoFirware = new System.Windows.Forms.TextBox();
            this.textInfoCryptMode = new System.Windows.Forms.TextBox();
            this.listViewScan = new System.Windows.Forms.ListView();
            this.columnCardType = new System.Windows.Forms.ColumnHeader();
            this.columnCardId = new System.Windows.Forms.ColumnHeader();
            this.imageListScan = new System.Windows.Forms.ImageList();
            this.buttonScan = new System.Windows.Forms.Button();
            this.tabPageReadWrite = new System.Windows.Forms.TabPage();
            this.comboReadCard = new System.Windows.Forms.ComboBox();
            this.labelCard = new System.Windows.Forms.Label();
            this.textReadData = new System.Windows.Forms.TextBox();
            this.buttonReadGetCard = new System.Windows.Forms.Button();
            this.buttonReadRead = new System.Windows.Forms.Button();
            this.buttonReadWrite = new System.Windows.Forms.Button();
            this.comboReadData = new System.Windows.Forms.ComboBox();
            this.tabControl.SuspendLayout();
            this.tabPageInfo.SuspendLayout();
            this.tabPageScan.SuspendLayout();
            this.tabPageReadWrite.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnInfoOk
            // 
            this.btnInfoOk.Location = new System.Drawing.Point(161, 211);
            this.btnInfoOk.Name = "btnInfoOk";
            this.btnInfoOk.Size = new System.Drawing.Size(72, 20);
            this.btnInfoOk.TabIndex = 0;
            this.btnInfoOk.Text = "Ok";
            this.btnInfoOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // labelInfoReaderType
            // 
            this.labelInfoReaderType.Location = new System.Drawing.Point(7, 4);
            this.labelInfoReaderType.Name = "labelInfoReaderType";
            this.labelInfoReaderType.Size = new System.Drawing.Size(80, 20);
            this.labelInfoReaderType.Text = "Reader type:";
            // 
            // textInfoReaderType
            // 
            this.textInfoReaderType.Location = new System.Drawing.Point(133, 3);
            this.textInfoReaderType.Name = "textInfoReaderType";
            this.textInfoReaderType.ReadOnly = true;
            this.textInfoReaderType.Size = new System.Drawing.Size(100, 21);
            this.textInfoReaderType.TabIndex = 2;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageInfo);
            this.tabControl.Controls.Add(this.tabPageScan);
            this.tabControl.Controls.Add(this.tabPageReadWrite);
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(240, 268);
            this.tabControl.TabIndex = 3;
            // 
            // tabPageInfo
            // 
            this.tabPageInfo.Controls.Add(this.textInfoCryptMode);
            this.tabPageInfo.Controls.Add(this.textInfoFirware);
            this.tabPageInfo.Controls.Add(this.textInfoBootLoader);
            this.tabPageInfo.Controls.Add(this.labelInfoCryptMode);
            this.tabPageInfo.Controls.Add(this.labelInfoFirmware);
            this.tabPageInfo.Controls.Add(this.labelInfoBootLoader);
            this.tabPageInfo.Controls.Add(this.textInfoPower);
            this.tabPageInfo.Controls.Add(this.labelInfoPower);
            this.tabPageInfo.Controls.Add(this.textInfoHarwareRev);
            this.tabPageInfo.Controls.Add(this.labelInfoHardwareRev);
            this.tabPageInfo.Controls.Add(this.labelInfoReaderType);
            this.tabPageInfo.Controls.Add(this.btnInfoOk);
            this.tabPageInfo.Controls.Add(this.textInfoReaderType);
            this.tabPageInfo.Location = new System.Drawing.Point(0, 0);
            this.tabPageInfo.Name = "tabPageInfo";
            this.tabPageInfo.Size = new System.Drawing.Size(240, 245);
            this.tabPageInfo.Text = "Info";
            // 
            // tabPageScan
            // 
            this.tabPageScan.Controls.Add(this.buttonScan);
            this.tabPageScan.Controls.Add(this.listViewScan);
            this.tabPageScan.Location = new System.Drawing.Point(0, 0);
            this.tabPageScan.Name = "tabPageScan";
            this.tabPageScan.Size = new System.Drawing.Size(232, 242);
            this.tabPageScan.Text = "Scan";
            // 
            // labelInfoHardwareRev
            // 
            this.labelInfoHardwareRev.Location = new System.Drawing.Point(7, 32);
            this.labelInfoHardwareRev.Name = "labelInfoHardwareRev";
            this.labelInfoHardwareRev.Size = new System.Drawing.Size(100, 20);
            this.labelInfoHardwareRev.Text = "Hardware rev.:";
            // 
            // textInfoHarwareRev
            // 
            this.textInfoHarwareRev.Location = new System.Drawing.Point(133, 31);
            this.textInfoHarwareRev.Name = "textInfoHarwareRev";
            this.textInfoHarwareRev.ReadOnly = true;
            this.textInfoHarwareRev.Size = new System.Drawing.Size(100, 21);
            this.textInfoHarwareRev.TabIndex = 4;
            // 
            // labelInfoPower
            // 
            this.labelInfoPower.Location = new System.Drawing.Point(7, 60);
            this.labelInfoPower.Name = "labelInfoPower";
            this.labelInfoPower.Size = new System.Drawing.Size(100, 20);
            this.labelInfoPower.Text = "Power:";
            // 
            // textInfoPower
            // 
            this.textInfoPower.Location = new System.Drawing.Point(133, 59);
            this.textInfoPower.Name = "textInfoPower";
            this.textInfoPower.ReadOnly = true;
            this.textInfoPower.Size = new System.Drawing.Size(100, 21);
            this.textInfoPower.TabIndex = 6;
            // 
            // labelInfoBootLoader
            // 
            this.labelInfoBootLoader.Location = new System.Drawing.Point(7, 88);
            this.labelInfoBootLoader.Name = "labelInfoBootLoader";
            this.labelInfoBootLoader.Size = new System.Drawing.Size(100, 20);
            this.labelInfoBootLoader.Text = "Bootloader:";
            // 
            // labelInfoFirmware
            // 
            this.labelInfoFirmware.Location = new System.Drawing.Point(7, 116);
            this.labelInfoFirmware.Name = "labelInfoFirmware";
            this.labelInfoFirmware.Size = new System.Drawing.Size(100, 20);
            this.labelInfoFirmware.Text = "Firmware:";
            // 
            // labelInfoCryptMode
            // 
            this.labelInfoCryptMode.Location = new System.Drawing.Point(7, 144);
            this.labelInfoCryptMode.Name = "labelInfoCryptMode";
            this.labelInfoCryptMode.Size = new System.Drawing.Size(100, 20);
            this.labelInfoCryptMode.Text = "Crypt mode:";
            // 
            // textInfoBootLoader
            // 
            this.textInfoBootLoader.Location = new System.Drawing.Point(133, 87);
            this.textInfoBootLoader.Name = "textInfoBootLoader";
            this.textInfoBootLoader.ReadOnly = true;
            this.textInfoBootLoader.Size = new System.Drawing.Size(100, 21);
            this.textInfoBootLoader.TabIndex = 10;
            // 
            // textInfoFirware
            // 
            this.textInfoFirware.Location = new System.Drawing.Point(133, 115);
            this.textInfoFirware.Name = "textInfoFirware";
            this.textInfoFirware.ReadOnly = true;
            this.textInfoFirware.Size = new System.Drawing.Size(100, 21);
            this.textInfoFirware.TabIndex = 11;
            // 
            // textInfoCryptMode
            // 
            this.textInfoCryptMode.Location = new System.Drawing.Point(133, 143);
            this.textInfoCryptMode.Name = "textInfoCryptMode";
            this.textInfoCryptMode.ReadOnly = true;
            this.textInfoCryptMode.Size = new System.Drawing.Size(100, 21);
            this.textInfoCryptMode.TabIndex = 12;
            // 
            // listViewScan
            // 
            this.listViewScan.Columns.Add(this.columnCardType);
            this.listViewScan.Columns.Add(this.columnCardId);
            this.listViewScan.FullRowSelect = true;
            this.listViewScan.Location = new System.Drawing.Point(3, 3);
            this.listViewScan.Name = "listViewScan";
            this.listViewScan.Size = new System.Drawing.Size(230, 200);
            this.listViewScan.TabIndex = 0;
            this.listViewScan.View = System.Windows.Forms.View.Details;
            // 
            // columnCardType
            // 
            this.columnCardType.Text = "Card type";
            this.columnCardType.Width = 90;
            // 
            // columnCardId
            // 
            this.columnCardId.Text = "CardId";
            this.columnCardId.Width = 121;
            // 
            // imageListScan
            // 
            this.imageListScan.Images.Clear();
            this.imageListScan.Images.Add(((System.Drawing.Icon)(resources.GetObject("resource"))));
            // 
            // buttonScan
            // 
            this.buttonScan.Location = new System.Drawing.Point(161, 222);
            this.buttonScan.Name = "buttonScan";
            this.buttonScan.Size = new System.Drawing.Size(72, 20);
            this.buttonScan.TabIndex = 1;
            this.buttonScan.Text = "Ok";
            this.buttonScan.Click += new System.EventHandler(this.buttonScan_Click);
            // 
            // tabPageReadWrite
            // 
            this.tabPageReadWrite.Controls.Add(this.comboReadData);
            this.tabPageReadWrite.Controls.Add(this.buttonReadWrite);
            this.tabPageReadWrite.Controls.Add(this.buttonReadRead);
            this.tabPageReadWrite.Controls.Add(this.buttonReadGetCard);
            this.tabPageReadWrite.Controls.Add(this.textReadData);
            this.tabPageReadWrite.Controls.Add(this.labelCard);
            this.tabPageReadWrite.Controls.Add(this.comboReadCard);
            this.tabPageReadWrite.Location = new System.Drawing.Point(0, 0);
            this.tabPageReadWrite.Name = "tabPageReadWrite";
            this.tabPageReadWrite.Size = new System.Drawing.Size(240, 245);
            this.tabPageReadWrite.Text = "Read/Write";
            // 
            // comboReadCard
            // 
            this.comboReadCard.Location = new System.Drawing.Point(69, 20);
            this.comboReadCard.Name = "comboReadCard";
            this.comboReadCard.Size = new System.Drawing.Size(164, 22);
            this.comboReadCard.TabIndex = 0;
            // 
            // labelCard
            // 
            this.labelCard.Location = new System.Drawing.Point(7, 22);
            this.labelCard.Name = "labelCard";
            this.labelCard.Size = new System.Drawing.Size(56, 20);
            this.labelCard.Text = "Card:";
            // 
            // textReadData
            // 
            this.textReadData.Location = new System.Drawing.Point(7, 102);
            this.textReadData.Name = "textReadData";
            this.textReadData.ReadOnly = true;
            this.textReadData.Size = new System.Drawing.Size(226, 21);
            this.textReadData.TabIndex = 2;
            // 
            // buttonReadGetCard
            // 
            this.buttonReadGetCard.Location = new System.Drawing.Point(161, 48);
            this.buttonReadGetCard.Name = "buttonReadGetCard";
            this.buttonReadGetCard.Size = new System.Drawing.Size(72, 20);
            this.buttonReadGetCard.TabIndex = 3;
            this.buttonReadGetCard.Text = "Get Card";
            this.buttonReadGetCard.Click += new System.EventHandler(this.buttonReadGetCard_Click);
            // 
            // buttonReadRead
            // 
            this.buttonReadRead.Location = new System.Drawing.Point(7, 160);
            this.buttonReadRead.Name = "buttonReadRead";
            this.buttonReadRead.Size = new System.Drawing.Size(52, 20);
            this.buttonReadRead.TabIndex = 4;
            this.buttonReadRead.Text = "Read";
            this.buttonReadRead.Click += new System.EventHandler(this.buttonReadRead_Click);
            // 
            // buttonReadWrite
            // 
            this.buttonReadWrite.Location = new System.Drawing.Point(95, 160);
            this.buttonReadWrite.Name = "buttonReadWrite";
            this.buttonReadWrite.Size = new System.Drawing.Size(52, 20);
            this.buttonReadWrite.TabIndex = 5;
            this.buttonReadWrite.Text = "Write";
            this.buttonReadWrite.Click += new System.EventHandler(this.buttonReadWrite_Click);
            // 
            // comboReadData
            // 
            this.comboReadData.Location = new System.Drawing.Point(183, 160);
            this.comboReadData.Name = "comboReadData";
            this.comboReadData.Size = new System.Drawing.Size(52, 22);
            this.comboReadData.TabIndex = 6;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.tabControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Menu = this.mainMenu1;
            this.Name = "Main";
            this.Text = "MelnoVio Legic demo";
            this.Load += new System.EventHandler(this.Main_Load);
            this.tabControl.ResumeLayout(false);
            this.tabPageInfo.ResumeLayout(false);
            this.tabPageScan.ResumeLayout(false);
            this.tabPageReadWrite.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Button btnInfoOk;
        private System.Windows.Forms.Label labelInfoReaderType;
        private System.Windows.Forms.TextBox textInfoReaderType;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageInfo;
        private System.Windows.Forms.TabPage tabPageScan;
        private System.Windows.Forms.TextBox textInfoHarwareRev;
        private System.Windows.Forms.Label labelInfoHardwareRev;
        private System.Windows.Forms.TextBox textInfoPower;
        private System.Windows.Forms.Label labelInfoPower;
        private System.Windows.Forms.Label labelInfoBootLoader;
        private System.Windows.Forms.TextBox textInfoCryptMode;
        private System.Windows.Forms.TextBox textInfoFirware;
        private System.Windows.Forms.TextBox textInfoBootLoader;
        private System.Windows.Forms.Label labelInfoCryptMode;
        private System.Windows.Forms.Label labelInfoFirmware;
        private System.Windows.Forms.ListView listViewScan;
        private System.Windows.Forms.ColumnHeader columnCardType;
        private System.Windows.Forms.ColumnHeader columnCardId;
        private System.Windows.Forms.ImageList imageListScan;
        private System.Windows.Forms.Button buttonScan;
        private System.Windows.Forms.TabPage tabPageReadWrite;
        private System.Windows.Forms.ComboBox comboReadCard;
        private System.Windows.Forms.Label labelCard;
        private System.Windows.Forms.TextBox textReadData;
        private System.Windows.Forms.Button buttonReadGetCard;
        private System.Windows.Forms.Button buttonReadWrite;
        private System.Windows.Forms.Button buttonReadRead;
        private System.Windows.Forms.ComboBox comboReadData;
    }
}
