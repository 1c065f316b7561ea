namespace ElvaLin
{
    partial class Form_DFUpdate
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_DFUpdate));
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_Updates = new System.Windows.Forms.TabPage();
            this.button_Next = new System.Windows.Forms.Button();
            this.textBox_Status = new System.Windows.Forms.TextBox();
            this.label_Description = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_Description = new System.Windows.Forms.TextBox();
            this.listView_Updates = new System.Windows.Forms.ListView();
            this.columnHeader_Update = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Version = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Product = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Filesize = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Status = new System.Windows.Forms.ColumnHeader();
            this.tabPage_Options = new System.Windows.Forms.TabPage();
            this.groupBox_Products = new System.Windows.Forms.GroupBox();
            this.label_InstalledVersion_DFRX = new System.Windows.Forms.Label();
            this.label_InstalledVersion_DFLX = new System.Windows.Forms.Label();
            this.label_InstalledVersion_DFGX = new System.Windows.Forms.Label();
            this.label_InstalledVersion_DFCADV6 = new System.Windows.Forms.Label();
            this.checkBox_DFCADV6 = new System.Windows.Forms.CheckBox();
            this.checkBox_DFRX = new System.Windows.Forms.CheckBox();
            this.checkBox_DFGX = new System.Windows.Forms.CheckBox();
            this.checkBox_DFLX = new System.Windows.Forms.CheckBox();
            this.groupBox_FenveLor = new System.Windows.Forms.GroupBox();
            this.checkBox_FenveLor = new System.Windows.Forms.CheckBox();
            this.button_Skip_Reset_FenveLor = new System.Windows.Forms.Button();
            this.label_Skip_FenveLor = new System.Windows.Forms.Label();
            this.label_Skip_Version_FenveLor = new System.Windows.Forms.Label();
            this.groupBox_DFRX = new System.Windows.Forms.GroupBox();
            this.button_Skip_Reset_DFRX = new System.Windows.Forms.Button();
            this.label_Skip_DFRX = new System.Windows.Forms.Label();
            this.label_Skip_Version_DFRX = new System.Windows.Forms.Label();
            this.groupBox_DFLX = new System.Windows.Forms.GroupBox();
            this.label_Skip_DFLX = new System.Windows.Forms.Label();
            this.button_Skip_Reset_DFLX = new System.Windows.Forms.Button();
            this.label_Skip_Version_DFLX = new System.Windows.Forms.Label();
            this.groupBox_DFCADV6 = new System.Windows.Forms.GroupBox();
            this.button_Skip_Reset_DFCADV6 = new System.Windows.Forms.Button();
            this.label_Skip_DFCADV6 = new System.Windows.Forms.Label();
            this.label_Skip_Version_DFCADV6 = new System.Windows.Forms.Label();
            this.groupBox_General = new System.Windows.Forms.GroupBox();
            this.checkBox_AutoUpdate = new System.Windows.Forms.CheckBox();
            this.checkBox_StartInstallAuto = new System.Windows.Forms.CheckBox();
            this.groupBox_DFGX = new System.Windows.Forms.GroupBox();
            this.label_Skip_DFGX = new System.Windows.Forms.Label();
            this.button_Skip_Reset_DFGX = new System.Windows.Forms.Button();
            this.label_Skip_Version_DFGX = new System.Windows.Forms.Label();
            this.contextMenuStrip_UpdateList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_Skip = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1.SuspendLayout();
            this.tabPage_Updates.SuspendLayout();
            this.tabPage_Options.SuspendLayout();
            this.groupBox_Products.SuspendLayout();
            this.groupBox_FenveLor.SuspendLayout();
            this.groupBox_DFRX.SuspendLayout();
            this.groupBox_DFLX.SuspendLayout();
            this.groupBox_DFCADV6.SuspendLayout();
            this.groupBox_General.SuspendLayout();
            this.groupBox_DFGX.SuspendLayout();
            this.contextMenuStrip_UpdateList.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // progressBar2
            // 
            resources.ApplyResources(this.progressBar2, "progressBar2");
            this.progressBar2.Name = "progressBar2";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_Updates);
            this.tabControl1.Controls.Add(this.tabPage_Options);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage_Updates
            // 
            this.tabPage_Updates.Controls.Add(this.button_Next);
            this.tabPage_Updates.Controls.Add(this.textBox_Status);
            this.tabPage_Updates.Controls.Add(this.label_Description);
            this.tabPage_Updates.Controls.Add(this.label2);
            this.tabPage_Updates.Controls.Add(this.textBox_Description);
            this.tabPage_Updates.Controls.Add(this.listView_Updates);
            this.tabPage_Updates.Controls.Add(this.progressBar1);
            this.tabPage_Updates.Controls.Add(this.progressBar2);
            this.tabPage_Updates.Controls.Add(this.label1);
            resources.ApplyResources(this.tabPage_Updates, "tabPage_Updates");
            this.tabPage_Updates.Name = "tabPage_Updates";
            this.tabPage_Updates.UseVisualStyleBackColor = true;
            // 
            // button_Next
            // 
            resources.ApplyResources(this.button_Next, "button_Next");
            this.button_Next.Name = "button_Next";
            this.button_Next.UseVisualStyleBackColor = true;
            this.button_Next.Click += new System.EventHandler(this.button_Next_Click);
            // 
            // textBox_Status
            // 
            resources.ApplyResources(this.textBox_Status, "textBox_Status");
            this.textBox_Status.Name = "textBox_Status";
            // 
            // label_Description
            // 
            resources.ApplyResources(this.label_Description, "label_Description");
            this.label_Description.Name = "label_Description";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // textBox_Description
            // 
            resources.ApplyResources(this.textBox_Description, "textBox_Description");
            this.textBox_Description.Name = "textBox_Description";
            // 
            // listView_Updates
            // 
            this.listView_Updates.CheckBoxes = true;
            this.listView_Updates.ContextMenuStrip = this.contextMenuStrip_UpdateList;
            this.listView_Updates.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_Update,
            this.columnHeader_Version,
            this.columnHeader_Product,
            this.columnHeader_Filesize,
            this.columnHeader_Status});
            this.listView_Updates.FullRowSelect = true;
            resources.ApplyResources(this.listView_Updates, "listView_Updates");
            this.listView_Updates.MultiSelect = false;
            this.listView_Updates.Name = "listView_Updates";
            this.listView_Updates.UseCompatibleStateImageBehavior = false;
            this.listView_Updates.View = System.Windows.Forms.View.Details;
            this.listView_Updates.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView_Updates_MouseClick);
            // 
            // columnHeader_Update
            // 
            resources.ApplyResources(this.columnHeader_Update, "columnHeader_Update");
            // 
            // columnHeader_Version
            // 
            resources.ApplyResources(this.columnHeader_Version, "columnHeader_Version");
            // 
            // columnHeader_Product
            // 
            resources.ApplyResources(this.columnHeader_Product, "columnHeader_Product");
            // 
            // columnHeader_Filesize
            // 
            resources.ApplyResources(this.columnHeader_Filesize, "columnHeader_Filesize");
            // 
            // columnHeader_Status
            // 
            resources.ApplyResources(this.columnHeader_Status, "columnHeader_Status");
            // 
            // tabPage_Options
            // 
            this.tabPage_Options.Controls.Add(this.groupBox_Products);
            this.tabPage_Options.Controls.Add(this.groupBox_FenveLor);
            this.tabPage_Options.Controls.Add(this.groupBox_DFRX);
            this.tabPage_Options.Controls.Add(this.groupBox_DFLX);
            this.tabPage_Options.Controls.Add(this.groupBox_DFCADV6);
            this.tabPage_Options.Controls.Add(this.groupBox_General);
            this.tabPage_Options.Controls.Add(this.groupBox_DFGX);
            resources.ApplyResources(this.tabPage_Options, "tabPage_Options");
            this.tabPage_Options.Name = "tabPage_Options";
            this.tabPage_Options.UseVisualStyleBackColor = true;
            // 
            // groupBox_Products
            // 
            this.groupBox_Products.Controls.Add(this.label_InstalledVersion_DFRX);
            this.groupBox_Products.Controls.Add(this.label_InstalledVersion_DFLX);
            this.groupBox_Products.Controls.Add(this.label_InstalledVersion_DFGX);
            this.groupBox_Products.Controls.Add(this.label_InstalledVersion_DFCADV6);
            this.groupBox_Products.Controls.Add(this.checkBox_DFCADV6);
            this.groupBox_Products.Controls.Add(this.checkBox_DFRX);
            this.groupBox_Products.Controls.Add(this.checkBox_DFGX);
            this.groupBox_Products.Controls.Add(this.checkBox_DFLX);
            resources.ApplyResources(this.groupBox_Products, "groupBox_Products");
            this.groupBox_Products.Name = "groupBox_Products";
            this.groupBox_Products.TabStop = false;
            // 
            // label_InstalledVersion_DFRX
            // 
            resources.ApplyResources(this.label_InstalledVersion_DFRX, "label_InstalledVersion_DFRX");
            this.label_InstalledVersion_DFRX.Name = "label_InstalledVersion_DFRX";
            // 
            // label_InstalledVersion_DFLX
            // 
            resources.ApplyResources(this.label_InstalledVersion_DFLX, "label_InstalledVersion_DFLX");
            this.label_InstalledVersion_DFLX.Name = "label_InstalledVersion_DFLX";
            // 
            // label_InstalledVersion_DFGX
            // 
            resources.ApplyResources(this.label_InstalledVersion_DFGX, "label_InstalledVersion_DFGX");
            this.label_InstalledVersion_DFGX.Name = "label_InstalledVersion_DFGX";
            // 
            // label_InstalledVersion_DFCADV6
            // 
            resources.ApplyResources(this.label_InstalledVersion_DFCADV6, "label_InstalledVersion_DFCADV6");
            this.label_InstalledVersion_DFCADV6.Name = "label_InstalledVersion_DFCADV6";
            // 
            // checkBox_DFCADV6
            // 
            resources.ApplyResources(this.checkBox_DFCADV6, "checkBox_DFCADV6");
            this.checkBox_DFCADV6.Name = "checkBox_DFCADV6";
            this.checkBox_DFCADV6.UseVisualStyleBackColor = true;
            this.checkBox_DFCADV6.CheckedChanged += new System.EventHandler(this.checkBox_DFCADV6_CheckedChanged);
            // 
            // checkBox_DFRX
            // 
            resources.ApplyResources(this.checkBox_DFRX, "checkBox_DFRX");
            this.checkBox_DFRX.Name = "checkBox_DFRX";
            this.checkBox_DFRX.UseVisualStyleBackColor = true;
            this.checkBox_DFRX.CheckedChanged += new System.EventHandler(this.checkBox_DFRX_CheckedChanged);
            // 
            // checkBox_DFGX
            // 
            resources.ApplyResources(this.checkBox_DFGX, "checkBox_DFGX");
            this.checkBox_DFGX.Name = "checkBox_DFGX";
            this.checkBox_DFGX.UseVisualStyleBackColor = true;
            this.checkBox_DFGX.CheckedChanged += new System.EventHandler(this.checkBox_DFGX_CheckedChanged);
            // 
            // checkBox_DFLX
            // 
            resources.ApplyResources(this.checkBox_DFLX, "checkBox_DFLX");
            this.checkBox_DFLX.Name = "checkBox_DFLX";
            this.checkBox_DFLX.UseVisualStyleBackColor = true;
            this.checkBox_DFLX.CheckedChanged += new System.EventHandler(this.checkBox_DFLX_CheckedChanged);
            // 
            // groupBox_FenveLor
            // 
            this.groupBox_FenveLor.Controls.Add(this.checkBox_FenveLor);
            this.groupBox_FenveLor.Controls.Add(this.button_Skip_Reset_FenveLor);
            this.groupBox_FenveLor.Controls.Add(this.label_Skip_FenveLor);
            this.groupBox_FenveLor.Controls.Add(this.label_Skip_Version_FenveLor);
            resources.ApplyResources(this.groupBox_FenveLor, "groupBox_FenveLor");
            this.groupBox_FenveLor.Name = "groupBox_FenveLor";
            this.groupBox_FenveLor.TabStop = false;
            // 
            // checkBox_FenveLor
            // 
            resources.ApplyResources(this.checkBox_FenveLor, "checkBox_FenveLor");
            this.checkBox_FenveLor.Name = "checkBox_FenveLor";
            this.checkBox_FenveLor.UseVisualStyleBackColor = true;
            this.checkBox_FenveLor.CheckedChanged += new System.EventHandler(this.checkBox_FenveLor_CheckedChanged);
            // 
            // button_Skip_Reset_FenveLor
            // 
            resources.ApplyResources(this.button_Skip_Reset_FenveLor, "button_Skip_Reset_FenveLor");
            this.button_Skip_Reset_FenveLor.Name = "button_Skip_Reset_FenveLor";
            this.button_Skip_Reset_FenveLor.UseVisualStyleBackColor = true;
            this.button_Skip_Reset_FenveLor.Click += new System.EventHandler(this.button_Skip_Reset_FenveLor_Click);
            // 
            // label_Skip_FenveLor
            // 
            resources.ApplyResources(this.label_Skip_FenveLor, "label_Skip_FenveLor");
            this.label_Skip_FenveLor.Name = "label_Skip_FenveLor";
            // 
            // label_Skip_Version_FenveLor
            // 
            resources.ApplyResources(this.label_Skip_Version_FenveLor, "label_Skip_Version_FenveLor");
            this.label_Skip_Version_FenveLor.Name = "label_Skip_Version_FenveLor";
            // 
            // groupBox_DFRX
            // 
            this.groupBox_DFRX.Controls.Add(this.button_Skip_Reset_DFRX);
            this.groupBox_DFRX.Controls.Add(this.label_Skip_DFRX);
            this.groupBox_DFRX.Controls.Add(this.label_Skip_Version_DFRX);
            resources.ApplyResources(this.groupBox_DFRX, "groupBox_DFRX");
            this.groupBox_DFRX.Name = "groupBox_DFRX";
            this.groupBox_DFRX.TabStop = false;
            // 
            // button_Skip_Reset_DFRX
            // 
            resources.ApplyResources(this.button_Skip_Reset_DFRX, "button_Skip_Reset_DFRX");
            this.button_Skip_Reset_DFRX.Name = "button_Skip_Reset_DFRX";
            this.button_Skip_Reset_DFRX.UseVisualStyleBackColor = true;
            this.button_Skip_Reset_DFRX.Click += new System.EventHandler(this.button_Skip_Reset_DFRX_Click);
            // 
            // label_Skip_DFRX
            // 
            resources.ApplyResources(this.label_Skip_DFRX, "label_Skip_DFRX");
            this.label_Skip_DFRX.Name = "label_Skip_DFRX";
            // 
            // label_Skip_Version_DFRX
            // 
            resources.ApplyResources(this.label_Skip_Version_DFRX, "label_Skip_Version_DFRX");
            this.label_Skip_Version_DFRX.Name = "label_Skip_Version_DFRX";
            // 
            // groupBox_DFLX
            // 
            this.groupBox_DFLX.Controls.Add(this.label_Skip_DFLX);
            this.groupBox_DFLX.Controls.Add(this.button_Skip_Reset_DFLX);
            this.groupBox_DFLX.Controls.Add(this.label_Skip_Version_DFLX);
            resources.ApplyResources(this.groupBox_DFLX, "groupBox_DFLX");
            this.groupBox_DFLX.Name = "groupBox_DFLX";
            this.groupBox_DFLX.TabStop = false;
            // 
            // label_Skip_DFLX
            // 
            resources.ApplyResources(this.label_Skip_DFLX, "label_Skip_DFLX");
            this.label_Skip_DFLX.Name = "label_Skip_DFLX";
            // 
            // button_Skip_Reset_DFLX
            // 
            resources.ApplyResources(this.button_Skip_Reset_DFLX, "button_Skip_Reset_DFLX");
            this.button_Skip_Reset_DFLX.Name = "button_Skip_Reset_DFLX";
            this.button_Skip_Reset_DFLX.UseVisualStyleBackColor = true;
            this.button_Skip_Reset_DFLX.Click += new System.EventHandler(this.button_Skip_Reset_DFLX_Click);
            // 
            // label_Skip_Version_DFLX
            // 
            resources.ApplyResources(this.label_Skip_Version_DFLX, "label_Skip_Version_DFLX");
            this.label_Skip_Version_DFLX.Name = "label_Skip_Version_DFLX";
            // 
            // groupBox_DFCADV6
            // 
            this.groupBox_DFCADV6.Controls.Add(this.button_Skip_Reset_DFCADV6);
            this.groupBox_DFCADV6.Controls.Add(this.label_Skip_DFCADV6);
            this.groupBox_DFCADV6.Controls.Add(this.label_Skip_Version_DFCADV6);
            resources.ApplyResources(this.groupBox_DFCADV6, "groupBox_DFCADV6");
            this.groupBox_DFCADV6.Name = "groupBox_DFCADV6";
            this.groupBox_DFCADV6.TabStop = false;
            // 
            // button_Skip_Reset_DFCADV6
            // 
            resources.ApplyResources(this.button_Skip_Reset_DFCADV6, "button_Skip_Reset_DFCADV6");
            this.button_Skip_Reset_DFCADV6.Name = "button_Skip_Reset_DFCADV6";
            this.button_Skip_Reset_DFCADV6.UseVisualStyleBackColor = true;
            this.button_Skip_Reset_DFCADV6.Click += new System.EventHandler(this.button_Skip_Reset_DFCADV6_Click);
            // 
            // label_Skip_DFCADV6
            // 
            resources.ApplyResources(this.label_Skip_DFCADV6, "label_Skip_DFCADV6");
            this.label_Skip_DFCADV6.Name = "label_Skip_DFCADV6";
            // 
            // label_Skip_Version_DFCADV6
            // 
            resources.ApplyResources(this.label_Skip_Version_DFCADV6, "label_Skip_Version_DFCADV6");
            this.label_Skip_Version_DFCADV6.Name = "label_Skip_Version_DFCADV6";
            // 
            // groupBox_General
            // 
            this.groupBox_General.Controls.Add(this.checkBox_AutoUpdate);
            this.groupBox_General.Controls.Add(this.checkBox_StartInstallAuto);
            resources.ApplyResources(this.groupBox_General, "groupBox_General");
            this.groupBox_General.Name = "groupBox_General";
            this.groupBox_General.TabStop = false;
            // 
            // checkBox_AutoUpdate
            // 
            resources.ApplyResources(this.checkBox_AutoUpdate, "checkBox_AutoUpdate");
            this.checkBox_AutoUpdate.Name = "checkBox_AutoUpdate";
            this.checkBox_AutoUpdate.UseVisualStyleBackColor = true;
            this.checkBox_AutoUpdate.CheckedChanged += new System.EventHandler(this.checkBox_AutoUpdate_CheckedChanged);
            // 
            // checkBox_StartInstallAuto
            // 
            resources.ApplyResources(this.checkBox_StartInstallAuto, "checkBox_StartInstallAuto");
            this.checkBox_StartInstallAuto.Name = "checkBox_StartInstallAuto";
            this.checkBox_StartInstallAuto.UseVisualStyleBackColor = true;
            this.checkBox_StartInstallAuto.CheckedChanged += new System.EventHandler(this.checkBox_StartInstallAuto_CheckedChanged);
            // 
            // groupBox_DFGX
            // 
            this.groupBox_DFGX.Controls.Add(this.label_Skip_DFGX);
            this.groupBox_DFGX.Controls.Add(this.button_Skip_Reset_DFGX);
            this.groupBox_DFGX.Controls.Add(this.label_Skip_Version_DFGX);
            resources.ApplyResources(this.groupBox_DFGX, "groupBox_DFGX");
            this.groupBox_DFGX.Name = "groupBox_DFGX";
            this.groupBox_DFGX.TabStop = false;
            // 
            // label_Skip_DFGX
            // 
            resources.ApplyResources(this.label_Skip_DFGX, "label_Skip_DFGX");
            this.label_Skip_DFGX.Name = "label_Skip_DFGX";
            // 
            // button_Skip_Reset_DFGX
            // 
            resources.ApplyResources(this.button_Skip_Reset_DFGX, "button_Skip_Reset_DFGX");
            this.button_Skip_Reset_DFGX.Name = "button_Skip_Reset_DFGX";
            this.button_Skip_Reset_DFGX.UseVisualStyleBackColor = true;
            this.button_Skip_Reset_DFGX.Click += new System.EventHandler(this.button_Skip_Reset_DFGX_Click);
            // 
            // label_Skip_Version_DFGX
            // 
            resources.ApplyResources(this.label_Skip_Version_DFGX, "label_Skip_Version_DFGX");
            this.label_Skip_Version_DFGX.Name = "label_Skip_Version_DFGX";
            // 
            // contextMenuStrip_UpdateList
            // 
            this.contextMenuStrip_UpdateList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Skip});
            this.contextMenuStrip_UpdateList.Name = "contextMenuStrip_UpdateList";
            this.contextMenuStrip_UpdateList.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            resources.ApplyResources(this.contextMenuStrip_UpdateList, "contextMenuStrip_UpdateList");
            // 
            // toolStripMenuItem_Skip
            // 
            this.toolStripMenuItem_Skip.Name = "toolStripMenuItem_Skip";
            resources.ApplyResources(this.toolStripMenuItem_Skip, "toolStripMenuItem_Skip");
            this.toolStripMenuItem_Skip.Click += new System.EventHandler(this.toolStripMenuItem_Skip_Click);
            // 
            // Form_DFUpdate
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Form_DFUpdate";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_DFUpdate_FormClosing);
            this.tabControl1.ResumeLayout(false);
            this.tabPage_Updates.ResumeLayout(false);
            this.tabPage_Updates.PerformLayout();
            this.tabPage_Options.ResumeLayout(false);
            this.groupBox_Products.ResumeLayout(false);
            this.groupBox_Products.PerformLayout();
            this.groupBox_FenveLor.ResumeLayout(false);
            this.groupBox_FenveLor.PerformLayout();
            this.groupBox_DFRX.ResumeLayout(false);
            this.groupBox_DFRX.PerformLayout();
            this.groupBox_DFLX.ResumeLayout(false);
            this.groupBox_DFLX.PerformLayout();
            this.groupBox_DFCADV6.ResumeLayout(false);
            this.groupBox_DFCADV6.PerformLayout();
            this.groupBox_General.ResumeLayout(false);
            this.groupBox_General.PerformLayout();
            this.groupBox_DFGX.ResumeLayout(false);
            this.groupBox_DFGX.PerformLayout();
            this.contextMenuStrip_UpdateList.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_Updates;
        private System.Windows.Forms.TabPage tabPage_Options;
        private System.Windows.Forms.ListView listView_Updates;
        private System.Windows.Forms.TextBox textBox_Description;
        private System.Windows.Forms.ColumnHeader columnHeader_Update;
        private System.Windows.Forms.ColumnHeader columnHeader_Filesize;
        private System.Windows.Forms.ColumnHeader columnHeader_Status;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ColumnHeader columnHeader_Product;
        private System.Windows.Forms.Label label_Description;
        private System.Windows.Forms.TextBox textBox_Status;
        private System.Windows.Forms.GroupBox groupBox_DFGX;
        private System.Windows.Forms.CheckBox checkBox_DFRX;
        private System.Windows.Forms.CheckBox checkBox_DFLX;
        private System.Windows.Forms.CheckBox checkBox_DFGX;
        private System.Windows.Forms.CheckBox checkBox_DFCADV6;
        private System.Windows.Forms.GroupBox groupBox_General;
        private System.Windows.Forms.CheckBox checkBox_StartInstallAuto;
        private System.Windows.Forms.CheckBox checkBox_AutoUpdate;
        private System.Windows.Forms.Label label_Skip_Version_DFLX;
        private System.Windows.Forms.Label label_Skip_Version_DFGX;
        private System.Windows.Forms.Label label_Skip_Version_DFCADV6;
        private System.Windows.Forms.Label label_Skip_Version_DFRX;
        private System.Windows.Forms.GroupBox groupBox_DFCADV6;
        private System.Windows.Forms.GroupBox groupBox_DFLX;
        private System.Windows.Forms.GroupBox groupBox_DFRX;
        private System.Windows.Forms.Label label_Skip_DFCADV6;
        private System.Windows.Forms.Label label_Skip_DFRX;
        private System.Windows.Forms.Label label_Skip_DFLX;
        private System.Windows.Forms.Label label_Skip_DFGX;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_UpdateList;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Skip;
        private System.Windows.Forms.ColumnHeader columnHeader_Version;
        private System.Windows.Forms.Button button_Skip_Reset_DFCADV6;
        private System.Windows.Forms.Button button_Skip_Reset_DFGX;
        private System.Windows.Forms.Button button_Skip_Reset_DFRX;
        private System.Windows.Forms.Button button_Skip_Reset_DFLX;
        private System.Windows.Forms.CheckBox checkBox_FenveLor;
        private System.Windows.Forms.GroupBox groupBox_FenveLor;
        private System.Windows.Forms.Button button_Skip_Reset_FenveLor;
        private System.Windows.Forms.Label label_Skip_FenveLor;
        private System.Windows.Forms.Label label_Skip_Version_FenveLor;
        private System.Windows.Forms.Button button_Next;
        private System.Windows.Forms.GroupBox groupBox_Products;
        private System.Windows.Forms.Label label_InstalledVersion_DFRX;
        private System.Windows.Forms.Label label_InstalledVersion_DFLX;
        private System.Windows.Forms.Label label_InstalledVersion_DFGX;
        private System.Windows.Forms.Label label_InstalledVersion_DFCADV6;
    }
}
