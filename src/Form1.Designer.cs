using System.Drawing;
using System.Windows.Forms;

namespace CitrusGPA
{
public partial class Form1
{
   private void InitializeComponent()
   {
      label1 = new Label { Text = "Class name:", Bounds = new Rectangle(10, 25, 90, 20) };
      txtClassName = new TextBox { Bounds = new Rectangle(105, 22, 140, 20) };
      label2 = new Label { Text = "Units:", Bounds = new Rectangle(10, 53, 90, 20) };
      numericUpDownUnitsAttempted = new NumericUpDown { Minimum = 1, Bounds = new Rectangle(105, 50, 60, 20) };
      radiobuttonGradeA = new RadioButton { Text = "A", Checked = true, Bounds = new Rectangle(10, 20, 40, 20) };
      radioButtonGradeB = new RadioButton { Text = "B", Bounds = new Rectangle(55, 20, 40, 20) };
      radioButtonGradeC = new RadioButton { Text = "C", Bounds = new Rectangle(100, 20, 40, 20) };
      radioButtonGradeD = new RadioButton { Text = "D", Bounds = new Rectangle(145, 20, 40, 20) };
      radioButtonGradeF = new RadioButton { Text = "F", Bounds = new Rectangle(190, 20, 40, 20) };
      gboxGrades = new GroupBox { Text = "Grade", Bounds = new Rectangle(10, 80, 235, 50) };
      gboxGrades.Controls.AddRange(new Control[] { radiobuttonGradeA, radioButtonGradeB, radioButtonGradeC, radioButtonGradeD, radioButtonGradeF });
      btnAdd = new Button { Text = "Add", Bounds = new Rectangle(10, 140, 75, 25) };
      listBoxClasses = new ListBox { Bounds = new Rectangle(10, 175, 235, 145) };
      gboxClasses = new GroupBox { Text = "Classes", Bounds = new Rectangle(12, 12, 255, 330) };
      gboxClasses.Controls.AddRange(new Control[] { label1, txtClassName, label2, numericUpDownUnitsAttempted, gboxGrades, btnAdd, listBoxClasses });
      checkBoxPreviousGPA = new CheckBox { Text = "I have a previous GPA", Bounds = new Rectangle(10, 22, 200, 20) };
      label4 = new Label { Text = "Current GPA:", Bounds = new Rectangle(10, 53, 110, 20) };
      txtCurrent = new TextBox { ReadOnly = true, Bounds = new Rectangle(125, 50, 80, 20) };
      label5 = new Label { Text = "Completed units:", Bounds = new Rectangle(10, 81, 110, 20) };
      numericUpDownCompletedUnits = new NumericUpDown { ReadOnly = true, Bounds = new Rectangle(125, 78, 80, 20) };
      lblspacer = new Label { Bounds = new Rectangle(10, 105, 235, 10) };
      btnCalculate = new Button { Text = "Calculate", Bounds = new Rectangle(10, 120, 75, 25) };
      label9 = new Label { Text = "GPA:", Bounds = new Rectangle(10, 158, 110, 20) };
      txtResult = new TextBox { ReadOnly = true, Bounds = new Rectangle(125, 155, 120, 20) };
      btnClear = new Button { Text = "Clear", Bounds = new Rectangle(10, 190, 75, 25) };
      gboxGPA = new GroupBox { Text = "GPA", Bounds = new Rectangle(279, 12, 255, 330) };
      gboxGPA.Controls.AddRange(new Control[] { checkBoxPreviousGPA, label4, txtCurrent, label5, numericUpDownCompletedUnits, lblspacer, btnCalculate, label9, txtResult, btnClear });
      btnAdd.Click += btnAdd_Click;
      btnCalculate.Click += btnCalculate_Click;
      btnClear.Click += btnClear_Click;
      checkBoxPreviousGPA.CheckedChanged += checkBoxPreviousGPA_CheckedChanged;
      ClientSize = new Size(546, 354);
      Controls.AddRange(new Control[] { gboxClasses, gboxGPA });
      Text = "GPA Calculator";
   }
}
}
