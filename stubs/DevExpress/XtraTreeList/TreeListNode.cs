// Stand-in for DevExpress (DevExpress.XtraTreeList.Nodes: tree list nodes), over System.Windows.Forms: not the real library.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>One row of a TreeList: its values (an own array when unbound, the data record when bound), check
    /// state, children and tag.</summary>
    public class TreeListNode
    {
        private readonly TreeList treeList;
        internal TreeListNodes owner;
        private readonly TreeListNodes nodes;
        internal readonly List<object> values = new List<object>();
        internal object record;
        private CheckState checkState;
        private bool expanded;

        internal TreeListNode(TreeList treeList, int id)
        {
            this.treeList = treeList;
            Id = id;
            nodes = new TreeListNodes(treeList, this);
            ImageIndex = SelectImageIndex = StateImageIndex = -1;
        }

        public TreeList TreeList { get { return treeList; } }
        public int Id { get; internal set; }
        public object Tag { get; set; }
        public TreeListNodes Nodes { get { return nodes; } }
        internal TreeListNodes Owner { get { return owner; } }
        public TreeListNode ParentNode { get { return owner == null ? null : owner.ParentNode; } }
        public bool HasChildren { get { return nodes.Count > 0; } }
        public int Level { get { int l = 0; for (TreeListNode p = ParentNode; p != null; p = p.ParentNode) l++; return l; } }
        public int ImageIndex { get; set; }
        public int SelectImageIndex { get; set; }
        public int StateImageIndex { get { return stateImageIndex; } set { stateImageIndex = value; Invalidate(); } }
        private int stateImageIndex;

        public bool Checked
        {
            get { return checkState == CheckState.Checked; }
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }

        /// <summary>
        /// CheckState is internal in this stub, whereas DevExpress exposes a node's CheckState
        /// publicly, so outside code here can only use Checked.
        /// </summary>
        internal CheckState CheckState
        {
            get { return checkState; }
            set { if (checkState == value) return; checkState = value; Invalidate(); }
        }

        public bool Expanded
        {
            get { return expanded; }
            set { if (expanded == value) return; expanded = value; if (treeList != null) treeList.OnStructureChanged(); }
        }

        public bool Selected
        {
            get { return treeList != null && treeList.Selection.Contains(this); }
            set
            {
                if (treeList == null || value == Selected) return;
                if (value) treeList.Selection.Add(this); else treeList.Selection.Remove(this);
            }
        }

        public bool Focused
        {
            get { return treeList != null && treeList.FocusedNode == this; }
            set { if (treeList != null && value) treeList.FocusedNode = this; }
        }

        public TreeListNode PrevNode
        {
            get { int i = owner == null ? -1 : owner.IndexOf(this); return i > 0 ? owner[i - 1] : null; }
        }

        public TreeListNode NextNode
        {
            get { int i = owner == null ? -1 : owner.IndexOf(this); return i >= 0 && i < owner.Count - 1 ? owner[i + 1] : null; }
        }

        public void CheckAll() { SetCheckDeep(this, CheckState.Checked); }
        public void UncheckAll() { SetCheckDeep(this, CheckState.Unchecked); }

        private static void SetCheckDeep(TreeListNode node, CheckState state)
        {
            node.checkState = state;
            foreach (TreeListNode child in node.nodes) SetCheckDeep(child, state);
            node.Invalidate();
        }

        /// <summary>
        /// ExpandAll is internal in this stub, whereas DevExpress offers TreeListNode.ExpandAll as
        /// a public method.
        /// </summary>
        internal void ExpandAll() { SetExpandDeep(this, true); }
        internal void CollapseAll() { SetExpandDeep(this, false); }

        private void SetExpandDeep(TreeListNode node, bool value)
        {
            node.expanded = value;
            foreach (TreeListNode child in node.nodes) SetExpandDeep(child, value);
            if (treeList != null) treeList.OnStructureChanged();
        }

        /// <summary>The value of a column, given as the column itself, its position or its field name.</summary>
        public object GetValue(object columnID)
        {
            TreeListColumn column = treeList == null ? null : treeList.FindColumn(columnID);
            if (record != null)
            {
                string field = column != null ? column.FieldName : columnID as string;
                PropertyDescriptor pd = FindProperty(field);
                if (pd != null) return pd.GetValue(record);
            }
            int index = column != null ? column.AbsoluteIndex : (columnID is int ? (int)columnID : -1);
            return index >= 0 && index < values.Count ? values[index] : null;
        }

        public void SetValue(object columnID, object value)
        {
            TreeListColumn column = treeList == null ? null : treeList.FindColumn(columnID);
            bool stored = false;
            if (record != null)
            {
                string field = column != null ? column.FieldName : columnID as string;
                PropertyDescriptor pd = FindProperty(field);
                if (pd != null && !pd.IsReadOnly)
                {
                    pd.SetValue(record, ConvertTo(value, pd.PropertyType));
                    stored = true;
                }
            }
            if (!stored)
            {
                int index = column != null ? column.AbsoluteIndex : (columnID is int ? (int)columnID : -1);
                if (index < 0) return;
                while (values.Count <= index) values.Add(null);
                values[index] = value;
            }
            if (treeList != null) treeList.OnNodeValueChanged(this, column, value);
        }

        public string GetDisplayText(object columnID)
        {
            TreeListColumn column = treeList == null ? null : treeList.FindColumn(columnID);
            object value = GetValue(columnID);
            return column == null ? (value == null ? string.Empty : value.ToString()) : treeList.GetDisplayText(column, value);
        }

        private PropertyDescriptor FindProperty(string field)
        {
            if (string.IsNullOrEmpty(field)) return null;
            PropertyDescriptorCollection props = record is ICustomTypeDescriptor ? TypeDescriptor.GetProperties(record) : TypeDescriptor.GetProperties(record.GetType());
            return props.Find(field, true);
        }

        private static object ConvertTo(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value)) return value;
            try
            {
                Type t = Nullable.GetUnderlyingType(type) ?? type;
                if (value is string && ((string)value).Length == 0 && t != typeof(string)) return null;
                return t.IsEnum ? Enum.Parse(t, value.ToString()) : Convert.ChangeType(value, t);
            }
            catch (Exception)
            {
                return value;
            }
        }

        private void Invalidate()
        {
            if (treeList != null) treeList.InvalidateNode(this);
        }
    }

    /// <summary>The child nodes of a node, or the root nodes of a TreeList.</summary>
    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly TreeList treeList;
        private readonly TreeListNode parent;
        private readonly List<TreeListNode> list = new List<TreeListNode>();

        internal TreeListNodes(TreeList treeList, TreeListNode parent)
        {
            this.treeList = treeList;
            this.parent = parent;
        }

        internal TreeListNode ParentNode { get { return parent; } }
        public int Count { get { return list.Count; } }
        public TreeListNode this[int index] { get { return list[index]; } }

        internal int IndexOf(TreeListNode node) { return list.IndexOf(node); }

        internal void AddCore(TreeListNode node) { node.owner = this; list.Add(node); }
        internal void InsertCore(int index, TreeListNode node) { node.owner = this; list.Insert(Math.Max(0, Math.Min(index, list.Count)), node); }
        internal void RemoveCore(TreeListNode node) { list.Remove(node); node.owner = null; }
        internal void ClearCore() { foreach (TreeListNode n in list) n.owner = null; list.Clear(); }
        internal void SortCore(Comparison<TreeListNode> comparison) { MergeSort(list, comparison); foreach (TreeListNode n in list) n.Nodes.SortCore(comparison); }

        public void Remove(TreeListNode node)
        {
            if (node == null || !list.Contains(node)) return;
            treeList.DeleteNode(node);
        }

        public void RemoveAt(int index) { Remove(list[index]); }

        public void Clear()
        {
            if (parent == null) treeList.ClearNodes();
            else
            {
                treeList.BeginUpdate();
                for (int i = list.Count - 1; i >= 0; i--) treeList.DeleteNode(list[i]);
                treeList.EndUpdate();
            }
        }

        public IEnumerator<TreeListNode> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }

        /// <summary>A stable sort, so equal values keep their order.</summary>
        private static void MergeSort(List<TreeListNode> items, Comparison<TreeListNode> comparison)
        {
            TreeListNode[] sorted = new TreeListNode[items.Count];
            items.CopyTo(sorted);
            int[] keys = new int[sorted.Length];
            for (int i = 0; i < keys.Length; i++) keys[i] = i;
            Array.Sort(keys, (a, b) => { int c = comparison(sorted[a], sorted[b]); return c != 0 ? c : a.CompareTo(b); });
            for (int i = 0; i < keys.Length; i++) items[i] = sorted[keys[i]];
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes.Operations
{
    /// <summary>An operation run over nodes.</summary>
    public abstract class TreeListOperation
    {
        /// <summary>
        /// This stub declares only Execute, whereas the DevExpress class also has virtual members,
        /// such as NeedsVisitChildren, that control which nodes an operation visits.
        /// </summary>
        public abstract void Execute(DevExpress.XtraTreeList.Nodes.TreeListNode node);
    }
}
