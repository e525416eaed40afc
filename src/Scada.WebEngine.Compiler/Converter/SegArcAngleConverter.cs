/*
 * Computes start and end angles for an arc-like segment drawn in an element rectangle, from
 * endpoints given in a DXF rectangle. The first step maps both endpoints linearly from dxfRect
 * into elementRect. The second step turns each mapped point into an angle around the element's
 * centre, corrected for the width-to-height ratio. Each step returns false with zeroed outputs
 * when a rectangle has no width or height, and the public method passes that result on.
 */
using Scada.WebEngine.Compiler.Calculation;
using System;

namespace Scada.WebEngine.Compiler.Converter
{
    class SegArcAngleConverter
    {
        /// <summary>
        /// Each point is mapped as element edge + (dxf value - dxf edge) * scale, then truncated
        /// toward zero. For example, with dxfRect Left 0 and Right 200, and elementRect Left 10
        /// with Width() 100, an x of 100 maps to 10 + 100 * 0.5 = 60. Y is measured from
        /// dxfRect.Bottom and placed from elementRect.Top.
        /// </summary>
        private static bool CalculateStartAndEndPoint(Rect elementRect, int dxfSegStartX, int dxfSegStartY, int dxfSegEndX, int dxfSegEndY, Rect dxfRect, out Point pointStart, out Point pointEnd)
        {
            // This guard prevents the divisions below from dividing by a zero-size DXF rectangle.
            if (Math.Abs(dxfRect.Width()) < double.Epsilon || Math.Abs(dxfRect.Height()) < double.Epsilon)
            {
                pointStart = new Point(0, 0);
                pointEnd = new Point(0, 0);
                return false;
            }

            double xScale = elementRect.Width() / (dxfRect.Right - dxfRect.Left);
            double yScale = elementRect.Height() / (dxfRect.Top - dxfRect.Bottom);

            pointStart = new Point(
                Math.Truncate(elementRect.Left + (dxfSegStartX - dxfRect.Left) * xScale),
                Math.Truncate(elementRect.Top + (dxfSegStartY - dxfRect.Bottom) * yScale));
            pointEnd = new Point(
                Math.Truncate(elementRect.Left + (dxfSegEndX - dxfRect.Left) * xScale),
                Math.Truncate(elementRect.Top + (dxfSegEndY - dxfRect.Bottom) * yScale));

            // When exactly one scale is negative, the mapping mirrors the shape and reverses its
            // direction of travel. Swapping the points keeps the arc running the same way.
            if (xScale * yScale < 0) // swap
            {
                var help = pointStart;
                pointStart = pointEnd;
                pointEnd = help;
            }
            return true;
        }

        /// <summary>
        /// The returned startAngle is derived from pointEnd, and endAngle from pointStart. Each is
        /// atan2(sin θ * ratio, cos θ), in radians within (-π, π]. For example, with a ratio of 2,
        /// a point at π/4 gives atan2(2, 1) ≈ 1.107.
        /// </summary>
        private static bool CalculateStartAndEndAngleFromPoints(Rect elementRect, Point pointStart, Point pointEnd, out double startAngle, out double endAngle)
        {
            // The ratio below divides by the height, so a zero height returns false instead.
            if (Math.Abs(elementRect.Height()) < double.Epsilon)
            {
                startAngle = 0;
                endAngle = 0;
                return false;
            }
            double elementRatio = elementRect.Width() / elementRect.Height();
            double endPointAngle = Math.Atan2(pointEnd.Y - elementRect.Cy(), pointEnd.X - elementRect.Cx());
            startAngle = Math.Atan2(Math.Sin(endPointAngle) * elementRatio, Math.Cos(endPointAngle));
            double startPointAngle = Math.Atan2(pointStart.Y - elementRect.Cy(), pointStart.X - elementRect.Cx());
            endAngle = Math.Atan2(Math.Sin(startPointAngle) * elementRatio, Math.Cos(startPointAngle));
            return true;
        }

        /// <summary>
        /// Returns false if either the point mapping or the angle step fails. The angles are
        /// meaningful only when it returns true.
        /// </summary>
        public static bool CalculateStartAndEndAngle(Rect elementRect, int dxfSegStartX, int dxfSegStartY, int dxfSegEndX, int dxfSegEndY, Rect dxfRect, out double startAngle, out double endAngle)
        {
            Point pointStart;
            Point pointEnd;
            if (!CalculateStartAndEndPoint(elementRect, dxfSegStartX, dxfSegStartY, dxfSegEndX, dxfSegEndY, dxfRect, out pointStart, out pointEnd))
            {
                startAngle = 0;
                endAngle = 0;
                return false;
            }
            return CalculateStartAndEndAngleFromPoints(elementRect, pointStart, pointEnd, out startAngle, out endAngle);
        }
    }
}
