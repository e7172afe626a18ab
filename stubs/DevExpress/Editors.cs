// Stand-in for DevExpress editors (see README): each editor is the plain WinForms control that
// does its work, with the DevExpress members the screens call. Setters that only change looks
// keep their value.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }

    public enum BorderStyles { Default, NoBorder }

    public enum TextEditStyles { Standard, DisableTextEditor }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { Kind = kind; }

        public ButtonPredefines Kind { get; }
    }

    public class ComboBoxItemCollection : Collection<object>
    {
        internal event EventHandler Changed;

        /// <summary>
        /// Only AddRange tells the editor: items put in with Add or Insert, or taken out with
        /// Remove, stay out of the drop-down until some other setting changes, unlike DevExpress,
        /// where every change to Items shows.
        /// </summary>
        public void AddRange(object[] items)
        {
            foreach (object item in items) { Items.Add(item); }
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, DateTimeAdvancingCaret }

    public class MaskProperties
    {
        public string EditMask { get; set; }
        public MaskType MaskType { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>An editor's settings; an editor applies them when they change.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;

        public RepositoryItem()
        {
            Appearance.Changed += delegate { OnChanged(); };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public bool AutoHeight { get; set; } = true;

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnChanged(); }
        }

        internal event EventHandler Changed;

        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private string nullValuePrompt;

        /// <summary>
        /// No editor here reads Mask, so typed text is neither restricted nor formatted by it,
        /// unlike DevExpress.
        /// </summary>
        public MaskProperties Mask { get; } = new MaskProperties();
        public bool NullValuePromptShowForEmptyValue { get; set; }

        public string NullValuePrompt
        {
            get { return nullValuePrompt; }
            set { nullValuePrompt = value; OnChanged(); }
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;

        public List<EditorButton> Buttons { get; } = new List<EditorButton>();

        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set { textEditStyle = value; OnChanged(); }
        }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox()
        {
            Items.Changed += delegate { OnChanged(); };
        }

        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public DefaultBoolean AllowNullInput { get; set; }
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption;

        public string Caption
        {
            get { return caption; }
            set { caption = value; OnChanged(); }
        }
    }

    public class PersistentRepository : Component
    {
        public List<RepositoryItem> Items { get; } = new List<RepositoryItem>();
    }
}

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None }

    public enum ImageAlignToText { None, LeftCenter }

    public class XtraForm : Form
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles borderStyle;

        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            TextAlign = ContentAlignment.MiddleLeft;
            Appearance.Changed += delegate { TextAlign = Appearance.TextOptions.ToContentAlignment(); };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode { get; set; }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            ImageOptions = new SimpleButtonImageOptions(this);
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        /// <summary>
        /// AllowFocus only keeps its value and the button still takes focus, unlike DevExpress,
        /// where false keeps focus off it.
        /// </summary>
        public bool AllowFocus { get; set; } = true;
        public SimpleButtonImageOptions ImageOptions { get; }
    }

    public class SimpleButtonImageOptions
    {
        private readonly Button owner;

        internal SimpleButtonImageOptions(Button owner) { this.owner = owner; }

        public Image Image
        {
            get { return owner.Image; }
            set { owner.Image = value; }
        }

        public ImageAlignToText ImageToTextAlignment { get; set; }
        public int ImageToTextIndent { get; set; }
    }

    /// <summary>A text box; while it is empty and not focused it shows Properties.NullValuePrompt.</summary>
    public class TextEdit : TextBox
    {
        private bool prompting;

        public TextEdit()
        {
            AutoSize = false;
            Properties.Changed += delegate
            {
                ReadOnly = Properties.ReadOnly;
                HorzAlignment h = Properties.Appearance.TextOptions.HAlignment;
                TextAlign = h == HorzAlignment.Center ? HorizontalAlignment.Center : h == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
                HidePrompt();
                ShowPrompt();
            };
        }

        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();
        public BarManager MenuManager { get; set; }

        public override string Text
        {
            get { return prompting ? "" : base.Text; }
            set { HidePrompt(); base.Text = value; ShowPrompt(); }
        }

        protected override void OnEnter(EventArgs e)
        {
            HidePrompt();
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            ShowPrompt();
        }

        private void ShowPrompt()
        {
            if (prompting || Focused || base.Text.Length > 0 || string.IsNullOrEmpty(Properties?.NullValuePrompt)) { return; }
            prompting = true;
            ForeColor = SystemColors.GrayText;
            // The prompt is the box's real text, so TextChanged fires as it shows and hides,
            // unlike DevExpress, which only paints it.
            base.Text = Properties.NullValuePrompt;
        }

        private void HidePrompt()
        {
            if (!prompting) { return; }
            prompting = false;
            base.Text = "";
            ForeColor = SystemColors.WindowText;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
        }
    }

    /// <summary>A date picker; EditValue is null until a date is set.</summary>
    public class DateEdit : DateTimePicker
    {
        private object editValue;

        public DateEdit()
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = "yyyy-MM-dd";
        }

        /// <summary>
        /// Nothing reads these settings or EnterMoveNextControl, so ReadOnly does not lock the
        /// picker and Enter does not move on, unlike DevExpress.
        /// </summary>
        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();
        public BarManager MenuManager { get; set; }
        public bool EnterMoveNextControl { get; set; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                // A null EditValue leaves the picker showing its last date, unlike DevExpress,
                // which shows an empty box.
                if (value is System.DateTime) { Value = (System.DateTime)value; }
            }
        }

        public System.DateTime DateTime
        {
            get { return editValue is System.DateTime ? (System.DateTime)editValue : System.DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            editValue = Value;
            base.OnValueChanged(e);
        }
    }

    /// <summary>A drop-down list; EditValue picks the matching item, also when the items come later.</summary>
    public class ComboBoxEdit : ComboBox
    {
        private object editValue;

        public ComboBoxEdit()
        {
            Properties.Changed += delegate
            {
                DropDownStyle = Properties.TextEditStyle == TextEditStyles.DisableTextEditor ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
                Items.Clear();
                Items.AddRange(Properties.Items.ToArray());
                EditValue = editValue;
            };
        }

        public RepositoryItemComboBox Properties { get; } = new RepositoryItemComboBox();
        public BarManager MenuManager { get; set; }
        public bool EnterMoveNextControl { get; set; }

        public object EditValue
        {
            // Typed text is not returned here, unlike DevExpress, where it becomes the EditValue.
            get { return SelectedItem ?? editValue; }
            set
            {
                editValue = value;
                // A value missing from the items selects nothing but stays in EditValue until
                // Properties.Items brings it, whereas DevExpress shows such a value as text.
                SelectedIndex = value == null ? -1 : Items.IndexOf(value);
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            editValue = SelectedItem ?? editValue;
            base.OnSelectedIndexChanged(e);
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties.Changed += delegate { Text = Properties.Caption; };
        }

        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
        public BarManager MenuManager { get; set; }
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl()
        {
            AutoScroll = true;
        }
    }
}
