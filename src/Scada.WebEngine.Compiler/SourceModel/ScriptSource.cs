/*
 * Holds a script's short name, name and functions as string keys in the Source base. The keys are
 * declared in the constructor and each property reads and writes by key. A handler copies Name,
 * not ShortName, into the read-only ElementDisplayName whenever a Name change is reported.
 */
using System;
using System.Diagnostics;

namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// Provides access to the native model data of Script
    /// <para>Предоставляет доступ к данным модели Script</para>
    /// </summary>
    [DebuggerDisplay("ShortName = {ShortName}")]
    public class ScriptSource : Source
    {
        public ScriptSource() : base()
        {
            DeclareProperty<String>("ShortName");
            DeclareProperty<String>("Name");
            DeclareProperty<String>("Functions");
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

        public String ShortName
        {
            get { return GetProperty<String>("ShortName"); }
            set { SetPropertyValue<String>("ShortName", value); }
        }


        public String Name
        {
            get { return GetProperty<String>("Name"); }
            set { SetPropertyValue<String>("Name", value); }
        }


        /// <summary>
        /// All of a script's functions are held in this one string value rather than in a
        /// collection.
        /// </summary>
        public String Functions
        {
            get { return GetProperty<String>("Functions"); }
            set { SetPropertyValue<String>("Functions", value); }
        }


    }
}
