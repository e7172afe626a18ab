// Stand-in for DevExpress (see README): appearance and format objects, enums and the bar
// components that the screens name. Setters that only change looks keep their value.
using System;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }

    public enum DefaultBoolean { Default, True, False }

    /// <summary>
    /// Only None and Numeric exist in this stub; the real DevExpress FormatType also has DateTime
    /// and Custom.
    /// </summary>
    public enum FormatType { None, Numeric }

    public class AppearanceOptions
    {
        public bool UseTextOptions { get; set; }
        public bool UseFont { get; set; }
    }

    public class TextOptions
    {
        private readonly AppearanceObject owner;
        private HorzAlignment hAlignment;

        internal TextOptions(AppearanceObject owner) { this.owner = owner; }

        public HorzAlignment HAlignment
        {
            get { return hAlignment; }
            set { hAlignment = value; owner.OnChanged(); }
        }

        internal ContentAlignment ToContentAlignment()
        {
            return hAlignment == HorzAlignment.Center ? ContentAlignment.MiddleCenter
                : hAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
        }
    }

    public class AppearanceObject
    {
        public AppearanceObject() { TextOptions = new TextOptions(this); }

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; }
        public event EventHandler Changed;

        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class FormatInfo
    {
        public string FormatString { get; set; }
        public FormatType FormatType { get; set; }

        internal string Format(object value)
        {
            IFormattable formattable = value as IFormattable;
            if (FormatType == FormatType.None || formattable == null) { return Convert.ToString(value); }
            return formattable.ToString(FormatString, null);
        }
    }
}

namespace DevExpress.Data
{
    /// <summary>
    /// Only Count exists in this stub, while the real DevExpress SummaryItemType also offers Sum,
    /// Min, Max, Average, Custom and None.
    /// </summary>
    public enum SummaryItemType { Count }
}

namespace DevExpress.XtraBars
{
    /// <summary>The editors' menu manager: holds nothing here.</summary>
    public class BarManager : Component
    {
    }

    public class PopupMenu : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
