namespace Einstellungen
{
    partial class FormSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSettings));
            this.gbProfile = new System.Windows.Forms.GroupBox();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.lblProfileName = new System.Windows.Forms.Label();
            this.cbLanguage = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.txtAbweichenderPort = new DevExpress.XtraEditors.TextEdit();
            this.chkFirewall = new System.Windows.Forms.CheckBox();
            this.gbProxy = new System.Windows.Forms.GroupBox();
            this.lblProxyPassword = new System.Windows.Forms.Label();
            this.lblProxyUser = new System.Windows.Forms.Label();
            this.lblPort = new System.Windows.Forms.Label();
            this.lblHost = new System.Windows.Forms.Label();
            this.txtAlternateAdress = new DevExpress.XtraEditors.TextEdit();
            this.gbDbAccount = new System.Windows.Forms.GroupBox();
            this.lblDbPassword = new System.Windows.Forms.Label();
            this.lblDbUser = new System.Windows.Forms.Label();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.gbDatabase = new System.Windows.Forms.GroupBox();
            this.lblDatabasePath = new System.Windows.Forms.Label();
            this.lblMediaDatabaseName = new System.Windows.Forms.Label();
            this.lblDatabaseName = new System.Windows.Forms.Label();
            this.lblServerType = new System.Windows.Forms.Label();
            this.lblServerAddress = new System.Windows.Forms.Label();
            this.btnGetMediaDatabase = new System.Windows.Forms.Button();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.txtDbPassword = new DevExpress.XtraEditors.TextEdit();
            this.txtProxyPassword = new DevExpress.XtraEditors.TextEdit();
            this.txtDbUser = new DevExpress.XtraEditors.TextEdit();
            this.txtProxyUser = new DevExpress.XtraEditors.TextEdit();
            this.txtProfileName = new DevExpress.XtraEditors.TextEdit();
            this.txtPort = new DevExpress.XtraEditors.TextEdit();
            this.btnGetPathDB = new System.Windows.Forms.Button();
            this.txtHost = new DevExpress.XtraEditors.TextEdit();
            this.txtMediaDatabaseName = new DevExpress.XtraEditors.TextEdit();
            this.txtServerAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtDatabasePath = new DevExpress.XtraEditors.TextEdit();
            this.cbServerType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtDatabaseName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItembtnSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupProfilBasic = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemtxtProfileName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSprache = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemgbProfile = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemgbDatabase = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemgbDbAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemgbProxy = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupDBBasics = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItembtnGetMediaDatabase = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnGetPathDB = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemServerAdress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAlternativeAdresse = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDataBasePAth = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDataBaseNAme = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMediaDataBase = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemServerTyp = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemtxtAbweichenderPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupUserdata = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemUserName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUserPasswort = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupProxySetting = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemProxyHost = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemProxyPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemProxyUSer = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemProxyPasswort = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemchkFirewall = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInvisible = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSaveAndUse = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gbProfile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbLanguage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbweichenderPort.Properties)).BeginInit();
            this.gbProxy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlternateAdress.Properties)).BeginInit();
            this.gbDbAccount.SuspendLayout();
            this.gbDatabase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDbPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProxyPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDbUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProxyUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMediaDatabaseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServerAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabasePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbServerType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupProfilBasic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtProfileName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSprache)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemgbProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemgbDatabase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemgbDbAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemgbProxy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDBBasics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnGetMediaDatabase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnGetPathDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServerAdress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAlternativeAdresse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDataBasePAth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDataBaseNAme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMediaDataBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServerTyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtAbweichenderPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupUserdata)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUserPasswort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupProxySetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProxyHost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProxyPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProxyUSer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProxyPasswort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkFirewall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInvisible)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // gbProfile
            // 
            this.gbProfile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbProfile.Controls.Add(this.lblLanguage);
            this.gbProfile.Controls.Add(this.lblProfileName);
            this.gbProfile.Location = new System.Drawing.Point(175, 539);
            this.gbProfile.Name = "gbProfile";
            this.gbProfile.Size = new System.Drawing.Size(287, 20);
            this.gbProfile.TabIndex = 2;
            this.gbProfile.TabStop = false;
            this.gbProfile.Text = "gbProfile";
            // 
            // lblLanguage
            // 
            this.lblLanguage.AutoSize = true;
            this.lblLanguage.Location = new System.Drawing.Point(6, 53);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(35, 13);
            this.lblLanguage.TabIndex = 3;
            this.lblLanguage.Text = "label1";
            // 
            // lblProfileName
            // 
            this.lblProfileName.AutoSize = true;
            this.lblProfileName.Location = new System.Drawing.Point(6, 27);
            this.lblProfileName.Name = "lblProfileName";
            this.lblProfileName.Size = new System.Drawing.Size(35, 13);
            this.lblProfileName.TabIndex = 0;
            this.lblProfileName.Text = "label1";
            // 
            // cbLanguage
            // 
            this.cbLanguage.Location = new System.Drawing.Point(187, 69);
            this.cbLanguage.Name = "cbLanguage";
            this.cbLanguage.Size = new System.Drawing.Size(263, 20);
            this.cbLanguage.StyleController = this.layoutControlMain;
            this.cbLanguage.TabIndex = 4;
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.btnSaveAndUse);
            this.layoutControlMain.Controls.Add(this.textEdit1);
            this.layoutControlMain.Controls.Add(this.txtAbweichenderPort);
            this.layoutControlMain.Controls.Add(this.chkFirewall);
            this.layoutControlMain.Controls.Add(this.gbProxy);
            this.layoutControlMain.Controls.Add(this.txtAlternateAdress);
            this.layoutControlMain.Controls.Add(this.gbDbAccount);
            this.layoutControlMain.Controls.Add(this.btnCancel);
            this.layoutControlMain.Controls.Add(this.gbDatabase);
            this.layoutControlMain.Controls.Add(this.btnGetMediaDatabase);
            this.layoutControlMain.Controls.Add(this.gbProfile);
            this.layoutControlMain.Controls.Add(this.btnSave);
            this.layoutControlMain.Controls.Add(this.txtDbPassword);
            this.layoutControlMain.Controls.Add(this.cbLanguage);
            this.layoutControlMain.Controls.Add(this.txtProxyPassword);
            this.layoutControlMain.Controls.Add(this.txtDbUser);
            this.layoutControlMain.Controls.Add(this.txtProxyUser);
            this.layoutControlMain.Controls.Add(this.txtProfileName);
            this.layoutControlMain.Controls.Add(this.txtPort);
            this.layoutControlMain.Controls.Add(this.btnGetPathDB);
            this.layoutControlMain.Controls.Add(this.txtHost);
            this.layoutControlMain.Controls.Add(this.txtMediaDatabaseName);
            this.layoutControlMain.Controls.Add(this.txtServerAddress);
            this.layoutControlMain.Controls.Add(this.txtDatabasePath);
            this.layoutControlMain.Controls.Add(this.cbServerType);
            this.layoutControlMain.Controls.Add(this.txtDatabaseName);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(929, 252, 507, 658);
            this.layoutControlMain.Root = this.layoutControlGroup1;
            this.layoutControlMain.Size = new System.Drawing.Size(491, 579);
            this.layoutControlMain.TabIndex = 8;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(175, 587);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(287, 20);
            this.textEdit1.StyleController = this.layoutControlMain;
            this.textEdit1.TabIndex = 14;
            // 
            // txtAbweichenderPort
            // 
            this.txtAbweichenderPort.Location = new System.Drawing.Point(187, 282);
            this.txtAbweichenderPort.Name = "txtAbweichenderPort";
            this.txtAbweichenderPort.Size = new System.Drawing.Size(263, 20);
            this.txtAbweichenderPort.StyleController = this.layoutControlMain;
            this.txtAbweichenderPort.TabIndex = 13;
            // 
            // chkFirewall
            // 
            this.chkFirewall.Location = new System.Drawing.Point(12, 563);
            this.chkFirewall.Name = "chkFirewall";
            this.chkFirewall.Size = new System.Drawing.Size(450, 20);
            this.chkFirewall.TabIndex = 11;
            this.chkFirewall.Text = "checkBox1";
            this.chkFirewall.UseVisualStyleBackColor = true;
            // 
            // gbProxy
            // 
            this.gbProxy.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbProxy.Controls.Add(this.lblProxyPassword);
            this.gbProxy.Controls.Add(this.lblProxyUser);
            this.gbProxy.Controls.Add(this.lblPort);
            this.gbProxy.Controls.Add(this.lblHost);
            this.gbProxy.Location = new System.Drawing.Point(175, 467);
            this.gbProxy.Name = "gbProxy";
            this.gbProxy.Size = new System.Drawing.Size(287, 20);
            this.gbProxy.TabIndex = 5;
            this.gbProxy.TabStop = false;
            this.gbProxy.Text = "gbProxy";
            // 
            // lblProxyPassword
            // 
            this.lblProxyPassword.AutoSize = true;
            this.lblProxyPassword.Location = new System.Drawing.Point(6, 107);
            this.lblProxyPassword.Name = "lblProxyPassword";
            this.lblProxyPassword.Size = new System.Drawing.Size(35, 13);
            this.lblProxyPassword.TabIndex = 7;
            this.lblProxyPassword.Text = "label4";
            // 
            // lblProxyUser
            // 
            this.lblProxyUser.AutoSize = true;
            this.lblProxyUser.Location = new System.Drawing.Point(6, 80);
            this.lblProxyUser.Name = "lblProxyUser";
            this.lblProxyUser.Size = new System.Drawing.Size(35, 13);
            this.lblProxyUser.TabIndex = 6;
            this.lblProxyUser.Text = "label3";
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(6, 53);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(35, 13);
            this.lblPort.TabIndex = 5;
            this.lblPort.Text = "label2";
            // 
            // lblHost
            // 
            this.lblHost.AutoSize = true;
            this.lblHost.Location = new System.Drawing.Point(6, 26);
            this.lblHost.Name = "lblHost";
            this.lblHost.Size = new System.Drawing.Size(35, 13);
            this.lblHost.TabIndex = 4;
            this.lblHost.Text = "label1";
            // 
            // txtAlternateAdress
            // 
            this.txtAlternateAdress.Location = new System.Drawing.Point(187, 186);
            this.txtAlternateAdress.Name = "txtAlternateAdress";
            this.txtAlternateAdress.Size = new System.Drawing.Size(263, 20);
            this.txtAlternateAdress.StyleController = this.layoutControlMain;
            this.txtAlternateAdress.TabIndex = 12;
            // 
            // gbDbAccount
            // 
            this.gbDbAccount.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbDbAccount.Controls.Add(this.lblDbPassword);
            this.gbDbAccount.Controls.Add(this.lblDbUser);
            this.gbDbAccount.Location = new System.Drawing.Point(175, 491);
            this.gbDbAccount.Name = "gbDbAccount";
            this.gbDbAccount.Size = new System.Drawing.Size(287, 20);
            this.gbDbAccount.TabIndex = 4;
            this.gbDbAccount.TabStop = false;
            this.gbDbAccount.Text = "gbDbAccount";
            // 
            // lblDbPassword
            // 
            this.lblDbPassword.AutoSize = true;
            this.lblDbPassword.Location = new System.Drawing.Point(6, 54);
            this.lblDbPassword.Name = "lblDbPassword";
            this.lblDbPassword.Size = new System.Drawing.Size(35, 13);
            this.lblDbPassword.TabIndex = 3;
            this.lblDbPassword.Text = "label2";
            // 
            // lblDbUser
            // 
            this.lblDbUser.AutoSize = true;
            this.lblDbUser.Location = new System.Drawing.Point(6, 27);
            this.lblDbUser.Name = "lblDbUser";
            this.lblDbUser.Size = new System.Drawing.Size(35, 13);
            this.lblDbUser.TabIndex = 2;
            this.lblDbUser.Text = "label1";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(12, 441);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(144, 22);
            this.btnCancel.StyleController = this.layoutControlMain;
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gbDatabase
            // 
            this.gbDatabase.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbDatabase.Controls.Add(this.lblDatabasePath);
            this.gbDatabase.Controls.Add(this.lblMediaDatabaseName);
            this.gbDatabase.Controls.Add(this.lblDatabaseName);
            this.gbDatabase.Controls.Add(this.lblServerType);
            this.gbDatabase.Controls.Add(this.lblServerAddress);
            this.gbDatabase.Location = new System.Drawing.Point(175, 515);
            this.gbDatabase.Name = "gbDatabase";
            this.gbDatabase.Size = new System.Drawing.Size(287, 20);
            this.gbDatabase.TabIndex = 3;
            this.gbDatabase.TabStop = false;
            this.gbDatabase.Text = "gbDatabase";
            // 
            // lblDatabasePath
            // 
            this.lblDatabasePath.AutoSize = true;
            this.lblDatabasePath.Location = new System.Drawing.Point(7, 80);
            this.lblDatabasePath.Name = "lblDatabasePath";
            this.lblDatabasePath.Size = new System.Drawing.Size(35, 13);
            this.lblDatabasePath.TabIndex = 9;
            this.lblDatabasePath.Text = "label3";
            // 
            // lblMediaDatabaseName
            // 
            this.lblMediaDatabaseName.AutoSize = true;
            this.lblMediaDatabaseName.Location = new System.Drawing.Point(6, 137);
            this.lblMediaDatabaseName.Name = "lblMediaDatabaseName";
            this.lblMediaDatabaseName.Size = new System.Drawing.Size(35, 13);
            this.lblMediaDatabaseName.TabIndex = 7;
            this.lblMediaDatabaseName.Text = "label1";
            // 
            // lblDatabaseName
            // 
            this.lblDatabaseName.AutoSize = true;
            this.lblDatabaseName.Location = new System.Drawing.Point(6, 111);
            this.lblDatabaseName.Name = "lblDatabaseName";
            this.lblDatabaseName.Size = new System.Drawing.Size(35, 13);
            this.lblDatabaseName.TabIndex = 5;
            this.lblDatabaseName.Text = "label3";
            // 
            // lblServerType
            // 
            this.lblServerType.AutoSize = true;
            this.lblServerType.Location = new System.Drawing.Point(6, 55);
            this.lblServerType.Name = "lblServerType";
            this.lblServerType.Size = new System.Drawing.Size(35, 13);
            this.lblServerType.TabIndex = 4;
            this.lblServerType.Text = "label2";
            // 
            // lblServerAddress
            // 
            this.lblServerAddress.AutoSize = true;
            this.lblServerAddress.Location = new System.Drawing.Point(6, 27);
            this.lblServerAddress.Name = "lblServerAddress";
            this.lblServerAddress.Size = new System.Drawing.Size(35, 13);
            this.lblServerAddress.TabIndex = 3;
            this.lblServerAddress.Text = "label1";
            // 
            // btnGetMediaDatabase
            // 
            this.btnGetMediaDatabase.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnGetMediaDatabase.Location = new System.Drawing.Point(413, 258);
            this.btnGetMediaDatabase.Name = "btnGetMediaDatabase";
            this.btnGetMediaDatabase.Size = new System.Drawing.Size(37, 20);
            this.btnGetMediaDatabase.TabIndex = 10;
            this.btnGetMediaDatabase.Text = "...";
            this.btnGetMediaDatabase.UseVisualStyleBackColor = true;
            this.btnGetMediaDatabase.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSave.Location = new System.Drawing.Point(160, 441);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(136, 22);
            this.btnSave.StyleController = this.layoutControlMain;
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtDbPassword
            // 
            this.txtDbPassword.Location = new System.Drawing.Point(187, 375);
            this.txtDbPassword.Name = "txtDbPassword";
            this.txtDbPassword.Properties.UseSystemPasswordChar = true;
            this.txtDbPassword.Size = new System.Drawing.Size(263, 20);
            this.txtDbPassword.StyleController = this.layoutControlMain;
            this.txtDbPassword.TabIndex = 1;
            // 
            // txtProxyPassword
            // 
            this.txtProxyPassword.Location = new System.Drawing.Point(175, 483);
            this.txtProxyPassword.Name = "txtProxyPassword";
            this.txtProxyPassword.Properties.UseSystemPasswordChar = true;
            this.txtProxyPassword.Size = new System.Drawing.Size(263, 20);
            this.txtProxyPassword.StyleController = this.layoutControlMain;
            this.txtProxyPassword.TabIndex = 3;
            // 
            // txtDbUser
            // 
            this.txtDbUser.Location = new System.Drawing.Point(187, 351);
            this.txtDbUser.Name = "txtDbUser";
            this.txtDbUser.Size = new System.Drawing.Size(263, 20);
            this.txtDbUser.StyleController = this.layoutControlMain;
            this.txtDbUser.TabIndex = 0;
            // 
            // txtProxyUser
            // 
            this.txtProxyUser.Location = new System.Drawing.Point(175, 459);
            this.txtProxyUser.Name = "txtProxyUser";
            this.txtProxyUser.Size = new System.Drawing.Size(263, 20);
            this.txtProxyUser.StyleController = this.layoutControlMain;
            this.txtProxyUser.TabIndex = 2;
            // 
            // txtProfileName
            // 
            this.txtProfileName.Location = new System.Drawing.Point(187, 45);
            this.txtProfileName.Name = "txtProfileName";
            this.txtProfileName.Size = new System.Drawing.Size(263, 20);
            this.txtProfileName.StyleController = this.layoutControlMain;
            this.txtProfileName.TabIndex = 1;
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(175, 435);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(263, 20);
            this.txtPort.StyleController = this.layoutControlMain;
            this.txtPort.TabIndex = 1;
            // 
            // btnGetPathDB
            // 
            this.btnGetPathDB.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnGetPathDB.Location = new System.Drawing.Point(413, 210);
            this.btnGetPathDB.Name = "btnGetPathDB";
            this.btnGetPathDB.Size = new System.Drawing.Size(37, 20);
            this.btnGetPathDB.TabIndex = 8;
            this.btnGetPathDB.Text = "...";
            this.btnGetPathDB.UseVisualStyleBackColor = true;
            this.btnGetPathDB.Click += new System.EventHandler(this.btnGetPathDB_Click);
            // 
            // txtHost
            // 
            this.txtHost.Location = new System.Drawing.Point(175, 411);
            this.txtHost.Name = "txtHost";
            this.txtHost.Size = new System.Drawing.Size(263, 20);
            this.txtHost.StyleController = this.layoutControlMain;
            this.txtHost.TabIndex = 0;
            // 
            // txtMediaDatabaseName
            // 
            this.txtMediaDatabaseName.Location = new System.Drawing.Point(187, 258);
            this.txtMediaDatabaseName.Name = "txtMediaDatabaseName";
            this.txtMediaDatabaseName.Size = new System.Drawing.Size(222, 20);
            this.txtMediaDatabaseName.StyleController = this.layoutControlMain;
            this.txtMediaDatabaseName.TabIndex = 6;
            // 
            // txtServerAddress
            // 
            this.txtServerAddress.Location = new System.Drawing.Point(187, 162);
            this.txtServerAddress.Name = "txtServerAddress";
            this.txtServerAddress.Size = new System.Drawing.Size(263, 20);
            this.txtServerAddress.StyleController = this.layoutControlMain;
            this.txtServerAddress.TabIndex = 0;
            // 
            // txtDatabasePath
            // 
            this.txtDatabasePath.Location = new System.Drawing.Point(187, 210);
            this.txtDatabasePath.Name = "txtDatabasePath";
            this.txtDatabasePath.Size = new System.Drawing.Size(222, 20);
            this.txtDatabasePath.StyleController = this.layoutControlMain;
            this.txtDatabasePath.TabIndex = 8;
            // 
            // cbServerType
            // 
            this.cbServerType.Location = new System.Drawing.Point(187, 138);
            this.cbServerType.Name = "cbServerType";
            this.cbServerType.Size = new System.Drawing.Size(263, 20);
            this.cbServerType.StyleController = this.layoutControlMain;
            this.cbServerType.TabIndex = 1;
            this.cbServerType.SelectedIndexChanged += new System.EventHandler(this.cbServerType_SelectedIndexChanged);
            // 
            // txtDatabaseName
            // 
            this.txtDatabaseName.Location = new System.Drawing.Point(187, 234);
            this.txtDatabaseName.Name = "txtDatabaseName";
            this.txtDatabaseName.Size = new System.Drawing.Size(263, 20);
            this.txtDatabaseName.StyleController = this.layoutControlMain;
            this.txtDatabaseName.TabIndex = 2;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItembtnSave,
            this.layoutControlItembtnCancel,
            this.layoutControlGroupProfilBasic,
            this.layoutControlItemgbProfile,
            this.layoutControlItemgbDatabase,
            this.layoutControlItemgbDbAccount,
            this.layoutControlItemgbProxy,
            this.layoutControlGroupDBBasics,
            this.layoutControlGroupUserdata,
            this.layoutControlGroupProxySetting,
            this.layoutControlItemchkFirewall,
            this.layoutControlItemInvisible,
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(474, 619);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItembtnSave
            // 
            this.layoutControlItembtnSave.Control = this.btnSave;
            this.layoutControlItembtnSave.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItembtnSave.Location = new System.Drawing.Point(148, 429);
            this.layoutControlItembtnSave.Name = "layoutControlItembtnSave";
            this.layoutControlItembtnSave.Size = new System.Drawing.Size(140, 26);
            this.layoutControlItembtnSave.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnSave.TextVisible = false;
            // 
            // layoutControlItembtnCancel
            // 
            this.layoutControlItembtnCancel.Control = this.btnCancel;
            this.layoutControlItembtnCancel.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItembtnCancel.Location = new System.Drawing.Point(0, 429);
            this.layoutControlItembtnCancel.Name = "layoutControlItembtnCancel";
            this.layoutControlItembtnCancel.Size = new System.Drawing.Size(148, 26);
            this.layoutControlItembtnCancel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnCancel.TextVisible = false;
            // 
            // layoutControlGroupProfilBasic
            // 
            this.layoutControlGroupProfilBasic.CustomizationFormText = "Profilinformationen";
            this.layoutControlGroupProfilBasic.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemtxtProfileName,
            this.layoutControlItemSprache});
            this.layoutControlGroupProfilBasic.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupProfilBasic.Name = "layoutControlGroupProfilBasic";
            this.layoutControlGroupProfilBasic.Size = new System.Drawing.Size(454, 93);
            this.layoutControlGroupProfilBasic.Text = "Profilinformationen";
            // 
            // layoutControlItemtxtProfileName
            // 
            this.layoutControlItemtxtProfileName.Control = this.txtProfileName;
            this.layoutControlItemtxtProfileName.CustomizationFormText = "Profilname";
            this.layoutControlItemtxtProfileName.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemtxtProfileName.Name = "layoutControlItemtxtProfileName";
            this.layoutControlItemtxtProfileName.Size = new System.Drawing.Size(430, 24);
            this.layoutControlItemtxtProfileName.Text = "Profilname";
            this.layoutControlItemtxtProfileName.TextSize = new System.Drawing.Size(151, 13);
            // 
            // layoutControlItemSprache
            // 
            this.layoutControlItemSprache.Control = this.cbLanguage;
            this.layoutControlItemSprache.CustomizationFormText = "Sprache";
            this.layoutControlItemSprache.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemSprache.Name = "layoutControlItemSprache";
            this.layoutControlItemSprache.Size = new System.Drawing.Size(430, 24);
            this.layoutControlItemSprache.Text = "Sprache";
            this.layoutControlItemSprache.TextSize = new System.Drawing.Size(151, 13);
            // 
            // layoutControlItemgbProfile
            // 
            this.layoutControlItemgbProfile.Control = this.gbProfile;
            this.layoutControlItemgbProfile.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItemgbProfile.Location = new System.Drawing.Point(0, 527);
            this.layoutControlItemgbProfile.Name = "layoutControlItemgbProfile";
            this.layoutControlItemgbProfile.Size = new System.Drawing.Size(454, 24);
            this.layoutControlItemgbProfile.TextSize = new System.Drawing.Size(151, 13);
            this.layoutControlItemgbProfile.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemgbDatabase
            // 
            this.layoutControlItemgbDatabase.Control = this.gbDatabase;
            this.layoutControlItemgbDatabase.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItemgbDatabase.Location = new System.Drawing.Point(0, 503);
            this.layoutControlItemgbDatabase.Name = "layoutControlItemgbDatabase";
            this.layoutControlItemgbDatabase.Size = new System.Drawing.Size(454, 24);
            this.layoutControlItemgbDatabase.TextSize = new System.Drawing.Size(151, 13);
            this.layoutControlItemgbDatabase.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemgbDbAccount
            // 
            this.layoutControlItemgbDbAccount.Control = this.gbDbAccount;
            this.layoutControlItemgbDbAccount.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItemgbDbAccount.Location = new System.Drawing.Point(0, 479);
            this.layoutControlItemgbDbAccount.Name = "layoutControlItemgbDbAccount";
            this.layoutControlItemgbDbAccount.Size = new System.Drawing.Size(454, 24);
            this.layoutControlItemgbDbAccount.TextSize = new System.Drawing.Size(151, 13);
            this.layoutControlItemgbDbAccount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemgbProxy
            // 
            this.layoutControlItemgbProxy.Control = this.gbProxy;
            this.layoutControlItemgbProxy.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItemgbProxy.Location = new System.Drawing.Point(0, 455);
            this.layoutControlItemgbProxy.Name = "layoutControlItemgbProxy";
            this.layoutControlItemgbProxy.Size = new System.Drawing.Size(454, 24);
            this.layoutControlItemgbProxy.TextSize = new System.Drawing.Size(151, 13);
            this.layoutControlItemgbProxy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlGroupDBBasics
            // 
            this.layoutControlGroupDBBasics.CustomizationFormText = "Datenbank Informationen";
            this.layoutControlGroupDBBasics.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItembtnGetMediaDatabase,
            this.layoutControlItembtnGetPathDB,
            this.layoutControlItemServerAdress,
            this.layoutControlItemAlternativeAdresse,
            this.layoutControlItemDataBasePAth,
            this.layoutControlItemDataBaseNAme,
            this.layoutControlItemMediaDataBase,
            this.layoutControlItemServerTyp,
            this.layoutControlItemtxtAbweichenderPort});
            this.layoutControlGroupDBBasics.Location = new System.Drawing.Point(0, 93);
            this.layoutControlGroupDBBasics.Name = "layoutControlGroupDBBasics";
            this.layoutControlGroupDBBasics.Size = new System.Drawing.Size(454, 213);
            this.layoutControlGroupDBBasics.Text = "Datenbank Informationen";
            // 
            // layoutControlItembtnGetMediaDatabase
            // 
            this.layoutControlItembtnGetMediaDatabase.Control = this.btnGetMediaDatabase;
            this.layoutControlItembtnGetMediaDatabase.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItembtnGetMediaDatabase.Location = new System.Drawing.Point(389, 120);
            this.layoutControlItembtnGetMediaDatabase.Name = "layoutControlItembtnGetMediaDatabase";
            this.layoutControlItembtnGetMediaDatabase.Size = new System.Drawing.Size(41, 24);
            this.layoutControlItembtnGetMediaDatabase.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnGetMediaDatabase.TextVisible = false;
            // 
            // layoutControlItembtnGetPathDB
            // 
            this.layoutControlItembtnGetPathDB.Control = this.btnGetPathDB;
            this.layoutControlItembtnGetPathDB.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItembtnGetPathDB.Location = new System.Drawing.Point(389, 72);
            this.layoutControlItembtnGetPathDB.Name = "layoutControlItembtnGetPathDB";
            this.layoutControlItembtnGetPathDB.Size = new System.Drawing.Size(41, 24);
            this.layoutControlItembtnGetPathDB.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnGetPathDB.TextVisible = false;
            // 
            // layoutControlItemServerAdress
            // 
            this.layoutControlItemServerAdress.Control = this.txtServerAddress;
            this.layoutControlItemServerAdress.CustomizationFormText = "Serveradresse";
            this.layoutControlItemServerAdress.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemServerAdress.Name = "layoutControlItemServerAdress";
            this.layoutControlItemServerAdress.Size = new System.Drawing.Size(430, 24);
            this.layoutControlItemServerAdress.Text = "Serveradresse";
            this.layoutControlItemServerAdress.TextSize = new System.Drawing.Size(151, 13);
            // 
            // layoutControlItemAlternativeAdresse
            // 
            this.layoutControlItemAlternativeAdresse.Control = this.txtAlternateAdress;
            this.layoutControlItemAlternativeAdresse.CustomizationFormText = "Alternative Adresse (http://)";
            this.layoutControlItemAlternativeAdresse.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemAlternativeAdresse.Name = "layoutControlItemAlternativeAdresse";
            this.layoutControlItemAlternativeAdresse.Size = new System.Drawing.Size(430, 24);
            this.layoutControlItemAlternativeAdresse.Text = "Alternative Adresse (http://)";
            this.layoutControlItemAlternativeAdresse.TextSize = new System.Drawing.Size(151, 13);
            // 
            // layoutControlItemDataBasePAth
            // 
            this.layoutControlItemDataBasePAth.Control = this.txtDatabasePath;
            this.layoutControlItemDataBasePAth.CustomizationFormText = "Datenbank Pfad";
            this.layoutControlItemDataBasePAth.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItemDataBasePAth.Name = "layoutControlItemDataBasePAth";
            this.layoutControlItemDataBasePAth.Size = new System.Drawing.Size(389, 24);
            this.layoutControlItemDataBasePAth.Text = "Datenbank Pfad";
            this.layoutControlItemDataBasePAth.TextSize = new System.Drawing.Size(151, 13);
            // 
            // layoutControlItemDataBaseNAme
            // 
            this.layoutControlItemDataBaseNAme.Control = this.txtDatabaseName;
            this.layoutControlItemDataBaseNAme.CustomizationFormText = "Datenbankname";
            this.layoutControlItemDataBaseNAme.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItemDataBaseNAme.Name = "layoutControlItemDataBaseNAme";
            this.layoutControlItemDataBaseNAme.Size = new System.Drawing.Size(430, 24);
            this.layoutControlItemDataBaseNAme.Text = "Datenbankname";
            this.layoutControlItemDataBaseNAme.TextSize = new System.Drawing.Size(151, 13);
            // 
            // layoutControlItemMediaDataBase
            // 
            this.layoutControlItemMediaDataBase.Control = this.txtMediaDatabaseName;
            this.layoutControlItemMediaDataBase.CustomizationFormText = "Media Datenbank";
            this.layoutControlItemMediaDataBase.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItemMediaDataBase.Name = "layoutControlItemMediaDataBase";
            this.layoutControlItemMediaDataBase.Size = new System.Drawing.Size(389, 24);
            this.layoutControlItemMediaDataBase.Text = "Media Datenbank";
            this.layoutControlItemMediaDataBase.TextSize = new System.Drawing.Size(151, 13);
            // 
            // layoutControlItemServerTyp
            // 
            this.layoutControlItemServerTyp.Control = this.cbServerType;
            this.layoutControlItemServerTyp.CustomizationFormText = "Server Typ";
            this.layoutControlItemServerTyp.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemServerTyp.Name = "layoutControlItemServerTyp";
            this.layoutControlItemServerTyp.Size = new System.Drawing.Size(430, 24);
            this.layoutControlItemServerTyp.Text = "Server Typ";
            this.layoutControlItemServerTyp.TextSize = new System.Drawing.Size(151, 13);
            // 
            // layoutControlItemtxtAbweichenderPort
            // 
            this.layoutControlItemtxtAbweichenderPort.Control = this.txtAbweichenderPort;
            this.layoutControlItemtxtAbweichenderPort.CustomizationFormText = "abweichender Port";
            this.layoutControlItemtxtAbweichenderPort.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItemtxtAbweichenderPort.Name = "layoutControlItemtxtAbweichenderPort";
            this.layoutControlItemtxtAbweichenderPort.Size = new System.Drawing.Size(430, 24);
            this.layoutControlItemtxtAbweichenderPort.Text = "abweichender Port";
            this.layoutControlItemtxtAbweichenderPort.TextSize = new System.Drawing.Size(151, 13);
            // 
            // layoutControlGroupUserdata
            // 
            this.layoutControlGroupUserdata.CustomizationFormText = "Benutzerdaten";
            this.layoutControlGroupUserdata.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemUserName,
            this.layoutControlItemUserPasswort});
            this.layoutControlGroupUserdata.Location = new System.Drawing.Point(0, 306);
            this.layoutControlGroupUserdata.Name = "layoutControlGroupUserdata";
            this.layoutControlGroupUserdata.Size = new System.Drawing.Size(454, 93);
            this.layoutControlGroupUserdata.Text = "Benutzerdaten";
            // 
            // layoutControlItemUserName
            // 
            this.layoutControlItemUserName.Control = this.txtDbUser;
            this.layoutControlItemUserName.CustomizationFormText = "Benutzername";
            this.layoutControlItemUserName.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemUserName.Name = "layoutControlItemUserName";
            this.layoutControlItemUserName.Size = new System.Drawing.Size(430, 24);
            this.layoutControlItemUserName.Text = "Benutzername";
            this.layoutControlItemUserName.TextSize = new System.Drawing.Size(151, 13);
            // 
            // layoutControlItemUserPasswort
            // 
            this.layoutControlItemUserPasswort.Control = this.txtDbPassword;
            this.layoutControlItemUserPasswort.CustomizationFormText = "Passwort";
            this.layoutControlItemUserPasswort.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemUserPasswort.Name = "layoutControlItemUserPasswort";
            this.layoutControlItemUserPasswort.Size = new System.Drawing.Size(430, 24);
            this.layoutControlItemUserPasswort.Text = "Passwort";
            this.layoutControlItemUserPasswort.TextSize = new System.Drawing.Size(151, 13);
            // 
            // layoutControlGroupProxySetting
            // 
            this.layoutControlGroupProxySetting.CustomizationFormText = "Proxy";
            this.layoutControlGroupProxySetting.ExpandButtonVisible = true;
            this.layoutControlGroupProxySetting.Expanded = false;
            this.layoutControlGroupProxySetting.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemProxyHost,
            this.layoutControlItemProxyPort,
            this.layoutControlItemProxyUSer,
            this.layoutControlItemProxyPasswort});
            this.layoutControlGroupProxySetting.Location = new System.Drawing.Point(0, 399);
            this.layoutControlGroupProxySetting.Name = "layoutControlGroupProxySetting";
            this.layoutControlGroupProxySetting.Size = new System.Drawing.Size(454, 30);
            this.layoutControlGroupProxySetting.Text = "Proxy";
            // 
            // layoutControlItemProxyHost
            // 
            this.layoutControlItemProxyHost.Control = this.txtHost;
            this.layoutControlItemProxyHost.CustomizationFormText = "Host";
            this.layoutControlItemProxyHost.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemProxyHost.Name = "layoutControlItemProxyHost";
            this.layoutControlItemProxyHost.Size = new System.Drawing.Size(430, 24);
            this.layoutControlItemProxyHost.Text = "Host";
            this.layoutControlItemProxyHost.TextSize = new System.Drawing.Size(151, 13);
            // 
            // layoutControlItemProxyPort
            // 
            this.layoutControlItemProxyPort.Control = this.txtPort;
            this.layoutControlItemProxyPort.CustomizationFormText = "Port";
            this.layoutControlItemProxyPort.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemProxyPort.Name = "layoutControlItemProxyPort";
            this.layoutControlItemProxyPort.Size = new System.Drawing.Size(430, 24);
            this.layoutControlItemProxyPort.Text = "Port";
            this.layoutControlItemProxyPort.TextSize = new System.Drawing.Size(151, 13);
            // 
            // layoutControlItemProxyUSer
            // 
            this.layoutControlItemProxyUSer.Control = this.txtProxyUser;
            this.layoutControlItemProxyUSer.CustomizationFormText = "Benutzername";
            this.layoutControlItemProxyUSer.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemProxyUSer.Name = "layoutControlItemProxyUSer";
            this.layoutControlItemProxyUSer.Size = new System.Drawing.Size(430, 24);
            this.layoutControlItemProxyUSer.Text = "Benutzername";
            this.layoutControlItemProxyUSer.TextSize = new System.Drawing.Size(151, 13);
            // 
            // layoutControlItemProxyPasswort
            // 
            this.layoutControlItemProxyPasswort.Control = this.txtProxyPassword;
            this.layoutControlItemProxyPasswort.CustomizationFormText = "Passwort";
            this.layoutControlItemProxyPasswort.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItemProxyPasswort.Name = "layoutControlItemProxyPasswort";
            this.layoutControlItemProxyPasswort.Size = new System.Drawing.Size(430, 24);
            this.layoutControlItemProxyPasswort.Text = "Passwort";
            this.layoutControlItemProxyPasswort.TextSize = new System.Drawing.Size(151, 13);
            // 
            // layoutControlItemchkFirewall
            // 
            this.layoutControlItemchkFirewall.Control = this.chkFirewall;
            this.layoutControlItemchkFirewall.CustomizationFormText = "layoutControlItemchkFirewall";
            this.layoutControlItemchkFirewall.Location = new System.Drawing.Point(0, 551);
            this.layoutControlItemchkFirewall.Name = "layoutControlItemchkFirewall";
            this.layoutControlItemchkFirewall.Size = new System.Drawing.Size(454, 24);
            this.layoutControlItemchkFirewall.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemchkFirewall.TextVisible = false;
            this.layoutControlItemchkFirewall.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemInvisible
            // 
            this.layoutControlItemInvisible.Control = this.textEdit1;
            this.layoutControlItemInvisible.Location = new System.Drawing.Point(0, 575);
            this.layoutControlItemInvisible.Name = "layoutControlItemInvisible";
            this.layoutControlItemInvisible.Size = new System.Drawing.Size(454, 24);
            this.layoutControlItemInvisible.TextSize = new System.Drawing.Size(151, 13);
            this.layoutControlItemInvisible.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // btnSaveAndUse
            // 
            this.btnSaveAndUse.Location = new System.Drawing.Point(300, 441);
            this.btnSaveAndUse.Name = "btnSaveAndUse";
            this.btnSaveAndUse.Size = new System.Drawing.Size(162, 22);
            this.btnSaveAndUse.StyleController = this.layoutControlMain;
            this.btnSaveAndUse.TabIndex = 15;
            this.btnSaveAndUse.Text = "Speichern und benutzen";
            this.btnSaveAndUse.Click += new System.EventHandler(this.btnSaveAndUse_Click);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnSaveAndUse;
            this.layoutControlItem1.Location = new System.Drawing.Point(288, 429);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(166, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // FormSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(491, 579);
            this.Controls.Add(this.layoutControlMain);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FormSettings.IconOptions.Icon")));
            this.MinimizeBox = false;
            this.Name = "FormSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSettings_Closing);
            this.gbProfile.ResumeLayout(false);
            this.gbProfile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbLanguage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbweichenderPort.Properties)).EndInit();
            this.gbProxy.ResumeLayout(false);
            this.gbProxy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlternateAdress.Properties)).EndInit();
            this.gbDbAccount.ResumeLayout(false);
            this.gbDbAccount.PerformLayout();
            this.gbDatabase.ResumeLayout(false);
            this.gbDatabase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDbPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProxyPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDbUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProxyUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMediaDatabaseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServerAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabasePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbServerType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupProfilBasic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtProfileName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSprache)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemgbProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemgbDatabase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemgbDbAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemgbProxy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDBBasics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnGetMediaDatabase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnGetPathDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServerAdress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAlternativeAdresse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDataBasePAth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDataBaseNAme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMediaDataBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServerTyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtAbweichenderPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupUserdata)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUserPasswort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupProxySetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProxyHost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProxyPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProxyUSer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProxyPasswort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkFirewall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInvisible)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gbProfile;
        private System.Windows.Forms.Label lblProfileName;
        private DevExpress.XtraEditors.ComboBoxEdit cbLanguage;
        private System.Windows.Forms.Label lblLanguage;
        private DevExpress.XtraEditors.TextEdit txtProfileName;
        private System.Windows.Forms.GroupBox gbDatabase;
        private DevExpress.XtraEditors.ComboBoxEdit cbServerType;
        private DevExpress.XtraEditors.TextEdit txtServerAddress;
        private System.Windows.Forms.Label lblDatabaseName;
        private System.Windows.Forms.Label lblServerType;
        private System.Windows.Forms.Label lblServerAddress;
        private DevExpress.XtraEditors.TextEdit txtDatabaseName;
        private System.Windows.Forms.GroupBox gbDbAccount;
        private System.Windows.Forms.Label lblDbPassword;
        private System.Windows.Forms.Label lblDbUser;
        private DevExpress.XtraEditors.TextEdit txtDbPassword;
        private DevExpress.XtraEditors.TextEdit txtDbUser;
        private System.Windows.Forms.GroupBox gbProxy;
        private DevExpress.XtraEditors.TextEdit txtProxyUser;
        private DevExpress.XtraEditors.TextEdit txtPort;
        private DevExpress.XtraEditors.TextEdit txtHost;
        private System.Windows.Forms.Label lblProxyPassword;
        private System.Windows.Forms.Label lblProxyUser;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.Label lblHost;
        private DevExpress.XtraEditors.TextEdit txtProxyPassword;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.TextEdit txtMediaDatabaseName;
        private System.Windows.Forms.Label lblMediaDatabaseName;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private System.Windows.Forms.Button btnGetPathDB;
        private DevExpress.XtraEditors.TextEdit txtDatabasePath;
        private System.Windows.Forms.Label lblDatabasePath;
        private System.Windows.Forms.Button btnGetMediaDatabase;
        private System.Windows.Forms.CheckBox chkFirewall;
        private DevExpress.XtraEditors.TextEdit txtAlternateAdress;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtxtProfileName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSprache;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemServerAdress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAlternativeAdresse;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemServerTyp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDataBasePAth;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnGetPathDB;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDataBaseNAme;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMediaDataBase;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnGetMediaDatabase;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUserName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUserPasswort;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProxyHost;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProxyPort;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProxyUSer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProxyPasswort;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnCancel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupProfilBasic;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemchkFirewall;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemgbProfile;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemgbDatabase;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemgbDbAccount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemgbProxy;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDBBasics;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupUserdata;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupProxySetting;
        private DevExpress.XtraEditors.TextEdit txtAbweichenderPort;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtxtAbweichenderPort;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInvisible;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndUse;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
