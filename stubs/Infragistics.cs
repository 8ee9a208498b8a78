// Stand-in for the Infragistics WinForms controls (commercial, served by no registry), written from what this
// project's files call: each control derives from its WinForms counterpart and keeps the designer's settings;
// toolbars show as WinForms tool strips. Images are not drawn.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum AutoCompleteMode { Default, SuggestAppend }
    public enum UIElementBorderStyle { Default, Solid, Dotted }

    public class FontData { }

    public class Appearance
    {
        public object Image { get; set; }
        public FontData FontData { get; } = new FontData();
        public string ForceApplyResources { get; set; }
    }
}

namespace Infragistics.Win.Misc
{
    public class UltraLabel : Label
    {
        public Infragistics.Win.Appearance Appearance { get; set; }
    }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { Default, Flat }
}

namespace Infragistics.Win.UltraWinGrid
{
    public enum UltraComboStyle { DropDown, DropDownList }

    public class UltraGridOverride
    {
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
    }

    public class UltraGridBand
    {
        /// <summary>
        /// The key and parent band index are ignored here, unlike Infragistics, where a band keeps
        /// its Key.
        /// </summary>
        public UltraGridBand(string key, int parentIndex) { }
        public bool ColHeadersVisible { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
    }

    public class UltraGridLayout
    {
        public List<UltraGridBand> BandsSerializer { get; } = new List<UltraGridBand>();
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    public class CheckedListSettings
    {
        public string CheckStateMember { get; set; }
    }

    public class UltraCombo : ComboBox, ISupportInitialize
    {
        public new AutoCompleteMode AutoCompleteMode { get; set; }
        public CheckedListSettings CheckedListSettings { get; } = new CheckedListSettings();
        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
        public Size PreferredDropDownSize { get; set; }

        public new UltraComboStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? UltraComboStyle.DropDownList : UltraComboStyle.DropDown; }
            set { base.DropDownStyle = value == UltraComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode { Automatic, Spring }
    public enum PanelStyle { Text, Date, Time }

    public class UltraStatusPanel : ToolStripStatusLabel
    {
        public string Key { get; set; }
        public PanelStyle Style { get; set; }

        public PanelSizingMode SizingMode
        {
            get { return Spring ? PanelSizingMode.Spring : PanelSizingMode.Automatic; }
            set { Spring = value == PanelSizingMode.Spring; }
        }
    }

    public class StatusPanelsCollection : List<UltraStatusPanel>
    {
        public UltraStatusPanel this[string key] => Find(panel => panel.Key == key);
    }

    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        readonly Timer clock = new Timer { Interval = 1000 };

        public StatusPanelsCollection Panels { get; } = new StatusPanelsCollection();

        public void BeginInit() { }

        public void EndInit()
        {
            Items.AddRange(Panels.ToArray());
            clock.Tick += (sender, e) => ShowClock();
            ShowClock();
            clock.Start();
        }

        void ShowClock()
        {
            foreach (UltraStatusPanel panel in Panels)
            {
                if (panel.Style == PanelStyle.Date)
                    panel.Text = DateTime.Now.ToShortDateString();
                else if (panel.Style == PanelStyle.Time)
                    panel.Text = DateTime.Now.ToShortTimeString();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                clock.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Top = 1, Bottom, Left, Right } // the values of DockStyle
    public enum DropDownArrowStyle { Standard, Segmented }
    public enum StateButtonMenuDisplayStyle { DisplayToolImage }
    public enum ToolDisplayStyle { Default, ImageOnlyOnToolbars }

    public class ToolAppearances
    {
        public Appearance Appearance { get; set; }
    }

    /// <summary>What all instances of a tool share; Visible and Enabled reach the strip items that show it.</summary>
    public class SharedProps
    {
        internal readonly List<ToolStripItem> Items = new List<ToolStripItem>();
        bool visible = true, enabled = true;

        public string Caption { get; set; }
        /// <summary>
        /// The shortcut is stored but never applied to the strip items, whereas Infragistics runs
        /// the tool as if clicked when the shortcut keys are pressed.
        /// </summary>
        public Shortcut Shortcut { get; set; }
        public ToolDisplayStyle DisplayStyle { get; set; }
        public ToolAppearances AppearancesLarge { get; } = new ToolAppearances();
        public ToolAppearances AppearancesSmall { get; } = new ToolAppearances();

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Items.ForEach(item => item.Available = value); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Items.ForEach(item => item.Enabled = value); }
        }
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    public abstract class ToolBase
    {
        protected ToolBase(string key) { Key = key; }
        public string Key { get; }
        public SharedProps SharedPropsInternal { get; } = new SharedProps();
        public SharedProps SharedProps => SharedPropsInternal;
        public InstanceProps InstanceProps { get; } = new InstanceProps();
        public string ForceApplyResources { get; set; }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class StateButtonTool : ButtonTool
    {
        /// <summary>
        /// The option set key is ignored and the tool shows as a plain button with no checked
        /// state, unlike Infragistics, where a state button toggles when clicked and belongs to the
        /// named option set, so checking one tool unchecks the others in that set.
        /// </summary>
        public StateButtonTool(string key, string optionSetKey) : base(key) { }
        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
    }

    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key) : base(key) { }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { }
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public ToolsCollection Tools { get; } = new ToolsCollection();
    }

    public class ToolsCollection : List<ToolBase>
    {
        public ToolBase this[string key] => Find(tool => tool.Key == key);
    }

    public class ToolbarSettings
    {
        public DefaultableBoolean AllowCustomize { get; set; }
    }

    public class UltraToolbar
    {
        public UltraToolbar(string key) { Key = key; }
        public string Key { get; }
        public string Text { get; set; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public Point FloatingLocation { get; set; }
        public Size FloatingSize { get; set; }
        public bool Visible { get; set; } = true;
        public ToolsCollection NonInheritedTools { get; } = new ToolsCollection();
        public ToolbarSettings Settings { get; } = new ToolbarSettings();
    }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class UltraToolbarsDockArea : Panel
    {
        UltraToolbarsManager manager;

        public UltraToolbarsDockArea() { AutoSize = true; }

        public DockedPosition DockedPosition
        {
            get { return (DockedPosition)Dock; }
            set { Dock = (DockStyle)value; }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return manager; }
            set { manager = value; manager.DockAreas.Add(this); }
        }
    }

    /// <summary>Shows its visible toolbars in the top dock area when the form loads, and raises ToolClick.</summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        internal readonly List<UltraToolbarsDockArea> DockAreas = new List<UltraToolbarsDockArea>();

        public UltraToolbarsManager(IContainer container) { container.Add(this); }

        public int DesignerFlags { get; set; }
        public ContainerControl DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public ToolsCollection Tools { get; } = new ToolsCollection();
        public List<UltraToolbar> Toolbars { get; } = new List<UltraToolbar>();

        public event ToolClickEventHandler ToolClick;

        public void BeginInit() { }

        public void EndInit()
        {
            // After the form's own Load handlers, which may still add or hide tools.
            ((Form)DockWithinContainer).Load += (sender, e) => ShowToolbars();
        }

        void ShowToolbars()
        {
            UltraToolbarsDockArea top = DockAreas.Find(area => area.DockedPosition == DockedPosition.Top);
            foreach (UltraToolbar toolbar in Toolbars.Where(toolbar => toolbar.Visible).OrderByDescending(toolbar => toolbar.DockedRow))
            {
                ToolStrip strip = new ToolStrip { Name = toolbar.Key, Text = toolbar.Text, GripStyle = ToolStripGripStyle.Hidden };
                AddItems(strip.Items, toolbar.NonInheritedTools, false);
                top.Controls.Add(strip);
            }
        }

        void AddItems(ToolStripItemCollection items, IEnumerable<ToolBase> tools, bool inMenu)
        {
            foreach (ToolBase instance in tools)
            {
                ToolBase tool = Tools[instance.Key] ?? instance;
                if (instance.InstanceProps.IsFirstInGroup && items.Count > 0)
                    items.Add(new ToolStripSeparator());
                ToolStripItem item;
                PopupMenuTool popup = tool as PopupMenuTool;
                if (popup != null)
                {
                    ToolStripDropDownItem menu = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton { ShowDropDownArrow = false };
                    AddItems(menu.DropDownItems, popup.Tools, true);
                    item = menu;
                }
                else
                {
                    item = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
                    item.Click += (sender, e) => ToolClick?.Invoke(this, new ToolClickEventArgs(tool));
                }
                item.Name = tool.Key;
                item.Text = tool.SharedProps.Caption;
                item.Available = tool.SharedProps.Visible;
                item.Enabled = tool.SharedProps.Enabled;
                tool.SharedProps.Items.Add(item);
                items.Add(item);
            }
        }
    }
}

namespace Infragistics.Win.UltraWinDock
{
    public enum Location { Top, Bottom }
    public enum DockedLocation { DockedTop }
    public enum ChildPaneStyle { TabGroup }

    public class DockGroupSettings
    {
        public Location TabLocation { get; set; }
        public Infragistics.Win.UltraWinTabs.TabStyle TabStyle { get; set; }
    }

    public class DockPaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    public abstract class DockablePaneBase
    {
        public string Key { get; set; }
        public string Text { get; set; }
        public Size Size { get; set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex) { }
        public Control Control { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
    }

    public class DockAreaPane : DockablePaneBase
    {
        /// <summary>
        /// The docked location and id are dropped, so the pane does not report where it is docked,
        /// unlike Infragistics, whose dock area pane keeps its docked location.
        /// </summary>
        public DockAreaPane(DockedLocation location, Guid id) { }
        public ChildPaneStyle ChildPaneStyle { get; set; }
        public List<DockablePaneBase> Panes { get; } = new List<DockablePaneBase>();
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        public UltraDockManager() { }
        public UltraDockManager(IContainer container) { container.Add(this); }

        public DockGroupSettings DefaultGroupSettings { get; } = new DockGroupSettings();
        public DockPaneSettings DefaultPaneSettings { get; } = new DockPaneSettings();
        public bool UseDefaultContextMenus { get; set; }
        public List<DockAreaPane> DockAreas { get; } = new List<DockAreaPane>();
        public Control HostControl { get; set; }
        public bool ShowCloseButton { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UnpinnedTabArea : Control
    {
        public UltraDockManager Owner { get; set; }
    }

    public class AutoHideControl : Control
    {
        public UltraDockManager Owner { get; set; }
    }

    public class WindowDockingArea : Control
    {
        public UltraDockManager Owner { get; set; }
    }

    public class DockableWindow : Control
    {
        public DockableWindow() { Dock = DockStyle.Fill; }
        public UltraDockManager Owner { get; set; }
    }
}
