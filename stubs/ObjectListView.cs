// Stand-in for the ObjectListView library (namespace BrightIdeasSoftware), which no package registry here
// serves. ObjectListView is a Windows Forms ListView that shows a list of model objects, one row each,
// with each OLVColumn's cell read from the model property that its AspectName names. Only the members
// that the forms call are here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class OLVColumn : ColumnHeader
    {
        public string AspectName { get; set; }

        public bool Hideable { get; set; }

        public bool Sortable { get; set; }

        public bool WordWrap { get; set; }

        public int MinimumWidth { get; set; }

        public HorizontalAlignment HeaderTextAlign
        {
            get { return TextAlign; }
            set { TextAlign = value; }
        }

        internal string GetText(object model)
        {
            // Only a public property named exactly by AspectName is read, and anything else gives
            // empty text. ObjectListView also follows dotted names and reads fields and methods.
            object value = model.GetType().GetProperty(AspectName)?.GetValue(model, null);
            return value == null ? "" : value.ToString();
        }
    }

    public class OverlayText
    {
        public string Text { get; set; }
    }

    public class FormatCellEventArgs : EventArgs
    {
        public int ColumnIndex { get; internal set; }

        public object Model { get; internal set; }

        public ListViewItem.ListViewSubItem SubItem { get; internal set; }
    }

    public class CellRightClickEventArgs : EventArgs
    {
    }

    public class ObjectListView : ListView, ISupportInitialize
    {
        private IEnumerable objects;
        private bool useAlternatingBackColors;

        public ObjectListView()
        {
            AllColumns = new List<OLVColumn>();
            OverlayText = new OverlayText();
        }

        public List<OLVColumn> AllColumns { get; private set; }

        public StringAlignment CellVerticalAlignment { get; set; }

        public OverlayText OverlayText { get; private set; }

        /// <summary>
        /// Rebuilds the list, so that the colours also change when it is set after SetObjects.
        /// </summary>
        public bool UseAlternatingBackColors
        {
            get { return useAlternatingBackColors; }
            set
            {
                useAlternatingBackColors = value;
                BuildList(true);
            }
        }

        public bool UseCellFormatEvents { get; set; }

        public event EventHandler<FormatCellEventArgs> FormatCell;

        public event EventHandler<CellRightClickEventArgs> CellRightClick;

        public object SelectedObject
        {
            get { return SelectedItems.Count > 0 ? SelectedItems[0].Tag : null; }
        }

        public IList SelectedObjects
        {
            get
            {
                ArrayList models = new ArrayList();
                foreach (ListViewItem item in SelectedItems)
                {
                    models.Add(item.Tag);
                }
                return models;
            }
        }

        /// <summary>
        /// Keeps the very collection it is given, so a later BuildList shows the changes made to it.
        /// </summary>
        public void SetObjects(IEnumerable collection)
        {
            objects = collection;
            BuildList(true);
        }

        public void BuildList(bool shouldPreserveState)
        {
            IList selected = shouldPreserveState ? SelectedObjects : new ArrayList();
            BeginUpdate();
            Items.Clear();
            foreach (OLVColumn column in AllColumns)
            {
                column.Width = Math.Max(column.Width, column.MinimumWidth);
            }
            foreach (object model in objects ?? new object[0])
            {
                ListViewItem item = new ListViewItem { Tag = model, UseItemStyleForSubItems = false };
                if (UseAlternatingBackColors && Items.Count % 2 == 1)
                {
                    item.BackColor = Color.Lavender;
                }
                for (int i = 0; i < Columns.Count; i++)
                {
                    ListViewItem.ListViewSubItem subItem = (i == 0) ? item.SubItems[0] : item.SubItems.Add("");
                    subItem.Text = ((OLVColumn)Columns[i]).GetText(model);
                    subItem.BackColor = item.BackColor;
                    if (UseCellFormatEvents && FormatCell != null)
                    {
                        FormatCell(this, new FormatCellEventArgs { ColumnIndex = i, Model = model, SubItem = subItem });
                    }
                }
                Items.Add(item);
                item.Selected = selected.Contains(model);
            }
            EndUpdate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // The event is raised for any right-button release, even outside the cells, and its
            // arguments carry no model or column. ObjectListView's arguments describe the clicked
            // cell.
            if (e.Button == MouseButtons.Right && CellRightClick != null)
            {
                CellRightClick(this, new CellRightClickEventArgs());
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
