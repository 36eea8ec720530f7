// Stand-in for a commercial WinForms control library (namespaces Infragistics.Win.UltraWinTabControl and
// Infragistics.Win.UltraWinTabs), written from the program's calls: a tab control hosting a TabControl.
// Each UltraTab has a TabPage that holds its UltraTabPageControl; the shared controls page's controls
// move to whichever page is selected.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabOrientation { Default, TopLeft, TopRight, BottomLeft, BottomRight, LeftTop, LeftBottom, RightTop, RightBottom }
    public enum TextOrientation { Default, Horizontal, VerticalLeftFacing, VerticalRightFacing }
    public enum TabLayoutStyle { Default, SingleRowAutoSize, SingleRowFixed, SingleRowSizeToFit, MultiRowAutoSize, MultiRowFixed, MultiRowSizeToFit, SingleRowCompressed }

    public class TabItemUIElement : UIElement
    {
        internal TabItemUIElement(UIElement parent, Control control, Rectangle rect, object tab) : base(parent, control, rect, tab) { }
        internal override void CreateChildren(ArrayList into) => into.Add(new ImageAndTextUIElement.ImageAndTextDependentTextUIElement(this, Rect));
    }
}

namespace Infragistics.Win.UltraWinTabControl
{
    using Infragistics.Win.UltraWinTabs;

    public enum UltraTabControlStyle { Default, Flat, PropertyPage, Wizard, Excel, VisualStudio, WindowsXPCommandArea, VisualStudio2005, StateButtons, Office2007Ribbon, WindowsVista }
    public enum NavigationStyle { Default, AutoSelect, Tabs, Buttons }

    public class UltraTabPageControl : Panel
    {
        public UltraTab Tab { get; internal set; }
    }

    public class UltraTabSharedControlsPage : UltraTabPageControl { }

    public class UltraTab : KeyedSubObjectBase
    {
        internal readonly TabPage Page = new TabPage();
        private UltraTabPageControl tabPage;
        private bool visible = true;

        public UltraTab() { Page.Tag = this; }

        public UltraTabControlBase TabControl { get; internal set; }
        public string Text { get => Page.Text; set => Page.Text = value; }

        public UltraTabPageControl TabPage
        {
            get => tabPage;
            set
            {
                if (tabPage != null) { tabPage.Tab = null; Page.Controls.Remove(tabPage); }
                tabPage = value;
                if (value == null) return;
                value.Tab = this;
                if (TabControl != null) Attach();
            }
        }

        /// <summary>Puts the page control in this tab's TabPage.</summary>
        internal void Attach()
        {
            if (Loose && tabPage != null) { TabControl.Place(this); return; }
            if (tabPage == null || tabPage.Parent == Page) return;
            tabPage.Parent?.Controls.Remove(tabPage);
            tabPage.Dock = DockStyle.Fill;
            tabPage.Visible = true;
            Page.Controls.Add(tabPage);
        }

        /// <summary>A page control added at run time stays a child of the tab control, as the real one keeps its pages
        /// (frmMain's solution windows find the main window four parents up), laid over the tab strip's page area.</summary>
        internal bool Loose;

        public bool Visible
        {
            get => visible;
            set { if (visible == value) return; visible = value; TabControl?.ShowTabs(); }
        }

        public bool Selected
        {
            get => TabControl != null && TabControl.SelectedTab == this;
            set { if (value && TabControl != null) TabControl.SelectedTab = this; }
        }

        public int Index => TabControl == null ? -1 : TabControl.Tabs.IndexOf(this);
        /// <summary>
        /// Appearance, like ActiveAppearance, HotTrackAppearance and SelectedAppearance below, is
        /// only stored in this stub and never drawn on the tab header, unlike the library, which
        /// paints the tab with them when it is shown, active, under the mouse or selected.
        /// </summary>
        public Appearance Appearance { get; set; } = new Appearance();
        private Appearance clientArea;

        /// <summary>The look of the tab's page (its back colour, font, image).</summary>
        public Appearance ClientAreaAppearance
        {
            get => clientArea ?? (ClientAreaAppearance = new Appearance());
            set
            {
                if (clientArea != null) clientArea.Changed -= ClientAreaChanged;
                clientArea = value;
                if (value != null) { value.Changed += ClientAreaChanged; ClientAreaChanged(value, EventArgs.Empty); }
            }
        }

        internal bool HasClientAreaAppearance => clientArea != null;
        private void ClientAreaChanged(object sender, EventArgs e) => ((Appearance)sender).ApplyTo(Page);

        public Appearance ActiveAppearance { get; set; } = new Appearance();
        public Appearance HotTrackAppearance { get; set; } = new Appearance();
        public Appearance SelectedAppearance { get; set; } = new Appearance();
    }

    public class UltraTabsCollection : ObjectCollection<UltraTab>
    {
        private readonly UltraTabControlBase owner;
        internal UltraTabsCollection(UltraTabControlBase owner) { this.owner = owner; }

        public void AddRange(UltraTab[] tabs)
        {
            foreach (UltraTab t in tabs)
            {
                t.TabControl = owner;
                List.Add(t);
                t.Attach();
                if (!t.HasClientAreaAppearance) owner.PeekClientArea?.ApplyTo(t.Page);
            }
            owner.ShowTabs();
        }

        public void Remove(UltraTab tab)
        {
            if (!List.Remove(tab)) return;
            owner.ShowTabs();
            tab.TabControl = null;
        }
    }

    public class SelectedTabChangedEventArgs : EventArgs
    {
        public SelectedTabChangedEventArgs(UltraTab tab, UltraTab previous) { Tab = tab; PreviousSelectedTab = previous; }
        public UltraTab Tab { get; }
        public UltraTab PreviousSelectedTab { get; }
    }

    public class SelectedTabChangingEventArgs : CancelEventArgs
    {
        public SelectedTabChangingEventArgs(UltraTab tab) { Tab = tab; }
        public UltraTab Tab { get; }
    }

    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);
    public delegate void SelectedTabChangingEventHandler(object sender, SelectedTabChangingEventArgs e);

    public abstract class UltraTabControlBase : UltraControlBase
    {
        internal readonly TabControl View = new TabControl();
        private UltraTab previous;
        private UltraTabControlStyle style;
        private TabOrientation tabOrientation;
        private TabLayoutStyle tabLayoutStyle;
        private UltraTab entered;
        private bool showing;

        protected UltraTabControlBase()
        {
            Tabs = new UltraTabsCollection(this);
            Host(View);
            View.Selecting += View_Selecting;
            View.SelectedIndexChanged += View_SelectedIndexChanged;
            View.MouseMove += View_MouseMove;
            ControlAdded += (s, e) =>
            {
                if (e.Control is UltraTabPageControl p && p.Tab != null && p.Tab.TabControl == this) p.Tab.Attach();
                // A page control added to a tab control on screen (not by designer code) gets a tab of its own, the last
                // one (frmMain's apriCliente and nuovoCliente add one, then name Tabs[Tabs.Count - 1] and fill its page).
                else if (!initializing && IsHandleCreated && e.Control is UltraTabPageControl q && q.Tab == null && !(q is UltraTabSharedControlsPage))
                    Tabs.AddRange(new[] { new UltraTab { Loose = true, TabPage = q } });
            };
            Size = new Size(200, 100);
        }

        public UltraTabsCollection Tabs { get; }

        private bool initializing;
        public override void BeginInit() => initializing = true;
        public override void EndInit() => initializing = false;

        /// <summary>Shows the TabPages of the visible tabs, in the tabs' order.</summary>
        internal void ShowTabs()
        {
            UltraTab selected = SelectedTab;
            showing = true;
            try
            {
                var pages = new List<TabPage>();
                foreach (UltraTab t in Tabs) if (t.Visible) pages.Add(t.Page);
                for (int i = View.TabPages.Count - 1; i >= 0; i--)
                    if (!pages.Contains(View.TabPages[i])) View.TabPages.RemoveAt(i);
                for (int i = 0; i < pages.Count; i++)
                {
                    int at = View.TabPages.IndexOf(pages[i]);
                    if (at == i) continue;
                    if (at >= 0) View.TabPages.RemoveAt(at);
                    View.TabPages.Insert(i, pages[i]);
                }
                if (selected != null && selected.Visible) View.SelectedTab = selected.Page;
            }
            finally { showing = false; }
            if (SelectedTab != previous) View_SelectedIndexChanged(View, EventArgs.Empty);
        }

        public UltraTab SelectedTab
        {
            get => View.SelectedTab?.Tag as UltraTab;
            set { if (value != null && value.Visible && value.TabControl == this) View.SelectedTab = value.Page; }
        }

        /// <summary>
        /// ActiveTab reads and sets the selected tab in this stub, unlike the library, which tracks
        /// the active (focused) tab apart from the selected one.
        /// </summary>
        public UltraTab ActiveTab { get => SelectedTab; set => SelectedTab = value; }

        private void View_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (showing || !(e.TabPage?.Tag is UltraTab tab)) return;
            var args = new SelectedTabChangingEventArgs(tab);
            SelectedTabChanging?.Invoke(this, args);
            // A handler that closed the form the control is on (Terminali's NEXU tab opens the NEXUS page) ends the
            // change: the TabControl would go on to look for its closed pages.
            e.Cancel = args.Cancel || IsDisposed;
        }

        private void View_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (showing) return;
            UltraTab tab = SelectedTab;
            if (tab == previous) return;
            UltraTab old = previous;
            previous = tab;
            foreach (UltraTab t in Tabs) if (t.Loose && t.TabPage != null) Place(t);
            OnTabShown(tab);
            SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs(tab, old));
        }

        internal virtual void OnTabShown(UltraTab tab) { }

        /// <summary>The control's context menu opens for a right click on the tabs. A right click in a tab's page passes
        /// on without it: Mono raises that WM_CONTEXTMENU after the click, so the menu would open over the one the page's
        /// click opened (the main window's solution menu over a terminal's menu on the Terminali pages).</summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x7B && m.WParam != Handle && m.WParam != View.Handle) DefWndProc(ref m);
            else base.WndProc(ref m);
        }

        /// <summary>Lays a loose tab's page control over the page area, shown while its tab is selected.</summary>
        internal void Place(UltraTab tab)
        {
            Control p = tab.TabPage;
            Rectangle r = View.DisplayRectangle;
            r.Offset(View.Location);
            p.Dock = DockStyle.None;
            p.Bounds = r;
            p.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            p.Visible = tab == SelectedTab;
            if (p.Visible) p.BringToFront();
        }

        private void View_MouseMove(object sender, MouseEventArgs e)
        {
            UltraTab tab = TabAt(e.Location, out Rectangle r);
            if (tab == entered) return;
            entered = tab;
            if (tab != null) MouseEnterElement?.Invoke(this, new UIElementEventArgs(new TabItemUIElement(UIElement, this, r, tab)));
        }

        private UltraTab TabAt(Point p, out Rectangle rect)
        {
            for (int i = 0; i < View.TabCount; i++)
            {
                rect = View.GetTabRect(i);
                if (rect.Contains(p)) return View.TabPages[i].Tag as UltraTab;
            }
            rect = Rectangle.Empty;
            return null;
        }

        protected override ControlUIElementBase CreateUIElement() => new TabsElement(this);

        private sealed class TabsElement : ControlUIElementBase
        {
            private readonly UltraTabControlBase owner;
            public TabsElement(UltraTabControlBase owner) : base(owner) { this.owner = owner; }
            internal override UIElement HitTest(Point point)
            {
                Point p = owner.View.PointToClient(owner.PointToScreen(point));
                UltraTab tab = owner.TabAt(p, out Rectangle r);
                return tab == null ? null : new TabItemUIElement(this, owner, r, tab);
            }
        }

        public UltraTabControlStyle Style
        {
            get => style;
            set
            {
                style = value;
                // Only Wizard changes the view here; every other style, such as Excel or
                // VisualStudio2005, keeps the standard TabControl look, unlike the library, which
                // draws each style its own way.
                if (value == UltraTabControlStyle.Wizard)
                {
                    // A wizard shows no tab headers: the program moves between pages itself.
                    View.Appearance = TabAppearance.FlatButtons;
                    View.SizeMode = TabSizeMode.Fixed;
                    View.ItemSize = new Size(0, 1);
                }
            }
        }

        /// <summary>
        /// Only the side the tabs sit on is used in this stub; the end the row starts from is
        /// dropped, so TopRight lays tabs out as TopLeft does, unlike the library, which starts
        /// them from the named end.
        /// </summary>
        public TabOrientation TabOrientation
        {
            get => tabOrientation;
            set
            {
                tabOrientation = value;
                switch (value)
                {
                    case TabOrientation.BottomLeft: case TabOrientation.BottomRight: View.Alignment = TabAlignment.Bottom; break;
                    case TabOrientation.LeftTop: case TabOrientation.LeftBottom: View.Multiline = true; View.Alignment = TabAlignment.Left; break;
                    case TabOrientation.RightTop: case TabOrientation.RightBottom: View.Multiline = true; View.Alignment = TabAlignment.Right; break;
                    default: View.Alignment = TabAlignment.Top; break;
                }
            }
        }

        public TabLayoutStyle TabLayoutStyle
        {
            get => tabLayoutStyle;
            set
            {
                tabLayoutStyle = value;
                View.Multiline = value >= TabLayoutStyle.MultiRowAutoSize && value <= TabLayoutStyle.MultiRowSizeToFit || View.Alignment == TabAlignment.Left || View.Alignment == TabAlignment.Right;
                if (style != UltraTabControlStyle.Wizard)
                    View.SizeMode = value == TabLayoutStyle.SingleRowFixed || value == TabLayoutStyle.MultiRowFixed ? TabSizeMode.Fixed
                        : value == TabLayoutStyle.SingleRowSizeToFit || value == TabLayoutStyle.MultiRowSizeToFit ? TabSizeMode.FillToRight : TabSizeMode.Normal;
            }
        }

        /// <summary>
        /// TextOrientation, NavigationStyle and TabButtonStyle are only stored in this stub and
        /// change neither drawing nor keyboard handling, unlike the library, which uses them to
        /// draw and navigate the tabs.
        /// </summary>
        public TextOrientation TextOrientation { get; set; }
        public NavigationStyle NavigationStyle { get; set; }
        public UIElementButtonStyle TabButtonStyle { get; set; }
        /// <summary>
        /// Only stored in this stub: the selected tab's header keeps the TabControl's own look,
        /// unlike the library, which paints it with this appearance.
        /// </summary>
        public Appearance SelectedTabAppearance { get; set; } = new Appearance();
        private Appearance clientArea;

        /// <summary>The look of every tab's page that has none of its own.</summary>
        public Appearance ClientAreaAppearance
        {
            get => clientArea ?? (ClientAreaAppearance = new Appearance());
            set
            {
                if (clientArea != null) clientArea.Changed -= ClientAreaChanged;
                clientArea = value;
                if (value != null) { value.Changed += ClientAreaChanged; ClientAreaChanged(value, EventArgs.Empty); }
            }
        }

        internal Appearance PeekClientArea => clientArea;

        private void ClientAreaChanged(object sender, EventArgs e)
        {
            foreach (UltraTab t in Tabs) if (!t.HasClientAreaAppearance) clientArea.ApplyTo(t.Page);
        }

        /// <summary>
        /// Only stored in this stub: the header strip keeps the TabControl's own look, unlike the
        /// library, which paints it with this appearance.
        /// </summary>
        public Appearance TabHeaderAreaAppearance { get; set; } = new Appearance();

        public event SelectedTabChangedEventHandler SelectedTabChanged;
        public event SelectedTabChangingEventHandler SelectedTabChanging;
        public event UIElementEventHandler MouseEnterElement;
    }

    public class UltraTabControl : UltraTabControlBase
    {
        private UltraTabSharedControlsPage sharedPage;
        private readonly List<Control> shared = new List<Control>();

        /// <summary>The page whose controls show on every tab.</summary>
        public UltraTabSharedControlsPage SharedControlsPage
        {
            get => sharedPage;
            set
            {
                sharedPage = value;
                if (value == null) return;
                value.Visible = false;
                // A control the Designer adds to the page after a tab is shown goes to that tab's page at once.
                value.ControlAdded += (s, e) => OnTabShown(SelectedTab);
                OnTabShown(SelectedTab);
            }
        }

        public Control.ControlCollection SharedControls => (sharedPage ?? (SharedControlsPage = new UltraTabSharedControlsPage())).Controls;

        internal override void OnTabShown(UltraTab tab)
        {
            if (sharedPage == null) return;
            foreach (Control c in sharedPage.Controls) if (!shared.Contains(c)) shared.Add(c);
            Control target = (Control)tab?.TabPage ?? sharedPage;
            foreach (Control c in shared.ToArray())
            {
                if (c.IsDisposed) { shared.Remove(c); continue; }
                if (c.Parent != target) { target.Controls.Add(c); c.BringToFront(); }
            }
        }

        /// <summary>The space around each tab's text: the tab strip's Padding.</summary>
        public Size TabPadding
        {
            get => new Size(View.Padding.X, View.Padding.Y);
            set => View.Padding = new Point(value.Width, value.Height);
        }
    }
}
