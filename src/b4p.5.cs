/*
 * Turns a numeric string into a double by picking an input range and combining that range's
 * coefficients with the input. The four methods here share one shape and differ only in their
 * range bounds and coefficient values. Each parses its argument with the class's culture field
 * cul, treating an empty string as 0, and tests the value against fixed breakpoints. It then loads
 * the chosen range's coefficients into a string array and adds them up with the input through
 * DDouble's multiplication operator. Results pass through text: sums are formatted with cul and
 * parsed back with cul before being returned.
 */
using System;

namespace Dbasic
{
    public partial class b4p
    {
        /// <summary>
        /// Splits the input at 1.874, 10.332 and 17.536 into four ranges, whose coefficient sets
        /// reach index 9, 9, 5 and 4. For example "5" parses to 5, fails x &lt; 1.874, passes 1.874
        /// &lt;= x &lt; 10.332, and so uses the set whose bb[0] is 12.91507177. "17.536" itself
        /// lands in the last range because that test is &gt;=.
        /// </summary>
        double __tp_gettpps(string var__tp_mv) {
			// Holds coefficients as text, indexed so that bb[k] pairs with new DDouble(k) in the
			// sum. Ten slots cover the highest index used, 9. Slots a branch does not fill stay
			// null and are never read.
			string[] bb = new string[10];
			// Carries the partial sum as text between the two stages of the evaluation in the
			// first two ranges.
			string aa = "";
			try
			{
				// An empty argument counts as 0 here and in every later parse, so "" takes this
				// first branch. A null argument is not equal to "", so it reaches double.Parse,
				// which throws and lands in the catch. Positive coefficients are written as
				// literals with '.' and E notation, so they parse to the listed values only when
				// cul accepts that format. Negative ones are formatted with cul itself before
				// being parsed with it.
				if ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) < 1.874) {
					bb[0] = "0";
					bb[1] = "184.94946";
					bb[2] = (-80.0504062).ToString(cul);
					bb[3] = "102.23743";
					bb[4] = (-152.248592).ToString(cul);
					bb[5] = "188.821343";
					bb[6] = (-159.085941).ToString(cul);
					bb[7] = "82.302788";
					bb[8] = (-23.4181944).ToString(cul);
					bb[9] = "2.7978626";
					// First stage: adds the terms for indices 9 down to 6. Each term is a
					// coefficient times the input combined with new DDouble(k) by DDouble's
					// operator, and the total is stored as cul-formatted text.
					aa = ((bb[9] == "" ? 0 : double.Parse(bb[9], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(9d)) + (bb[8] == "" ? 0 : double.Parse(bb[8], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(8d)) + (bb[7] == "" ? 0 : double.Parse(bb[7], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(7d)) + (bb[6] == "" ? 0 : double.Parse(bb[6], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(6d))).ToString(cul);
					// Second stage: parses that text back and adds the terms for indices 5 down to
					// 2. It then adds bb[1] times the plain input and finally the constant bb[0].
					aa = ((aa == "" ? 0 : double.Parse(aa, cul)) + (bb[5] == "" ? 0 : double.Parse(bb[5], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(5d)) + (bb[4] == "" ? 0 : double.Parse(bb[4], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(4d)) + (bb[3] == "" ? 0 : double.Parse(bb[3], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(3d)) + (bb[2] == "" ? 0 : double.Parse(bb[2], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(2d)) + (bb[1] == "" ? 0 : double.Parse(bb[1], cul)) * (var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) + (bb[0] == "" ? 0 : double.Parse(bb[0], cul))).ToString(cul);
					// The sum goes through text once more before it is returned as a double. An
					// empty aa would give 0 here, but both stages assign it before this line runs.
					return aa == "" ? 0 : double.Parse(aa, cul);
				} else if ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) >= 1.874 && (var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) < 10.332) {
					bb[0] = "12.91507177";
					bb[1] = "146.6298863";
					bb[2] = (-15.34713402).ToString(cul);
					bb[3] = "3.145945673";
					bb[4] = (-0.4163257839).ToString(cul);
					bb[5] = "3.187963771E-02";
					bb[6] = (-1.2916375E-03).ToString(cul);
					bb[7] = "2.183475087E-05";
					bb[8] = (-1.447379511E-07).ToString(cul);
					bb[9] = "8.211272125E-09";
					// Same two-stage split as the first range: indices 9 to 6 on this line, 5 to 0
					// on the next.
					aa = ((bb[9] == "" ? 0 : double.Parse(bb[9], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(9d)) + (bb[8] == "" ? 0 : double.Parse(bb[8], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(8d)) + (bb[7] == "" ? 0 : double.Parse(bb[7], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(7d)) + (bb[6] == "" ? 0 : double.Parse(bb[6], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(6d))).ToString(cul);
					aa = ((aa == "" ? 0 : double.Parse(aa, cul)) + (bb[5] == "" ? 0 : double.Parse(bb[5], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(5d)) + (bb[4] == "" ? 0 : double.Parse(bb[4], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(4d)) + (bb[3] == "" ? 0 : double.Parse(bb[3], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(3d)) + (bb[2] == "" ? 0 : double.Parse(bb[2], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(2d)) + (bb[1] == "" ? 0 : double.Parse(bb[1], cul)) * (var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) + (bb[0] == "" ? 0 : double.Parse(bb[0], cul))).ToString(cul);
					return aa == "" ? 0 : double.Parse(aa, cul);
				} else if ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) >= 10.332 && (var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) < 17.536) {
					// Only six coefficients, so the whole sum fits in one expression with no
					// intermediate text stage, and bb[6] to bb[9] stay null.
					bb[0] = (-80.87801117).ToString(cul);
					bb[1] = "162.1573104";
					bb[2] = (-8.536869453).ToString(cul);
					bb[3] = "4.719686976E-01";
					bb[4] = (-0.01441693666).ToString(cul);
					bb[5] = "2.08161889E-04";
					aa = ((bb[5] == "" ? 0 : double.Parse(bb[5], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(5d)) + (bb[4] == "" ? 0 : double.Parse(bb[4], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(4d)) + (bb[3] == "" ? 0 : double.Parse(bb[3], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(3d)) + (bb[2] == "" ? 0 : double.Parse(bb[2], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(2d)) + (bb[1] == "" ? 0 : double.Parse(bb[1], cul)) * (var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) + (bb[0] == "" ? 0 : double.Parse(bb[0], cul))).ToString(cul);
					return aa == "" ? 0 : double.Parse(aa, cul);
				} else if ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) >= 17.536) {
					// Open-ended upper range with five coefficients, indices 0 to 4, again
					// evaluated in a single expression.
					bb[0] = "53338.75126";
					bb[1] = (-12358.92298).ToString(cul);
					bb[2] = "1092.657613";
					bb[3] = (-42.65693686).ToString(cul);
					bb[4] = "6.24720542E-01";
					aa = ((bb[4] == "" ? 0 : double.Parse(bb[4], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(4d)) + (bb[3] == "" ? 0 : double.Parse(bb[3], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(3d)) + (bb[2] == "" ? 0 : double.Parse(bb[2], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(2d)) + (bb[1] == "" ? 0 : double.Parse(bb[1], cul)) * (var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) + (bb[0] == "" ? 0 : double.Parse(bb[0], cul))).ToString(cul);
					return aa == "" ? 0 : double.Parse(aa, cul);
				}
				// The four range tests together cover every ordinary number, so this is reached
				// only by a parsed value for which every comparison is false, such as NaN. The
				// caller then gets the same 0 as on an error.
				return 0d;
			}
			catch (Exception e) {
				// Any exception, whether text cul cannot read, a null argument or a failure inside
				// the DDouble arithmetic, is handed to ShowError with a label. The method then
				// returns 0, so a caller cannot tell an error from a genuine zero result.
				ShowError(e, "_tp_gettpps");
				return 0d;
			}
		}
		
		/// <summary>
		/// Three ranges split at 0 and 42.919, using indices 0 to 8, 0 to 7 and 0 to 5. Each range
		/// is evaluated in one expression, without the text stage the first method uses. For
		/// example "-1" takes the first branch, "0" the second because that test is &gt;= 0, and
		/// "50" the last.
		/// </summary>
		double __tp_gettjk(string var__tp_mv) { // T_Jk
			string[] bb = new string[10];
			string aa = "";
			try
			{
				if ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) < 0)
				{
					bb[0] = "0";
					bb[1] = "19.528268";
					bb[2] = (-1.2286185).ToString(cul);
					bb[3] = (-1.0752178).ToString(cul);
					bb[4] = (-0.59086933).ToString(cul);
					bb[5] = (-0.17256713).ToString(cul);
					bb[6] = (-0.028131513).ToString(cul);
					bb[7] = (-0.002396337).ToString(cul);
					bb[8] = (-8.3823321E-05).ToString(cul);
					aa = ((bb[8] == "" ? 0 : double.Parse(bb[8], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(8d)) + (bb[7] == "" ? 0 : double.Parse(bb[7], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(7d)) + (bb[6] == "" ? 0 : double.Parse(bb[6], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(6d)) + (bb[5] == "" ? 0 : double.Parse(bb[5], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(5d)) + (bb[4] == "" ? 0 : double.Parse(bb[4], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(4d)) + (bb[3] == "" ? 0 : double.Parse(bb[3], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(3d)) + (bb[2] == "" ? 0 : double.Parse(bb[2], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(2d)) + (bb[1] == "" ? 0 : double.Parse(bb[1], cul)) * (var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) + (bb[0] == "" ? 0 : double.Parse(bb[0], cul))).ToString(cul);
					return aa == "" ? 0 : double.Parse(aa, cul);
				}
				else if ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) >= 0 && (var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) < 42.919)
				{
					// The constant bb[0] is "0" here, as in the range below, so neither range adds
					// a constant term. At exactly 0 the bb[1] term is 0 as well.
					bb[0] = "0";
					bb[1] = "19.78425";
					bb[2] = (-0.2001204).ToString(cul);
					bb[3] = "1.036969E-02";
					bb[4] = (-0.0002549687).ToString(cul);
					bb[5] = "3.585153E-06";
					bb[6] = (-5.344285E-08).ToString(cul);
					bb[7] = "0.000000000509989";
					aa = ((bb[7] == "" ? 0 : double.Parse(bb[7], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(7d)) + (bb[6] == "" ? 0 : double.Parse(bb[6], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(6d)) + (bb[5] == "" ? 0 : double.Parse(bb[5], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(5d)) + (bb[4] == "" ? 0 : double.Parse(bb[4], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(4d)) + (bb[3] == "" ? 0 : double.Parse(bb[3], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(3d)) + (bb[2] == "" ? 0 : double.Parse(bb[2], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(2d)) + (bb[1] == "" ? 0 : double.Parse(bb[1], cul)) * (var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) + (bb[0] == "" ? 0 : double.Parse(bb[0], cul))).ToString(cul);
					return aa == "" ? 0 : double.Parse(aa, cul);
				}
				else if ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) >= 42.919)
				{
					// Only this upper range has a nonzero constant, -3113.58187, and it uses six
					// coefficients.
					bb[0] = (-3113.58187).ToString(cul);
					bb[1] = "300.543684";
					bb[2] = (-9.9477323).ToString(cul);
					bb[3] = "1.70276630E-01";
					bb[4] = (-0.00143033468).ToString(cul);
					bb[5] = "4.73886084E-06";
					aa = ((bb[5] == "" ? 0 : double.Parse(bb[5], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(5d)) + (bb[4] == "" ? 0 : double.Parse(bb[4], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(4d)) + (bb[3] == "" ? 0 : double.Parse(bb[3], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(3d)) + (bb[2] == "" ? 0 : double.Parse(bb[2], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(2d)) + (bb[1] == "" ? 0 : double.Parse(bb[1], cul)) * (var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) + (bb[0] == "" ? 0 : double.Parse(bb[0], cul))).ToString(cul);
					return aa == "" ? 0 : double.Parse(aa, cul);
				}
				// Same fallthrough as in __tp_gettpps: only a value that fails all three
				// comparisons, such as NaN, gets here.
				return 0d;
			}
			catch (Exception e) {
				// Same error path as above: ShowError receives the exception and this label, and 0
				// is returned.
				ShowError(e, "_tp_gettjk");
				return 0d;
			}
		}
		
		/// <summary>
		/// Two ranges split at 2.431, both using indices 0 to 8 in a single expression. "2.431"
		/// itself goes to the second range because its test is &gt;=, and "" parses as 0, so it
		/// goes to the first.
		/// </summary>
		double __tp_gettpr(string var__tp_mv) { // T_Pr
			string[] bb = new string[10];
			string aa = "";
			try
			{
				if ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) < 2.431)
				{
					bb[0] = "98.423321";
					bb[1] = "699.715";
					bb[2] = (-847.55304).ToString(cul);
					bb[3] = "1005.2644";
					bb[4] = (-833.45952).ToString(cul);
					bb[5] = "455.08542";
					bb[6] = (-155.23037).ToString(cul);
					bb[7] = "29.88675";
					bb[8] = (-2.474286).ToString(cul);
					aa = ((bb[8] == "" ? 0 : double.Parse(bb[8], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(8d)) + (bb[7] == "" ? 0 : double.Parse(bb[7], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(7d)) + (bb[6] == "" ? 0 : double.Parse(bb[6], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(6d)) + (bb[5] == "" ? 0 : double.Parse(bb[5], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(5d)) + (bb[4] == "" ? 0 : double.Parse(bb[4], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(4d)) + (bb[3] == "" ? 0 : double.Parse(bb[3], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(3d)) + (bb[2] == "" ? 0 : double.Parse(bb[2], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(2d)) + (bb[1] == "" ? 0 : double.Parse(bb[1], cul)) * (var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) + (bb[0] == "" ? 0 : double.Parse(bb[0], cul))).ToString(cul);
					return aa == "" ? 0 : double.Parse(aa, cul);
				}
				else if ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) >= 2.431)
				{
					// Same index span as the lower range, but with its own constant, 213.15071.
					bb[0] = "213.15071";
					bb[1] = "285.10504";
					bb[2] = (-52.742887).ToString(cul);
					bb[3] = "9.9160804";
					bb[4] = (-1.2965303).ToString(cul);
					bb[5] = "1.1195870E-01";
					bb[6] = (-0.0060625199).ToString(cul);
					bb[7] = "1.8661696E-04";
					bb[8] = (-0.0000024878585).ToString(cul);
					aa = ((bb[8] == "" ? 0 : double.Parse(bb[8], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(8d)) + (bb[7] == "" ? 0 : double.Parse(bb[7], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(7d)) + (bb[6] == "" ? 0 : double.Parse(bb[6], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(6d)) + (bb[5] == "" ? 0 : double.Parse(bb[5], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(5d)) + (bb[4] == "" ? 0 : double.Parse(bb[4], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(4d)) + (bb[3] == "" ? 0 : double.Parse(bb[3], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(3d)) + (bb[2] == "" ? 0 : double.Parse(bb[2], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(2d)) + (bb[1] == "" ? 0 : double.Parse(bb[1], cul)) * (var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) + (bb[0] == "" ? 0 : double.Parse(bb[0], cul))).ToString(cul);
					return aa == "" ? 0 : double.Parse(aa, cul);
				}
				// Reachable only for a value that fails both < 2.431 and >= 2.431, such as NaN.
				return 0d;
			}
			catch (Exception e) {
				// Errors are reported through ShowError with this label, and the method yields 0.
				ShowError(e, "_tp_gettpr");
				return 0d;
			}
		}
		
		/// <summary>
		/// Two ranges split at 0, both using indices 0 to 9 in one expression. Unlike __tp_gettjk,
		/// the boundary 0 belongs to the lower range here because the first test is &lt;= 0. So "0"
		/// and "" use the set whose bb[0] is 1.1573067E-04, and at that input the bb[1] term adds
		/// nothing.
		/// </summary>
		double __tp_gettxk(string var__tp_mv) { // T_xk
			string[] bb = new string[10];
			string aa = "";
			try
			{
				if ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) <= 0)
				{
					// Every coefficient in this lower range is a positive literal string, so they
					// all depend on cul reading '.' and lowercase e notation.
					bb[0] = "1.1573067E-04";
					bb[1] = "15.884573";
					bb[2] = "4.0458554e-02";
					bb[3] = "0.3170064";
					bb[4] = "0.1666128";
					bb[5] = "5.1946958e-02";
					bb[6] = "9.5288883e-03";
					bb[7] = "1.0301283e-03";
					bb[8] = "6.0654431e-05";
					bb[9] = "1.5131878e-06";
					aa = ((bb[9] == "" ? 0 : double.Parse(bb[9], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(9d)) + (bb[8] == "" ? 0 : double.Parse(bb[8], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(8d)) + (bb[7] == "" ? 0 : double.Parse(bb[7], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(7d)) + (bb[6] == "" ? 0 : double.Parse(bb[6], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(6d)) + (bb[5] == "" ? 0 : double.Parse(bb[5], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(5d)) + (bb[4] == "" ? 0 : double.Parse(bb[4], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(4d)) + (bb[3] == "" ? 0 : double.Parse(bb[3], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(3d)) + (bb[2] == "" ? 0 : double.Parse(bb[2], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(2d)) + (bb[1] == "" ? 0 : double.Parse(bb[1], cul)) * (var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) + (bb[0] == "" ? 0 : double.Parse(bb[0], cul))).ToString(cul);
					return aa == "" ? 0 : double.Parse(aa, cul);
				}
				else if ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) > 0)
				{
					// From bb[2] upward the signs alternate, so the negative coefficients are
					// again produced with ToString(cul) before being parsed back.
					bb[0] = "7.2069422e-03";
					bb[1] = "15.775525";
					bb[2] = (-0.2261183).ToString(cul);
					bb[3] = "9.4286756e-03";
					bb[4] = (-0.00035394655).ToString(cul);
					bb[5] = "1.0050886e-05";
					bb[6] = (-0.00000019323678).ToString(cul);
					bb[7] = "2.3816891e-09";
					bb[8] = (-0.000000000017130654).ToString(cul);
					bb[9] = "5.4857331e-14";
					aa = ((bb[9] == "" ? 0 : double.Parse(bb[9], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(9d)) + (bb[8] == "" ? 0 : double.Parse(bb[8], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(8d)) + (bb[7] == "" ? 0 : double.Parse(bb[7], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(7d)) + (bb[6] == "" ? 0 : double.Parse(bb[6], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(6d)) + (bb[5] == "" ? 0 : double.Parse(bb[5], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(5d)) + (bb[4] == "" ? 0 : double.Parse(bb[4], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(4d)) + (bb[3] == "" ? 0 : double.Parse(bb[3], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(3d)) + (bb[2] == "" ? 0 : double.Parse(bb[2], cul)) * ((var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) * new DDouble(2d)) + (bb[1] == "" ? 0 : double.Parse(bb[1], cul)) * (var__tp_mv == "" ? 0 : double.Parse(var__tp_mv, cul)) + (bb[0] == "" ? 0 : double.Parse(bb[0], cul))).ToString(cul);
					return aa == "" ? 0 : double.Parse(aa, cul);
				}
				// Only a value failing both <= 0 and > 0, such as NaN, falls through to this 0.
				return 0d;
			}
			catch (Exception e) {
				// Exceptions from parsing or from the DDouble arithmetic end here: they are
				// reported through ShowError, and 0 is returned.
				ShowError(e, "_tp_gettxk");
				return 0d;
			}
		}
    }
}
