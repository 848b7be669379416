// A replacement for the Infragistics WinForms controls, which no registry serves: the tool tip
// manager, status bar and panel that the forms place, and the grid, list view and combo editor
// that RPMSUtil fills. Written from those callers over plain Windows Forms; they hold their data.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
    /// <summary>
    /// Holds what is set; no tool tips are drawn.
    /// </summary>
    public class UltraToolTipManager : Component
    {
        private ContainerControl    _ContainingControl = null;
        private ToolTipDisplayStyle _DisplayStyle      = ToolTipDisplayStyle.Office2007;
        private int                 _InitialDelay      = 0;

        public UltraToolTipManager(IContainer container)
        {
            container.Add(this);
        }

        public ContainerControl ContainingControl
        {
            get { return _ContainingControl; }
            set { _ContainingControl = value; }
        }

        public ToolTipDisplayStyle DisplayStyle
        {
            get { return _DisplayStyle; }
            set { _DisplayStyle = value; }
        }

        public int InitialDelay
        {
            get { return _InitialDelay; }
            set { _InitialDelay = value; }
        }
    }
}

namespace Infragistics.Win.UltraWinStatusBar
{
    public class UltraStatusBar : StatusBar
    {
    }
}

namespace Infragistics.Win.Misc
{
    /// <summary>
    /// A panel whose controls go in its ClientArea.
    /// </summary>
    public class UltraPanel : Panel
    {
        private Panel _ClientArea = new Panel();

        public UltraPanel()
        {
            _ClientArea.Dock = DockStyle.Fill;
            Controls.Add(_ClientArea);
        }

        public Panel ClientArea
        {
            get { return _ClientArea; }
        }
    }
}

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridCell
    {
        private object _Value = null;

        public object Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
    }

    /// <summary>
    /// A row's cells by column key; a cell is made the first time its key is asked for.
    /// </summary>
    public class CellsCollection
    {
        private Dictionary<string, UltraGridCell> _Cells = new Dictionary<string, UltraGridCell>();

        public UltraGridCell this[string key]
        {
            get
            {
                if (!_Cells.ContainsKey(key))
                {
                    _Cells[key] = new UltraGridCell();
                }
                return _Cells[key];
            }
        }
    }

    public class UltraGridRow
    {
        private bool            _Selected = false;
        private CellsCollection _Cells    = new CellsCollection();

        public bool Selected
        {
            get { return _Selected; }
            set { _Selected = value; }
        }

        public CellsCollection Cells
        {
            get { return _Cells; }
        }
    }

    public class UltraGridBand
    {
        private List<UltraGridRow> _Rows = null;

        internal UltraGridBand(List<UltraGridRow> rows)
        {
            _Rows = rows;
        }

        public UltraGridRow AddNew()
        {
            UltraGridRow row = new UltraGridRow();
            _Rows.Add(row);
            return row;
        }
    }

    public class UltraGridLayout
    {
        private List<UltraGridRow>  _Rows  = new List<UltraGridRow>();
        private List<UltraGridBand> _Bands = new List<UltraGridBand>();

        public UltraGridLayout()
        {
            _Bands.Add(new UltraGridBand(_Rows));
        }

        public List<UltraGridBand> Bands
        {
            get { return _Bands; }
        }

        public List<UltraGridRow> Rows
        {
            get { return _Rows; }
        }
    }

    /// <summary>
    /// This grid draws nothing and has no data source: its rows exist only as added through a
    /// band's AddNew. The Infragistics grid shows its rows and can take them from a bound source.
    /// </summary>
    public class UltraGrid : Control
    {
        private UltraGridLayout _DisplayLayout = new UltraGridLayout();

        public UltraGridLayout DisplayLayout
        {
            get { return _DisplayLayout; }
        }

        public List<UltraGridRow> Rows
        {
            get { return _DisplayLayout.Rows; }
        }
    }
}

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewItem
    {
        private string _Text = null;

        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }
    }

    public class UltraListViewMainColumn
    {
        private string _Text  = null;
        private int    _Width = 0;

        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }

        public int Width
        {
            get { return _Width; }
            set { _Width = value; }
        }
    }

    /// <summary>
    /// This list view draws nothing: its main column, sub-item captions and items are only held.
    /// The Infragistics list view shows them.
    /// </summary>
    public class UltraListView : Control
    {
        private UltraListViewMainColumn _MainColumn     = new UltraListViewMainColumn();
        private List<string>            _SubItemColumns = new List<string>();
        private List<UltraListViewItem> _Items          = new List<UltraListViewItem>();

        public UltraListViewMainColumn MainColumn
        {
            get { return _MainColumn; }
        }

        /// <summary>
        /// The sub-item columns' captions, in order.
        /// </summary>
        public List<string> SubItemColumns
        {
            get { return _SubItemColumns; }
        }

        public List<UltraListViewItem> Items
        {
            get { return _Items; }
        }
    }
}

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraComboEditor : ComboBox
    {
    }
}
