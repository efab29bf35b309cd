/*
 * Event handlers for a form-based temperature calculator: they start the app, move between its
 * forms, show an info box, highlight the focused input box and keep unit labels in step with two
 * selection boxes. Startup registers a hardware object, picks default selections, restores ten
 * saved values from LastMetrics.ini and shows the main form. Closing the main form writes the same
 * ten values back in the same order, so the load and save methods must stay in step line for line.
 * Shared state lives in fields: the sound flag `var__main_playsound` ("true"/"false"), the unit
 * suffix `var__main_reztype`, and the active-edit markers `var__calc_activeedit` and
 * `var__poverka_activeedit`. Every handler returns an empty string and passes any exception to
 * ShowError together with its own name.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using Dbasic;
using Dbasic.EnhancedControls;
namespace Dbasic
{
    public partial class b4p
    {
        /// <summary>Close form.</summary>
        /// <returns>Return empty string.</returns>
        private string __poverka_fmpogr_close()
        {
            // Clears this form's caption and then shows the calc form, the same switch
            // `__main_mnext_click` makes from the main form.
            try
            {
                this.__poverka_fmpogr.Text = "";
                this.__calc_fmcalc.show();
                return "";
            }
            catch(Exception ex)
            {
                ShowError(ex, "_poverka_fmpogr_close");
                return "";
            }
        }

        /// <summary>Application start.</summary>
        /// <returns>Return empty string.</returns>
        private string __main_app_start()
        {
            try
            {
                // Starts with no unit suffix; `__main_setcontrols` fills it in once a selection is
                // processed.
                this.var__main_reztype = "";
                this.var__main_playsound = "true";
                // The old hardware object is removed from the name table before a new one is made,
                // so a repeated start does not leave a stale entry keyed by the discarded object.
                if(this.htControls["__main_hw"] != null)
                {
                    this.CEnhancedObject.htShemotAzamim.Remove(this.htControls["__main_hw"]);
                }
                // The object is stored in three places: the field, `htControls` under its name,
                // and the reverse map from object to name; all three must be updated together.
                this.__main_hw = new System.Hardware();
                this.htControls["__main_hw"] = this.__main_hw;
                this.CEnhancedObject.htShemotAzamim[this.__main_hw] = "__main_hw";
                // Defaults are set before loading; if `LastMetrics.ini` exists,
                // `__main_loadsettings` overwrites them, so these values only last when no file is
                // found.
                this.__main_cbtype.SelectedIndex = 0;
                this.__main_cbparam.SelectedIndex = 1;
                this.__main_loadsettings();
                // `bool.Parse("true")` is just true. The timer is started only after `__main_hw`
                // exists, so `__main_timer1_tick` always finds a hardware object here.
                this.__main_timer1.Enabled = bool.Parse("true".ToLower(cul));
                this.__main_fmmain.show();
                return "";
            }
            catch(Exception ex)
            {
                ShowError(ex, "_main_app_start");
                return "";
            }
        }

        /// <summary>load settings from file to form controls.</summary>
        /// <returns>Return empty string.</returns>
        private string __main_loadsettings()
        {
            // `t1`–`t8` hold each raw line so a null at end of file can be told apart from an
            // empty line.
            string var__main_file = "";
            string var__main_t1 = "";
            string var__main_t2 = "";
            string var__main_t3 = "";
            string var__main_t4 = "";
            string var__main_t5 = "";
            string var__main_t6 = "";
            string var__main_t7 = "";
            string var__main_t8 = "";
            try
            {
                // The settings file is the fixed name `LastMetrics.ini` inside `b4pdir`, the same
                // path that `__main_savesettings` writes.
                var__main_file = b4pdir + "\\LastMetrics.ini";
                // Converting the bool to text, lower-casing it and comparing it with "true" is the
                // same as testing `File.Exists` directly.
                if(System.IO.File.Exists(System.IO.Path.Combine(b4pdir, var__main_file)).ToString(cul).ToLower(cul).ToLower(cul) == "true")
                {
                    // The reader is stored under the key "_main_c1", the key the save method also
                    // uses, so it must be removed before either method adds it again.
                    htStreams.Add("_main_c1", new CStreamReader(System.IO.Path.Combine(b4pdir, var__main_file), Encoding.UTF8));
                    // Line order in the file is: type index, gradient index, param index, two calc
                    // edits, sound flag, four poverka edits. A missing or non-numeric line here
                    // makes `double.Parse` throw, and the catch below closes the reader. Values
                    // like "1" become 1.0 and are cast to int 1.
                    this.__main_cbtype.SelectedIndex = (int)(double.Parse(((StreamReader)this.htStreams["_main_c1"]).ReadLine(), cul));
                    // The type index is set first. If the type box's selection-changed handler
                    // runs on that assignment, it rebuilds the gradient items and resets their
                    // index to 0, so the saved gradient index must be applied after it.
                    this.__main_cbgrad.SelectedIndex = (int)(double.Parse(((StreamReader)this.htStreams["_main_c1"]).ReadLine(), cul));
                    this.__main_cbparam.SelectedIndex = (int)(double.Parse(((StreamReader)this.htStreams["_main_c1"]).ReadLine(), cul));
                    // A missing line puts the marker "@eof@" into the text box instead of null, so
                    // a short file shows that marker rather than failing.
                    this.__calc_eduslovie.Text = (var__main_t1 = ((StreamReader)this.htStreams["_main_c1"]).ReadLine()) == null?"@eof@":var__main_t1;
                    this.__calc_edparam.Text = (var__main_t2 = ((StreamReader)this.htStreams["_main_c1"]).ReadLine()) == null?"@eof@":var__main_t2;
                    // The raw line goes through `t8` into `t3`; only the text "0" turns sound off,
                    // and any other value, including the "@eof@" marker, leaves it on.
                    var__main_t3 = (var__main_t8 = ((StreamReader)this.htStreams["_main_c1"]).ReadLine()) == null?"@eof@":var__main_t8;
                    if(this.LCompareEqual(var__main_t3, "0"))
                    {
                        this.var__main_playsound = "false";
                    }
                    else
                    {
						this.var__main_playsound = "true";
                    }
                    // The sound menu check mark is set from the flag, so the two always agree
                    // after a load.
                    this.__main_msound.Checked = bool.Parse(this.var__main_playsound.ToLower(cul));
                    // These four lines fill the poverka text boxes in the order that
                    // `__main_savesettings` writes them.
                    this.__poverka_tbbegin.Text = (var__main_t4 = ((StreamReader)this.htStreams["_main_c1"]).ReadLine()) == null?"@eof@":var__main_t4;
                    this.__poverka_tbend.Text = (var__main_t5 = ((StreamReader)this.htStreams["_main_c1"]).ReadLine()) == null?"@eof@":var__main_t5;
                    this.__poverka_tbcontr.Text = (var__main_t6 = ((StreamReader)this.htStreams["_main_c1"]).ReadLine()) == null?"@eof@":var__main_t6;
                    this.__poverka_tbfact.Text = (var__main_t7 = ((StreamReader)this.htStreams["_main_c1"]).ReadLine()) == null?"@eof@":var__main_t7;
                    // The reader is closed and its key removed right after reading, so the file is
                    // not held open and "_main_c1" is free for the save on close.
                    if(this.htStreams.Contains("_main_c1"))
                    {
                        ((IStream)this.htStreams["_main_c1"]).Close();
                        this.htStreams.Remove("_main_c1");
                        GC.Collect();
                    }
                }
                else
                {
                    // With no settings file, every selection goes to its first entry and every
                    // numeric box shows "0". Setting the gradient index to 0 needs the gradient
                    // list to already have items.
                    this.__main_cbtype.SelectedIndex = 0;
                    this.__main_cbgrad.SelectedIndex = 0;
                    this.__main_cbparam.SelectedIndex = 0;
                    this.__calc_eduslovie.Text = "0";
                    this.__calc_edparam.Text = "0";
                    this.var__main_playsound = "true";
                    this.__poverka_tbbegin.Text = "0";
                    this.__poverka_tbend.Text = "0";
                    this.__poverka_tbcontr.Text = "0";
                    this.__poverka_tbfact.Text = "0";
                }
                return "";
            }
            catch(Exception ex)
            {
                // On a read or parse failure, the reader is closed and its key dropped so the file
                // is released. Controls already filled keep their loaded values, and the rest keep
                // their defaults.
                if(this.htStreams.Contains("_main_c1"))
                {
                    ((IStream)this.htStreams["_main_c1"]).Close();
                    this.htStreams.Remove("_main_c1");
                }
                ShowError(ex, "_main_loadsettings");
                return "";
            }
        }

        /// <summary>Save current settings.</summary>
        /// <returns>Return empty string.</returns>
        private string __main_savesettings()
        {
            string var__main_file = "";
            try
            {
                // The path is built the same way as in `__main_loadsettings`, so the file that is
                // saved is the file that is read at the next start.
                var__main_file = b4pdir + "\\LastMetrics.ini";
                // The `false` argument opens the file for overwrite rather than append, so each
                // save replaces the whole file with exactly ten lines.
                htStreams.Add("_main_c1", new CStreamWriter(System.IO.Path.Combine(b4pdir, var__main_file), false, Encoding.UTF8));
                ((StreamWriter)this.htStreams["_main_c1"]).WriteLine(this.__main_cbtype.SelectedIndex.ToString(cul));
                ((StreamWriter)this.htStreams["_main_c1"]).WriteLine(this.__main_cbgrad.SelectedIndex.ToString(cul));
                ((StreamWriter)this.htStreams["_main_c1"]).WriteLine(this.__main_cbparam.SelectedIndex.ToString(cul));
                ((StreamWriter)this.htStreams["_main_c1"]).WriteLine(this.__calc_eduslovie.Text);
                ((StreamWriter)this.htStreams["_main_c1"]).WriteLine(this.__calc_edparam.Text);
                // The sound flag is stored as "0" for off and "1" otherwise, matching the load
                // rule that only "0" means off.
                if(this.LCompareEqual(this.var__main_playsound, "false"))
                {
                    ((StreamWriter)this.htStreams["_main_c1"]).WriteLine("0");
                }
                else
                {
                    ((StreamWriter)this.htStreams["_main_c1"]).WriteLine("1");
                }
                ((StreamWriter)this.htStreams["_main_c1"]).WriteLine(this.__poverka_tbbegin.Text);
                ((StreamWriter)this.htStreams["_main_c1"]).WriteLine(this.__poverka_tbend.Text);
                ((StreamWriter)this.htStreams["_main_c1"]).WriteLine(this.__poverka_tbcontr.Text);
                ((StreamWriter)this.htStreams["_main_c1"]).WriteLine(this.__poverka_tbfact.Text);
                // Closing the writer flushes the ten lines to disk. Removing the key frees
                // "_main_c1" for the next load or save.
                if(this.htStreams.Contains("_main_c1"))
                {
                    ((IStream)this.htStreams["_main_c1"]).Close();
                    this.htStreams.Remove("_main_c1");
                    GC.Collect();
                }
                return "";
            }
            catch(Exception ex)
            {
                // On a failed write the key is removed and the writer closed, so the file is
                // released and "_main_c1" is free again for a later save or load. A close that
                // fails again on the same unwritten data still releases the file.
                if(this.htStreams.Contains("_main_c1"))
                {
                    IStream var__main_c1 = (IStream)this.htStreams["_main_c1"];
                    this.htStreams.Remove("_main_c1");
                    try{var__main_c1.Close();}catch{}
                }
                ShowError(ex, "_main_savesettings");
                return "";
            }
        }

        /// <summary>Set gradient list.</summary>
        /// <returns>Return empty string.</returns>
        private string __main_setcbgrad()
        {
            // Rebuilds the gradient list each time the type changes; it is called from
            // `__main_cbtype_selectionchanged`.
            try
            {
				// Clearing first keeps the two lists from piling up on repeated type changes.
				this.__main_cbgrad.Items.Clear();
                // Type index 0 selects the first list of twelve entries labelled by letter. Any
                // other index, including -1 for no selection, selects the second list.
                if(this.__main_cbtype.SelectedIndex.ToString(cul) == "0")
                {
                    this.__main_cbgrad.Items.Add("(A1) ТВР (Вольфрам-Рений)");
                    this.__main_cbgrad.Items.Add("(A2) ТВР (Вольфрам-Рений)");
                    this.__main_cbgrad.Items.Add("(A3) ТВР (Вольфрам-Рений)");
                    this.__main_cbgrad.Items.Add("(B) TПР30-6 (Платинородий)");
                    this.__main_cbgrad.Items.Add("(E) ТХКн (Хромель-Константан)");
                    this.__main_cbgrad.Items.Add("(J) ТЖК (Железо-Константан)");
                    this.__main_cbgrad.Items.Add("(K) ТХА (Хромель-Алюмель)");
                    this.__main_cbgrad.Items.Add("(L) ТХК (Хромель-Копель)");
                    this.__main_cbgrad.Items.Add("(N) ТНН (Нихросил-Нисил)");
                    this.__main_cbgrad.Items.Add("(R) ТПП-13 (Платинородий-Платина)");
                    this.__main_cbgrad.Items.Add("(S) ТПП-10 (Платинородий-Платина)");
                    this.__main_cbgrad.Items.Add("(T) ТМКн (Медь-Константан)");
                }
                else
                {
                    // Both lists hold twelve entries, so a saved gradient index from 0 to 11 stays
                    // in range whichever type is active.
                    this.__main_cbgrad.Items.Add("50П (391)");
                    this.__main_cbgrad.Items.Add("100П (391)");
                    this.__main_cbgrad.Items.Add("Pt 50 (385)");
                    this.__main_cbgrad.Items.Add("Pt 100 (385)");
                    this.__main_cbgrad.Items.Add("Pt 500 (385)");
                    this.__main_cbgrad.Items.Add("50М (428)");
                    this.__main_cbgrad.Items.Add("100М (428)");
                    this.__main_cbgrad.Items.Add("гр.20 (10 Ом, Pt)");
                    this.__main_cbgrad.Items.Add("гр.21 (46 Ом, Pt)");
                    this.__main_cbgrad.Items.Add("гр.22 (100 Ом, Pt)");
                    this.__main_cbgrad.Items.Add("гр.23 (53 Ом, Cu)");
                    this.__main_cbgrad.Items.Add("гр.24 (100 Ом, Cu)");
                }
                // Each rebuild resets the selection to the first entry, so a type change drops the
                // earlier gradient choice.
                this.__main_cbgrad.SelectedIndex = 0;
                return "";
            }
            catch(Exception ex)
            {
                ShowError(ex, "_main_setcbgrad");
                return "";
            }
        }

        /// <summary>sip off</summary>
        /// <returns>Return empty string.</returns>
        private string __main_timer1_tick()
        {
            try
            {
                // On each tick `SIPEnabled` on the hardware object is set to false again, so it is
                // switched back off even if something else turns it on.
                this.__main_hw.SIPEnabled = bool.Parse("false".ToLower(cul));
                return "";
            }
            catch(Exception ex)
            {
                ShowError(ex, "_main_timer1_tick");
                return "";
            }
        }

        /// <summary>trim spaces (begin, end)</summary>
        /// <param name="var__main_s_input">Undefined.</param>
        /// <returns>Return the trimmed string.</returns>
        private string __main_trim(string var__main_s_input)
        {
            // Only the space character is stripped; tabs and other whitespace are kept. For
            // example, "  12 " loses two leading spaces, then one trailing space, and becomes
            // "12".
            try
            {
                //LoopPosCondition begin
                for(;this.Other.SubString(var__main_s_input,0 , 1) == " ";var__main_s_input = var__main_s_input.Remove(0 , 1))
                {
                    ;//Do Nothing!
                }
                //LoopPosCondition end
                //LoopPosCondition begin
                for(;this.Other.SubString(var__main_s_input,(int)(var__main_s_input.Length - 1) , 1) == " ";var__main_s_input = var__main_s_input.Remove((int)(var__main_s_input.Length - 1) , 1))
                {
                    ;//Do Nothing!
                }
                //LoopPosCondition end
                return var__main_s_input;
            }
            catch(Exception ex)
            {
                // On failure the caller gets an empty string rather than the input.
                ShowError(ex, "_main_trim");
                return "";
            }
        }

        /// <summary>watch list-box.index cahnge</summary>
        /// <param name="var__main_index">Undefined.</param>
        /// <param name="var__main_value">Undefined.</param>
        /// <returns>Return empty string.</returns>
        private string __main_cbtype_selectionchanged(string var__main_index, string var__main_value)
        {
            try
            {
                // The gradient list is rebuilt before the labels are updated, so both reflect the
                // new type.
                this.__main_setcbgrad();
                this.__main_setcontrols();
                return "";
            }
            catch(Exception ex)
            {
                ShowError(ex, "_main_cbtype_selectionchanged");
                return "";
            }
        }

        /// <summary>set captions and result type.</summary>
        /// <returns>Return empty string.</returns>
        private string __main_setcontrols()
        {
            // Sets two captions and the unit suffix from the type index (0 or 1) and the param
            // index (0 or 1). The indexes are compared as text, so "0" and "1" are the only
            // matches.
            try
            {
                //Select Begin
                if("" + this.__main_cbtype.SelectedIndex.ToString(cul) == "" + (int)(0))
                {
                    //Case Then
                    this.__calc_lbuslovie.Text = "t холодн. спая (град.):";
                    //Select Begin
                    if("" + this.__main_cbparam.SelectedIndex.ToString(cul) == "" + (int)(0))
                    {
                        //Case Then
                        this.__calc_lbparam.Text = "Т (град. С):";
                        // Type 0 with param 0: input is a temperature and the result is in mV.
                        this.var__main_reztype = " mV";
                    }
                    else if("" + this.__main_cbparam.SelectedIndex.ToString(cul) == "" + (int)(1))
                    {
                        //Case Then
                        this.__calc_lbparam.Text = "E измеренное (mV):";
                        // Type 0 with param 1: input is a measured mV value and the result is in
                        // degrees.
                        this.var__main_reztype = " град. С";
                    }
                }
                else if("" + this.__main_cbtype.SelectedIndex.ToString(cul) == "" + (int)(1))
                {
                    //Case Then
                    this.__calc_lbuslovie.Text = "R линии (Ом):";
                    //Select Begin
                    if("" + this.__main_cbparam.SelectedIndex.ToString(cul) == "" + (int)(0))
                    {
                        //Case Then
                        this.__calc_lbparam.Text = "Т (град. С):";
                        // Type 1 with param 0: temperature in, ohms out.
                        this.var__main_reztype = " Ом";
                    }
                    else if("" + this.__main_cbparam.SelectedIndex.ToString(cul) == "" + (int)(1))
                    {
                        //Case Then
                        this.__calc_lbparam.Text = "R измеренное (Ом):";
                        // Type 1 with param 1: measured ohms in, degrees out. A param index other
                        // than 0 or 1 matches no case and keeps the earlier suffix.
                        this.var__main_reztype = " град. С";
                    }
                }
                // The suffix is copied to the result label here, outside the cases, so an
                // unmatched type or param still shows the last suffix.
                this.__calc_lbrestype.Text = this.var__main_reztype;
                return "";
            }
            catch(Exception ex)
            {
                ShowError(ex, "_main_setcontrols");
                return "";
            }
        }

        /// <summary>watch list-box.index change</summary>
        /// <param name="var__main_index">Undefined.</param>
        /// <param name="var__main_value">Undefined.</param>
        /// <returns>Return empty string.</returns>
        private string __main_cbparam_selectionchanged(string var__main_index, string var__main_value)
        {
            try
            {
                // A param change leaves the gradient list as it is and only refreshes the captions
                // and unit suffix.
                this.__main_setcontrols();
                return "";
            }
            catch(Exception ex)
            {
                ShowError(ex, "_main_cbparam_selectionchanged");
                return "";
            }
        }

        /// <summary>on/off sound</summary>
        /// <returns>Return empty string.</returns>
        private string __main_msound_click()
        {
            try
            {
                // The nested parse and text steps just invert `Checked`: true becomes false and
                // false becomes true.
                this.__main_msound.Checked = bool.Parse((!(bool.Parse(this.__main_msound.Checked.ToString(cul).ToLower(cul)))).ToString(cul)
                    .ToLower(cul));
                // The flag is stored as lowercase "true" or "false", the form that the sound
                // checks (`ToLower(cul) == "true"`) and the save (`"false"` gives "0") expect.
                this.var__main_playsound = this.__main_msound.Checked.ToString(cul).ToLower(cul);
                return "";
            }
            catch(Exception ex)
            {
                ShowError(ex, "_main_msound_click");
                return "";
            }
        }

        /// <summary>дополнительные действия при закрытии приложения</summary>
        /// <returns>Return empty string.</returns>
        private string __main_fmmain_close()
        {
            try
            {
                // Settings are saved on close. `__main_savesettings` reports its own errors, so a
                // failed save does not reach this catch.
                this.__main_savesettings();
				return "";
            }
            catch(Exception ex)
            {
                ShowError(ex, "_main_fmmain_close");
                return "";
            }
        }

        /// <summary>show Info</summary>
        /// <returns>Return empty string.</returns>
        private string __main_info()
        {
            string var__main_t0 = "";
            try
            {
                // The click sound plays only when the flag is "true" in any letter case; the sound
                // file is `button.wav` in `b4pdir`.
                if(this.var__main_playsound.ToLower(cul) == "true")
                {
                    this.Other.Sound(System.IO.Path.Combine(this.b4pdir, "button.wav"));
                }
                // The info text is a fixed string with CR-LF line breaks, shown in a single
                // message box.
                var__main_t0 = "Thermo v 1.2\r\n" + 
				"----------------\r\n" + 
				"Coding by Sample Author (c) 2010\r\n" + 
				"Example Power Station\r\n" + 
				"По материалам:\r\n" + 
				"ГОСТ Р 8.585—2001\r\n" + 
				"ГОСТ Р 8.625-2006\r\n" + 
				"ГОСТ 6651-94";
                ((int)(MessageBox.Show(var__main_t0, "Info", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1))).ToString(cul);
                // The message box result is turned into text and thrown away; the box only
                // informs, and the method returns once it is closed.
                return "";
            }
            catch(Exception ex)
            {
                ShowError(ex, "_main_info");
                return "";
            }
        }

        /// <summary>change form caption</summary>
        /// <returns>Return empty string.</returns>
        private string __main_fmmain_show()
        {
            try
            {
                // Restores the main form caption that `__main_mnext_click` clears when leaving.
                this.__main_fmmain.Text = "Thermo";
                return "";
            }
            catch(Exception ex)
            {
                ShowError(ex, "_main_fmmain_show");
                return "";
            }
        }

        /// <summary>show info</summary>
        /// <returns>Return empty string.</returns>
        private string __main_ninfo_click()
        {
            try
            {
                // The menu item does nothing beyond calling `__main_info`, so the sound and text
                // stay defined in one place.
                this.__main_info();
                return "";
            }
            catch(Exception ex)
            {
                ShowError(ex, "_main_ninfo_click");
                return "";
            }
        }

        /// <summary>change form</summary>
        /// <returns>Return empty string.</returns>
        private string __main_mnext_click()
        {
            try
            {
                // The main caption is cleared before the calc form is shown. `__main_fmmain_show`
                // sets it back when the main form appears.
                this.__main_fmmain.Text = "";
                this.__calc_fmcalc.show();
                return "";
            }
            catch(Exception ex)
            {
                ShowError(ex, "_main_mnext_click");
                return "";
            }
        }

        /// <summary>select edit1</summary>
        /// <returns>Return empty string.</returns>
        private string __calc_edparam_gotfocus()
        {
            try
            {
                // "1" marks the param edit as active; `__calc_seledit` reads this marker to choose
                // colours.
                this.var__calc_activeedit = "1";
                this.__calc_seledit();
                return "";
            }
            catch(Exception ex)
            {
                ShowError(ex, "_calc_edparam_gotfocus");
                return "";
            }
        }

        /// <summary>select edit2</summary>
        /// <returns>Return empty string.</returns>
        private string __calc_eduslovie_gotfocus()
        {
            try
            {
                // "2" marks the other calc edit as active.
                this.var__calc_activeedit = "2";
                this.__calc_seledit();
                return "";
            }
            catch(Exception ex)
            {
                ShowError(ex, "_calc_eduslovie_gotfocus");
                return "";
            }
        }

        /// <summary>select active edit color</summary>
        /// <returns>Return empty string.</returns>
        private string __calc_seledit()
        {
            // The active edit is drawn in cyan (0x00, 0xFF, 0xFF) and the other in light grey
            // (0xC0, 0xC0, 0xC0). Building a colour from its own ARGB value gives the same colour
            // back.
            try
            {
                //Select Begin
                if("" + this.var__calc_activeedit == "1")
                {
                    //Case Then
                    this.__calc_edparam.ForeColor = Color.FromArgb((int)(Color.FromArgb(0x00, 0xFF, 0xFF).ToArgb()));
                    this.__calc_eduslovie.ForeColor = Color.FromArgb((int)(Color.FromArgb(0xC0, 0xC0, 0xC0).ToArgb()));
                }
                else if("" + this.var__calc_activeedit == "2")
                {
                    //Case Then
                    this.__calc_edparam.ForeColor = Color.FromArgb((int)(Color.FromArgb(0xC0, 0xC0, 0xC0).ToArgb()));
                    this.__calc_eduslovie.ForeColor = Color.FromArgb((int)(Color.FromArgb(0x00, 0xFF, 0xFF).ToArgb()));
                }
                // On each focus change, the label shows the text of the chosen gradient entry.
                // With no entry selected (index -1), the indexer throws and ShowError reports it.
                this.__calc_lbgradind.Text = this.__main_cbgrad.Items[(int)(this.__main_cbgrad.SelectedIndex)].ToString();
                return "";
            }
            catch(Exception ex)
            {
                ShowError(ex, "_calc_seledit");
                return "";
            }
        }

        /// <summary>click button mkb</summary>
        /// <returns>Return empty string.</returns>
        private string __calc_mkb_click()
        {
            try
            {
                // The round trip through text and parse just flips `Visible`, so each click shows
                // or hides the on-screen keypad panel.
                this.__calc_pankeyboard.Visible = bool.Parse((!(bool.Parse(this.__calc_pankeyboard.Visible.ToString(cul).ToLower(cul)))).ToString(cul).ToLower(cul));
                return "";
            }
            catch(Exception ex)
            {
                ShowError(ex, "_calc_mkb_click");
                return "";
            }
        }

        /// <summary>select edit1</summary>
        /// <returns>Return empty string.</returns>
        private string __poverka_tbbegin_gotfocus()
        {
            try
            {
                // Markers "1" to "4" select which of the four poverka boxes `__poverka_seledit2`
                // highlights.
                this.var__poverka_activeedit = "1";
                this.__poverka_seledit2();
                return "";
            }
            catch(Exception ex)
            {
                ShowError(ex, "_poverka_tbbegin_gotfocus");
                return "";
            }
        }

        /// <summary>select edit2</summary>
        /// <returns>Return empty string.</returns>
        private string __poverka_tbend_gotfocus()
        {
            try
            {
                this.var__poverka_activeedit = "2";
                this.__poverka_seledit2();
                return "";
            }
            catch(Exception ex)
            {
                ShowError(ex, "_poverka_tbend_gotfocus");
                return "";
            }
        }

        /// <summary>select edit3</summary>
        /// <returns>Return empty string.</returns>
        private string __poverka_tbcontr_gotfocus()
        {
            try
            {
                this.var__poverka_activeedit = "3";
                this.__poverka_seledit2();
                return "";
            }
            catch(Exception ex)
            {
                ShowError(ex, "_poverka_tbcontr_gotfocus");
                return "";
            }
        }

        /// <summary>select edit4</summary>
        /// <returns>Return empty string.</returns>
        private string __poverka_tbfact_gotfocus()
        {
            try
            {
                this.var__poverka_activeedit = "4";
                this.__poverka_seledit2();
                return "";
            }
            catch(Exception ex)
            {
                ShowError(ex, "_poverka_tbfact_gotfocus");
                return "";
            }
        }

        /// <summary>select active edit color</summary>
        /// <returns>Return empty string.</returns>
        private string __poverka_seledit2()
        {
            // The flag becomes true when one of the four cases matches; nothing below reads it.
            bool var__poverka_flag = false;
            try
            {
                //Select Begin
                if("" + this.var__poverka_activeedit == "1")
                {
                    //Case Then
                    var__poverka_flag = true;
                    // Each case paints its own box cyan and the other three light grey. A marker
                    // outside "1"–"4" matches no case and leaves every colour as it was.
                    this.__poverka_tbbegin.ForeColor = Color.FromArgb((int)(Color.FromArgb(0x00, 0xFF, 0xFF).ToArgb()));
                    this.__poverka_tbend.ForeColor = Color.FromArgb((int)(Color.FromArgb(0xC0, 0xC0, 0xC0).ToArgb()));
                    this.__poverka_tbcontr.ForeColor = Color.FromArgb((int)(Color.FromArgb(0xC0, 0xC0, 0xC0).ToArgb()));
                    this.__poverka_tbfact.ForeColor = Color.FromArgb((int)(Color.FromArgb(0xC0, 0xC0, 0xC0).ToArgb()));
                }
                else if("" + this.var__poverka_activeedit == "2")
                {
                    //Case Then
                    var__poverka_flag = true;
                    this.__poverka_tbend.ForeColor = Color.FromArgb((int)(Color.FromArgb(0x00, 0xFF, 0xFF).ToArgb()));
                    this.__poverka_tbbegin.ForeColor = Color.FromArgb((int)(Color.FromArgb(0xC0, 0xC0, 0xC0).ToArgb()));
                    this.__poverka_tbcontr.ForeColor = Color.FromArgb((int)(Color.FromArgb(0xC0, 0xC0, 0xC0).ToArgb()));
                    this.__poverka_tbfact.ForeColor = Color.FromArgb((int)(Color.FromArgb(0xC0, 0xC0, 0xC0).ToArgb()));
                }
                else if("" + this.var__poverka_activeedit == "3")
                {
                    //Case Then
                    var__poverka_flag = true;
                    this.__poverka_tbcontr.ForeColor = Color.FromArgb((int)(Color.FromArgb(0x00, 0xFF, 0xFF).ToArgb()));
                    this.__poverka_tbbegin.ForeColor = Color.FromArgb((int)(Color.FromArgb(0xC0, 0xC0, 0xC0).ToArgb()));
                    this.__poverka_tbend.ForeColor = Color.FromArgb((int)(Color.FromArgb(0xC0, 0xC0, 0xC0).ToArgb()));
                    this.__poverka_tbfact.ForeColor = Color.FromArgb((int)(Color.FromArgb(0xC0, 0xC0, 0xC0).ToArgb()));
                }
                else if("" + this.var__poverka_activeedit == "4")
                {
                    //Case Then
                    var__poverka_flag = true;
                    this.__poverka_tbfact.ForeColor = Color.FromArgb((int)(Color.FromArgb(0x00, 0xFF, 0xFF).ToArgb()));
                    this.__poverka_tbbegin.ForeColor = Color.FromArgb((int)(Color.FromArgb(0xC0, 0xC0, 0xC0).ToArgb()));
                    this.__poverka_tbend.ForeColor = Color.FromArgb((int)(Color.FromArgb(0xC0, 0xC0, 0xC0).ToArgb()));
                    this.__poverka_tbcontr.ForeColor = Color.FromArgb((int)(Color.FromArgb(0xC0, 0xC0, 0xC0).ToArgb()));
                }
                return "";
            }
            catch(Exception ex)
            {
                ShowError(ex, "_poverka_seledit2");
                return "";
            }
        }

        /// <summary>button calc</summary>
        /// <returns>Return empty string.</returns>
        private string __poverka_btresult2_click()
        {
            try
            {
                // The click sound plays only when the sound flag is "true", the same check as
                // `__main_info`.
                if(this.var__main_playsound.ToLower(cul) == "true")
                {
                    this.Other.Sound(System.IO.Path.Combine(this.b4pdir, "button.wav"));
                }
                // After the optional sound, the work is handed to `__poverka_calcpogr`. Any
                // exception it lets through is reported here under this handler's name.
                this.__poverka_calcpogr();
                return "";
            }
            catch(Exception ex)
            {
                ShowError(ex, "_poverka_btresult2_click");
                return "";
            }
        }
    }
}
