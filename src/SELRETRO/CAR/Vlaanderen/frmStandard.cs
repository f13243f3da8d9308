/*
 * Shows norm limits per pollutant, norm type and reference year, next to a list of norm type codes
 * with their descriptions. On load the form fetches the standard limits and norm types, adds one
 * grid column per distinct year, then fills one row per pollutant and norm-type pair. Columns must
 * be added before rows are filled, because row cells are addressed by position.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SELRETRO.CAR.Vlaanderen.CodeList;

namespace SELRETRO.CAR.Vlaanderen
{
	public partial class frmStandard : Form
	{
		DataTable dataTable;
		List<NormType> normTypeList = new List<NormType>();
		List<NormStandards> normStandardsList = new List<NormStandards>();
		public frmStandard()
		{
			InitializeComponent();
		}
		
		void frmStandard_Load(object sender, EventArgs e)
		{
			// Initialize
			normStandardsList = NormStandards.getStandardLimitList();
			normTypeList = NormType.Get();
			
			// add Columns
			var yearslist = normStandardsList.Select(p => p.Year_ref).Distinct().OrderBy(m => m).ToList();
			DataGridView_AddColumns(dgvStandards, yearslist);
			
			
			// view rows
			ProcessIndividualRowData(dgvStandards, yearslist);
			dgvStandards.ClearSelection();
			
			
			// set OLV
			olvNormDesc.SetObjects(normTypeList);
			olvNormDesc.Dock = DockStyle.Fill;
			olvNormDesc.ShowGroups = false;
			olvNormDesc.GridLines = true;
			olvNormDesc.UseAlternatingBackColors = true;
			olvNormDesc.MultiSelect = false;
			olvNormDesc.FullRowSelect = true;
		}
		
		
		void DataGridView_AddColumns(DataGridView gridView, List<int> columns)
		{
			try
			{
				dataTable = new DataTable();
				
				// 1st column
				dataTable.Columns.Add("Pollutant", typeof(string));
				
				// 2nd column
				dataTable.Columns.Add("Norm Type", typeof(string));
				
				foreach (var column in columns)
				{
					DataGridViewTextBoxColumn textBoxColumn = new DataGridViewTextBoxColumn();
					textBoxColumn.Name = column.ToString();
					textBoxColumn.HeaderText = column.ToString();
					textBoxColumn.Visible = true;
					textBoxColumn.Width = 75;
					// A cell whose value is null shows zero formatted with two decimals.
					textBoxColumn.DefaultCellStyle.NullValue = string.Format("{0:0.00}", 0);
					gridView.Columns.AddRange(textBoxColumn);
					
					dataTable.Columns.Add(column.ToString(), typeof(string));
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		
		void ProcessIndividualRowData(DataGridView gridView, List<int> yearlist)
		{
			// With no years or no standards, the grid keeps only its two fixed columns and gets no
			// rows.
			if (yearlist == null || yearlist.Count <= 0)
				return;
			
			if (normStandardsList == null || normStandardsList.Count <= 0)
				return;
			
			// Pollutants are sorted by their reference before the distinct step, so they appear in
			// reference order.
			var polllist = normStandardsList.OrderBy(m => m.Pollutant_ref).Select(p => p.Pollutant).Distinct().ToList();
			var normlist = normStandardsList.Select(p => p.NormType_ref).Distinct().OrderBy(m => m).ToList();
			
			// Flips after each pollutant, so all rows of one pollutant share a back color and
			// neighbouring pollutants alternate.
			int switcher = 0;
			foreach (var poll in polllist)
			{
				DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
				foreach (var norm in normlist) {
					string limit = "x";
					
					var limits = normStandardsList.Where(p => p.Pollutant == poll && p.NormType_ref == norm).ToList();
					// Pairs with no entries produce no row.
					if (limits == null || limits.Count <= 0)
						continue;
					
					int rowIndex = gridView.Rows.Add();
					var row = gridView.Rows[rowIndex];
				
					// Starts at -1 so the pre-increments hit cells 0 and 1, and the year cells
					// start at 2, matching the column order.
					int cellpos = -1;
					row.Cells[++cellpos].Value = poll;
					row.Cells[cellpos].ReadOnly = true;
					
					row.Cells[++cellpos].Value = norm.ToString();
					row.Cells[cellpos].ReadOnly = true;
					
					dataGridViewCellStyle.BackColor = (switcher == 0) ? Color.PaleGoldenrod : Color.WhiteSmoke;
					row.DefaultCellStyle = dataGridViewCellStyle;
					foreach (var year in yearlist)
					{
						cellpos++;
						
						var queryYear = limits.Where(c => c.Year_ref == year).FirstOrDefault();
						// A missing year or a zero limit shows "x"; with years 2005 and 2010 and
						// only a 2010 entry, the row reads "x" then that limit.
						if (queryYear == null || queryYear.Limit == 0) {
							limit = "x";
						}
						else {
							limit = queryYear.Limit.ToString();
						}
						row.Cells[cellpos].Value = limit;
					}
				}
				
				if (switcher == 0)
					switcher = 1;
				else if (switcher == 1)
					switcher = 0;
			}
			
			gridView.ScrollBars = ScrollBars.Both;
		}
		
		void addOLVColumns()
		{
		}
	}
}
