/*
 * Drives the home page's switches and current box as a user would and checks what follows: the
 * dim-off limits and input enabling, the DMX fail levels, the CLO page, and the operation-area
 * outline in chart_Main before and after a driver model has been read.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Telerik.WinControls.UI;
using Xunit;

namespace WindowsFormsApplication_AirSet.Tests
{
    public class HomeTests
    {
        /// <summary>
        /// A user's click on a switch: the control's own click handling.
        /// </summary>
        static void ClickSwitch(FormHome home, string name)
        {
            // OnClick is protected, so it is called by name; it flips Value, which raises
            // ValueChanged, and the short pump then lets the form react before the caller checks.
            Ui.Call(Ui.Get<RadToggleSwitch>(home, name), "OnClick", EventArgs.Empty);
            Ui.Pump(20);
        }

        [Fact]
        public void Dim_off_DMX_fail_mode_and_CLO_switches_follow_a_click()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    FormHome home = app.Home;
                    NumericUpDown lo = Ui.Get<NumericUpDown>(home, "dim_volt_Lo");
                    ClickSwitch(home, "rTS_DIM_OFF_EN");
                    // The switch starts on, so this first click turns dim-off off: limits 0 and
                    // 0.2 with dim_volt_Lo disabled; the second click restores 0.5 and 0.7 and
                    // enables it again.
                    Assert.Equal(new[] { 0, 0.2 }, new[] { home.GetDimOff_L(), home.GetDimOff_H() });
                    Assert.False(lo.Enabled);
                    ClickSwitch(home, "rTS_DIM_OFF_EN");
                    Assert.Equal(new[] { 0.5, 0.7 }, new[] { home.GetDimOff_L(), home.GetDimOff_H() });
                    Assert.True(lo.Enabled);

                    // Controls on an unselected tab page report Visible as false, so the TYK page
                    // is shown first for the fail-level checks to mean anything.
                    Ui.Get<TabControl>(home, "tabControl_Home").SelectedTab = Ui.Get<TabPage>(home, "tabPage_TYK");
                    Func<bool[]> levels = () => Enumerable.Range(1, 4).Select(i => Ui.Get<NumericUpDown>(home, "TYK_Fail_Lev_sub_" + i).Visible).ToArray();
                    Assert.All(levels(), Assert.False);
                    ClickSwitch(home, "TYK_DMX_FailMode");
                    Assert.True(home.GetDmxFailMod());
                    Assert.All(levels(), Assert.True);
                    ClickSwitch(home, "TYK_DMX_FailMode");
                    Assert.All(levels(), Assert.False);

                    ClickSwitch(home, "rTS_CLO");
                    Assert.True(app.Page<FormCLO>("frmCLO").Visible);
                }
            });
        }

        [Fact]
        public void Typing_a_current_redraws_the_operation_area_of_the_read_model()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    FormHome home = app.Home;
                    Chart chart = Ui.Get<Chart>(home, "chart_Main");
                    NumericUpDown iout = Ui.Get<NumericUpDown>(home, "Iout_set");
                    DataPointCollection op = chart.Series["Series3"].Points;
                    // Series3's points as "x,y" pairs, with y rounded to two places; the five
                    // points trace a closed rectangle whose first corner is repeated last.
                    Func<string> corners = () => string.Join(" ", op.Select(p => p.XValue + "," + Math.Round(p.YValues[0], 2)));
                    string start = corners();

                    iout.Value = 900;   // no model read yet: nothing matches DriverDataBase.xml
                    Assert.Equal(start, corners());

                    app.Click("tBtn_Read");
                    app.WaitStatus("Read LED driver parameters OK");

                    iout.Value = 950;   // 75 W at 950 mA: 78.95 V, times 0.66 = 52.11 V
                    Assert.Equal("950,78.95 95,78.95 95,52.11 950,52.11 950,78.95", corners());
                    // The x axis reaches 1260, which is 1.2 times the model's 1050 mA.
                    Assert.Equal(1260, chart.ChartAreas["ChartArea1"].AxisX.Maximum);

                    iout.Value = 1200;  // above the model's 1050 mA: capped
                    // At the cap: 75 W / 1.05 A = 71.43 V, times 0.66 = 47.14 V, and the left edge
                    // is a tenth of 1050.
                    Assert.Equal("1050,71.43 105,71.43 105,47.14 1050,47.14 1050,71.43", corners());
                    iout.Value = 300;   // below its 700 mA: from 70 mA at 107.14 V and 70.71 V
                    // Below the range the voltages are those of 700 mA (75 W / 0.7 A = 107.14 V,
                    // times 0.66 = 70.71 V), and the left edge is a tenth of 700, while the right
                    // edge stays at the typed 300.
                    Assert.Equal("300,107.14 70,107.14 70,70.71 300,70.71 300,107.14", corners());
                }
            });
        }
    }
}
