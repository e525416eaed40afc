/*
 * Rounds a double to the nearest Int32 using Math.Round, whose default midpoint rule sends 2.5 to
 * 2 and 3.5 to 4.
 */
using System;

namespace Scada.WebEngine.Compiler.Calculation
{
    /// <summary>
    /// Extension methods.
    /// </summary>
    internal static class Extensions
    {
        internal static Int32 RoundToInt32(this Double value)
        {
            return (int) Math.Round(value);
        }
    }
}
