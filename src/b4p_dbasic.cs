/*
 * These members of the partial b4p class run a keypad-driven error check built on four text boxes:
 * range start, range end, control value and actual value. The shared string
 * var__poverka_activeedit ("1" to "4") picks the box that the keypad helpers edit: insert,
 * backspace, clear, decimal point and sign toggle. Each kb*_click handler calls one helper and
 * then may play a click sound. __poverka_calcpogr validates all four boxes and converts both range
 * ends through a converter chosen by two combo boxes. It then writes the percentage result to
 * __poverka_lbpogr, which every editing helper resets to "0". __ts_gettpt500385 turns a resistance
 * string into a value with a two-branch formula.
 */
using System;
using System.Windows.Forms;
namespace Dbasic{
public partial class b4p
{
	/// <summary>
	/// Converts a resistance given as text into a value using base resistance 500 and fixed
	/// coefficients, with one formula below 500 and another at or above it. An empty input counts
	/// as 0, and any parse failure is reported through ShowError, after which the method returns 0.
	/// </summary>
	double __ts_gettpt500385(string var__ts_r){
	string var_a="";
	string var_b="";
	string var_c="";
	string var_d="";
	string var_e="";
	string var_g="";
	string var_i="";
	string var_j="";
	// Every coefficient is held as a string and parsed back with cul, with the same rule as the
	// input: an empty string counts as 0.
	try{
	var_a="500";
	var_b="3.9083e-3";
	var_c=(-5.775e-07).ToString(cul);
	var_d="255.819";
	var_e="9.1455";
	var_g=(-2.92363).ToString(cul);
	var_i="1.7909";
	// j is the relative deviation from the base value, r/500 - 1; for example r = 400 gives j =
	// 400/500 - 1 = -0.2, and r = 500 gives 0.
	var_j=((var__ts_r==""?0:
	double.Parse(var__ts_r,cul))/
	(var_a==""?0:double.Parse(var_a,cul))-
	1).ToString(cul);
	if((
	var__ts_r==""?0:double.Parse(var__ts_r,cul))
	<
	500)
	{
	// A sum of four terms in j weighted by i, g, e and d; only the d term uses j directly, and the
	// others combine j with DDouble(4), DDouble(3) and DDouble(2) through that type's operators.
	// With r = 400 the d term alone is 255.819 × -0.2 = -51.1638.
	return(
	(var_i==""?0:double.Parse(var_i,cul))*
	( (var_j==""?0:double.Parse(var_j,cul))*new DDouble(
	4))+(
	var_g==""?0:double.Parse(var_g,cul))*
	( (var_j==""?0:double.Parse(var_j,cul))*new DDouble(
	3))+(
	var_e==""?0:double.Parse(var_e,cul))*
	( (var_j==""?0:double.Parse(var_j,cul))*new DDouble(
	2))+(
	var_d==""?0:double.Parse(var_d,cul))*
	( var_j==""?0:double.Parse(var_j,cul))
	);}
	if((
	var__ts_r==""?0:double.Parse(var__ts_r,cul))
	>=
	500)
	{
	// This has the shape of a quadratic root formula, (sqrt(...) - b) / (2c), with 1 - r/500 as
	// the constant term; at r = 500 that term is 0, so only the b and c terms remain.
	return(
	(Math.Sqrt(
	(var_b==""?0:double.Parse(var_b,cul))*new DDouble(
	2)- 4*( var_c==""?0:double.Parse(var_c,cul))*
	(1-( var__ts_r==""?0:double.Parse(var__ts_r,cul))/
	(var_a==""?0:double.Parse(var_a,cul))))- (
	var_b==""?0:double.Parse(var_b,cul)))/
	(2*( var_c==""?0:double.Parse(var_c,cul))));
	}
	// Reached only when the parsed input compares false both to < 500 and to >= 500, that is, when
	// it is NaN.
	return 0;
	}
	catch(Exception e){ShowError(e,"_ts_gettpt500385");return 0;}}
	/// <summary>
	/// Inserts a symbol at the caret of the active box and moves the caret one place after it. If
	/// no box is active, only the result label changes. It always returns "".
	/// </summary>
	string __poverka_setsymbol2(string var__poverka_symbol){
	string var_a="";
	try{
	// Any edit makes the last computed error stale, so the label is reset first; the other editing
	// helpers do the same.
	__poverka_lbpogr.Text=("0");
	bool f=false;
	switch(var__poverka_activeedit)
	{
		case "1":
	{
	// "0" is the placeholder written by __poverka_clearedit2, so the first typed symbol replaces
	// it instead of being added to it.
	if(__poverka_tbbegin.Text==("0")){
	__poverka_tbbegin.Text=("");
	}
	// The caret is read before Text is replaced, so the position refers to the old text and can be
	// restored afterwards.
	var_a=__poverka_tbbegin.SelectionStart.ToString(cul);
	__poverka_tbbegin.Text=__poverka_tbbegin.Text.Insert((int)(
	var_a==""?0:double.Parse(var_a,cul)),
	var__poverka_symbol);
	// For example, text "12" with the caret at 1 and symbol "5" becomes "152" with the caret at 2.
	__poverka_tbbegin.SelectionStart=(int)((
	var_a==""?0:double.Parse(var_a,cul))+1);
	f=(true);
	break;}
	case "2":
	{
	if(__poverka_tbend.Text==("0")){
	__poverka_tbend.Text=("");
	}
	var_a=__poverka_tbend.SelectionStart.ToString(cul);
	__poverka_tbend.Text=__poverka_tbend.Text.Insert((int)(
	var_a==""?0:double.Parse(var_a,cul)),
	var__poverka_symbol);
	__poverka_tbend.SelectionStart=(int)((
	var_a==""?0:double.Parse(var_a,cul))+1);
	f=(true);
	break;}
	case "3":
	{
	if(__poverka_tbcontr.Text==("0")){
	__poverka_tbcontr.Text=("");
	}
	var_a=__poverka_tbcontr.SelectionStart.ToString(cul);
	__poverka_tbcontr.Text=__poverka_tbcontr.Text.Insert((int)(
	var_a==""?0:double.Parse(var_a,cul)),
	var__poverka_symbol);
	__poverka_tbcontr.SelectionStart=(int)((
	var_a==""?0:double.Parse(var_a,cul))+1);
	f=(true);
	break;}
	case "4":
	{
	if(__poverka_tbfact.Text==("0")){
	__poverka_tbfact.Text=("");
	}
	var_a=__poverka_tbfact.SelectionStart.ToString(cul);
	__poverka_tbfact.Text=__poverka_tbfact.Text.Insert((int)(
	var_a==""?0:double.Parse(var_a,cul)),
	var__poverka_symbol);
	__poverka_tbfact.SelectionStart=(int)((
	var_a==""?0:double.Parse(var_a,cul))+1);
	f=(true);
	break;}
	}
	return "";
	}
	catch(Exception e){ShowError(e,"_poverka_setsymbol2"); return "";}}
	/// <summary>
	/// Backspace for the active box: it removes the character before the caret and moves the caret
	/// back by one. Deleting the last character leaves the box empty, not "0".
	/// </summary>
	string __poverka_delsymbol2(){
	string var_a="";
	try{
	__poverka_lbpogr.Text=("0");
	bool f=false;
	switch(var__poverka_activeedit)
	{
		case "1":
	{
	// An empty box has nothing to delete, so the method returns before reading the caret.
	if(__poverka_tbbegin.Text.Length.ToString(cul)==("0")){
	return "";
	}
	var_a=__poverka_tbbegin.SelectionStart.ToString(cul);
	// A caret at position 0 has no character before it, and calling Remove with index -1 would
	// throw.
	if(LCompareEqual(var_a,(
	"0"))){
	return "";
	}
	// For example, "152" with the caret at 2 becomes "12" with the caret at 1.
	__poverka_tbbegin.Text=__poverka_tbbegin.Text.Remove((int)(
	__poverka_tbbegin.SelectionStart-1),
	1);
	__poverka_tbbegin.SelectionStart=(int)((
	var_a==""?0:double.Parse(var_a,cul))-1);
	f=(true);
	break;}
	case "2":
	{
	if(__poverka_tbend.Text.Length.ToString(cul)==("0")){
	return "";
	}
	var_a=__poverka_tbend.SelectionStart.ToString(cul);
	if(LCompareEqual(var_a,(
	"0"))){
	return "";
	}
	__poverka_tbend.Text=__poverka_tbend.Text.Remove((int)(
	__poverka_tbend.SelectionStart-1),
	1);
	__poverka_tbend.SelectionStart=(int)((
	var_a==""?0:double.Parse(var_a,cul))-1);
	f=(true);
	break;}
	case "3":
	{
	if(__poverka_tbcontr.Text.Length.ToString(cul)==("0")){
	return "";
	}
	var_a=__poverka_tbcontr.SelectionStart.ToString(cul);
	if(LCompareEqual(var_a,(
	"0"))){
	return "";
	}
	__poverka_tbcontr.Text=__poverka_tbcontr.Text.Remove((int)(
	__poverka_tbcontr.SelectionStart-1),
	1);
	__poverka_tbcontr.SelectionStart=(int)((
	var_a==""?0:double.Parse(var_a,cul))-1);
	f=(true);
	break;}
	case "4":
	{
	if(__poverka_tbfact.Text.Length.ToString(cul)==("0")){
	return "";
	}
	var_a=__poverka_tbfact.SelectionStart.ToString(cul);
	if(LCompareEqual(var_a,(
	"0"))){
	return "";
	}
	__poverka_tbfact.Text=__poverka_tbfact.Text.Remove((int)(
	__poverka_tbfact.SelectionStart-1),
	1);
	__poverka_tbfact.SelectionStart=(int)((
	var_a==""?0:double.Parse(var_a,cul))-1);
	f=(true);
	break;}
	}
	return "";
	}
	catch(Exception e){ShowError(e,"_poverka_delsymbol2"); return "";}}
	/// <summary>
	/// Puts the active box back to the "0" placeholder that __poverka_setsymbol2 and
	/// __poverka_setminus2 check for.
	/// </summary>
	string __poverka_clearedit2(){
	try{
	__poverka_lbpogr.Text=("0");
	bool f=false;
	switch(var__poverka_activeedit)
	{
		case "1":
	{
	__poverka_tbbegin.Text=("0");
	f=(true);
	break;}
	case "2":
	{
	__poverka_tbend.Text=("0");
	f=(true);
	break;}
	case "3":
	{
	__poverka_tbcontr.Text=("0");
	f=(true);
	break;}
	case "4":
	{
	__poverka_tbfact.Text=("0");
	f=(true);
	break;}
	}
	return "";
	}
	catch(Exception e){ShowError(e,"_poverka_clearedit2"); return "";}}
	/// <summary>
	/// Appends a decimal point at the end of the active box's text, whatever the caret position,
	/// but only if the text has none yet; the caret is then moved to the end.
	/// </summary>
	string __poverka_setcomma2(){
	try{
	__poverka_lbpogr.Text=("0");
	bool f=false;
	switch(var__poverka_activeedit)
	{
		case "1":
	{
	// IndexOf is compared as text with "-1"; for example "12" becomes "12.", "1.5" is left as it
	// is, and the placeholder "0" becomes "0.".
	if(__poverka_tbbegin.Text.IndexOf(".",0).ToString(cul)==(
	-1).ToString(cul)){
	__poverka_tbbegin.Text=(
	__poverka_tbbegin.Text+(".")).ToString(cul);
	__poverka_tbbegin.SelectionStart=(int)((double)
	__poverka_tbbegin.Text.Length);
	}
	f=(true);
	break;}
	case "2":
	{
	if(__poverka_tbend.Text.IndexOf(".",0).ToString(cul)==(
	-1).ToString(cul)){
	__poverka_tbend.Text=(
	__poverka_tbend.Text+(".")).ToString(cul);
	__poverka_tbend.SelectionStart=(int)((double)
	__poverka_tbend.Text.Length);
	}
	f=(true);
	break;}
	case "3":
	{
	if(__poverka_tbcontr.Text.IndexOf(".",0).ToString(cul)==(
	-1).ToString(cul)){
	__poverka_tbcontr.Text=(
	__poverka_tbcontr.Text+(".")).ToString(cul);
	__poverka_tbcontr.SelectionStart=(int)((double)
	__poverka_tbcontr.Text.Length);
	}
	f=(true);
	break;}
	case "4":
	{
	if(__poverka_tbfact.Text.IndexOf(".",0).ToString(cul)==(
	-1).ToString(cul)){
	__poverka_tbfact.Text=(
	__poverka_tbfact.Text+(".")).ToString(cul);
	__poverka_tbfact.SelectionStart=(int)((double)
	__poverka_tbfact.Text.Length);
	}
	f=(true);
	break;}
	}
	return "";
	}
	catch(Exception e){ShowError(e,"_poverka_setcomma2"); return "";}}
	/// <summary>
	/// Toggles a leading minus on the active box and always leaves the caret at the end of the
	/// text.
	/// </summary>
	string __poverka_setminus2(){
	try{
	__poverka_lbpogr.Text=("0");
	bool f=false;
	switch(var__poverka_activeedit)
	{
		case "1":
	{
	// A "-" anywhere in the text sends control to the removal branch, which takes the leading
	// character off rather than the minus found.
	if(__poverka_tbbegin.Text.IndexOf("-",0).ToString(cul)==(
	-1).ToString(cul)){
	// The bare placeholder becomes just "-" rather than "-0", so the digits typed next follow the
	// sign.
	if(__poverka_tbbegin.Text==("0")){
	__poverka_tbbegin.Text=("-");
	}
	else{
	__poverka_tbbegin.Text=(
	("-")+__poverka_tbbegin.Text).ToString(cul);
	}
	}
	else{
	// Takes the text from position 1 with length Length-1, i.e. everything after the first
	// character; for example "-12" becomes "12".
	__poverka_tbbegin.Text=this.Other.SubString(__poverka_tbbegin.Text,
	1,
	(int)(__poverka_tbbegin.Text.Length-1));
	}
	__poverka_tbbegin.SelectionStart=(int)((double)
	__poverka_tbbegin.Text.Length);
	f=(true);
	break;}
	case "2":
	{
	if(__poverka_tbend.Text.IndexOf("-",0).ToString(cul)==(
	-1).ToString(cul)){
	if(__poverka_tbend.Text==("0")){
	__poverka_tbend.Text=("-");
	}
	else{
	__poverka_tbend.Text=(
	("-")+__poverka_tbend.Text).ToString(cul);
	}
	}
	else{
	__poverka_tbend.Text=this.Other.SubString(__poverka_tbend.Text,
	1,
	(int)(__poverka_tbend.Text.Length-1));
	}
	__poverka_tbend.SelectionStart=(int)((double)
	__poverka_tbend.Text.Length);
	f=(true);
	break;}
	case "3":
	{
	if(__poverka_tbcontr.Text.IndexOf("-",0).ToString(cul)==(
	-1).ToString(cul)){
	if(__poverka_tbcontr.Text==("0")){
	__poverka_tbcontr.Text=("-");
	}
	else{
	__poverka_tbcontr.Text=(
	("-")+__poverka_tbcontr.Text).ToString(cul);
	}
	}
	else{
	__poverka_tbcontr.Text=this.Other.SubString(__poverka_tbcontr.Text,
	1,
	(int)(__poverka_tbcontr.Text.Length-1));
	}
	__poverka_tbcontr.SelectionStart=(int)((double)
	__poverka_tbcontr.Text.Length);
	f=(true);
	break;}
	case "4":
	{
	if(__poverka_tbfact.Text.IndexOf("-",0).ToString(cul)==(
	-1).ToString(cul)){
	if(__poverka_tbfact.Text==("0")){
	__poverka_tbfact.Text=("-");
	}
	else{
	__poverka_tbfact.Text=(
	("-")+__poverka_tbfact.Text).ToString(cul);
	}
	}
	else{
	__poverka_tbfact.Text=this.Other.SubString(__poverka_tbfact.Text,
	1,
	(int)(__poverka_tbfact.Text.Length-1));
	}
	__poverka_tbfact.SelectionStart=(int)((double)
	__poverka_tbfact.Text.Length);
	f=(true);
	break;}
	}
	return "";
	}
	catch(Exception e){ShowError(e,"_poverka_setminus2"); return "";}}
	/// <summary>
	/// Sends the digit "1" to the active box and plays button.wav from b4pdir when sound is
	/// enabled; kb22 to kb00 below differ only in the digit they pass.
	/// </summary>
	string __poverka_kb11_click(){
	try{
	__poverka_setsymbol2((
	"1"));
	// The setting is stored as text, so it is lower-cased and compared with "true"; any other
	// value keeps the keypad silent.
	if(var__main_playsound.ToLower(cul)==(
	"true")){
	this.Other.Sound(System.IO.Path.Combine(
	b4pdir,
	"button.wav"));
	}
	return "";
	}
	catch(Exception e){ShowError(e,"_poverka_kb11_click"); return "";}}
	string __poverka_kb22_click(){
	try{
	__poverka_setsymbol2((
	"2"));
	if(var__main_playsound.ToLower(cul)==(
	"true")){
	this.Other.Sound(System.IO.Path.Combine(
	b4pdir,
	"button.wav"));
	}
	return "";
	}
	catch(Exception e){ShowError(e,"_poverka_kb22_click"); return "";}}
	string __poverka_kb33_click(){
	try{
	__poverka_setsymbol2((
	"3"));
	if(var__main_playsound.ToLower(cul)==(
	"true")){
	this.Other.Sound(System.IO.Path.Combine(
	b4pdir,
	"button.wav"));
	}
	return "";
	}
	catch(Exception e){ShowError(e,"_poverka_kb33_click"); return "";}}
	string __poverka_kb44_click(){
	try{
	__poverka_setsymbol2((
	"4"));
	if(var__main_playsound.ToLower(cul)==(
	"true")){
	this.Other.Sound(System.IO.Path.Combine(
	b4pdir,
	"button.wav"));
	}
	return "";
	}
	catch(Exception e){ShowError(e,"_poverka_kb44_click"); return "";}}
	string __poverka_kb55_click(){
	try{
	__poverka_setsymbol2((
	"5"));
	if(var__main_playsound.ToLower(cul)==(
	"true")){
	this.Other.Sound(System.IO.Path.Combine(
	b4pdir,
	"button.wav"));
	}
	return "";
	}
	catch(Exception e){ShowError(e,"_poverka_kb55_click"); return "";}}
	string __poverka_kb66_click(){
	try{
	__poverka_setsymbol2((
	"6"));
	if(var__main_playsound.ToLower(cul)==(
	"true")){
	this.Other.Sound(System.IO.Path.Combine(
	b4pdir,
	"button.wav"));
	}
	return "";
	}
	catch(Exception e){ShowError(e,"_poverka_kb66_click"); return "";}}
	string __poverka_kb77_click(){
	try{
	__poverka_setsymbol2((
	"7"));
	if(var__main_playsound.ToLower(cul)==(
	"true")){
	this.Other.Sound(System.IO.Path.Combine(
	b4pdir,
	"button.wav"));
	}
	return "";
	}
	catch(Exception e){ShowError(e,"_poverka_kb77_click"); return "";}}
	string __poverka_kb88_click(){
	try{
	__poverka_setsymbol2((
	"8"));
	if(var__main_playsound.ToLower(cul)==(
	"true")){
	this.Other.Sound(System.IO.Path.Combine(
	b4pdir,
	"button.wav"));
	}
	return "";
	}
	catch(Exception e){ShowError(e,"_poverka_kb88_click"); return "";}}
	string __poverka_kb99_click(){
	try{
	__poverka_setsymbol2((
	"9"));
	if(var__main_playsound.ToLower(cul)==(
	"true")){
	this.Other.Sound(System.IO.Path.Combine(
	b4pdir,
	"button.wav"));
	}
	return "";
	}
	catch(Exception e){ShowError(e,"_poverka_kb99_click"); return "";}}
	string __poverka_kb00_click(){
	try{
	__poverka_setsymbol2((
	"0"));
	if(var__main_playsound.ToLower(cul)==(
	"true")){
	this.Other.Sound(System.IO.Path.Combine(
	b4pdir,
	"button.wav"));
	}
	return "";
	}
	catch(Exception e){ShowError(e,"_poverka_kb00_click"); return "";}}
	/// <summary>
	/// Resets the active box to "0", then may play the click sound.
	/// </summary>
	string __poverka_kbclear2_click(){
	try{
	__poverka_clearedit2();
	if(var__main_playsound.ToLower(cul)==(
	"true")){
	this.Other.Sound(System.IO.Path.Combine(
	b4pdir,
	"button.wav"));
	}
	return "";
	}
	catch(Exception e){ShowError(e,"_poverka_kbclear2_click"); return "";}}
	/// <summary>
	/// Toggles the sign of the active box, then may play the click sound.
	/// </summary>
	string __poverka_kbminus2_click(){
	try{
	__poverka_setminus2();
	if(var__main_playsound.ToLower(cul)==(
	"true")){
	this.Other.Sound(System.IO.Path.Combine(
	b4pdir,
	"button.wav"));
	}
	return "";
	}
	catch(Exception e){ShowError(e,"_poverka_kbminus2_click"); return "";}}
	/// <summary>
	/// Adds a decimal point to the active box, then may play the click sound.
	/// </summary>
	string __poverka_kbcomma2_click(){
	try{
	__poverka_setcomma2();
	if(var__main_playsound.ToLower(cul)==(
	"true")){
	this.Other.Sound(System.IO.Path.Combine(
	b4pdir,
	"button.wav"));
	}
	return "";
	}
	catch(Exception e){ShowError(e,"_poverka_kbcomma2_click"); return "";}}
	/// <summary>
	/// Deletes the character before the caret in the active box, then may play the click sound.
	/// </summary>
	string __poverka_kbback2_click(){
	try{
	__poverka_delsymbol2();
	if(var__main_playsound.ToLower(cul)==(
	"true")){
	this.Other.Sound(System.IO.Path.Combine(
	b4pdir,
	"button.wav"));
	}
	return "";
	}
	catch(Exception e){ShowError(e,"_poverka_kbback2_click"); return "";}}
	/// <summary>
	/// Computes the error as a percentage of the converted range and shows it, rounded to 2
	/// decimals, in __poverka_lbpogr. If validation fails it shows a message and leaves the label
	/// as it was.
	/// </summary>
	string __poverka_calcpogr(){
	string var_a="";
	string var_b="";
	try{
	// The boxes are checked in the order start, end, control, actual; the first one that fails
	// gets the message, the focus and a full selection, so the user can retype it at once.
	if(this.Other.IsNumber(__poverka_tbbegin.Text)==(
	"false")){
	MessageBox.Show(
	"Введённое значение некорректно",
	"Error",
	MessageBoxButtons.OK,
	MessageBoxIcon.Asterisk,
	MessageBoxDefaultButton.Button1).ToString(cul);
	__poverka_tbbegin.Focus();
	__poverka_tbbegin.SelectionStart=(
	0);
	__poverka_tbbegin.SelectionLength=(int)((double)
	__poverka_tbbegin.Text.Length);
	return "";
	}
	if(this.Other.IsNumber(__poverka_tbend.Text)==(
	"false")){
	MessageBox.Show(
	"Введённое значение некорректно",
	"Error",
	MessageBoxButtons.OK,
	MessageBoxIcon.Asterisk,
	MessageBoxDefaultButton.Button1).ToString(cul);
	__poverka_tbend.Focus();
	__poverka_tbend.SelectionStart=(
	0);
	__poverka_tbend.SelectionLength=(int)((double)
	__poverka_tbend.Text.Length);
	return "";
	}
	if(this.Other.IsNumber(__poverka_tbcontr.Text)==(
	"false")){
	MessageBox.Show(
	"Введённое значение некорректно",
	"Error",
	MessageBoxButtons.OK,
	MessageBoxIcon.Asterisk,
	MessageBoxDefaultButton.Button1).ToString(cul);
	__poverka_tbcontr.Focus();
	__poverka_tbcontr.SelectionStart=(
	0);
	__poverka_tbcontr.SelectionLength=(int)((double)
	__poverka_tbcontr.Text.Length);
	return "";
	}
	if(this.Other.IsNumber(__poverka_tbfact.Text)==(
	"false")){
	MessageBox.Show(
	"Введённое значение некорректно",
	"Error",
	MessageBoxButtons.OK,
	MessageBoxIcon.Asterisk,
	MessageBoxDefaultButton.Button1).ToString(cul);
	__poverka_tbfact.Focus();
	__poverka_tbfact.SelectionStart=(
	0);
	__poverka_tbfact.SelectionLength=(int)((double)
	__poverka_tbfact.Text.Length);
	return "";
	}
	bool e=false;
	// __main_cbtype picks the converter family (index 0 uses the __tp_ converters, index 1 the
	// __ts_ converters), and __main_cbgrad picks one of twelve converters within that family. Both
	// range ends go through the same converter.
	switch(__main_cbtype.SelectedIndex.ToString(cul))
	{
		case "0":
	{
	bool f=false;
	switch(__main_cbgrad.SelectedIndex.ToString(cul))
	{
		case "0":
	{
	// The converted range ends are rounded to 3 decimals and kept as cul-formatted strings, then
	// parsed back in the final formula.
	var_a=(Math.Round(__tp_getuvra1(__poverka_tbbegin.Text),
	3)).ToString(cul);
	var_b=(Math.Round(__tp_getuvra1(__poverka_tbend.Text),
	3)).ToString(cul);
	f=(true);
	break;}
	case "1":
	{
	var_a=(Math.Round(__tp_getuvra2(__poverka_tbbegin.Text),
	3)).ToString(cul);
	var_b=(Math.Round(__tp_getuvra2(__poverka_tbend.Text),
	3)).ToString(cul);
	f=(true);
	break;}
	case "2":
	{
	var_a=(Math.Round(__tp_getuvra3(__poverka_tbbegin.Text),
	3)).ToString(cul);
	var_b=(Math.Round(__tp_getuvra3(__poverka_tbend.Text),
	3)).ToString(cul);
	f=(true);
	break;}
	case "3":
	{
	var_a=(Math.Round(__tp_getupr(__poverka_tbbegin.Text),
	3)).ToString(cul);
	var_b=(Math.Round(__tp_getupr(__poverka_tbend.Text),
	3)).ToString(cul);
	f=(true);
	break;}
	case "4":
	{
	var_a=(Math.Round(__tp_getuxkn(__poverka_tbbegin.Text),
	3)).ToString(cul);
	var_b=(Math.Round(__tp_getuxkn(__poverka_tbend.Text),
	3)).ToString(cul);
	f=(true);
	break;}
	case "5":
	{
	var_a=(Math.Round(__tp_getujk(__poverka_tbbegin.Text),
	3)).ToString(cul);
	var_b=(Math.Round(__tp_getujk(__poverka_tbend.Text),
	3)).ToString(cul);
	f=(true);
	break;}
	case "6":
	{
	var_a=(Math.Round(__tp_getuxa(__poverka_tbbegin.Text),
	3)).ToString(cul);
	var_b=(Math.Round(__tp_getuxa(__poverka_tbend.Text),
	3)).ToString(cul);
	f=(true);
	break;}
	case "7":
	{
	var_a=(Math.Round(__tp_getuxk(__poverka_tbbegin.Text),
	3)).ToString(cul);
	var_b=(Math.Round(__tp_getuxk(__poverka_tbend.Text),
	3)).ToString(cul);
	f=(true);
	break;}
	case "8":
	{
	var_a=(Math.Round(__tp_getunn(__poverka_tbbegin.Text),
	3)).ToString(cul);
	var_b=(Math.Round(__tp_getunn(__poverka_tbend.Text),
	3)).ToString(cul);
	f=(true);
	break;}
	case "9":
	{
	var_a=(Math.Round(__tp_getupp13(__poverka_tbbegin.Text),
	3)).ToString(cul);
	var_b=(Math.Round(__tp_getupp13(__poverka_tbend.Text),
	3)).ToString(cul);
	f=(true);
	break;}
	case "10":
	{
	var_a=(Math.Round(__tp_getupp10(__poverka_tbbegin.Text),
	3)).ToString(cul);
	var_b=(Math.Round(__tp_getupp10(__poverka_tbend.Text),
	3)).ToString(cul);
	f=(true);
	break;}
	case "11":
	{
	var_a=(Math.Round(__tp_getumkn(__poverka_tbbegin.Text),
	3)).ToString(cul);
	var_b=(Math.Round(__tp_getumkn(__poverka_tbend.Text),
	3)).ToString(cul);
	f=(true);
	break;}
	}
	e=(true);
	break;}
	case "1":
	{
	bool f=false;
	switch(__main_cbgrad.SelectedIndex.ToString(cul))
	{
		case "0":
	{
	// In the second family each __main_cbgrad index selects a __ts_ converter; these are called
	// here the same way as the __tp_ ones above.
	var_a=(Math.Round(__ts_getr50p(__poverka_tbbegin.Text),
	3)).ToString(cul);
	var_b=(Math.Round(__ts_getr50p(__poverka_tbend.Text),
	3)).ToString(cul);
	f=(true);
	break;}
	case "1":
	{
	var_a=(Math.Round(__ts_getr100p(__poverka_tbbegin.Text),
	3)).ToString(cul);
	var_b=(Math.Round(__ts_getr100p(__poverka_tbend.Text),
	3)).ToString(cul);
	f=(true);
	break;}
	case "2":
	{
	var_a=(Math.Round(__ts_getrpt50385(__poverka_tbbegin.Text),
	3)).ToString(cul);
	var_b=(Math.Round(__ts_getrpt50385(__poverka_tbend.Text),
	3)).ToString(cul);
	f=(true);
	break;}
	case "3":
	{
	var_a=(Math.Round(__ts_getrpt100385(__poverka_tbbegin.Text),
	3)).ToString(cul);
	var_b=(Math.Round(__ts_getrpt100385(__poverka_tbend.Text),
	3)).ToString(cul);
	f=(true);
	break;}
	case "4":
	{
	var_a=(Math.Round(__ts_getrpt500385(__poverka_tbbegin.Text),
	3)).ToString(cul);
	var_b=(Math.Round(__ts_getrpt500385(__poverka_tbend.Text),
	3)).ToString(cul);
	f=(true);
	break;}
	case "5":
	{
	var_a=(Math.Round(__ts_getr50m(__poverka_tbbegin.Text),
	3)).ToString(cul);
	var_b=(Math.Round(__ts_getr50m(__poverka_tbend.Text),
	3)).ToString(cul);
	f=(true);
	break;}
	case "6":
	{
	var_a=(Math.Round(__ts_getr100m(__poverka_tbbegin.Text),
	3)).ToString(cul);
	var_b=(Math.Round(__ts_getr100m(__poverka_tbend.Text),
	3)).ToString(cul);
	f=(true);
	break;}
	case "7":
	{
	var_a=(Math.Round(__ts_getr20(__poverka_tbbegin.Text),
	3)).ToString(cul);
	var_b=(Math.Round(__ts_getr20(__poverka_tbend.Text),
	3)).ToString(cul);
	f=(true);
	break;}
	case "8":
	{
	var_a=(Math.Round(__ts_getr21(__poverka_tbbegin.Text),
	3)).ToString(cul);
	var_b=(Math.Round(__ts_getr21(__poverka_tbend.Text),
	3)).ToString(cul);
	f=(true);
	break;}
	case "9":
	{
	var_a=(Math.Round(__ts_getr22(__poverka_tbbegin.Text),
	3)).ToString(cul);
	var_b=(Math.Round(__ts_getr22(__poverka_tbend.Text),
	3)).ToString(cul);
	f=(true);
	break;}
	case "10":
	{
	var_a=(Math.Round(__ts_getr23(__poverka_tbbegin.Text),
	3)).ToString(cul);
	var_b=(Math.Round(__ts_getr23(__poverka_tbend.Text),
	3)).ToString(cul);
	f=(true);
	break;}
	case "11":
	{
	var_a=(Math.Round(__ts_getr24(__poverka_tbbegin.Text),
	3)).ToString(cul);
	var_b=(Math.Round(__ts_getr24(__poverka_tbend.Text),
	3)).ToString(cul);
	f=(true);
	break;}
	}
	e=(true);
	break;}
	}
	// result = (control - actual) / (converted end - converted start) × 100. For example, with a
	// converted range of 0 to 4, control 2.05 and actual 2.00, this gives 0.05 / 4 × 100 = 1.25.
	// If no case matched, both range ends stay "" and parse as 0, and double division then gives
	// infinity or NaN rather than an exception.
	__poverka_lbpogr.Text=(
	Math.Round(((double.Parse(__poverka_tbcontr.Text,cul))-(
	double.Parse(__poverka_tbfact.Text,cul)))/(
	(var_b==""?0:double.Parse(var_b,cul))-(
	var_a==""?0:double.Parse(var_a,cul)))*100,
	2)).ToString(cul);
	return "";
	}
	catch(Exception e){ShowError(e,"_poverka_calcpogr"); return "";}}
	/// <summary>
	/// Prepares the error form: it sets the title, resets the result label, calls
	/// __poverka_seledit2 and then focuses the control-value box.
	/// </summary>
	string __poverka_fmpogr_show(){
	try{
	__poverka_fmpogr.Text=("Thermo");
	__poverka_lbpogr.Text=("0");
	__poverka_seledit2();
	__poverka_tbcontr.Focus();
	// The control-value box is prefilled from __calc_lbresult's text, so a value computed
	// elsewhere can be used without retyping it.
	__poverka_tbcontr.Text=(__calc_lbresult.Text);
	return "";
	}
	catch(Exception e){ShowError(e,"_poverka_fmpogr_show"); return "";}}
}
}
