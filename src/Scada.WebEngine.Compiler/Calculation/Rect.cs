using System;

namespace Scada.WebEngine.Compiler.Calculation
{
    /// <summary>
    /// Rectangle.
    /// </summary>
    internal class Rect
    {
        /// <summary>
        /// Nothing keeps left &lt;= right or top &lt;= bottom until Normalize is called.
        /// </summary>
        private double _left;
        private double _top;
        private double _right;
        private double _bottom;


        /// <summary>
        /// Constructor.
        /// </summary>
        internal Rect(double left, double top, double right, double bottom)
        {
            _left = left;
            _top = top;
            _right = right;
            _bottom = bottom;
        }

        /// <summary>
        /// Normalize the rectangle border coordinates.
        /// </summary>
        public void Normalize()
        {
            // Each axis is swapped on its own, so the covered area stays the same: (10, 40, 0, 5)
            // becomes (0, 5, 10, 40).
            if (_left > _right)
            {
                double tmp = _left;
                _left = _right;
                _right = tmp;
            }

            if (_top > _bottom)
            {
                double tmp = _top;
                _top = _bottom;
                _bottom = tmp;
            }
        }

        /// <summary>
        /// Left border coordinate
        /// </summary>
        public double Left
        {
            get { return _left; }
            set { _left = value; }
        }

        /// <summary>
        /// Upper border coordinate
        /// </summary>
        public double Top
        {
            get { return _top; }
            set { _top = value; }
        }

        /// <summary>
        /// Right border coordinate
        /// </summary>
        public double Right
        {
            get { return _right; }
            set { _right = value; }
        }

        /// <summary>
        /// Lower border coordinate
        /// </summary>
        public double Bottom
        {
            get { return _bottom; }
            set { _bottom = value; }
        }

        /// <summary>
        /// Rectangle width.
        /// </summary>
        public double Width()
        {
            // Negative when left exceeds right. Rx and Ry take the absolute value so they do not
            // depend on Normalize.
            return _right - _left;
        }

        /// <summary>
        /// Rectangle height.
        /// </summary>
        public double Height()
        {
            return _bottom - _top;
        }

        /// <summary>
        /// The x-coordinate of the rectangle center.
        /// </summary>
        public double Cx()
        {
            // The center does not change when borders are swapped, because the sum is the same
            // either way.
            return ((_left + _right) * 0.5);
        }

        /// <summary>
        /// The y-coordinate of the rectangle center.
        /// </summary>
        public double Cy()
        {
            return ((_top + _bottom) * 0.5);
        }

        /// <summary>
        /// Half rectangle width.
        /// </summary>
        public double Rx()
        {
            return Math.Abs(Width() * 0.5);
        }

        /// <summary>
        /// Half rectangle height.
        /// </summary>
        public double Ry()
        {
            return Math.Abs(Height() * 0.5);
        }

        /// <summary>
        /// Add -0.5 to coordinates for correct drawning.
        /// </summary>
        public void AddMinusPointFiveOffset()
        {
            // All four borders move by the same amount, so width and height are kept. Calling this
            // twice shifts by a whole unit.
            _left -= 0.5;
            _top -= 0.5;
            _right -= 0.5;
            _bottom -= 0.5;
        }

        /// <summary>
        /// Returns a String that represents the current rectangle.
        /// </summary>
        public override string ToString()
        {
            return $"left: {_left}, top: {_top}, right: {_right}, bottom: {_bottom}";
        }
    }
}
