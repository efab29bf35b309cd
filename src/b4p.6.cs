/*
 * Turns a numeric string into a double by evaluating fixed sets of coefficients against it. One
 * routine picks among three coefficient sets by the input's range. Three routines apply a single
 * ten-coefficient set, summed in two parts. Eight routines scale a base value by one plus
 * coefficient-weighted terms in the input. Every method parses its input with the shared culture
 * cul, treats an empty string as 0, and keeps each coefficient as a culture-formatted string that
 * is parsed back where it is used. Any exception, including an unparseable input, is handed to
 * ShowError with the method's own tag, and the method then returns 0.
 */
using System;
using System.Windows.Forms;
namespace Dbasic {
    public partial class b4p {
/// <summary>
/// Chooses a coefficient set by the parsed input. The ranges are: at or below 0; above 0 up to and
/// including 20.644; above 20.644. Each range's lower bound is exclusive and its upper bound
/// inclusive, so "0" takes the first set and "20.644" the second. An empty input parses as 0 and
/// also takes the first set. Each term pairs a coefficient with the input combined with DDouble of
/// that term's index. The index-1 term is the coefficient times the input, and the index-0
/// coefficient is added as is.
/// </summary>
private double __tp_gettxa(string var__tp_mv) {
string var_tp_a4 = "";
string var_tp_a3 = "";
string var_tp_a2 = "";
string var_tp_a1 = "";
string var_tp_a0 = "";
string var__tp_d = "";
string var__tp_c = "";
string var__tp_b = "";
string var__tp_a = "";
string var__temp = "";
// var__tp_k is set and read only in the middle branch, so only that range has a term at index 9.
string var__tp_k = "";
double ret__all__tp_mv;
try {
// The input is parsed again in every test and every term. A non-numeric string throws here and
// lands in the catch. A null input is not equal to "", so it also reaches double.Parse and throws.
if ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) <= 0) {
var_tp_a0 = "0";
var_tp_a1 = "25.173462";
var_tp_a2 = (-1.1662878).ToString(cul);
var_tp_a3 = (-1.0833638).ToString(cul);
var_tp_a4 = (-0.8977354).ToString(cul);
var__tp_a = (-0.37342377).ToString(cul);
var__tp_b = (-0.086632643).ToString(cul);
var__tp_c = (-0.010450598).ToString(cul);
var__tp_d = (-0.00051920577).ToString(cul);
// First set: nine coefficients for indices 0 through 8, with a0 set to "0" so the sum has no
// constant. The total is formatted with cul into var__temp rather than returned directly.
var__temp = ((var__tp_d == "" ? 0 : double.Parse(var__tp_d, b4p.cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) * new DDouble(8)) + (var__tp_c == "" ? 0 : double.Parse(var__tp_c, b4p.cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) * new DDouble(7)) + (var__tp_b == "" ? 0 : double.Parse(var__tp_b, b4p.cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) * new DDouble(6)) + (var__tp_a == "" ? 0 : double.Parse(var__tp_a, b4p.cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) * new DDouble(5)) + (var_tp_a4 == "" ? 0 : double.Parse(var_tp_a4, b4p.cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) * new DDouble(4)) + (var_tp_a3 == "" ? 0 : double.Parse(var_tp_a3, b4p.cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) * new DDouble(3)) + (var_tp_a2 == "" ? 0 : double.Parse(var_tp_a2, b4p.cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) * new DDouble(2)) + (var_tp_a1 == "" ? 0 : double.Parse(var_tp_a1, b4p.cul)) * (var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) + (var_tp_a0 == "" ? 0 : double.Parse(var_tp_a0, b4p.cul))).ToString(cul);
// The formatted total is parsed back for the return. The else-if below repeats the
// greater-than-zero test, so a parsed NaN fails it as well as the first test.
return var__temp == "" ? 0 : double.Parse(var__temp, b4p.cul);} else if ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) > 0 && (var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) <= 20.644) {
var_tp_a0 = "0";
var_tp_a1 = "25.08355";
var_tp_a2 = "7.860106e-2";
var_tp_a3 = (-0.2503131).ToString(cul);
var_tp_a4 = "8.315270e-2";
var__tp_a = (-0.01228034).ToString(cul);
var__tp_b = "9.804036e-4";
var__tp_c = (-4.41303e-05).ToString(cul);
var__tp_d = "1.057734e-6";
var__tp_k = (-1.052755e-08).ToString(cul);
// Middle set: ten coefficients for indices 0 through 9, again with a zero constant. Coefficients
// written as exponent strings such as "7.860106e-2" depend on cul accepting exponent notation when
// parsed.
var__temp = ((var__tp_k == "" ? 0 : double.Parse(var__tp_k, b4p.cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) * new DDouble(9)) + (var__tp_d == "" ? 0 : double.Parse(var__tp_d, b4p.cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) * new DDouble(8)) + (var__tp_c == "" ? 0 : double.Parse(var__tp_c, b4p.cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) * new DDouble(7)) + (var__tp_b == "" ? 0 : double.Parse(var__tp_b, b4p.cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) * new DDouble(6)) + (var__tp_a == "" ? 0 : double.Parse(var__tp_a, b4p.cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) * new DDouble(5)) + (var_tp_a4 == "" ? 0 : double.Parse(var_tp_a4, b4p.cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) * new DDouble(4)) + (var_tp_a3 == "" ? 0 : double.Parse(var_tp_a3, b4p.cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) * new DDouble(3)) + (var_tp_a2 == "" ? 0 : double.Parse(var_tp_a2, b4p.cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) * new DDouble(2)) + (var_tp_a1 == "" ? 0 : double.Parse(var_tp_a1, b4p.cul)) * (var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) + (var_tp_a0 == "" ? 0 : double.Parse(var_tp_a0, b4p.cul))).ToString(cul);
return var__temp == "" ? 0 : double.Parse(var__temp, b4p.cul);} 
// A plain if rather than else-if. Both earlier branches return, so control only gets here when
// neither matched. This set has seven coefficients, indices 0 through 6, and a nonzero constant
// a0.
if ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) > 20.644) {
var_tp_a0 = (-131.8058).ToString(cul);
var_tp_a1 = "48.30222";
var_tp_a2 = (-1.646031).ToString(cul);
var_tp_a3 = "5.464731e-2";
var_tp_a4 = (-0.0009650715).ToString(cul);
var__tp_a = "8.802193e-6";
var__tp_b = (-3.11081e-08).ToString(cul);
var__temp = ((var__tp_b == "" ? 0 : double.Parse(var__tp_b, b4p.cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) * new DDouble(6)) + (var__tp_a == "" ? 0 : double.Parse(var__tp_a, b4p.cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) * new DDouble(5)) + (var_tp_a4 == "" ? 0 : double.Parse(var_tp_a4, b4p.cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) * new DDouble(4)) + (var_tp_a3 == "" ? 0 : double.Parse(var_tp_a3, b4p.cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) * new DDouble(3)) + (var_tp_a2 == "" ? 0 : double.Parse(var_tp_a2, b4p.cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) * new DDouble(2)) + (var_tp_a1 == "" ? 0 : double.Parse(var_tp_a1, b4p.cul)) * (var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) + (var_tp_a0 == "" ? 0 : double.Parse(var_tp_a0, b4p.cul))).ToString(cul);
return var__temp == "" ? 0 : double.Parse(var__temp, b4p.cul);} 
// Reached only when the parsed value fails all three comparisons, which happens for NaN, since
// every ordered comparison with NaN is false.
ret__all__tp_mv = 0;
} catch (System.Exception ex) {
// The tag passed to ShowError drops one leading underscore from the method name. Because the
// method then yields 0, callers cannot tell a failure from a genuine zero result.
ShowError(ex, "_tp_gettxa");
ret__all__tp_mv = 0;
}
return ret__all__tp_mv;
}
/// <summary>
/// Applies one fixed set of ten coefficients, indices 0 through 8 plus the constant tx0, to any
/// input with no range check, so negative and very large values are evaluated the same way. The sum
/// is built in two stages, and each stage passes through a cul-formatted string.
/// </summary>
private double __tp_gettvra1(string var__tp_mv) {
string var_tp_tx3 = "";
string var_tp_tx2 = "";
string var_tp_tx1 = "";
string var_tp_tx0 = "";
string var__temp = "";
string var__tp_l = "";
string var__tp_m = "";
string var__tp_n = "";
string var__tp_o = "";
string var_tp_k = "";
try {
var_tp_tx0 = "0.9643027";
var_tp_tx1 = "79.495086";
var_tp_tx2 = (-4.999031).ToString(cul);
var_tp_tx3 = "0.6341776";
var__tp_l = (-0.047440967).ToString(cul);
var__tp_m = "2.1811337e-3";
var__tp_n = (-5.8324228e-05).ToString(cul);
var__tp_o = "8.2433725e-7";
var_tp_k = (-4.592848e-09).ToString(cul);
// Stage one sums the terms for indices 5 through 8 (var__tp_m, var__tp_n, var__tp_o, var_tp_k) and
// stores the result as text.
var__temp = ((var_tp_k == "" ? 0 : double.Parse(var_tp_k, b4p.cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) * new DDouble(8)) + (var__tp_o == "" ? 0 : double.Parse(var__tp_o, b4p.cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) * new DDouble(7)) + (var__tp_n == "" ? 0 : double.Parse(var__tp_n, b4p.cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) * new DDouble(6)) + (var__tp_m == "" ? 0 : double.Parse(var__tp_m, b4p.cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) * new DDouble(5))).ToString(cul);
// Stage two parses the partial sum back and adds the terms for indices 4 down to 1, plus the
// nonzero constant tx0. This means an empty input does not yield 0 from this stage alone.
var__temp = ((var__temp == "" ? 0 : double.Parse(var__temp, b4p.cul)) + (var__tp_l == "" ? 0 : double.Parse(var__tp_l, b4p.cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) * new DDouble(4)) + (var_tp_tx3 == "" ? 0 : double.Parse(var_tp_tx3, b4p.cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) * new DDouble(3)) + (var_tp_tx2 == "" ? 0 : double.Parse(var_tp_tx2, b4p.cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) * new DDouble(2)) + (var_tp_tx1 == "" ? 0 : double.Parse(var_tp_tx1, b4p.cul)) * (var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) + (var_tp_tx0 == "" ? 0 : double.Parse(var_tp_tx0, b4p.cul))).ToString(cul);
return var__temp == "" ? 0 : double.Parse(var__temp, b4p.cul);} catch (System.Exception ex) {
// A parse failure at any stage, of the input or of the intermediate text, reports under
// "_tp_gettvra1" and returns 0.
ShowError(ex, "_tp_gettvra1");
return 0;}
}
/// <summary>
/// Same two-stage structure as __tp_gettvra1, differing only in the ten coefficient values and the
/// error tag. A change to the formula has to be made in all three of these routines to keep them
/// consistent.
/// </summary>
private double __tp_gettvra2(string var__tp_mv) {
string var_tp_tx3 = "";
string var_tp_tx2 = "";
string var_tp_tx1 = "";
string var_tp_tx0 = "";
string var__temp = "";
string var__tp_l = "";
string var__tp_m = "";
string var__tp_n = "";
string var__tp_o = "";
string var_tp_k = "";
try {
var_tp_tx0 = "1.1196428";
var_tp_tx1 = "80.569397";
var_tp_tx2 = (-6.2279122).ToString(cul);
var_tp_tx3 = "0.9337015";
var__tp_l = (-0.082608051).ToString(cul);
var__tp_m = "4.4110979e-3";
var__tp_n = (-0.00013610221).ToString(cul);
var__tp_o = "2.2183851e-6";
var_tp_k = (-1.4527698e-08).ToString(cul);
var__temp = ((var_tp_k == "" ? 0 : double.Parse(var_tp_k, b4p.cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) * new DDouble(8)) + (var__tp_o == "" ? 0 : double.Parse(var__tp_o, b4p.cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) * new DDouble(7)) + (var__tp_n == "" ? 0 : double.Parse(var__tp_n, b4p.cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) * new DDouble(6)) + (var__tp_m == "" ? 0 : double.Parse(var__tp_m, b4p.cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) * new DDouble(5))).ToString(cul);
var__temp = ((var__temp == "" ? 0 : double.Parse(var__temp, b4p.cul)) + (var__tp_l == "" ? 0 : double.Parse(var__tp_l, b4p.cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) * new DDouble(4)) + (var_tp_tx3 == "" ? 0 : double.Parse(var_tp_tx3, b4p.cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) * new DDouble(3)) + (var_tp_tx2 == "" ? 0 : double.Parse(var_tp_tx2, b4p.cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) * new DDouble(2)) + (var_tp_tx1 == "" ? 0 : double.Parse(var_tp_tx1, b4p.cul)) * (var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) + (var_tp_tx0 == "" ? 0 : double.Parse(var_tp_tx0, b4p.cul))).ToString(cul);
return var__temp == "" ? 0 : double.Parse(var__temp, b4p.cul);} catch (System.Exception ex) {
ShowError(ex, "_tp_gettvra2");
return 0;}
}
/// <summary>
/// Third copy of the two-stage structure, with its own coefficients and the tag "_tp_gettvra3".
/// Like the other two, it has no branch on the input's sign or range.
/// </summary>
private double __tp_gettvra3(string var__tp_mv) {
string var_tp_tx3 = "";
string var_tp_tx2 = "";
string var_tp_tx1 = "";
string var_tp_tx0 = "";
string var__temp = "";
string var__tp_l = "";
string var__tp_m = "";
string var__tp_n = "";
string var__tp_o = "";
string var_tp_k = "";
try {
var_tp_tx0 = "0.8769216";
var_tp_tx1 = "81.483231";
var_tp_tx2 = (-5.9344173).ToString(cul);
var_tp_tx3 = "0.869934";
var__tp_l = (-0.076797687).ToString(cul);
var__tp_m = "4.1814387e-3";
var__tp_n = (-0.0001343967).ToString(cul);
var__tp_o = "2.342409e-6";
var_tp_k = (-1.6988727e-08).ToString(cul);
var__temp = ((var_tp_k == "" ? 0 : double.Parse(var_tp_k, b4p.cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) * new DDouble(8)) + (var__tp_o == "" ? 0 : double.Parse(var__tp_o, b4p.cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) * new DDouble(7)) + (var__tp_n == "" ? 0 : double.Parse(var__tp_n, b4p.cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) * new DDouble(6)) + (var__tp_m == "" ? 0 : double.Parse(var__tp_m, b4p.cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) * new DDouble(5))).ToString(cul);
var__temp = ((var__temp == "" ? 0 : double.Parse(var__temp, b4p.cul)) + (var__tp_l == "" ? 0 : double.Parse(var__tp_l, b4p.cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) * new DDouble(4)) + (var_tp_tx3 == "" ? 0 : double.Parse(var_tp_tx3, b4p.cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) * new DDouble(3)) + (var_tp_tx2 == "" ? 0 : double.Parse(var_tp_tx2, b4p.cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) * new DDouble(2)) + (var_tp_tx1 == "" ? 0 : double.Parse(var_tp_tx1, b4p.cul)) * (var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, b4p.cul)) + (var_tp_tx0 == "" ? 0 : double.Parse(var_tp_tx0, b4p.cul))).ToString(cul);
return var__temp == "" ? 0 : double.Parse(var__temp, b4p.cul);} catch (System.Exception ex) {
ShowError(ex, "_tp_gettvra3");
return 0;}
}
/// <summary>
/// Scales the base value var__ro = 50 by one plus an index-1 term and an index-2 term in the input.
/// Below zero it adds a term using var__ts_c. var__ts_a, var__ts_b and var__ts_c are the same as in
/// the 100 and 500 variants, and the result is proportional to var__ro. So for the same input the
/// 100 variant returns twice this value and the 500 variant ten times it.
/// </summary>
private double __ts_getrpt50385(string var__ts_t) {
string var__ro = "";
string var__ts_a = "";
string var__ts_b = "";
string var__ts_c = "";
try {
var__ro = "50";
var__ts_a = "3.9083e-3";
var__ts_b = (-5.775e-07).ToString(cul);
var__ts_c = (-4.183e-12).ToString(cul);
// Negative inputs take the longer formula, which adds var__ts_c times (t - 100) times t combined
// with DDouble(3). From zero upward that term is left out entirely. An empty input parses as 0 and
// takes the second branch.
if ((var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) < 0) {
return (var__ro == "" ? 0 : double.Parse(var__ro, b4p.cul)) * (1 + (var__ts_a == "" ? 0 : double.Parse(var__ts_a, b4p.cul)) * (var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) + (var__ts_b == "" ? 0 : double.Parse(var__ts_b, b4p.cul)) * ((var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) * new DDouble(2)) + (var__ts_c == "" ? 0 : double.Parse(var__ts_c, b4p.cul)) * ((var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) - 100) * ((var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) * new DDouble(3)));
} 
// When the input parses to 0, the var__ts_a term vanishes, leaving var__ro times one plus the
// var__ts_b term.
if ((var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) >= 0) {
return (var__ro == "" ? 0 : double.Parse(var__ro, b4p.cul)) * (1 + (var__ts_a == "" ? 0 : double.Parse(var__ts_a, b4p.cul)) * (var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) + (var__ts_b == "" ? 0 : double.Parse(var__ts_b, b4p.cul)) * ((var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) * new DDouble(2)));
} 
// Only a NaN input gets here, because it fails both the less-than and the greater-or-equal test.
// It returns 0 without reporting an error.
return 0;
} catch (System.Exception ex) {
// Errors report under "_ts_getrpt50385" and yield 0, the same value as the NaN fall-through.
ShowError(ex, "_ts_getrpt50385");
return 0;}
}
/// <summary>
/// Same two-branch formula and coefficients as the 50 variant, with var__ro set to "100". Its error
/// tag is "_ts_getrpt100385".
/// </summary>
private double __ts_getrpt100385(string var__ts_t) {
string var__ro = "";
string var__ts_a = "";
string var__ts_b = "";
string var__ts_c = "";
try {
var__ro = "100";
var__ts_a = "3.9083e-3";
var__ts_b = (-5.775e-07).ToString(cul);
var__ts_c = (-4.183e-12).ToString(cul);
if ((var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) < 0) {
return (var__ro == "" ? 0 : double.Parse(var__ro, b4p.cul)) * (1 + (var__ts_a == "" ? 0 : double.Parse(var__ts_a, b4p.cul)) * (var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) + (var__ts_b == "" ? 0 : double.Parse(var__ts_b, b4p.cul)) * ((var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) * new DDouble(2)) + (var__ts_c == "" ? 0 : double.Parse(var__ts_c, b4p.cul)) * ((var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) - 100) * ((var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) * new DDouble(3)));
} 
if ((var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) >= 0) {
return (var__ro == "" ? 0 : double.Parse(var__ro, b4p.cul)) * (1 + (var__ts_a == "" ? 0 : double.Parse(var__ts_a, b4p.cul)) * (var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) + (var__ts_b == "" ? 0 : double.Parse(var__ts_b, b4p.cul)) * ((var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) * new DDouble(2)));
} 
return 0;
} catch (System.Exception ex) {
ShowError(ex, "_ts_getrpt100385");
return 0;}
}
/// <summary>
/// Same two-branch formula and coefficients again, with var__ro set to "500". Outputs are five
/// times those of the 100 variant for the same input.
/// </summary>
private double __ts_getrpt500385(string var__ts_t) {
string var__ro = "";
string var__ts_a = "";
string var__ts_b = "";
string var__ts_c = "";
try {
var__ro = "500";
var__ts_a = "3.9083e-3";
var__ts_b = (-5.775e-07).ToString(cul);
var__ts_c = (-4.183e-12).ToString(cul);
if ((var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) < 0) {
return (var__ro == "" ? 0 : double.Parse(var__ro, b4p.cul)) * (1 + (var__ts_a == "" ? 0 : double.Parse(var__ts_a, b4p.cul)) * (var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) + (var__ts_b == "" ? 0 : double.Parse(var__ts_b, b4p.cul)) * ((var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) * new DDouble(2)) + (var__ts_c == "" ? 0 : double.Parse(var__ts_c, b4p.cul)) * ((var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) - 100) * ((var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) * new DDouble(3)));
} 
if ((var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) >= 0) {
return (var__ro == "" ? 0 : double.Parse(var__ro, b4p.cul)) * (1 + (var__ts_a == "" ? 0 : double.Parse(var__ts_a, b4p.cul)) * (var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) + (var__ts_b == "" ? 0 : double.Parse(var__ts_b, b4p.cul)) * ((var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) * new DDouble(2)));
} 
return 0;
} catch (System.Exception ex) {
ShowError(ex, "_ts_getrpt500385");
return 0;}
}
/// <summary>
/// Same two-branch shape as the getrpt routines, but with a different coefficient set: var__ts_a
/// "3.9690e-3", var__ts_b -5.841e-07, var__ts_c -4.33e-12. The base var__ro is 10.
/// </summary>
private double __ts_getr20(string var__ts_t) {
string var__ro = "";
string var__ts_a = "";
string var__ts_b = "";
string var__ts_c = "";
try {
var__ro = "10";
var__ts_a = "3.9690e-3";
var__ts_b = (-5.841e-07).ToString(cul);
var__ts_c = (-4.33e-12).ToString(cul);
// As in the other two-branch routines, only strictly negative inputs include the var__ts_c term,
// and 0 falls into the second branch.
if ((var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) < 0) {
return (var__ro == "" ? 0 : double.Parse(var__ro, b4p.cul)) * (1 + (var__ts_a == "" ? 0 : double.Parse(var__ts_a, b4p.cul)) * (var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) + (var__ts_b == "" ? 0 : double.Parse(var__ts_b, b4p.cul)) * ((var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) * new DDouble(2)) + (var__ts_c == "" ? 0 : double.Parse(var__ts_c, b4p.cul)) * ((var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) - 100) * ((var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) * new DDouble(3)));
} 
if ((var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) >= 0) {
return (var__ro == "" ? 0 : double.Parse(var__ro, b4p.cul)) * (1 + (var__ts_a == "" ? 0 : double.Parse(var__ts_a, b4p.cul)) * (var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) + (var__ts_b == "" ? 0 : double.Parse(var__ts_b, b4p.cul)) * ((var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) * new DDouble(2)));
} 
return 0;
} catch (System.Exception ex) {
ShowError(ex, "_ts_getr20");
return 0;}
}
/// <summary>
/// Same coefficients as __ts_getr20 with var__ro set to "46", so results are 4.6 times those of
/// __ts_getr20 for the same input.
/// </summary>
private double __ts_getr21(string var__ts_t) {
string var__ro = "";
string var__ts_a = "";
string var__ts_b = "";
string var__ts_c = "";
try {
var__ro = "46";
var__ts_a = "3.9690e-3";
var__ts_b = (-5.841e-07).ToString(cul);
var__ts_c = (-4.33e-12).ToString(cul);
if ((var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) < 0) {
return (var__ro == "" ? 0 : double.Parse(var__ro, b4p.cul)) * (1 + (var__ts_a == "" ? 0 : double.Parse(var__ts_a, b4p.cul)) * (var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) + (var__ts_b == "" ? 0 : double.Parse(var__ts_b, b4p.cul)) * ((var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) * new DDouble(2)) + (var__ts_c == "" ? 0 : double.Parse(var__ts_c, b4p.cul)) * ((var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) - 100) * ((var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) * new DDouble(3)));
} 
if ((var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) >= 0) {
return (var__ro == "" ? 0 : double.Parse(var__ro, b4p.cul)) * (1 + (var__ts_a == "" ? 0 : double.Parse(var__ts_a, b4p.cul)) * (var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) + (var__ts_b == "" ? 0 : double.Parse(var__ts_b, b4p.cul)) * ((var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) * new DDouble(2)));
} 
return 0;
} catch (System.Exception ex) {
ShowError(ex, "_ts_getr21");
return 0;}
}
/// <summary>
/// Same coefficients as __ts_getr20 with var__ro set to "100". This differs from __ts_getrpt100385
/// only in var__ts_a, var__ts_b and var__ts_c.
/// </summary>
private double __ts_getr22(string var__ts_t) {
string var__ro = "";
string var__ts_a = "";
string var__ts_b = "";
string var__ts_c = "";
try {
var__ro = "100";
var__ts_a = "3.9690e-3";
var__ts_b = (-5.841e-07).ToString(cul);
var__ts_c = (-4.33e-12).ToString(cul);
if ((var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) < 0) {
return (var__ro == "" ? 0 : double.Parse(var__ro, b4p.cul)) * (1 + (var__ts_a == "" ? 0 : double.Parse(var__ts_a, b4p.cul)) * (var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) + (var__ts_b == "" ? 0 : double.Parse(var__ts_b, b4p.cul)) * ((var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) * new DDouble(2)) + (var__ts_c == "" ? 0 : double.Parse(var__ts_c, b4p.cul)) * ((var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) - 100) * ((var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) * new DDouble(3)));
} 
if ((var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) >= 0) {
return (var__ro == "" ? 0 : double.Parse(var__ro, b4p.cul)) * (1 + (var__ts_a == "" ? 0 : double.Parse(var__ts_a, b4p.cul)) * (var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) + (var__ts_b == "" ? 0 : double.Parse(var__ts_b, b4p.cul)) * ((var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)) * new DDouble(2)));
} 
return 0;
} catch (System.Exception ex) {
ShowError(ex, "_ts_getr22");
return 0;}
}
/// <summary>
/// Purely linear: var__ro times (1 + var__ts_a times t), with no branch on sign and no higher-order
/// terms, so negative inputs use the same formula.
/// </summary>
private double __ts_getr23(string var__ts_t) {
string var__ro = "";
string var__ts_a = "";
try {
var__ro = "53";
var__ts_a = "4.26e-3";
// Worked example: input "10" gives 53 × (1 + 0.00426 × 10) = 53 × 1.0426 = 55.2578. An empty input
// gives 53.
return (var__ro == "" ? 0 : double.Parse(var__ro, b4p.cul)) * (1 + (var__ts_a == "" ? 0 : double.Parse(var__ts_a, b4p.cul)) * (var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)));
} catch (System.Exception ex) {
ShowError(ex, "_ts_getr23");
return 0;}
}
/// <summary>
/// Same linear formula as __ts_getr23 with var__ro set to "100". Input "-50" gives 100 × (1 −
/// 0.213) = 78.7, and an empty input gives 100.
/// </summary>
private double __ts_getr24(string var__ts_t) {
string var__ro = "";
string var__ts_a = "";
try {
var__ro = "100";
var__ts_a = "4.26e-3";
return (var__ro == "" ? 0 : double.Parse(var__ro, b4p.cul)) * (1 + (var__ts_a == "" ? 0 : double.Parse(var__ts_a, b4p.cul)) * (var__ts_t == "" ? 0 : double.Parse(var__ts_t, b4p.cul)));
} catch (System.Exception ex) {
ShowError(ex, "_ts_getr24");
return 0;}
}
    }
}
