/*
 * Evaluates piecewise polynomial-style formulas in one numeric string argument and returns a
 * double. Each method parses the argument with the format provider cul, where an empty string
 * counts as 0, and uses that value to pick a coefficient set by comparing it with fixed
 * breakpoints. It keeps the coefficients and partial sums as strings, formatting with cul and
 * parsing back with cul. Any exception is reported through ShowError with the method's name, and
 * the method then returns 0. A caller therefore cannot tell a computed 0 from a failure by the
 * return value alone.
 */
using System;
using Dbasic;
using Microsoft.WindowsCE.Forms;
using System.Windows.Forms;

namespace Dbasic {
	public partial class b4p {
		
		/// <summary>
		/// Picks one of two coefficient sets, split at 760. Each term is a coefficient times the
		/// product of t and a DDouble built from the term's index k. The low set runs k = 0..8 and
		/// the high set runs k = 0..5.
		/// </summary>
		private double __tp_getujk(string var__tp_t) {
			// Coefficients and partial sums are held as strings, and every use re-parses them with
			// cul. Each one starts as "", so a coefficient that a branch never assigns would read
			// as 0.
			string var__tp_a = "";
			string var__tp_b = "";
			string var__tp_c = "";
			string var__tp_d = "";
			string var__tp_e = "";
			string var__tp_f = "";
			string var__tp_g = "";
			string var__tp_h = "";
			string var__tp_i = "";
			string var__tp_j = "";
			try {
				// The input is parsed on every comparison and in every term. For example, t = ""
				// parses to 0 and takes this branch. t = "760" fails the strict < test and goes to
				// the 760-and-above branch instead.
				if ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) < 760.0000) {
					#line 71
					// The constant term for this range is "0", so the sum gets its value only from
					// the t-dependent terms.
					var__tp_a = "0";
					#line 72
					var__tp_b = "5.0381187815E-02";
					#line 73
					var__tp_c = "3.0475836930E-05";
					#line 74
					// Negative coefficients are written as double literals and formatted with cul.
					// The later Double.Parse calls use the same cul, so the text they produce
					// reads back under the same rules.
					var__tp_d = (-8.568106572E-08).ToString(cul);
					#line 75
					var__tp_e = "1.3228195295E-10";
					#line 76
					var__tp_f = (-1.7052958337E-13).ToString(cul);
					#line 77
					var__tp_g = "2.0948090697E-16";
					#line 78
					var__tp_h = (-1.2538395336E-19).ToString(cul);
					#line 79
					var__tp_i = "1.5631725697E-23";
					#line 80
					// First half of the sum, covering indices 8 down to 4. It is stored as a
					// cul-formatted string in j, so the next statement can carry it forward.
					var__tp_j = (((var__tp_i == "" ? 0 : Double.Parse(var__tp_i, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(8))) + ((var__tp_h == "" ? 0 : Double.Parse(var__tp_h, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(7))) + ((var__tp_g == "" ? 0 : Double.Parse(var__tp_g, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(6))) + ((var__tp_f == "" ? 0 : Double.Parse(var__tp_f, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(5))) + ((var__tp_e == "" ? 0 : Double.Parse(var__tp_e, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(4)))).ToString(cul);
					#line 81
					// Re-parses the partial sum from j and adds the index 3, 2 and 1 terms plus
					// the constant a. The total is written back into j, so this statement must run
					// after the previous one.
					var__tp_j = (((var__tp_j == "" ? 0 : Double.Parse(var__tp_j, cul)) + (var__tp_d == "" ? 0 : Double.Parse(var__tp_d, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(3))) + ((var__tp_c == "" ? 0 : Double.Parse(var__tp_c, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(2))) + ((var__tp_b == "" ? 0 : Double.Parse(var__tp_b, cul)) * (var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul))) + (var__tp_a == "" ? 0 : Double.Parse(var__tp_a, cul))).ToString(cul);
					#line 82
					// The result goes through a format-and-parse round trip with cul before it is
					// returned as a double.
					return (var__tp_j == "" ? 0 : Double.Parse(var__tp_j, cul));
				}
				#line 85
				else if ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) >= 760.0000) {
					#line 86
					// The high range uses a nonzero constant term and only six coefficients
					// (a..f). Locals g, h and i stay "" here and play no part in the sum.
					var__tp_a = "296.45625681";
					#line 87
					var__tp_b = (-1.4976127786).ToString(cul);
					#line 88
					var__tp_c = "3.1787103924E-03";
					#line 89
					var__tp_d = (-3.1847686701E-06).ToString(cul);
					#line 90
					var__tp_e = "1.5720819004E-09";
					#line 91
					var__tp_f = (-3.0691369056E-13).ToString(cul);
					#line 92
					// This range needs no split partial sum: indices 5 down to 1 and the constant
					// are summed in one expression.
					var__tp_j = (((var__tp_f == "" ? 0 : Double.Parse(var__tp_f, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(5))) + ((var__tp_e == "" ? 0 : Double.Parse(var__tp_e, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(4))) + ((var__tp_d == "" ? 0 : Double.Parse(var__tp_d, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(3))) + ((var__tp_c == "" ? 0 : Double.Parse(var__tp_c, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(2))) + ((var__tp_b == "" ? 0 : Double.Parse(var__tp_b, cul)) * (var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul))) + (var__tp_a == "" ? 0 : Double.Parse(var__tp_a, cul))).ToString(cul);
					#line 93
					return (var__tp_j == "" ? 0 : Double.Parse(var__tp_j, cul));
				}
				#line 96
				// Reached only when the parsed value fails both < 760 and >= 760. That happens for
				// NaN, which Double.Parse accepts when cul's NaN symbol is passed, because every
				// comparison with NaN is false.
				return 0;
			} catch (Exception e) {
				#line 97
				// Non-numeric text raises a FormatException, and a null argument raises an
				// ArgumentNullException from Double.Parse. Both land here and are reported under
				// this method's name before 0 is returned.
				ShowError(e, "_tp_getujk");
				#line 97
				return 0;
			}
		}
		/// <summary>
		/// Same scheme with its breakpoint at 630.615. Below it, indices 0..6 are used; at or above
		/// it, indices 0..8. The running sum is kept in h for the low range and in k for the high
		/// range.
		/// </summary>
		private double __tp_getupr(string var__tp_t) {
			string var__tp_a = "";
			string var__tp_b = "";
			string var__tp_c = "";
			string var__tp_d = "";
			string var__tp_e = "";
			string var__tp_f = "";
			string var__tp_g = "";
			string var__tp_h = "";
			string var__tp_i = "";
			string var__tp_k = "";
			try {
				// For example, "630.615" fails the strict < and uses the high-range set. An empty
				// string parses to 0 and uses this low-range set.
				if ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) < 630.615) {
					#line 143
					var__tp_a = "0";
					#line 144
					var__tp_b = (-0.00024650818346).ToString(cul);
					#line 145
					var__tp_c = "5.9040421171E-06";
					#line 146
					var__tp_d = (-1.3257931636E-09).ToString(cul);
					#line 147
					var__tp_e = "1.5668291901E-12";
					#line 148
					var__tp_f = (-1.694452924E-15).ToString(cul);
					#line 149
					var__tp_g = "6.2990347094E-19";
					#line 150
					// Partial sum of the index 6, 5 and 4 terms, kept in h. The coefficient locals
					// g, f and e must already be assigned above, since this line reads them.
					var__tp_h = (((var__tp_g == "" ? 0 : Double.Parse(var__tp_g, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(6))) + ((var__tp_f == "" ? 0 : Double.Parse(var__tp_f, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(5))) + ((var__tp_e == "" ? 0 : Double.Parse(var__tp_e, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(4)))).ToString(cul);
					#line 151
					// Adds the index 3, 2 and 1 terms and the "0" constant to the re-parsed h.
					// Reusing h as both the source and the target depends on this order.
					var__tp_h = (((var__tp_h == "" ? 0 : Double.Parse(var__tp_h, cul)) + (var__tp_d == "" ? 0 : Double.Parse(var__tp_d, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(3))) + ((var__tp_c == "" ? 0 : Double.Parse(var__tp_c, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(2))) + ((var__tp_b == "" ? 0 : Double.Parse(var__tp_b, cul)) * (var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul))) + (var__tp_a == "" ? 0 : Double.Parse(var__tp_a, cul))).ToString(cul);
					#line 152
					return (var__tp_h == "" ? 0 : Double.Parse(var__tp_h, cul));
				}
				#line 155
				else if ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) >= 630.615) {
					#line 156
					// Unlike the low range, this set starts with a nonzero constant and uses every
					// coefficient local from a through i.
					var__tp_a = (-3.8938168621).ToString(cul);
					#line 157
					var__tp_b = "2.8571747470E-02";
					#line 158
					var__tp_c = (-8.4885104785E-05).ToString(cul);
					#line 159
					var__tp_d = "1.5785280164E-07";
					#line 160
					var__tp_e = (-1.6835344864E-10).ToString(cul);
					#line 161
					var__tp_f = "1.1109794013E-13";
					#line 162
					var__tp_g = (-4.4515431033E-17).ToString(cul);
					#line 163
					var__tp_h = "9.8975640821E-21";
					#line 164
					var__tp_i = (-9.3791330289E-25).ToString(cul);
					#line 165
					// Sums only the index 8, 7 and 6 terms into k. The remaining terms are added
					// by the next statement.
					var__tp_k = (((var__tp_i == "" ? 0 : Double.Parse(var__tp_i, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(8))) + ((var__tp_h == "" ? 0 : Double.Parse(var__tp_h, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(7))) + ((var__tp_g == "" ? 0 : Double.Parse(var__tp_g, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(6)))).ToString(cul);
					#line 166
					// Completes the sum with indices 5 down to 1 and the constant a, reading the
					// earlier partial sum back from k.
					var__tp_k = (((var__tp_k == "" ? 0 : Double.Parse(var__tp_k, cul)) + (var__tp_f == "" ? 0 : Double.Parse(var__tp_f, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(5))) + ((var__tp_e == "" ? 0 : Double.Parse(var__tp_e, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(4))) + ((var__tp_d == "" ? 0 : Double.Parse(var__tp_d, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(3))) + ((var__tp_c == "" ? 0 : Double.Parse(var__tp_c, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(2))) + ((var__tp_b == "" ? 0 : Double.Parse(var__tp_b, cul)) * (var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul))) + (var__tp_a == "" ? 0 : Double.Parse(var__tp_a, cul))).ToString(cul);
					#line 167
					return (var__tp_k == "" ? 0 : Double.Parse(var__tp_k, cul));
				}
				#line 170
				// Only a NaN input gets here, since it fails both comparisons, so the method
				// returns 0 without an error report.
				return 0;
			} catch (Exception e) {
				#line 171
				// Parse failures end here and return 0, the same value NaN input returns.
				ShowError(e, "_tp_getupr");
				#line 171
				return 0;
			}
		}
		/// <summary>
		/// Three ranges with breakpoints 1064.18 and 1664.5. Below the first breakpoint, indices
		/// 0..8 are used. Between the breakpoints, and at or above the second, indices 0..4 are
		/// used, with different coefficients for each range.
		/// </summary>
		private double __tp_getupp10(string var__tp_t) {
			string var__tp_a = "";
			string var__tp_b = "";
			string var__tp_c = "";
			string var__tp_d = "";
			string var__tp_e = "";
			string var__tp_f = "";
			string var__tp_g = "";
			string var__tp_h = "";
			string var__tp_i = "";
			string var__tp_k = "";
			try {
				// For example, t = "1064.18" fails this strict < and moves to the middle-range
				// test. t = "1000" stays here.
				if ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) < 1064.18) {
					#line 117
					var__tp_a = "0";
					#line 118
					var__tp_b = "5.40313308631E-03";
					#line 119
					var__tp_c = "1.25934289740E-05";
					#line 120
					var__tp_d = (-2.32477968689E-08).ToString(cul);
					#line 121
					var__tp_e = "3.22028823036E-11";
					#line 122
					var__tp_f = (-3.31465196389E-14).ToString(cul);
					#line 123
					var__tp_g = "2.55744251786E-17";
					#line 124
					var__tp_h = (-1.25068871393E-20).ToString(cul);
					#line 125
					var__tp_i = "2.71443176145E-24";
					#line 126
					// Partial sum of the index 8, 7 and 6 terms, stored in k and finished by the
					// next statement.
					var__tp_k = (((var__tp_i == "" ? 0 : Double.Parse(var__tp_i, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(8))) + ((var__tp_h == "" ? 0 : Double.Parse(var__tp_h, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(7))) + ((var__tp_g == "" ? 0 : Double.Parse(var__tp_g, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(6)))).ToString(cul);
					#line 127
					var__tp_k = (((var__tp_k == "" ? 0 : Double.Parse(var__tp_k, cul)) + (var__tp_f == "" ? 0 : Double.Parse(var__tp_f, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(5))) + ((var__tp_e == "" ? 0 : Double.Parse(var__tp_e, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(4))) + ((var__tp_d == "" ? 0 : Double.Parse(var__tp_d, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(3))) + ((var__tp_c == "" ? 0 : Double.Parse(var__tp_c, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(2))) + ((var__tp_b == "" ? 0 : Double.Parse(var__tp_b, cul)) * (var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul))) + (var__tp_a == "" ? 0 : Double.Parse(var__tp_a, cul))).ToString(cul);
					#line 128
					return (var__tp_k == "" ? 0 : Double.Parse(var__tp_k, cul));
				}
				#line 131
				else if ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) >= 1064.18) {
					#line 132
					// Nested inside the >= 1064.18 branch. A value such as "1700" fails this test,
					// leaves the else-if without returning, and reaches the separate >= 1664.5
					// check below.
					if ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) < 1664.5) {
						#line 133
						var__tp_a = "1.32900444085";
						#line 134
						var__tp_b = "3.34509311344E-03";
						#line 135
						var__tp_c = "6.54805192818E-06";
						#line 136
						var__tp_d = (-1.64856259209E-09).ToString(cul);
						#line 137
						var__tp_e = "1.29989605174E-14";
						#line 138
						// Middle-range sum over indices 4 down to 1 plus the constant a, done in
						// one expression.
						var__tp_k = (((var__tp_e == "" ? 0 : Double.Parse(var__tp_e, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(4))) + ((var__tp_d == "" ? 0 : Double.Parse(var__tp_d, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(3))) + ((var__tp_c == "" ? 0 : Double.Parse(var__tp_c, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(2))) + ((var__tp_b == "" ? 0 : Double.Parse(var__tp_b, cul)) * (var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul))) + (var__tp_a == "" ? 0 : Double.Parse(var__tp_a, cul))).ToString(cul);
						#line 139
						return (var__tp_k == "" ? 0 : Double.Parse(var__tp_k, cul));
					}
				}
				#line 141
				// A separate if rather than an else, so it runs only when the branches above did
				// not return: t >= 1664.5, or NaN. For example, "1664.5" lands here because the
				// middle-range test is a strict <.
				if ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) >= 1664.5) {
					#line 142
					var__tp_a = "146.628232636";
					#line 143
					var__tp_b = (-0.258430516752).ToString(cul);
					#line 144
					var__tp_c = "1.63693574641E-04";
					#line 145
					var__tp_d = (-3.30439046987E-08).ToString(cul);
					#line 146
					// In this range the coefficient e is negative, so, like the other negatives,
					// it is formatted through cul.
					var__tp_e = (-9.43223690612E-15).ToString(cul);
					#line 147
					var__tp_k = (((var__tp_e == "" ? 0 : Double.Parse(var__tp_e, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(4))) + ((var__tp_d == "" ? 0 : Double.Parse(var__tp_d, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(3))) + ((var__tp_c == "" ? 0 : Double.Parse(var__tp_c, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(2))) + ((var__tp_b == "" ? 0 : Double.Parse(var__tp_b, cul)) * (var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul))) + (var__tp_a == "" ? 0 : Double.Parse(var__tp_a, cul))).ToString(cul);
					#line 148
					return (var__tp_k == "" ? 0 : Double.Parse(var__tp_k, cul));
				}
				#line 151
				// NaN fails all three comparisons and returns 0 here.
				return 0;
			} catch (Exception e) {
				#line 152
				// Errors during parsing or evaluation are reported as "_tp_getupp10" and produce
				// 0.
				ShowError(e, "_tp_getupp10");
				#line 152
				return 0;
			}
		}
		/// <summary>
		/// Same three-range layout as the method above, with breakpoints 1064.18 and 1664.5. The
		/// lowest range has the most terms, indices 0..9, accumulated in l.
		/// </summary>
		private double __tp_getupp13(string var__tp_t) {
			string var__tp_a = "";
			string var__tp_b = "";
			string var__tp_c = "";
			string var__tp_d = "";
			string var__tp_e = "";
			string var__tp_f = "";
			string var__tp_g = "";
			string var__tp_h = "";
			string var__tp_i = "";
			string var__tp_j = "";
			string var__tp_l = "";
			try {
				// For example, an empty string parses to 0 and takes this branch.
				if ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) < 1064.18) {
					#line 88
					var__tp_a = "0";
					#line 89
					var__tp_b = "5.28961729765E-03";
					#line 90
					var__tp_c = "1.39166589782E-05";
					#line 91
					var__tp_d = (-2.38855693017E-08).ToString(cul);
					#line 92
					var__tp_e = "3.56916001063E-11";
					#line 93
					var__tp_f = (-4.62347666298E-14).ToString(cul);
					#line 94
					var__tp_g = "5.00777441034E-17";
					#line 95
					var__tp_h = (-3.73105886191E-20).ToString(cul);
					#line 96
					var__tp_i = "1.57716482367E-23";
					#line 97
					var__tp_j = (-2.81038625251E-27).ToString(cul);
					#line 98
					// Partial sum of indices 9 down to 6. The next statement adds the rest, so the
					// two must stay in this order.
					var__tp_l = (((var__tp_j == "" ? 0 : Double.Parse(var__tp_j, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(9))) + ((var__tp_i == "" ? 0 : Double.Parse(var__tp_i, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(8))) + ((var__tp_h == "" ? 0 : Double.Parse(var__tp_h, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(7))) + ((var__tp_g == "" ? 0 : Double.Parse(var__tp_g, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(6)))).ToString(cul);
					#line 99
					// Adds indices 5 down to 1 and the "0" constant to the re-parsed partial sum
					// in l.
					var__tp_l = (((var__tp_l == "" ? 0 : Double.Parse(var__tp_l, cul)) + (var__tp_f == "" ? 0 : Double.Parse(var__tp_f, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(5))) + ((var__tp_e == "" ? 0 : Double.Parse(var__tp_e, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(4))) + ((var__tp_d == "" ? 0 : Double.Parse(var__tp_d, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(3))) + ((var__tp_c == "" ? 0 : Double.Parse(var__tp_c, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(2))) + ((var__tp_b == "" ? 0 : Double.Parse(var__tp_b, cul)) * (var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul))) + (var__tp_a == "" ? 0 : Double.Parse(var__tp_a, cul))).ToString(cul);
					#line 100
					return (var__tp_l == "" ? 0 : Double.Parse(var__tp_l, cul));
				}
				#line 103
				else if ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) >= 1064.18) {
					#line 104
					// A value at or above 1664.5 fails this test and falls through to the
					// standalone range check that follows the else-if.
					if ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) < 1664.5) {
						#line 105
						var__tp_a = "2.95157925316";
						#line 106
						var__tp_b = (-0.00252061251332).ToString(cul);
						#line 107
						var__tp_c = "1.59564501865E-05";
						#line 108
						var__tp_d = (-7.64085947576E-09).ToString(cul);
						#line 109
						var__tp_e = "2.05305291024E-12";
						#line 110
						var__tp_f = (-2.93359668173E-16).ToString(cul);
						#line 111
						// The middle range uses indices 0..5 in a single expression.
						var__tp_l = (((var__tp_f == "" ? 0 : Double.Parse(var__tp_f, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(5))) + ((var__tp_e == "" ? 0 : Double.Parse(var__tp_e, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(4))) + ((var__tp_d == "" ? 0 : Double.Parse(var__tp_d, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(3))) + ((var__tp_c == "" ? 0 : Double.Parse(var__tp_c, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(2))) + ((var__tp_b == "" ? 0 : Double.Parse(var__tp_b, cul)) * (var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul))) + (var__tp_a == "" ? 0 : Double.Parse(var__tp_a, cul))).ToString(cul);
						#line 112
						return (var__tp_l == "" ? 0 : Double.Parse(var__tp_l, cul));
					}
				}
				#line 114
				// Catches inputs of 1664.5 and above, which the nested test above rejects.
				// Together the two tests cover everything from 1064.18 upward.
				if ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) >= 1664.5) {
					#line 115
					var__tp_a = "152.232118209";
					#line 116
					var__tp_b = (-0.268819888545).ToString(cul);
					#line 117
					var__tp_c = "1.71280280471E-04";
					#line 118
					var__tp_d = (-3.45895706453E-08).ToString(cul);
					#line 119
					var__tp_e = (-9.34633971046E-15).ToString(cul);
					#line 120
					var__tp_l = (((var__tp_e == "" ? 0 : Double.Parse(var__tp_e, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(4))) + ((var__tp_d == "" ? 0 : Double.Parse(var__tp_d, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(3))) + ((var__tp_c == "" ? 0 : Double.Parse(var__tp_c, cul)) * ((var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul)) * new DDouble(2))) + ((var__tp_b == "" ? 0 : Double.Parse(var__tp_b, cul)) * (var__tp_t == "" ? 0 : Double.Parse(var__tp_t, cul))) + (var__tp_a == "" ? 0 : Double.Parse(var__tp_a, cul))).ToString(cul);
					#line 121
					return (var__tp_l == "" ? 0 : Double.Parse(var__tp_l, cul));
				}
				#line 124
				// Reached for NaN only, since no comparison with it is true.
				return 0;
			} catch (Exception e) {
				#line 125
				ShowError(e, "_tp_getupp13");
				#line 125
				return 0;
			}
		}
		/// <summary>
		/// Splits on the sign of the input, which is named mv here. Zero and negative values use
		/// indices 0..7, and positive values use indices 0..6. Each set has a "0" constant, so the
		/// result comes only from the mv-dependent terms.
		/// </summary>
		private double __tp_gettmkn(string var__tp_mv) {
			string var__tp_a = "";
			string var__tp_b = "";
			string var__tp_c = "";
			string var__tp_d = "";
			string var__tp_e = "";
			string var__tp_f = "";
			string var__tp_g = "";
			string var__tp_h = "";
			string var__tp_j = "";
			try {
				// Uses <= so that 0, including an empty string parsed as 0, takes this first set.
				// For example, "-1" and "" land here, while "0.5" takes the > 0 branch.
				if ((var__tp_mv == "" ? 0 : Double.Parse(var__tp_mv, cul)) <= 0) {
					#line 163
					var__tp_a = "0";
					#line 164
					var__tp_b = "25.949192";
					#line 165
					var__tp_c = (-0.21316967).ToString(cul);
					#line 166
					var__tp_d = "7.9018692E-1";
					#line 167
					var__tp_e = "4.2527777E-1";
					#line 168
					var__tp_f = "1.3304473E-1";
					#line 169
					var__tp_g = "2.0241446E-2";
					#line 170
					var__tp_h = "1.2668171E-3";
					#line 171
					// Partial sum of the index 7, 6 and 5 terms, stored in j and completed by the
					// next statement.
					var__tp_j = (((var__tp_h == "" ? 0 : Double.Parse(var__tp_h, cul)) * ((var__tp_mv == "" ? 0 : Double.Parse(var__tp_mv, cul)) * new DDouble(7))) + ((var__tp_g == "" ? 0 : Double.Parse(var__tp_g, cul)) * ((var__tp_mv == "" ? 0 : Double.Parse(var__tp_mv, cul)) * new DDouble(6))) + ((var__tp_f == "" ? 0 : Double.Parse(var__tp_f, cul)) * ((var__tp_mv == "" ? 0 : Double.Parse(var__tp_mv, cul)) * new DDouble(5)))).ToString(cul);
					#line 172
					// Adds indices 4 down to 1 and the "0" constant to the re-parsed partial sum.
					var__tp_j = (((var__tp_j == "" ? 0 : Double.Parse(var__tp_j, cul)) + (var__tp_e == "" ? 0 : Double.Parse(var__tp_e, cul)) * ((var__tp_mv == "" ? 0 : Double.Parse(var__tp_mv, cul)) * new DDouble(4))) + ((var__tp_d == "" ? 0 : Double.Parse(var__tp_d, cul)) * ((var__tp_mv == "" ? 0 : Double.Parse(var__tp_mv, cul)) * new DDouble(3))) + ((var__tp_c == "" ? 0 : Double.Parse(var__tp_c, cul)) * ((var__tp_mv == "" ? 0 : Double.Parse(var__tp_mv, cul)) * new DDouble(2))) + ((var__tp_b == "" ? 0 : Double.Parse(var__tp_b, cul)) * (var__tp_mv == "" ? 0 : Double.Parse(var__tp_mv, cul))) + (var__tp_a == "" ? 0 : Double.Parse(var__tp_a, cul))).ToString(cul);
					#line 173
					return (var__tp_j == "" ? 0 : Double.Parse(var__tp_j, cul));
				}
				#line 176
				else if ((var__tp_mv == "" ? 0 : Double.Parse(var__tp_mv, cul)) > 0) {
					#line 177
					// The positive range has its own coefficients. Its sign pattern differs from
					// the non-positive set, whose coefficients are all positive apart from c.
					var__tp_a = "0";
					#line 178
					var__tp_b = "25.928";
					#line 179
					var__tp_c = (-0.7602961).ToString(cul);
					#line 180
					var__tp_d = "4.637791E-2";
					#line 181
					var__tp_e = (-0.002165394).ToString(cul);
					#line 182
					var__tp_f = "6.048144E-5";
					#line 183
					var__tp_g = (-7.293422E-07).ToString(cul);
					#line 184
					// Here the first partial sum holds only the index 6 and 5 terms, because this
					// range stops at index 6. Local h stays "" in this branch.
					var__tp_j = (((var__tp_g == "" ? 0 : Double.Parse(var__tp_g, cul)) * ((var__tp_mv == "" ? 0 : Double.Parse(var__tp_mv, cul)) * new DDouble(6))) + ((var__tp_f == "" ? 0 : Double.Parse(var__tp_f, cul)) * ((var__tp_mv == "" ? 0 : Double.Parse(var__tp_mv, cul)) * new DDouble(5)))).ToString(cul);
					#line 185
					// Finishes with indices 4 down to 1 and the constant, so every term from index
					// 6 down to 0 ends up in j.
					var__tp_j = (((var__tp_j == "" ? 0 : Double.Parse(var__tp_j, cul)) + (var__tp_e == "" ? 0 : Double.Parse(var__tp_e, cul)) * ((var__tp_mv == "" ? 0 : Double.Parse(var__tp_mv, cul)) * new DDouble(4))) + ((var__tp_d == "" ? 0 : Double.Parse(var__tp_d, cul)) * ((var__tp_mv == "" ? 0 : Double.Parse(var__tp_mv, cul)) * new DDouble(3))) + ((var__tp_c == "" ? 0 : Double.Parse(var__tp_c, cul)) * ((var__tp_mv == "" ? 0 : Double.Parse(var__tp_mv, cul)) * new DDouble(2))) + ((var__tp_b == "" ? 0 : Double.Parse(var__tp_b, cul)) * (var__tp_mv == "" ? 0 : Double.Parse(var__tp_mv, cul))) + (var__tp_a == "" ? 0 : Double.Parse(var__tp_a, cul))).ToString(cul);
					#line 186
					return (var__tp_j == "" ? 0 : Double.Parse(var__tp_j, cul));
				}
				#line 189
				// Only NaN fails both <= 0 and > 0, so only NaN returns 0 from here.
				return 0;
			} catch (Exception e) {
				#line 190
				// Reports the failure under "_tp_gettmkn", then returns 0 like the other methods.
				ShowError(e, "_tp_gettmkn");
				#line 190
				return 0;
			}
		}
		
	}
}
