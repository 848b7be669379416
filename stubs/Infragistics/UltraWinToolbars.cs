// A replacement for the Infragistics WinForms controls, which no registry serves: the toolbars
// manager and its ribbon, written from the Interface Monitor's forms over plain Windows Forms.
// The manager shows its tools in the Top dock area: the application menu as a drop-down, then
// each ribbon group's tools in a strip that wraps. A tool placed in a group or menu is drawn and
// run from the root tool with the same key in Tools. The other settings are held, not drawn.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition
    {
        Left,
        Right,
        Top,
        Bottom
    }

    public enum FormDisplayStyle
    {
        StandardBorder,
        RoundedCorners
    }

    public enum MenuAnimationStyle
    {
        Fade,
        Slide
    }

    public enum ToolDisplayStyle
    {
        ImageAndText,
        TextOnlyAlways,
        TextOnlyInMenus
    }

    public enum ToolbarStyle
    {
        Office2010
    }

    public delegate void ToolEventHandler(object sender, ToolEventArgs e);

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class ToolEventArgs : EventArgs
    {
        private ToolBase _Tool = null;

        public ToolEventArgs(ToolBase tool)
        {
            _Tool = tool;
        }

        public ToolBase Tool
        {
            get { return _Tool; }
        }
    }

    public class ToolClickEventArgs : ToolEventArgs
    {
        public ToolClickEventArgs(ToolBase tool) : base(tool)
        {
        }
    }

    public interface IKeyedItem
    {
        string Key { get; }
    }

    /// <summary>
    /// Items in the order added, found by key as well; the same key may stand more than once.
    /// </summary>
    public class KeyedItemsCollection<T> : Collection<T> where T : class, IKeyedItem
    {
        public T this[string key]
        {
            get
            {
                T item = Find(key);
                if (item == null)
                {
                    throw new KeyNotFoundException("No item has the key " + key + ".");
                }
                return item;
            }
        }

        internal bool Contains(string key)
        {
            return Find(key) != null;
        }

        private T Find(string key)
        {
            foreach (T item in this)
            {
                if (item.Key == key)
                {
                    return item;
                }
            }
            return null;
        }

        public void AddRange(T[] items)
        {
            foreach (T item in items)
            {
                Add(item);
            }
        }
    }

    public class ToolAppearances
    {
        private Appearance _Appearance = null;

        public Appearance Appearance
        {
            get { return _Appearance; }
            set { _Appearance = value; }
        }
    }

    /// <summary>
    /// The properties a root tool shares with every placement of its key. Caption, Enabled and
    /// Visible show at once on the tool's items.
    /// </summary>
    public class SharedProps
    {
        private string           _Caption          = null;
        private bool             _Enabled          = true;
        private bool             _Visible          = true;
        private ToolDisplayStyle _DisplayStyle     = ToolDisplayStyle.ImageAndText;
        private ToolAppearances  _AppearancesSmall = new ToolAppearances();

        internal event EventHandler Changed;

        public string Caption
        {
            get { return _Caption; }
            set { _Caption = value; OnChanged(); }
        }

        public bool Enabled
        {
            get { return _Enabled; }
            set { _Enabled = value; OnChanged(); }
        }

        public bool Visible
        {
            get { return _Visible; }
            set { _Visible = value; OnChanged(); }
        }

        public ToolDisplayStyle DisplayStyle
        {
            get { return _DisplayStyle; }
            set { _DisplayStyle = value; }
        }

        public ToolAppearances AppearancesSmall
        {
            get { return _AppearancesSmall; }
        }

        private void OnChanged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }
    }

    public abstract class ToolBase : IKeyedItem
    {
        private string                _Key                 = null;
        private SharedProps           _SharedPropsInternal = new SharedProps();
        private ToolBase              _Root                = null;
        private List<ToolStripItem>   _Items               = new List<ToolStripItem>();

        protected ToolBase(string key)
        {
            _Key = key;
            _SharedPropsInternal.Changed += delegate { ShowState(); };
        }

        public string Key
        {
            get { return _Key; }
        }

        public SharedProps SharedPropsInternal
        {
            get { return _SharedPropsInternal; }
        }

        /// <summary>
        /// A placed tool shares the properties of the root tool with its key.
        /// </summary>
        public SharedProps SharedProps
        {
            get { return Root.SharedPropsInternal; }
        }

        internal ToolBase Root
        {
            get { return _Root == null ? this : _Root; }
            set { _Root = value; }
        }

        /// <summary>
        /// The strip or menu items that show this root tool.
        /// </summary>
        internal List<ToolStripItem> Items
        {
            get { return _Items; }
        }

        internal abstract ToolStripItem[] CreateItems(UltraToolbarsManager manager, bool inMenu);

        protected Image SmallImage
        {
            get
            {
                Appearance appearance = SharedPropsInternal.AppearancesSmall.Appearance;
                // An Appearance whose Image is an index into an image list gives no image here,
                // because only an Image object gets through the cast. Infragistics looks such an
                // index up in its image list.
                return appearance == null ? null : appearance.Image as Image;
            }
        }

        /// <summary>
        /// Shows the shared Caption, Enabled and Visible on the tool's items.
        /// </summary>
        internal virtual void ShowState()
        {
            foreach (ToolStripItem item in Items)
            {
                if (!(item is ToolStripComboBox))
                {
                    item.Text = SharedPropsInternal.Caption;
                }
                item.Enabled = SharedPropsInternal.Enabled;
                item.Available = SharedPropsInternal.Visible;
            }
        }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key)
        {
        }

        internal override ToolStripItem[] CreateItems(UltraToolbarsManager manager, bool inMenu)
        {
            ToolStripItem item;
            if (inMenu)
            {
                item = new ToolStripMenuItem();
            }
            else
            {
                item = new ToolStripButton();
            }
            item.Image = SmallImage;
            // Items are made by the root tool, so a click reports the root tool from Tools. In
            // Infragistics, e.Tool is the placed instance that was clicked. Both have the same
            // Key.
            item.Click += delegate { manager.OnToolClick(this); };
            return new ToolStripItem[] { item };
        }
    }

    /// <summary>
    /// Value is the DataValue of the item picked from the list. Setting it from code selects the
    /// matching item (null clears the selection); each change raises ToolValueChanged once.
    /// </summary>
    public class ComboBoxTool : ToolBase
    {
        private object     _Value          = null;
        private ValueList  _ValueList      = null;
        private Appearance _EditAppearance = null;
        private string     _Text           = null;
        private bool       _Showing        = false;

        /// <summary>
        /// Here the event is on the tool and passes the tool itself. In Infragistics,
        /// ToolValueChanged is an event of UltraToolbarsManager.
        /// </summary>
        public event ToolEventHandler ToolValueChanged;

        public ComboBoxTool(string key) : base(key)
        {
            ValueList = new ValueList(0);
            EditAppearance = new Appearance();
        }

        public object Value
        {
            get { return _Value; }
            set
            {
                if (Equals(_Value, value))
                {
                    return;
                }
                _Value = value;
                ShowValue();
                if (ToolValueChanged != null)
                {
                    ToolValueChanged(this, new ToolEventArgs(this));
                }
            }
        }

        public ValueList ValueList
        {
            get { return _ValueList; }
            set
            {
                if (_ValueList != null)
                {
                    _ValueList.ValueListItems.Changed -= new EventHandler(ValueListItems_Changed);
                }
                _ValueList = value;
                _ValueList.ValueListItems.Changed += new EventHandler(ValueListItems_Changed);
                ShowItems();
            }
        }

        public Appearance EditAppearance
        {
            get { return _EditAppearance; }
            set
            {
                if (_EditAppearance != null)
                {
                    _EditAppearance.Changed -= new EventHandler(EditAppearance_Changed);
                }
                _EditAppearance = value;
                _EditAppearance.Changed += new EventHandler(EditAppearance_Changed);
                ShowBackColor();
            }
        }

        /// <summary>
        /// Text is only stored and never reaches the combo. In Infragistics it is the text shown in
        /// the tool's edit portion.
        /// </summary>
        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }

        internal override ToolStripItem[] CreateItems(UltraToolbarsManager manager, bool inMenu)
        {
            ToolStripLabel label = new ToolStripLabel(null, SmallImage);
            ToolStripComboBox combo = new ToolStripComboBox();
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            combo.SelectedIndexChanged += new EventHandler(Combo_SelectedIndexChanged);
            return new ToolStripItem[] { label, combo };
        }

        internal override void ShowState()
        {
            base.ShowState();
            ShowItems();
            ShowBackColor();
        }

        private IEnumerable<ToolStripComboBox> Combos
        {
            get
            {
                foreach (ToolStripItem item in Items)
                {
                    if (item is ToolStripComboBox)
                    {
                        yield return (ToolStripComboBox)item;
                    }
                }
            }
        }

        private void Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = ((ToolStripComboBox)sender).SelectedIndex;
            if (_Showing || index < 0)
            {
                return;
            }
            Value = ValueList.ValueListItems[index].DataValue;
        }

        private void ValueListItems_Changed(object sender, EventArgs e)
        {
            ShowItems();
        }

        private void EditAppearance_Changed(object sender, EventArgs e)
        {
            ShowBackColor();
        }

        private void ShowItems()
        {
            foreach (ToolStripComboBox combo in Combos)
            {
                _Showing = true;
                combo.Items.Clear();
                foreach (ValueListItem item in ValueList.ValueListItems)
                {
                    combo.Items.Add(item.DisplayText);
                }
                _Showing = false;
            }
            ShowValue();
        }

        private void ShowValue()
        {
            int index = -1;
            for (int i = 0; i < ValueList.ValueListItems.Count; i++)
            {
                if (Equals(ValueList.ValueListItems[i].DataValue, _Value))
                {
                    index = i;
                    break;
                }
            }

            _Showing = true;
            foreach (ToolStripComboBox combo in Combos)
            {
                combo.SelectedIndex = index;
            }
            _Showing = false;
        }

        private void ShowBackColor()
        {
            Color color = EditAppearance.BackColor.IsEmpty ? SystemColors.Window : EditAppearance.BackColor;
            foreach (ToolStripComboBox combo in Combos)
            {
                combo.BackColor = color;
            }
        }
    }

    public class ToolbarSettings
    {
        private DefaultableBoolean _ShowIconArea     = DefaultableBoolean.True;
        private ToolDisplayStyle   _ToolDisplayStyle = ToolDisplayStyle.ImageAndText;

        public DefaultableBoolean ShowIconArea
        {
            get { return _ShowIconArea; }
            set { _ShowIconArea = value; }
        }

        public ToolDisplayStyle ToolDisplayStyle
        {
            get { return _ToolDisplayStyle; }
            set { _ToolDisplayStyle = value; }
        }
    }

    /// <summary>
    /// A toolbar or menu area that places tools by key.
    /// </summary>
    public class ToolArea
    {
        private KeyedItemsCollection<ToolBase> _NonInheritedTools = new KeyedItemsCollection<ToolBase>();
        private ToolbarSettings                _Settings          = new ToolbarSettings();

        public KeyedItemsCollection<ToolBase> NonInheritedTools
        {
            get { return _NonInheritedTools; }
        }

        public ToolbarSettings Settings
        {
            get { return _Settings; }
        }
    }

    public class MiniToolbar : ToolArea
    {
        private int _ToolRowCount = 1;

        public int ToolRowCount
        {
            get { return _ToolRowCount; }
            set { _ToolRowCount = value; }
        }
    }

    public class QuickAccessToolbar : ToolArea
    {
        private bool _Visible = true;

        public bool Visible
        {
            get { return _Visible; }
            set { _Visible = value; }
        }
    }

    public class ApplicationMenu
    {
        private ToolArea _ToolAreaLeft  = new ToolArea();
        private ToolArea _FooterToolbar = new ToolArea();

        public ToolArea ToolAreaLeft
        {
            get { return _ToolAreaLeft; }
        }

        public ToolArea FooterToolbar
        {
            get { return _FooterToolbar; }
        }
    }

    public class ApplicationMenu2010
    {
        private bool     _DisableQAT     = false;
        private ToolArea _NavigationMenu = new ToolArea();

        public bool DisableQAT
        {
            get { return _DisableQAT; }
            set { _DisableQAT = value; }
        }

        public ToolArea NavigationMenu
        {
            get { return _NavigationMenu; }
        }
    }

    /// <summary>
    /// A ribbon tab or group, found by key.
    /// </summary>
    public abstract class RibbonItem : IKeyedItem
    {
        private string _Key     = null;
        private string _Caption = null;

        protected RibbonItem(string key)
        {
            _Key = key;
        }

        public string Key
        {
            get { return _Key; }
        }

        public string Caption
        {
            get { return _Caption; }
            set { _Caption = value; }
        }
    }

    public class RibbonGroup : RibbonItem
    {
        private KeyedItemsCollection<ToolBase> _Tools = new KeyedItemsCollection<ToolBase>();

        public RibbonGroup(string key) : base(key)
        {
        }

        public KeyedItemsCollection<ToolBase> Tools
        {
            get { return _Tools; }
        }
    }

    public class RibbonTab : RibbonItem
    {
        private KeyedItemsCollection<RibbonGroup> _Groups = new KeyedItemsCollection<RibbonGroup>();

        public RibbonTab(string key) : base(key)
        {
        }

        public KeyedItemsCollection<RibbonGroup> Groups
        {
            get { return _Groups; }
        }
    }

    public class RibbonTabSettings
    {
        private Appearance _ActiveTabItemAppearance = null;

        public Appearance ActiveTabItemAppearance
        {
            get { return _ActiveTabItemAppearance; }
            set { _ActiveTabItemAppearance = value; }
        }
    }

    public class Ribbon
    {
        private ApplicationMenu                 _ApplicationMenu                = new ApplicationMenu();
        private ApplicationMenu2010             _ApplicationMenu2010            = new ApplicationMenu2010();
        private Image                           _ApplicationMenuButtonImage     = null;
        private string                          _Caption                        = null;
        private Appearance                      _FileMenuButtonActiveAppearance = null;
        private Appearance                      _FileMenuButtonAppearance       = null;
        private string                          _FileMenuButtonCaption          = null;
        private bool                            _FileMenuButtonCaptionVisible   = true;
        private UIElementBorderStyle            _GroupBorderStyle               = UIElementBorderStyle.Rounded4;
        private KeyedItemsCollection<RibbonTab> _NonInheritedRibbonTabs         = new KeyedItemsCollection<RibbonTab>();
        private QuickAccessToolbar              _QuickAccessToolbar             = new QuickAccessToolbar();
        private RibbonTabSettings               _TabSettings                    = new RibbonTabSettings();
        private bool                            _Visible                        = false;

        public ApplicationMenu ApplicationMenu
        {
            get { return _ApplicationMenu; }
        }

        public ApplicationMenu2010 ApplicationMenu2010
        {
            get { return _ApplicationMenu2010; }
        }

        public Image ApplicationMenuButtonImage
        {
            get { return _ApplicationMenuButtonImage; }
            set { _ApplicationMenuButtonImage = value; }
        }

        public string Caption
        {
            get { return _Caption; }
            set { _Caption = value; }
        }

        public Appearance FileMenuButtonActiveAppearance
        {
            get { return _FileMenuButtonActiveAppearance; }
            set { _FileMenuButtonActiveAppearance = value; }
        }

        public Appearance FileMenuButtonAppearance
        {
            get { return _FileMenuButtonAppearance; }
            set { _FileMenuButtonAppearance = value; }
        }

        public string FileMenuButtonCaption
        {
            get { return _FileMenuButtonCaption; }
            set { _FileMenuButtonCaption = value; }
        }

        public bool FileMenuButtonCaptionVisible
        {
            get { return _FileMenuButtonCaptionVisible; }
            set { _FileMenuButtonCaptionVisible = value; }
        }

        public UIElementBorderStyle GroupBorderStyle
        {
            get { return _GroupBorderStyle; }
            set { _GroupBorderStyle = value; }
        }

        public KeyedItemsCollection<RibbonTab> NonInheritedRibbonTabs
        {
            get { return _NonInheritedRibbonTabs; }
        }

        /// <summary>
        /// Tabs returns the same collection as NonInheritedRibbonTabs here. In Infragistics, Tabs
        /// also holds the tabs that are inherited.
        /// </summary>
        public KeyedItemsCollection<RibbonTab> Tabs
        {
            get { return _NonInheritedRibbonTabs; }
        }

        public QuickAccessToolbar QuickAccessToolbar
        {
            get { return _QuickAccessToolbar; }
        }

        public RibbonTabSettings TabSettings
        {
            get { return _TabSettings; }
        }

        public bool Visible
        {
            get { return _Visible; }
            set { _Visible = value; }
        }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private int                            _DesignerFlags               = 0;
        private Control                        _DockWithinContainer         = null;
        private Type                           _DockWithinContainerBaseType = null;
        private FormDisplayStyle               _FormDisplayStyle            = FormDisplayStyle.StandardBorder;
        private bool                           _LockToolbars                = false;
        private MenuAnimationStyle             _MenuAnimationStyle          = MenuAnimationStyle.Fade;
        private MiniToolbar                    _MiniToolbar                 = new MiniToolbar();
        private bool                           _Office2007UICompatibility   = true;
        private Ribbon                         _Ribbon                      = new Ribbon();
        private int                            _ShowFullMenusDelay          = 0;
        private bool                           _ShowQuickCustomizeButton    = true;
        private ToolbarStyle                   _Style                       = ToolbarStyle.Office2010;
        private KeyedItemsCollection<ToolBase> _Tools                       = new KeyedItemsCollection<ToolBase>();
        private bool                           _UseLargeImagesOnMenu        = false;
        private DefaultableBoolean             _UseOsThemes                 = DefaultableBoolean.False;
        private List<UltraToolbarsDockArea>    _DockAreas                   = new List<UltraToolbarsDockArea>();

        public event ToolClickEventHandler ToolClick;

        public UltraToolbarsManager(IContainer container)
        {
            container.Add(this);
        }

        public int DesignerFlags
        {
            get { return _DesignerFlags; }
            set { _DesignerFlags = value; }
        }

        public Control DockWithinContainer
        {
            get { return _DockWithinContainer; }
            set { _DockWithinContainer = value; }
        }

        public Type DockWithinContainerBaseType
        {
            get { return _DockWithinContainerBaseType; }
            set { _DockWithinContainerBaseType = value; }
        }

        public FormDisplayStyle FormDisplayStyle
        {
            get { return _FormDisplayStyle; }
            set { _FormDisplayStyle = value; }
        }

        public bool LockToolbars
        {
            get { return _LockToolbars; }
            set { _LockToolbars = value; }
        }

        public MenuAnimationStyle MenuAnimationStyle
        {
            get { return _MenuAnimationStyle; }
            set { _MenuAnimationStyle = value; }
        }

        public MiniToolbar MiniToolbar
        {
            get { return _MiniToolbar; }
        }

        public bool Office2007UICompatibility
        {
            get { return _Office2007UICompatibility; }
            set { _Office2007UICompatibility = value; }
        }

        public Ribbon Ribbon
        {
            get { return _Ribbon; }
        }

        public int ShowFullMenusDelay
        {
            get { return _ShowFullMenusDelay; }
            set { _ShowFullMenusDelay = value; }
        }

        public bool ShowQuickCustomizeButton
        {
            get { return _ShowQuickCustomizeButton; }
            set { _ShowQuickCustomizeButton = value; }
        }

        public ToolbarStyle Style
        {
            get { return _Style; }
            set { _Style = value; }
        }

        public KeyedItemsCollection<ToolBase> Tools
        {
            get { return _Tools; }
        }

        public bool UseLargeImagesOnMenu
        {
            get { return _UseLargeImagesOnMenu; }
            set { _UseLargeImagesOnMenu = value; }
        }

        public DefaultableBoolean UseOsThemes
        {
            get { return _UseOsThemes; }
            set { _UseOsThemes = value; }
        }

        internal List<UltraToolbarsDockArea> DockAreas
        {
            get { return _DockAreas; }
        }

        internal void OnToolClick(ToolBase tool)
        {
            if (ToolClick != null)
            {
                ToolClick(this, new ToolClickEventArgs(tool));
            }
        }

        public void BeginInit()
        {
        }

        /// <summary>
        /// The designer has set everything by now, so the tools are drawn in the Top dock area.
        /// </summary>
        public void EndInit()
        {
            // Tools are placed only here, so a tool, group or placement added after EndInit never
            // appears. Infragistics shows such changes made at run time.
            foreach (UltraToolbarsDockArea area in DockAreas)
            {
                if (area.DockedPosition == DockedPosition.Top)
                {
                    ShowTools(area);
                }
            }
        }

        private void ShowTools(Control area)
        {
            // The quick access toolbar's and the mini toolbar's tools are never placed, though
            // Infragistics shows them.
            ToolStrip groups = new ToolStrip();
            groups.LayoutStyle = ToolStripLayoutStyle.Flow;
            groups.GripStyle = ToolStripGripStyle.Hidden;
            groups.Dock = DockStyle.Fill;
            // Ribbon.Visible is not checked: the groups are drawn even when it is false.
            // Infragistics shows no ribbon in that case.
            foreach (RibbonTab tab in Ribbon.Tabs)
            {
                foreach (RibbonGroup group in tab.Groups)
                {
                    groups.Items.AddRange(PlaceTools(group.Tools, false));
                }
            }

            // The application menu's FooterToolbar tools are not placed. Infragistics shows them
            // at the foot of the menu.
            ToolStripDropDownButton menuButton = new ToolStripDropDownButton(Ribbon.FileMenuButtonCaption);
            menuButton.DropDownItems.AddRange(PlaceTools(Ribbon.ApplicationMenu.ToolAreaLeft.NonInheritedTools, true));
            menuButton.DropDownItems.Add(new ToolStripSeparator());
            menuButton.DropDownItems.AddRange(PlaceTools(Ribbon.ApplicationMenu2010.NavigationMenu.NonInheritedTools, true));
            ToolStrip menu = new ToolStrip();
            menu.Items.Add(menuButton);
            menu.GripStyle = ToolStripGripStyle.Hidden;
            menu.Dock = DockStyle.Top;

            area.Controls.Add(groups);
            area.Controls.Add(menu);
        }

        /// <summary>
        /// Each placed tool is drawn from the root tool with its key.
        /// </summary>
        private ToolStripItem[] PlaceTools(KeyedItemsCollection<ToolBase> tools, bool inMenu)
        {
            List<ToolStripItem> items = new List<ToolStripItem>();
            foreach (ToolBase tool in tools)
            {
                if (Tools.Contains(tool.Key))
                {
                    tool.Root = Tools[tool.Key];
                }
                ToolStripItem[] created = tool.Root.CreateItems(this, inMenu);
                tool.Root.Items.AddRange(created);
                tool.Root.ShowState();
                items.AddRange(created);
            }
            return items.ToArray();
        }
    }

    public class UltraToolbarsDockArea : Control
    {
        private DockedPosition       _DockedPosition          = DockedPosition.Top;
        private int                  _InitialResizeAreaExtent = 0;
        private UltraToolbarsManager _ToolbarsManager         = null;

        public DockedPosition DockedPosition
        {
            get { return _DockedPosition; }
            set
            {
                _DockedPosition = value;
                Dock = (DockStyle)Enum.Parse(typeof(DockStyle), value.ToString());
            }
        }

        public int InitialResizeAreaExtent
        {
            get { return _InitialResizeAreaExtent; }
            set { _InitialResizeAreaExtent = value; }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return _ToolbarsManager; }
            set
            {
                _ToolbarsManager = value;
                value.DockAreas.Add(this);
            }
        }
    }
}
