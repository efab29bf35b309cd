/*
 * Drives the program end to end through App, one fact per user job. Each test starts a fresh
 * program, with the settings file deleted unless asked otherwise, then acts on controls found by
 * name in b4p.htControls and reads back texts, visibility, colours and menu checks on the UI
 * thread. Names follow a __module_control pattern, so a test can set a field on a screen that has
 * not been shown yet. A tap that raises a message box goes through TapForBox and then Answer, in
 * that order, because Answer waits on the tap that TapForBox started. Disposing App closes the
 * main window and waits for the program thread.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Thermo.Tests
{
    /// <summary>One test a job of shared/jobs.md, through the program's own start and screens.</summary>
    public class JobTests
    {
        [Fact]
        public void StartShowsTheMainScreenAndKeepsTheInputPanelOff()
        {
            using (App app = new App())
            {
                // The main form's caption; CalculatorScreenOpensAndGoesBack expects it to be empty
                // while another screen is up.
                Assert.Equal("Thermo", app.Text("__main_fmmain"));
                Assert.NotNull(app.Ui(() => app.Get<PictureBox>("__main_image1").Image));
                Assert.Equal("Термопара", app.Text("__main_cbtype"));
                // The first sensor type fills the gradation list with twelve entries, and the
                // first of them is selected.
                Assert.Equal(12, app.Ui(() => app.Get<ComboBox>("__main_cbgrad").Items.Count));
                Assert.Equal("(A1) ТВР (Вольфрам-Рений)", app.Text("__main_cbgrad"));
                Assert.Equal("Температура", app.Text("__main_cbparam"));
                // Each top-level menu becomes "text: children". The second menu has no subitems,
                // which is why its expected string ends in a colon and a space.
                Assert.Equal(new[] { "Меню: Озвучка кнопок, Инфо", "Расчёт: " }, app.Ui(() => app.B.mainForm.Menu.MenuItems.Cast<MenuItem>()
                    .Select(m => m.Text + ": " + string.Join(", ", m.MenuItems.Cast<MenuItem>().Select(s => s.Text))).ToArray()));
                Assert.True(app.Ui(() => app.Get<MenuItem>("__main_msound").Checked));
                // The program's own Hardware object. The test turns SIPEnabled on and waits for
                // the program to turn it off again; Wait polls every 50 ms, 300 times at most,
                // then throws TimeoutException.
                System.Hardware hw = app.Get<System.Hardware>("__main_hw");
                hw.SIPEnabled = true;
                App.Wait(() => !hw.SIPEnabled);
            }
        }

        [Fact]
        public void SensorTypeRefillsTheGradations()
        {
            using (App app = new App())
            {
                // Choosing the second type refills cbgrad with its own twelve entries and also
                // changes a caption on the calculator screen, which is checked without being
                // shown.
                app.Choose("__main_cbtype", 1);
                Assert.Equal(12, app.Ui(() => app.Get<ComboBox>("__main_cbgrad").Items.Count));
                Assert.Equal("50П (391)", app.Text("__main_cbgrad"));
                Assert.Equal("R линии (Ом):", app.Text("__calc_lbuslovie"));
                // Going back to type 0 restores both the first gradation list and the first
                // caption.
                app.Choose("__main_cbtype", 0);
                Assert.Equal("(A1) ТВР (Вольфрам-Рений)", app.Text("__main_cbgrad"));
                Assert.Equal("t холодн. спая (град.):", app.Text("__calc_lbuslovie"));
            }
        }

        [Fact]
        public void KnownQuantitySetsTheCaptionsAndUnit()
        {
            using (App app = new App())
            {
                // Index i covers both types by i / 2 and both known quantities by i % 2: i = 1 is
                // type 0 with quantity 1, and i = 2 is type 1 with quantity 0. Each expected
                // string is lbparam's caption joined directly to the unit in lbrestype.
                string[] expected = { "Т (град. С): mV", "E измеренное (mV): град. С", "Т (град. С): Ом", "R измеренное (Ом): град. С" };
                for (int i = 0; i < 4; i++)
                {
                    app.Choose("__main_cbtype", i / 2);
                    app.Choose("__main_cbparam", i % 2);
                    Assert.Equal(expected[i], app.Text("__calc_lbparam") + app.Text("__calc_lbrestype"));
                }
            }
        }

        [Fact]
        public void CalculatorScreenOpensAndGoesBack()
        {
            using (App app = new App())
            {
                // Index 6 picks the K gradation, whose name the calculator screen repeats in
                // lbgradind.
                app.Choose("__main_cbgrad", 6);
                // The calculator is a later show(), so it is put up and the main form is hidden.
                app.Tap("__main_mnext");
                Assert.True(app.Ui(() => app.Get<Form>("__calc_fmcalc").Visible && !app.B.mainForm.Visible));
                Assert.Equal("Thermo", app.Text("__calc_fmcalc"));
                Assert.Equal("", app.Text("__main_fmmain"));
                Assert.Equal("(K) ТХА (Хромель-Алюмель)", app.Text("__calc_lbgradind"));
                // The field that has the focus is drawn in this cyan. Tapping eduslovie raises its
                // OnGotFocus, which moves the highlight to that field.
                Assert.Equal(Color.FromArgb(0, 255, 255).ToArgb(), app.Ui(() => app.Get<TextBox>("__calc_edparam").ForeColor.ToArgb()));
                app.Tap("__calc_eduslovie");
                Assert.Equal(Color.FromArgb(0, 255, 255).ToArgb(), app.Ui(() => app.Get<TextBox>("__calc_eduslovie").ForeColor.ToArgb()));
                // The keypad types into whichever field is active, which is now eduslovie.
                app.Tap("__calc_kb7");
                Assert.Equal("7", app.Text("__calc_eduslovie"));
                app.Tap("__calc_mback");
                Assert.True(app.Ui(() => !app.Get<Form>("__calc_fmcalc").Visible && app.B.mainForm.Visible));
                Assert.Equal("Thermo", app.Text("__main_fmmain"));
            }
        }

        [Fact]
        public void KeypadEditsTheActiveFieldAndResetsTheResult()
        {
            using (App app = new App())
            {
                app.Tap("__main_mnext");
                // Before each key, the result is set to 9 so that the check for "0" proves that
                // the key reset it.
                Action<string, string> key = (name, expected) =>
                {
                    app.SetText("__calc_lbresult", "9");
                    app.Tap(name);
                    Assert.Equal(expected, app.Text("__calc_edparam"));
                    Assert.Equal("0", app.Text("__calc_lbresult"));
                };
                key("__calc_kb1", "1");
                key("__calc_kb2", "12");
                // With the caret after the first character, key 5 goes in between: "12" becomes
                // "152". Backspace then removes the character before the caret.
                app.Do(() => app.Get<TextBox>("__calc_edparam").SelectionStart = 1);
                key("__calc_kb5", "152");
                key("__calc_kbback", "12");
                // A second comma adds nothing once the text holds a point. Minus toggles a leading
                // sign.
                key("__calc_kbcomma", "12.");
                key("__calc_kbcomma", "12.");
                key("__calc_kbminus", "-12.");
                key("__calc_kbminus", "12.");
                // Clear sets the field to 0, and minus pressed on that 0 leaves just "-".
                key("__calc_kbclear", "0");
                key("__calc_kbminus", "-");
            }
        }

        [Fact]
        public void EqualsConvertsTemperatureAndMeasuredValue()
        {
            using (App app = new App())
            {
                app.Choose("__main_cbgrad", 6);
                app.Tap("__main_mnext");
                // Types 100 into edparam, taps eduslovie to make it active, types 20, then asks
                // for the result. This is the same case as RuleTests' row for type 0, gradation 6.
                foreach (string name in new[] { "__calc_kb1", "__calc_kb0", "__calc_kb0", "__calc_eduslovie", "__calc_kb2", "__calc_kb0", "__calc_btresult" })
                {
                    app.Tap(name);
                }
                Assert.Equal("3.298", app.Text("__calc_lbresult"));
                Assert.Equal(" mV", app.Text("__calc_lbrestype"));
                app.Tap("__calc_mback");
                // Making the measured value the known quantity runs the conversion the other way:
                // here 3.298 comes back as exactly 100.
                app.Choose("__main_cbparam", 1);
                app.Tap("__main_mnext");
                app.SetText("__calc_edparam", "3.298");
                app.Tap("__calc_btresult");
                Assert.Equal("100", app.Text("__calc_lbresult"));
            }
        }

        [Fact]
        public void ErrorScreenTakesTheResultAndGivesTheInstrumentError()
        {
            using (App app = new App())
            {
                // With the measured value as the known quantity, mpogr leaves the error screen
                // closed.
                app.Choose("__main_cbgrad", 6);
                app.Choose("__main_cbparam", 1);
                app.Tap("__main_mnext");
                app.Tap("__calc_mpogr");
                Assert.False(app.Ui(() => app.Get<Form>("__poverka_fmpogr").Visible));
                app.Tap("__calc_mback");
                app.Choose("__main_cbparam", 0);
                app.Tap("__main_mnext");
                app.SetText("__calc_edparam", "100");
                app.Tap("__calc_btresult");
                app.Tap("__calc_mpogr");
                // With temperature known and a result calculated, the error screen replaces the
                // calculator, and the result comes over into tbcontr.
                Assert.True(app.Ui(() => app.Get<Form>("__poverka_fmpogr").Visible && !app.Get<Form>("__calc_fmcalc").Visible));
                Assert.Equal("4.096", app.Text("__poverka_tbcontr"));
                foreach (string name in new[] { "__poverka_tbend", "__poverka_kb11", "__poverka_kb00", "__poverka_kb00", "__poverka_kb00",
                    "__poverka_tbfact", "__poverka_kb44", "__poverka_kbcomma2", "__poverka_kb11", "__poverka_btresult2" })
                {
                    app.Tap(name);
                }
                Assert.Equal("1000", app.Text("__poverka_tbend"));
                // The instrument error expected for an end of range of 1000 and the reading typed
                // into tbfact.
                Assert.Equal("-0.01", app.Text("__poverka_lbpogr"));
                // OnFormClosing cancels the close of any screen other than the main form and only
                // hides it, so the screen stays usable and the calculator comes back.
                app.Do(() => app.Get<Form>("__poverka_fmpogr").Close());
                Assert.True(app.Ui(() => !app.Get<Form>("__poverka_fmpogr").Visible && app.Get<Form>("__calc_fmcalc").Visible));
            }
        }

        [Fact]
        public void SoundToggleSwitchesTheKeyClick()
        {
            using (App app = new App())
            {
                app.Tap("__main_mnext");
                // Points b4pdir at a temporary directory, so the key sound file can't be found.
                // Other.Sound loads the file before it plays, so a key tap with sound on fails
                // inside the key's sub.
                app.B.b4pdir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "thermo-no-sound")).FullName;
                app.Tap("__main_msound");
                Assert.False(app.Ui(() => app.Get<MenuItem>("__main_msound").Checked));
                // With sound off, kb1 plays nothing, so no error comes up.
                app.Tap("__calc_kb1");
                app.Tap("__main_msound");
                Assert.True(app.Ui(() => app.Get<MenuItem>("__main_msound").Checked));
                // With sound back on, kb2 brings up the runtime's error box for its sub.
                Form box = app.TapForBox("__calc_kb2");
                Assert.StartsWith("An error occurred on sub _calc_kb2_click.", App.Message(box));
                // Yes lets the program go on, and the field still shows the second digit.
                app.Answer(box, DialogResult.Yes);
                Assert.Equal("12", app.Text("__calc_edparam"));
            }
        }

        [Fact]
        public void InfoShowsTheVersionBox()
        {
            using (App app = new App())
            {
                // Info opens its box with the caption "Info" and the version text.
                Form box = app.TapForBox("__main_ninfo");
                Assert.Equal("Info", box.Text);
                Assert.StartsWith("Thermo v 1.2", App.Message(box));
                app.Answer(box, DialogResult.OK);
            }
        }

        [Fact]
        public void ClosingSavesTheSettingsAndTheNextStartRestoresThem()
        {
            using (App app = new App())
            {
                // The first five lines of the saved file are, in order: type index, gradation
                // index, quantity index, eduslovie and edparam.
                app.Choose("__main_cbtype", 1);
                app.Choose("__main_cbgrad", 3);
                app.Choose("__main_cbparam", 1);
                app.SetText("__calc_edparam", "138.51");
                app.SetText("__calc_eduslovie", "0.5");
                app.Tap("__main_msound");
                app.SetText("__poverka_tbend", "100");
                // Close must report that the program thread ended, so the file has been written
                // before it is read below.
                Assert.True(app.Close());
            }
            Assert.Equal(new[] { "1", "3", "1", "0.5", "138.51", "0", "0", "100", "0", "0" }, File.ReadAllLines(App.Ini));
            // keepSettings keeps the file, so this start restores each value from it.
            using (App app = new App(keepSettings: true))
            {
                Assert.Equal("Pt 100 (385)", app.Text("__main_cbgrad"));
                Assert.Equal("Измеренное значение", app.Text("__main_cbparam"));
                Assert.Equal("138.51", app.Text("__calc_edparam"));
                Assert.False(app.Ui(() => app.Get<MenuItem>("__main_msound").Checked));
                Assert.Equal("100", app.Text("__poverka_tbend"));
            }
        }

        [Fact]
        public void AnErrorBoxAnsweredNoEndsTheProgram()
        {
            using (App app = new App())
            {
                app.Tap("__main_mnext");
                app.B.b4pdir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "thermo-no-sound")).FullName;
                // As in the sound test, the missing sound file makes kb1's sub fail.
                Form box = app.TapForBox("__calc_kb1");
                Assert.StartsWith("An error occurred on sub _calc_kb1_click.", App.Message(box));
                // No ends the program; Ended joins the program thread within 10 seconds.
                app.Answer(box, DialogResult.No);
                Assert.True(app.Ended());
            }
        }
    }
}
