using System;
using System.Linq;
using System.Windows.Forms;

namespace Measure_Units_Convertor
{
    /// <summary>
    /// Uses the same row-to-column scheme as the area table, but this table has 14 rows and 12
    /// columns. From accepts 0 to 13 and To only 0 to 11.
    /// </summary>
    class VolumeConversion
    {
        // The rates represents a 2D table of conversion factors from index i to index j
        readonly double[,] rates = new double[,]{
            { 1, 1e+09, 1e+12, 1e+15, 1e+18, 6.10237440947324e+13, 3.53146667214885e+10, 1.3079506193144e+09, 0.239912758578928, 0.157426214685811, 2.19969157e+11, 2.64172052e+11 },
            { 1e-09, 1, 1000, 1e+06, 1e+09, 61023.7440947324, 35.3146667214885, 1.3079506193144, 2.39912758578928e-10, 1.57426214685812e-10, 219.969157332561, 264.172052637296 },
            { 1e-12, 0.001, 1, 1000, 1e+06, 61.0237440947324, 0.0353146667214885, 0.0013079506193144, 2.39912758578928e-13, 1.57426214685812e-13, 0.219969157332561, 0.264172052637296 },
            { 1e-15, 1e-06, 0.001, 1, 1000, 0.0610237440947324, 3.53146667214885e-05, 1.3079506193144e-06, 2.39912758578928e-16, 1.57426214685812e-16, 0.000219969157332561, 0.000264172052637296 },
            { 1e-18, 1e-09, 1e-06, 0.001, 1, 6.10237440947324e-05, 3.53146667214885e-08, 1.3079506193144e-09, 2.39912758579e-19, 1.57426214686e-19, 2.19969157332561e-07, 2.64172052637296e-07 },
            { 1.6387064e-14, 1.6387064e-05, 0.016387064, 16.387064, 16387.064, 1, 0.000578703703703704, 2.14334705075446e-05, 3.93146572924944e-15, 2.57975345533413e-15, 0.00360464865923475, 0.00432900433357874 },
            { 2.8316846592e-11, 0.0283168465919999, 28.316846592, 28316.846592, 2.8316846592e+07, 1728, 1, 0.037037037037037, 6.79357278014303e-12, 4.45781397081738e-12, 6.22883288315765, 7.48051948842406 },
            { 7.64554857984e-10, 0.764554857983998, 764.554857983999, 764554.857983999, 7.64554857983999e+08, 46656, 27, 1, 1.83426465063862e-10, 1.20360977212069e-10, 168.178487845257, 201.97402618745 },
            { 4.16818182544058, 4.16818182544058e+09, 4.16818182544058e+12, 4.16818182544058e+15, 4.16818182544058e+18, 2.54358061056e+14, 1.47197952e+11, 5.451776e+09, 1, 0.656181086901306, 9.16871443751062e+11, 1.10111714859211e+12 },
            { 6.352182208, 6.352182208e+09, 6.352182208e+12, 6.352182208e+15, 6.352182208e+18, 3.87633941504104e+14, 2.2432519762969e+11, 8.30834065295146e+09, 1.52396955651726, 1, 1.39728416751665e+12, 1.67806901261347e+12 },
            { 1e-12, 0.001, 1, 1000, 1e+06, 61.0237440947323, 0.0353146667214886, 0.00130795061931439, 2.39912758578928e-13, 1.57426214685812e-13, 0.219969157332561, 0.264172052637296 },
            { 1.58987294938922e-10, 0.158987295, 158.987295, 158987.295, 1.58987295e+08, 9702.00000439371, 5.61458333587599, 0.20794753095837, 3.81430805077984e-11, 2.50287680253711e-11, 34.9723013077334, 42.0000000634013 },
            { 4.54609188687303e-12, 0.00454609188, 4.54609188, 4546.09188, 4.54609188e+06, 277.41954751626, 0.160543719627465, 0.00594606368990613, 1.09066544368406e-12, 7.15674037364299e-13, 1, 1.20095042341734 },
            { 3.78541178913203e-12, 0.00378541178, 3.78541178, 3785.41178, 3.78541178e+06, 230.999999755905, 0.133680555414297, 0.004951131682011, 9.08168582496969e-13, 5.95923048990101e-13, 0.832673839403351, 1 }
        };
        /// <summary>
        /// Keeps the last successful result. It is left unchanged when the lookup fails.
        /// </summary>
        public double result = 0;                                               // The result of the conversion is stored and can come out by calling from another form

        /// <summary>
        /// Volume conversion from unit index 'From' to unit index 'To'
        /// </summary>
        /// <param name="Value"></param> is the original value in unit 'From'
        /// <param name="From"></param> index of units being converted
        /// <param name="To"></param> index of units being converted to
        /// <returns></returns> returns the value in unit of index 'To'
        public double VolConv(double Value, int From, int To)
        {
            // Any From or To beyond the table's bounds throws IndexOutOfRangeException and lands
            // in the catch.
            try
            {
                // Example: rates[6,5] is 1728, so 2 in unit 6 gives 3456 in unit 5.
                result = Value * rates[From, To];
                return result;
            }
            catch (Exception)
            {
                // The value returned here is the previous result, or 0 before any conversion has
                // succeeded.
                MessageBox.Show("Wrong quantity entered, please make sure you enter a valid volume!", "Invalid Entry", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return result;
            }
        }
    }
}
