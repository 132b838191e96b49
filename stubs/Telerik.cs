/*
 * Stand-in for the few Telerik UI for WinForms types the forms use: the on/off toggle switch
 * (RadToggleSwitch), the element it reports as the sender of ValueChanged, and the Fluent theme
 * component. It also declares the namespaces that FrmMain.CableWrite.cs, FrmMain.NfcWrite.cs and
 * FrmMain.NfcV2Write.cs name in their using lines.
 * The switch is drawn as a rounded track with a round knob: blue with the knob on the right when
 * on, gray with the knob on the left when off. A click turns it over.
 *
 * Value starts as true. The designer writes a property only when it differs from the default,
 * and FormHome.Designer.cs writes Value = false for rTS_CLO, rTS_OTP, TYK_DMX_Sync and
 * TYK_DMX_FailMode but nothing for rTS_DIM_OFF_EN and rTS_Mult_Compensate, so those two were
 * meant to start on: dim-off enabled, to match dim_volt_Lo/Hi being enabled, and PwrTran on
 * (GetMultMode feeds the export and bt_Write_Click's power check).
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// The sender of RadToggleSwitch.ValueChanged. Value is the owning switch's value, so it already
    /// holds the new value when the event fires.
    /// </summary>
    public class RadToggleSwitchElement
    {
        private readonly RadToggleSwitch owner;

        internal RadToggleSwitchElement(RadToggleSwitch owner)
        {
            this.owner = owner;
        }

        public bool Value
        {
            get { return owner.Value; }
        }
    }

    public class RadToggleSwitch : Control, ISupportInitialize
    {
        private bool value = true;
        private bool initializing;
        private readonly RadToggleSwitchElement element;

        public RadToggleSwitch()
        {
            element = new RadToggleSwitchElement(this);
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// Only stored; the switch always draws the same way.
        /// </summary>
        public string ThemeName { get; set; }

        /// <summary>
        /// Raised after Value really changes, from a click or from code, with the switch's
        /// RadToggleSwitchElement as sender. Not raised between BeginInit and EndInit.
        /// </summary>
        public event EventHandler ValueChanged;

        public bool Value
        {
            get { return value; }
            set
            {
                if (this.value == value)
                {
                    return;
                }
                this.value = value;
                Invalidate();
                if (!initializing && ValueChanged != null)
                {
                    ValueChanged(element, EventArgs.Empty);
                }
            }
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Value = !Value;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(Parent != null ? Parent.BackColor : BackColor);
            g.SmoothingMode = SmoothingMode.AntiAlias;

            int h = Math.Max(2, ClientSize.Height - 2);
            int w = Math.Max(h, ClientSize.Width - 2);
            Color track = value ? Color.FromArgb(0, 120, 215) : Color.FromArgb(150, 150, 150);
            if (!Enabled)
            {
                track = Color.FromArgb(205, 205, 205);
            }

            using (GraphicsPath path = new GraphicsPath())
            using (SolidBrush brush = new SolidBrush(track))
            {
                path.AddArc(1, 1, h, h, 90, 180);
                path.AddArc(1 + w - h, 1, h, h, 270, 180);
                path.CloseFigure();
                g.FillPath(brush, path);
            }

            int knob = h - 4;
            int x = value ? 1 + w - h + 2 : 3;
            g.FillEllipse(Brushes.White, x, 3, knob, knob);
        }
    }
}

namespace Telerik.WinControls.Primitives
{
}

namespace Telerik.WinControls.Themes
{
    /// <summary>
    /// The theme component the designer creates; it does nothing here.
    /// </summary>
    public class FluentTheme : Component
    {
    }
}
