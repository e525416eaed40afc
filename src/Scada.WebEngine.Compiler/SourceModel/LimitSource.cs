/*
 * Holds one limit's model data as typed keys in the Source base: an active flag, text, a numeric
 * value, an IsMax flag, a colour and the Invisible and Blinking flags. Each key is declared in the
 * constructor and read and written by key in its accessor. A handler ties the read-only
 * ElementDisplayName to LimitValue, so a limit is labelled by its value. VariableSource exposes
 * these objects through its Limits sequence.
 */
using System;
using System.Diagnostics;
namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// Provides access to the native model data of Limit
    /// <para>Предоставляет доступ к данным модели Limit</para>
    /// </summary>
    [DebuggerDisplay("Text = {Text}, LimitValue = {LimitValue}")]
    public class LimitSource : Source
    {
        public LimitSource() : base()
        {
            DeclareProperty<Boolean>("Active");
            DeclareProperty<String>("Text");
            DeclareProperty<Double>("LimitValue");
            DeclareProperty<Boolean>("IsMax");
            DeclareProperty<String>("Color");
            DeclareProperty<Boolean>("Invisible");
            DeclareProperty<Boolean>("Blinking");
            DeclareProperty<String>("ElementDisplayName");

            // Acts only when LimitValue is reported as changed. Unlike the other sources here, the
            // trigger is a Double property, and its current value is read back through
            // GetProperty<String> before it is formatted into ElementDisplayName.
            PropertyChanged += (sender, args) =>
            {
                if (args.PropertyName == "LimitValue")
                    SetPropertyValue("ElementDisplayName", String.Format("{0}", GetProperty<String>(args.PropertyName)));
            };

        }

        /// <summary>
        /// There is no setter: the value is written only by the constructor's handler, after a
        /// LimitValue change.
        /// </summary>
        public string ElementDisplayName
        {
            get { return GetProperty<String>("ElementDisplayName"); }
        }

        public Boolean Active
        {
            get { return GetProperty<Boolean>("Active"); }
            set { SetPropertyValue<Boolean>("Active", value); }
        }

        public String Text
        {
            get { return GetProperty<String>("Text"); }
            set { SetPropertyValue<String>("Text", value); }
        }

        public Double LimitValue
        {
            get { return GetProperty<Double>("LimitValue"); }
            set { SetPropertyValue<Double>("LimitValue", value); }
        }

        public Boolean IsMax
        {
            get { return GetProperty<Boolean>("IsMax"); }
            set { SetPropertyValue<Boolean>("IsMax", value); }
        }

        public String Color
        {
            get { return GetProperty<String>("Color"); }
            set { SetPropertyValue<String>("Color", value); }
        }

        public Boolean Invisible
        {
            get { return GetProperty<Boolean>("Invisible"); }
            set { SetPropertyValue<Boolean>("Invisible", value); }
        }

        public Boolean Blinking
        {
            get { return GetProperty<Boolean>("Blinking"); }
            set { SetPropertyValue<Boolean>("Blinking", value); }
        }
    }
}
