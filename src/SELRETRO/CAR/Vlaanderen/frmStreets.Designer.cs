namespace SELRETRO.CAR.Vlaanderen
{
    partial class frmStreets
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStreets));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lblStreetFile = new System.Windows.Forms.Label();
            this.txtStreetFile = new System.Windows.Forms.TextBox();
            this.olvDetails = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn2 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn1 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn3 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn4 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn5 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn6 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn7 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn8 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn9 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn10 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn11 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn12 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn13 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn14 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tss1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbCopy = new System.Windows.Forms.ToolStripButton();
            this.tsbPaste = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.cmsMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdNext = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvDetails)).BeginInit();
            this.toolStripMain.SuspendLayout();
            this.cmsMenu.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.Controls.Add(this.lblStreetFile);
            this.splitContainer1.Panel1.Controls.Add(this.txtStreetFile);
            // 
            // splitContainer1.Panel2
            // 
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.Controls.Add(this.olvDetails);
            // 
            // lblStreetFile
            // 
            resources.ApplyResources(this.lblStreetFile, "lblStreetFile");
            this.lblStreetFile.Name = "lblStreetFile";
            // 
            // txtStreetFile
            // 
            resources.ApplyResources(this.txtStreetFile, "txtStreetFile");
            this.txtStreetFile.Name = "txtStreetFile";
            this.txtStreetFile.ReadOnly = true;
            // 
            // olvDetails
            // 
            resources.ApplyResources(this.olvDetails, "olvDetails");
            this.olvDetails.AllColumns.Add(this.olvColumn2);
            this.olvDetails.AllColumns.Add(this.olvColumn1);
            this.olvDetails.AllColumns.Add(this.olvColumn3);
            this.olvDetails.AllColumns.Add(this.olvColumn4);
            this.olvDetails.AllColumns.Add(this.olvColumn5);
            this.olvDetails.AllColumns.Add(this.olvColumn6);
            this.olvDetails.AllColumns.Add(this.olvColumn7);
            this.olvDetails.AllColumns.Add(this.olvColumn8);
            this.olvDetails.AllColumns.Add(this.olvColumn9);
            this.olvDetails.AllColumns.Add(this.olvColumn10);
            this.olvDetails.AllColumns.Add(this.olvColumn11);
            this.olvDetails.AllColumns.Add(this.olvColumn12);
            this.olvDetails.AllColumns.Add(this.olvColumn13);
            this.olvDetails.AllColumns.Add(this.olvColumn14);
            this.olvDetails.CellVerticalAlignment = System.Drawing.StringAlignment.Near;
            this.olvDetails.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn2,
            this.olvColumn1,
            this.olvColumn3,
            this.olvColumn4,
            this.olvColumn5,
            this.olvColumn6,
            this.olvColumn7,
            this.olvColumn8,
            this.olvColumn9,
            this.olvColumn10,
            this.olvColumn11,
            this.olvColumn12,
            this.olvColumn13,
            this.olvColumn14});
            this.olvDetails.FullRowSelect = true;
            this.olvDetails.GridLines = true;
            this.olvDetails.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.olvDetails.HideSelection = false;
            this.olvDetails.Name = "olvDetails";
            this.olvDetails.OverlayText.Text = resources.GetString("resource.Text");
            this.olvDetails.UseAlternatingBackColors = true;
            this.olvDetails.UseCompatibleStateImageBehavior = false;
            this.olvDetails.View = System.Windows.Forms.View.Details;
            this.olvDetails.CellRightClick += new System.EventHandler<BrightIdeasSoftware.CellRightClickEventArgs>(this.olvDetails_CellRightClick);
            this.olvDetails.FormatCell += new System.EventHandler<BrightIdeasSoftware.FormatCellEventArgs>(this.olvDetails_FormatCell);
            this.olvDetails.SelectedIndexChanged += new System.EventHandler(this.olvDetails_SelectedIndexChanged);
            this.olvDetails.DoubleClick += new System.EventHandler(this.olvDetails_DoubleClick);
            // 
            // olvColumn2
            // 
            this.olvColumn2.AspectName = "Street";
            resources.ApplyResources(this.olvColumn2, "olvColumn2");
            this.olvColumn2.Hideable = false;
            this.olvColumn2.Sortable = false;
            // 
            // olvColumn1
            // 
            this.olvColumn1.AspectName = "City";
            resources.ApplyResources(this.olvColumn1, "olvColumn1");
            this.olvColumn1.Hideable = false;
            this.olvColumn1.Sortable = false;
            // 
            // olvColumn3
            // 
            this.olvColumn3.AspectName = "XCoord";
            resources.ApplyResources(this.olvColumn3, "olvColumn3");
            this.olvColumn3.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvColumn3.Hideable = false;
            this.olvColumn3.MinimumWidth = 50;
            this.olvColumn3.Sortable = false;
            // 
            // olvColumn4
            // 
            this.olvColumn4.AspectName = "YCoord";
            resources.ApplyResources(this.olvColumn4, "olvColumn4");
            this.olvColumn4.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvColumn4.Hideable = false;
            this.olvColumn4.MinimumWidth = 50;
            this.olvColumn4.Sortable = false;
            // 
            // olvColumn5
            // 
            this.olvColumn5.AspectName = "Intensity";
            resources.ApplyResources(this.olvColumn5, "olvColumn5");
            this.olvColumn5.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvColumn5.Hideable = false;
            this.olvColumn5.Sortable = false;
            // 
            // olvColumn6
            // 
            this.olvColumn6.AspectName = "Light";
            resources.ApplyResources(this.olvColumn6, "olvColumn6");
            this.olvColumn6.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvColumn6.Hideable = false;
            this.olvColumn6.Sortable = false;
            // 
            // olvColumn7
            // 
            this.olvColumn7.AspectName = "Medium";
            resources.ApplyResources(this.olvColumn7, "olvColumn7");
            this.olvColumn7.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvColumn7.Hideable = false;
            this.olvColumn7.Sortable = false;
            this.olvColumn7.WordWrap = true;
            // 
            // olvColumn8
            // 
            this.olvColumn8.AspectName = "Heavy";
            resources.ApplyResources(this.olvColumn8, "olvColumn8");
            this.olvColumn8.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvColumn8.Hideable = false;
            this.olvColumn8.Sortable = false;
            this.olvColumn8.WordWrap = true;
            // 
            // olvColumn9
            // 
            this.olvColumn9.AspectName = "Autobus";
            resources.ApplyResources(this.olvColumn9, "olvColumn9");
            this.olvColumn9.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvColumn9.Hideable = false;
            this.olvColumn9.Sortable = false;
            this.olvColumn9.WordWrap = true;
            // 
            // olvColumn10
            // 
            this.olvColumn10.AspectName = "speedType";
            resources.ApplyResources(this.olvColumn10, "olvColumn10");
            this.olvColumn10.Hideable = false;
            this.olvColumn10.Sortable = false;
            // 
            // olvColumn11
            // 
            this.olvColumn11.AspectName = "RoadType";
            resources.ApplyResources(this.olvColumn11, "olvColumn11");
            this.olvColumn11.Hideable = false;
            this.olvColumn11.Sortable = false;
            // 
            // olvColumn12
            // 
            this.olvColumn12.AspectName = "TreeFactor";
            resources.ApplyResources(this.olvColumn12, "olvColumn12");
            this.olvColumn12.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvColumn12.Hideable = false;
            this.olvColumn12.Sortable = false;
            // 
            // olvColumn13
            // 
            this.olvColumn13.AspectName = "DistanceToCenter";
            resources.ApplyResources(this.olvColumn13, "olvColumn13");
            this.olvColumn13.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvColumn13.Hideable = false;
            this.olvColumn13.Sortable = false;
            // 
            // olvColumn14
            // 
            this.olvColumn14.AspectName = "TrafficJams";
            resources.ApplyResources(this.olvColumn14, "olvColumn14");
            this.olvColumn14.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvColumn14.Hideable = false;
            this.olvColumn14.Sortable = false;
            // 
            // toolStripMain
            // 
            resources.ApplyResources(this.toolStripMain, "toolStripMain");
            this.toolStripMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripMain.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAdd,
            this.tsbEdit,
            this.tsbDelete,
            this.tss1,
            this.tsbCopy,
            this.tsbPaste,
            this.toolStripSeparator2,
            this.tsbSave});
            this.toolStripMain.Name = "toolStripMain";
            // 
            // tsbAdd
            // 
            resources.ApplyResources(this.tsbAdd, "tsbAdd");
            this.tsbAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAdd.Image = global::SELRETRO.CAR.Vlaanderen.Properties.Resources.Add;
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbEdit
            // 
            resources.ApplyResources(this.tsbEdit, "tsbEdit");
            this.tsbEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbEdit.Image = global::SELRETRO.CAR.Vlaanderen.Properties.Resources.Edit;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // tsbDelete
            // 
            resources.ApplyResources(this.tsbDelete, "tsbDelete");
            this.tsbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDelete.Image = global::SELRETRO.CAR.Vlaanderen.Properties.Resources.Delete;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // tss1
            // 
            resources.ApplyResources(this.tss1, "tss1");
            this.tss1.Name = "tss1";
            // 
            // tsbCopy
            // 
            resources.ApplyResources(this.tsbCopy, "tsbCopy");
            this.tsbCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbCopy.Image = global::SELRETRO.CAR.Vlaanderen.Properties.Resources.Copy;
            this.tsbCopy.Name = "tsbCopy";
            this.tsbCopy.Click += new System.EventHandler(this.tsbCopy_Click);
            // 
            // tsbPaste
            // 
            resources.ApplyResources(this.tsbPaste, "tsbPaste");
            this.tsbPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPaste.Image = global::SELRETRO.CAR.Vlaanderen.Properties.Resources.Paste;
            this.tsbPaste.Name = "tsbPaste";
            this.tsbPaste.Click += new System.EventHandler(this.tsbPaste_Click);
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // tsbSave
            // 
            resources.ApplyResources(this.tsbSave, "tsbSave");
            this.tsbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSave.Image = global::SELRETRO.CAR.Vlaanderen.Properties.Resources.Save;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // cmsMenu
            // 
            resources.ApplyResources(this.cmsMenu, "cmsMenu");
            this.cmsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAdd,
            this.tsmiEdit,
            this.toolStripSeparator1,
            this.tsmiCopy,
            this.tsmiPaste,
            this.toolStripSeparator3,
            this.tsmiDelete});
            this.cmsMenu.Name = "cmsMenu";
            // 
            // tsmiAdd
            // 
            resources.ApplyResources(this.tsmiAdd, "tsmiAdd");
            this.tsmiAdd.Name = "tsmiAdd";
            this.tsmiAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsmiEdit
            // 
            resources.ApplyResources(this.tsmiEdit, "tsmiEdit");
            this.tsmiEdit.Name = "tsmiEdit";
            this.tsmiEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tsmiCopy
            // 
            resources.ApplyResources(this.tsmiCopy, "tsmiCopy");
            this.tsmiCopy.Name = "tsmiCopy";
            this.tsmiCopy.Click += new System.EventHandler(this.tsbCopy_Click);
            // 
            // tsmiPaste
            // 
            resources.ApplyResources(this.tsmiPaste, "tsmiPaste");
            this.tsmiPaste.Name = "tsmiPaste";
            this.tsmiPaste.Click += new System.EventHandler(this.tsbPaste_Click);
            // 
            // toolStripSeparator3
            // 
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // tsmiDelete
            // 
            resources.ApplyResources(this.tsmiDelete, "tsmiDelete");
            this.tsmiDelete.Name = "tsmiDelete";
            this.tsmiDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.cmdNext);
            this.panel1.Name = "panel1";
            // 
            // cmdNext
            // 
            resources.ApplyResources(this.cmdNext, "cmdNext");
            this.cmdNext.Name = "cmdNext";
            this.cmdNext.UseVisualStyleBackColor = true;
            this.cmdNext.Click += new System.EventHandler(this.cmdNext_Click);
            // 
            // frmStreets
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStripMain);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "frmStreets";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmStreets_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmStreets_KeyDown);
            this.Load += new System.EventHandler(this.frmStreets_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.olvDetails)).EndInit();
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.cmsMenu.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TextBox txtStreetFile;
        private System.Windows.Forms.Label lblStreetFile;
        private BrightIdeasSoftware.ObjectListView olvDetails;
        private BrightIdeasSoftware.OLVColumn olvColumn2;
        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private BrightIdeasSoftware.OLVColumn olvColumn3;
        private BrightIdeasSoftware.OLVColumn olvColumn4;
        private BrightIdeasSoftware.OLVColumn olvColumn5;
        private BrightIdeasSoftware.OLVColumn olvColumn6;
        private BrightIdeasSoftware.OLVColumn olvColumn7;
        private BrightIdeasSoftware.OLVColumn olvColumn8;
        private BrightIdeasSoftware.OLVColumn olvColumn9;
        private BrightIdeasSoftware.OLVColumn olvColumn10;
        private BrightIdeasSoftware.OLVColumn olvColumn11;
        private BrightIdeasSoftware.OLVColumn olvColumn12;
        private BrightIdeasSoftware.OLVColumn olvColumn13;
        private BrightIdeasSoftware.OLVColumn olvColumn14;
        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripSeparator tss1;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ContextMenuStrip cmsMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmiAdd;
        private System.Windows.Forms.ToolStripMenuItem tsmiEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsmiDelete;
        private System.Windows.Forms.ToolStripButton tsbCopy;
        private System.Windows.Forms.ToolStripButton tsbPaste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmiCopy;
        private System.Windows.Forms.ToolStripMenuItem tsmiPaste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button cmdNext;
    }
}
