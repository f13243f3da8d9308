namespace SELRETRO.CAR.Vlaanderen
{
    partial class frmAddOrModifyStreet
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddOrModifyStreet));
            this.lblCity = new System.Windows.Forms.Label();
            this.cboCity = new System.Windows.Forms.ComboBox();
            this.lblStreet = new System.Windows.Forms.Label();
            this.cboStreet = new System.Windows.Forms.ComboBox();
            this.lblXCoord = new System.Windows.Forms.Label();
            this.txtXCoord = new System.Windows.Forms.TextBox();
            this.lblYCoord = new System.Windows.Forms.Label();
            this.txtYCoord = new System.Windows.Forms.TextBox();
            this.lblIntensity = new System.Windows.Forms.Label();
            this.txtIntensity = new System.Windows.Forms.TextBox();
            this.lblLight = new System.Windows.Forms.Label();
            this.txtLight = new System.Windows.Forms.TextBox();
            this.lblMedium = new System.Windows.Forms.Label();
            this.txtMedium = new System.Windows.Forms.TextBox();
            this.lblHeavy = new System.Windows.Forms.Label();
            this.txtHeavy = new System.Windows.Forms.TextBox();
            this.lblAutobus = new System.Windows.Forms.Label();
            this.txtAutobus = new System.Windows.Forms.TextBox();
            this.lblSpeedType = new System.Windows.Forms.Label();
            this.cboSpeedType = new System.Windows.Forms.ComboBox();
            this.lblRoadType = new System.Windows.Forms.Label();
            this.cboRoadType = new System.Windows.Forms.ComboBox();
            this.lblTreeFactor = new System.Windows.Forms.Label();
            this.cboTreeFactor = new System.Windows.Forms.ComboBox();
            this.lblDistanceToCenter = new System.Windows.Forms.Label();
            this.txtDistanceToCenter = new System.Windows.Forms.TextBox();
            this.lblTrafficJams = new System.Windows.Forms.Label();
            this.txtTrafficJams = new System.Windows.Forms.TextBox();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblCity
            // 
            resources.ApplyResources(this.lblCity, "lblCity");
            this.lblCity.Name = "lblCity";
            // 
            // cboCity
            // 
            this.cboCity.FormattingEnabled = true;
            resources.ApplyResources(this.cboCity, "cboCity");
            this.cboCity.Name = "cboCity";
            this.cboCity.SelectedIndexChanged += new System.EventHandler(this.cboCity_SelectedIndexChanged);
            // 
            // lblStreet
            // 
            resources.ApplyResources(this.lblStreet, "lblStreet");
            this.lblStreet.Name = "lblStreet";
            // 
            // cboStreet
            // 
            this.cboStreet.FormattingEnabled = true;
            resources.ApplyResources(this.cboStreet, "cboStreet");
            this.cboStreet.Name = "cboStreet";
            this.cboStreet.SelectedIndexChanged += new System.EventHandler(this.cboStreet_SelectedIndexChanged);
            // 
            // lblXCoord
            // 
            resources.ApplyResources(this.lblXCoord, "lblXCoord");
            this.lblXCoord.Name = "lblXCoord";
            // 
            // txtXCoord
            // 
            resources.ApplyResources(this.txtXCoord, "txtXCoord");
            this.txtXCoord.Name = "txtXCoord";
            // 
            // lblYCoord
            // 
            resources.ApplyResources(this.lblYCoord, "lblYCoord");
            this.lblYCoord.Name = "lblYCoord";
            // 
            // txtYCoord
            // 
            resources.ApplyResources(this.txtYCoord, "txtYCoord");
            this.txtYCoord.Name = "txtYCoord";
            // 
            // lblIntensity
            // 
            resources.ApplyResources(this.lblIntensity, "lblIntensity");
            this.lblIntensity.Name = "lblIntensity";
            // 
            // txtIntensity
            // 
            resources.ApplyResources(this.txtIntensity, "txtIntensity");
            this.txtIntensity.Name = "txtIntensity";
            // 
            // lblLight
            // 
            resources.ApplyResources(this.lblLight, "lblLight");
            this.lblLight.Name = "lblLight";
            // 
            // txtLight
            // 
            resources.ApplyResources(this.txtLight, "txtLight");
            this.txtLight.Name = "txtLight";
            // 
            // lblMedium
            // 
            resources.ApplyResources(this.lblMedium, "lblMedium");
            this.lblMedium.Name = "lblMedium";
            // 
            // txtMedium
            // 
            resources.ApplyResources(this.txtMedium, "txtMedium");
            this.txtMedium.Name = "txtMedium";
            // 
            // lblHeavy
            // 
            resources.ApplyResources(this.lblHeavy, "lblHeavy");
            this.lblHeavy.Name = "lblHeavy";
            // 
            // txtHeavy
            // 
            resources.ApplyResources(this.txtHeavy, "txtHeavy");
            this.txtHeavy.Name = "txtHeavy";
            // 
            // lblAutobus
            // 
            resources.ApplyResources(this.lblAutobus, "lblAutobus");
            this.lblAutobus.Name = "lblAutobus";
            // 
            // txtAutobus
            // 
            resources.ApplyResources(this.txtAutobus, "txtAutobus");
            this.txtAutobus.Name = "txtAutobus";
            // 
            // lblSpeedType
            // 
            resources.ApplyResources(this.lblSpeedType, "lblSpeedType");
            this.lblSpeedType.Name = "lblSpeedType";
            // 
            // cboSpeedType
            // 
            this.cboSpeedType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSpeedType.FormattingEnabled = true;
            resources.ApplyResources(this.cboSpeedType, "cboSpeedType");
            this.cboSpeedType.Name = "cboSpeedType";
            // 
            // lblRoadType
            // 
            resources.ApplyResources(this.lblRoadType, "lblRoadType");
            this.lblRoadType.Name = "lblRoadType";
            // 
            // cboRoadType
            // 
            this.cboRoadType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRoadType.FormattingEnabled = true;
            resources.ApplyResources(this.cboRoadType, "cboRoadType");
            this.cboRoadType.Name = "cboRoadType";
            // 
            // lblTreeFactor
            // 
            resources.ApplyResources(this.lblTreeFactor, "lblTreeFactor");
            this.lblTreeFactor.Name = "lblTreeFactor";
            // 
            // cboTreeFactor
            // 
            this.cboTreeFactor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTreeFactor.FormattingEnabled = true;
            resources.ApplyResources(this.cboTreeFactor, "cboTreeFactor");
            this.cboTreeFactor.Name = "cboTreeFactor";
            // 
            // lblDistanceToCenter
            // 
            resources.ApplyResources(this.lblDistanceToCenter, "lblDistanceToCenter");
            this.lblDistanceToCenter.Name = "lblDistanceToCenter";
            // 
            // txtDistanceToCenter
            // 
            resources.ApplyResources(this.txtDistanceToCenter, "txtDistanceToCenter");
            this.txtDistanceToCenter.Name = "txtDistanceToCenter";
            // 
            // lblTrafficJams
            // 
            resources.ApplyResources(this.lblTrafficJams, "lblTrafficJams");
            this.lblTrafficJams.Name = "lblTrafficJams";
            // 
            // txtTrafficJams
            // 
            resources.ApplyResources(this.txtTrafficJams, "txtTrafficJams");
            this.txtTrafficJams.Name = "txtTrafficJams";
            // 
            // cmdOK
            // 
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.cmdOK, "cmdOK");
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.cmdCancel, "cmdCancel");
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmAddOrModifyStreet
            // 
            this.AcceptButton = this.cmdOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.cboCity);
            this.Controls.Add(this.lblStreet);
            this.Controls.Add(this.cboStreet);
            this.Controls.Add(this.lblXCoord);
            this.Controls.Add(this.txtXCoord);
            this.Controls.Add(this.lblYCoord);
            this.Controls.Add(this.txtYCoord);
            this.Controls.Add(this.lblIntensity);
            this.Controls.Add(this.txtIntensity);
            this.Controls.Add(this.lblLight);
            this.Controls.Add(this.txtLight);
            this.Controls.Add(this.lblMedium);
            this.Controls.Add(this.txtMedium);
            this.Controls.Add(this.lblHeavy);
            this.Controls.Add(this.txtHeavy);
            this.Controls.Add(this.lblAutobus);
            this.Controls.Add(this.txtAutobus);
            this.Controls.Add(this.lblSpeedType);
            this.Controls.Add(this.cboSpeedType);
            this.Controls.Add(this.lblRoadType);
            this.Controls.Add(this.cboRoadType);
            this.Controls.Add(this.lblTreeFactor);
            this.Controls.Add(this.cboTreeFactor);
            this.Controls.Add(this.lblDistanceToCenter);
            this.Controls.Add(this.txtDistanceToCenter);
            this.Controls.Add(this.lblTrafficJams);
            this.Controls.Add(this.txtTrafficJams);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddOrModifyStreet";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmAddOrModifyStreet_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.ComboBox cboCity;
        private System.Windows.Forms.Label lblStreet;
        private System.Windows.Forms.ComboBox cboStreet;
        private System.Windows.Forms.Label lblXCoord;
        private System.Windows.Forms.TextBox txtXCoord;
        private System.Windows.Forms.Label lblYCoord;
        private System.Windows.Forms.TextBox txtYCoord;
        private System.Windows.Forms.Label lblIntensity;
        private System.Windows.Forms.TextBox txtIntensity;
        private System.Windows.Forms.Label lblLight;
        private System.Windows.Forms.TextBox txtLight;
        private System.Windows.Forms.Label lblMedium;
        private System.Windows.Forms.TextBox txtMedium;
        private System.Windows.Forms.Label lblHeavy;
        private System.Windows.Forms.TextBox txtHeavy;
        private System.Windows.Forms.Label lblAutobus;
        private System.Windows.Forms.TextBox txtAutobus;
        private System.Windows.Forms.Label lblSpeedType;
        private System.Windows.Forms.ComboBox cboSpeedType;
        private System.Windows.Forms.Label lblRoadType;
        private System.Windows.Forms.ComboBox cboRoadType;
        private System.Windows.Forms.Label lblTreeFactor;
        private System.Windows.Forms.ComboBox cboTreeFactor;
        private System.Windows.Forms.Label lblDistanceToCenter;
        private System.Windows.Forms.TextBox txtDistanceToCenter;
        private System.Windows.Forms.Label lblTrafficJams;
        private System.Windows.Forms.TextBox txtTrafficJams;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
    }
}
