// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors), which no package registry here
// serves. It is not the vendor's code: only the types and members that the module's screens use, built on
// Windows Forms controls that do the same work.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum RadioGroupItemsLayout { Default, Column, Flow }

    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public enum ImageAlignToText { None, LeftCenter }

    public class XtraForm : Form
    {
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }
    }

    public class XtraScrollableControl : Panel
    {
        public XtraScrollableControl()
        {
            AutoScroll = true;
        }
    }

    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode;

        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; }

        /// <summary>
        /// BorderStyle is only stored and no border is drawn, whereas DevExpress draws the label
        /// border it selects.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set
            {
                autoSizeMode = value;
                AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
            }
        }
    }

    public class SimpleButtonImageOptions
    {
        private readonly Button owner;
        private ImageAlignToText imageToTextAlignment;

        public SimpleButtonImageOptions(Button owner)
        {
            this.owner = owner;
        }

        public Image Image
        {
            get { return owner.Image; }
            set { owner.Image = value; }
        }

        public ImageAlignToText ImageToTextAlignment
        {
            get { return imageToTextAlignment; }
            set
            {
                imageToTextAlignment = value;
                owner.TextImageRelation = value == ImageAlignToText.LeftCenter ? TextImageRelation.ImageBeforeText : TextImageRelation.Overlay;
            }
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance = new AppearanceObject(this);
            ImageOptions = new SimpleButtonImageOptions(this);
        }

        public AppearanceObject Appearance { get; }

        public SimpleButtonImageOptions ImageOptions { get; }
    }

    /// <summary>
    /// Radio buttons for Properties.Items; EditValue selects the item with that value, and
    /// SelectedIndexChanged fires whenever the selected item changes, by code or by a click.
    /// </summary>
    public class RadioGroup : FlowLayoutPanel
    {
        private object editValue;
        private int selectedIndex = -1;

        public RadioGroup()
        {
            Properties = new RepositoryItemRadioGroup(Rebuild);
        }

        public event EventHandler SelectedIndexChanged;

        public RepositoryItemRadioGroup Properties { get; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                SelectIndex(Properties.Items.IndexOf(Find(value)));
            }
        }

        private RadioGroupItem Find(object value)
        {
            foreach (RadioGroupItem item in Properties.Items)
            {
                if (Equals(item.Value?.ToString(), value?.ToString())) return item;
            }
            return null;
        }

        private void SelectIndex(int index)
        {
            if (index == selectedIndex) return;
            selectedIndex = index;
            if (index >= 0) ((RadioButton)Controls[index]).Checked = true;
            else foreach (RadioButton button in Controls) button.Checked = false;
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        private void Rebuild()
        {
            Controls.Clear();
            selectedIndex = -1;
            foreach (RadioGroupItem item in Properties.Items)
            {
                RadioButton button = new RadioButton { Text = item.Description, AutoSize = true };
                button.CheckedChanged += (sender, e) =>
                {
                    if (!button.Checked) return;
                    editValue = item.Value;
                    SelectIndex(Controls.IndexOf(button));
                };
                Controls.Add(button);
            }
            SelectIndex(Properties.Items.IndexOf(Find(editValue)));
        }
    }

    /// <summary>
    /// A check box for each item of Items; ItemCheck fires after an item's check state has changed.
    /// </summary>
    public class CheckedListBoxControl : FlowLayoutPanel, ISupportInitialize
    {
        public CheckedListBoxControl()
        {
            Items = new NotifyingCollection<CheckedListBoxItem>(Rebuild);
        }

        public event Controls.ItemCheckEventHandler ItemCheck;

        public NotifyingCollection<CheckedListBoxItem> Items { get; }

        /// <summary>
        /// CheckOnClick, ItemAutoHeight and MultiColumn are only stored. Every box toggles on a
        /// single click and the boxes flow in one panel, whereas DevExpress applies these settings.
        /// </summary>
        public bool CheckOnClick { get; set; }

        public bool ItemAutoHeight { get; set; }

        public bool MultiColumn { get; set; }

        public bool GetItemChecked(int index)
        {
            return ((CheckBox)Controls[index]).Checked;
        }

        public void SetItemChecked(int index, bool value)
        {
            ((CheckBox)Controls[index]).Checked = value;
        }

        public void BeginInit() { }

        public void EndInit() { }

        private void Rebuild()
        {
            Controls.Clear();
            foreach (CheckedListBoxItem item in Items)
            {
                CheckBox box = new CheckBox { Text = item.Description, AutoSize = true };
                box.CheckedChanged += (sender, e) => ItemCheck?.Invoke(this, new Controls.ItemCheckEventArgs(Controls.IndexOf(box), box.CheckState));
                Controls.Add(box);
            }
        }
    }

    /// <summary>
    /// A drop-down list of the rows of Properties.DataSource, showing DisplayMember; EditValue is the
    /// ValueMember of the selected row.
    /// </summary>
    public class LookUpEdit : ComboBox
    {
        private object editValue;

        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties = new RepositoryItemLookUpEdit(Rebuild);
        }

        public RepositoryItemLookUpEdit Properties { get; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                SelectValue();
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (SelectedItem is Entry entry) editValue = entry.Value;
            base.OnSelectedIndexChanged(e);
        }

        private void Rebuild()
        {
            Items.Clear();
            // Only a DataTable source yields rows. DevExpress also binds lists and other data
            // sources, which here leave the drop-down empty.
            if (Properties.DataSource is DataTable table)
            {
                foreach (DataRow row in table.Rows)
                {
                    Items.Add(new Entry { Value = row[Properties.ValueMember], Text = row[Properties.DisplayMember].ToString() });
                }
            }
            SelectValue();
        }

        private void SelectValue()
        {
            int index = -1;
            for (int i = 0; i < Items.Count; i++)
            {
                if (Equals(((Entry)Items[i]).Value?.ToString(), editValue?.ToString())) index = i;
            }
            SelectedIndex = index;
        }

        private class Entry
        {
            public object Value;
            public string Text;

            public override string ToString()
            {
                return Text;
            }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo, Glyph }

    public enum TextEditStyles { Standard, DisableTextEditor }

    public enum BorderStyles { Default, NoBorder }

    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, CheckState state)
        {
            Index = index;
            State = state;
        }

        public int Index { get; }

        public CheckState State { get; }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; }

        public string Description { get; }
    }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; }

        public string Description { get; }
    }

    public class EditorButtonImageOptions
    {
    }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        /// <summary>
        /// Only kind and caption are kept from these arguments. Width, enabled, visible, tool tip
        /// and the rest have no effect here, unlike in DevExpress.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed,
            SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, object superTip, ToolTipAnchor toolTipAnchor)
            : this(kind)
        {
            Caption = caption;
        }

        public ButtonPredefines Kind { get; }

        public string Caption { get; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup(Action itemsChanged)
        {
            Items = new NotifyingCollection<RadioGroupItem>(itemsChanged);
        }

        public NotifyingCollection<RadioGroupItem> Items { get; }

        /// <summary>
        /// AllowMouseWheel and ItemsLayout are only stored. The wheel never changes the selection
        /// and the buttons always flow in the panel, unlike in DevExpress.
        /// </summary>
        public bool AllowMouseWheel { get; set; }

        public RadioGroupItemsLayout ItemsLayout { get; set; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItem
    {
        private readonly Action dataSourceChanged;
        private object dataSource;

        public RepositoryItemLookUpEdit(Action dataSourceChanged)
        {
            this.dataSourceChanged = dataSourceChanged;
        }

        public NotifyingCollection<EditorButton> Buttons { get; } = new NotifyingCollection<EditorButton>(null);

        /// <summary>
        /// NullText is only stored and never shown. DevExpress displays it while no row is
        /// selected.
        /// </summary>
        public string NullText { get; set; }

        public string ValueMember { get; set; }

        public string DisplayMember { get; set; }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                dataSourceChanged();
            }
        }
    }

    /// <summary>
    /// Buttons shown in a grid cell; the grid raises ButtonClick when one is clicked.
    /// </summary>
    public class RepositoryItemButtonEdit : RepositoryItem
    {
        public event ButtonPressedEventHandler ButtonClick;

        public NotifyingCollection<EditorButton> Buttons { get; } = new NotifyingCollection<EditorButton>(null);

        public bool AutoHeight { get; set; }

        public TextEditStyles TextEditStyle { get; set; }

        internal void RaiseButtonClick(object sender, EditorButton button)
        {
            ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(button));
        }
    }
}
