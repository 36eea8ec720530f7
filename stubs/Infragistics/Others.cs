// Stand-in for a commercial WinForms control library (namespaces Infragistics.Win.UltraWinTree,
// .UltraWinListView, .UltraWinToolbars, .UltraWinSchedule, .UltraWinExplorerBar), written from the
// program's calls: tree on TreeView, list view on ListView, toolbars on ToolStrip/MenuStrip, schedule
// views on MonthCalendar with a plain appointment store and dialog.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinTree
{
    public enum NodeStyle { Default, Standard, CheckBox, CheckBoxTriState, OptionButton, Synchronized }
    public enum AllowCellEdit { Default, Disabled, ReadOnly, Full, AllEditingDisabled }
    public enum NodeConnectorStyle { Default, None, Dotted, Dashed, Solid, Inset }

    public class Override
    {
        private readonly UltraTree tree;
        private NodeStyle nodeStyle;
        internal Override(UltraTree tree) { this.tree = tree; }
        public NodeStyle NodeStyle
        {
            get => nodeStyle;
            set { nodeStyle = value; if (value == NodeStyle.CheckBox || value == NodeStyle.CheckBoxTriState) tree.View.CheckBoxes = true; }
        }
    }

    public class UltraTreeNode : KeyedSubObjectBase
    {
        internal readonly TreeNode View;
        private readonly UltraTree tree;
        internal CheckState checkedState;
        internal UltraTreeNode(UltraTree tree, string key, string text)
        {
            this.tree = tree;
            View = new TreeNode(text) { Name = key ?? "", Tag = this };
            Key = key;
            Nodes = new TreeNodesCollection(tree, View.Nodes);
        }

        public string Text { get => View.Text; set => View.Text = value; }
        public TreeNodesCollection Nodes { get; }
        public UltraTreeNode Parent => View.Parent?.Tag as UltraTreeNode;
        public TreeNodesCollection ParentNodesCollection { get; internal set; }
        /// <summary>Three states, as the tree keeps them; the box shows Indeterminate ticked. A change raises AfterCheck
        /// (through the box when it changes the tick).</summary>
        public CheckState CheckedState
        {
            get => checkedState;
            set
            {
                if (value == checkedState) return;
                checkedState = value;
                if (View.Checked != (value != CheckState.Unchecked)) View.Checked = value != CheckState.Unchecked;
                else tree.OnAfterCheck(this);
            }
        }
        /// <summary>
        /// AllowCellEdit is only stored here and is never passed to the TreeView, so a node's text
        /// cannot be edited in place. In the library, Full lets the user edit a node's text.
        /// </summary>
        public AllowCellEdit AllowCellEdit { get; set; }
        public bool Selected { get => View.IsSelected; set { if (value && View.TreeView != null) View.TreeView.SelectedNode = View; } }
        public void ExpandAll() => View.ExpandAll();
    }

    public class TreeNodesCollection : DisposableObjectCollectionBase, IEnumerable<UltraTreeNode>
    {
        private readonly UltraTree tree;
        private readonly TreeNodeCollection nodes;
        internal TreeNodesCollection(UltraTree tree, TreeNodeCollection nodes) { this.tree = tree; this.nodes = nodes; }

        protected override IList Items { get { var l = new ArrayList(); foreach (UltraTreeNode n in this) l.Add(n); return l; } }
        public new int Count => nodes.Count;
        public UltraTreeNode this[int index] => (UltraTreeNode)nodes[index].Tag;
        public UltraTreeNode this[string key] => (UltraTreeNode)(nodes[key] ?? throw new ArgumentException("Key not found: " + key)).Tag;
        public Override Override => tree.NodeOverride;

        public UltraTreeNode Add(string key) => Add(key, key);

        public UltraTreeNode Add(string key, string text)
        {
            var n = new UltraTreeNode(tree, key, text) { ParentNodesCollection = this };
            nodes.Add(n.View);
            return n;
        }

        public int IndexOf(string key) => nodes.IndexOfKey(key);
        public int IndexOf(UltraTreeNode node) => nodes.IndexOf(node.View);

        public IEnumerator<UltraTreeNode> GetEnumerator()
        {
            foreach (TreeNode n in nodes) yield return (UltraTreeNode)n.Tag;
        }
    }

    /// <summary>
    /// This holds at most one node, the TreeView's selected one, whereas the library's tree can
    /// select several nodes at once.
    /// </summary>
    public class SelectedNodesCollection : DisposableObjectCollectionBase
    {
        private readonly List<UltraTreeNode> list = new List<UltraTreeNode>();
        internal SelectedNodesCollection(UltraTreeNode node) { if (node != null) list.Add(node); }
        protected override IList Items => list;
        public UltraTreeNode this[int index] => list[index];
        public object[] All => list.ToArray();
    }

    public class NodeEventArgs : EventArgs { public NodeEventArgs(UltraTreeNode node) { TreeNode = node; } public UltraTreeNode TreeNode { get; } }
    public class SelectEventArgs : EventArgs { public SelectEventArgs(SelectedNodesCollection s) { NewSelections = s; } public SelectedNodesCollection NewSelections { get; } }
    public delegate void AfterNodeChangedEventHandler(object sender, NodeEventArgs e);
    public delegate void AfterNodeSelectEventHandler(object sender, SelectEventArgs e);

    public class UltraTree : UltraControlBase
    {
        internal readonly TreeView View = new TreeView();
        internal readonly Override NodeOverride;
        private NodeConnectorStyle connectorStyle;

        public UltraTree()
        {
            Host(View);
            NodeOverride = new Override(this);
            Nodes = new TreeNodesCollection(this, View.Nodes);
            View.AfterCheck += (s, e) =>
            {
                if (!(e.Node.Tag is UltraTreeNode n)) return;
                if (e.Node.Checked != (n.checkedState != CheckState.Unchecked)) n.checkedState = e.Node.Checked ? CheckState.Checked : CheckState.Unchecked;
                OnAfterCheck(n);
            };
            View.AfterSelect += (s, e) => AfterSelect?.Invoke(this, new SelectEventArgs(SelectedNodes));
        }

        public TreeNodesCollection Nodes { get; }
        public SelectedNodesCollection SelectedNodes => new SelectedNodesCollection(View.SelectedNode?.Tag as UltraTreeNode);
        public bool HideSelection { get => View.HideSelection; set => View.HideSelection = value; }
        /// <summary>
        /// Only None versus any other style reaches the view, as TreeView lines switched off or on.
        /// The library draws the dotted, dashed, solid or inset connector that each value names.
        /// </summary>
        public NodeConnectorStyle NodeConnectorStyle { get => connectorStyle; set { connectorStyle = value; View.ShowLines = value != NodeConnectorStyle.None; } }
        public void ExpandAll() => View.ExpandAll();
        internal void OnAfterCheck(UltraTreeNode n) => AfterCheck?.Invoke(this, new NodeEventArgs(n));

        public event AfterNodeChangedEventHandler AfterCheck;
        public event AfterNodeSelectEventHandler AfterSelect;
    }
}

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewItem
    {
        internal readonly ListViewItem View = new ListViewItem();
        private object value;
        private readonly Appearance appearance = new Appearance();

        public UltraListViewItem()
        {
            View.Tag = this;
            appearance.Changed += (s, e) =>
            {
                if (!appearance.ForeColor.IsEmpty) View.ForeColor = appearance.ForeColor;
                if (!appearance.BackColor.IsEmpty) View.BackColor = appearance.BackColor;
            };
        }

        public string Key { get => View.Name; set => View.Name = value ?? ""; }
        public object Value { get => value; set { this.value = value; View.Text = Convert.ToString(value); } }
        public Appearance Appearance => appearance;
    }

    public class UltraListViewItemsCollection
    {
        private readonly ListView view;
        internal UltraListViewItemsCollection(ListView view) { this.view = view; }
        public UltraListViewItem Add(UltraListViewItem item) { view.Items.Add(item.View); return item; }
        public void Clear() => view.Items.Clear();
        /// <summary>The item with this key (the menu entries are found by their key).</summary>
        public UltraListViewItem this[string key] => (UltraListViewItem)view.Items[key]?.Tag;
        public UltraListViewItem this[int index] => (UltraListViewItem)view.Items[index].Tag;
        public bool Exists(string key) => view.Items.ContainsKey(key);
    }

    public class UltraListViewSelectedItemsCollection
    {
        private readonly ListView view;
        internal UltraListViewSelectedItemsCollection(ListView view) { this.view = view; }
        public UltraListViewItem this[int index] => (UltraListViewItem)view.SelectedItems[index].Tag;
        public int Count => view.SelectedItems.Count;
        public void Clear() => view.SelectedItems.Clear();
    }

    public class ItemSelectionChangedEventArgs : EventArgs { }
    public delegate void ItemSelectionChangedEventHandler(object sender, ItemSelectionChangedEventArgs e);

    public class UltraListView : UltraControlBase
    {
        private readonly ListView view = new ListView { View = View.List, HideSelection = false, MultiSelect = false };

        public UltraListView()
        {
            Host(view);
            Items = new UltraListViewItemsCollection(view);
            SelectedItems = new UltraListViewSelectedItemsCollection(view);
            view.SelectedIndexChanged += (s, e) => ItemSelectionChanged?.Invoke(this, new ItemSelectionChangedEventArgs());
        }

        public UltraListViewItemsCollection Items { get; }
        public UltraListViewSelectedItemsCollection SelectedItems { get; }
        public UltraListViewItem ActiveItem
        {
            get => view.FocusedItem?.Tag as UltraListViewItem;
            set { if (value != null) { value.View.Focused = true; value.View.EnsureVisible(); } }
        }

        public event ItemSelectionChangedEventHandler ItemSelectionChanged;
    }
}

namespace Infragistics.Win.UltraWinToolbars
{
    public enum ToolDisplayStyle { Default, ImageOnlyOnToolbars, ImageAndText, TextOnlyAlways, TextOnlyInMenus }
    public enum DockedPosition { Top, Bottom, Left, Right, Floating }

    public class AppearancesHolder
    {
        private Appearance appearance;
        internal event EventHandler Changed;
        public Appearance Appearance
        {
            get => appearance ?? (Appearance = new Appearance());
            set
            {
                if (appearance != null) appearance.Changed -= OnChanged;
                appearance = value;
                if (value != null) value.Changed += OnChanged;
                OnChanged(this, EventArgs.Empty);
            }
        }
        private void OnChanged(object s, EventArgs e) => Changed?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>What every instance of a tool shares: its caption, visibility, shortcut and image.</summary>
    public class SharedProps
    {
        private string caption;
        private bool visible = true;
        private Shortcut shortcut;
        private ToolDisplayStyle displayStyle;
        internal event EventHandler Changed;

        public SharedProps() { AppearancesSmall.Changed += (s, e) => OnChanged(); }

        public AppearancesHolder AppearancesSmall { get; } = new AppearancesHolder();
        public string Caption { get => caption; set { caption = value; OnChanged(); } }
        public bool Visible { get => visible; set { visible = value; OnChanged(); } }
        public Shortcut Shortcut { get => shortcut; set { shortcut = value; OnChanged(); } }
        public ToolDisplayStyle DisplayStyle { get => displayStyle; set { displayStyle = value; OnChanged(); } }
        private void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }

    public class InstanceProps
    {
        public int Width { get; set; }
    }

    public abstract class ToolBase
    {
        private readonly SharedProps own = new SharedProps();
        internal UltraToolbarsManager Manager;

        protected ToolBase(string key) { Key = key; }

        public string Key { get; }
        public InstanceProps InstanceProps { get; } = new InstanceProps();

        /// <summary>The root tool of the same key holds the shared settings of every instance.</summary>
        public SharedProps SharedProps
        {
            get
            {
                ToolBase root = Manager?.Tools.Find(Key);
                return root == null || root == this ? own : root.own;
            }
        }

        public SharedProps SharedPropsInternal => SharedProps;

        internal abstract ToolStripItem CreateItem(bool inMenu);

        /// <summary>Keeps an item's caption, visibility, shortcut and image on the shared settings.</summary>
        protected void Bind(ToolStripItem item, bool inMenu)
        {
            SharedProps p = SharedProps;
            void Apply()
            {
                item.Text = p.Caption ?? Key;
                item.Visible = p.Visible;
                Image image = p.AppearancesSmall.Appearance.ImageValue;
                item.Image = p.DisplayStyle == ToolDisplayStyle.TextOnlyAlways ? null : image;
                item.DisplayStyle = item.Image == null || p.DisplayStyle == ToolDisplayStyle.TextOnlyAlways ? ToolStripItemDisplayStyle.Text
                    : inMenu || p.DisplayStyle == ToolDisplayStyle.ImageAndText ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image;
                if (item is ToolStripMenuItem m) m.ShortcutKeys = (Keys)p.Shortcut;
                item.ToolTipText = p.Caption;
            }
            Apply();
            p.Changed += (s, e) => Apply();
            item.Tag = this;
        }

        internal void Clicked() => Manager?.OnToolClick(this);
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
        internal override ToolStripItem CreateItem(bool inMenu)
        {
            ToolStripItem item = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            Bind(item, inMenu);
            item.Click += (s, e) => Clicked();
            return item;
        }
    }

    public class StateButtonTool : ToolBase
    {
        public StateButtonTool(string key) : base(key) { }
        /// <summary>
        /// The option set key is only stored. Buttons sharing it do not uncheck one another, as
        /// they do in the library's option sets.
        /// </summary>
        public StateButtonTool(string key, string optionSetKey) : base(key) { OptionSetKey = optionSetKey; }
        internal string OptionSetKey { get; }
        internal override ToolStripItem CreateItem(bool inMenu)
        {
            ToolStripItem item = inMenu ? new ToolStripMenuItem { CheckOnClick = true } : (ToolStripItem)new ToolStripButton { CheckOnClick = true };
            Bind(item, inMenu);
            item.Click += (s, e) => Clicked();
            return item;
        }
    }

    public class TextBoxTool : ToolBase
    {
        private string text = "";
        private readonly List<ToolStripTextBox> boxes = new List<ToolStripTextBox>();
        public TextBoxTool(string key) : base(key) { }

        /// <summary>The text typed in the tool (the same in every instance).</summary>
        public string Text
        {
            get { TextBoxTool root = Manager?.Tools.Find(Key) as TextBoxTool; return root != null && root != this ? root.Text : text; }
            set { TextBoxTool root = Manager?.Tools.Find(Key) as TextBoxTool; if (root != null && root != this) root.Text = value; else { text = value; foreach (ToolStripTextBox b in boxes) b.Text = value; } }
        }

        internal override ToolStripItem CreateItem(bool inMenu)
        {
            var box = new ToolStripTextBox { Text = Text };
            if (InstanceProps.Width > 0) box.Width = InstanceProps.Width;
            Bind(box, inMenu);
            box.TextChanged += (s, e) => { TextBoxTool root = Manager?.Tools.Find(Key) as TextBoxTool ?? this; root.text = box.Text; };
            box.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Clicked(); };
            (Manager?.Tools.Find(Key) as TextBoxTool ?? this).boxes.Add(box);
            return box;
        }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { Tools = new ToolsCollection(this); }
        public ToolsCollection Tools { get; }
        internal override ToolStripItem CreateItem(bool inMenu)
        {
            var item = new ToolStripMenuItem();
            Bind(item, true);
            PopupMenuTool root = Manager?.Tools.Find(Key) as PopupMenuTool ?? this;
            foreach (ToolBase t in root.Tools) item.DropDownItems.Add(t.CreateItem(true));
            return item;
        }
    }

    public class ToolsCollection : IEnumerable<ToolBase>
    {
        protected readonly List<ToolBase> List = new List<ToolBase>();
        private readonly object owner;
        internal ToolsCollection(object owner) { this.owner = owner; }
        internal UltraToolbarsManager Manager => owner as UltraToolbarsManager ?? (owner as ToolBase)?.Manager ?? (owner as UltraToolbar)?.Manager;

        public ToolBase this[int index] => List[index];
        public ToolBase this[string key] => Find(key) ?? throw new ArgumentException("Key not found: " + key);
        public int Count => List.Count;

        internal ToolBase Find(string key)
        {
            foreach (ToolBase t in List) if (string.Equals(t.Key, key, StringComparison.OrdinalIgnoreCase)) return t;
            return null;
        }

        /// <summary>Adds an instance of the manager's root tool of that key.</summary>
        public ToolBase AddTool(string key)
        {
            ToolBase root = Manager?.Tools.Find(key);
            ToolBase t = root is PopupMenuTool ? new PopupMenuTool(key) : root is StateButtonTool ? new StateButtonTool(key)
                : root is TextBoxTool ? new TextBoxTool(key) : (ToolBase)new ButtonTool(key);
            t.Manager = Manager;
            List.Add(t);
            return t;
        }

        public void AddRange(ToolBase[] tools)
        {
            foreach (ToolBase t in tools) { t.Manager = t.Manager ?? Manager; List.Add(t); }
        }

        public IEnumerator<ToolBase> GetEnumerator() => List.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => List.GetEnumerator();
    }

    public class RootToolsCollection : ToolsCollection
    {
        internal RootToolsCollection(UltraToolbarsManager m) : base(m) { }
        public ToolBase Add(ToolBase tool) { tool.Manager = Manager; List.Add(tool); return tool; }
    }

    public class UltraToolbar
    {
        internal UltraToolbarsManager Manager;
        public UltraToolbar(string key) { Key = key; Tools = new ToolsCollection(this); }
        internal string Key { get; }
        public ToolsCollection Tools { get; }
        public ToolsCollection NonInheritedTools => Tools;
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public string Text { get; set; }
        public bool IsMainMenuBar { get; set; }
    }

    public class ToolbarsCollection : IEnumerable<UltraToolbar>
    {
        private readonly List<UltraToolbar> list = new List<UltraToolbar>();
        private readonly UltraToolbarsManager manager;
        internal ToolbarsCollection(UltraToolbarsManager manager) { this.manager = manager; }
        public UltraToolbar this[int index] => list[index];
        public UltraToolbar this[string key] => list.Find(t => string.Equals(t.Key, key, StringComparison.OrdinalIgnoreCase)) ?? throw new ArgumentException("Key not found: " + key);
        public void AddRange(UltraToolbar[] toolbars)
        {
            foreach (UltraToolbar t in toolbars) { t.Manager = manager; list.Add(t); }
            manager.Build();
        }
        public IEnumerator<UltraToolbar> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class ToolClickEventArgs : EventArgs { public ToolClickEventArgs(ToolBase tool) { Tool = tool; } public ToolBase Tool { get; } }
    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    /// <summary>Makes a ToolStrip (a MenuStrip for the main menu bar) of each toolbar in the dock area at its side.</summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        internal readonly List<UltraToolbarsDockArea> Areas = new List<UltraToolbarsDockArea>();
        private bool initializing;

        public UltraToolbarsManager() { Tools = new RootToolsCollection(this); Toolbars = new ToolbarsCollection(this); }
        public UltraToolbarsManager(IContainer container) : this() { container?.Add(this); }

        public RootToolsCollection Tools { get; }
        public ToolbarsCollection Toolbars { get; }
        public int DesignerFlags { get; set; }
        public ContainerControl DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        /// <summary>
        /// ShowFullMenusDelay is stored and never read here, whereas in the library it sets how
        /// long a menu waits before showing its hidden tools.
        /// </summary>
        public int ShowFullMenusDelay { get; set; }
        public event ToolClickEventHandler ToolClick;

        public void BeginInit() => initializing = true;
        public void EndInit() { initializing = false; Build(); }

        internal void OnToolClick(ToolBase tool) => ToolClick?.Invoke(this, new ToolClickEventArgs(Tools.Find(tool.Key) ?? tool));

        internal void Build()
        {
            if (initializing) return;
            // Every toolbar is stacked, in list order, into the top dock area or, without one,
            // into the container. DockedRow, DockedColumn and the other dock areas are not used,
            // where the library places each toolbar at its own side, row and column.
            UltraToolbarsDockArea top = Areas.Find(a => a.DockedPosition == DockedPosition.Top);
            Control host = (Control)top ?? DockWithinContainer;
            if (host == null) return;
            foreach (Control c in new ArrayList(host.Controls)) if (c.Tag == this) { host.Controls.Remove(c); c.Dispose(); }
            foreach (UltraToolbar bar in Toolbars)
            {
                ToolStrip strip = bar.IsMainMenuBar ? new MenuStrip() : new ToolStrip();
                strip.Tag = this;
                strip.Text = bar.Text;
                foreach (ToolBase t in bar.Tools) { t.Manager = this; strip.Items.Add(t.CreateItem(bar.IsMainMenuBar)); }
                strip.Dock = DockStyle.Top;
                host.Controls.Add(strip);
            }
            if (top != null)
            {
                int h = 0;
                foreach (Control c in top.Controls) h += c.Height;
                top.Height = h;
            }
        }
    }

    public class UltraToolbarsDockArea : Control
    {
        private UltraToolbarsManager manager;
        private DockedPosition position;

        public DockedPosition DockedPosition
        {
            get => position;
            set
            {
                position = value;
                Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Bottom ? DockStyle.Bottom
                    : value == DockedPosition.Left ? DockStyle.Left : value == DockedPosition.Right ? DockStyle.Right : DockStyle.None;
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get => manager;
            set { manager?.Areas.Remove(this); manager = value; value?.Areas.Add(this); }
        }
    }
}

namespace Infragistics.Win.UltraWinExplorerBar
{
    public class UltraExplorerBarItem
    {
        public string Key { get; set; }
        public bool Checked { get; set; }
    }

    public class ItemEventArgs : EventArgs
    {
        public ItemEventArgs(UltraExplorerBarItem item) { Item = item; }
        public UltraExplorerBarItem Item { get; }
    }
}

namespace Infragistics.Win.UltraWinSchedule
{
    [Flags]
    public enum CalendarInfoCategories { None = 0, Appointments = 1, Holidays = 2, Notes = 4, Owners = 8, All = 15 }

    public class Appointment
    {
        internal DateTime Start, End;
        internal bool AllDay;
        internal string Subject = "";
        internal UltraCalendarInfo Info;
        private bool selected;

        public bool Selected
        {
            get => selected;
            set { if (selected == value) return; selected = value; Info?.OnSelectionChanged(); }
        }
    }

    /// <summary>The settings of one weekday: working days are Monday to Friday.</summary>
    public class DayOfWeekSettings
    {
        internal DayOfWeekSettings(System.DayOfWeek day) { IsWorkDay = day != System.DayOfWeek.Saturday && day != System.DayOfWeek.Sunday; }
        public bool IsWorkDay { get; set; }
    }

    public class Week
    {
        internal Week(DateTime first) { FirstDate = first; }
        public DateTime FirstDate { get; }
    }

    public class Day
    {
        private readonly UltraCalendarInfo info;
        internal Day(UltraCalendarInfo info, DateTime date) { this.info = info; Date = date.Date; }
        public DateTime Date { get; }
        public DayOfWeekSettings DayOfWeek => info.WeekDays[(int)Date.DayOfWeek];
        public bool Selected { get => info.SelectedDays.Contains(Date); set { if (value) info.SelectedDays.Add(Date); else info.SelectedDays.Remove(Date); } }

        public Week Week
        {
            get
            {
                int back = ((int)Date.DayOfWeek - (int)CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek + 7) % 7;
                return new Week(Date.AddDays(-back));
            }
        }
    }

    public class VisibleDay
    {
        internal VisibleDay(DateTime date) { Date = date; }
        public DateTime Date { get; }
    }

    public class AppointmentsCollection : IEnumerable<Appointment>
    {
        internal readonly List<Appointment> List = new List<Appointment>();
        private readonly UltraCalendarInfo info;
        internal AppointmentsCollection(UltraCalendarInfo info) { this.info = info; }
        public void Clear() { foreach (Appointment a in List.ToArray()) Remove(a); }
        public void Remove(Appointment appointment)
        {
            if (!List.Remove(appointment)) return;
            appointment.Selected = false;
            info.OnAppointmentRemoved();
        }
        public IEnumerator<Appointment> GetEnumerator() => List.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => List.GetEnumerator();
    }

    public class SelectedAppointmentsCollection : IEnumerable<Appointment>
    {
        private readonly UltraCalendarInfo info;
        internal SelectedAppointmentsCollection(UltraCalendarInfo info) { this.info = info; }
        private List<Appointment> Current => info.Appointments.List.FindAll(a => a.Selected);
        public int Count => Current.Count;
        public Appointment this[int index] => Current[index];
        public object[] All => Current.ToArray();
        public void Clear() { foreach (Appointment a in Current) a.Selected = false; }
        public IEnumerator<Appointment> GetEnumerator() => Current.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => Current.GetEnumerator();
    }

    public class SelectedDateRangesCollection
    {
        private readonly UltraCalendarInfo info;
        internal SelectedDateRangesCollection(UltraCalendarInfo info) { this.info = info; }
        public void Clear() => info.SelectedDays.Clear();
    }

    /// <summary>The appointment store the schedule views show: days, selection, and saving to a stream.</summary>
    public class UltraCalendarInfo : Component
    {
        internal readonly HashSet<DateTime> SelectedDays = new HashSet<DateTime>();
        internal readonly DayOfWeekSettings[] WeekDays = new DayOfWeekSettings[7];
        private Day activeDay;

        public UltraCalendarInfo()
        {
            for (int i = 0; i < 7; i++) WeekDays[i] = new DayOfWeekSettings((System.DayOfWeek)i);
            Appointments = new AppointmentsCollection(this);
            SelectedAppointments = new SelectedAppointmentsCollection(this);
            SelectedDateRanges = new SelectedDateRangesCollection(this);
        }

        public UltraCalendarInfo(IContainer container) : this() { container?.Add(this); }

        public AppointmentsCollection Appointments { get; }
        public SelectedAppointmentsCollection SelectedAppointments { get; }
        public SelectedDateRangesCollection SelectedDateRanges { get; }
        public CalendarWeekRule WeekRule { get; set; }
        internal event EventHandler Changed;

        public Day ActiveDay
        {
            get => activeDay ?? (activeDay = new Day(this, DateTime.Today));
            set { activeDay = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public Day GetDay(DateTime date, bool create) => new Day(this, date);

        public event EventHandler AfterAppointmentRemoved;
        public event EventHandler AfterSelectedAppointmentsChange;
        internal void OnAppointmentRemoved() { AfterAppointmentRemoved?.Invoke(this, EventArgs.Empty); Changed?.Invoke(this, EventArgs.Empty); }
        internal void OnSelectionChanged() => AfterSelectedAppointmentsChange?.Invoke(this, EventArgs.Empty);

        internal Appointment AppointmentOn(DateTime date) =>
            Appointments.List.Find(a => a.Start.Date <= date.Date && a.End.Date >= date.Date);

        public bool DisplayAppointmentDialog(Appointment appointment) => DisplayAppointmentDialog(appointment, null, false);

        /// <summary>
        /// The third argument is ignored, and the dialog edits only subject, start and end. The
        /// library's appointment dialog also edits location, reminder, recurrence and more.
        /// </summary>
        public bool DisplayAppointmentDialog(Appointment appointment, IWin32Window owner, bool x) => Edit(appointment, owner);

        public bool DisplayAppointmentDialog(DateTime start, DateTime end, bool allDay)
        {
            var a = new Appointment { Start = start, End = end, AllDay = allDay, Info = this };
            if (!Edit(a, null)) return false;
            Appointments.List.Add(a);
            Changed?.Invoke(this, EventArgs.Empty);
            return true;
        }

        /// <summary>A plain dialog: subject, start and end. True when confirmed.</summary>
        private bool Edit(Appointment a, IWin32Window owner)
        {
            using (var f = new Form { Text = "Appointment", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(300, 140), MinimizeBox = false, MaximizeBox = false })
            {
                var subject = new TextBox { Text = a.Subject, Location = new Point(10, 10), Width = 280 };
                var start = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "g", Value = Fit(a.Start), Location = new Point(10, 40), Width = 280 };
                var end = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "g", Value = Fit(a.End), Location = new Point(10, 70), Width = 280 };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(130, 105) };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(215, 105) };
                f.Controls.AddRange(new Control[] { subject, start, end, ok, cancel });
                f.AcceptButton = ok;
                f.CancelButton = cancel;
                if (f.ShowDialog(owner) != DialogResult.OK) return false;
                a.Subject = subject.Text;
                a.Start = start.Value;
                a.End = end.Value < start.Value ? start.Value : end.Value;
                a.Info = this;
                Changed?.Invoke(this, EventArgs.Empty);
                return true;
            }
        }

        private static DateTime Fit(DateTime d) => d < DateTimePicker.MinimumDateTime || d > DateTimePicker.MaximumDateTime ? DateTime.Now : d;

        /// <summary>Writes the appointments to the stream as XML.</summary>
        public void Save(Stream stream, CalendarInfoCategories categories)
        {
            using (XmlWriter w = XmlWriter.Create(stream, new XmlWriterSettings { Indent = true, CloseOutput = false }))
            {
                w.WriteStartElement("Calendar");
                if ((categories & CalendarInfoCategories.Appointments) != 0)
                    foreach (Appointment a in Appointments.List)
                    {
                        w.WriteStartElement("Appointment");
                        w.WriteAttributeString("Start", a.Start.ToString("o", CultureInfo.InvariantCulture));
                        w.WriteAttributeString("End", a.End.ToString("o", CultureInfo.InvariantCulture));
                        w.WriteAttributeString("AllDay", a.AllDay ? "1" : "0");
                        w.WriteString(a.Subject);
                        w.WriteEndElement();
                    }
                w.WriteEndElement();
            }
        }

        /// <summary>Reads appointments written by Save, in place of those held; what follows the saved data in the
        /// stream (a longer earlier save in a file that was not truncated) is not read.</summary>
        public void Load(Stream stream, CalendarInfoCategories categories)
        {
            if ((categories & CalendarInfoCategories.Appointments) == 0) return;
            var doc = new XmlDocument();
            XmlReader r = XmlReader.Create(stream);
            r.MoveToContent();
            doc.Load(r.ReadSubtree());
            Appointments.List.Clear();
            foreach (XmlElement e in doc.GetElementsByTagName("Appointment"))
                Appointments.List.Add(new Appointment
                {
                    Start = DateTime.Parse(e.GetAttribute("Start"), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind),
                    End = DateTime.Parse(e.GetAttribute("End"), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind),
                    AllDay = e.GetAttribute("AllDay") == "1",
                    Subject = e.InnerText,
                    Info = this,
                });
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class UltraCalendarLook : Component
    {
        /// <summary>
        /// This holds no appearance settings, whereas in the library this component supplies the
        /// look shared by the schedule controls linked to it.
        /// </summary>
        public UltraCalendarLook() { }
        public UltraCalendarLook(IContainer container) : this() { container?.Add(this); }
    }

    /// <summary>A schedule view on a MonthCalendar: days with appointments are bold, picking a day makes it active.</summary>
    public abstract class UltraScheduleControlBase : UltraControlBase
    {
        internal readonly MonthCalendar View = new MonthCalendar { MaxSelectionCount = 1 };
        private UltraCalendarInfo info;

        protected UltraScheduleControlBase()
        {
            Host(View);
            View.Dock = DockStyle.None;   // a MonthCalendar keeps the size its months need
            View.DateSelected += (s, e) =>
            {
                if (info == null) return;
                info.SelectedDays.Clear();
                info.SelectedDays.Add(e.Start.Date);
                info.ActiveDay = info.GetDay(e.Start, true);
            };
        }

        public UltraCalendarInfo CalendarInfo
        {
            get => info;
            set
            {
                if (info != null) info.Changed -= Info_Changed;
                info = value;
                if (info != null) info.Changed += Info_Changed;
                Info_Changed(this, EventArgs.Empty);
            }
        }

        public UltraCalendarLook CalendarLook { get; set; }

        private void Info_Changed(object sender, EventArgs e)
        {
            if (info == null) return;
            var bold = new List<DateTime>();
            foreach (Appointment a in info.Appointments)
                for (DateTime d = a.Start.Date; d <= a.End.Date && bold.Count < 1000; d = d.AddDays(1)) bold.Add(d);
            View.BoldedDates = bold.ToArray();
        }

        private DateTime? DateAt(int x, int y)
        {
            Point p = View.PointToClient(PointToScreen(new Point(x, y)));
            MonthCalendar.HitTestInfo hit = View.HitTest(p);
            return hit.HitArea == MonthCalendar.HitArea.Date ? hit.Time.Date : (DateTime?)null;
        }

        public Appointment GetAppointmentFromPoint(int x, int y)
        {
            DateTime? d = DateAt(x, y);
            return d == null || info == null ? null : info.AppointmentOn(d.Value);
        }

        public Day GetDayFromPoint(int x, int y)
        {
            DateTime? d = DateAt(x, y);
            return d == null || info == null ? null : info.GetDay(d.Value, true);
        }

        public VisibleDay GetVisibleDayFromPoint(int x, int y)
        {
            DateTime? d = DateAt(x, y);
            return d == null ? null : new VisibleDay(d.Value);
        }

        /// <summary>
        /// The Boolean argument is ignored, and SetDate also makes the date the MonthCalendar's
        /// selection, where the library only scrolls the day into view.
        /// </summary>
        public void ScrollDayIntoView(Day day) => ScrollDayIntoView(day.Date);
        public void ScrollDayIntoView(Day day, bool b) => ScrollDayIntoView(day.Date);
        public void ScrollDayIntoView(DateTime date) => View.SetDate(date);
        public void ScrollDayIntoView(DateTime date, bool b) => View.SetDate(date);
    }

    /// <summary>
    /// The day, week and single-month views are all the same MonthCalendar here, rather than the
    /// library's time-slot day view, week view and month grid that show appointment subjects.
    /// </summary>
    public class UltraDayView : UltraScheduleControlBase { }
    public class UltraWeekView : UltraScheduleControlBase { }
    public class UltraMonthViewSingle : UltraScheduleControlBase { }

    public class UltraMonthViewMulti : UltraScheduleControlBase
    {
        public Size MonthDimensions { get => View.CalendarDimensions; set => View.CalendarDimensions = value; }
        public bool WeekNumbersVisible { get => View.ShowWeekNumbers; set => View.ShowWeekNumbers = value; }
    }
}

namespace Infragistics.Win.UltraWinSchedule.Resources
{
    /// <summary>The schedule controls' own user-interface strings, replaceable by name.</summary>
    public static class Customizer
    {
        internal static readonly Dictionary<string, string> Strings = new Dictionary<string, string>();
        /// <summary>
        /// The schedule controls in this file never read these strings, so setting one changes no
        /// text on screen. In the library, this replaces the named built-in string.
        /// </summary>
        public static void SetCustomizedString(string name, string value) => Strings[name] = value;
    }
}
