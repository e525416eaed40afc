using System.Collections.Generic;

namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// implementation of the "TimeFilter" element
    /// </summary>
    public class TimeFilterPartSource : FilterPartBase
    {
        /// <summary>
        /// creates an new instance of this class
        /// </summary>
        public TimeFilterPartSource()
        {
            DeclareProperty<int>("ARVTime1");
            DeclareProperty<int>("ARVTime2");
            // TimeFormat is stored as a plain int; nothing here limits it to the values named in
            // its summary.
            DeclareProperty<int>("TimeFormat");
            DeclareProperty<ChargeFilterPartSource[]>("ChargeFilter");
        }

        /// <summary>
        /// gets or sets the time ot the first page of an running element.
        /// </summary>
        public int ARVTime1
        {
            get { return GetProperty<int>("ARVTime1", 0); }
            set { SetPropertyValue<int>("ARVTime1", value); }
        }

        /// <summary>
        /// gets or sets the time ot the second page of an running element.
        /// </summary>
        public int ARVTime2
        {
            get { return GetProperty<int>("ARVTime2", 0); }
            set { SetPropertyValue<int>("ARVTime2", value); }
        }

        /// <summary>
        /// gets or sets the time format (0 = Short, 1 = Long)
        /// </summary>
        public int TimeFormat
        {
            // An unset format reads 0, and any other int set here is returned unchanged.
            get { return GetProperty<int>("TimeFormat", 0); }
            set { SetPropertyValue<int>("TimeFormat", value); }
        }

        /// <summary>
        /// gets an array of <see cref="ChargeFilterPartSource"/> charge filter elements
        /// </summary>
        public IEnumerable<ChargeFilterPartSource> ChargeFilter
        {
            // This property has no setter and returns the ChargeFilter elements declared as an
            // array in the constructor.
            get { return GetPropertyArray<ChargeFilterPartSource>("ChargeFilter"); }
        }
    }
}
