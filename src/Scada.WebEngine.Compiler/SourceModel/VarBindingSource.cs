using System.Diagnostics;

namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// The variable binding source.
    /// <para>Источник привязки переменной.</para>
    /// </summary>
    [DebuggerDisplay("ProjectVar = {ProjectVar}")]
    public class VarBindingSource : Source
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VarBindingSource"/> class.
        /// <para>Инициализирует новый экземпляр класса <see cref="VarBindingSource"/>.</para>
        /// </summary>
        public VarBindingSource()
        {
            // ElementDisplayName is declared before the handler is attached, so the handler always
            // writes a declared key.
            DeclareProperty<string>("ProjectVar");
            DeclareProperty<string>("ElementDisplayName");

            // при изменении значения свойства ProjectVar обновляется имя для отображения
            PropertyChanged += (sender, args) =>
            {
                // Only ProjectVar changes are handled. The handler's own write to
                // ElementDisplayName has a different name and so never loops back here.
                if (args.PropertyName == "ProjectVar")
                {
                    // The value is read back from the store, not from args. string.Format turns a
                    // null ProjectVar into an empty string, so the display name is not null after
                    // such a change.
                    SetPropertyValue("ElementDisplayName", string.Format("{0}", 
                        GetProperty<string>(args.PropertyName, null)));
                }
            };
        }


        /// <summary>
        /// Gets the element display name that reflects the value of the ProjectVar property.
        /// <para>Gets the Имя для отображения, отражающее значение свойства ProjectVar.</para>
        /// </summary>
        /// <remarks>
        /// Это свойство предназначено для отображения в модели представления.
        /// Оно формируется с помощью привязки к изменению значения свойства ProjectVar в конструкторе.
        /// </remarks>
        public string ElementDisplayName
        {
            get
            {
                return GetProperty<string>("ElementDisplayName", null);
            }
        }


        /// <summary>
        /// Gets or sets the project's variable.
        /// <para>Gets or sets the Переменная проекта.</para>
        /// </summary>
        public string ProjectVar
        {
            get
            {
                return GetProperty<string>("ProjectVar", null);
            }
            set
            {
                SetPropertyValue("ProjectVar", value);
            }
        }
    }
}
