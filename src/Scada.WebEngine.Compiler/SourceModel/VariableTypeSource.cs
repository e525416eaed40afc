/*
 * Holds a variable type's numeric TypeID, name and IEC data type as typed keys in the Source base.
 * The keys are declared in the constructor and each property reads and writes by key. A handler
 * keeps the read-only ElementDisplayName equal to the formatted Name whenever a Name change is
 * reported, and a null name gives an empty string.
 */
using System;
using System.Diagnostics;

namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// Provides access to the native model data of variable type
    /// <para>Предоставляет доступ к данным модели типа переменной</para>
    /// </summary>
    [DebuggerDisplay("Name = {Name}")]
    public class VariableTypeSource : Source
    {

        public VariableTypeSource()
            : base()
        {
            DeclareProperty<int>("TypeID");
            DeclareProperty<string>("Name");
            // The key is spelled Datatyp and its accessor uses the same spelling. The value is an
            // IecDataTypes enum, not a string.
            DeclareProperty<IecDataTypes>("Datatyp");
            DeclareProperty<String>("ElementDisplayName");

            PropertyChanged += (sender, args) =>
            {
                if (args.PropertyName == "Name")
                    SetPropertyValue("ElementDisplayName", String.Format("{0}", GetProperty<String>(args.PropertyName)));
            };


        }

        public string ElementDisplayName
        {
            get { return GetProperty<String>("ElementDisplayName"); }
        }
        public int TypeID
        {
            get { return GetProperty<int>("TypeID"); }
            set { SetPropertyValue<int>("TypeID", value); }
        }

        public string Name
        {
            get { return GetProperty<String>("Name"); }
            set { SetPropertyValue<String>("Name", value); }
        }

        public IecDataTypes Datatyp
        {
            get { return GetProperty<IecDataTypes>("Datatyp"); }
            set { SetPropertyValue<IecDataTypes>("Datatyp", value); }
        }


    }
}
