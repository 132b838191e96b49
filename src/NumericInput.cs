/*
 * The pages' setters are called from timer ticks with whatever the driver or a file holds: a value
 * outside a box's range is clamped to it rather than thrown.
 */
using System.Windows.Forms;

namespace WindowsFormsApplication_AirSet
{
    internal static class NumericInput
    {
        public static void SetClamped(NumericUpDown box, decimal v)
        {
            if (v > box.Maximum) { v = box.Maximum; }
            if (v < box.Minimum) { v = box.Minimum; }
            box.Value = v;
        }
    }
}
