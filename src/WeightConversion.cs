using System;
using System.Linq;
using System.Windows.Forms;

namespace Measure_Units_Convertor
{
    /// <summary>
    /// Weight conversion through a 7 by 7 factor table. From and To both run 0 to 6 in the same
    /// unit order.
    /// </summary>
    class WeightConversion
    {
        // The rates represents a 2D table of conversion factors from unit index i to unit index j
        readonly double[,] rates = new double[,]{
            { 1, 1000, 1e+06, 9.80664999998007, 9806.64999998007, 2204.62262, 157.473044285714 },
            { 0.001, 1, 1000, 0.00980664999998007, 9.80664999998007, 2.20462262, 0.157473044285714 },
            { 1e-06, 0.001, 1, 9.80664999998007e-06, 0.00980664999998007, 0.00220462262, 0.000157473044285714 },
            { 0.101971621298, 101.971621298, 101971.621298, 1, 1000, 224.8, 16.0571428571429 },
            { 0.000101971621298, 0.101971621298, 101.971621298, 0.001, 1, 0.2248, 0.0160571428571429 },
            { 0.000453592370380378, 0.453592370380378, 453.592370380378, 0.00444839857651246, 4.44839857651245, 1, 0.0714285714285714 },
            { 0.0063502931853253, 6.3502931853253, 6350.2931853253, 0.0622775800711744, 62.2775800711744, 14, 1 }
        };
        /// <summary>
        /// Keeps the last successful conversion.
        /// </summary>
        public double result = 0;                                               // The result of the conversion is stored and can come out by calling from another form
  
        /// <summary>
        /// Weight conversion from unit index 'From' to unit index 'To'
        /// </summary>
        /// <param name="Value"></param> is the original value in unit 'From'
        /// <param name="From"></param> index of units being converted
        /// <param name="To"></param> index of units being converted to
        /// <returns></returns> returns the value in unit of index 'To'
        public double WeightConv(double Value, int From, int To)
        {
            // Only an index outside 0 to 6 throws here. The catch then returns the previous
            // result, or 0.
            try
            {
                // Example: rates[5,6] is about 1/14, so 28 in unit 5 gives about 2 in unit 6.
                result = Value * rates[From, To];                               // the result is the value times the matrix entry
                return result;
            }
            catch (Exception)
            {
                MessageBox.Show("Wrong quantity entered, please make sure you enter a valid weight!", "Invalid Entry", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return result;
            }
        }
    }
}
