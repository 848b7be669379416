// A replacement for the Infragistics WinForms controls, which no registry serves: the shared
// Infragistics.Win types that the Interface Monitor's forms set, written from those callers.
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace Infragistics.Win
{
    public enum DefaultableBoolean
    {
        True,
        False
    }

    public enum UIElementBorderStyle
    {
        Rounded4,
        Rounded4Thick
    }

    public enum ToolTipDisplayStyle
    {
        Office2007,
        WindowsVista
    }

    public enum Office2010ColorScheme
    {
        Blue
    }

    /// <summary>
    /// Holds the colour scheme that is set; nothing is drawn from it.
    /// </summary>
    public static class Office2010ColorTable
    {
        private static Office2010ColorScheme _ColorScheme = Office2010ColorScheme.Blue;

        public static Office2010ColorScheme ColorScheme
        {
            get { return _ColorScheme; }
            set { _ColorScheme = value; }
        }
    }

    public class Appearance
    {
        private short  _AlphaLevel = 0;
        private Color  _BackColor  = Color.Empty;
        private object _Image      = null;

        /// <summary>
        /// Raised when BackColor changes, so that a control drawn from this appearance follows it.
        /// </summary>
        internal event EventHandler Changed;

        public short AlphaLevel
        {
            get { return _AlphaLevel; }
            set { _AlphaLevel = value; }
        }

        public Color BackColor
        {
            get { return _BackColor; }
            set
            {
                _BackColor = value;
                if (Changed != null)
                {
                    Changed(this, EventArgs.Empty);
                }
            }
        }

        public object Image
        {
            get { return _Image; }
            set { _Image = value; }
        }
    }

    public class ValueListItem
    {
        private object _DataValue   = null;
        private string _DisplayText = null;

        public object DataValue
        {
            get { return _DataValue; }
            set { _DataValue = value; }
        }

        public string DisplayText
        {
            get { return _DisplayText; }
            set { _DisplayText = value; }
        }
    }

    /// <summary>
    /// Raises Changed on every add and clear, so that a drop-down shows the items it holds.
    /// </summary>
    public class ValueListItemsCollection : Collection<ValueListItem>
    {
        internal event EventHandler Changed;

        /// <summary>
        /// Adds an item whose DataValue is value and whose DisplayText is its text.
        /// </summary>
        public ValueListItem Add(object value)
        {
            ValueListItem item = new ValueListItem();
            item.DataValue = value;
            item.DisplayText = value.ToString();
            base.Add(item);
            return item;
        }

        public void AddRange(ValueListItem[] items)
        {
            foreach (ValueListItem item in items)
            {
                base.Add(item);
            }
        }

        protected override void InsertItem(int index, ValueListItem item)
        {
            base.InsertItem(index, item);
            OnChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            OnChanged();
        }

        private void OnChanged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }
    }

    public class ValueList
    {
        private Size                     _PreferredDropDownSize = Size.Empty;
        private ValueListItemsCollection _ValueListItems        = new ValueListItemsCollection();
        private Appearance               _Appearance            = new Appearance();

        public ValueList(int key)
        {
        }

        public Size PreferredDropDownSize
        {
            get { return _PreferredDropDownSize; }
            set { _PreferredDropDownSize = value; }
        }

        public ValueListItemsCollection ValueListItems
        {
            get { return _ValueListItems; }
        }

        public Appearance Appearance
        {
            get { return _Appearance; }
            set { _Appearance = value; }
        }
    }
}
