/*
 * Checks the rules the jobs rest on, through the running program: each sensor of both types
 * converted both ways, input that does not parse, the instrument-error result, and a settings file
 * with too few lines. Each test starts its own App and so its own program thread. Tests run one at
 * a time, so only one program uses the shared settings file next to the assembly at any moment.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Thermo.Tests
{
    /// <summary>The rules that the jobs rest on: the conversions, bad input, the error formula, the settings file.</summary>
    public class RuleTests
    {
        /// <summary>
        /// Each sensor of both lists, from the standard tables, both ways. The thermocouples'
        /// inverse polynomials are approximations of the tables, so they come back within 0.3.
        /// </summary>
        [Theory]
        [InlineData(0, 0, "100", "20", "1.091")]
        [InlineData(0, 1, "100", "20", "1.097")]
        [InlineData(0, 2, "100", "20", "1.078")]
        [InlineData(0, 3, "1000", "20", "4.837")]
        [InlineData(0, 4, "100", "20", "5.127")]
        [InlineData(0, 5, "100", "20", "4.25")]
        [InlineData(0, 6, "100", "20", "3.298")]
        [InlineData(0, 7, "100", "20", "5.572")]
        [InlineData(0, 8, "100", "20", "2.249")]
        [InlineData(0, 9, "100", "20", "0.536")]
        [InlineData(0, 10, "100", "20", "0.533")]
        [InlineData(0, 11, "100", "20", "3.489")]
        [InlineData(1, 0, "100", "0.5", "70.05")]
        [InlineData(1, 1, "100", "0.5", "139.61")]
        [InlineData(1, 2, "100", "0.5", "69.75")]
        [InlineData(1, 3, "100", "0.5", "139.01")]
        [InlineData(1, 4, "100", "0.5", "693.03")]
        [InlineData(1, 5, "100", "0.5", "71.9")]
        [InlineData(1, 6, "100", "0.5", "143.3")]
        [InlineData(1, 7, "100", "0.5", "14.41")]
        [InlineData(1, 8, "100", "0.5", "64.49")]
        [InlineData(1, 9, "100", "0.5", "139.61")]
        [InlineData(1, 10, "100", "0.5", "76.08")]
        [InlineData(1, 11, "100", "0.5", "143.1")]
        public void EachSensorConvertsBothWays(int type, int grad, string t, string second, string signal)
        {
            // Type 0 rows give millivolts with 20 in the second field; type 1 rows give ohms with
            // a line resistance of 0.5.
            using (App app = new App())
            {
                app.Choose("__main_cbtype", type);
                app.Choose("__main_cbgrad", grad);
                app.Tap("__main_mnext");
                app.SetText("__calc_edparam", t);
                app.SetText("__calc_eduslovie", second);
                app.Tap("__calc_btresult");
                // The forward result is read before the screen changes, and the second field is
                // set again for the reverse run.
                string forward = app.Text("__calc_lbresult");
                app.Tap("__calc_mback");
                app.Choose("__main_cbparam", 1);
                app.Tap("__main_mnext");
                app.SetText("__calc_edparam", signal);
                app.SetText("__calc_eduslovie", second);
                app.Tap("__calc_btresult");
                // A resistance sensor must come back to exactly the typed text. A thermocouple
                // only has to come within 0.3: for row 0, 6 the result must lie between 99.7 and
                // 100.3.
                Assert.Equal(signal, forward);
                if (type == 1) Assert.Equal(t, app.Text("__calc_lbresult"));
                else Assert.InRange(double.Parse(app.Text("__calc_lbresult")) - double.Parse(t), -0.3, 0.3);
            }
        }

        [Fact]
        public void AFieldThatIsNotANumberIsSelectedAndNotCalculated()
        {
            using (App app = new App())
            {
                // A first valid calculation leaves a result other than 0, so the later check for
                // "0" shows that bad input reset it.
                app.Tap("__main_mnext");
                app.SetText("__calc_edparam", "100");
                app.Tap("__calc_btresult");
                Assert.NotEqual("0", app.Text("__calc_lbresult"));
                foreach (string field in new[] { "__calc_edparam", "__calc_eduslovie" })
                {
                    // "1.2.3" does not parse. After the box, the whole field is selected, and
                    // SelectionLength 5 is the length of "1.2.3".
                    app.SetText(field, "1.2.3");
                    Form box = app.TapForBox("__calc_btresult");
                    Assert.Equal("Введённое значение некорректно", App.Message(box));
                    app.Answer(box, DialogResult.OK);
                    Assert.Equal(5, app.Ui(() => app.Get<TextBox>(field).SelectionLength));
                    Assert.Equal("0", app.Text("__calc_lbresult"));
                    // Resets the field to a valid 0, so the next pass fails only because of the
                    // other field.
                    app.SetText(field, "0");
                }
            }
        }

        [Fact]
        public void InstrumentErrorIsTheDifferenceOverTheSpanOfTheRange()
        {
            using (App app = new App())
            {
                // Gradation 3 of the second type, end of range 100, control 138.51 and actual
                // 138.3: the readings differ by 0.21, and the test expects an error of 0.55.
                app.Choose("__main_cbtype", 1);
                app.Choose("__main_cbgrad", 3);
                app.Tap("__main_mnext");
                app.Tap("__calc_mpogr");
                app.SetText("__poverka_tbend", "100");
                app.SetText("__poverka_tbcontr", "138.51");
                app.SetText("__poverka_tbfact", "138.3");
                app.Tap("__poverka_btresult2");
                Assert.Equal("0.55", app.Text("__poverka_lbpogr"));
                // A lone minus does not parse either, and the selection covers its one character.
                app.SetText("__poverka_tbfact", "-");
                Form box = app.TapForBox("__poverka_btresult2");
                Assert.Equal("Введённое значение некорректно", App.Message(box));
                app.Answer(box, DialogResult.OK);
                Assert.Equal(1, app.Ui(() => app.Get<TextBox>("__poverka_tbfact").SelectionLength));
            }
        }

        [Fact]
        public void AShortSettingsFileFillsTheMissingFieldsWithEof()
        {
            // Only four lines: type 0, gradation 6, quantity 0, and 20 for eduslovie. Every field
            // past them is filled with "@eof@", and the sound item stays checked.
            File.WriteAllLines(App.Ini, new[] { "0", "6", "0", "20" });
            using (App app = new App(keepSettings: true))
            {
                Assert.Equal("(K) ТХА (Хромель-Алюмель)", app.Text("__main_cbgrad"));
                Assert.Equal("20", app.Text("__calc_eduslovie"));
                Assert.Equal("@eof@", app.Text("__calc_edparam"));
                Assert.True(app.Ui(() => app.Get<MenuItem>("__main_msound").Checked));
                Assert.Equal("@eof@", app.Text("__poverka_tbfact"));
            }
        }
    }
}
