using System.Collections.Generic;

namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// implementation of the "ScreenFilter" element
    /// </summary>
    public class ScreenFilterPartSource : FilterPartBase
    {
        /// <summary>
        /// creates an new instance of this class
        /// </summary>
        public ScreenFilterPartSource()
        {
            DeclareProperty<string>("VarFilter");
            DeclareProperty<string>("FilterTitel");
            // The three-state bools separate "not specified" (null) from an explicit false, so an
            // unset flag does not read as a false one.
            DeclareProperty<bool?>("IsAcknowledged");
            DeclareProperty<bool?>("IsAscentOnly");
            DeclareProperty<string>("Classes");
            DeclareProperty<string>("Groups");
            // The nested parts are single objects, while TextFilter and SystemModelGroup are
            // declared as arrays and exposed only for reading.
            DeclareProperty<TimeFilterPartSource>("TimeFilter");
            DeclareProperty<ListInfoFilterPartSource>("ListInfo");
            DeclareProperty<TextFilterFilterPartSource[]>("TextFilter");
            DeclareProperty<SystemModelGroupFilterPartSource[]>("SystemModelGroup");
            // This key and type match the RTMDIFilterScreen declaration in ChargeFilterPartSource,
            // so both classes hold the same kind of related-screen part.
            DeclareProperty<RtMdiFilterPartSource>("RTMDIFilterScreen");
            DeclareProperty<string>("Areas");
            DeclareProperty<bool?>("IsGoneOnly");
            DeclareProperty<string>("URLBrowse");
            DeclareProperty<string>("VarURL");
        }

        /// <summary>
        /// gets or sets a string which represents a set global variables
        /// </summary>
        public string VarFilter
        {
            get { return GetProperty<string>("VarFilter", null); }
            set { SetPropertyValue<string>("VarFilter", value); }
        }

        /// <summary>
        /// gets or sets the filter title
        /// </summary>
        public string FilterTitel
        {
            // The key "FilterTitel" has to stay the same in the declaration and in both accessors,
            // or the value is stored under one name and read under another.
            get { return GetProperty<string>("FilterTitel", null); }
            set { SetPropertyValue<string>("FilterTitel", value); }
        }

        /// <summary>
        /// gets or sets a value indicating whether to filter acknowledged events
        /// </summary>
        public bool? IsAcknowledged
        {
            // default(bool?) is null, so an unset flag reads as "not specified" rather than false.
            get { return GetProperty<bool?>("IsAcknowledged", default(bool?)); }
            set { SetPropertyValue<bool?>("IsAcknowledged", value); }
        }

        /// <summary>
        /// gets or sets a value indicating whether to filter only ascent events
        /// </summary>
        public bool? IsAscentOnly
        {
            get { return GetProperty<bool?>("IsAscentOnly", default(bool?)); }
            set { SetPropertyValue<bool?>("IsAscentOnly", value); }
        }

        /// <summary>
        /// gets or sets the classes to filter
        /// </summary>
        public string Classes
        {
            get { return GetProperty<string>("Classes", null); }
            set { SetPropertyValue<string>("Classes", value); }
        }

        /// <summary>
        /// gets or sets the assignment groups to filter
        /// </summary>
        public string Groups
        {
            get { return GetProperty<string>("Groups", null); }
            set { SetPropertyValue<string>("Groups", value); }
        }

        /// <summary>
        /// gets or sets the time filter
        /// </summary>
        public TimeFilterPartSource TimeFilter
        {
            get { return GetProperty<TimeFilterPartSource>("TimeFilter", null); }
            set { SetPropertyValue<TimeFilterPartSource>("TimeFilter", value); }
        }

        /// <summary>
        /// gets or sets the ListInfo filter
        /// </summary>
        public ListInfoFilterPartSource ListInfo
        {
            get { return GetProperty<ListInfoFilterPartSource>("ListInfo", null); }
            set { SetPropertyValue<ListInfoFilterPartSource>("ListInfo", value); }
        }

        /// <summary>
        /// gets an array of <see cref="TextFilterFilterPartSource"/> text filter elements
        /// </summary>
        public IEnumerable<TextFilterFilterPartSource> TextFilter
        {
            // There is no setter; the elements are exposed as a read-only sequence built from the
            // array declared under "TextFilter".
            get { return GetPropertyArray<TextFilterFilterPartSource>("TextFilter"); }
        }

        /// <summary>
        /// gets an array of <see cref="SystemModelGroupFilterPartSource"/> text filter elements
        /// </summary>
        public IEnumerable<SystemModelGroupFilterPartSource> SystemModelGroup
        {
            // This property is read-only, like TextFilter, and it reads the array declared under
            // "SystemModelGroup".
            get { return GetPropertyArray<SystemModelGroupFilterPartSource>("SystemModelGroup"); }
        }

        /// <summary>
        /// gets or sets the filter information about the related screen 
        /// </summary>
        public RtMdiFilterPartSource RTMDIFilterScreen
        {
            get { return GetProperty<RtMdiFilterPartSource>("RTMDIFilterScreen", null); }
            set { SetPropertyValue<RtMdiFilterPartSource>("RTMDIFilterScreen", value); }
        }

        /// <summary>
        /// gets or sets the list of the selected plant sectors and processes
        /// </summary>
        public string Areas
        {
            get { return GetProperty<string>("Areas", null); }
            set { SetPropertyValue<string>("Areas", value); }
        }

        /// <summary>
        /// gets or sets a value indicating whether to filter the given state at the switching instant
        /// </summary>
        public bool? IsGoneOnly
        {
            get { return GetProperty<bool?>("IsGoneOnly", default(bool?)); }
            set { SetPropertyValue<bool?>("IsGoneOnly", value); }
        }

        /// <summary>
        /// gets or sets the URL to open in the current process system's web browser 
        /// </summary>
        public string URLBrowse
        {
            get { return GetProperty<string>("URLBrowse", null); }
            set { SetPropertyValue<string>("URLBrowse", value); }
        }

        /// <summary>
        /// gets or sets Set global variables containing the URL to open in the current process system's web browser 
        /// </summary>
        public string VarURL
        {
            get { return GetProperty<string>("VarURL", null); }
            set { SetPropertyValue<string>("VarURL", value); }
        }
    }
}
