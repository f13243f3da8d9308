namespace SELRETRO.CAR.Vlaanderen
{
    partial class frmResult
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmResult));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblCarFile = new System.Windows.Forms.Label();
            this.txtCarFile = new System.Windows.Forms.TextBox();
            this.lblYear = new System.Windows.Forms.Label();
            this.txtYear = new System.Windows.Forms.TextBox();
            this.lblPFactor = new System.Windows.Forms.Label();
            this.txtPFactor = new System.Windows.Forms.TextBox();
            this.lblMFactor = new System.Windows.Forms.Label();
            this.txtMFactor = new System.Windows.Forms.TextBox();
            this.lblHFactor = new System.Windows.Forms.Label();
            this.txtHFactor = new System.Windows.Forms.TextBox();
            this.lblABFactor = new System.Windows.Forms.Label();
            this.txtABFactor = new System.Windows.Forms.TextBox();
            this.cmdCalculate = new System.Windows.Forms.Button();
            this.cmdExport = new System.Windows.Forms.Button();
            this.tcResults = new System.Windows.Forms.TabControl();
            this.tpNO2 = new System.Windows.Forms.TabPage();
            this.olvNO2 = new BrightIdeasSoftware.ObjectListView();
            this.olvColumnNO2City = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumnNO2Street = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumnNO2Avg = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumnNO2Bkg = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumnNO2Lim = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.tpPM10 = new System.Windows.Forms.TabPage();
            this.olvPM10 = new BrightIdeasSoftware.ObjectListView();
            this.olvColumnPM10City = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumnPM10Street = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumnPM10Avg = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumnPM10Bkg = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumnPM10Lim = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.tpPM25 = new System.Windows.Forms.TabPage();
            this.olvPM25 = new BrightIdeasSoftware.ObjectListView();
            this.olvColumnPM25City = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumnPM25Street = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumnPM25Avg = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumnPM25Bkg = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.tpEC = new System.Windows.Forms.TabPage();
            this.olvEC = new BrightIdeasSoftware.ObjectListView();
            this.olvColumnECCity = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumnECStreet = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumnECAvg = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumnECBkg = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.panel1.SuspendLayout();
            this.tcResults.SuspendLayout();
            this.tpNO2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvNO2)).BeginInit();
            this.tpPM10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvPM10)).BeginInit();
            this.tpPM25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvPM25)).BeginInit();
            this.tpEC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvEC)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblCarFile);
            this.panel1.Controls.Add(this.txtCarFile);
            this.panel1.Controls.Add(this.lblYear);
            this.panel1.Controls.Add(this.txtYear);
            this.panel1.Controls.Add(this.lblPFactor);
            this.panel1.Controls.Add(this.txtPFactor);
            this.panel1.Controls.Add(this.lblMFactor);
            this.panel1.Controls.Add(this.txtMFactor);
            this.panel1.Controls.Add(this.lblHFactor);
            this.panel1.Controls.Add(this.txtHFactor);
            this.panel1.Controls.Add(this.lblABFactor);
            this.panel1.Controls.Add(this.txtABFactor);
            this.panel1.Controls.Add(this.cmdCalculate);
            this.panel1.Controls.Add(this.cmdExport);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // lblCarFile
            // 
            resources.ApplyResources(this.lblCarFile, "lblCarFile");
            this.lblCarFile.Name = "lblCarFile";
            // 
            // txtCarFile
            // 
            resources.ApplyResources(this.txtCarFile, "txtCarFile");
            this.txtCarFile.Name = "txtCarFile";
            this.txtCarFile.ReadOnly = true;
            // 
            // lblYear
            // 
            resources.ApplyResources(this.lblYear, "lblYear");
            this.lblYear.Name = "lblYear";
            // 
            // txtYear
            // 
            resources.ApplyResources(this.txtYear, "txtYear");
            this.txtYear.Name = "txtYear";
            // 
            // lblPFactor
            // 
            resources.ApplyResources(this.lblPFactor, "lblPFactor");
            this.lblPFactor.Name = "lblPFactor";
            // 
            // txtPFactor
            // 
            resources.ApplyResources(this.txtPFactor, "txtPFactor");
            this.txtPFactor.Name = "txtPFactor";
            // 
            // lblMFactor
            // 
            resources.ApplyResources(this.lblMFactor, "lblMFactor");
            this.lblMFactor.Name = "lblMFactor";
            // 
            // txtMFactor
            // 
            resources.ApplyResources(this.txtMFactor, "txtMFactor");
            this.txtMFactor.Name = "txtMFactor";
            // 
            // lblHFactor
            // 
            resources.ApplyResources(this.lblHFactor, "lblHFactor");
            this.lblHFactor.Name = "lblHFactor";
            // 
            // txtHFactor
            // 
            resources.ApplyResources(this.txtHFactor, "txtHFactor");
            this.txtHFactor.Name = "txtHFactor";
            // 
            // lblABFactor
            // 
            resources.ApplyResources(this.lblABFactor, "lblABFactor");
            this.lblABFactor.Name = "lblABFactor";
            // 
            // txtABFactor
            // 
            resources.ApplyResources(this.txtABFactor, "txtABFactor");
            this.txtABFactor.Name = "txtABFactor";
            // 
            // cmdCalculate
            // 
            resources.ApplyResources(this.cmdCalculate, "cmdCalculate");
            this.cmdCalculate.Name = "cmdCalculate";
            this.cmdCalculate.UseVisualStyleBackColor = true;
            this.cmdCalculate.Click += new System.EventHandler(this.cmdCalculate_Click);
            // 
            // cmdExport
            // 
            resources.ApplyResources(this.cmdExport, "cmdExport");
            this.cmdExport.Name = "cmdExport";
            this.cmdExport.UseVisualStyleBackColor = true;
            this.cmdExport.Click += new System.EventHandler(this.cmdExport_Click);
            // 
            // tcResults
            // 
            this.tcResults.Controls.Add(this.tpNO2);
            this.tcResults.Controls.Add(this.tpPM10);
            this.tcResults.Controls.Add(this.tpPM25);
            this.tcResults.Controls.Add(this.tpEC);
            resources.ApplyResources(this.tcResults, "tcResults");
            this.tcResults.Name = "tcResults";
            this.tcResults.SelectedIndex = 0;
            // 
            // tpNO2
            // 
            this.tpNO2.Controls.Add(this.olvNO2);
            resources.ApplyResources(this.tpNO2, "tpNO2");
            this.tpNO2.Name = "tpNO2";
            this.tpNO2.UseVisualStyleBackColor = true;
            // 
            // olvNO2
            // 
            this.olvNO2.AllColumns.Add(this.olvColumnNO2City);
            this.olvNO2.AllColumns.Add(this.olvColumnNO2Street);
            this.olvNO2.AllColumns.Add(this.olvColumnNO2Avg);
            this.olvNO2.AllColumns.Add(this.olvColumnNO2Bkg);
            this.olvNO2.AllColumns.Add(this.olvColumnNO2Lim);
            this.olvNO2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnNO2City,
            this.olvColumnNO2Street,
            this.olvColumnNO2Avg,
            this.olvColumnNO2Bkg,
            this.olvColumnNO2Lim});
            resources.ApplyResources(this.olvNO2, "olvNO2");
            this.olvNO2.FullRowSelect = true;
            this.olvNO2.GridLines = true;
            this.olvNO2.HideSelection = false;
            this.olvNO2.Name = "olvNO2";
            this.olvNO2.ShowGroups = false;
            this.olvNO2.UseAlternatingBackColors = true;
            this.olvNO2.UseCompatibleStateImageBehavior = false;
            this.olvNO2.View = System.Windows.Forms.View.Details;
            // 
            // olvColumnNO2City
            // 
            this.olvColumnNO2City.AspectName = "City";
            resources.ApplyResources(this.olvColumnNO2City, "olvColumnNO2City");
            // 
            // olvColumnNO2Street
            // 
            this.olvColumnNO2Street.AspectName = "Street";
            resources.ApplyResources(this.olvColumnNO2Street, "olvColumnNO2Street");
            // 
            // olvColumnNO2Avg
            // 
            this.olvColumnNO2Avg.AspectName = "NO2_AVG";
            resources.ApplyResources(this.olvColumnNO2Avg, "olvColumnNO2Avg");
            this.olvColumnNO2Avg.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // olvColumnNO2Bkg
            // 
            this.olvColumnNO2Bkg.AspectName = "NO2_BKG";
            resources.ApplyResources(this.olvColumnNO2Bkg, "olvColumnNO2Bkg");
            this.olvColumnNO2Bkg.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // olvColumnNO2Lim
            // 
            this.olvColumnNO2Lim.AspectName = "NO2_LIM";
            resources.ApplyResources(this.olvColumnNO2Lim, "olvColumnNO2Lim");
            this.olvColumnNO2Lim.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tpPM10
            // 
            this.tpPM10.Controls.Add(this.olvPM10);
            resources.ApplyResources(this.tpPM10, "tpPM10");
            this.tpPM10.Name = "tpPM10";
            this.tpPM10.UseVisualStyleBackColor = true;
            // 
            // olvPM10
            // 
            this.olvPM10.AllColumns.Add(this.olvColumnPM10City);
            this.olvPM10.AllColumns.Add(this.olvColumnPM10Street);
            this.olvPM10.AllColumns.Add(this.olvColumnPM10Avg);
            this.olvPM10.AllColumns.Add(this.olvColumnPM10Bkg);
            this.olvPM10.AllColumns.Add(this.olvColumnPM10Lim);
            this.olvPM10.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnPM10City,
            this.olvColumnPM10Street,
            this.olvColumnPM10Avg,
            this.olvColumnPM10Bkg,
            this.olvColumnPM10Lim});
            resources.ApplyResources(this.olvPM10, "olvPM10");
            this.olvPM10.FullRowSelect = true;
            this.olvPM10.GridLines = true;
            this.olvPM10.HideSelection = false;
            this.olvPM10.Name = "olvPM10";
            this.olvPM10.ShowGroups = false;
            this.olvPM10.UseAlternatingBackColors = true;
            this.olvPM10.UseCompatibleStateImageBehavior = false;
            this.olvPM10.View = System.Windows.Forms.View.Details;
            // 
            // olvColumnPM10City
            // 
            this.olvColumnPM10City.AspectName = "City";
            resources.ApplyResources(this.olvColumnPM10City, "olvColumnPM10City");
            // 
            // olvColumnPM10Street
            // 
            this.olvColumnPM10Street.AspectName = "Street";
            resources.ApplyResources(this.olvColumnPM10Street, "olvColumnPM10Street");
            // 
            // olvColumnPM10Avg
            // 
            this.olvColumnPM10Avg.AspectName = "PM10_AVG";
            resources.ApplyResources(this.olvColumnPM10Avg, "olvColumnPM10Avg");
            this.olvColumnPM10Avg.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // olvColumnPM10Bkg
            // 
            this.olvColumnPM10Bkg.AspectName = "PM10_BKG";
            resources.ApplyResources(this.olvColumnPM10Bkg, "olvColumnPM10Bkg");
            this.olvColumnPM10Bkg.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // olvColumnPM10Lim
            // 
            this.olvColumnPM10Lim.AspectName = "PM10_LIM";
            resources.ApplyResources(this.olvColumnPM10Lim, "olvColumnPM10Lim");
            this.olvColumnPM10Lim.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tpPM25
            // 
            this.tpPM25.Controls.Add(this.olvPM25);
            resources.ApplyResources(this.tpPM25, "tpPM25");
            this.tpPM25.Name = "tpPM25";
            this.tpPM25.UseVisualStyleBackColor = true;
            // 
            // olvPM25
            // 
            this.olvPM25.AllColumns.Add(this.olvColumnPM25City);
            this.olvPM25.AllColumns.Add(this.olvColumnPM25Street);
            this.olvPM25.AllColumns.Add(this.olvColumnPM25Avg);
            this.olvPM25.AllColumns.Add(this.olvColumnPM25Bkg);
            this.olvPM25.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnPM25City,
            this.olvColumnPM25Street,
            this.olvColumnPM25Avg,
            this.olvColumnPM25Bkg});
            resources.ApplyResources(this.olvPM25, "olvPM25");
            this.olvPM25.FullRowSelect = true;
            this.olvPM25.GridLines = true;
            this.olvPM25.HideSelection = false;
            this.olvPM25.Name = "olvPM25";
            this.olvPM25.ShowGroups = false;
            this.olvPM25.UseAlternatingBackColors = true;
            this.olvPM25.UseCompatibleStateImageBehavior = false;
            this.olvPM25.View = System.Windows.Forms.View.Details;
            // 
            // olvColumnPM25City
            // 
            this.olvColumnPM25City.AspectName = "City";
            resources.ApplyResources(this.olvColumnPM25City, "olvColumnPM25City");
            // 
            // olvColumnPM25Street
            // 
            this.olvColumnPM25Street.AspectName = "Street";
            resources.ApplyResources(this.olvColumnPM25Street, "olvColumnPM25Street");
            // 
            // olvColumnPM25Avg
            // 
            this.olvColumnPM25Avg.AspectName = "PM25_AVG";
            resources.ApplyResources(this.olvColumnPM25Avg, "olvColumnPM25Avg");
            this.olvColumnPM25Avg.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // olvColumnPM25Bkg
            // 
            this.olvColumnPM25Bkg.AspectName = "PM25_BKG";
            resources.ApplyResources(this.olvColumnPM25Bkg, "olvColumnPM25Bkg");
            this.olvColumnPM25Bkg.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tpEC
            // 
            this.tpEC.Controls.Add(this.olvEC);
            resources.ApplyResources(this.tpEC, "tpEC");
            this.tpEC.Name = "tpEC";
            this.tpEC.UseVisualStyleBackColor = true;
            // 
            // olvEC
            // 
            this.olvEC.AllColumns.Add(this.olvColumnECCity);
            this.olvEC.AllColumns.Add(this.olvColumnECStreet);
            this.olvEC.AllColumns.Add(this.olvColumnECAvg);
            this.olvEC.AllColumns.Add(this.olvColumnECBkg);
            this.olvEC.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnECCity,
            this.olvColumnECStreet,
            this.olvColumnECAvg,
            this.olvColumnECBkg});
            resources.ApplyResources(this.olvEC, "olvEC");
            this.olvEC.FullRowSelect = true;
            this.olvEC.GridLines = true;
            this.olvEC.HideSelection = false;
            this.olvEC.Name = "olvEC";
            this.olvEC.ShowGroups = false;
            this.olvEC.UseAlternatingBackColors = true;
            this.olvEC.UseCompatibleStateImageBehavior = false;
            this.olvEC.View = System.Windows.Forms.View.Details;
            // 
            // olvColumnECCity
            // 
            this.olvColumnECCity.AspectName = "City";
            resources.ApplyResources(this.olvColumnECCity, "olvColumnECCity");
            // 
            // olvColumnECStreet
            // 
            this.olvColumnECStreet.AspectName = "Street";
            resources.ApplyResources(this.olvColumnECStreet, "olvColumnECStreet");
            // 
            // olvColumnECAvg
            // 
            this.olvColumnECAvg.AspectName = "EC_AVG";
            resources.ApplyResources(this.olvColumnECAvg, "olvColumnECAvg");
            this.olvColumnECAvg.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // olvColumnECBkg
            // 
            this.olvColumnECBkg.AspectName = "EC_BKG";
            resources.ApplyResources(this.olvColumnECBkg, "olvColumnECBkg");
            this.olvColumnECBkg.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // frmResult
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tcResults);
            this.Controls.Add(this.panel1);
            this.Name = "frmResult";
            this.ShowInTaskbar = false;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tcResults.ResumeLayout(false);
            this.tpNO2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.olvNO2)).EndInit();
            this.tpPM10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.olvPM10)).EndInit();
            this.tpPM25.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.olvPM25)).EndInit();
            this.tpEC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.olvEC)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblCarFile;
        private System.Windows.Forms.TextBox txtCarFile;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.TextBox txtYear;
        private System.Windows.Forms.Label lblPFactor;
        private System.Windows.Forms.TextBox txtPFactor;
        private System.Windows.Forms.Label lblMFactor;
        private System.Windows.Forms.TextBox txtMFactor;
        private System.Windows.Forms.Label lblHFactor;
        private System.Windows.Forms.TextBox txtHFactor;
        private System.Windows.Forms.Label lblABFactor;
        private System.Windows.Forms.TextBox txtABFactor;
        private System.Windows.Forms.Button cmdCalculate;
        private System.Windows.Forms.Button cmdExport;
        private System.Windows.Forms.TabControl tcResults;
        private System.Windows.Forms.TabPage tpNO2;
        private BrightIdeasSoftware.ObjectListView olvNO2;
        private BrightIdeasSoftware.OLVColumn olvColumnNO2City;
        private BrightIdeasSoftware.OLVColumn olvColumnNO2Street;
        private BrightIdeasSoftware.OLVColumn olvColumnNO2Avg;
        private BrightIdeasSoftware.OLVColumn olvColumnNO2Bkg;
        private BrightIdeasSoftware.OLVColumn olvColumnNO2Lim;
        private System.Windows.Forms.TabPage tpPM10;
        private BrightIdeasSoftware.ObjectListView olvPM10;
        private BrightIdeasSoftware.OLVColumn olvColumnPM10City;
        private BrightIdeasSoftware.OLVColumn olvColumnPM10Street;
        private BrightIdeasSoftware.OLVColumn olvColumnPM10Avg;
        private BrightIdeasSoftware.OLVColumn olvColumnPM10Bkg;
        private BrightIdeasSoftware.OLVColumn olvColumnPM10Lim;
        private System.Windows.Forms.TabPage tpPM25;
        private BrightIdeasSoftware.ObjectListView olvPM25;
        private BrightIdeasSoftware.OLVColumn olvColumnPM25City;
        private BrightIdeasSoftware.OLVColumn olvColumnPM25Street;
        private BrightIdeasSoftware.OLVColumn olvColumnPM25Avg;
        private BrightIdeasSoftware.OLVColumn olvColumnPM25Bkg;
        private System.Windows.Forms.TabPage tpEC;
        private BrightIdeasSoftware.ObjectListView olvEC;
        private BrightIdeasSoftware.OLVColumn olvColumnECCity;
        private BrightIdeasSoftware.OLVColumn olvColumnECStreet;
        private BrightIdeasSoftware.OLVColumn olvColumnECAvg;
        private BrightIdeasSoftware.OLVColumn olvColumnECBkg;
    }
}
