/*
 * Three private methods of b4p each take a number as text and evaluate a piecewise expression on
 * it. They parse the text with the culture held in cul, counting an empty string as 0, and pick a
 * coefficient set by the interval the number falls in. Within a branch, coefficients sit in string
 * locals t0, t1 and so on, and each is parsed back and paired with the input combined with a
 * DDouble built from its index. The running sum passes through a spare local as text between two
 * stages. None of the three writes a field, so they can be called in any order; any exception is
 * passed to ShowError and the method returns 0.
 */
using System;
namespace Dbasic
{
  #pragma warning disable 108
  public partial class b4p
  {
    /// <summary>
    /// Picks one of three coefficient sets by the value of var__tp_mv: at most 0, above 0 and below
    /// 20.613, or at least 20.613. The boundary 0 belongs to the first set and 20.613 to the third.
    /// For example, "25" is at least 20.613, so the third branch runs, and its linear term is
    /// 33.00943 × 25 = 825.23575, added to the constant 19.72485.
    /// </summary>
    private double __tp_gettnn(string var__tp_mv)
            {
                // t0 to t9 hold coefficient text indexed by the input multiplier they pair with.
                // t10 only ever holds the running sum, never a coefficient.
                string t0, t1, t2, t3, t4, t5, t6, t7, t8, t9, t10;
                // Every parse sits inside this try. A null input fails the == "" test and reaches
                // double.Parse, which throws ArgumentNullException; malformed text throws
                // FormatException. Both end in the catch and a result of 0.
                try
                {
                    // The same parse is repeated in every test and term rather than stored once.
                    // Each repeat turns "" into 0 and uses cul, so all occurrences agree on the
                    // input's value.
                    if ((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) <= (double)(0))
                    {
                        // t0 is "0", so the constant term adds nothing in this branch, but it is
                        // still parsed and summed like the others.
                        t0 = "0";
                        t1 = "38.436847";
                        t2 = "1.1010485";
                        t3 = "5.2229312";
                        t4 = "7.2060525";
                        t5 = "5.8488586";
                        t6 = "2.7754916";
                        t7 = "7.7075166e-1";
                        t8 = "1.1582665e-1";
                        t9 = "7.3138868e-3";
                        // First stage: sums the terms for indices 9 down to 5. Each term is the
                        // parsed coefficient times (input × DDouble(k)). The combined value is
                        // stored as text via ToString(cul) so the second stage can parse it back.
                        t10 = (((((t9) == "") ? ((double)0) : (double.Parse(t9, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(9d))) + ((((t8) == "") ? ((double)0) : (double.Parse(t8, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(8d))) + ((((t7) == "") ? ((double)0) : (double.Parse(t7, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(7d))) + ((((t6) == "") ? ((double)0) : (double.Parse(t6, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(6d))) + (((((t5) == "") ? ((double)0) : (double.Parse(t5, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(5d)))))))))).ToString(cul);
                        // Second stage: parses the stored partial sum and adds the terms for
                        // indices 4 to 1 and the constant t0. The index-1 term is a plain double
                        // product of t1 and the input, with no DDouble involved.
                        t10 = ((((t10) == "") ? ((double)0) : (double.Parse(t10, cul))) + ((((t4) == "") ? ((double)0) : (double.Parse(t4, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(4d))) + ((((t3) == "") ? ((double)0) : (double.Parse(t3, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(3d))) + ((((t2) == "") ? ((double)0) : (double.Parse(t2, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(2d))) + (((((t1) == "") ? ((double)0) : (double.Parse(t1, cul))) * (((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul)))) + ((((t0) == "") ? ((double)0) : (double.Parse(t0, cul))))))))).ToString(cul);
                        // The final sum is read back from text with cul. t10 is never empty here
                        // because ToString just produced it, so the "" guard only mirrors the
                        // other parses.
                        return ((t10) == "") ? ((double)0) : (double.Parse(t10, cul));
                    }
                    // This test and the one at 20.613 are not an if/else chain. A value that
                    // passes none of them, such as NaN, which compares false with every bound,
                    // falls through to the final return 0.
                    if ((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) > (double)(0))
                    {
                        // Only values strictly between 0 and 20.613 use this eight-coefficient
                        // set. Exactly 20.613 goes to the later branch.
                        if ((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) < (double)(20.613))
                        {
                            t0 = "0";
                            t1 = "38.6896";
                            t2 = (-1.08267).ToString(cul);
                            t3 = "4.70205e-2";
                            t4 = (-2.12169e-06).ToString(cul);
                            t5 = (-0.000117272).ToString(cul);
                            t6 = "5.39280e-6";
                            t7 = (-7.98156e-08).ToString(cul);
                            t10 = (((((t7) == "") ? ((double)0) : (double.Parse(t7, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(7d))) + (((((t6) == "") ? ((double)0) : (double.Parse(t6, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(6d))))))).ToString(cul);
                            t10 = ((((t10) == "") ? ((double)0) : (double.Parse(t10, cul))) + ((((t5) == "") ? ((double)0) : (double.Parse(t5, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(5d))) + ((((t4) == "") ? ((double)0) : (double.Parse(t4, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(4d))) + ((((t3) == "") ? ((double)0) : (double.Parse(t3, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(3d))) + ((((t2) == "") ? ((double)0) : (double.Parse(t2, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(2d))) + (((((t1) == "") ? ((double)0) : (double.Parse(t1, cul))) * (((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul)))) + ((((t0) == "") ? ((double)0) : (double.Parse(t0, cul)))))))))).ToString(cul);
                            return ((t10) == "") ? ((double)0) : (double.Parse(t10, cul));
                        }
                    }
                    // Covers 20.613 and above, with six coefficients and a nonzero constant in t0.
                    // There is no upper bound, so any large finite input is evaluated here.
                    if ((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) >= (double)(20.613))
                    {
                        // Unlike the other two branches, this constant is nonzero, so the result
                        // at the lower boundary does not start from 0.
                        t0 = "19.72485";
                        t1 = "33.00943";
                        t2 = (-0.3915159).ToString(cul);
                        t3 = "9.855391e-3";
                        t4 = (-0.0001274371).ToString(cul);
                        t5 = "7.767022e-7";
                        // This set is short enough to be summed in one expression, from index 5
                        // down to the constant, without the two-stage split.
                        t10 = (((((t5) == "") ? ((double)0) : (double.Parse(t5, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(5d))) + ((((t4) == "") ? ((double)0) : (double.Parse(t4, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(4d))) + ((((t3) == "") ? ((double)0) : (double.Parse(t3, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(3d))) + ((((t2) == "") ? ((double)0) : (double.Parse(t2, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(2d))) + (((((t1) == "") ? ((double)0) : (double.Parse(t1, cul))) * (((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul)))) + ((((t0) == "") ? ((double)0) : (double.Parse(t0, cul)))))))))).ToString(cul);
                        return ((t10) == "") ? ((double)0) : (double.Parse(t10, cul));
                    }
                    // Reached only when the input passes none of the three range tests, which in
                    // practice means a parsed NaN.
                    return 0;
                }
                catch (Exception ex)
                {
                    // The exception and a label string go to ShowError; the method itself then
                    // returns 0, so callers cannot tell an error from a genuine zero result.
                    ShowError(ex, "_tp_gettnn");
                    return 0;
                }
            }
    /// <summary>
    /// Two coefficient sets split at 0: at most 0 uses t0 to t8, above 0 uses t0 to t8 plus t10.
    /// For example, an empty string parses as 0 and takes the first branch, whose t0 and linear
    /// term both contribute 0.
    /// </summary>
    private double __tp_gettxkn(string var__tp_mv)
            {
                // The roles of the locals change by branch. In the first branch t9 is the
                // accumulator, while in the second t9 is still the accumulator but t10 holds the
                // highest coefficient.
                string t0, t1, t2, t3, t4, t5, t6, t7, t8, t9, t10;
                try
                {
                    // Zero belongs to this branch because the test is <=, matching the > test that
                    // follows.
                    if ((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) <= (double)(0))
                    {
                        t0 = "0";
                        t1 = "16.977288";
                        t2 = (-0.4351497).ToString(cul);
                        t3 = (-0.15859697).ToString(cul);
                        t4 = (-0.092502871).ToString(cul);
                        t5 = (-0.026084314).ToString(cul);
                        t6 = (-0.0041360199).ToString(cul);
                        t7 = (-0.0003403403).ToString(cul);
                        t8 = (-1.156489e-05).ToString(cul);
                        // First stage: sums the terms for indices 8 down to 5 into t9 as text.
                        t9 = (((((t8) == "") ? ((double)0) : (double.Parse(t8, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(8d))) + ((((t7) == "") ? ((double)0) : (double.Parse(t7, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(7d))) + ((((t6) == "") ? ((double)0) : (double.Parse(t6, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(6d))) + (((((t5) == "") ? ((double)0) : (double.Parse(t5, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(5d))))))))).ToString(cul);
                        // Second stage: adds the terms for indices 4 to 1 and the constant to the
                        // parsed partial sum.
                        t9 = ((((t9) == "") ? ((double)0) : (double.Parse(t9, cul))) + ((((t4) == "") ? ((double)0) : (double.Parse(t4, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(4d))) + ((((t3) == "") ? ((double)0) : (double.Parse(t3, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(3d))) + ((((t2) == "") ? ((double)0) : (double.Parse(t2, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(2d))) + (((((t1) == "") ? ((double)0) : (double.Parse(t1, cul))) * (((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul)))) + ((((t0) == "") ? ((double)0) : (double.Parse(t0, cul))))))))).ToString(cul);
                        return ((t9) == "") ? ((double)0) : (double.Parse(t9, cul));
                    }
                    // Strictly positive inputs; after this branch only NaN can remain.
                    if ((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) > (double)(0))
                    {
                        // Nine coefficients are needed here, one more than the first branch, so
                        // t10 is borrowed for the highest one, assigned below.
                        t0 = "0";
                        t1 = "17.057035";
                        t2 = (-0.23301759).ToString(cul);
                        t3 = "6.5435585e-3";
                        t4 = (-7.3562749e-05).ToString(cul);
                        t5 = (-1.7896001e-06).ToString(cul);
                        t6 = "8.4036165e-8";
                        t7 = (-1.3735879e-09).ToString(cul);
                        t8 = "1.0629823e-11";
                        // t10 is the coefficient for index 9 in this branch, not a partial sum; t9
                        // keeps the accumulator role.
                        t10 = (-3.2447087e-14).ToString(cul);
                        // First stage for the positive branch: the terms for indices 9 down to 6,
                        // with t10 supplying the index-9 coefficient.
                        t9 = (((((t10) == "") ? ((double)0) : (double.Parse(t10, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(9d))) + ((((t8) == "") ? ((double)0) : (double.Parse(t8, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(8d))) + ((((t7) == "") ? ((double)0) : (double.Parse(t7, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(7d))) + (((((t6) == "") ? ((double)0) : (double.Parse(t6, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(6d))))))))).ToString(cul);
                        // Adds the terms for indices 5 to 1 and the constant t0, which is "0", to
                        // the parsed first-stage sum.
                        t9 = ((((t9) == "") ? ((double)0) : (double.Parse(t9, cul))) + ((((t5) == "") ? ((double)0) : (double.Parse(t5, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(5d))) + ((((t4) == "") ? ((double)0) : (double.Parse(t4, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(4d))) + ((((t3) == "") ? ((double)0) : (double.Parse(t3, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(3d))) + ((((t2) == "") ? ((double)0) : (double.Parse(t2, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(2d))) + (((((t1) == "") ? ((double)0) : (double.Parse(t1, cul))) * (((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul)))) + ((((t0) == "") ? ((double)0) : (double.Parse(t0, cul)))))))))).ToString(cul);
                        return ((t9) == "") ? ((double)0) : (double.Parse(t9, cul));
                    }
                    // Only a NaN input, failing both the <= 0 and > 0 tests, gets here.
                    return 0;
                }
                catch (Exception ex)
                {
                    // Same handling as the other methods: the error goes to ShowError under a
                    // label and the result is 0.
                    ShowError(ex, "_tp_gettxkn");
                    return 0;
                }
            }
    /// <summary>
    /// Four intervals with bounds 1.923, 11.361 and 19.739, each lower bound inclusive. For
    /// example, 15 lies in [11.361, 19.739), so the third set is used, with the linear term
    /// 155.3962042 × 15 = 2330.943063 and the constant −81.99599416.
    /// </summary>
    private double __tp_gettppr(string var__tp_mv)
            {
                // t0 to t10 hold coefficients, and t11 is the accumulator in every branch.
                string t0, t1, t2, t3, t4, t5, t6, t7, t8, t9, t10, t11;
                try
                {
                    // Everything below 1.923, including 0, negatives and an empty string, uses the
                    // largest set of eleven coefficients.
                    if ((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) < (double)(1.923))
                    {
                        // t0 is "0", so this branch has no constant offset.
                        t0 = "0";
                        t1 = "188.9138";
                        t2 = (-93.83529).ToString(cul);
                        t3 = "130.68619";
                        t4 = (-227.0358).ToString(cul);
                        t5 = "351.45659";
                        t6 = (-389.539).ToString(cul);
                        t7 = "282.39471";
                        t8 = (-126.07281).ToString(cul);
                        t9 = "31.353611";
                        t10 = (-3.3187769).ToString(cul);
                        // First stage: the terms for indices 10 down to 6.
                        t11 = (((((t10) == "") ? ((double)0) : (double.Parse(t10, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(10d))) + ((((t9) == "") ? ((double)0) : (double.Parse(t9, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(9d))) + ((((t8) == "") ? ((double)0) : (double.Parse(t8, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(8d))) + ((((t7) == "") ? ((double)0) : (double.Parse(t7, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(7d))) + (((((t6) == "") ? ((double)0) : (double.Parse(t6, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(6d)))))))))).ToString(cul);
                        // Second stage: the terms for indices 5 to 1 plus t0 are added to the
                        // parsed first-stage sum.
                        t11 = ((((t11) == "") ? ((double)0) : (double.Parse(t11, cul))) + ((((t5) == "") ? ((double)0) : (double.Parse(t5, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(5d))) + ((((t4) == "") ? ((double)0) : (double.Parse(t4, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(4d))) + ((((t3) == "") ? ((double)0) : (double.Parse(t3, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(3d))) + ((((t2) == "") ? ((double)0) : (double.Parse(t2, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(2d))) + (((((t1) == "") ? ((double)0) : (double.Parse(t1, cul))) * (((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul)))) + ((((t0) == "") ? ((double)0) : (double.Parse(t0, cul)))))))))).ToString(cul);
                        return ((t11) == "") ? ((double)0) : (double.Parse(t11, cul));
                    }
                    // The lower bound 1.923 is inclusive here, matching the strict < in the branch
                    // above.
                    if ((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) >= (double)(1.923))
                    {
                        // The upper bound 11.361 is exclusive; that exact value is handled by the
                        // next branch.
                        if ((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) < (double)(11.361))
                        {
                            // Ten coefficients t0 to t9, with a nonzero constant.
                            t0 = "13.34584505";
                            t1 = "147.2644573";
                            t2 = (-18.44024844).ToString(cul);
                            t3 = "4.031129726";
                            t4 = (-0.624942836).ToString(cul);
                            t5 = "6.468412046e-2";
                            t6 = (-0.004458750426).ToString(cul);
                            t7 = "1.994710149e-4";
                            t8 = (-5.31340179e-06).ToString(cul);
                            t9 = "6.481976217e-8";
                            t11 = (((((t9) == "") ? ((double)0) : (double.Parse(t9, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(9d))) + ((((t8) == "") ? ((double)0) : (double.Parse(t8, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(8d))) + ((((t7) == "") ? ((double)0) : (double.Parse(t7, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(7d))) + (((((t6) == "") ? ((double)0) : (double.Parse(t6, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(6d))))))))).ToString(cul);
                            t11 = ((((t11) == "") ? ((double)0) : (double.Parse(t11, cul))) + ((((t5) == "") ? ((double)0) : (double.Parse(t5, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(5d))) + ((((t4) == "") ? ((double)0) : (double.Parse(t4, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(4d))) + ((((t3) == "") ? ((double)0) : (double.Parse(t3, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(3d))) + ((((t2) == "") ? ((double)0) : (double.Parse(t2, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(2d))) + (((((t1) == "") ? ((double)0) : (double.Parse(t1, cul))) * (((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul)))) + ((((t0) == "") ? ((double)0) : (double.Parse(t0, cul)))))))))).ToString(cul);
                            return ((t11) == "") ? ((double)0) : (double.Parse(t11, cul));
                        }
                    }
                    // [11.361, 19.739): six coefficients, summed in a single expression.
                    if ((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) >= (double)(11.361))
                    {
                        if ((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) < (double)(19.739))
                        {
                            // The constant is negative, so it is built with ToString(cul) like the
                            // other negative coefficients rather than written as a literal.
                            t0 = (-81.99599416).ToString(cul);
                            t1 = "155.3962042";
                            t2 = (-8.342197663).ToString(cul);
                            t3 = "4.279433549e-1";
                            t4 = (-0.0119157791).ToString(cul);
                            t5 = "1.492290091e-4";
                            t11 = (((((t5) == "") ? ((double)0) : (double.Parse(t5, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(5d))) + ((((t4) == "") ? ((double)0) : (double.Parse(t4, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(4d))) + ((((t3) == "") ? ((double)0) : (double.Parse(t3, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(3d))) + ((((t2) == "") ? ((double)0) : (double.Parse(t2, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(2d))) + (((((t1) == "") ? ((double)0) : (double.Parse(t1, cul))) * (((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul)))) + ((((t0) == "") ? ((double)0) : (double.Parse(t0, cul)))))))))).ToString(cul);
                            return ((t11) == "") ? ((double)0) : (double.Parse(t11, cul));
                        }
                    }
                    // Covers 19.739 and above with no upper limit. Its five coefficients alternate
                    // in sign and include a large constant.
                    if ((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) >= (double)(19.739))
                    {
                        t0 = "34061.77836";
                        t1 = (-7023.729171).ToString(cul);
                        t2 = "558.2903813";
                        t3 = (-19.52394635).ToString(cul);
                        t4 = "2.560740231e-1";
                        // Sums indices 4 down to 1 and the constant in one expression.
                        t11 = (((((t4) == "") ? ((double)0) : (double.Parse(t4, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(4d))) + ((((t3) == "") ? ((double)0) : (double.Parse(t3, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(3d))) + ((((t2) == "") ? ((double)0) : (double.Parse(t2, cul))) * (((((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul))) * new DDouble(2d))) + (((((t1) == "") ? ((double)0) : (double.Parse(t1, cul))) * (((var__tp_mv) == "") ? ((double)0) : (double.Parse(var__tp_mv, cul)))) + ((((t0) == "") ? ((double)0) : (double.Parse(t0, cul))))))))).ToString(cul);
                        return ((t11) == "") ? ((double)0) : (double.Parse(t11, cul));
                    }
                    // Reached only by a NaN input, which fails every range test.
                    return 0;
                }
                catch (Exception ex)
                {
                    // Errors from any branch end here, are passed to ShowError with a label, and
                    // give 0.
                    ShowError(ex, "_tp_gettppr");
                    return 0;
                }
            }
  }
  #pragma warning restore 108
}
