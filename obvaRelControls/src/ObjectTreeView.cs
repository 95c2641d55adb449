/*
 * Shows a graph of INotifyPropertyChanged models as a lazily filled tree, with one node for each
 * writable property whose type is a notifying object or an enumerable, and each node's Tag holding
 * its Util.Property. Bind(model, ctx) builds the top level through CreateNodeForProperty and
 * BindChildProperties. A node's children are created when the node is bound, which happens for all
 * children of a node just before it expands, so the tree stays one level ahead of what is visible.
 * Nodes stay live through PropertyChanged handlers and, for IBindingList values, ListChanged
 * handlers that add, remove or rebuild nodes. Selections are recorded in NavigationHistory, which
 * GoBack and GoForward walk.
 */
using obvaRel.Util;
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace obvaRel.Controls
{
    public class ObjectTreeView : TreeViewEx
    {
        /// <summary>
        /// Win32 tree-view message and extended-style flag that OnHandleCreated sends to turn on
        /// the native control's double buffering.
        /// </summary>
        const int TVM_SETEXTENDEDSTYLE = 0x1112;
        const int TVM_GETEXTENDEDSTYLE = 0x1113;
        const int TVS_EX_DOUBLEBUFFER = 0x0004;

        [DllImport("user32.dll")]
        static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

        /// <summary>
        /// When false, CreateNodeForProperty fills an object's children at once instead of waiting
        /// for the node to be bound.
        /// </summary>
        public bool BindOnExpand = true;

        /// <summary>
        /// After a property's value is replaced and its subtree rebuilt, the node is expanded and
        /// its children are bound.
        /// </summary>
        public bool ExpandNodeOnPropertyChanged = true;

        /// <summary>
        /// Null properties get no node, a node is removed when its value becomes null, and a node
        /// is created later when its object raises PropertyChanged for it.
        /// </summary>
        public bool HideEmptyValues = true;

        public bool BindChildNodesBeforeExpand = true;

        /// <summary>
        /// Passed to Util.Property when array items and child properties are produced.
        /// </summary>
        public Func<object, string> ArrayItemToString;

        /// <summary>
        /// Hides root object itself and shows its properties
        /// </summary>
        public bool HideRootObject;

        /// <summary>
        /// Selected nodes in the order they were visited; CurrentPositionInHistory indexes the
        /// current entry.
        /// </summary>
        public System.Collections.Generic.List<TreeNode> NavigationHistory = new System.Collections.Generic.List<TreeNode>();
        public int CurrentPositionInHistory = 0;

        /// <summary>
        /// Set by GoBack and GoForward so the AfterSelect handler does not record the selection
        /// they cause.
        /// </summary>
        bool NavigatingInHistory=false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The extended style belongs to the native window, so it is set again whenever a handle is
        /// created.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            SendMessage(this.Handle, TVM_SETEXTENDEDSTYLE, (IntPtr)TVS_EX_DOUBLEBUFFER, (IntPtr)TVS_EX_DOUBLEBUFFER);

            base.OnHandleCreated(e);
        }

        /// <summary>
        /// Application-specific TreeView extension without both flickering and background drawing setbacks
        /// </summary>
        public ObjectTreeView()
        {
            InitializeComponent();
            // A new selection drops the forward part of the history. For example, with [A,B,C] at
            // position 0, selecting D keeps [A], appends D to give [A,D], and moves the position
            // to 1.
            this.TreeView.AfterSelect += (o, e) =>
            {
                Trace.WriteLine($"ObjectTreeview: AfterSelect");

                if (!NavigatingInHistory)
                {
                    if (NavigationHistory.Count > 0 && CurrentPositionInHistory != NavigationHistory.Count - 1)
                        NavigationHistory = NavigationHistory.GetRange(0, CurrentPositionInHistory + 1);

                    NavigationHistory.Add(this.TreeView.SelectedNode);
                    CurrentPositionInHistory = NavigationHistory.Count - 1;
                }

                NavigatingInHistory = false;
            };
            // Binding each child creates its own children, so the children show expand glyphs
            // before they are opened.
            this.TreeView.BeforeExpand += (o, e) =>
            {
                if(this.BindChildNodesBeforeExpand)
                    BindChildNodes(e.Node);
            };

            this.TreeView.PathSeparator = "/";
        }

        private void BindChildNodes(TreeNode n)
        {
            foreach (TreeNode a in n.Nodes)
            {
                Bind(a);
            }
        }

        /// <summary>
        /// Tag must be a Util.Property, or the cast throws. BindChildProperties sets IsBound, so a
        /// node's children are created only once.
        /// </summary>
        private void Bind(TreeNode n)
        {
            var prop = (Util.Property)n.Tag;
            if (!prop.IsBound)
                BindChildProperties(prop, n.Nodes);
        }

        /// <summary>
        /// Only IBindingList values get live updates. Each call adds another ListChanged handler.
        /// </summary>
        private void BindList(Util.Property p, object propertyModel, TreeNode treeNode, System.ComponentModel.INotifyPropertyChanged parent)
        {
            Trace.WriteLine($"ObjectTreeview: BindList {p.Name}");
            if (propertyModel is System.ComponentModel.IBindingList)
            {
                ((System.ComponentModel.IBindingList)propertyModel).ListChanged += (o, e) =>
                {
                    // Changes inside an item are handled by the item's own PropertyChanged
                    // handlers in CreateNodeForProperty.
                    if (e.ListChangedType == ListChangedType.ItemChanged)
                        return;

                    Trace.WriteLine($"ObjectTreeview: ListChanged {e.ListChangedType}");

                    try
                    {
                        // An unbound node has no children yet; they will be built from the current
                        // list when it is bound.
                        if (!p.IsBound)
                            return;

                        if (e.ListChangedType == ListChangedType.ItemAdded)
                        {
                            var list = (IList)propertyModel;

                            var model1 = (INotifyPropertyChanged)list[e.NewIndex];
                            Util.Property property = Util.Property.FromArrayItem(model1, parent, ArrayItemToString, e.NewIndex, p.Ctx);
                            // The new node is appended, then moved to NewIndex. For example, with
                            // three child nodes and an insert at 1, the node is added at index 3
                            // and moved to 1. If NewIndex is not below the count, it stays at the
                            // end.
                            var added = CreateNodeForProperty(property, treeNode.Nodes, parent, true);
                            if (added != null && added.Index != e.NewIndex && e.NewIndex < treeNode.Nodes.Count)
                            {
                                added.Remove();
                                treeNode.Nodes.Insert(e.NewIndex, added);
                            }
                        }
                        else if (e.ListChangedType == ListChangedType.ItemDeleted)
                        {
                            // Relies on child node positions matching list positions.
                            treeNode.Nodes.RemoveAt(e.NewIndex);
                        }
                        else if (e.ListChangedType == ListChangedType.Reset)
                        {
                            treeNode.Nodes.Clear();
                        }
                    }
                    catch(Exception exc)
                    {
                        // Failures are only traced, so the list change still completes for its
                        // sender.
                        Trace.WriteLine(exc.ToString());
                    }
                };
            }
        }

        /// <summary>
        /// Null and non-null are unequal. Two lists are equal when their counts match and every
        /// element pair is Equals, so distinct arrays {1,2} and {1,2} compare equal. Anything else
        /// uses object.Equals.
        /// </summary>
        private bool AreEqual(object prevValue, object value)
        {
            if (prevValue == null && value != null)
                return false;
            else if (prevValue != null && value == null)
                return false;

            IList prevValueList = prevValue as IList;
            IList valueList = value as IList;

            if (prevValueList!=null && valueList!=null)
            {
                if (prevValueList.Count != valueList.Count)
                    return false;

                for (int i = 0; i < valueList.Count; i++)
                {
                    var prevValueI = prevValueList[i];
                    var valueI = valueList[i];

                    if (!prevValueI.Equals(valueI))
                        return false;
                }
                Trace.WriteLine($"ObjectTreeview Equal Sequances");
                return true;
            }
            else
                return object.Equals(prevValue, value);
        }

        private void Bcp()
        {
        }

        /// <summary>
        /// Returns null, adding nothing, for system types and for unset choice members. Otherwise
        /// it adds a node tagged with p to nodes and subscribes it to model changes.
        /// </summary>
        private TreeNode CreateNodeForProperty(Util.Property p, TreeNodeCollection nodes, System.ComponentModel.INotifyPropertyChanged parent, bool bindChildNodes = false)
        {
            if (parent!=null && parent.GetType().Name == "OrderVmType" && p.Name == "Items")
            {
                Bcp();
            }

            var propertyModel = p.Value;

            string label = p.Label;

            if (p.TypeInfo.IsSystemType)
                return null;

            if (p.IsInChoice && p.Value == null)
                return null;

            TreeNode treeNode = new TreeNode();

            // For a choice, a change on the value relabels the node, attaches it if it has no
            // parent, and rebuilds its children from the changed member.
            if (p.IsChoice)
            {
                if (p.Value != null)
                    (p.Value as System.ComponentModel.INotifyPropertyChanged).PropertyChanged += (o, e) =>
                    {
                        Trace.WriteLine($"ObjectTreeview: IsChoice");
                        p.UpdateValue();

                        treeNode.Text = p.Label;

                        var prop = p.Value.GetType().GetProperty(e.PropertyName);
                        var modelValue = prop.GetValue(p.Value);

                        if (modelValue != null)
                        {
                            if (treeNode.Parent == null)
                            {
                                treeNode.Tag = p;
                                nodes.Add(treeNode);
                            }

                            treeNode.Nodes.Clear();

                            if(modelValue is System.ComponentModel.INotifyPropertyChanged)
                                BindChildProperties(new Util.Property { Value = modelValue }, treeNode.Nodes);
                        }
                    };

                // SingleOrDefault throws if more than one member is set. The node shows the one
                // set member's value and label, while its Tag stays p.
                Util.Property valueSet = p.GetProperties().SingleOrDefault(o => o.Value != null);

                if (valueSet == null || valueSet.TypeInfo.IsSystemType)
                    return null;
                
                propertyModel = valueSet.Value;

                label = valueSet.Label;
            }

            treeNode.Text = label;

            nodes.Add(treeNode);

            treeNode.Tag = p;

            // Array items are skipped here because their changes arrive through the owning list's
            // ListChanged.
            if (parent!=null && !p.IsArrayItem)
                parent.PropertyChanged += (o, e) =>
                {
                    if (e.PropertyName == p.Name)
                    {
                        var prevValue = p.Value;
                        p.UpdateValue();

                        // When the content is unchanged but the list object was replaced, only the
                        // new list is subscribed so that its changes are followed.
                        if (AreEqual(prevValue, p.Value))
                        {
                            if (p.TypeInfo.IsArray && !ReferenceEquals(prevValue, p.Value))
                                BindList(p, p.Value, treeNode, parent);
                            return;
                        }

                        if (HideEmptyValues && p.Value == null)
                        {
                            treeNode.Remove();
                        }
                        else
                        {
                            if (p.TypeInfo.IsArray)
                                BindList(p, p.Value, treeNode, parent);

                            // Children are cleared and rebuilt from the new value rather than
                            // merged.
                            treeNode.Nodes.Clear();
                            if (p.Value != null)
                                BindChildProperties(p, treeNode.Nodes);

                            if (ExpandNodeOnPropertyChanged)
                            {
                                treeNode.Expand();
                                BindChildNodes(treeNode);
                            }
                        }
                    }
                };
            if (p.TypeInfo.IsArray)
            {
                BindList(p, propertyModel, treeNode, parent);
            }
            else if(propertyModel as System.ComponentModel.INotifyPropertyChanged != null)
            {
                // Uses a Property carrying only the value, so child nodes are built from the
                // object itself.
                if (!BindOnExpand)
                    BindChildProperties(new Util.Property { Value = propertyModel }, treeNode.Nodes);

                // An item's label is refreshed on any change of the item.
                if (p.IsArrayItem)
                {
                    ((INotifyPropertyChanged)propertyModel).PropertyChanged += (o, e) =>
                    {
                        Trace.WriteLine($"ObjectTreeview: array item changed");
                        if (treeNode.Text != p.Label)
                            treeNode.Text = p.Label;
                    };
                }

                if (HideEmptyValues)
                {
                    ((INotifyPropertyChanged)propertyModel).PropertyChanged += (o, e) =>
                    {
                        // Events whose sender is another object are ignored.
                        if (o == propertyModel)
                        {
                            Trace.WriteLine($"ObjectTreeview: PropertyChanged {e.PropertyName}");
                            // A node is created only when no child already carries this property
                            // name, which covers a property that was null and so had no node.
                            bool nodeExists = treeNode.Nodes.Cast<TreeNode>().FirstOrDefault(x => (x.Tag as Util.Property).Name==e.PropertyName) != null;
                            if (!nodeExists)
                            {
                                var prop = Util.Property.FromObject(propertyModel, e.PropertyName);
                                prop.Ctx = p.Ctx;
                                CreateNodeForProperty(prop, treeNode.Nodes, (System.ComponentModel.INotifyPropertyChanged)propertyModel, true);
                            }
                        }
                    };
                }
            }

            // Binding the new node creates its children, so it can show an expand glyph.
            if (bindChildNodes)
                Bind(treeNode);

            return treeNode;
        }

        /// <summary>
        /// Names containing "ValueSet" get no children. Otherwise the property is marked bound, and
        /// a node is made for each writable property of notifying or enumerable type whose name has
        /// no node yet, skipping nulls when HideEmptyValues is set.
        /// </summary>
        private void BindChildProperties(Util.Property prop, TreeNodeCollection nodes, bool isRoot = false)
        {
            if (prop.Name.Contains("ValueSet"))
            {
                return;
            }

            prop.IsBound = true;

            // The event source for a child is the child's own Parent when set, otherwise this
            // property's Parent.
            var parent = (System.ComponentModel.INotifyPropertyChanged)prop.Parent;

            var a2 = prop.GetProperties(ArrayItemToString).Where(o => !o.IsReadOnly).Where(o => typeof(INotifyPropertyChanged).IsAssignableFrom(o.Type) || typeof(System.Collections.IEnumerable).IsAssignableFrom(o.Type));

            var props = a2;

            if(HideEmptyValues)
                props = props.Where(o => o.Value != null);

            // The snapshot lets a second call add only missing names instead of duplicating nodes.
            var existingNodes = nodes.Cast<TreeNode>().ToArray();

            foreach (var p in props.ToArray())
            {
                var exists = existingNodes.FirstOrDefault(x => x.Tag is Util.Property && (x.Tag as Util.Property).Name == p.Name);
                if (exists == null)
                    CreateNodeForProperty(p, nodes, (INotifyPropertyChanged)p.Parent ?? parent);
            }

            // With a hidden root, no BeforeExpand precedes the top level, so its nodes are bound
            // here.
            if (isRoot)
            {
                foreach (TreeNode n in nodes)
                {
                    Bind(n);
                }
            }
        }

        /// <summary>
        /// Walks up from parentNode and returns true if that node or any ancestor holds o by
        /// reference.
        /// </summary>
        private bool ParentContains(TreeNode parentNode, object o)
        {
            var prop = parentNode.Tag as Util.Property;
            if (prop != null)
            {
                if (prop.Value == o)
                    return true;
            }

            if (parentNode.Parent == null)
                return false;

            return ParentContains(parentNode.Parent, o);
        }

        /// <summary>
        /// With HideRootObject, the model's properties become the top-level nodes; otherwise one
        /// expanded root node is made. Select then throws if the tree ended up empty.
        /// </summary>
        public void Bind(System.ComponentModel.INotifyPropertyChanged model, AbstractCtx ctx)
        {
            if (HideRootObject)
                BindChildProperties(new Util.Property { Value = model, Ctx = ctx }, TreeView.Nodes, true);
            else
            {
                var prop = Util.Property.FromObject(model);
                prop.Ctx = ctx;
                var n = CreateNodeForProperty(prop, TreeView.Nodes, null, true);
                n.Expand();
            }

            Select(model);
        }

        /// <summary>
        /// Depth-first search over nodes that already exist; the first node whose value Equals o is
        /// selected.
        /// </summary>
        private bool Select(TreeNodeCollection nodes, object o)
        {
            foreach (TreeNode n in nodes)
            {
                var prop = n.Tag as Util.Property;
                if (prop != null)
                {
                    if (o.Equals(prop.Value))
                    {
                        TreeView.SelectedNode = n;
                        return true;
                    }
                }

                if (Select(n.Nodes, o))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Searches the current selection's children first, after binding them, then the whole
        /// tree. Setting SelectedNode raises AfterSelect, which records the history.
        /// </summary>
        public bool Select(object o)
        {
            if (TreeView.Nodes.Count==0)
                throw new Exception("TreeView.Nodes.Count==0");

            if (TreeView.SelectedNode == null)
                TreeView.SelectedNode = TreeView.Nodes[0];

            BindChildNodes(TreeView.SelectedNode);
            var success = Select(TreeView.SelectedNode.Nodes, o);

            if (!success)
                success = Select(TreeView.Nodes, o);

            return success;
        }

        /// <summary>
        /// Position 0 is the oldest entry, so going back needs a position above 0.
        /// </summary>
        public bool CanGoBack => CurrentPositionInHistory > 0;

        public bool CanGoForward => CurrentPositionInHistory < NavigationHistory.Count - 1;

        /// <summary>
        /// Callers check CanGoBack first, since the index is moved before selecting.
        /// </summary>
        public void GoBack()
        {
            NavigatingInHistory = true;

            CurrentPositionInHistory--;
            SelectFromHistory();
        }

        public void GoForward()
        {
            NavigatingInHistory = true;

            CurrentPositionInHistory++;
            SelectFromHistory();
        }

        /// <summary>
        /// A node still attached to this tree is selected directly.
        /// </summary>
        private void SelectFromHistory()
        {
            var target = NavigationHistory[CurrentPositionInHistory];
            if (target.TreeView == this.TreeView)
            {
                this.TreeView.SelectedNode = target;
            }
            else
            {
                // The node was removed when its subtree was rebuilt; a node now showing the same
                // value is selected instead.
                var prop = target.Tag as Util.Property;
                if (prop != null && prop.Value != null && Select(this.TreeView.Nodes, prop.Value))
                    NavigationHistory[CurrentPositionInHistory] = this.TreeView.SelectedNode;
            }

            // Cleared here as well because AfterSelect does not run when no node is selected, for
            // example when no matching node is found.
            NavigatingInHistory = false;
        }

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
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ObjectlTreeView";
        }
    }
}
