/*
 * Wraps a frame's model data as typed values stored in the Source base under string keys. The
 * constructor declares each key with its type, and every accessor reads with GetProperty<T> and
 * writes with SetPropertyValue<T> under that same key. A PropertyChanged handler registered in the
 * constructor keeps the read-only ElementDisplayName equal to TemplateName whenever a TemplateName
 * change is reported.
 */
using System;
using System.Diagnostics;
namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// Provides access to the native model data of Frame
    /// <para>Предоставляет доступ к данным модели Frame</para>
    /// </summary>
    [DebuggerDisplay("TemplateName = {TemplateName}")]
    public class FrameSource : Source
    {
        public FrameSource() : base()
        {
            // Each key declared here must match, character for character, the string used by its
            // accessor and by the handler below. A typo in any one of them would look up a
            // different property.
            DeclareProperty<String>("TemplateName");
            DeclareProperty<String>("BackgroundColor");
            DeclareProperty<Boolean>("ShowForeground");
            DeclareProperty<int>("PosLeft");
            DeclareProperty<int>("PosRight");
            DeclareProperty<int>("PosTop");
            DeclareProperty<int>("PosBottom");
            DeclareProperty<Boolean>("UseFreeForming");
            DeclareProperty<String>("ElementDisplayName");

            // Runs on every reported property change but acts only on TemplateName. The value goes
            // through String.Format("{0}", …), so a null template name gives an empty display name
            // rather than null.
            PropertyChanged += (sender, args) =>
            {
                if (args.PropertyName == "TemplateName")
                    SetPropertyValue("ElementDisplayName", String.Format("{0}", GetProperty<String>(args.PropertyName)));
            };

        }

        /// <summary>
        /// Callers can't set this; its value comes only from the constructor's handler. It holds
        /// the base's initial value until a TemplateName change is first reported.
        /// </summary>
        public string ElementDisplayName
        {
            get { return GetProperty<String>("ElementDisplayName"); }
        }

        public String TemplateName
        {
            get { return GetProperty<String>("TemplateName"); }
            set { SetPropertyValue<String>("TemplateName", value); }
        }

        public String BackgroundColor
        {
            get { return GetProperty<String>("BackgroundColor"); }
            set { SetPropertyValue<String>("BackgroundColor", value); }
        }

        public Boolean ShowForeground
        {
            get { return GetProperty<Boolean>("ShowForeground"); }
            set { SetPropertyValue<Boolean>("ShowForeground", value); }
        }

        /// <summary>
        /// The four edge positions are independent ints. Nothing here checks that PosLeft is below
        /// PosRight or that PosTop is below PosBottom.
        /// </summary>
        public int PosLeft
        {
            get { return GetProperty<int>("PosLeft"); }
            set { SetPropertyValue<int>("PosLeft", value); }
        }

        public int PosRight
        {
            get { return GetProperty<int>("PosRight"); }
            set { SetPropertyValue<int>("PosRight", value); }
        }

        public int PosTop
        {
            get { return GetProperty<int>("PosTop"); }
            set { SetPropertyValue<int>("PosTop", value); }
        }

        public int PosBottom
        {
            get { return GetProperty<int>("PosBottom"); }
            set { SetPropertyValue<int>("PosBottom", value); }
        }

        public Boolean UseFreeForming
        {
            get { return GetProperty<Boolean>("UseFreeForming"); }
            set { SetPropertyValue<Boolean>("UseFreeForming", value); }
        }

    }

}
