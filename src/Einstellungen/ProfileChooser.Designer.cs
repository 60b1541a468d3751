namespace Einstellungen
{
    partial class ProfileChooser
    {
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnNew;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnRemove;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.GridControl gridSettingProfiles;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSettingProfiles;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProfileChooser));
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.gridSettingProfiles = new DevExpress.XtraGrid.GridControl();
            this.gridViewSettingProfiles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItembtnNew = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnEdit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnRemove = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSettingProfiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSettingProfiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnRemove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // btnNew
            // 
            resources.ApplyResources(this.btnNew, "btnNew");
            this.btnNew.Name = "btnNew";
            this.btnNew.StyleController = this.layoutControl1;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.textEdit1);
            this.layoutControl1.Controls.Add(this.gridSettingProfiles);
            this.layoutControl1.Controls.Add(this.btnRemove);
            this.layoutControl1.Controls.Add(this.btnSave);
            this.layoutControl1.Controls.Add(this.btnEdit);
            this.layoutControl1.Controls.Add(this.btnNew);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            // 
            // textEdit1
            // 
            resources.ApplyResources(this.textEdit1, "textEdit1");
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.AllowFocused = false;
            this.textEdit1.StyleController = this.layoutControl1;
            // 
            // gridSettingProfiles
            // 
            resources.ApplyResources(this.gridSettingProfiles, "gridSettingProfiles");
            this.gridSettingProfiles.MainView = this.gridViewSettingProfiles;
            this.gridSettingProfiles.Name = "gridSettingProfiles";
            this.gridSettingProfiles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSettingProfiles});
            // 
            // gridViewSettingProfiles
            // 
            this.gridViewSettingProfiles.GridControl = this.gridSettingProfiles;
            this.gridViewSettingProfiles.Name = "gridViewSettingProfiles";
            this.gridViewSettingProfiles.OptionsBehavior.Editable = false;
            this.gridViewSettingProfiles.OptionsFind.AlwaysVisible = true;
            this.gridViewSettingProfiles.OptionsView.ShowGroupPanel = false;
            // 
            // btnRemove
            // 
            resources.ApplyResources(this.btnRemove, "btnRemove");
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.StyleController = this.layoutControl1;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.StyleController = this.layoutControl1;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnEdit
            // 
            resources.ApplyResources(this.btnEdit, "btnEdit");
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.StyleController = this.layoutControl1;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItembtnNew,
            this.layoutControlItembtnEdit,
            this.layoutControlItembtnSave,
            this.layoutControlItembtnRemove,
            this.emptySpaceItem2,
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(527, 427);
            this.Root.TextVisible = false;
            // 
            // layoutControlItembtnNew
            // 
            this.layoutControlItembtnNew.Control = this.btnNew;
            this.layoutControlItembtnNew.Location = new System.Drawing.Point(361, 0);
            this.layoutControlItembtnNew.Name = "layoutControlItembtnNew";
            this.layoutControlItembtnNew.Size = new System.Drawing.Size(146, 26);
            this.layoutControlItembtnNew.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnNew.TextVisible = false;
            // 
            // layoutControlItembtnEdit
            // 
            this.layoutControlItembtnEdit.Control = this.btnEdit;
            this.layoutControlItembtnEdit.Location = new System.Drawing.Point(361, 52);
            this.layoutControlItembtnEdit.Name = "layoutControlItembtnEdit";
            this.layoutControlItembtnEdit.Size = new System.Drawing.Size(146, 26);
            this.layoutControlItembtnEdit.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnEdit.TextVisible = false;
            // 
            // layoutControlItembtnSave
            // 
            this.layoutControlItembtnSave.Control = this.btnSave;
            this.layoutControlItembtnSave.Location = new System.Drawing.Point(361, 381);
            this.layoutControlItembtnSave.Name = "layoutControlItembtnSave";
            this.layoutControlItembtnSave.Size = new System.Drawing.Size(146, 26);
            this.layoutControlItembtnSave.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnSave.TextVisible = false;
            // 
            // layoutControlItembtnRemove
            // 
            this.layoutControlItembtnRemove.Control = this.btnRemove;
            this.layoutControlItembtnRemove.Location = new System.Drawing.Point(361, 26);
            this.layoutControlItembtnRemove.Name = "layoutControlItembtnRemove";
            this.layoutControlItembtnRemove.Size = new System.Drawing.Size(146, 26);
            this.layoutControlItembtnRemove.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnRemove.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(361, 78);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(146, 303);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridSettingProfiles;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(361, 383);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEdit1;
            this.layoutControlItem2.Enabled = false;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(361, 24);
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.TextSize = new System.Drawing.Size(112, 13);
            // 
            // ProfileChooser
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.layoutControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ProfileChooser.IconOptions.Icon")));
            this.Name = "ProfileChooser";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProfileChooser_Closing);
            this.VisibleChanged += new System.EventHandler(this.ProfileChooser_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSettingProfiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSettingProfiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnRemove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
