// Stand-in for the Infragistics WinForms controls, written from the project's callers:
// UltraTree is a TreeView of UltraTreeNodes; choosing a node (click, keyboard or setting
// SelectedNode) raises BeforeSelect with that node, and a cancelled selection is not taken.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public enum SelectType { Default, None, Single, Extended }
    public enum Scrollbar { Default, ShowIfNeeded, Show, Hide }

    public class Override
    {
        public Appearance NodeAppearance { get; set; }
        /// <summary>
        /// SelectionType is ignored: the tree selects one node at a time, so NewSelections always
        /// holds exactly one node. In Infragistics, Extended allows several.
        /// </summary>
        public SelectType SelectionType { get; set; }
    }

    public class UltraTreeNode : TreeNode
    {
        public UltraTreeNode() { Nodes = new TreeNodesCollection(base.Nodes); }

        public UltraTreeNode(string key, string text) : this()
        {
            Key = key;
            Text = text;
        }

        public string Key { get => Name; set => Name = value; }
        public object DataKey { get; set; }
        public new TreeNodesCollection Nodes { get; }

        public bool Expanded
        {
            get => IsExpanded;
            set { if (value) Expand(); else Collapse(); }
        }

        public bool Selected
        {
            get => IsSelected;
            set
            {
                if (TreeView == null) return;
                if (value) TreeView.SelectedNode = this;
                else if (IsSelected) TreeView.SelectedNode = null;
            }
        }
    }

    public class TreeNodesCollection : IEnumerable<UltraTreeNode>
    {
        private readonly TreeNodeCollection _nodes;

        internal TreeNodesCollection(TreeNodeCollection nodes) { _nodes = nodes; }

        public int Count => _nodes.Count;
        public UltraTreeNode this[int index] => (UltraTreeNode)_nodes[index];

        public UltraTreeNode Add(UltraTreeNode node)
        {
            _nodes.Add(node);
            return node;
        }

        public void Clear() => _nodes.Clear();

        public IEnumerator<UltraTreeNode> GetEnumerator()
        {
            foreach (TreeNode node in _nodes)
                if (node is UltraTreeNode u) yield return u;
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class SelectedNodesCollection : ReadOnlyCollection<UltraTreeNode>
    {
        public SelectedNodesCollection(IList<UltraTreeNode> nodes) : base(nodes) { }
    }

    public class BeforeSelectEventArgs : CancelEventArgs
    {
        public BeforeSelectEventArgs(SelectedNodesCollection newSelections) { NewSelections = newSelections; }
        public SelectedNodesCollection NewSelections { get; }
    }

    public delegate void BeforeNodeSelectEventHandler(object sender, BeforeSelectEventArgs e);

    public class UltraTree : TreeView, ISupportInitialize
    {
        private bool _focusing;

        public UltraTree() { Nodes = new TreeNodesCollection(base.Nodes); }

        public new TreeNodesCollection Nodes { get; }
        public Appearance Appearance { get; set; }
        public Override Override { get; set; } = new Override();
        /// <summary>
        /// Hides TreeView.Scrollable and is only stored, so it never changes the scrollbars, which
        /// Infragistics sets by this value.
        /// </summary>
        public new Scrollbar Scrollable { get; set; }

        public new event BeforeNodeSelectEventHandler BeforeSelect;

        protected override void OnGotFocus(EventArgs e)
        {
            _focusing = true;
            try { base.OnGotFocus(e); }
            finally { _focusing = false; }
        }

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            // Mono's TreeView selects the top node when it gets the focus; only a chosen node counts.
            if (_focusing) e.Cancel = true;
            base.OnBeforeSelect(e);
            if (e.Cancel || !(e.Node is UltraTreeNode node)) return;
            var args = new BeforeSelectEventArgs(new SelectedNodesCollection(new[] { node }));
            BeforeSelect?.Invoke(this, args);
            e.Cancel = args.Cancel;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
