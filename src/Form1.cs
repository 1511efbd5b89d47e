/*
 * A Windows Forms grade point average calculator. The entry point makes sure the thread is
 * single-threaded apartment, then runs the form until it closes. Each added class puts its grade
 * points times its units into totalGPA and its units into unitsAttempted. Calculate divides those
 * running sums, optionally blended with a previous average weighted by completed units. Clear
 * resets the sums and the list.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

internal struct HINSTANCE__
{
}

internal class Module
{
   [STAThread]
   static unsafe int Main()
   {
      // WinMain never reads its arguments, so nulls and zero are passed.
      return WinMain(null, null, null, 0);
   }

   [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurityAttribute]
   public static extern unsafe uint _WinMainCRTStartup();

#pragma warning disable 626
   public static unsafe int WinMain(HINSTANCE__* hInstance,HINSTANCE__* hPrevInstance,sbyte* lpCmdLine,int nCmdShow)
   {
      // Windows Forms controls need a single-threaded apartment; the state is changed only when
      // the thread is not already STA.
      if (System.Threading.Thread.CurrentThread.GetApartmentState() != System.Threading.ApartmentState.STA)
      {
         System.Threading.Thread.CurrentThread.ApartmentState = System.Threading.ApartmentState.STA;
      }
      Application.EnableVisualStyles();
      Application.DoEvents();
      // Application.Run blocks until the form closes, so 0 is returned only after the window is
      // gone.
      Application.Run(new CitrusGPA.Form1());
      return 0;
   }
#pragma warning restore
}

namespace CitrusGPA
{
public partial class Form1 : System.Windows.Forms.Form
{
   private System.Windows.Forms.GroupBox gboxGrades;
   private System.Windows.Forms.Button btnCalculate;
   private System.Windows.Forms.GroupBox gboxGPA;
   private System.Windows.Forms.NumericUpDown numericUpDownUnitsAttempted;
   private System.Windows.Forms.Label label9;
   private System.Windows.Forms.ListBox listBoxClasses;
   private System.Windows.Forms.RadioButton radiobuttonGradeA;
   private System.Windows.Forms.RadioButton radioButtonGradeF;
   private System.Windows.Forms.RadioButton radioButtonGradeB;
   private System.Windows.Forms.RadioButton radioButtonGradeD;
   private System.Windows.Forms.RadioButton radioButtonGradeC;
   private System.Windows.Forms.GroupBox gboxClasses;
   private System.Windows.Forms.Button btnAdd;
   /// <summary>
   /// Holds the sum of grade points times units over all added classes, not an average;
   /// btnCalculate_Click divides it by the unit total.
   /// </summary>
   private decimal totalGPA;
   /// <summary>
   /// Running total of units from added classes, the divisor paired with totalGPA.
   /// </summary>
   private decimal unitsAttempted;
   private System.Windows.Forms.Label label1;
   private System.Windows.Forms.Button btnClear;
   private System.Windows.Forms.Label label2;
   private System.Windows.Forms.Label lblspacer;
   private System.Windows.Forms.Label label4;
   private System.Windows.Forms.TextBox txtCurrent;
   private System.Windows.Forms.TextBox txtResult;
   private System.Windows.Forms.NumericUpDown numericUpDownCompletedUnits;
   private System.Windows.Forms.Label label5;
   private System.Windows.Forms.CheckBox checkBoxPreviousGPA;
   private System.Windows.Forms.TextBox txtClassName;
   /// <summary>
   /// Required designer variable.
   /// </summary>
   private System.ComponentModel.Container components = null;

   public Form1()
   {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
   }

   /// <summary>
   /// Clean up any resources being used.
   /// </summary>
   protected override void Dispose(bool disposing)
   {
      if(disposing)
      {
         if (components != null)
         {
            components.Dispose();
         }
      }
      base.Dispose(disposing);
   }

   private void btnAdd_Click(object sender, EventArgs e)
   {
      classInfo();
   }

   private void classInfo()
   {
      // Ordering the buttons from F up to A makes each index equal its grade points: F is 0, D 1,
      // C 2, B 3 and A 4.
      RadioButton[] grades = { radioButtonGradeF, radioButtonGradeD, radioButtonGradeC, radioButtonGradeB, radiobuttonGradeA };
      int points = Array.FindIndex(grades, r => r.Checked);
      decimal units = numericUpDownUnitsAttempted.Value;
      listBoxClasses.Items.Add(txtClassName.Text + "   " + units + " units   " + grades[points].Text);
      unitsAttempted += units;
      // For example, a B (index 3) for 4 units adds 12 to totalGPA and 4 to unitsAttempted.
      totalGPA += points * units;
   }

   private void btnCalculate_Click(object sender, EventArgs e)
   {
      decimal current = 0;
      // Completed units count only while the previous-average box is checked; otherwise they are 0
      // and add no weight.
      decimal completed = checkBoxPreviousGPA.Checked ? numericUpDownCompletedUnits.Value : 0;
      // The current average is parsed only when it is used; when unchecked, current stays 0 and
      // contributes nothing.
      if (checkBoxPreviousGPA.Checked && !decimal.TryParse(txtCurrent.Text, out current))
      {
         txtResult.Text = "Enter current GPA";
      }
      else
      {
         // Weighted average: classes giving 12 points over 4 units plus a previous 3.0 over 10
         // units give (12 + 30) / 14 = 3.00; with no units at all the result is left blank rather
         // than dividing by zero.
         txtResult.Text = unitsAttempted + completed == 0 ? "" : ((totalGPA + current * completed) / (unitsAttempted + completed)).ToString("0.00");
      }
   }

   /// <summary>
   /// Only the added classes and result are reset; the previous-average inputs and checkbox keep
   /// their values.
   /// </summary>
   private void btnClear_Click(object sender, EventArgs e)
   {
      listBoxClasses.Items.Clear();
      totalGPA = 0;
      unitsAttempted = 0;
      txtResult.Text = "";
   }

   private void checkBoxPreviousGPA_CheckedChanged(object sender, EventArgs e)
   {
      // When the checkbox is cleared, the previous average and completed units become read-only,
      // so the user can only edit them while it is checked.
      //if checkbox "I have a previous GPA is checked"
      if (checkBoxPreviousGPA.Checked)
      {
         txtCurrent.ReadOnly = false;
         numericUpDownCompletedUnits.ReadOnly = false;
      }
      else
      {
         txtCurrent.ReadOnly = true;
         numericUpDownCompletedUnits.ReadOnly = true;
      }
   }
}
}
