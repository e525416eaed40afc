namespace Scada.WebEngine.Compiler.Calculation
{
    /// <summary>
    /// Internal point.
    /// </summary>
    internal class Point
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        internal Point(double x, double y)
        {
            // Both coordinates stay settable after construction, so a Point can be moved in place.
            X = x;
            Y = y;
        }

        /// <summary>
        /// Abscissa.
        /// </summary>
        public double X { get; set; }

        /// <summary>
        /// Ordinate.
        /// </summary>
        public double Y { get; set; }
    }
}
