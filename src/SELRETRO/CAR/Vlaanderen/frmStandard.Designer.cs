namespace SELRETRO.CAR.Vlaanderen
{
	partial class frmStandard
	{
		private System.ComponentModel.IContainer components;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStandard));
			System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			this.sc1 = new System.Windows.Forms.SplitContainer();
			this.dgvStandards = new System.Windows.Forms.DataGridView();
			this.dgColumnPollutant = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgColumnNormType = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.olvNormDesc = new BrightIdeasSoftware.ObjectListView();
			this.olvColumnNormType = new BrightIdeasSoftware.OLVColumn();
			this.olvColumnDescription = new BrightIdeasSoftware.OLVColumn();
			((System.ComponentModel.ISupportInitialize)(this.sc1)).BeginInit();
			this.sc1.Panel1.SuspendLayout();
			this.sc1.Panel2.SuspendLayout();
			this.sc1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvStandards)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.olvNormDesc)).BeginInit();
			this.SuspendLayout();
			// 
			// sc1
			// 
			resources.ApplyResources(this.sc1, "sc1");
			this.sc1.Name = "sc1";
			this.sc1.Panel1.Controls.Add(this.dgvStandards);
			this.sc1.Panel2.Controls.Add(this.olvNormDesc);
			// 
			// dgvStandards
			// 
			this.dgvStandards.AllowUserToAddRows = false;
			this.dgvStandards.AllowUserToDeleteRows = false;
			headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			headerCellStyle.BackColor = System.Drawing.SystemColors.ActiveCaption;
			headerCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvStandards.ColumnHeadersDefaultCellStyle = headerCellStyle;
			this.dgvStandards.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dgColumnPollutant,
			this.dgColumnNormType});
			resources.ApplyResources(this.dgvStandards, "dgvStandards");
			this.dgvStandards.EnableHeadersVisualStyles = false;
			this.dgvStandards.Name = "dgvStandards";
			this.dgvStandards.ReadOnly = true;
			this.dgvStandards.RowHeadersVisible = false;
			this.dgvStandards.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			// 
			// dgColumnPollutant
			// 
			resources.ApplyResources(this.dgColumnPollutant, "dgColumnPollutant");
			this.dgColumnPollutant.Name = "dgColumnPollutant";
			this.dgColumnPollutant.ReadOnly = true;
			// 
			// dgColumnNormType
			// 
			resources.ApplyResources(this.dgColumnNormType, "dgColumnNormType");
			this.dgColumnNormType.Name = "dgColumnNormType";
			this.dgColumnNormType.ReadOnly = true;
			// 
			// olvNormDesc
			// 
			this.olvNormDesc.AllColumns.Add(this.olvColumnNormType);
			this.olvNormDesc.AllColumns.Add(this.olvColumnDescription);
			this.olvNormDesc.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.olvColumnNormType,
			this.olvColumnDescription});
			resources.ApplyResources(this.olvNormDesc, "olvNormDesc");
			this.olvNormDesc.FullRowSelect = true;
			this.olvNormDesc.Name = "olvNormDesc";
			this.olvNormDesc.UseCompatibleStateImageBehavior = false;
			this.olvNormDesc.View = System.Windows.Forms.View.Details;
			// 
			// olvColumnNormType
			// 
			this.olvColumnNormType.AspectName = "Code";
			resources.ApplyResources(this.olvColumnNormType, "olvColumnNormType");
			// 
			// olvColumnDescription
			// 
			this.olvColumnDescription.AspectName = "Description";
			resources.ApplyResources(this.olvColumnDescription, "olvColumnDescription");
			// 
			// frmStandard
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.sc1);
			this.Name = "frmStandard";
			this.Load += new System.EventHandler(this.frmStandard_Load);
			this.sc1.Panel1.ResumeLayout(false);
			this.sc1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sc1)).EndInit();
			this.sc1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvStandards)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.olvNormDesc)).EndInit();
			this.ResumeLayout(false);
		}
		
		private System.Windows.Forms.SplitContainer sc1;
		private BrightIdeasSoftware.ObjectListView olvNormDesc;
		private BrightIdeasSoftware.OLVColumn olvColumnNormType;
		private BrightIdeasSoftware.OLVColumn olvColumnDescription;
		private System.Windows.Forms.DataGridView dgvStandards;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgColumnPollutant;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgColumnNormType;
	}
}
