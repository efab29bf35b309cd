/*
 * Implements a two-field calculator screen. __calc_setsymbol, __calc_delsymbol and
 * __calc_clearedit edit whichever of __calc_edparam or __calc_eduslovie var__calc_activeedit marks
 * as active ("1" or "2"). __calc_btresult_click runs __calc_calculate and then may play a click
 * sound. __calc_calculate checks both fields, then picks one of 48 formulas using three
 * main-screen combo boxes: __main_cbtype picks the __tp_ or __ts_ function family, __main_cbparam
 * the direction, and __main_cbgrad which function pair is used. Each editing routine first resets
 * __calc_lbresult to "0", and each routine catches its own exceptions, reports them through
 * ShowError and returns an empty string.
 */
using System;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using System.Collections.Generic;
using System.IO;

namespace Dbasic
{
public partial class b4p
{ 
    #region CUSTOM CODE - Sub
    /// <summary>
    /// Turns the two entry fields into a result on __calc_lbresult. The formula is chosen by three
    /// selected indices: type (0 or 1), direction (0 or 1) and grade (0 to 11). Any other index,
    /// including -1 when nothing is selected, matches no branch, so the label keeps the "0" set at
    /// the start. The computed value is written only to the label; the method itself always returns
    /// "".
    /// </summary>
    private string __calc_calculate()
    {   string _result = "";
        // Both operands are kept as strings because the __tp_ and __ts_ helpers take string
        // arguments. Where a formula needs a plain number, the string is parsed here with the
        // culture cul.
        string _number1 = "";
        string _number2 = "";
        // Holds __main_cbtype.SelectedIndex as text. It is parsed back to a double only to pick
        // between the __tp_ family (0) and the __ts_ family (1).
        string _operator = "";
        try
        { 
            // Clears the previous result before validation, so a rejected input leaves "0" on
            // screen rather than a stale value.
            __calc_lbresult.Text = "0";
            // The result-type caption is copied from var__main_reztype even when validation later
            // fails.
            __calc_lbrestype.Text = var__main_reztype;
            _operator = __main_cbtype.SelectedIndex.ToString(cul);
            _number1 = __calc_edparam.Text;
            _number2 = __calc_eduslovie.Text;
            // Other.IsNumber reports its verdict as the string "false" rather than a bool. Only
            // that exact string stops the calculation. The first field is checked before the
            // second, so at most one error box is shown per click.
            if(Other.IsNumber(_number1) == "false")
            {   MessageBox.Show("Введённое значение некорректно","Error",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1).ToString(cul);
                __calc_edparam.Focus();
                __calc_edparam.SelectionStart = 0;
                // Selects the whole faulty entry so the next keystroke replaces it. For example,
                // text "1,5x" gets selection 0..4.
                __calc_edparam.SelectionLength = (int)(double)(__calc_edparam.Text.Length);
            }    
            else if(Other.IsNumber(_number2) == "false")
            {   MessageBox.Show("Введённое значение некорректно","Error",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1).ToString(cul);
                // Same handling as for the first field, but for the second entry, which is checked
                // only after the first has passed.
                __calc_eduslovie.Focus();
                __calc_eduslovie.SelectionStart = 0;
                __calc_eduslovie.SelectionLength = (int)(double)(__calc_eduslovie.Text.Length);
            }
            else
            {    if((_operator == "" ? 0 : double.Parse(_operator, cul)).Equals(0))
                {       
                    // Type 0 (__tp_ functions), direction 0: each input is converted separately
                    // with the same __tp_getu… function, rounded to 3 decimals, and the second is
                    // subtracted from the first. SelectedIndex.ToString is never empty, so the ""
                    // guard never applies and the index is always parsed.
                    if((__main_cbparam.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbparam.SelectedIndex.ToString(cul), cul)).Equals(0))
                    {    
                        // Grades 0 to 11 each map to one fixed pair of __tp_ functions. The getu…
                        // function used here in direction 0 is the same one that direction 1
                        // applies to the second field.
                        if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(0))
                        {       
                            // Each operand is rounded to 3 decimals before subtracting, not after.
                            // For example, if the two conversions give 1.23449 and 0.5, the result
                            // is 1.234 - 0.5 = 0.734.
                            _result = (Math.Round(__tp_getuvra1(_number1), 3) - Math.Round(__tp_getuvra1(_number2), 3)).ToString(cul);
                            __calc_lbresult.Text = _result;
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(1))
                        {       
                            _result = (Math.Round(__tp_getuvra2(_number1), 3) - Math.Round(__tp_getuvra2(_number2), 3)).ToString(cul);
                            __calc_lbresult.Text = _result;
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(2))
                        {       
                            _result = (Math.Round(__tp_getuvra3(_number1), 3) - Math.Round(__tp_getuvra3(_number2), 3)).ToString(cul);
                            __calc_lbresult.Text = _result;
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(3))
                        {       
                            _result = (Math.Round(__tp_getupr(_number1), 3) - Math.Round(__tp_getupr(_number2), 3)).ToString(cul);
                            __calc_lbresult.Text = _result;
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(4))
                        {       
                            _result = (Math.Round(__tp_getuxkn(_number1), 3) - Math.Round(__tp_getuxkn(_number2), 3)).ToString(cul);
                            __calc_lbresult.Text = _result;
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(5))
                        {       
                            _result = (Math.Round(__tp_getujk(_number1), 3) - Math.Round(__tp_getujk(_number2), 3)).ToString(cul);
                            __calc_lbresult.Text = _result;
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(6))
                        {       
                            _result = (Math.Round(__tp_getuxa(_number1), 3) - Math.Round(__tp_getuxa(_number2), 3)).ToString(cul);
                            __calc_lbresult.Text = _result;
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(7))
                        {       
                            _result = (Math.Round(__tp_getuxk(_number1), 3) - Math.Round(__tp_getuxk(_number2), 3)).ToString(cul);
                            __calc_lbresult.Text = _result;
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(8))
                        {       
                            _result = (Math.Round(__tp_getunn(_number1), 3) - Math.Round(__tp_getunn(_number2), 3)).ToString(cul);
                            __calc_lbresult.Text = _result;
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(9))
                        {       
                            _result = (Math.Round(__tp_getupp13(_number1), 3) - Math.Round(__tp_getupp13(_number2), 3)).ToString(cul);
                            __calc_lbresult.Text = _result;
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(10))
                        {       
                            _result = (Math.Round(__tp_getupp10(_number1), 3) - Math.Round(__tp_getupp10(_number2), 3)).ToString(cul);
                            __calc_lbresult.Text = _result;
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(11))
                        {       
                            // This is the last grade in the list. A grade index above 11 falls
                            // through, and the label stays "0".
                            _result = (Math.Round(__tp_getumkn(_number1), 3) - Math.Round(__tp_getumkn(_number2), 3)).ToString(cul);
                            __calc_lbresult.Text = _result;
                        }    
                    }    
                    else if((__main_cbparam.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbparam.SelectedIndex.ToString(cul), cul)).Equals(1))
                    {       
                        // Type 0, direction 1 goes the other way: the second field goes through
                        // the getu… function, that value is added to the first field, and the sum
                        // is fed into the matching gett… function. The result is then rounded to 1
                        // decimal.
                        if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(0))
                        {       
                            // The sum is turned back into a culture-formatted string because
                            // __tp_gett… takes a string. For example, first field 2 and
                            // getuvra1(second) = 0.5 give __tp_gettvra1("2.5"), formatted with
                            // cul.
                            _result = __tp_gettvra1(((_number1 == "" ? 0 : double.Parse(_number1, cul)) +
                            __tp_getuvra1(_number2)).ToString(cul)).ToString(cul);  
                            // The result passes through a string and is parsed back only so it can
                            // be rounded to 1 decimal for display.
                            __calc_lbresult.Text = (Math.Round(_result == "" ? 0 : double.Parse(_result, cul),1)).ToString(cul);
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(1))
                        {       
                            _result = __tp_gettvra2(((_number1 == "" ? 0 : double.Parse(_number1, cul)) +
                            __tp_getuvra2(_number2)).ToString(cul)).ToString(cul);  
                            __calc_lbresult.Text = (Math.Round(_result == "" ? 0 : double.Parse(_result, cul),1)).ToString(cul);
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(2))
                        {       
                            _result = __tp_gettvra3(((_number1 == "" ? 0 : double.Parse(_number1, cul)) +
                            __tp_getuvra3(_number2)).ToString(cul)).ToString(cul);  
                            __calc_lbresult.Text = (Math.Round(_result == "" ? 0 : double.Parse(_result, cul),1)).ToString(cul);
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(3))
                        {       
                            _result = __tp_gettpr(((_number1 == "" ? 0 : double.Parse(_number1, cul)) +
                            __tp_getupr(_number2)).ToString(cul)).ToString(cul);  
                            __calc_lbresult.Text = (Math.Round(_result == "" ? 0 : double.Parse(_result, cul),1)).ToString(cul);
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(4))
                        {        
                            _result = __tp_gettxkn(((_number1 == "" ? 0 : double.Parse(_number1, cul)) +
                            __tp_getuxkn(_number2)).ToString(cul)).ToString(cul);  
                            __calc_lbresult.Text = (Math.Round(_result == "" ? 0 : double.Parse(_result, cul),1)).ToString(cul);
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(5))
                        {       
                            _result = __tp_gettjk(((_number1 == "" ? 0 : double.Parse(_number1, cul)) +
                            __tp_getujk(_number2)).ToString(cul)).ToString(cul);  
                            __calc_lbresult.Text = (Math.Round(_result == "" ? 0 : double.Parse(_result, cul),1)).ToString(cul);
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(6))
                        {       
                            _result = __tp_gettxa(((_number1 == "" ? 0 : double.Parse(_number1, cul)) +
                            __tp_getuxa(_number2)).ToString(cul)).ToString(cul);  
                            __calc_lbresult.Text = (Math.Round(_result == "" ? 0 : double.Parse(_result, cul),1)).ToString(cul);
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(7))
                        {       
                            _result = __tp_gettxk(((_number1 == "" ? 0 : double.Parse(_number1, cul)) +
                            __tp_getuxk(_number2)).ToString(cul)).ToString(cul);  
                            __calc_lbresult.Text = (Math.Round(_result == "" ? 0 : double.Parse(_result, cul),1)).ToString(cul);
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(8))
                        {        
                            // From grade 8 on, the sum and the gett… call are split into two
                            // steps, but the formula is the same as in the earlier grades:
                            // gett…(first + getu…(second)).
                            _result = (((_number1 == "" ? 0 : double.Parse(_number1, cul)) + 
                            __tp_getunn(_number2)).ToString(cul)).ToString(cul);
                            // The gett… call for grade 8 is __tp_gettnn, paired with __tp_getunn
                            // in the sum above.
                            _result = __tp_gettnn(_result).ToString(cul);
                            __calc_lbresult.Text = (Math.Round(
                                _result == "" ? 0 : double.Parse(_result, cul),1)).ToString(cul);     
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(9))
                        {
                            // Grade 9 pairs __tp_getupp13 with __tp_gettppr, and grade 10 pairs
                            // __tp_getupp10 with __tp_gettpps. The function names in a pair do not
                            // match, so both must be kept together when either one is changed.
                            _result = (((_number1 == "" ? 0 : double.Parse(_number1, cul)) +
                            __tp_getupp13(_number2)).ToString(cul)).ToString(cul);
                            _result = __tp_gettppr(_result).ToString(cul);
                            __calc_lbresult.Text = (Math.Round(
                                _result == "" ? 0 : double.Parse(_result, cul),1)).ToString(cul);
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(10))
                        {   
                            _result = (((_number1 == "" ? 0 : double.Parse(_number1, cul)) +
                            __tp_getupp10(_number2)).ToString(cul)).ToString(cul);
                            _result = __tp_gettpps(_result).ToString(cul);
                            __calc_lbresult.Text = (Math.Round(
                                _result == "" ? 0 : double.Parse(_result, cul),1)).ToString(cul);
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(11))
                        {   
                            _result = (((_number1 == "" ? 0 : double.Parse(_number1, cul)) +
                            __tp_getumkn(_number2)).ToString(cul)).ToString(cul);
                            _result = __tp_gettmkn(_result).ToString(cul);
                            __calc_lbresult.Text = (Math.Round(
                                _result == "" ? 0 : double.Parse(_result, cul),1)).ToString(cul);
                        }    
                    }    
                }
                else if((_operator == "" ? 0 : double.Parse(_operator, cul)).Equals(1))
                {       
                    // Type 1 uses the __ts_ family. In direction 0, the first field goes through a
                    // getr… function and the second field is added to it as a plain number. The
                    // total is rounded to 2 decimals.
                    if((__main_cbparam.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbparam.SelectedIndex.ToString(cul), cul)).Equals(0))
                    {       
                        if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(0))
                        {    
                            // For example, if __ts_getr50p of the first field returns 110.0 and
                            // the second field is 0.25, the label shows 110.25.
                            _result = (__ts_getr50p(_number1) + (_number2 == "" ? 0 : double.Parse(_number2, cul))).ToString(cul);
                            __calc_lbresult.Text = (Math.Round(
                                _result == "" ? 0 : double.Parse(_result, cul),2)).ToString(cul);
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(1))
                        {           
                            _result = (__ts_getr100p(_number1) + (_number2 == "" ? 0 : double.Parse(_number2, cul))).ToString(cul);
                            __calc_lbresult.Text = (Math.Round(
                                _result == "" ? 0 : double.Parse(_result, cul),2)).ToString(cul);
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(2))
                        {       
                            _result = (__ts_getrpt50385(_number1) + (_number2 == "" ? 0 : double.Parse(_number2, cul))).ToString(cul);
                            __calc_lbresult.Text = (Math.Round(
                                _result == "" ? 0 : double.Parse(_result, cul),2)).ToString(cul);
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(3))
                        {          
                            _result = (__ts_getrpt100385(_number1) + (_number2 == "" ? 0 : double.Parse(_number2, cul))).ToString(cul);
                            __calc_lbresult.Text = (Math.Round(
                                _result == "" ? 0 : double.Parse(_result, cul),2)).ToString(cul);
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(4))
                        {          
                            _result = (__ts_getrpt500385(_number1) + (_number2 == "" ? 0 : double.Parse(_number2, cul))).ToString(cul);
                            __calc_lbresult.Text = (Math.Round(
                                _result == "" ? 0 : double.Parse(_result, cul),2)).ToString(cul);
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(5))
                        {          
                            _result = (__ts_getr50m(_number1) + (_number2 == "" ? 0 : double.Parse(_number2, cul))).ToString(cul);
                            __calc_lbresult.Text = (Math.Round(
                                _result == "" ? 0 : double.Parse(_result, cul),2)).ToString(cul);
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(6))
                        {       
                            _result = (__ts_getr100m(_number1) + (_number2 == "" ? 0 : double.Parse(_number2, cul))).ToString(cul);
                            __calc_lbresult.Text = (Math.Round(
                                _result == "" ? 0 : double.Parse(_result, cul),2)).ToString(cul);
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(7))
                        {    
                            _result = (__ts_getr20(_number1) + (_number2 == "" ? 0 : double.Parse(_number2, cul))).ToString(cul);
                            __calc_lbresult.Text = (Math.Round(
                                _result == "" ? 0 : double.Parse(_result, cul),2)).ToString(cul);
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(8))
                        {      
                            _result = (__ts_getr21(_number1) + (_number2 == "" ? 0 : double.Parse(_number2, cul))).ToString(cul);
                            __calc_lbresult.Text = (Math.Round(
                                _result == "" ? 0 : double.Parse(_result, cul),2)).ToString(cul);
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(9))
                        {        
                            _result = (__ts_getr22(_number1) + (_number2 == "" ? 0 : double.Parse(_number2, cul))).ToString(cul);
                            __calc_lbresult.Text = (Math.Round(
                                _result == "" ? 0 : double.Parse(_result, cul),2)).ToString(cul);
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(10))
                        {    
                            _result = (__ts_getr23(_number1) + (_number2 == "" ? 0 : double.Parse(_number2, cul))).ToString(cul);
                            __calc_lbresult.Text = (Math.Round(
                                _result == "" ? 0 : double.Parse(_result, cul),2)).ToString(cul);
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(11))
                        {   
                            _result = (__ts_getr24(_number1) + (_number2 == "" ? 0 : double.Parse(_number2, cul))).ToString(cul);
                            __calc_lbresult.Text = (Math.Round(
                                _result == "" ? 0 : double.Parse(_result, cul),2)).ToString(cul);
                        }    
                    }    
                    else if((__main_cbparam.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbparam.SelectedIndex.ToString(cul), cul)).Equals(1))
                    {       
                        // Type 1, direction 1 is the reverse of direction 0: the second field is
                        // subtracted from the first, and the difference goes into the matching
                        // gett… function. The result is rounded to 1 decimal.
                        if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(0))
                        {         
                            // This subtraction undoes the addition done in direction 0. For
                            // example, first 110.25 and second 0.25 give __ts_gett50p("110").
                            _result = ((_number1 == "" ? 0 : double.Parse(_number1, cul)) - 
                            (_number2 == "" ? 0 : double.Parse(_number2, cul))).ToString(cul);
                            _result = __ts_gett50p(_result).ToString(cul);
                            // Direction 1 results are shown with 1 decimal, while direction 0 of
                            // this family uses 2 decimals.
                            __calc_lbresult.Text = (Math.Round(
                                _result == "" ? 0 : double.Parse(_result, cul),1)).ToString(cul);
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(1))
                        {   
                            _result = ((_number1 == "" ? 0 : double.Parse(_number1, cul)) - 
                            (_number2 == "" ? 0 : double.Parse(_number2, cul))).ToString(cul);
                            _result = __ts_gett100p(_result).ToString(cul);
                            __calc_lbresult.Text = (Math.Round(
                                _result == "" ? 0 : double.Parse(_result, cul),1)).ToString(cul);
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(2))
                        {   
                            _result = ((_number1 == "" ? 0 : double.Parse(_number1, cul)) - 
                            (_number2 == "" ? 0 : double.Parse(_number2, cul))).ToString(cul);
                            _result = __ts_gettpt50385(_result).ToString(cul);
                            __calc_lbresult.Text = (Math.Round(
                                _result == "" ? 0 : double.Parse(_result, cul),1)).ToString(cul);
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(3))
                        {   
                            _result = ((_number1 == "" ? 0 : double.Parse(_number1, cul)) - 
                            (_number2 == "" ? 0 : double.Parse(_number2, cul))).ToString(cul);
                            _result = __ts_gettpt100385(_result).ToString(cul);
                            __calc_lbresult.Text = (Math.Round(
                                _result == "" ? 0 : double.Parse(_result, cul),1)).ToString(cul);
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(4))
                        {        
                            _result = ((_number1 == "" ? 0 : double.Parse(_number1, cul)) - 
                            (_number2 == "" ? 0 : double.Parse(_number2, cul))).ToString(cul);
                            _result = __ts_gettpt500385(_result).ToString(cul);
                            __calc_lbresult.Text = (Math.Round(
                                _result == "" ? 0 : double.Parse(_result, cul),1)).ToString(cul);
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(5))
                        {       
                            _result = ((_number1 == "" ? 0 : double.Parse(_number1, cul)) - 
                            (_number2 == "" ? 0 : double.Parse(_number2, cul))).ToString(cul);
                            _result = __ts_gett50m(_result).ToString(cul);
                            __calc_lbresult.Text = (Math.Round(
                                _result == "" ? 0 : double.Parse(_result, cul),1)).ToString(cul);
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(6))
                        {   
                            _result = ((_number1 == "" ? 0 : double.Parse(_number1, cul)) - 
                            (_number2 == "" ? 0 : double.Parse(_number2, cul))).ToString(cul);
                            _result = __ts_gett100m(_result).ToString(cul);
                            __calc_lbresult.Text = (Math.Round(
                                _result == "" ? 0 : double.Parse(_result, cul),1)).ToString(cul);
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(7))
                        {
                            _result = ((_number1 == "" ? 0 : double.Parse(_number1, cul)) - 
                            (_number2 == "" ? 0 : double.Parse(_number2, cul))).ToString(cul);
                            _result = __ts_gett20(_result).ToString(cul);
                            __calc_lbresult.Text = (Math.Round(
                                _result == "" ? 0 : double.Parse(_result, cul),1)).ToString(cul);
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(8))
                        {      
                            _result = ((_number1 == "" ? 0 : double.Parse(_number1, cul)) - 
                            (_number2 == "" ? 0 : double.Parse(_number2, cul))).ToString(cul);
                            _result = __ts_gett21(_result).ToString(cul);
                            __calc_lbresult.Text = (Math.Round(
                                _result == "" ? 0 : double.Parse(_result, cul),1)).ToString(cul);
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(9))
                        {       
                            _result = ((_number1 == "" ? 0 : double.Parse(_number1, cul)) -
                            (_number2 == "" ? 0 : double.Parse(_number2, cul))).ToString(cul);
                            _result = __ts_gett22(_result).ToString(cul);
                            __calc_lbresult.Text = (Math.Round(
                                _result == "" ? 0 : double.Parse(_result, cul),1)).ToString(cul);
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(10))
                        {   
                            _result = ((_number1 == "" ? 0 : double.Parse(_number1, cul)) - 
                            (_number2 == "" ? 0 : double.Parse(_number2, cul))).ToString(cul);
                            _result = __ts_gett23(_result).ToString(cul);
                            __calc_lbresult.Text = (Math.Round(
                                _result == "" ? 0 : double.Parse(_result, cul),1)).ToString(cul);
                        }
                        else if((__main_cbgrad.SelectedIndex.ToString(cul) == "" ? 0 : double.Parse(__main_cbgrad.SelectedIndex.ToString(cul), cul)).Equals(11))
                        {       
                            _result = ((_number1 == "" ? 0 : double.Parse(_number1, cul)) - 
                            (_number2 == "" ? 0 : double.Parse(_number2, cul))).ToString(cul);
                            _result = __ts_gett24(_result).ToString(cul);
                            __calc_lbresult.Text = (Math.Round(
                                _result == "" ? 0 : double.Parse(_result, cul),1)).ToString(cul);
                        }    
                    }    
                }
            }    
            // The computed value lives only in the label, so callers such as __calc_btresult_click
            // ignore this return value.
            return "";    
        }
        catch(Exception exc)
        {   ShowError(exc,"_calc_calculate");
            return "";
        }
    }

    #endregion

    #region CUSTOM CODE - Button Click Events
    /// <summary>
    /// Handles the result button. It runs the calculation first and then plays the sound if
    /// enabled. __calc_calculate catches its own errors, so the sound still plays after a failed
    /// calculation.
    /// </summary>
    private string __calc_btresult_click()
    {   
        try
        {    __calc_calculate();
            // The setting is stored as a string and compared without regard to case, so "True" and
            // "TRUE" also enable the sound.
            if(var__main_playsound.ToLower(cul) == "true")
            {    Other.Sound(Path.Combine(b4pdir,"button.wav"));
            }
            return "";
        }
        catch(Exception exc)
        {   ShowError(exc,"_calc_btresult_click");
            return "";
        }
    }
    #endregion

    #region CUSTOM CODE - User Subs
    /// <summary>
    /// Inserts var__calc_symbol at the caret of the active field and moves the caret just past it.
    /// For example, text "12" with the caret at 1 and symbol "5" becomes "152" with the caret at 2.
    /// If var__calc_activeedit is neither "1" nor "2", only the result is reset.
    /// </summary>
    private string __calc_setsymbol(string var__calc_symbol)
    {   string _temp = "";
        try
        { 
              
            // Any edit resets the shown result, so it never sits next to inputs it was not
            // computed from.
            __calc_lbresult.Text = "0";
            if(var__calc_activeedit == "1")
            {        
                // "0" is the placeholder that __calc_clearedit writes. Clearing it makes the first
                // typed symbol replace the placeholder instead of being added next to it.
                if(__calc_edparam.Text == "0")
                {    
                    __calc_edparam.Text = "";
                }
                // The caret is read after the placeholder may have been cleared, so the insert
                // position fits the current text.
                _temp = __calc_edparam.SelectionStart.ToString(cul);
                __calc_edparam.Text = __calc_edparam.Text.Insert((int)(_temp == "" ? 
                        0 : double.Parse(_temp, cul)),var__calc_symbol);
                // The caret is set one past the insert point because each call inserts exactly the
                // one string passed in; this assumes that string is a single character.
                __calc_edparam.SelectionStart = (int)((_temp == "" ? 0 : double.Parse(_temp, cul)) + 1);    
            }
            else if(var__calc_activeedit == "2")
            {       
                // Same placeholder handling for the second field.
                if(__calc_eduslovie.Text == "0")
                {    
                    __calc_eduslovie.Text = "";
                }
                _temp = __calc_eduslovie.SelectionStart.ToString(cul);
                __calc_eduslovie.Text = __calc_eduslovie.Text.Insert((int)(_temp == "" ? 
                        0 : double.Parse(_temp, cul)),var__calc_symbol);
                __calc_eduslovie.SelectionStart = (int)((_temp == "" ? 0 : double.Parse(_temp, cul)) + 1);
            }
            // Returns "" both when an edit was made and when no field was active.
            return "";
        }   
        catch(Exception exc)
        {   ShowError(exc,"_calc_setsymbol");
            return "";
        }
    }

    /// <summary>
    /// Deletes the character just before the caret in the active field, like a backspace. For
    /// example, "152" with the caret at 2 becomes "12" with the caret at 1.
    /// </summary>
    private string __calc_delsymbol()
    {   string _temp = "";
        try
        { 
              
            // Resets the result even if nothing ends up being deleted, for example when the caret
            // is at the start.
            __calc_lbresult.Text = "0";
            if(var__calc_activeedit == "1")
            {		    
                // An empty field has nothing to delete, so the method returns early. This stops
                // Remove from being called with index -1.
                if((__calc_edparam.Text.Length.ToString(cul) == "" ? 0 : double.Parse(
                        __calc_edparam.Text.Length.ToString(cul), cul)).Equals(0))
                {    return "";
                }
					 
			    _temp = __calc_edparam.SelectionStart.ToString(cul);
                // With the caret at position 0 there is no character before it, so nothing is
                // removed.
                if(LCompareEqual(_temp, "0"))
                {    return "";
                }
                // Removes the character at SelectionStart - 1, which is the position saved in
                // _temp minus one.
                __calc_edparam.Text = __calc_edparam.Text.Remove((int)(
                        __calc_edparam.SelectionStart - 1),1);
                // The caret is restored from the saved position, not read again, because replacing
                // Text may move it.
                __calc_edparam.SelectionStart = (int)((_temp == "" ? 
                        0 : double.Parse(_temp, cul)) - 1);
            }
            else if(var__calc_activeedit == "2")
            {    
                // Same empty-field and start-of-text checks as for the first field, applied to
                // __calc_eduslovie.
                if((__calc_eduslovie.Text.Length.ToString(cul) == "" ? 0 : double.Parse(
                        __calc_eduslovie.Text.Length.ToString(cul), cul)).Equals(0))
                {    
                    return "";
                }
					 
			    _temp = __calc_eduslovie.SelectionStart.ToString(cul);
                if(LCompareEqual(_temp, "0"))
                {    return "";
                }
                __calc_eduslovie.Text = __calc_eduslovie.Text.Remove((int)(
                        __calc_eduslovie.SelectionStart - 1),1);
                __calc_eduslovie.SelectionStart = (int)((_temp == "" ? 
                        0 : double.Parse(_temp, cul)) - 1);     
            }
            // Every path returns "", whether it deleted a character or not.
            return "";
        }     
        catch(Exception exc)
        {   ShowError(exc,"_calc_delsymbol");
            return "";
        }
    }

    /// <summary>
    /// Resets the active field to the "0" placeholder and clears the result. __calc_setsymbol later
    /// treats that "0" as empty.
    /// </summary>
    private string __calc_clearedit()
    {   
        try
        { 
            __calc_lbresult.Text = "0";
            if(var__calc_activeedit == "1")
            {		
                // Writes "0" rather than an empty string, so the field always shows a value after
                // clearing.
                __calc_edparam.Text = "0";
            }
            else if(var__calc_activeedit == "2")
            {    
                // Only the active field is cleared; the other field keeps its text.
                __calc_eduslovie.Text = "0";
            }
            return "";
        }
        catch(Exception exc)  
        {   ShowError(exc,"_calc_clearedit");
            return "";
        }
    }
    #endregion

}
}
