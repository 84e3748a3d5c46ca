/*
 * Holds the float and double tolerances for blob comparison. Both default to the smallest positive
 * representable value, not the rounding epsilon.
 */
namespace Matrix
{
    using System.Diagnostics.CodeAnalysis;

    public class BlobCompare
    {
        #region Properties
        public  float   FloatPrecision = float.Epsilon;
        public  double  DoublePrecision = double.Epsilon;
        #endregion
        #region Methods
        public BlobCompare()
        {
        }                                               

        #endregion
    }
}
