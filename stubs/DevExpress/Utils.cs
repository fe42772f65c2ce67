// Stand-in for the DevExpress WinForms suite (DevExpress.Utils), which no package registry here serves.
// It is not the vendor's code: only the types and members that the module's screens use, on Windows Forms.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum ToolTipAnchor { Default, Object, Cursor }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; }
    }

    /// <summary>
    /// A collection that tells its owner when items come or go, so the control can show them.
    /// </summary>
    public class NotifyingCollection<T> : Collection<T>
    {
        private readonly Action<T> added;
        private readonly Action changed;

        public NotifyingCollection(Action changed, Action<T> added = null)
        {
            this.changed = changed;
            this.added = added;
        }

        public void AddRange(T[] items)
        {
            foreach (T item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            added?.Invoke(item);
            changed?.Invoke();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            changed?.Invoke();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            changed?.Invoke();
        }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        private readonly Control owner;
        private HorzAlignment hAlignment;

        public TextOptions(Control owner)
        {
            this.owner = owner;
        }

        public HorzAlignment HAlignment
        {
            get { return hAlignment; }
            set
            {
                hAlignment = value;
                if (owner is Label label && value == HorzAlignment.Center)
                {
                    label.TextAlign = ContentAlignment.MiddleCenter;
                }
            }
        }
    }

    /// <summary>
    /// Font and colour of a control or a grid cell; with an owner, they are applied to it at once.
    /// </summary>
    public class AppearanceObject
    {
        private readonly Control owner;
        private Font font;
        private Color foreColor;

        public AppearanceObject(Control owner = null)
        {
            this.owner = owner;
            TextOptions = new TextOptions(owner);
        }

        public AppearanceOptions Options { get; } = new AppearanceOptions();

        public TextOptions TextOptions { get; }

        public Font Font
        {
            get { return font; }
            set
            {
                font = value;
                if (owner != null) owner.Font = value;
            }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set
            {
                foreColor = value;
                if (owner != null) owner.ForeColor = value;
            }
        }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }
}
