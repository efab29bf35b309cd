/*
 * Handles the calculator form's keypad and navigation. The minus and comma routines edit whichever
 * of two text boxes var__calc_activeedit selects: "1" picks __calc_edparam and "2" picks
 * __calc_eduslovie. The digit, clear and back keys pass their work to __calc_setsymbol,
 * __calc_clearedit and __calc_delsymbol, and every key can then play a click sound. Show and close
 * handlers swap titles between the calculator and main forms, and one menu handler opens
 * __poverka_fmpogr only for the first parameter choice. Every method catches exceptions, reports
 * them through ShowError with its own name, and returns an empty string.
 */
using System;
using System.IO;

namespace Dbasic {
    public partial class b4p {

        /// <summary>
        /// Appends a decimal point to the active edit box unless it already has one, then moves the
        /// caret to the end. __calc_lbresult is reset to "0" first, so any shown result is cleared
        /// even when the box is left unchanged.
        /// </summary>
        private string __calc_setcomma() {
            try {
                __calc_lbresult.Text = "0";

                // iinactive records that one of the two known boxes was handled, which ends the
                // loop.
                bool iinactive = false;
                string activeEdit = var__calc_activeedit;

                while (true) {
                    if (activeEdit == "1") {
                        // The IndexOf result and -1 are both turned into strings and compared, so
                        // this only tests that no "." is present. For example, "12" becomes "12.",
                        // while "12.5" is left as is.
                        if (__calc_edparam.Text.IndexOf(".", 0).ToString(cul) == (-1).ToString(cul)) {
                            __calc_edparam.Text = __calc_edparam.Text + ".";
                            __calc_edparam.SelectionStart = __calc_edparam.Text.Length;
                        }
                        iinactive = true;
                    } else if (activeEdit == "2") {
                        if (__calc_eduslovie.Text.IndexOf(".", 0).ToString(cul) == (-1).ToString(cul)) {
                            __calc_eduslovie.Text = __calc_eduslovie.Text + ".";
                            __calc_eduslovie.SelectionStart = __calc_eduslovie.Text.Length;
                        }
                        iinactive = true;
                    }

                    // The loop runs at most twice. Any selector other than "" that is not "1" or
                    // "2" breaks on the first pass with nothing changed. An empty selector is
                    // replaced with "0", and the second pass then breaks because "0" is not empty.
                    if (iinactive || activeEdit != "") {
                        break;
                    }
                    activeEdit = "0";
                }
            } catch (Exception ex) {
                ShowError(ex, "_calc_setcomma");
            }

            return "";
        }

        /// <summary>
        /// Toggles a minus sign on the active edit box and leaves the caret at the end. Like the
        /// comma routine, it first resets __calc_lbresult to "0" and picks the box with the same
        /// two-pass loop.
        /// </summary>
        private string __calc_setminus() {
            try {
                __calc_lbresult.Text = "0";

                bool iinactive = false;
                string activeEdit = var__calc_activeedit;

                while (true) {
                    if (activeEdit == "1") {
                        // The check looks for "-" anywhere in the text, not only at the start.
                        // When "-" is absent, a lone "0" is replaced by "-" so the digits typed
                        // next follow the sign, while "7" becomes "-7".
                        if (__calc_edparam.Text.IndexOf("-", 0).ToString(cul) == (-1).ToString(cul)) {
                            if (__calc_edparam.Text == "0") {
                                __calc_edparam.Text = "-";
                            } else {
                                __calc_edparam.Text = "-" + __calc_edparam.Text;
                            }
                        } else {
                            // When a "-" is present, Other.SubString is given start 1 and length
                            // Length - 1, which is the span of everything after the first
                            // character. For example, "-7" goes to "7".
                            __calc_edparam.Text = Other.SubString(__calc_edparam.Text, 1, __calc_edparam.Text.Length - 1);
                        }
                        // Whichever branch ran, SelectionStart is set to the text length so the
                        // next key press lands at the end.
                        __calc_edparam.SelectionStart = __calc_edparam.Text.Length;
                        iinactive = true;
                    } else if (activeEdit == "2") {
                        if (__calc_eduslovie.Text.IndexOf("-", 0).ToString(cul) == (-1).ToString(cul)) {
                            if (__calc_eduslovie.Text == "0") {
                                __calc_eduslovie.Text = "-";
                            } else {
                                __calc_eduslovie.Text = "-" + __calc_eduslovie.Text;
                            }
                        } else {
                            __calc_eduslovie.Text = Other.SubString(__calc_eduslovie.Text, 1, __calc_eduslovie.Text.Length - 1);
                        }
                        __calc_eduslovie.SelectionStart = __calc_eduslovie.Text.Length;
                        iinactive = true;
                    }

                    if (iinactive || activeEdit != "") {
                        break;
                    }
                    activeEdit = "0";
                }
            } catch (Exception ex) {
                ShowError(ex, "_calc_setminus");
            }

            return "";
        }

        /// <summary>
        /// __calc_setsymbol receives the digit as a string. button.wav from b4pdir then plays only
        /// if var__main_playsound, lowercased with cul, equals "true", so a value such as "yes"
        /// stays silent. If the edit throws, control goes straight to ShowError and the sound is
        /// skipped.
        /// </summary>
        private string __calc_kb1_click() {
            try {
                __calc_setsymbol("1");
                if (var__main_playsound.ToLower(cul) == "true") {
                    Other.Sound(Path.Combine(b4pdir, "button.wav"));
                }
            } catch (Exception ex) {
                ShowError(ex, "_calc_kb1_click");
            }

            return "";
        }

        /// <summary>
        /// This follows the same pattern as the "1" key; the keys for 3 to 9 and 0 below repeat it
        /// with their own digit and their own name for ShowError.
        /// </summary>
        private string __calc_kb2_click() {
            try {
                __calc_setsymbol("2");
                if (var__main_playsound.ToLower(cul) == "true") {
                    Other.Sound(Path.Combine(b4pdir, "button.wav"));
                }
            } catch (Exception ex) {
                ShowError(ex, "_calc_kb2_click");
            }

            return "";
        }

        private string __calc_kb3_click() {
            try {
                __calc_setsymbol("3");
                if (var__main_playsound.ToLower(cul) == "true") {
                    Other.Sound(Path.Combine(b4pdir, "button.wav"));
                }
            } catch (Exception ex) {
                ShowError(ex, "_calc_kb3_click");
            }

            return "";
        }

        private string __calc_kb4_click() {
            try {
                __calc_setsymbol("4");
                if (var__main_playsound.ToLower(cul) == "true") {
                    Other.Sound(Path.Combine(b4pdir, "button.wav"));
                }
            } catch (Exception ex) {
                ShowError(ex, "_calc_kb4_click");
            }

            return "";
        }

        private string __calc_kb5_click() {
            try {
                __calc_setsymbol("5");
                if (var__main_playsound.ToLower(cul) == "true") {
                    Other.Sound(Path.Combine(b4pdir, "button.wav"));
                }
            } catch (Exception ex) {
                ShowError(ex, "_calc_kb5_click");
            }

            return "";
        }

        private string __calc_kb6_click() {
            try {
                __calc_setsymbol("6");
                if (var__main_playsound.ToLower(cul) == "true") {
                    Other.Sound(Path.Combine(b4pdir, "button.wav"));
                }
            } catch (Exception ex) {
                ShowError(ex, "_calc_kb6_click");
            }

            return "";
        }

        private string __calc_kb7_click() {
            try {
                __calc_setsymbol("7");
                if (var__main_playsound.ToLower(cul) == "true") {
                    Other.Sound(Path.Combine(b4pdir, "button.wav"));
                }
            } catch (Exception ex) {
                ShowError(ex, "_calc_kb7_click");
            }

            return "";
        }

        private string __calc_kb8_click() {
            try {
                __calc_setsymbol("8");
                if (var__main_playsound.ToLower(cul) == "true") {
                    Other.Sound(Path.Combine(b4pdir, "button.wav"));
                }
            } catch (Exception ex) {
                ShowError(ex, "_calc_kb8_click");
            }

            return "";
        }

        private string __calc_kb9_click() {
            try {
                __calc_setsymbol("9");
                if (var__main_playsound.ToLower(cul) == "true") {
                    Other.Sound(Path.Combine(b4pdir, "button.wav"));
                }
            } catch (Exception ex) {
                ShowError(ex, "_calc_kb9_click");
            }

            return "";
        }

        private string __calc_kb0_click() {
            try {
                __calc_setsymbol("0");
                if (var__main_playsound.ToLower(cul) == "true") {
                    Other.Sound(Path.Combine(b4pdir, "button.wav"));
                }
            } catch (Exception ex) {
                ShowError(ex, "_calc_kb0_click");
            }

            return "";
        }

        /// <summary>
        /// The clear key passes its work to __calc_clearedit and then plays the same optional click
        /// sound.
        /// </summary>
        private string __calc_kbclear_click() {
            try {
                __calc_clearedit();
                if (var__main_playsound.ToLower(cul) == "true") {
                    Other.Sound(Path.Combine(b4pdir, "button.wav"));
                }
            } catch (Exception ex) {
                ShowError(ex, "_calc_kbclear_click");
            }

            return "";
        }

        /// <summary>
        /// __calc_setminus catches its own exceptions, so its errors are reported under
        /// "_calc_setminus" rather than this handler's name, and the sound still plays afterwards.
        /// </summary>
        private string __calc_kbminus_click() {
            try {
                __calc_setminus();
                if (var__main_playsound.ToLower(cul) == "true") {
                    Other.Sound(Path.Combine(b4pdir, "button.wav"));
                }
            } catch (Exception ex) {
                ShowError(ex, "_calc_kbminus_click");
            }

            return "";
        }

        /// <summary>
        /// This works like the minus key, with __calc_setcomma doing the edit and catching its own
        /// errors.
        /// </summary>
        private string __calc_kbcomma_click() {
            try {
                __calc_setcomma();
                if (var__main_playsound.ToLower(cul) == "true") {
                    Other.Sound(Path.Combine(b4pdir, "button.wav"));
                }
            } catch (Exception ex) {
                ShowError(ex, "_calc_kbcomma_click");
            }

            return "";
        }

        /// <summary>
        /// The back key calls __calc_delsymbol and then plays the optional click sound.
        /// </summary>
        private string __calc_kbback_click() {
            try {
                __calc_delsymbol();
                if (var__main_playsound.ToLower(cul) == "true") {
                    Other.Sound(Path.Combine(b4pdir, "button.wav"));
                }
            } catch (Exception ex) {
                ShowError(ex, "_calc_kbback_click");
            }

            return "";
        }

        private string __calc_mpogr_click() {
            try {
                // Only index 0 proceeds; any other selection, including -1 for none, returns at
                // once and leaves both forms untouched.
                if (__main_cbparam.SelectedIndex.ToString(cul) != "0") return "";

                // The calculator's title is blanked before __poverka_fmpogr is shown.
                __calc_fmcalc.Text = "";
                __poverka_fmpogr.show();
            } catch (Exception ex) {
                ShowError(ex, "_calc_mpogr_click");
            }

            return "";
        }

        /// <summary>
        /// The back menu item only closes the calculator form.
        /// </summary>
        private string __calc_mback_click() {
            try {
                __calc_fmcalc.close();
            } catch (Exception ex) {
                ShowError(ex, "_calc_mback_click");
            }

            return "";
        }

        /// <summary>
        /// __calc_seledit runs before the titles change. The calculator then takes the title
        /// "Thermo" while the main form's title is blanked, and the close handler below reverses
        /// this swap.
        /// </summary>
        private string __calc_fmcalc_show() {
            try {
                __calc_seledit();
                __calc_fmcalc.Text = "Thermo";
                __main_fmmain.Text = "";
            } catch (Exception ex) {
                ShowError(ex, "_calc_fmcalc_show");
            }

            return "";
        }

        /// <summary>
        /// Shows __main_fmmain again and blanks the calculator's title, the counterpart of the swap
        /// done on show.
        /// </summary>
        private string __calc_fmcalc_close() {
            try {
                __main_fmmain.show();
                __calc_fmcalc.Text = "";
            } catch (Exception ex) {
                ShowError(ex, "_calc_fmcalc_close");
            }

            return "";
        }
    }
}
