/*
 * A RadioButton that CanEdit can lock, which swallows both clicks and mouse presses. A right mouse
 * press on a checked button unchecks it when CanRemove is set and Must is not.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Spicy.Windows.Forms
{
    /// <summary>
    /// CustomRadioButton の概要の説明です。
    /// </summary>
    public class CustomRadioButton : System.Windows.Forms.RadioButton
    {
        bool must;

        bool canRemove = false;

        bool canEdit = true;

        public CustomRadioButton()
        {
        }

        protected override void OnClick(System.EventArgs e)
        {
            // Skipping base.OnClick while locked also keeps the Click event from being raised.
            if (canEdit)
            {
                base.OnClick(e);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (canEdit)
            {
                if (this.Checked)
                {
                    if (e.Button.Equals(MouseButtons.Right))
                    {
                        // Unchecking happens before base.OnMouseDown, so MouseDown handlers
                        // already see Checked false. A left press never unchecks, and Must, which
                        // starts false, overrides CanRemove.
                        if (canRemove && !must)
                        {
                            this.Checked = false;
                        }
                    }
                }

                // While locked this is skipped as well, so no MouseDown event is raised.
                base.OnMouseDown(e);
            }
        }

        public bool CanEdit
        {
            get
            {
                return this.canEdit;
            }
            set
            {
                this.canEdit = value;
            }
        }

        [Bindable(true), DefaultValue(false)]
        [Category("カスタムプロパティ")]
        [Description("チェックを外せるかどうか")]
        public bool CanRemove
        {
            get
            {
                return this.canRemove;
            }
            set
            {
                this.canRemove = value;
            }
        }

        [Bindable(true), DefaultValue(false)]
        [Category("カスタムプロパティ")]
        [Description("必須項目か？")]
        public bool Must
        {
            get
            {
                return this.must;
            }
            set
            {
                this.must = value;
            }
        }
    }
}
