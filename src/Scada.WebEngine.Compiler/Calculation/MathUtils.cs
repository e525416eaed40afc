using System;

namespace Scada.WebEngine.Compiler.Calculation
{
    /// <summary>
    /// Mathematical functions.
    /// </summary>
    internal static class MathUtils
    {
        internal const double PI2 = 2 * Math.PI;

        /// <summary>
        /// Normalize the angle in radians to range [0, 2PI].
        /// </summary>
        public static double NormalizeRadianAngle(double angle)
        {
            // The result lies in [0, 2PI): 2PI maps to 0 and -PI/2 maps to 3PI/2. NaN is returned
            // unchanged.
            for (; angle < 0.0; angle += PI2) { }
            for (; angle >= PI2; angle -= PI2) { }
            return angle;
        }
    }
}
