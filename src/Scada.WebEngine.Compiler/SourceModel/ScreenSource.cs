/*
 * Describes one screen of the model as typed keys stored in the Source base: its names, type,
 * template, background, start and end function names, and child elements. The constructor declares
 * every key once. Each scalar accessor reads with GetProperty<T> and writes with
 * SetPropertyValue<T> under the same key. A PropertyChanged handler mirrors ShortName into the
 * read-only ElementDisplayName. Elements has no setter and is exposed only as a read-only sequence
 * over a stored ElementSource array.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// Provides access to the native model data of Screen
    /// <para>Предоставляет доступ к данным модели Screen</para>
    /// </summary>
    [DebuggerDisplay("ShortName = {ShortName}")]
    public class ScreenSource : Source
    {
        public ScreenSource() : base()
        {
            DeclareProperty<String>("ShortName");
            DeclareProperty<String>("Title");
            DeclareProperty<ScreenTypes>("Type");
            DeclareProperty<String>("Template");
            DeclareProperty<String>("BackgroundColor");
            DeclareProperty<String>("BackgroundPic");
            DeclareProperty<int>("BackgroundPictureStyle");
            DeclareProperty<String>("StartFunction");
            DeclareProperty<String>("EndFunction");
            // Stored as an ElementSource array but exposed below as IEnumerable<ElementSource>
            // through GetPropertyArray. Callers can enumerate the children, but this class gives
            // them no way to replace the array.
            DeclareProperty<ElementSource[]>("Elements");
            DeclareProperty<String>("ElementDisplayName");

            PropertyChanged += (sender, args) =>
            {
                // The display name follows ShortName, not Title. A null ShortName formats to an
                // empty string.
                if (args.PropertyName == "ShortName")
                    SetPropertyValue("ElementDisplayName", String.Format("{0}", GetProperty<String>(args.PropertyName)));
            };

        }

        public string ElementDisplayName
        {
            get { return GetProperty<String>("ElementDisplayName"); }
        }

        public String ShortName
        {
            get { return GetProperty<String>("ShortName"); }
            set { SetPropertyValue<String>("ShortName", value); }
        }


        public String Title
        {
            get { return GetProperty<String>("Title"); }
            set { SetPropertyValue<String>("Title", value); }
        }

        public ScreenTypes Type
        {
            // This is the only getter in the class that passes a second argument,
            // ScreenTypes.Standard, to GetProperty. The others use the one-argument form.
            get { return GetProperty<ScreenTypes>("Type", ScreenTypes.Standard); }
            set { SetPropertyValue<ScreenTypes>("Type", value); }
        }


        public String Template
        {
            get { return GetProperty<String>("Template"); }
            set { SetPropertyValue<String>("Template", value); }
        }


        public String BackgroundColor
        {
            get { return GetProperty<String>("BackgroundColor"); }
            set { SetPropertyValue<String>("BackgroundColor", value); }
        }


        public String BackgroundPic
        {
            get { return GetProperty<String>("BackgroundPic"); }
            set { SetPropertyValue<String>("BackgroundPic", value); }
        }


        public int BackgroundPictureStyle
        {
            get { return GetProperty<int>("BackgroundPictureStyle"); }
            set { SetPropertyValue<int>("BackgroundPictureStyle", value); }
        }


        /// <summary>
        /// StartFunction and EndFunction are plain strings. Nothing here checks that they name a
        /// function that exists.
        /// </summary>
        public String StartFunction
        {
            get { return GetProperty<String>("StartFunction"); }
            set { SetPropertyValue<String>("StartFunction", value); }
        }


        public String EndFunction
        {
            get { return GetProperty<String>("EndFunction"); }
            set { SetPropertyValue<String>("EndFunction", value); }
        }


        public IEnumerable<ElementSource> Elements
        {
            get { return GetPropertyArray<ElementSource>("Elements"); }
        }
    }
}
