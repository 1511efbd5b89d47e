/*
 * Tests drive Form1 through its private controls, filling inputs, clicking buttons with
 * PerformClick and reading the shown results. Each test gets a new shown form, so no classes carry
 * over between tests.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CitrusGPA;
using Xunit;

public class Form1Tests
{
   private readonly Form1 form = new Form1();

   public Form1Tests()
   {
      // PerformClick only raises Click on a button that can be selected, and that needs a visible
      // form.
      form.Show();
   }

   private T Get<T>(string name)
   {
      // The name must match a private Form1 field exactly, or GetField returns null and this line
      // throws.
      return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
   }

   private void Add(string name, int units, string grade)
   {
      Get<TextBox>("txtClassName").Text = name;
      Get<NumericUpDown>("numericUpDownUnitsAttempted").Value = units;
      // Cast works only because gboxGrades holds nothing but radio buttons, and First throws on an
      // unknown grade letter.
      Get<GroupBox>("gboxGrades").Controls.Cast<RadioButton>().First(r => r.Text == grade).Checked = true;
      Get<Button>("btnAdd").PerformClick();
   }

   private string Calculate(string current, int completed)
   {
      // A null GPA leaves the checkbox unchecked, so the calculation runs without a previous GPA.
      Get<CheckBox>("checkBoxPreviousGPA").Checked = current != null;
      Get<TextBox>("txtCurrent").Text = current;
      Get<NumericUpDown>("numericUpDownCompletedUnits").Value = completed;
      Get<Button>("btnCalculate").PerformClick();
      return Get<TextBox>("txtResult").Text;
   }

   [Fact]
   public void AddListsEachClass()
   {
      Add("Math", 3, "A");
      Add("History", 4, "C");
      Assert.Equal(new[] { "Math   3 units   A", "History   4 units   C" }, Get<ListBox>("listBoxClasses").Items.Cast<string>());
      Assert.Equal("2.86", Calculate(null, 0));
   }

   [Fact]
   public void CheckboxMakesPreviousGpaEditable()
   {
      var current = Get<TextBox>("txtCurrent");
      var completed = Get<NumericUpDown>("numericUpDownCompletedUnits");
      Get<CheckBox>("checkBoxPreviousGPA").Checked = true;
      Assert.False(current.ReadOnly || completed.ReadOnly);
      Get<CheckBox>("checkBoxPreviousGPA").Checked = false;
      Assert.True(current.ReadOnly && completed.ReadOnly);
   }

   [Fact]
   public void CalculateCountsPreviousGpa()
   {
      Add("Math", 2, "A");
      Assert.Equal("3.17", Calculate("3", 10));
      Assert.Equal("Enter current GPA", Calculate("abc", 10));
   }

   [Fact]
   public void ClearStartsNewCalculation()
   {
      Add("Math", 3, "A");
      Assert.Single(Get<ListBox>("listBoxClasses").Items);
      Get<Button>("btnClear").PerformClick();
      Assert.Empty(Get<ListBox>("listBoxClasses").Items);
      // After Clear with no classes, the result box is expected to be empty rather than show a
      // number or message.
      Assert.Equal("", Calculate(null, 0));
   }
}
