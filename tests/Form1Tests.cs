using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CitrusGPA;
using Xunit;

public class Form1Tests : IDisposable
{
   private readonly Form1 form = new Form1();

   public Form1Tests()
   {
      form.Show();
   }

   public void Dispose()
   {
      form.Dispose();
   }

   private T Get<T>(string name)
   {
      return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
   }

   private void Add(string name, int units, string grade)
   {
      Get<TextBox>("txtClassName").Text = name;
      Get<NumericUpDown>("numericUpDownUnitsAttempted").Value = units;
      Get<RadioButton>(grade).Checked = true;
      Get<Button>("btnAdd").PerformClick();
   }

   [Fact]
   public void AddListsEachClass()
   {
      Add("Math", 3, "radiobuttonGradeA");
      Add("History", 4, "radioButtonGradeC");
      Assert.Equal(new[] { "Math   3 units   A", "History   4 units   C" }, Get<ListBox>("listBoxClasses").Items.Cast<string>());
   }

   [Fact]
   public void CheckboxMakesPreviousGpaEditable()
   {
      var check = Get<CheckBox>("checkBoxPreviousGPA");
      check.Checked = true;
      Assert.False(Get<TextBox>("txtCurrent").ReadOnly || Get<NumericUpDown>("numericUpDownCompletedUnits").ReadOnly);
      check.Checked = false;
      Assert.True(Get<TextBox>("txtCurrent").ReadOnly && Get<NumericUpDown>("numericUpDownCompletedUnits").ReadOnly);
   }
}
