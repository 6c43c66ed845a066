/*
 * Drives MainForm end to end through its named controls, as a user would. Each test picks the
 * quantity, value and units, clicks Convert, then reads the result box or the title of the message
 * box that appeared. xUnit builds a fresh form for each test and disposes it afterwards, so no
 * selection or result carries over between tests.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Measure_Units_Convertor.Tests
{
    /// <summary>
    /// Drives MainForm as Program creates it, finding its controls by Name.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        readonly MainForm form = new MainForm();

        /// <summary>
        /// Showing the form creates the control handles, so selection and click events behave as
        /// they do in the running program.
        /// </summary>
        public MainFormTests()
        {
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary>
        /// Searches nested controls too; Single throws when the name matches no control or several,
        /// so a renamed control fails the test.
        /// </summary>
        T Find<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Fills in the window, clicks Convert and returns the title of any message box shown,
        /// closing it, or null when none was shown.
        /// </summary>
        string Convert(string quantity, string value, string from, string to)
        {
            // Quantity is set first because changing it refills and clears the From and To lists;
            // a null unit leaves that list's index at -1.
            Find<ComboBox>("quantityComboBox").SelectedItem = quantity;
            Find<NumericTextBox>("valueTextBox").Text = value;
            Find<ComboBox>("fromComboBox").SelectedItem = from;
            Find<ComboBox>("toComboBox").SelectedItem = to;
            string message = null;
            // The message box blocks PerformClick in a modal loop that still runs this timer's
            // ticks, which record and close every other open form; disposing the timer after the
            // click stops it.
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                    {
                        message = open.Text;
                        open.Close();
                    }
                };
                timer.Start();
                Find<Button>("convertButton").PerformClick();
            }
            return message;
        }

        double Result
        {
            // Parses with the current culture, the same one the form formats the result with.
            get { return double.Parse(Find<TextBox>("resultTextBox").Text); }
        }

        [Fact]
        public void ConvertsArea()
        {
            Assert.Null(Convert("Area", "5000", "Square meter", "Hectare"));
            // 5000 square meters are 0.5 hectare; the third argument is the number of decimal
            // places compared.
            Assert.Equal(0.5, Result, 12);
        }

        [Fact]
        public void ConvertsVolumeWithItsOwnFromAndToLists()
        {
            // 2 cubic feet at 1728 cubic inches each give 3456; Barrel (oil) is only in the From
            // list, and Gallon (UK) sits at different indices in the two lists.
            Convert("Volume", "2", "Cubic foot", "Cubic inch");
            Assert.Equal(3456, Result, 9);
            Convert("Volume", "1", "Barrel (oil)", "Gallon (US)");
            Assert.Equal(42, Result, 6);
            Convert("Volume", "1", "Cubic meter", "Gallon (UK)");
            Assert.Equal(219.969, Result, 3);
        }

        [Fact]
        public void ConvertsWeight()
        {
            // 28 pounds at 14 per stone give 2.
            Convert("Weight", "28", "Pound", "Stone");
            Assert.Equal(2, Result, 9);
        }

        [Fact]
        public void ValueBoxSwallowsKeysThatAreNoPartOfANumber()
        {
            var box = Find<NumericTextBox>("valueTextBox");
            NumberFormatInfo fi = CultureInfo.CurrentCulture.NumberFormat;
            box.Text = "12" + fi.NumberDecimalSeparator + "5";
            box.SelectionStart = box.Text.Length;
            Func<char, bool> swallowed = key =>
            {
                var e = new KeyPressEventArgs(key);
                // OnKeyPress is protected, so reflection raises it; Handled set to true means the
                // key was swallowed.
                typeof(NumericTextBox).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { e });
                return e.Handled;
            };
            // With the caret after "12.5", a digit passes but a letter, a second separator or a
            // minus sign is swallowed; at position 0 the minus passes.
            Assert.False(swallowed('7'));
            Assert.True(swallowed('a'));
            Assert.True(swallowed(fi.NumberDecimalSeparator[0]));
            Assert.True(swallowed(fi.NegativeSign[0]));
            box.SelectionStart = 0;
            Assert.False(swallowed(fi.NegativeSign[0]));
        }

        [Fact]
        public void MissingToUnitShowsMessageAndKeepsPreviousResult()
        {
            Convert("Area", "5000", "Square meter", "Hectare");
            // The failed conversion must leave the earlier 0.5 in the result box.
            Assert.Equal("Invalid Entry", Convert("Area", "7", "Square meter", null));
            Assert.Equal(0.5, Result, 12);
        }

        [Fact]
        public void EmptyValueShowsMessageAndConvertsNothing()
        {
            Assert.Equal("Invalid Entry", Convert("Weight", "", "Pound", "Stone"));
            Assert.Equal("", Find<TextBox>("resultTextBox").Text);
        }
    }
}
