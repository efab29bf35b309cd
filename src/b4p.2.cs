/*
 * Four private helpers on the partial class b4p each take a number as a string and parse it with
 * the culture in cul, treating an empty string as 0. Each picks one of two fixed coefficient sets,
 * depending on whether the value is below zero, and returns a sum of terms. In that sum, coefs1 is
 * the constant, coefs2 multiplies the input, and each higher coefficient multiplies the input
 * times a DDouble built from the term's index. Coefficients and running partial sums are kept as
 * strings, formatted and parsed through cul at every step. None of the methods writes a field, so
 * calling one does not change what another returns. Any exception is caught, reported through
 * ShowError with a short tag, and turned into a result of 0.
 */
using System;
using System.Windows.Forms;
namespace Dbasic
{
    public partial class b4p
    {
        /// <summary>
        /// Branch choice by example: "-5" takes the first branch, while "0" and "" both take the
        /// second, because the empty string is read as 0. Below zero the sum runs from coefs1 up to
        /// the DDouble(8) term. At or above zero it runs up to the DDouble(10) term.
        /// </summary>
        private double __tp_getunn(string var__tp_t)
        {
            // Coefficients are held as strings so that each is read back through the same
            // empty-as-zero parse used for the input. coefs10 holds the running sum, not a
            // coefficient.
            string coefs1 = "";
            string coefs2 = "";
            string coefs3 = "";
            string coefs4 = "";
            string coefs5 = "";
            string coefs6 = "";
            string coefs7 = "";
            string coefs8 = "";
            string coefs9 = "";
            string coefs10 = "";
            string coefs11 = "";
            string coefs12 = "";
            double returnValue;
            try
            {
                // Every use of var__tp_t parses the string again. A null input makes double.Parse
                // throw ArgumentNullException, and text cul cannot read throws FormatException;
                // both end in the catch block.
                if ((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul)) < 0)
                {
                    coefs1 = "0";
                    coefs2 = "2.6159105962e-2";
                    coefs3 = "1.0957484228e-5";
                    // Negative coefficients are formatted from double literals through cul, while
                    // positive ones are written as literal strings. Every one of them is later
                    // read back with double.Parse under the same cul.
                    coefs4 = ((double)(-9.3841111554e-08)).ToString(cul);
		            coefs5 = ((double)(-4.6412039759e-11)).ToString(cul);
		            coefs6 = ((double)(-2.6303357716e-12)).ToString(cul);
		            coefs7 = ((double)(-2.2653438003e-14)).ToString(cul);
		            coefs8 = ((double)(-7.6089300791e-17)).ToString(cul);
		            coefs9 = ((double)(-9.3419667835e-20)).ToString(cul);
		            // The sum is built in two statements, highest index first. This one assigns
		            // the DDouble(8) down to DDouble(5) terms and overwrites coefs10; the next one
		            // adds the rest onto it. The overwriting statement must stay first, or the
		            // partial sum would be lost.
		            coefs10 = (((coefs9=="" ? 0 : double.Parse(coefs9,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(8)) + (coefs8=="" ? 0 : double.Parse(coefs8,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(7)) + (coefs7=="" ? 0 : double.Parse(coefs7,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(6)) + (coefs6=="" ? 0 : double.Parse(coefs6,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(5)))).ToString(cul);
		            // Adds the DDouble(4) down to DDouble(2) terms, then coefs2 times the plain
		            // input and the constant coefs1, which is zero here. They are added to the
		            // partial sum parsed back from its string form.
		            coefs10 = (((coefs10=="" ? 0 : double.Parse(coefs10,cul)) + (coefs5=="" ? 0 : double.Parse(coefs5,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(4)) + (coefs4=="" ? 0 : double.Parse(coefs4,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(3)) + (coefs3=="" ? 0 : double.Parse(coefs3,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(2)) + (coefs2=="" ? 0 : double.Parse(coefs2,cul))*(var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul)) + (coefs1=="" ? 0 : double.Parse(coefs1,cul)))).ToString(cul);
		            // coefs10 was just produced by double.ToString and so is never empty; the
		            // empty check only matches the pattern used for every other read.
		            returnValue = coefs10 == "" ? 0 : double.Parse(coefs10,cul);
		            return returnValue;
                }

                // Reached for zero, positive values and empty input.
                if ((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul)) >= 0)
                {
                    coefs1 = "0";
		            coefs2 = "2.5929394601e-2";
		            coefs3 = "1.5710141880e-5";
		            coefs4 = "4.3825627237e-8";
		            coefs5 = ((double)(-2.5261169794e-10)).ToString(cul);
		            coefs6 = "6.4311819339e-13";
		            coefs7 = ((double)(-1.0063471519e-15)).ToString(cul);
		            coefs8 = "9.9745338992e-19";
		            coefs9 = ((double)(-6.0863245607e-22)).ToString(cul);
		            // Because coefs10 is the accumulator, the coefficients for the DDouble(9) and
		            // DDouble(10) terms are stored in coefs11 and coefs12.
		            coefs11 = "2.0849229339e-25";
		            coefs12 = ((double)(-3.0682196151e-29)).ToString(cul);
		            // First of three summing statements. It overwrites coefs10 with the
		            // DDouble(10) down to DDouble(7) terms, pairing coefs12 with 10 and coefs11
		            // with 9.
		            coefs10 = (((coefs12=="" ? 0 : double.Parse(coefs12,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(10)) + (coefs11=="" ? 0 : double.Parse(coefs11,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(9)) + (coefs9=="" ? 0 : double.Parse(coefs9,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(8)) + (coefs8=="" ? 0 : double.Parse(coefs8,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(7)))).ToString(cul);
		            // Adds the DDouble(6) down to DDouble(4) terms onto the parsed partial sum.
		            coefs10 = (((coefs10=="" ? 0 : double.Parse(coefs10,cul)) + (coefs7=="" ? 0 : double.Parse(coefs7,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(6)) + (coefs6=="" ? 0 : double.Parse(coefs6,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(5)) + (coefs5=="" ? 0 : double.Parse(coefs5,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(4)))).ToString(cul);
                    // Adds the remaining terms, down to the constant coefs1, completing the sum
                    // that is returned.
                    coefs10 = (((coefs10=="" ? 0 : double.Parse(coefs10,cul)) + (coefs4=="" ? 0 : double.Parse(coefs4,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(3)) + (coefs3=="" ? 0 : double.Parse(coefs3,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(2)) + (coefs2=="" ? 0 : double.Parse(coefs2,cul))*(var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul)) + (coefs1=="" ? 0 : double.Parse(coefs1,cul)))).ToString(cul);
		            returnValue = coefs10 == "" ? 0 : double.Parse(coefs10,cul);
                    return returnValue;
                }

         	    // Reached only when the parsed value fails both comparisons, as a parsed NaN does.
         	    // The method then returns 0 without calling ShowError.
         	    returnValue = 0;
            }
            catch (Exception ex)
            {
                // The tag given to ShowError has one leading underscore fewer than the method
                // name. The caller still receives 0, the same value a NaN input gives, so a 0
                // result alone does not show that parsing failed.
                ShowError(ex, "_tp_getunn");
                returnValue = 0;
            }
            return returnValue;
        }

        /// <summary>
        /// Uses the same sign split and empty-as-zero parse as __tp_getunn. Below zero the sum runs
        /// to the DDouble(10) term, accumulated in coefs12. At or above zero it runs to DDouble(9),
        /// accumulated in coefs11, and adds one extra term built around an offset of 126.9686.
        /// </summary>
        private double __tp_getuxa(string var__tp_t)
        {
            string coefs1 = "";
		    string coefs2 = "";
		    string coefs3 = "";
		    string coefs4 = "";
		    string coefs5 = "";
		    string coefs6 = "";
		    string coefs7 = "";
		    string coefs8 = "";
		    string coefs9 = "";
		    string coefs10 = "";
		    string coefs11 = "";
		    string coefs12 = "";
		    string coefs13 = "";
		    string coefs14 = "";
		    string coefs15 = "";
		    string coefs16 = "";
            double returnValue;
            try
            {
                // A null or unparsable input throws here, on the first parse, before any
                // coefficient is set.
                if ((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul)) < 0)
                {
                    coefs1 = "0";
		            coefs2 = "3.9450128025e-2";
		            coefs3 = "2.3622373598e-5";
		            coefs4 = ((double)(-3.2858906784e-07)).ToString(cul);
		            coefs5 = ((double)(-4.9904828777e-09)).ToString(cul);
		            coefs6 = ((double)(-6.7509059173e-11)).ToString(cul);
		            coefs7 = ((double)(-5.7410327428e-13)).ToString(cul);
		            coefs8 = ((double)(-3.1088872894e-15)).ToString(cul);
		            coefs9 = ((double)(-1.0451609365e-17)).ToString(cul);
		            coefs10 = ((double)(-1.9889266878e-20)).ToString(cul);
		            coefs11 = ((double)(-1.6322697486e-23)).ToString(cul);
                    
		            // coefs12 accumulates in this branch. This statement overwrites it with the
		            // DDouble(10) down to DDouble(8) terms; the next two add the DDouble(7) to
		            // DDouble(5) terms and then the rest down to the constant. Only this first
		            // statement overwrites rather than adds.
		            coefs12 = (((coefs11=="" ? 0 : double.Parse(coefs11,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(10)) + (coefs10=="" ? 0 : double.Parse(coefs10,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(9)) + (coefs9=="" ? 0 : double.Parse(coefs9,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(8)))).ToString(cul);
		            coefs12 = (((coefs12=="" ? 0 : double.Parse(coefs12,cul)) + (coefs8=="" ? 0 : double.Parse(coefs8,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(7)) + (coefs7=="" ? 0 : double.Parse(coefs7,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(6)) + (coefs6=="" ? 0 : double.Parse(coefs6,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(5)))).ToString(cul);
		            coefs12 = (((coefs12=="" ? 0 : double.Parse(coefs12,cul)) + (coefs5=="" ? 0 : double.Parse(coefs5,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(4)) + (coefs4=="" ? 0 : double.Parse(coefs4,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(3)) + (coefs3=="" ? 0 : double.Parse(coefs3,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(2)) + (coefs2=="" ? 0 : double.Parse(coefs2,cul))*(var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul)) + (coefs1=="" ? 0 : double.Parse(coefs1,cul)))).ToString(cul);
		            // Returns from inside the try block; the code after the branch is not run for
		            // negative input.
		            returnValue = coefs12 == "" ? 0 : double.Parse(coefs12,cul);
                    return returnValue;
                }

                // Reached for zero, positive values and empty input.
                if ((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul)) >= 0)
                {
                    // Unlike every other branch in this file, the constant term here is nonzero.
                    coefs1 = ((double)(-0.017600413686)).ToString(cul);
                    coefs2 = "3.8921204975e-2";
			        coefs3 = "1.8558770032e-5";
			        coefs4 = ((double)(-9.9457592874e-08)).ToString(cul);
			        coefs5 = "3.1840945719e-10";
			        coefs6 = ((double)(-5.6072844889e-13)).ToString(cul);
			        coefs7 = "5.6075059059e-16";
			        coefs8 = ((double)(-3.2020720003e-19)).ToString(cul);
			        coefs9 = "9.7151147152e-23";
			        coefs10 = ((double)(-1.2104721275e-26)).ToString(cul);

			        // coefs13 through coefs16 build the extra term. coefs15 is coefs14 times
			        // (input minus 126.9686) times DDouble(2). coefs16 is coefs13 times
			        // 2.718281828459 times a DDouble made from coefs15.
			        coefs13 = "1.185976e-1";
			        coefs14 = ((double)(-0.0001183432)).ToString(cul);
			        coefs15 = (((coefs14=="" ? 0 : double.Parse(coefs14,cul))*(((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))-126.9686)*new DDouble(2)))).ToString(cul);
			        // coefs15 is parsed back from the string just written, so this line must
			        // follow the one that sets coefs15. coefs16 must in turn be set before the
			        // last summing statement reads it.
			        coefs16 = (((coefs13=="" ? 0 : double.Parse(coefs13,cul))*(2.718281828459*new DDouble(coefs15=="" ? 0 : double.Parse(coefs15,cul)))).ToString(cul));

			        // coefs11 is the accumulator in this branch, so the highest coefficient used
			        // is coefs10, paired with DDouble(9). This first statement overwrites coefs11
			        // with the DDouble(9) down to DDouble(7) terms.
			        coefs11 = (((coefs10=="" ? 0 : double.Parse(coefs10,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(9)) + (coefs9=="" ? 0 : double.Parse(coefs9,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(8)) + (coefs8=="" ? 0 : double.Parse(coefs8,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(7)))).ToString(cul);
		            // Adds the DDouble(6) down to DDouble(4) terms onto the parsed partial sum.
		            coefs11 = (((coefs11=="" ? 0 : double.Parse(coefs11,cul)) + (coefs7=="" ? 0 : double.Parse(coefs7,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(6)) + (coefs6=="" ? 0 : double.Parse(coefs6,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(5)) + (coefs5=="" ? 0 : double.Parse(coefs5,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(4)))).ToString(cul);
		            // The last statement adds coefs16 along with the linear and constant terms, so
		            // the extra term is part of the returned value.
		            coefs11 = (((coefs11=="" ? 0 : double.Parse(coefs11,cul)) + (coefs4=="" ? 0 : double.Parse(coefs4,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(3)) + (coefs3=="" ? 0 : double.Parse(coefs3,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(2)) + (coefs2=="" ? 0 : double.Parse(coefs2,cul))*(var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul)) + (coefs1=="" ? 0 : double.Parse(coefs1,cul)) + (coefs16=="" ? 0 : double.Parse(coefs16,cul)))).ToString(cul);
		            returnValue = coefs11 == "" ? 0 : double.Parse(coefs11,cul);
                    return returnValue;
                }

                // Reached only when the parsed value is neither below nor at or above zero, as
                // with NaN; 0 is returned without a report.
                returnValue = 0;
            }
            catch (Exception ex)
            {
                // Same reporting path as __tp_getunn, with this method's tag; the result after a
                // caught exception is 0.
                ShowError(ex, "_tp_getuxa");
                returnValue = 0;
            }
            return returnValue;
        }
        /// <summary>
        /// Below zero the sum uses fourteen coefficients, coefs1 to coefs14, with DDouble indices
        /// up to 13. At or above zero it uses coefs1 to coefs11, with indices up to 10. Both
        /// branches accumulate in coefs15 and have a zero constant term.
        /// </summary>
        private double __tp_getuxkn(string var__tp_t)
        {
            string coefs1 = "";
		    string coefs2 = "";
		    string coefs3 = "";
		    string coefs4 = "";
		    string coefs5 = "";
		    string coefs6 = "";
		    string coefs7 = "";
		    string coefs8 = "";
		    string coefs9 = "";
		    string coefs10 = "";
		    string coefs11 = "";
		    string coefs12 = "";
		    string coefs13 = "";
		    string coefs14 = "";
		    string coefs15 = "";
            double returnValue;
            try
            {
                // A null or unparsable input throws on this first parse and goes to the catch
                // block.
                if ((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul)) < 0)
                {
                    coefs1 = "0";
		            coefs2 = "5.8665508708e-2";
		            coefs3 = "4.5410977124e-5";
		            coefs4 = ((double)(-7.7998048686e-07)).ToString(cul);
		            coefs5 = ((double)(-2.5800160843e-08)).ToString(cul);
		            coefs6 = ((double)(-5.9452583057e-10)).ToString(cul);
		            coefs7 = ((double)(-9.3214058667e-12)).ToString(cul);
		            coefs8 = ((double)(-1.0287605534e-13)).ToString(cul);
		            coefs9 = ((double)(-8.0370123621e-16)).ToString(cul);
		            coefs10 = ((double)(-4.3979497391e-18)).ToString(cul);
		            coefs11 = ((double)(-1.6414776355e-20)).ToString(cul);
		            coefs12 = ((double)(-3.9673619516e-23)).ToString(cul);
		            coefs13 = ((double)(-5.5827328721e-26)).ToString(cul);
		            coefs14 = ((double)(-3.4657842013e-29)).ToString(cul);
		            // Three statements fill coefs15. The DDouble(13) down to DDouble(10) terms
		            // overwrite it; the DDouble(9) to DDouble(5) terms and then the DDouble(4)
		            // terms down to the constant are added to the parsed partial sum.
		            coefs15 = (((coefs14=="" ? 0 : double.Parse(coefs14,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(13)) + (coefs13=="" ? 0 : double.Parse(coefs13,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(12)) + (coefs12=="" ? 0 : double.Parse(coefs12,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(11)) + (coefs11=="" ? 0 : double.Parse(coefs11,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(10)))).ToString(cul);
		            coefs15 = (((coefs15=="" ? 0 : double.Parse(coefs15,cul)) + (coefs10=="" ? 0 : double.Parse(coefs10,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(9)) + (coefs9=="" ? 0 : double.Parse(coefs9,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(8)) + (coefs8=="" ? 0 : double.Parse(coefs8,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(7)) + (coefs7=="" ? 0 : double.Parse(coefs7,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(6)) + (coefs6=="" ? 0 : double.Parse(coefs6,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(5)))).ToString(cul);
		            coefs15 = (((coefs15=="" ? 0 : double.Parse(coefs15,cul)) + (coefs5=="" ? 0 : double.Parse(coefs5,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(4)) + (coefs4=="" ? 0 : double.Parse(coefs4,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(3)) + (coefs3=="" ? 0 : double.Parse(coefs3,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(2)) + (coefs2=="" ? 0 : double.Parse(coefs2,cul))*(var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul)) + (coefs1=="" ? 0 : double.Parse(coefs1,cul)))).ToString(cul);
		            // coefs15 always holds formatted text here, so the parse uses the value the
		            // three statements built.
		            returnValue = coefs15 == "" ? 0 : double.Parse(coefs15,cul);
                    return returnValue;
                }

                // Reached for zero, positive values and empty input.
                if ((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul)) >= 0)
                {
                    coefs1 = "0";
			        // This linear coefficient differs from the one in the negative branch only in
			        // its last two digits.
			        coefs2 = "5.8665508710e-2";
			        coefs3 = "4.5032275582e-5";
			        coefs4 = "2.8908407212e-8";
			        coefs5 = ((double)(-3.3056896652e-10)).ToString(cul);
			        coefs6 = "6.5024403270e-13";
			        coefs7 = ((double)(-1.9197495504e-16)).ToString(cul);
			        coefs8 = ((double)(-1.2536600497e-18)).ToString(cul);
			        coefs9 = "2.1489217569e-21";
			        coefs10 = ((double)(-1.4388041782e-24)).ToString(cul);
			        coefs11 = "3.5960899481e-28";
                    
			        // Starts from coefs11 paired with DDouble(10). coefs15 is again the
			        // accumulator, and this first statement overwrites whatever it held.
			        coefs15 = (((coefs11=="" ? 0 : double.Parse(coefs11,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(10)) + (coefs10=="" ? 0 : double.Parse(coefs10,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(9)) + (coefs9=="" ? 0 : double.Parse(coefs9,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(8)) + (coefs8=="" ? 0 : double.Parse(coefs8,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(7)))).ToString(cul);
			        coefs15 = (((coefs15=="" ? 0 : double.Parse(coefs15,cul)) + (coefs7=="" ? 0 : double.Parse(coefs7,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(6)) + (coefs6=="" ? 0 : double.Parse(coefs6,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(5)) + (coefs5=="" ? 0 : double.Parse(coefs5,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(4)))).ToString(cul);
			        // Adds the DDouble(3) and DDouble(2) terms, the linear term and the zero
			        // constant to complete the sum.
			        coefs15 = (((coefs15=="" ? 0 : double.Parse(coefs15,cul)) + (coefs4=="" ? 0 : double.Parse(coefs4,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(3)) + (coefs3=="" ? 0 : double.Parse(coefs3,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(2)) + (coefs2=="" ? 0 : double.Parse(coefs2,cul))*(var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul)) + (coefs1=="" ? 0 : double.Parse(coefs1,cul)))).ToString(cul);
		            returnValue = coefs15 == "" ? 0 : double.Parse(coefs15,cul);
                    return returnValue;
                }

                // Reached only for a parsed value that fails both comparisons, such as NaN; the
                // result is 0 with no report.
                returnValue = 0;
            }
            catch (Exception ex)
            {
                // After the report the method returns 0, which cannot be told apart from a NaN
                // input by the value alone.
                ShowError(ex, "_tp_getuxkn");
                returnValue = 0;
            }
            return returnValue;
        }
        
        /// <summary>
        /// Below zero no coefficient is negative, so all fifteen are plain string literals, and the
        /// sum reaches the DDouble(14) term, accumulated in coefs16. At or above zero nine
        /// coefficients reach DDouble(8), with coefs10 as the accumulator. The linear coefficient
        /// coefs2 is the same in both branches.
        /// </summary>
        private double __tp_getumkn(string var__tp_t)
        {
            string coefs1 = "";
		    string coefs2 = "";
		    string coefs3 = "";
		    string coefs4 = "";
		    string coefs5 = "";
		    string coefs6 = "";
		    string coefs7 = "";
		    string coefs8 = "";
		    string coefs9 = "";
		    string coefs10 = "";
		    string coefs11 = "";
		    string coefs12 = "";
		    string coefs13 = "";
		    string coefs14 = "";
		    string coefs15 = "";
		    string coefs16 = "";
            double returnValue;
            try
            {
                // The branch body is not indented like the others, but it still ends at the
                // closing brace before the second test, so its early return leaves the method
                // here.
                if ((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul)) < 0) {
                // None of these values needs a formatted negative literal, so every coefficient in
                // this branch is written directly as a string.
                coefs1 =  "0";
		        coefs2 =  "3.8748106364e-2";
		        coefs3 =  "4.4194434347e-5";
		        coefs4 =  "1.1844323105e-7";
		        coefs5 =  "2.0032973554e-8";
		        coefs6 =  "9.0138019559e-10";
		        coefs7 =  "2.2651156593e-11";
		        coefs8 =  "3.6071154205e-13";
		        coefs9 =  "3.8493939883e-15";
		        coefs10 = "2.8213521925e-17";
		        coefs11 = "1.4251594779e-19";
		        coefs12 = "4.8768662286e-22";
		        coefs13 = "1.0795539270e-24";
		        coefs14 = "1.3945027062e-27";
		        coefs15 = "7.9795153927e-31";
		        // coefs16 accumulates here. This statement overwrites it with the DDouble(14) down
		        // to DDouble(10) terms; the next two add the DDouble(9) to DDouble(5) terms and
		        // then the rest down to the constant.
		        coefs16 = (((coefs15=="" ? 0 : double.Parse(coefs15,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(14)) + (coefs14=="" ? 0 : double.Parse(coefs14,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(13)) + (coefs13=="" ? 0 : double.Parse(coefs13,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(12)) + (coefs12=="" ? 0 : double.Parse(coefs12,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(11)) + (coefs11=="" ? 0 : double.Parse(coefs11,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(10)))).ToString(cul);
		        coefs16 = (((coefs16=="" ? 0 : double.Parse(coefs16,cul)) + (coefs10=="" ? 0 : double.Parse(coefs10,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(9)) + (coefs9=="" ? 0 : double.Parse(coefs9,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(8)) + (coefs8=="" ? 0 : double.Parse(coefs8,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(7)) + (coefs7=="" ? 0 : double.Parse(coefs7,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(6)) + (coefs6=="" ? 0 : double.Parse(coefs6,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(5)))).ToString(cul);
		        coefs16 = (((coefs16=="" ? 0 : double.Parse(coefs16,cul)) + (coefs5=="" ? 0 : double.Parse(coefs5,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(4)) + (coefs4=="" ? 0 : double.Parse(coefs4,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(3)) + (coefs3=="" ? 0 : double.Parse(coefs3,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(2)) + (coefs2=="" ? 0 : double.Parse(coefs2,cul))*(var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul)) + (coefs1=="" ? 0 : double.Parse(coefs1,cul)))).ToString(cul);
		            returnValue = coefs16 == "" ? 0 : double.Parse(coefs16,cul);
                    return returnValue;
                }

                // Reached for zero, positive values and empty input.
                if ((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul)) >= 0)
                {
                coefs1 =  "0";
		        // Same linear coefficient as the negative branch; the coefficients from coefs3 on
		        // differ.
		        coefs2 =  "3.8748106364e-2";
		        coefs3 =  "3.3292227880e-5";
		        coefs4 =  "2.0618243404e-7";
		        coefs5 =  ((double)(-2.1882256846e-9)).ToString(cul);
		        coefs6 =  "1.0996880928e-11";
		        coefs7 =  ((double)(-3.0815758772e-14)).ToString(cul);
		        coefs8 =  "4.5479135290e-17";
		        coefs9 =  ((double)(-2.7512901673e-20)).ToString(cul);

		        // coefs10 is the accumulator in this branch. This statement overwrites it with the
		        // DDouble(8) down to DDouble(5) terms; the next adds the DDouble(4) terms down to
		        // the constant.
		        coefs10 =  (((coefs9=="" ? 0 : double.Parse(coefs9,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(8)) + (coefs8=="" ? 0 : double.Parse(coefs8,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(7)) + (coefs7=="" ? 0 : double.Parse(coefs7,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(6)) + (coefs6=="" ? 0 : double.Parse(coefs6,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(5)))).ToString(cul);
		        coefs10 =  (((coefs10=="" ? 0 : double.Parse(coefs10,cul)) + (coefs5=="" ? 0 : double.Parse(coefs5,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(4)) + (coefs4=="" ? 0 : double.Parse(coefs4,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(3)) + (coefs3=="" ? 0 : double.Parse(coefs3,cul))*((var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul))*new DDouble(2)) + (coefs2=="" ? 0 : double.Parse(coefs2,cul))*(var__tp_t == "" ? 0 : double.Parse(var__tp_t,cul)) + (coefs1=="" ? 0 : double.Parse(coefs1,cul)))).ToString(cul);
		        returnValue = coefs10 == "" ? 0 : double.Parse(coefs10,cul);
                return returnValue;
                }

                // Reached only when the parsed value is neither below nor at or above zero, as
                // with NaN; 0 is returned without calling ShowError.
                returnValue = 0;
            }
            catch (Exception ex)
            {
                // Exceptions from any parse in either branch land here, and the caller receives 0.
                ShowError(ex, "_tp_getumkn");
                returnValue = 0;
            }
            return returnValue;
        }
        
    }
}
