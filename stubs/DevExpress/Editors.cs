// Stand-in for the DevExpress editors: TextEdit is a TextBox and SpinEdit a NumericUpDown; their
// Properties are applied to the WinForms control when the designer ends their initialisation.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { MiddleCenter }

    public class TextEdit : TextBox
    {
        public TextEdit() { Properties = new RepositoryItemTextEdit(this); }

        public RepositoryItemTextEdit Properties { get; private set; }

        /// <summary>Enter moves the focus to the next control once the KeyPress handlers ran.</summary>
        public bool EnterMoveNextControl { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (EnterMoveNextControl && e.KeyChar == (char)Keys.Enter && !e.Handled)
            {
                e.Handled = true;
                if (Parent != null) Parent.SelectNextControl(this, true, true, true, true);
            }
        }
    }

    /// <summary>
    /// The user's input is bounded by Properties.MinValue and MaxValue; a Value or EditValue set
    /// from code is kept as given, so the NumericUpDown's own range is left open.
    /// </summary>
    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            Properties = new RepositoryItemSpinEdit(this);
            Minimum = decimal.MinValue;
            Maximum = decimal.MaxValue;
        }

        public RepositoryItemSpinEdit Properties { get; private set; }

        public object EditValue
        {
            get { return Value; }
            set { Value = Convert.ToDecimal(value); }
        }

        public override void UpButton() { base.UpButton(); Bound(); }

        public override void DownButton() { base.DownButton(); Bound(); }

        protected override void ValidateEditText() { base.ValidateEditText(); Bound(); }

        void Bound()
        {
            // The NumericUpDown's constructor validates its text before Properties exists.
            if (Properties == null) return;
            decimal bounded = Math.Min(Math.Max(Value, Properties.MinValue), Properties.MaxValue);
            if (bounded != Value) Value = bounded;
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : ISupportInitialize
    {
        readonly Control owner;

        internal RepositoryItemTextEdit(Control owner)
        {
            this.owner = owner;
            Appearance = new AppearanceObject();
            Mask = new MaskProperties();
        }

        public AppearanceObject Appearance { get; private set; }
        public BorderStyles BorderStyle { get; set; }
        /// <summary>
        /// The mask is stored but never applied in this stub, so a RegEx EditMask restricts no
        /// typing, unlike DevExpress, which enforces it.
        /// </summary>
        public MaskProperties Mask { get; private set; }
        public bool ValidateOnEnterKey { get; set; }
        public int MaxLength { get; set; }

        public void BeginInit() { }

        public void EndInit()
        {
            if (Appearance.Options.UseFont && Appearance.Font != null) owner.Font = Appearance.Font;
            HorizontalAlignment align = HorizontalAlignment.Left;
            if (Appearance.Options.UseTextOptions && Appearance.TextOptions.HAlignment == HorzAlignment.Center) align = HorizontalAlignment.Center;
            BorderStyle border = BorderStyle == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle;
            TextBox box = owner as TextBox;
            if (box != null)
            {
                box.TextAlign = align;
                box.BorderStyle = border;
                if (MaxLength > 0) box.MaxLength = MaxLength;
            }
            UpDownBase upDown = owner as UpDownBase;
            if (upDown != null)
            {
                upDown.TextAlign = align;
                upDown.BorderStyle = border;
            }
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItemTextEdit
    {
        internal RepositoryItemSpinEdit(Control owner) : base(owner)
        {
            Buttons = new List<EditorButton>();
            // Here both bounds always apply and MaxValue starts at 100. In DevExpress, MinValue
            // and MaxValue default to 0, and both at 0 leave the value unbounded.
            MaxValue = 100;
        }

        public List<EditorButton> Buttons { get; private set; }
        public bool IsFloatValue { get; set; }
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Simple, HotFlat, Style3D }

    public enum ButtonPredefines { Combo }

    /// <summary>The NumericUpDown draws its own spin buttons, so a button holds nothing.</summary>
    public class EditorButton
    {
        /// <summary>
        /// Every argument is dropped in this stub, unlike DevExpress, whose EditorButton keeps them
        /// as its Kind, Caption, Width, Enabled, Visible and so on.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance, string toolTip, object tag, object superTip, bool enableImageTransparency)
        {
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, RegEx }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
        public bool ShowPlaceHolders { get; set; }
    }
}
