/*
 * Converts in both directions between a value t and a value r for several fixed coefficient sets.
 * The getr methods take t as a string and return w times a polynomial factor in t, where w is the
 * method's base value. The gett methods take r as a string and work from the ratio r/w: below w
 * they evaluate a polynomial in r/w − 1, and at or above w they use a square-root or linear closed
 * form. Every method re-parses its input and its string-held constants with the shared culture
 * field cul at each use. Any exception is passed to ShowError and the method returns 0.0.
 */
using System;
using Microsoft.WindowsCE.Forms;
using System.Windows.Forms;
using System.Drawing.Imaging;
namespace Dbasic
{
    public partial class b4p
    {
        /// <summary>
        /// Returns w·(1 + a·t + b·(t combined with DDouble(2))) for t at or above zero. Below zero
        /// it adds d·(t − 100)·(t combined with DDouble(3)). Here w is 50 and a, b and d are the
        /// constants set below. __ts_getr100p uses the same coefficients with w set to 100.
        /// </summary>
        private Double __ts_getr50p(String var__ts_t)
        {
            string _ts_w = "";
            string _ts_a = "";
            string _ts_b = "";
            string _ts_d = "";

            try
            {
                // Each constant is kept as a string and parsed back at every use. The negative
                // ones are written with ToString(cul), so they round-trip through the same culture
                // that Double.Parse uses below.
                _ts_w = "50";
                _ts_a = "3.9690e-3";
                _ts_b = (-5.841e-7).ToString(cul);
                _ts_d = (-4.33e-12).ToString(cul);
                // An empty input counts as 0.0 and so takes the branch for zero and above. A null
                // input is not equal to "", so Double.Parse throws, and the catch block returns
                // 0.0. Unparsable text throws here too, before either formula is reached.
                if (((var__ts_t == "" ? 0.0 : Double.Parse(var__ts_t, cul)) < 0))
                {
                    // The negative-t formula has the three terms of the zero-and-above branch plus
                    // the d term, which carries the extra factor (t − 100).
                    return ((_ts_w == "" ? 0.0 : Double.Parse(_ts_w, cul)) * (1 + (_ts_a == "" ? 0.0 : Double.Parse(_ts_a, cul)) * (var__ts_t == "" ? 0.0 : Double.Parse(var__ts_t, cul)) + (_ts_b == "" ? 0.0 : Double.Parse(_ts_b, cul)) *
                        ((var__ts_t == "" ? 0.0 : Double.Parse(var__ts_t, cul)) * new DDouble(2)) + (_ts_d == "" ? 0.0 : Double.Parse(_ts_d, cul)) * ((var__ts_t == "" ? 0.0 : Double.Parse(var__ts_t, cul)) - 100) * ((var__ts_t == "" ? 0.0 : Double.Parse(var__ts_t, cul)) * new DDouble(3))));
                }
                // This test is the complement of the previous one for ordinary numbers, so one of
                // the two returns is normally taken.
                if (((var__ts_t == "" ? 0.0 : Double.Parse(var__ts_t, cul)) >= 0))
                {
                    return ((_ts_w == "" ? 0.0 : Double.Parse(_ts_w, cul)) * (1 + (_ts_a == "" ? 0.0 : Double.Parse(_ts_a, cul)) * (var__ts_t == "" ? 0.0 : Double.Parse(var__ts_t, cul)) +
                        (_ts_b == "" ? 0.0 : Double.Parse(_ts_b, cul)) * ((var__ts_t == "" ? 0.0 : Double.Parse(var__ts_t, cul)) * new DDouble(2))));
                }
                // This is reached only when t is neither below zero nor at or above it, as with
                // NaN.
                return 0.0;
            }
            catch (Exception e)
            {
                // A result of 0.0 can mean either a real computed value or a reported failure;
                // callers cannot tell the two apart from the return value alone.
                ShowError(e, "_ts_getr50p");
                return 0.0;
            }
        }

        /// <summary>
        /// Same computation as __ts_getr50p, with w set to 100 instead of 50. The error label
        /// passed to ShowError also differs.
        /// </summary>
        private Double __ts_getr100p(String var__ts_t)
        {
            string _ts_w = "";
            string _ts_a = "";
            string _ts_b = "";
            string _ts_d = "";

            try
            {
                _ts_w = "100";
                _ts_a = "3.9690e-3";
                _ts_b = (-5.841e-7).ToString(cul);
                _ts_d = (-4.33e-12).ToString(cul);
                if (((var__ts_t == "" ? 0.0 : Double.Parse(var__ts_t, cul)) < 0))
                {
                    return ((_ts_w == "" ? 0.0 : Double.Parse(_ts_w, cul)) * (1 + (_ts_a == "" ? 0.0 : Double.Parse(_ts_a, cul)) * (var__ts_t == "" ? 0.0 : Double.Parse(var__ts_t, cul)) + (_ts_b == "" ? 0.0 : Double.Parse(_ts_b, cul)) *
                        ((var__ts_t == "" ? 0.0 : Double.Parse(var__ts_t, cul)) * new DDouble(2)) + (_ts_d == "" ? 0.0 : Double.Parse(_ts_d, cul)) * ((var__ts_t == "" ? 0.0 : Double.Parse(var__ts_t, cul)) - 100) * ((var__ts_t == "" ? 0.0 : Double.Parse(var__ts_t, cul)) * new DDouble(3))));
                }
                if (((var__ts_t == "" ? 0.0 : Double.Parse(var__ts_t, cul)) >= 0))
                {
                    return ((_ts_w == "" ? 0.0 : Double.Parse(_ts_w, cul)) * (1 + (_ts_a == "" ? 0.0 : Double.Parse(_ts_a, cul)) * (var__ts_t == "" ? 0.0 : Double.Parse(var__ts_t, cul)) +
                        (_ts_b == "" ? 0.0 : Double.Parse(_ts_b, cul)) * ((var__ts_t == "" ? 0.0 : Double.Parse(var__ts_t, cul)) * new DDouble(2))));
                }
                return 0.0;
            }
            catch (Exception e)
            {
                ShowError(e, "_ts_getr100p");
                return 0.0;
            }
        }

        /// <summary>
        /// Uses its own coefficient set, with a = 4.28e-3. For t at or above zero the result is
        /// linear, w·(1 + a·t), so t = 0 yields exactly w (50). For negative t it adds b·t·(t +
        /// 6.7) and d·(t combined with DDouble(3)).
        /// </summary>
        private Double __ts_getr50m(String var__ts_t)
        {
            string _ts_w = "";
            string _ts_a = "";
            string _ts_b = "";
            string _ts_d = "";

            try
            {
                _ts_w = "50";
                _ts_a = "4.28e-3";
                _ts_b = (-6.2032e-7).ToString(cul);
                _ts_d = "8.5154e-10";
                if (((var__ts_t == "" ? 0.0 : Double.Parse(var__ts_t, cul)) < 0))
                {
                    // Only this branch reads b and d. The linear branch below uses w and a alone.
                    return ((_ts_w == "" ? 0.0 : Double.Parse(_ts_w, cul)) * (1 + (_ts_a == "" ? 0.0 : Double.Parse(_ts_a, cul)) * (var__ts_t == "" ? 0.0 : Double.Parse(var__ts_t, cul)) + (_ts_b == "" ? 0.0 : Double.Parse(_ts_b, cul)) *
                        (var__ts_t == "" ? 0.0 : Double.Parse(var__ts_t, cul)) * ((var__ts_t == "" ? 0.0 : Double.Parse(var__ts_t, cul)) + 6.7) + (_ts_d == "" ? 0.0 : Double.Parse(_ts_d, cul)) *
                        ((var__ts_t == "" ? 0.0 : Double.Parse(var__ts_t, cul)) * new DDouble(3))));
                }
                if (((var__ts_t == "" ? 0.0 : Double.Parse(var__ts_t, cul)) >= 0))
                {
                    // Example with t = 100: 50 · (1 + 0.00428·100) = 50 · 1.428 = 71.4.
                    return ((_ts_w == "" ? 0.0 : Double.Parse(_ts_w, cul)) * (1 + (_ts_a == "" ? 0.0 : Double.Parse(_ts_a, cul)) * (var__ts_t == "" ? 0.0 : Double.Parse(var__ts_t, cul))));
                }
                return 0.0;
            }
            catch (Exception e)
            {
                ShowError(e, "_ts_getr50m");
                return 0.0;
            }
        }

        /// <summary>
        /// Same as __ts_getr50m with w set to 100. Example with t = 100: 100 · 1.428 = 142.8.
        /// __ts_gett100m maps 142.8 back to 100.
        /// </summary>
        private Double __ts_getr100m(String var__ts_t)
        {
            string _ts_w = "";
            string _ts_a = "";
            string _ts_b = "";
            string _ts_d = "";

            try
            {
                _ts_w = "100";
                _ts_a = "4.28e-3";
                _ts_b = (-6.2032e-7).ToString(cul);
                _ts_d = "8.5154e-10";
                if (((var__ts_t == "" ? 0.0 : Double.Parse(var__ts_t, cul)) < 0))
                {
                    return ((_ts_w == "" ? 0.0 : Double.Parse(_ts_w, cul)) * (1 + (_ts_a == "" ? 0.0 : Double.Parse(_ts_a, cul)) * (var__ts_t == "" ? 0.0 : Double.Parse(var__ts_t, cul)) + (_ts_b == "" ? 0.0 : Double.Parse(_ts_b, cul)) *
                        (var__ts_t == "" ? 0.0 : Double.Parse(var__ts_t, cul)) * ((var__ts_t == "" ? 0.0 : Double.Parse(var__ts_t, cul)) + 6.7) + (_ts_d == "" ? 0.0 : Double.Parse(_ts_d, cul)) *
                        ((var__ts_t == "" ? 0.0 : Double.Parse(var__ts_t, cul)) * new DDouble(3))));
                }
                if (((var__ts_t == "" ? 0.0 : Double.Parse(var__ts_t, cul)) >= 0))
                {
                    return ((_ts_w == "" ? 0.0 : Double.Parse(_ts_w, cul)) * (1 + (_ts_a == "" ? 0.0 : Double.Parse(_ts_a, cul)) * (var__ts_t == "" ? 0.0 : Double.Parse(var__ts_t, cul))));
                }
                return 0.0;
            }
            catch (Exception e)
            {
                ShowError(e, "_ts_getr100m");
                return 0.0;
            }
        }

        /// <summary>
        /// Maps r back using w = 10. Below 10 it evaluates a polynomial in z = r/w − 1 with
        /// coefficients i, g, e and d. At or above 10 it uses a square-root form built from a and
        /// b. The threshold literal 10 equals w, so the split falls where z crosses zero.
        /// </summary>
        private Double __ts_gett20(String var__ts_r)
        {
            string _ts_w = "";
            string _ts_a = "";
            string _ts_b = "";
            string _ts_d = "";
            string _ts_e = "";
            string _ts_g = "";
            string _ts_i = "";
            string _ts_z = "";

            try
            {
                _ts_w = "10";
                _ts_a = "3.9690e-3";
                _ts_b = (-5.841e-7).ToString(cul);
                _ts_d = "251.903";
                _ts_e = ("8.80035");
                _ts_g = (-2.91506).ToString(cul);
                _ts_i = "1.67611";
                // z is computed once, before the branch test, and stored as a string like the
                // constants. Example: r = 12 gives 12/10 − 1 = 0.2. An empty r gives r = 0 and z =
                // −1.
                _ts_z = ((var__ts_r == "" ? 0.0 : Double.Parse(var__ts_r, cul)) / (_ts_w == "" ? 0.0 : Double.Parse(_ts_w, cul)) - 1).ToString(cul);
                if (((var__ts_r == "" ? 0.0 : Double.Parse(var__ts_r, cul)) < 10))
                {
                    // The d term is plain d·z. The e, g and i terms combine z with DDouble(2),
                    // DDouble(3) and DDouble(4). In this branch z is negative, because r < w.
                    return ((_ts_i == "" ? 0.0 : Double.Parse(_ts_i, cul)) * ((_ts_z == "" ? 0.0 : Double.Parse(_ts_z, cul)) * new DDouble(4)) + (_ts_g == "" ? 0.0 : Double.Parse(_ts_g, cul)) * ((_ts_z == "" ? 0.0 : Double.Parse(_ts_z, cul)) * new DDouble(3)) + (_ts_e == "" ? 0.0 : Double.Parse(_ts_e, cul)) *
                        ((_ts_z == "" ? 0.0 : Double.Parse(_ts_z, cul)) * new DDouble(2)) + (_ts_d == "" ? 0.0 : Double.Parse(_ts_d, cul)) * (_ts_z == "" ? 0.0 : Double.Parse(_ts_z, cul)));
                }
                if (((var__ts_r == "" ? 0.0 : Double.Parse(var__ts_r, cul)) >= 10))
                {
                    // Computes (√(a combined with DDouble(2) − 4·b·(1 − r/w)) − a) / (2·b). b is a
                    // nonzero negative constant, so the denominator is never zero. If the radicand
                    // is negative, Math.Sqrt returns NaN without throwing, so NaN is returned
                    // rather than 0.0.
                    return (Math.Sqrt((_ts_a == "" ? 0.0 : Double.Parse(_ts_a, cul)) * new DDouble(2) - 4 * (_ts_b == "" ? 0.0 : Double.Parse(_ts_b, cul)) * (1 - (var__ts_r == "" ? 0.0 : Double.Parse(var__ts_r, cul)) / (_ts_w == "" ? 0.0 : Double.Parse(_ts_w, cul)))) - (_ts_a == "" ? 0.0 : Double.Parse(_ts_a, cul))) / (2 * (_ts_b == "" ? 0.0 : Double.Parse(_ts_b, cul)));
                }
                return 0.0;
            }
            catch (Exception e)
            {
                // A parse failure of r, including a null r, lands here and yields 0.0.
                ShowError(e, "_ts_gett20");
                return 0.0;
            }
        }

        /// <summary>
        /// Same logic as __ts_gett20 with w and the threshold both set to 100. Apart from its error
        /// label it matches __ts_gett100p line for line.
        /// </summary>
        private Double __ts_gett22(String var__ts_r)
        {
            string _ts_w = "";
            string _ts_a = "";
            string _ts_b = "";
            string _ts_d = "";
            string _ts_e = "";
            string _ts_g = "";
            string _ts_i = "";
            string _ts_z = "";

            try
            {
                _ts_w = "100";
                _ts_a = "3.9690e-3";
                _ts_b = (-5.841e-7).ToString(cul);
                _ts_d = "251.903";
                _ts_e = "8.80035";
                _ts_g = (-2.91506).ToString(cul);
                _ts_i = "1.67611";
                _ts_z = ((var__ts_r == "" ? 0.0 : Double.Parse(var__ts_r, cul)) / (_ts_w == "" ? 0.0 : Double.Parse(_ts_w, cul)) - 1).ToString(cul);
                if (((var__ts_r == "" ? 0.0 : Double.Parse(var__ts_r, cul)) < 100))
                {
                    return ((_ts_i == "" ? 0.0 : Double.Parse(_ts_i, cul)) * ((_ts_z == "" ? 0.0 : Double.Parse(_ts_z, cul)) * new DDouble(4)) + (_ts_g == "" ? 0.0 : Double.Parse(_ts_g, cul)) * ((_ts_z == "" ? 0.0 : Double.Parse(_ts_z, cul)) * new DDouble(3)) + (_ts_e == "" ? 0.0 : Double.Parse(_ts_e, cul)) *
                        ((_ts_z == "" ? 0.0 : Double.Parse(_ts_z, cul)) * new DDouble(2)) + (_ts_d == "" ? 0.0 : Double.Parse(_ts_d, cul)) * (_ts_z == "" ? 0.0 : Double.Parse(_ts_z, cul)));
                }
                if (((var__ts_r == "" ? 0.0 : Double.Parse(var__ts_r, cul)) >= 100))
                {
                    return (Math.Sqrt((_ts_a == "" ? 0.0 : Double.Parse(_ts_a, cul)) * new DDouble(2) - 4 * (_ts_b == "" ? 0.0 : Double.Parse(_ts_b, cul)) * (1 - (var__ts_r == "" ? 0.0 : Double.Parse(var__ts_r, cul)) / (_ts_w == "" ? 0.0 : Double.Parse(_ts_w, cul)))) - (_ts_a == "" ? 0.0 : Double.Parse(_ts_a, cul))) / (2 * (_ts_b == "" ? 0.0 : Double.Parse(_ts_b, cul)));
                }
                return 0.0;
            }
            catch (Exception e)
            {
                ShowError(e, "_ts_gett22");
                return 0.0;
            }
        }

        /// <summary>
        /// Same logic as __ts_gett20 with w set to 46.
        /// </summary>
        private Double __ts_gett21(String var__ts_r)
        {
            string _ts_w = "";
            string _ts_a = "";
            string _ts_b = "";
            string _ts_d = "";
            string _ts_e = "";
            string _ts_g = "";
            string _ts_i = "";
            string _ts_z = "";

            try
            {
                _ts_w = "46";
                _ts_a = "3.9690e-3";
                _ts_b = (-5.841e-7).ToString(cul);
                _ts_d = "251.903";
                _ts_e = "8.80035";
                _ts_g = (-2.91506).ToString(cul);
                _ts_i = "1.67611";
                _ts_z = ((var__ts_r == "" ? 0.0 : Double.Parse(var__ts_r, cul)) / (_ts_w == "" ? 0.0 : Double.Parse(_ts_w, cul)) - 1).ToString(cul);
                // The literal 46 must stay equal to w. Otherwise the polynomial branch would run
                // for some inputs where z is positive.
                if (((var__ts_r == "" ? 0.0 : Double.Parse(var__ts_r, cul)) < 46))
                {
                    return ((_ts_i == "" ? 0.0 : Double.Parse(_ts_i, cul)) * ((_ts_z == "" ? 0.0 : Double.Parse(_ts_z, cul)) * new DDouble(4)) + (_ts_g == "" ? 0.0 : Double.Parse(_ts_g, cul)) * ((_ts_z == "" ? 0.0 : Double.Parse(_ts_z, cul)) * new DDouble(3)) + (_ts_e == "" ? 0.0 : Double.Parse(_ts_e, cul)) *
                        ((_ts_z == "" ? 0.0 : Double.Parse(_ts_z, cul)) * new DDouble(2)) + (_ts_d == "" ? 0.0 : Double.Parse(_ts_d, cul)) * (_ts_z == "" ? 0.0 : Double.Parse(_ts_z, cul)));
                }
                if (((var__ts_r == "" ? 0.0 : Double.Parse(var__ts_r, cul)) >= 46))
                {
                    return (Math.Sqrt((_ts_a == "" ? 0.0 : Double.Parse(_ts_a, cul)) * new DDouble(2) - 4 * (_ts_b == "" ? 0.0 : Double.Parse(_ts_b, cul)) * (1 - (var__ts_r == "" ? 0.0 : Double.Parse(var__ts_r, cul)) / (_ts_w == "" ? 0.0 : Double.Parse(_ts_w, cul)))) - (_ts_a == "" ? 0.0 : Double.Parse(_ts_a, cul))) / (2 * (_ts_b == "" ? 0.0 : Double.Parse(_ts_b, cul)));
                }
                return 0.0;
            }
            catch (Exception e)
            {
                ShowError(e, "_ts_gett21");
                return 0.0;
            }
        }

        /// <summary>
        /// Purely linear: (r/w − 1)/a with w = 53 and a = 4.26e-3, with no branch. Example: r =
        /// 63.6 gives 63.6/53 = 1.2, then 0.2/0.00426 ≈ 46.95. r = 53 gives 0.
        /// </summary>
        private Double __ts_gett23(String var__ts_r)
        {
            string _ts_w = "";
            string _ts_a = "";

            try
            {
                _ts_w = "53";
                _ts_a = "4.26e-3";
                return ((var__ts_r == "" ? 0.0 : Double.Parse(var__ts_r, cul)) / (_ts_w == "" ? 0.0 : Double.Parse(_ts_w, cul)) - 1) / (_ts_a == "" ? 0.0 : Double.Parse(_ts_a, cul));
            }
            catch (Exception e)
            {
                ShowError(e, "_ts_gett23");
                return 0.0;
            }
        }

        /// <summary>
        /// Same linear form as __ts_gett23 with w = 100. Example: r = 110 gives 0.1/0.00426 ≈
        /// 23.47.
        /// </summary>
        private Double __ts_gett24(String var__ts_r)
        {
            string _ts_w = "";
            string _ts_a = "";

            try
            {
                _ts_w = "100";
                _ts_a = "4.26e-3";
                return ((var__ts_r == "" ? 0.0 : Double.Parse(var__ts_r, cul)) / (_ts_w == "" ? 0.0 : Double.Parse(_ts_w, cul)) - 1) / (_ts_a == "" ? 0.0 : Double.Parse(_ts_a, cul));
            }
            catch (Exception e)
            {
                ShowError(e, "_ts_gett24");
                return 0.0;
            }
        }

        /// <summary>
        /// Same coefficients as __ts_gett20, with w and the threshold both 50.
        /// </summary>
        private Double __ts_gett50p(String var__ts_r)
        {
            string _ts_w = "";
            string _ts_a = "";
            string _ts_b = "";
            string _ts_d = "";
            string _ts_e = "";
            string _ts_g = "";
            string _ts_i = "";
            string _ts_z = "";

            try
            {
                _ts_w = "50";
                _ts_a = "3.9690e-3";
                _ts_b = (-5.841e-7).ToString(cul);
                _ts_d = "251.903";
                _ts_e = "8.80035";
                _ts_g = (-2.91506).ToString(cul);
                _ts_i = "1.67611";
                _ts_z = ((var__ts_r == "" ? 0.0 : Double.Parse(var__ts_r, cul)) / (_ts_w == "" ? 0.0 : Double.Parse(_ts_w, cul)) - 1).ToString(cul);
                if (((var__ts_r == "" ? 0.0 : Double.Parse(var__ts_r, cul)) < 50))
                {
                    return ((_ts_i == "" ? 0.0 : Double.Parse(_ts_i, cul)) * ((_ts_z == "" ? 0.0 : Double.Parse(_ts_z, cul)) * new DDouble(4)) + (_ts_g == "" ? 0.0 : Double.Parse(_ts_g, cul)) * ((_ts_z == "" ? 0.0 : Double.Parse(_ts_z, cul)) * new DDouble(3)) + (_ts_e == "" ? 0.0 : Double.Parse(_ts_e, cul)) *
                        ((_ts_z == "" ? 0.0 : Double.Parse(_ts_z, cul)) * new DDouble(2)) + (_ts_d == "" ? 0.0 : Double.Parse(_ts_d, cul)) * (_ts_z == "" ? 0.0 : Double.Parse(_ts_z, cul)));
                }
                if (((var__ts_r == "" ? 0.0 : Double.Parse(var__ts_r, cul)) >= 50))
                {
                    return (Math.Sqrt((_ts_a == "" ? 0.0 : Double.Parse(_ts_a, cul)) * new DDouble(2) - 4 * (_ts_b == "" ? 0.0 : Double.Parse(_ts_b, cul)) * (1 - (var__ts_r == "" ? 0.0 : Double.Parse(var__ts_r, cul)) / (_ts_w == "" ? 0.0 : Double.Parse(_ts_w, cul)))) - (_ts_a == "" ? 0.0 : Double.Parse(_ts_a, cul))) / (2 * (_ts_b == "" ? 0.0 : Double.Parse(_ts_b, cul)));
                }
                return 0.0;
            }
            catch (Exception e)
            {
                ShowError(e, "_ts_gett50p");
                return 0.0;
            }
        }

        /// <summary>
        /// Same coefficients as __ts_gett20, with w and the threshold both 100.
        /// </summary>
        private Double __ts_gett100p(String var__ts_r)
        {
            string _ts_w = "";
            string _ts_a = "";
            string _ts_b = "";
            string _ts_d = "";
            string _ts_e = "";
            string _ts_g = "";
            string _ts_i = "";
            string _ts_z = "";

            try
            {
                _ts_w = "100";
                _ts_a = "3.9690e-3";
                _ts_b = (-5.841e-7).ToString(cul);
                _ts_d = "251.903";
                _ts_e = "8.80035";
                _ts_g = (-2.91506).ToString(cul);
                _ts_i = "1.67611";
                _ts_z = ((var__ts_r == "" ? 0.0 : Double.Parse(var__ts_r, cul)) / (_ts_w == "" ? 0.0 : Double.Parse(_ts_w, cul)) - 1).ToString(cul);
                if (((var__ts_r == "" ? 0.0 : Double.Parse(var__ts_r, cul)) < 100))
                {
                    return ((_ts_i == "" ? 0.0 : Double.Parse(_ts_i, cul)) * ((_ts_z == "" ? 0.0 : Double.Parse(_ts_z, cul)) * new DDouble(4)) + (_ts_g == "" ? 0.0 : Double.Parse(_ts_g, cul)) * ((_ts_z == "" ? 0.0 : Double.Parse(_ts_z, cul)) * new DDouble(3)) + (_ts_e == "" ? 0.0 : Double.Parse(_ts_e, cul)) *
                        ((_ts_z == "" ? 0.0 : Double.Parse(_ts_z, cul)) * new DDouble(2)) + (_ts_d == "" ? 0.0 : Double.Parse(_ts_d, cul)) * (_ts_z == "" ? 0.0 : Double.Parse(_ts_z, cul)));
                }
                if (((var__ts_r == "" ? 0.0 : Double.Parse(var__ts_r, cul)) >= 100))
                {
                    return (Math.Sqrt((_ts_a == "" ? 0.0 : Double.Parse(_ts_a, cul)) * new DDouble(2) - 4 * (_ts_b == "" ? 0.0 : Double.Parse(_ts_b, cul)) * (1 - (var__ts_r == "" ? 0.0 : Double.Parse(var__ts_r, cul)) / (_ts_w == "" ? 0.0 : Double.Parse(_ts_w, cul)))) - (_ts_a == "" ? 0.0 : Double.Parse(_ts_a, cul))) / (2 * (_ts_b == "" ? 0.0 : Double.Parse(_ts_b, cul)));
                }
                return 0.0;
            }
            catch (Exception e)
            {
                ShowError(e, "_ts_gett100p");
                return 0.0;
            }
        }

        /// <summary>
        /// Works with w = 50. Below 50 it evaluates a polynomial in i = r/w − 1 with coefficients
        /// g, e, d and b. At or above 50 it returns i/a, which undoes the zero-and-above branch of
        /// __ts_getr50m up to rounding.
        /// </summary>
        private Double __ts_gett50m(String var__ts_r)
        {
            string _ts_w = "";
            string _ts_a = "";
            string _ts_b = "";
            string _ts_d = "";
            string _ts_e = "";
            string _ts_g = "";
            string _ts_i = "";

            try
            {
                _ts_w = "50";
                _ts_a = "4.28e-3";
                _ts_b = "233.87";
                _ts_d = "7.937";
                _ts_e = (-2.0062).ToString(cul);
                _ts_g = (-0.3953).ToString(cul);
                // Here i plays the role that z plays in the other gett methods. Example: r = 60
                // gives 60/50 − 1 = 0.2.
                _ts_i = ((var__ts_r == "" ? 0.0 : Double.Parse(var__ts_r, cul)) / (_ts_w == "" ? 0.0 : Double.Parse(_ts_w, cul)) - 1).ToString(cul);
                // The threshold 50 equals w. Every other value of r, including NaN, falls through
                // to the linear return.
                if (((var__ts_r == "" ? 0.0 : Double.Parse(var__ts_r, cul)) < 50))
                {
                    return (((_ts_g == "" ? 0.0 : Double.Parse(_ts_g, cul)) * ((_ts_i == "" ? 0.0 : Double.Parse(_ts_i, cul)) * new DDouble(4)) + (_ts_e == "" ? 0.0 : Double.Parse(_ts_e, cul)) *
                        ((_ts_i == "" ? 0.0 : Double.Parse(_ts_i, cul)) * new DDouble(3)) + (_ts_d == "" ? 0.0 : Double.Parse(_ts_d, cul)) * ((_ts_i == "" ? 0.0 : Double.Parse(_ts_i, cul)) * new DDouble(2)) + (_ts_b == "" ? 0.0 : Double.Parse(_ts_b, cul)) * (_ts_i == "" ? 0.0 : Double.Parse(_ts_i, cul))));
                }
                // Example: r = 71.4 gives i = 0.428, and 0.428/0.00428 = 100. This reverses
                // __ts_getr50m(100).
                return ((_ts_i == "" ? 0.0 : Double.Parse(_ts_i, cul)) / (_ts_a == "" ? 0.0 : Double.Parse(_ts_a, cul)));
            }
            catch (Exception e)
            {
                ShowError(e, "_ts_gett50m");
                return 0.0;
            }
        }

        /// <summary>
        /// Same as __ts_gett50m with w and the threshold set to 100, so it reverses __ts_getr100m
        /// for results at or above 100.
        /// </summary>
        private Double __ts_gett100m(String var__ts_r)
        {
            string _ts_w = "";
            string _ts_a = "";
            string _ts_b = "";
            string _ts_d = "";
            string _ts_e = "";
            string _ts_g = "";
            string _ts_i = "";

            try
            {
                _ts_w = "100";
                _ts_a = "4.28e-3";
                _ts_b = "233.87";
                _ts_d = "7.937";
                _ts_e = (-2.0062).ToString(cul);
                _ts_g = (-0.3953).ToString(cul);
                _ts_i = ((var__ts_r == "" ? 0.0 : Double.Parse(var__ts_r, cul)) / (_ts_w == "" ? 0.0 : Double.Parse(_ts_w, cul)) - 1).ToString(cul);
                if (((var__ts_r == "" ? 0.0 : Double.Parse(var__ts_r, cul)) < 100))
                {
                    return (((_ts_g == "" ? 0.0 : Double.Parse(_ts_g, cul)) * ((_ts_i == "" ? 0.0 : Double.Parse(_ts_i, cul)) * new DDouble(4)) + (_ts_e == "" ? 0.0 : Double.Parse(_ts_e, cul)) *
                        ((_ts_i == "" ? 0.0 : Double.Parse(_ts_i, cul)) * new DDouble(3)) + (_ts_d == "" ? 0.0 : Double.Parse(_ts_d, cul)) * ((_ts_i == "" ? 0.0 : Double.Parse(_ts_i, cul)) * new DDouble(2)) + (_ts_b == "" ? 0.0 : Double.Parse(_ts_b, cul)) * (_ts_i == "" ? 0.0 : Double.Parse(_ts_i, cul))));
                }
                // Example: r = 142.8 gives i = 0.428, and 0.428/0.00428 = 100.
                return ((_ts_i == "" ? 0.0 : Double.Parse(_ts_i, cul)) / (_ts_a == "" ? 0.0 : Double.Parse(_ts_a, cul)));
            }
            catch (Exception e)
            {
                ShowError(e, "_ts_gett100m");
                return 0.0;
            }
        }

        /// <summary>
        /// Same two-branch structure as __ts_gett20, with w = 50. It uses a separate coefficient
        /// set: a = 3.9083e-3, b = −5.775e-7, and polynomial coefficients 255.819, 9.1455, −2.92363
        /// and 1.7909.
        /// </summary>
        private Double __ts_gettpt50385(String var__ts_r)
        {
            string _ts_w = "";
            string _ts_a = "";
            string _ts_b = "";
            string _ts_d = "";
            string _ts_e = "";
            string _ts_g = "";
            string _ts_i = "";
            string _ts_z = "";

            try
            {
                _ts_w = "50";
                _ts_a = "3.9083e-3";
                _ts_b = (-5.775e-7).ToString(cul);
                _ts_d = "255.819";
                _ts_e = "9.1455";
                _ts_g = (-2.92363).ToString(cul);
                _ts_i = "1.7909";
                // Example: r = 55 gives z = 55/50 − 1 = 0.1, which is not below 50 and so reaches
                // the square-root branch.
                _ts_z = ((var__ts_r == "" ? 0.0 : Double.Parse(var__ts_r, cul)) / (_ts_w == "" ? 0.0 : Double.Parse(_ts_w, cul)) - 1).ToString(cul);
                if (((var__ts_r == "" ? 0.0 : Double.Parse(var__ts_r, cul)) < 50))
                {
                    return ((_ts_i == "" ? 0.0 : Double.Parse(_ts_i, cul)) * ((_ts_z == "" ? 0.0 : Double.Parse(_ts_z, cul)) * new DDouble(4)) + (_ts_g == "" ? 0.0 : Double.Parse(_ts_g, cul)) * ((_ts_z == "" ? 0.0 : Double.Parse(_ts_z, cul)) * new DDouble(3)) + (_ts_e == "" ? 0.0 : Double.Parse(_ts_e, cul)) *
                        ((_ts_z == "" ? 0.0 : Double.Parse(_ts_z, cul)) * new DDouble(2)) + (_ts_d == "" ? 0.0 : Double.Parse(_ts_d, cul)) * (_ts_z == "" ? 0.0 : Double.Parse(_ts_z, cul)));
                }
                if (((var__ts_r == "" ? 0.0 : Double.Parse(var__ts_r, cul)) >= 50))
                {
                    // As in the other gett methods, a negative radicand makes Math.Sqrt return NaN
                    // rather than throw.
                    return (Math.Sqrt((_ts_a == "" ? 0.0 : Double.Parse(_ts_a, cul)) * new DDouble(2) - 4 * (_ts_b == "" ? 0.0 : Double.Parse(_ts_b, cul)) * (1 - (var__ts_r == "" ? 0.0 : Double.Parse(var__ts_r, cul)) / (_ts_w == "" ? 0.0 : Double.Parse(_ts_w, cul)))) - (_ts_a == "" ? 0.0 : Double.Parse(_ts_a, cul))) / (2 * (_ts_b == "" ? 0.0 : Double.Parse(_ts_b, cul)));
                }
                return 0.0;
            }
            catch (Exception e)
            {
                ShowError(e, "_ts_gettpt50385");
                return 0.0;
            }
        }

        /// <summary>
        /// Same coefficients and structure as __ts_gettpt50385, with w and the threshold both set
        /// to 100.
        /// </summary>
        private Double __ts_gettpt100385(String var__ts_r)
        {
            string _ts_w = "";
            string _ts_a = "";
            string _ts_b = "";
            string _ts_d = "";
            string _ts_e = "";
            string _ts_g = "";
            string _ts_i = "";
            string _ts_z = "";

            try
            {
                _ts_w = "100";
                _ts_a = "3.9083e-3";
                _ts_b = (-5.775e-7).ToString(cul);
                _ts_d = "255.819";
                _ts_e = "9.1455";
                _ts_g = (-2.92363).ToString(cul);
                _ts_i = "1.7909";
                // Example: r = 90 gives z = 90/100 − 1 = −0.1, which takes the polynomial branch
                // below.
                _ts_z = ((var__ts_r == "" ? 0.0 : Double.Parse(var__ts_r, cul)) / (_ts_w == "" ? 0.0 : Double.Parse(_ts_w, cul)) - 1).ToString(cul);
                if (((var__ts_r == "" ? 0.0 : Double.Parse(var__ts_r, cul)) < 100))
                {
                    return ((_ts_i == "" ? 0.0 : Double.Parse(_ts_i, cul)) * ((_ts_z == "" ? 0.0 : Double.Parse(_ts_z, cul)) * new DDouble(4)) + (_ts_g == "" ? 0.0 : Double.Parse(_ts_g, cul)) * ((_ts_z == "" ? 0.0 : Double.Parse(_ts_z, cul)) * new DDouble(3)) + (_ts_e == "" ? 0.0 : Double.Parse(_ts_e, cul)) *
                        ((_ts_z == "" ? 0.0 : Double.Parse(_ts_z, cul)) * new DDouble(2)) + (_ts_d == "" ? 0.0 : Double.Parse(_ts_d, cul)) * (_ts_z == "" ? 0.0 : Double.Parse(_ts_z, cul)));
                }
                if (((var__ts_r == "" ? 0.0 : Double.Parse(var__ts_r, cul)) >= 100))
                {
                    return (Math.Sqrt((_ts_a == "" ? 0.0 : Double.Parse(_ts_a, cul)) * new DDouble(2) - 4 * (_ts_b == "" ? 0.0 : Double.Parse(_ts_b, cul)) * (1 - (var__ts_r == "" ? 0.0 : Double.Parse(var__ts_r, cul)) / (_ts_w == "" ? 0.0 : Double.Parse(_ts_w, cul)))) - (_ts_a == "" ? 0.0 : Double.Parse(_ts_a, cul))) / (2 * (_ts_b == "" ? 0.0 : Double.Parse(_ts_b, cul)));
                }
                return 0.0;
            }
            catch (Exception e)
            {
                ShowError(e, "_ts_gettpt100385");
                return 0.0;
            }
        }
    }
}
