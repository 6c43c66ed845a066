using System;
using System.Windows.Forms;

namespace Measure_Units_Convertor
{
    /// <summary>
    /// Main window: converts the entered value from the From unit to the To unit of the chosen
    /// quantity. Each unit list follows the order of its converter's table, so a list index is
    /// a row in From and a column in To.
    /// </summary>
    public partial class MainForm : Form
    {
        static readonly string[] areaUnits = { "Square kilometer", "Square meter", "Square decimeter", "Square centimeter", "Square millimeter", "Square inch", "Square foot", "Square yard", "Square mile", "Square nautical mile", "Acre", "Hectare", "Feddan" };
        static readonly string[] volumeToUnits = { "Cubic kilometer", "Cubic meter", "Cubic decimeter", "Cubic centimeter", "Cubic millimeter", "Cubic inch", "Cubic foot", "Cubic yard", "Cubic mile", "Cubic nautical mile", "Gallon (UK)", "Gallon (US)" };
        static readonly string[] volumeFromUnits = { "Cubic kilometer", "Cubic meter", "Cubic decimeter", "Cubic centimeter", "Cubic millimeter", "Cubic inch", "Cubic foot", "Cubic yard", "Cubic mile", "Cubic nautical mile", "Liter", "Barrel (oil)", "Gallon (UK)", "Gallon (US)" };
        static readonly string[] weightUnits = { "Tonne", "Kilogram", "Gram", "Kilonewton", "Newton", "Pound", "Stone" };

        readonly AreaConversion areaConversion = new AreaConversion();
        readonly VolumeConversion volumeConversion = new VolumeConversion();
        readonly WeightConversion weightConversion = new WeightConversion();

        public MainForm()
        {
            InitializeComponent();
            quantityComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Refills From and To with the chosen quantity's units, leaving no unit chosen.
        /// </summary>
        private void quantityComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] fromUnits = areaUnits, toUnits = areaUnits;
            if (quantityComboBox.SelectedIndex == 1)
            {
                fromUnits = volumeFromUnits;
                toUnits = volumeToUnits;
            }
            else if (quantityComboBox.SelectedIndex == 2)
            {
                fromUnits = toUnits = weightUnits;
            }
            fromComboBox.Items.Clear();
            fromComboBox.Items.AddRange(fromUnits);
            toComboBox.Items.Clear();
            toComboBox.Items.AddRange(toUnits);
        }

        /// <summary>
        /// Passes the value and the From and To indices to the chosen quantity's converter and
        /// shows what it returns. An unchosen unit reaches the converter as -1.
        /// </summary>
        private void convertButton_Click(object sender, EventArgs e)
        {
            double value;
            try
            {
                value = (double)valueTextBox.DecimalValue;
            }
            catch (FormatException)
            {
                MessageBox.Show("Please enter a number to convert!", "Invalid Entry", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            int from = fromComboBox.SelectedIndex;
            int to = toComboBox.SelectedIndex;
            double result;
            if (quantityComboBox.SelectedIndex == 1)
                result = volumeConversion.VolConv(value, from, to);
            else if (quantityComboBox.SelectedIndex == 2)
                result = weightConversion.WeightConv(value, from, to);
            else
                result = areaConversion.AreaConv(value, from, to);
            resultTextBox.Text = result.ToString();
        }
    }
}
