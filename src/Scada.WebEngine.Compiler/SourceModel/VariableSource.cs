/*
 * Holds a process variable's model data: names, tag, resource label, unit, type id, optional
 * numeric and string settings, and its limits. Values live as typed keys in the Source base; each
 * is declared once in the constructor and accessed by key. Most numeric settings are nullable, so
 * an entry can be left without a value. A handler mirrors Name into the read-only
 * ElementDisplayName, and Limits exposes a stored LimitSource array as a read-only sequence.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// Provides access to the native model data of Variable
    /// <para>Предоставляет доступ к данным модели Variable</para>
    /// </summary>
    [DebuggerDisplay("ShortName = {ShortName}")]
    public class VariableSource : Source
    {
        public VariableSource() : base()
        {
            DeclareProperty<String>("ShortName");
            // TypeID is a plain int. VariableTypeSource declares a TypeID of the same type, and
            // nothing in this class resolves the number to that object.
            DeclareProperty<int>("TypeID");
            // Stored as a LimitSource array and reached only through the getter-only Limits
            // sequence, which has no setter.
            DeclareProperty<LimitSource[]>("Limits");
            DeclareProperty<String>("Name");
            DeclareProperty<String>("Tagname");
            // The key is spelled Recourceslabel, and the accessor below uses that exact spelling.
            // Both must change together, or the lookup would hit a different key.
            DeclareProperty<String>("Recourceslabel");
            DeclareProperty<String>("Unit");
            // From here on, the settings are nullable (Int32?, Boolean?, Double?), so a stored
            // null is distinct from zero or false. For example, RangeMin = null and RangeMin = 0
            // are different stored values.
            DeclareProperty<Int32?>("Digits");
            DeclareProperty<Boolean?>("InOut");
            // Signal, Range and Value each come as a Min/Max pair of Double?. Either end may be
            // null on its own, and nothing checks that Min is at most Max.
            DeclareProperty<Double?>("SignalMin");
            DeclareProperty<Double?>("SignalMax");
            DeclareProperty<Double?>("RangeMin");
            DeclareProperty<Double?>("RangeMax");
            DeclareProperty<Double?>("ValueMin");
            DeclareProperty<Double?>("ValueMax");
            DeclareProperty<Int32?>("StringLength");
            DeclareProperty<String>("ElementDisplayName");

            PropertyChanged += (sender, args) =>
            {
                // The display name follows Name, not ShortName or Tagname. A null Name formats to
                // an empty string.
                if (args.PropertyName == "Name")
                    SetPropertyValue("ElementDisplayName", String.Format("{0}", GetProperty<String>(args.PropertyName)));
            };

        }

        /// <summary>
        /// There is no setter: the value is written only by the constructor's handler when a Name
        /// change is reported.
        /// </summary>
        public string ElementDisplayName
        {
            get { return GetProperty<String>("ElementDisplayName"); }
        }
        public String ShortName
        {
            get { return GetProperty<String>("ShortName"); }
            set { SetPropertyValue<String>("ShortName", value); }
        }


        public int TypeID
        {
            get { return GetProperty<int>("TypeID"); }
            set { SetPropertyValue<int>("TypeID", value); }
        }


        /// <summary>
        /// A read-only sequence over the stored array. Callers can't replace or append limits
        /// through this property.
        /// </summary>
        public IEnumerable<LimitSource> Limits
        {
            get { return GetPropertyArray<LimitSource>("Limits"); }
        }
        public String Name
        {
            get { return GetProperty<String>("Name"); }
            set { SetPropertyValue<String>("Name", value); }
        }


        public String Tagname
        {
            get { return GetProperty<String>("Tagname"); }
            set { SetPropertyValue<String>("Tagname", value); }
        }


        public String Recourceslabel
        {
            get { return GetProperty<String>("Recourceslabel"); }
            set { SetPropertyValue<String>("Recourceslabel", value); }
        }


        public String Unit
        {
            get { return GetProperty<String>("Unit"); }
            set { SetPropertyValue<String>("Unit", value); }
        }


        /// <summary>
        /// Digits keeps its nullable type through the accessor, so null is returned as null rather
        /// than as 0.
        /// </summary>
        public Int32? Digits
        {
            get { return GetProperty<Int32?>("Digits"); }
            set { SetPropertyValue<Int32?>("Digits", value); }
        }


        public Boolean? InOut
        {
            get { return GetProperty<Boolean?>("InOut"); }
            set { SetPropertyValue<Boolean?>("InOut", value); }
        }


        public Double? SignalMin
        {
            get { return GetProperty<Double?>("SignalMin"); }
            set { SetPropertyValue<Double?>("SignalMin", value); }
        }


        public Double? SignalMax
        {
            get { return GetProperty<Double?>("SignalMax"); }
            set { SetPropertyValue<Double?>("SignalMax", value); }
        }


        public Double? RangeMin
        {
            get { return GetProperty<Double?>("RangeMin"); }
            set { SetPropertyValue<Double?>("RangeMin", value); }
        }


        public Double? RangeMax
        {
            get { return GetProperty<Double?>("RangeMax"); }
            set { SetPropertyValue<Double?>("RangeMax", value); }
        }


        public Double? ValueMin
        {
            get { return GetProperty<Double?>("ValueMin"); }
            set { SetPropertyValue<Double?>("ValueMin", value); }
        }


        public Double? ValueMax
        {
            get { return GetProperty<Double?>("ValueMax"); }
            set { SetPropertyValue<Double?>("ValueMax", value); }
        }


        /// <summary>
        /// StringLength is Int32? like Digits, so null and 0 are distinct stored values.
        /// </summary>
        public Int32? StringLength
        {
            get { return GetProperty<Int32?>("StringLength"); }
            set { SetPropertyValue<Int32?>("StringLength", value); }
        }
    }
}
