/*
 * Sets up and tears down a forms program and evaluates fixed polynomials. The b4p constructor
 * finds its directory and platform flag, puts shared values in named thread slots, and runs
 * initialize, _globals and __main_app_start in that order. It then runs the message loop on
 * shownForm. Controls are kept by name in htControls and open streams in htStreams; ShowError and
 * CloseProgram walk these tables to pause, resume, close and dispose them. Once quitFlag is set,
 * ShowError returns true without asking. The __tp_ methods evaluate eighth-degree polynomials of a
 * numeric string, passing partial sums through invariant-culture text.
 */
namespace Dbasic{
using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Drawing;
using System.Collections;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Drawing.Drawing2D;
using System.Net.Sockets;
using Dbasic.EnhancedControls;
	public partial class b4p{
		/// <summary>
		/// ShowError closes this form when the user answers No. CloseProgram's loop leaves it open
		/// but still disposes it if it is in htControls.
		/// </summary>
		public CEnhancedForm mainForm;
		/// <summary>
		/// The form given to Application.Run. If it is still null after __main_app_start, the
		/// constructor returns and no message loop starts. CloseProgram sets it back to null.
		/// </summary>
		public CEnhancedForm shownForm;
		public CEnhancedObject CEnhancedObject;
		public System.Collections.CaseInsensitiveComparer caseNotCompare;
		public System.Collections.Comparer caseCompare;
		public CCompareNumbers numbersCompare;
		/// <summary>
		/// Set by CloseProgram or by a No answer in ShowError. From then on ShowError returns true
		/// at once, with no dialog and no timer changes.
		/// </summary>
		public bool quitFlag;
		private Other Other;
		private object[] localVars;
		public string dateFormat;
		public string timeFormat;
		public string b4pdir;
		/// <summary>
		/// Holds the text "true" or "false" rather than a bool, because the constructor hands it to
		/// bool.Parse; any other text would throw there.
		/// </summary>
		public static  string cPPC;
		/// <summary>
		/// Every parse and format in the __tp_ methods uses this culture, so "0.5" is read as one
		/// half whatever the device's regional settings are.
		/// </summary>
		public static System.Globalization.CultureInfo cul = System.Globalization.CultureInfo.InvariantCulture;
		public bool autoScale;
		public delegate string del0();
		public delegate string del1(string p1);
		public delegate string del2(string p1, string p2);
		public Color transColor = Color.Violet;
		public SolidBrush foreBrush = new SolidBrush( Color.Violet );
		/// <summary>
		/// The thread that built the object. That is also the thread that runs Application.Run and
		/// owns the thread-slot data set in the constructor.
		/// </summary>
		public System.Threading.Thread tdRunning;
		public System.Exception lastError;
		private string[] var__main_args;
		private CEnhancedForm __poverka_fmpogr;
		private CEnhancedLabel __poverka_label8;
		private CEnhancedLabel __poverka_label7;
		private CEnhancedLabel __poverka_lbpogr;
		private CEnhancedTextBox __poverka_tbcontr;
		private CEnhancedLabel __poverka_label5;
		private CEnhancedPanel __poverka_panel1;
		private CEnhancedImageButton __poverka_kbclear2;
		private CEnhancedImageButton __poverka_kbback2;
		private CEnhancedImageButton __poverka_btresult2;
		private CEnhancedImageButton __poverka_kbcomma2;
		private CEnhancedImageButton __poverka_kb00;
		private CEnhancedImageButton __poverka_kb66;
		private CEnhancedImageButton __poverka_kb99;
		private CEnhancedImageButton __poverka_kb88;
		private CEnhancedImageButton __poverka_kb55;
		private CEnhancedImageButton __poverka_kbminus2;
		private CEnhancedImageButton __poverka_kb33;
		private CEnhancedImageButton __poverka_kb22;
		private CEnhancedImageButton __poverka_kb77;
		private CEnhancedImageButton __poverka_kb44;
		private CEnhancedImageButton __poverka_kb11;
		private CEnhancedLabel __poverka_label4;
		private CEnhancedLabel __poverka_label3;
		private CEnhancedLabel __poverka_label2;
		private CEnhancedLabel __poverka_label1;
		private CEnhancedTextBox __poverka_tbfact;
		private CEnhancedTextBox __poverka_tbend;
		private CEnhancedTextBox __poverka_tbbegin;
		private CEnhancedForm __main_fmmain;
		private CEnhancedImage __main_image1;
		private CEnhancedTimer __main_timer1;
		private CEnhancedLabel __main_label6;
		private CEnhancedLabel __main_label5;
		private CEnhancedLabel __main_label4;
		private CEnhancedCombo __main_cbparam;
		private CEnhancedCombo __main_cbgrad;
		private CEnhancedCombo __main_cbtype;
		private CEnhancedMenu __main_menu1;
		private CEnhancedMenu __main_msound;
		private CEnhancedMenu __main_ninfo;
		private CEnhancedMenu __main_mnext;
		private CEnhancedForm __calc_fmcalc;
		private CEnhancedLabel __calc_lbgradind;
		private CEnhancedLabel __calc_lbrestype;
		private CEnhancedPanel __calc_pankeyboard;
		private CEnhancedImageButton __calc_btresult;
		private CEnhancedImageButton __calc_kbback;
		private CEnhancedImageButton __calc_kbclear;
		private CEnhancedImageButton __calc_kbcomma;
		private CEnhancedImageButton __calc_kbminus;
		private CEnhancedImageButton __calc_kb0;
		private CEnhancedImageButton __calc_kb3;
		private CEnhancedImageButton __calc_kb6;
		private CEnhancedImageButton __calc_kb9;
		private CEnhancedImageButton __calc_kb2;
		private CEnhancedImageButton __calc_kb5;
		private CEnhancedImageButton __calc_kb8;
		private CEnhancedImageButton __calc_kb1;
		private CEnhancedImageButton __calc_kb4;
		private CEnhancedImageButton __calc_kb7;
		private CEnhancedLabel __calc_lbresult;
		private CEnhancedLabel __calc_lbparam;
		private CEnhancedTextBox __calc_edparam;
		private CEnhancedTextBox __calc_eduslovie;
		private CEnhancedLabel __calc_lbuslovie;
		private CEnhancedMenu __calc_mback;
		private CEnhancedMenu __calc_mpogr;
		private System.Hardware __main_hw;
		public System.Collections.Hashtable htSubs= new System.Collections.Hashtable();
		/// <summary>
		/// Maps names to control objects. AddRuntimeEvent looks controls up here, ShowError scans
		/// it for timers, and CloseProgram disposes every entry and then empties it.
		/// </summary>
		public CHtControls htControls = new CHtControls();
		public System.Text.ASCIIEncoding ae= new System.Text.ASCIIEncoding();
		public string sender="";
		/// <summary>
		/// CloseProgram casts every value to IStream, so only IStream objects may be stored here.
		/// </summary>
		public System.Collections.Hashtable htStreams = new System.Collections.Hashtable();
		System.Random rnd = new System.Random();
		/// <summary>
		/// Empty until _globals runs, which sets it to "3".
		/// </summary>
		private string var__poverka_activeedit="";
		private string var__main_reztype="";
		private string var__main_playsound="";
		/// <summary>
		/// Empty until _globals runs, which sets it to "1".
		/// </summary>
		private string var__calc_activeedit="";
		/// <summary>
		/// Builds the runtime and then blocks inside Application.Run until the shown form closes.
		/// Any exception in setup or in the message loop lands in the single catch and ends up as
		/// an "Error loading program" box.
		/// </summary>
		public b4p(string[] args){
			try{
				CEnhancedObject = new CEnhancedObject(this);
				Other = new Dbasic.Other(this);
				dateFormat = "MM/dd/yyyy";
				timeFormat = "HH:mm";
				tdRunning = System.Threading.Thread.CurrentThread;
				// CodeBase is URI text naming the assembly file; GetDirectoryName drops the file
				// name and keeps the "file:" prefix handled below.
				b4pdir = System.IO.Path.GetDirectoryName( System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase);
				cPPC = "true";
				// The code base is a "file:" URI ("file:\C:\dir" on Windows, "file:/dir" under Mono);
				// removing the scheme and any backslash after it leaves a plain directory path.
				// cPPC stays "true" unless the path had that prefix and the platform is not
				// Windows CE.
				if (b4pdir.StartsWith("file:")){
					b4pdir = b4pdir.Remove(0,5).TrimStart('\\');
					if (System.Environment.OSVersion.Platform != PlatformID.WinCE){
						cPPC = "false";
					}
				}
				// Thread data slots are per thread, so these values are visible only to code
				// running on this same thread. bool.Parse turns the cPPC text into a boxed bool.
				System.Threading.Thread.SetData(System.Threading.Thread.GetNamedDataSlot("cPPC"),bool.Parse(cPPC));
				System.Threading.Thread.SetData(System.Threading.Thread.GetNamedDataSlot("optimized"),true);
				// Stores this instance in a named slot, so code on the same thread can reach it
				// without a reference.
				System.Threading.Thread.SetData(System.Threading.Thread.GetNamedDataSlot("b4p"),this);
				System.Threading.Thread.SetData(System.Threading.Thread.GetNamedDataSlot("version"),6.9);
				var__main_args = args;
				autoScale = true;
				// _globals runs after initialize and before __main_app_start, so the globals
				// already hold their start values when the start sub runs.
				initialize();
				_globals();
				__main_app_start();   
				if(shownForm != null ){
					// Blocks until this form closes; after that the constructor, and so Main,
					// returns.
					System.Windows.Forms.Application.Run(this.shownForm);}
			}
			catch(Exception e){
				System.Windows.Forms.MessageBox.Show("Error loading program.\n"+e.Message, "Basic4ppc", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
			}
		}
		/// <summary>
		/// Gives the global variables their start values. The return value is always the empty
		/// string.
		/// </summary>
		private String _globals() {  
			var__poverka_activeedit = "3";
			var__calc_activeedit = "1";
			return "";
		}
		/// <summary>
		/// Treats the empty string and "0" as equal in either order, since an unset value reads as
		/// zero. So ("", "0") and ("0", "") both give true, while ("0", "00") gives false.
		/// </summary>
		public bool CompareEqual(String lSide, string rSide){   
			if ((lSide == "" && rSide == "0") || (lSide == "0" && rSide == "")) return true;               
			return lSide==rSide;                       
		}
		/// <summary>
		/// One-sided form of CompareEqual: only an empty left side matches a right side of "0".
		/// ("0", "") falls through to plain equality and gives false.
		/// </summary>
		public bool LCompareEqual(String lSide, string rSide){
			if (lSide == "" && rSide == "0") return true;           
			return lSide==rSide;               
		}                   
		/// <summary>
		/// Mirror of LCompareEqual: only a left side of "0" matches an empty right side.
		/// </summary>
		public bool RCompareEqual(String lSide, string rSide){  
			if (lSide == "0" && rSide == "" ) return true;  
			return lSide==rSide;                       
		}   
		/// <summary>
		/// A control that implements IEnhancedControl registers the event itself. Any other object
		/// is handed to CEnhancedObject together with its name.
		/// </summary>
		private void AddRuntimeEvent(string name , string eventName , string subName){
			if (htControls[name] is IEnhancedControl ){
				((IEnhancedControl)htControls[name]).AddRunTimeEvent(eventName  , subName);
			}
			else CEnhancedObject.AddRunTimeEvent(htControls[name] , name , eventName  , subName);
		}                                             
		/// <summary>
		/// Returns true when the program should stop: quitFlag was already set, or the user chose
		/// No. Returns false when the user chose to continue.
		/// </summary>
		public bool ShowError(Exception ex , string subName){
			System.Windows.Forms.Cursor.Current =  System.Windows.Forms.Cursors.Default;
			if (quitFlag){return true;}
			// Only timers that this call switched off are recorded, so timers that were already
			// off stay off after a Yes answer.
			System.Collections.ArrayList alTimers = new System.Collections.ArrayList();
			object ctlBee;
			foreach (System.Collections.DictionaryEntry entryBee in htControls ){
				ctlBee = entryBee.Value ;
				if (ctlBee is System.Windows.Forms.Timer ){
					if (((System.Windows.Forms.Timer)ctlBee).Enabled == true){
						((System.Windows.Forms.Timer)ctlBee).Enabled = false;
						alTimers.Add(ctlBee);
					}
				}
			}
			// The box is modal. Pausing the timers first stops their ticks from running subs, and
			// possibly raising more errors, while the question is open.
			if (System.Windows.Forms.MessageBox.Show("An error occurred on sub "+subName+".\r\n\r\n"+ex.Message+"\r\nContinue?", "Basic4ppc", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.No   ){
				quitFlag = true;
				if (mainForm !=null){
					mainForm.Close();   
				}       
				return true;
			}
			else {
				// Restarts exactly the timers paused above, and no others.
				foreach ( System.Windows.Forms.Timer timerBee in alTimers){
					timerBee.Enabled = true;
				}
				return false;
			}
		}
		/// <summary>
		/// Sets quitFlag first, so any error raised during teardown returns from ShowError without
		/// a dialog.
		/// </summary>
		public void CloseProgram(){
			quitFlag = true;
			shownForm = null;
			if (CEnhancedObject.htShemotAzamim != null){
				CEnhancedObject.htShemotAzamim.Clear();
			}
			// Each stream is closed before the table is cleared, so no entry is dropped while
			// still open.
			foreach (System.Collections.DictionaryEntry entryBee in htStreams ){
				((IStream)entryBee.Value).Close();
			}
			htStreams.Clear ();
			object ctlBee;
			foreach (System.Collections.DictionaryEntry entryBee in htControls ){
				ctlBee = entryBee.Value ;
				// Forms other than mainForm are closed here. mainForm skips this branch but still
				// goes through the dispose step below.
				if (ctlBee is CEnhancedForm && ctlBee != mainForm ){
					((CEnhancedForm)ctlBee).Close();
				}
				else if (ctlBee is System.Windows.Forms.Timer ){
					((System.Windows.Forms.Timer)ctlBee).Enabled = false;
				}
				// An exception from one Dispose is swallowed, so the remaining controls are still
				// disposed.
				try{
					if (ctlBee != null &&  ctlBee is System.IDisposable){
						((System.IDisposable)ctlBee).Dispose();
					}
				}catch{}
			}
			// Clearing the table after the loop drops the last references to the disposed controls
			// before the forced collection.
			htControls.Clear ();
			System.GC.Collect();
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		}
		/// <summary>
		/// Constructing b4p does all the work, including the message loop; Main returns when the
		/// constructor does.
		/// </summary>
		private static void Main(string[] args){
			new b4p(args);
		}
		/// <summary>
		/// Evaluates an eighth-degree polynomial in t with two coefficient sets chosen by the sign
		/// of t. An empty t counts as 0. Example: for t = "1" the t &gt;= 0 set sums to about
		/// 0.0633524; for t = "" the result is the constant term, -1.8656953E-005. Text that does
		/// not parse as a number reaches the catch.
		/// </summary>
		private  double __tp_getuxk(string var__tp_t){   
			string var___uxk0 = "";
			string var___uxk1 = "";
			string var___uxk2 = "";
			string var___uxk3 = "";
			string var___uxk4 = "";
			string var___uxk5 = "";
			string var___uxk6 = "";
			string var___uxk7 = "";
			string var___uxk8 = "";
			string var__res = "";
			try { 
				// Negative t uses the first coefficient set; zero and positive values use the
				// second.
				if ((var__tp_t==""?0d:double.Parse(var__tp_t, cul))<0) { 
					var___uxk0 = (-5.8952244E-005d).ToString(cul);
					var___uxk1 = "6.3391502E-2";
					var___uxk2 = "6.7592964E-5";
					var___uxk3 = "2.0672566E-7";
					var___uxk4 = "5.5720884E-9";
					var___uxk5 = "5.7133860E-11";
					var___uxk6 = "3.2995593E-13";
					var___uxk7 = "9.9232420E-16";
					var___uxk8 = "1.2079584E-18";
					// The sum is built in two steps. Degrees 8 to 5 are stored in var__res as
					// invariant text, and the next line parses it back and adds degrees 4 down to
					// 0.
					var__res = ((var___uxk8==""?0d:double.Parse(var___uxk8, cul))*Math.Pow((var__tp_t==""?0d:double.Parse(var__tp_t, cul)),8)+(var___uxk7==""?0d:double.Parse(var___uxk7, cul))*Math.Pow((var__tp_t==""?0d:double.Parse(var__tp_t, cul)),7)+(var___uxk6==""?0d:double.Parse(var___uxk6, cul))*Math.Pow((var__tp_t==""?0d:double.Parse(var__tp_t, cul)),6)+(var___uxk5==""?0d:double.Parse(var___uxk5, cul))*Math.Pow((var__tp_t==""?0d:double.Parse(var__tp_t, cul)),5)).ToString(cul);
					var__res = ((var__res==""?0d:double.Parse(var__res, cul))+(var___uxk4==""?0d:double.Parse(var___uxk4, cul))*Math.Pow((var__tp_t==""?0d:double.Parse(var__tp_t, cul)),4)+(var___uxk3==""?0d:double.Parse(var___uxk3, cul))*Math.Pow((var__tp_t==""?0d:double.Parse(var__tp_t, cul)),3)+(var___uxk2==""?0d:double.Parse(var___uxk2, cul))*Math.Pow((var__tp_t==""?0d:double.Parse(var__tp_t, cul)),2)+(var___uxk1==""?0d:double.Parse(var___uxk1, cul))*(var__tp_t==""?0d:double.Parse(var__tp_t, cul))+(var___uxk0==""?0d:double.Parse(var___uxk0, cul))).ToString(cul);
					return var__res==""?0d:double.Parse(var__res, cul);
				}
				else if ((var__tp_t==""?0d:double.Parse(var__tp_t, cul))>=0) { 
					var___uxk0 = (-1.8656953E-005d).ToString(cul);
					var___uxk1 = "6.3310975E-2";
					var___uxk2 = "6.0153091E-5";
					var___uxk3 = (-8.0073134E-008d).ToString(cul);
					var___uxk4 = "9.6946071E-11";
					var___uxk5 = (-3.6047289E-14d).ToString(cul);
					var___uxk6 = (-2.4694775E-16d).ToString(cul);
					var___uxk7 = "4.2880341E-19";
					var___uxk8 = (-2.0725297E-22d).ToString(cul);
					var__res = ((var___uxk8==""?0d:double.Parse(var___uxk8, cul))*Math.Pow((var__tp_t==""?0d:double.Parse(var__tp_t, cul)),8)+(var___uxk7==""?0d:double.Parse(var___uxk7, cul))*Math.Pow((var__tp_t==""?0d:double.Parse(var__tp_t, cul)),7)+(var___uxk6==""?0d:double.Parse(var___uxk6, cul))*Math.Pow((var__tp_t==""?0d:double.Parse(var__tp_t, cul)),6)+(var___uxk5==""?0d:double.Parse(var___uxk5, cul))*Math.Pow((var__tp_t==""?0d:double.Parse(var__tp_t, cul)),5)).ToString(cul);
					var__res = ((var__res==""?0d:double.Parse(var__res, cul))+(var___uxk4==""?0d:double.Parse(var___uxk4, cul))*Math.Pow((var__tp_t==""?0d:double.Parse(var__tp_t, cul)),4)+(var___uxk3==""?0d:double.Parse(var___uxk3, cul))*Math.Pow((var__tp_t==""?0d:double.Parse(var__tp_t, cul)),3)+(var___uxk2==""?0d:double.Parse(var___uxk2, cul))*Math.Pow((var__tp_t==""?0d:double.Parse(var__tp_t, cul)),2)+(var___uxk1==""?0d:double.Parse(var___uxk1, cul))*(var__tp_t==""?0d:double.Parse(var__tp_t, cul))+(var___uxk0==""?0d:double.Parse(var___uxk0, cul))).ToString(cul);
					return var__res==""?0d:double.Parse(var__res, cul);
				}
				else return 0;
			}
			catch (Exception e){
				ShowError(e , "_tp_getuxk");
				return 0;
			}
		}
		/// <summary>
		/// Same two-step evaluation as __tp_getuxk, but with one coefficient set for every t. For t
		/// = "" or "0" it returns the constant -0.00010649133.
		/// </summary>
		private  double __tp_getuvra3(string var__tp_t){   
			string var___uvra30 = "";
			string var___uvra31 = "";
			string var___uvra32 = "";
			string var___uvra33 = "";
			string var___uvra34 = "";
			string var___uvra35 = "";
			string var___uvra36 = "";
			string var___uvra37 = "";
			string var___uvra38 = "";
			string var__res = "";
			try { 
				var___uvra30 = (-0.00010649133d).ToString(cul);
				var___uvra31 = "1.1686475E-2";
				var___uvra32 = "1.8022157E-5";
				var___uvra33 = (-3.3436998E-08d).ToString(cul);
				var___uvra34 = "3.7081688E-11";
				var___uvra35 = (-2.5748444E-14d).ToString(cul);
				var___uvra36 = "1.0301893E-17";
				var___uvra37 = (-2.0735944E-21d).ToString(cul);
				var___uvra38 = "1.4678450E-25";
				var__res = ((var___uvra38==""?0d:double.Parse(var___uvra38, cul))*Math.Pow((var__tp_t==""?0d:double.Parse(var__tp_t, cul)),8)+(var___uvra37==""?0d:double.Parse(var___uvra37, cul))*Math.Pow((var__tp_t==""?0d:double.Parse(var__tp_t, cul)),7)+(var___uvra36==""?0d:double.Parse(var___uvra36, cul))*Math.Pow((var__tp_t==""?0d:double.Parse(var__tp_t, cul)),6)+(var___uvra35==""?0d:double.Parse(var___uvra35, cul))*Math.Pow((var__tp_t==""?0d:double.Parse(var__tp_t, cul)),5)).ToString(cul);
				var__res = ((var__res==""?0d:double.Parse(var__res, cul))+(var___uvra34==""?0d:double.Parse(var___uvra34, cul))*Math.Pow((var__tp_t==""?0d:double.Parse(var__tp_t, cul)),4)+(var___uvra33==""?0d:double.Parse(var___uvra33, cul))*Math.Pow((var__tp_t==""?0d:double.Parse(var__tp_t, cul)),3)+(var___uvra32==""?0d:double.Parse(var___uvra32, cul))*Math.Pow((var__tp_t==""?0d:double.Parse(var__tp_t, cul)),2)+(var___uvra31==""?0d:double.Parse(var___uvra31, cul))*(var__tp_t==""?0d:double.Parse(var__tp_t, cul))+(var___uvra30==""?0d:double.Parse(var___uvra30, cul))).ToString(cul);
				return var__res==""?0d:double.Parse(var__res, cul);
			}
			catch (Exception e){
				ShowError(e , "_tp_getuvra3");
				return 0;
			}
		}
		/// <summary>
		/// Same scheme with its own coefficients. For t = "0" the result is -0.00010850558. A
		/// non-numeric t is reported through ShowError and 0 is returned.
		/// </summary>
		private  double __tp_getuvra2(string var__tp_t){   
			string var___uvra20 = "";
			string var___uvra21 = "";
			string var___uvra22 = "";
			string var___uvra23 = "";
			string var___uvra24 = "";
			string var___uvra25 = "";
			string var___uvra26 = "";
			string var___uvra27 = "";
			string var___uvra28 = "";
			string var__res = "";
			try { 
				var___uvra20 = (-0.00010850558d).ToString(cul);
				var___uvra21 = "1.1642292E-2";
				var___uvra22 = "2.1280289E-5";
				var___uvra23 = (-4.4258402E-08d).ToString(cul);
				var___uvra24 = "5.5652058E-11";
				var___uvra25 = (-4.3801310E-14d).ToString(cul);
				var___uvra26 = "2.0228390E-17";
				var___uvra27 = (-4.9354041E-21d).ToString(cul);
				var___uvra28 = "4.8119846E-25";
				var__res = ((var___uvra28==""?0d:double.Parse(var___uvra28, cul))*Math.Pow((var__tp_t==""?0d:double.Parse(var__tp_t, cul)),8)+(var___uvra27==""?0d:double.Parse(var___uvra27, cul))*Math.Pow((var__tp_t==""?0d:double.Parse(var__tp_t, cul)),7)+(var___uvra26==""?0d:double.Parse(var___uvra26, cul))*Math.Pow((var__tp_t==""?0d:double.Parse(var__tp_t, cul)),6)+(var___uvra25==""?0d:double.Parse(var___uvra25, cul))*Math.Pow((var__tp_t==""?0d:double.Parse(var__tp_t, cul)),5)).ToString(cul);
				var__res = ((var__res==""?0d:double.Parse(var__res, cul))+(var___uvra24==""?0d:double.Parse(var___uvra24, cul))*Math.Pow((var__tp_t==""?0d:double.Parse(var__tp_t, cul)),4)+(var___uvra23==""?0d:double.Parse(var___uvra23, cul))*Math.Pow((var__tp_t==""?0d:double.Parse(var__tp_t, cul)),3)+(var___uvra22==""?0d:double.Parse(var___uvra22, cul))*Math.Pow((var__tp_t==""?0d:double.Parse(var__tp_t, cul)),2)+(var___uvra21==""?0d:double.Parse(var___uvra21, cul))*(var__tp_t==""?0d:double.Parse(var__tp_t, cul))+(var___uvra20==""?0d:double.Parse(var___uvra20, cul))).ToString(cul);
				return var__res==""?0d:double.Parse(var__res, cul);
			}
			catch (Exception e){
				ShowError(e , "_tp_getuvra2");
				return 0;
			}
		}
		/// <summary>
		/// Same scheme again. Here the constant term is positive, so t = "0" gives 7.1564735E-4
		/// rather than a negative value.
		/// </summary>
		private  double __tp_getuvra1(string var__tp_t){   
			string var___uvra10 = "";
			string var___uvra11 = "";
			string var___uvra12 = "";
			string var___uvra13 = "";
			string var___uvra14 = "";
			string var___uvra15 = "";
			string var___uvra16 = "";
			string var___uvra17 = "";
			string var___uvra18 = "";
			string var__res = "";
			try { 
				var___uvra10 = "7.1564735E-4";
				var___uvra11 = "1.1951905E-2";
				var___uvra12 = "1.6672625E-5";
				var___uvra13 = (-2.8287807E-08d).ToString(cul);
				var___uvra14 = "2.8397839E-11";
				var___uvra15 = (-1.8505007E-14d).ToString(cul);
				var___uvra16 = "7.3632123E-18";
				var___uvra17 = (-1.6148878E-21d).ToString(cul);
				var___uvra18 = "1.4901679E-25";
				var__res = ((var___uvra18==""?0d:double.Parse(var___uvra18, cul))*Math.Pow((var__tp_t==""?0d:double.Parse(var__tp_t, cul)),8)+(var___uvra17==""?0d:double.Parse(var___uvra17, cul))*Math.Pow((var__tp_t==""?0d:double.Parse(var__tp_t, cul)),7)+(var___uvra16==""?0d:double.Parse(var___uvra16, cul))*Math.Pow((var__tp_t==""?0d:double.Parse(var__tp_t, cul)),6)+(var___uvra15==""?0d:double.Parse(var___uvra15, cul))*Math.Pow((var__tp_t==""?0d:double.Parse(var__tp_t, cul)),5)).ToString(cul);
				var__res = ((var__res==""?0d:double.Parse(var__res, cul))+(var___uvra14==""?0d:double.Parse(var___uvra14, cul))*Math.Pow((var__tp_t==""?0d:double.Parse(var__tp_t, cul)),4)+(var___uvra13==""?0d:double.Parse(var___uvra13, cul))*Math.Pow((var__tp_t==""?0d:double.Parse(var__tp_t, cul)),3)+(var___uvra12==""?0d:double.Parse(var___uvra12, cul))*Math.Pow((var__tp_t==""?0d:double.Parse(var__tp_t, cul)),2)+(var___uvra11==""?0d:double.Parse(var___uvra11, cul))*(var__tp_t==""?0d:double.Parse(var__tp_t, cul))+(var___uvra10==""?0d:double.Parse(var___uvra10, cul))).ToString(cul);
				return var__res==""?0d:double.Parse(var__res, cul);
			}
			catch (Exception e){
				ShowError(e , "_tp_getuvra1");
				return 0;
			}
		}	}
}
