/*
 * Holds one set-value entry as typed keys in the Source base: a numeric value, a string value and
 * a variable name. SetValueFunctionSource keeps one of these in its SetValues property. A handler
 * mirrors Variable into the read-only ElementDisplayName, so the entry is labelled by its variable
 * while the debugger shows NumValue.
 */
using System;
using System.Diagnostics;
namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// Provides access to the native model data of SetValue
    /// <para>Предоставляет доступ к данным модели SetValue</para>
    /// </summary>
    [DebuggerDisplay("NumValue = {NumValue}")]
    public class SetValueSource : Source
    {
        public SetValueSource() : base()
        {
            DeclareProperty<Double>("NumValue");
            DeclareProperty<String>("StrValue");
            DeclareProperty<String>("Variable");
            DeclareProperty<String>("ElementDisplayName");

            PropertyChanged += (sender, args) =>
            {
                if (args.PropertyName == "Variable")
                    SetPropertyValue("ElementDisplayName", String.Format("{0}", GetProperty<String>(args.PropertyName)));
            };

        }

        public string ElementDisplayName
        {
            get { return GetProperty<String>("ElementDisplayName"); }
        }

        /// <summary>
        /// NumValue and StrValue are both always declared. Nothing in this class decides which of
        /// the two applies.
        /// </summary>
        public Double NumValue
        {
            get { return GetProperty<Double>("NumValue"); }
            set { SetPropertyValue<Double>("NumValue", value); }
        }

        public String StrValue
        {
            get { return GetProperty<String>("StrValue"); }
            set { SetPropertyValue<String>("StrValue", value); }
        }

        public String Variable
        {
            get { return GetProperty<String>("Variable"); }
            set { SetPropertyValue<String>("Variable", value); }
        }


    }
}
