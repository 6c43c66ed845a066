/*
 * Converts an area value between units by multiplying it by a factor looked up in a fixed square
 * table, indexed by source and target unit position. AreaConv stores the product in the public
 * result field and also returns it, so other code can read the field later. When an index is
 * outside the table, the error is caught and the user sees a message box. The method then returns
 * whatever result held before.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Measure_Units_Convertor
{
    /// <summary>
    /// Row index is the source unit and column index the target in the 13 by 13 rates table, so
    /// every diagonal entry is 1. Mirrored entries are reciprocals, for example rates[0,1] is 1e+06
    /// and rates[1,0] is 1e-06.
    /// </summary>
    class AreaConversion
    {
        // The rates represents a 2D table of conversion factors from index i to index j
        readonly double[,] rates = new double[,]
                                       {
                                         { 1, 1e+06, 1e+08, 1e+10, 1e+12, 1.5500031000062e+09, 1.07639104167097e+07, 1.19599004630109e+06, 0.386102158542446, 0.291553349598122, 247.105381613712, 100, 238.048195237608 },
                                         { 1e-06, 1, 100, 10000, 1e+06, 1550, 10.7639104167097, 1.19599004630109, 3.86102158542446e-07, 2.91553349598123e-07, 0.000247105381613712, 0.0001, 0.000238048195237608 },
                                         { 1e-08, 0.01, 1, 100, 10000, 15.500031000062, 0.107639104167097, 0.0119599004630109, 3.86102158542446e-09, 2.91553349598123e-09, 2.47105381613712e-06, 1e-06, 2.38048195237608e-06 },
                                         { 1e-10, 0.0001, 0.01, 1, 100, 0.15500031000062, 0.00107639104167097, 0.000119599004630109, 3.86102158542446e-11, 2.91553349598123e-11, 2.47105381613712e-08, 1e-08, 2.38048195237608e-08 },
                                         { 1e-12, 1e-06, 0.0001, 0.01, 1, 0.0015500031000062, 1.07639104167097e-05, 1.19599004630108e-06, 3.86102158542446e-13, 2.91553349598123e-13, 2.47105381613712e-10, 1e-10, 2.38048195237608e-10 },
                                         { 6.4516e-10, 0.00064516, 0.064516, 6.4516, 645.16, 1, 0.00694444444444444, 0.000771604938271605, 2.49097668605244e-10, 1.88098559026725e-10, 1.59422508001902e-07, 6.45160000002581e-08, 1.53579173639495e-07 },
                                         { 9.290304e-08, 0.09290304, 9.290304, 929.0304, 92903.04, 144, 1, 0.111111111111111, 3.58700642791552e-08, 2.70861924998484e-08, 2.2956841152274e-05, 9.29030400000002e-06, 2.21154010040873e-05 },
                                         { 8.3612736e-07, 0.83612736, 83.612736, 8361.2736, 836127.36, 1296, 9, 1, 3.22830578512397e-07, 2.43775732498636e-07, 0.000206611570370465, 8.36127359999997e-05, 0.000199038609036785 },
                                         { 2.589988110336, 2.589988110336e+06, 2.589988110336e+08, 2.589988110336e+10, 2.589988110336e+12, 4.0144896e+09, 2.78784e+07, 3.0976e+06, 1, 0.755119708987773, 640.000000379554, 258.9988110336, 616.541995352347 },
                                         { 3.429904, 3.429904e+06, 3.429904e+08, 3.429904e+10, 3.429904e+12, 5.31636183272367e+09, 3.69191793939143e+07, 4.10213104376826e+06, 1.32429333799337, 1, 847.547736818399, 342.990400000001, 816.482457038251 },
                                         { 0.00404685642, 4046.85642, 404685.642, 4.04685642e+07, 4.04685642e+09, 6.27263999628e+06, 43559.9999741665, 4839.99999712964, 0.00156249999907335, 0.00117987454459367, 1, 0.404685642, 0.963346867166726 },
                                         { 0.01, 10000, 1e+06, 1e+08, 1e+10, 1.5500031e+07, 107639.104167097, 11959.9004630109, 0.00386102158542446, 0.00291553349598122, 2.47105381613712, 1, 2.38048195237608 },
                                         { 0.00420083, 4200.83, 420083, 4.20083e+07, 4.20083e+09, 6.51129952259905e+06, 45217.3577958266, 5024.15086620299, 0.00162194953066986, 0.00122476605759228, 1.03804770024433, 0.420083, 1 }
                                       };
        /// <summary>
        /// A failed lookup leaves this unchanged, so it holds 0 until the first successful
        /// conversion on this instance.
        /// </summary>
        public double result = 0;                                                       // The result of the conversion is stored and can come out by calling from another form

        /// <summary>
        /// Area conversion from unit index 'From' to unit index 'To'
        /// </summary>
        /// <param name="Value"></param> is the original value in unit 'From'
        /// <param name="From"></param> index of units being converted
        /// <param name="To"></param> index of units being converted to
        /// <returns></returns> returns the value in unit of index 'To'
        public double AreaConv(double Value, int From, int To)
        {
            // Only the array lookup can throw here, when From or To is negative or above 12.
            // Multiplying doubles never throws, so NaN or infinite values pass straight through.
            try
            {
                // Example: Value 3, From 1, To 2 gives 3 × rates[1,2] = 3 × 100 = 300.
                result = Value * rates[From,To];
                return result;
            }
            catch (Exception)
            {
                MessageBox.Show("Wrong quantity entered, please make sure you enter a valid area!", "Invalid Entry", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returns the previous result, which is 0 if nothing has converted yet.
                return result;
            }
        }
    }
}
