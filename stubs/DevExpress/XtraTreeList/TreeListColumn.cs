// Stand-in for DevExpress (DevExpress.XtraTreeList.Columns: tree list columns), over System.Windows.Forms: not the real library.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowMoveToCustomizationForm { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    /// <summary>A column of a TreeList: which value of each node it shows (FieldName or its index), where and how.</summary>
    public class TreeListColumn : Component
    {
        internal TreeList treeList;
        private int visibleIndex = -1;
        private int width = 75;
        private string caption = string.Empty;
        private string fieldName = string.Empty;
        private SortOrder sortOrder = SortOrder.None;
        private FixedStyle fix;
        private RepositoryItem columnEdit;

        public TreeListColumn()
        {
            OptionsColumn = new TreeListOptionsColumn();
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
            Format = new FormatInfo();
            MinWidth = 20;
        }

        public string Name { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; private set; }
        public AppearanceObject AppearanceCell { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public FormatInfo Format { get; private set; }
        public int MinWidth { get; set; }

        /// <summary>Position in the Columns collection; unbound node values are kept by it.</summary>
        internal int AbsoluteIndex { get { return treeList == null ? -1 : treeList.Columns.IndexOf(this); } }

        public string Caption { get { return caption; } set { caption = value ?? string.Empty; Changed(false); } }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? string.Empty; Changed(false); } }
        internal string GetCaption() { return string.IsNullOrEmpty(caption) ? fieldName : caption; }

        public int Width
        {
            get { return width; }
            set { width = Math.Max(value, MinWidth); if (treeList != null) treeList.OnColumnWidthSet(this); }
        }

        public FixedStyle Fixed { get { return fix; } set { fix = value; Changed(true); } }

        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; Changed(false); } }

        public SortOrder SortOrder
        {
            get { return sortOrder; }
            set { if (sortOrder == value) return; sortOrder = value; if (treeList != null) treeList.OnColumnSortChanged(this); }
        }

        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                if (!value) VisibleIndex = -1;
                else VisibleIndex = treeList == null ? 0 : treeList.VisibleColumnCount;
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                if (value < -1) value = -1;
                if (treeList == null) { visibleIndex = value; return; }
                treeList.MoveColumn(this, value);
            }
        }

        internal void SetVisibleIndexCore(int value) { visibleIndex = value; }

        private void Changed(bool layout)
        {
            if (treeList != null) treeList.OnColumnChanged(this, layout);
        }

        public override string ToString() { return GetCaption(); }
    }

    public class TreeListColumnCollection : CollectionBase, IEnumerable<TreeListColumn>
    {
        private readonly TreeList treeList;

        public TreeListColumnCollection(TreeList treeList) { this.treeList = treeList; }

        public event CollectionChangeEventHandler CollectionChanged;

        public TreeListColumn this[int index] { get { return (TreeListColumn)List[index]; } }

        public TreeListColumn this[string fieldName]
        {
            get
            {
                foreach (TreeListColumn c in this) if (c.FieldName == fieldName) return c;
                return null;
            }
        }

        internal int IndexOf(TreeListColumn column) { return List.IndexOf(column); }

        /// <summary>
        /// This stub offers only an Add that takes an existing column, whereas DevExpress also has
        /// a parameterless Add that creates, adds and returns a new column.
        /// </summary>
        public void Add(TreeListColumn column) { List.Add(column); }

        public void AddRange(TreeListColumn[] columns)
        {
            treeList.BeginUpdate();
            foreach (TreeListColumn c in columns) List.Add(c);
            treeList.EndUpdate();
        }

        protected override void OnInsertComplete(int index, object value)
        {
            TreeListColumn c = (TreeListColumn)value;
            c.treeList = treeList;
            treeList.OnColumnAdded(c, index);
            Raise(CollectionChangeAction.Add, c);
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            TreeListColumn c = (TreeListColumn)value;
            c.treeList = null;
            treeList.OnColumnRemoved(c, index);
            Raise(CollectionChangeAction.Remove, c);
        }

        protected override void OnClear()
        {
            foreach (TreeListColumn c in this) c.treeList = null;
        }

        protected override void OnClearComplete()
        {
            treeList.OnColumnRemoved(null, -1);
            Raise(CollectionChangeAction.Refresh, null);
        }

        private void Raise(CollectionChangeAction action, object element)
        {
            if (CollectionChanged != null) CollectionChanged(this, new CollectionChangeEventArgs(action, element));
        }

        IEnumerator<TreeListColumn> IEnumerable<TreeListColumn>.GetEnumerator()
        {
            foreach (TreeListColumn c in List) yield return c;
        }
    }
}
