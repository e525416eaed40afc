/*
 * Base for the element source types. It declares the entries these elements share (horizontal and
 * vertical origin, type, name, start position, width, height and a display name) and keeps the
 * display name following the name through a PropertyChanged handler.
 */
using Scada.WebEngine.Compiler.SourceModel;
using System.Diagnostics;

namespace Scada.WebEngine.Compiler.SourceModel
{
    [DebuggerDisplay("Name = {Name}, TypeID = {TypeID}")]
    public abstract class ElementSource : Source, IElementSource
    {
        public ElementSource()
        {
            DeclareProperty<HorizontalOrientation>("HorizontalOrigin");
            DeclareProperty<VerticalOrientation>("VerticalOrigin");
            DeclareProperty<ElementTypes>("TypeID");
            DeclareProperty<string>("Name");
            DeclareProperty<int>("StartX");
            DeclareProperty<int>("StartY");
            DeclareProperty<int>("Width");
            DeclareProperty<int>("Height");

            // ElementDisplayName has no setter, so outside code can read it but only the handler
            // below changes it.
            DeclareProperty<string>("ElementDisplayName");

            PropertyChanged += (sender, args) =>
            {
                // Only a change of Name rewrites the display name. If writing ElementDisplayName
                // raises the event again, its name fails this check, so the handler does not
                // recurse.
                if (args.PropertyName == "Name")
                {
                    // string.Format with "{0}" turns a null name into an empty string, so each
                    // Name change leaves a non-null display name.
                    SetPropertyValue<string>("ElementDisplayName", string.Format("{0}", GetProperty<string>(args.PropertyName)));
                }
            };
        }

        public string ElementDisplayName
        {
            get { return GetProperty<string>("ElementDisplayName"); }
        }

        public HorizontalOrientation HorizontalOrigin
        {
            get { return GetProperty<HorizontalOrientation>("HorizontalOrigin"); }

            set { SetPropertyValue<HorizontalOrientation>("HorizontalOrigin", value); }
        }

        public VerticalOrientation VerticalOrigin
        {
            get { return GetProperty<VerticalOrientation>("VerticalOrigin"); }

            set { SetPropertyValue<VerticalOrientation>("VerticalOrigin", value); }
        }

        public ElementTypes TypeID
        {
            get { return GetProperty<ElementTypes>("TypeID"); }

            set { SetPropertyValue<ElementTypes>("TypeID", value); }
        }

        public string Name
        {
            get { return GetProperty<string>("Name"); }

            set { SetPropertyValue<string>("Name", value); }
        }

        public int StartX
        {
            get { return GetProperty<int>("StartX"); }

            set { SetPropertyValue<int>("StartX", value); }
        }

        public int StartY
        {
            get { return GetProperty<int>("StartY"); }

            set { SetPropertyValue<int>("StartY", value); }
        }

        public int Width
        {
            get { return GetProperty<int>("Width"); }

            set { SetPropertyValue<int>("Width", value); }
        }

        public int Height
        {
            get { return GetProperty<int>("Height"); }

            set { SetPropertyValue<int>("Height", value); }
        }
    }
}
