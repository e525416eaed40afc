/*
 * Builds a Rect from an element template's start point and size, with right = StartX + Width and
 * bottom = StartY + Height.
 */
using Scada.WebEngine.Data.TemplateModel;

namespace Scada.WebEngine.Compiler.Calculation
{
    internal class ElementRect : Rect
    {
        public ElementRect(ElementTemplate elementTemplate)
            : base(elementTemplate.StartX, elementTemplate.StartY, elementTemplate.StartX + elementTemplate.Width, elementTemplate.StartY + elementTemplate.Height) { }
    }
}
