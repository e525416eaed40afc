using System.Diagnostics;

namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// The linked element source.
    /// <para>Элемент источника анимации линейной связи.</para>
    /// </summary>
    [DebuggerDisplay("Name = {Name}, TypeID = {TypeID}")]
    public class LinkedElementSource : NativeElementSource
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LinkedElementSource"/> class.
        /// <para>Инициализирует новый экземпляр класса <see cref="LinkedElementSource"/>.</para>
        /// </summary>
        public LinkedElementSource()
        {
            // This class derives from NativeElementSource, not ControlBaseElementSource, so it
            // declares its own copies of keys that also appear there. A change to a key or type in
            // one class is not picked up by the other.
            DeclareProperty<double>("XVarMin");
            DeclareProperty<double>("XVarMax");
            DeclareProperty<int>("XViewMin");
            DeclareProperty<int>("XViewMax");
            DeclareProperty<double>("YVarMin");
            DeclareProperty<double>("YVarMax");
            DeclareProperty<int>("YViewMin");
            DeclareProperty<int>("YViewMax");
            DeclareProperty<VarBindingSource>("XVar");
            DeclareProperty<VarBindingSource>("YVar");
            // Declared as bool? so that an unset flag stays distinct from false, as in
            // ControlBaseElementSource.
            DeclareProperty<bool?>("UseBlinkColor");
            DeclareProperty<VarBindingSource>("BlinkVar");
            // The twist group pairs double variable limits with int view limits. Nothing here
            // orders the pair or limits the view values to one turn.
            DeclareProperty<double>("TwistVarMin");
            DeclareProperty<double>("TwistVarMax");
            DeclareProperty<int>("TwistViewMin");
            DeclareProperty<int>("TwistViewMax");
            DeclareProperty<VarBindingSource>("TwistVar");
            // The visibility keys use the same names and types as ControlBaseElementSource and
            // follow the same rules: an int type, and unordered From and To.
            DeclareProperty<int>("VisibilityType");
            DeclareProperty<bool>("VisibilityFromLimit");
            DeclareProperty<double>("VisibilityFrom");
            DeclareProperty<double>("VisibilityTo");
            DeclareProperty<string>("InterlockingName");
            DeclareProperty<bool>("VisibleWhenInterlocked");
            DeclareProperty<VarBindingSource>("VisVariable");
            DeclareProperty<double>("XZoomVarMin");
            DeclareProperty<double>("XZoomVarMax");
            DeclareProperty<int>("XZoomViewMin");
            DeclareProperty<int>("XZoomViewMax");
            DeclareProperty<double>("YZoomVarMin");
            DeclareProperty<double>("YZoomVarMax");
            DeclareProperty<int>("YZoomViewMin");
            DeclareProperty<int>("YZoomViewMax");
            DeclareProperty<VarBindingSource>("XVarZoom");
            DeclareProperty<VarBindingSource>("YVarZoom");
            // LinkName is a plain string that falls back to null. It is not matched against any
            // other element here.
            DeclareProperty<string>("LinkName");
            DeclareProperty<int>("GraphicSize");
            // The two substitution strings are stored independently, and SubstituteMatchCase falls
            // back to false. No text substitution is performed in this class.
            DeclareProperty<string>("SubstituteSource");
            DeclareProperty<string>("SubstituteDestination");
            DeclareProperty<bool>("SubstituteMatchCase");
        }


        /// <summary>
        /// Gets or sets the minimum variable X.
        /// <para>Gets or sets the Минимальное значение переменной по оси X.</para>
        /// </summary>
        public double XVarMin
        {
            get
            {
                // The literal 0.0 infers GetProperty<double>, matching the declaration. A bare 0
                // would request int for a double-declared key.
                return GetProperty("XVarMin", 0.0);
            }
            set
            {
                SetPropertyValue("XVarMin", value);
            }
        }


        /// <summary>
        /// Gets or sets the maximum variable X.
        /// <para>Gets or sets the Максимальное значение переменной по оси X.</para>
        /// </summary>
        public double XVarMax
        {
            get
            {
                return GetProperty("XVarMax", 0.0);
            }
            set
            {
                SetPropertyValue("XVarMax", value);
            }
        }


        /// <summary>
        /// Gets or sets the minimum view X.
        /// <para>Gets or sets the Минимальное смещение линейного изображения элемента по оси X.</para>
        /// </summary>
        public int XViewMin
        {
            get
            {
                // The literal 0 infers GetProperty<int>, matching the int declaration of the view
                // limits.
                return GetProperty("XViewMin", 0);
            }
            set
            {
                SetPropertyValue("XViewMin", value);
            }
        }


        /// <summary>
        /// Gets or sets the maximum view X.
        /// <para>Gets or sets the Максимальное смещение линейного изображения элемента по оси X.</para>
        /// </summary>
        public int XViewMax
        {
            get
            {
                return GetProperty("XViewMax", 0);
            }
            set
            {
                SetPropertyValue("XViewMax", value);
            }
        }


        /// <summary>
        /// Gets or sets the minimum variable Y.
        /// <para>Gets or sets the Минимальное значение переменной по оси Y.</para>
        /// </summary>
        public double YVarMin
        {
            get
            {
                return GetProperty("YVarMin", 0.0);
            }
            set
            {
                SetPropertyValue("YVarMin", value);
            }
        }


        /// <summary>
        /// Gets or sets the maximum variable Y.
        /// <para>Gets or sets the Максимальное значение переменной по оси Y.</para>
        /// </summary>
        public double YVarMax
        {
            get
            {
                return GetProperty("YVarMax", 0.0);
            }
            set
            {
                SetPropertyValue("YVarMax", value);
            }
        }


        /// <summary>
        /// Gets or sets the minimum view Y.
        /// <para>Gets or sets the Минимальное смещение линейного изображения элемента по оси Y.</para>
        /// </summary>
        public int YViewMin
        {
            get
            {
                return GetProperty("YViewMin", 0);
            }
            set
            {
                SetPropertyValue("YViewMin", value);
            }
        }


        /// <summary>
        /// Gets or sets the maximum view Y.
        /// <para>Gets or sets the Максимальное смещение линейного изображения элемента по оси Y.</para>
        /// </summary>
        public int YViewMax
        {
            get
            {
                return GetProperty("YViewMax", 0);
            }
            set
            {
                SetPropertyValue("YViewMax", value);
            }
        }


        /// <summary>
        /// Gets or sets the variable binding for the X axis.
        /// <para>Gets or sets the Привязка переменной к оси X.</para>
        /// </summary>
        public VarBindingSource XVar
        {
            get
            {
                return GetProperty<VarBindingSource>("XVar", null);
            }
            set
            {
                SetPropertyValue("XVar", value);
            }
        }


        /// <summary>
        /// Gets or sets the variable binding for the Y axis.
        /// <para>Gets or sets the Привязка переменной к оси Y.</para>
        /// </summary>
        public VarBindingSource YVar
        {
            get
            {
                return GetProperty<VarBindingSource>("YVar", null);
            }
            set
            {
                SetPropertyValue("YVar", value);
            }
        }


        /// <summary>
        /// Gets or sets the flashing colors usage flag.
        /// <para>Gets or sets the Признак использование мигающих цветов.</para>
        /// </summary>
        public bool? UseBlinkColor
        {
            get
            {
                // The null fallback keeps the unset state; the value is not coerced to false here.
                return GetProperty<bool?>("UseBlinkColor", null);
            }
            set
            {
                SetPropertyValue("UseBlinkColor", value);
            }
        }


        /// <summary>
        /// Gets or sets the flashing binding.
        /// <para>Gets or sets the Привязка мигания.</para>
        /// </summary>
        public VarBindingSource BlinkVar
        {
            get
            {
                return GetProperty<VarBindingSource>("BlinkVar", null);
            }
            set
            {
                SetPropertyValue("BlinkVar", value);
            }
        }


        /// <summary>
        /// Gets or sets the minimum rotation variable.
        /// <para>Gets or sets the Минимальное значение переменной для поворота изображения.</para>
        /// </summary>
        public double TwistVarMin
        {
            get
            {
                // The twist limits are doubles like the axis limits, so the fallback must stay 0.0
                // to keep the inferred type double.
                return GetProperty("TwistVarMin", 0.0);
            }
            set
            {
                SetPropertyValue("TwistVarMin", value);
            }
        }


        /// <summary>
        /// Gets or sets the maximum rotation variable.
        /// <para>Gets or sets the Максимальное значение переменной для поворота изображения.</para>
        /// </summary>
        public double TwistVarMax
        {
            get
            {
                return GetProperty("TwistVarMax", 0.0);
            }
            set
            {
                SetPropertyValue("TwistVarMax", value);
            }
        }


        /// <summary>
        /// Gets or sets the minimum rotation view.
        /// <para>Gets or sets the Минимальное смещение изображения по т.часовой стрелке, град.</para>
        /// </summary>
        public int TwistViewMin
        {
            get
            {
                // The twist view limits are ints, so the literal 0 keeps GetProperty<int> in step
                // with the declaration.
                return GetProperty("TwistViewMin", 0);
            }
            set
            {
                SetPropertyValue("TwistViewMin", value);
            }
        }


        /// <summary>
        /// Gets or sets the maximum rotation view.
        /// <para>Gets or sets the Максимальное смещение изображения по т.часовой стрелке, град.</para>
        /// </summary>
        public int TwistViewMax
        {
            get
            {
                return GetProperty("TwistViewMax", 0);
            }
            set
            {
                SetPropertyValue("TwistViewMax", value);
            }
        }


        /// <summary>
        /// Gets or sets the variable binding for the angle of rotation.
        /// <para>Gets or sets the Привязка переменной для угла поворота изображения.</para>
        /// </summary>
        public VarBindingSource TwistVar
        {
            get
            {
                // Returns null when no rotation binding is set; callers must check before using
                // it.
                return GetProperty<VarBindingSource>("TwistVar", null);
            }
            set
            {
                SetPropertyValue("TwistVar", value);
            }
        }

        /// <summary>
        /// Gets or sets the visibility type.
        /// <para>Gets or sets the Тип видимости контрола.</para>
        /// </summary>
        public int VisibilityType
        {
            get
            {
                // The explicit int must match the declaration; VisibilityType is not an enum here
                // either.
                return GetProperty<int>("VisibilityType", 0);
            }
            set
            {
                SetPropertyValue("VisibilityType", value);
            }
        }


        /// <summary>
        /// Gets or sets the value indicating whether the limit is included in the visible area.
        /// <para>Gets or sets a value indicating whether Включать границу в область видимости.</para>
        /// </summary>
        public bool VisibilityFromLimit
        {
            get
            {
                return GetProperty<bool>("VisibilityFromLimit", false);
            }
            set
            {
                SetPropertyValue("VisibilityFromLimit", value);
            }
        }


        /// <summary>
        /// Gets or sets the lower limit for the visibility interval.
        /// <para>Gets or sets the Нижняя граница интервала для видимости.</para>
        /// </summary>
        public double VisibilityFrom
        {
            get
            {
                return GetProperty("VisibilityFrom", 0.0);
            }
            set
            {
                SetPropertyValue("VisibilityFrom", value);
            }
        }


        /// <summary>
        /// Gets or sets the upper limit for the visibility interval.
        /// <para>Gets or sets the Верхняя граница интервала для видимости.</para>
        /// </summary>
        public double VisibilityTo
        {
            get
            {
                return GetProperty("VisibilityTo", 0.0);
            }
            set
            {
                SetPropertyValue("VisibilityTo", value);
            }
        }


        /// <summary>
        /// Gets or sets the interlocking name.
        /// <para>Gets or sets the Имя блокировки.</para>
        /// </summary>
        public string InterlockingName
        {
            get
            {
                return GetProperty<string>("InterlockingName", null);
            }
            set
            {
                SetPropertyValue("InterlockingName", value);
            }
        }


        /// <summary>
        /// Gets or sets the value indicating whether visibility is enabled when interlocking is active.
        /// <para>Gets or sets a value indicating whether Контролировать видимость при активной роли.</para>
        /// </summary>
        public bool VisibleWhenInterlocked
        {
            get
            {
                return GetProperty<bool>("VisibleWhenInterlocked", false);
            }
            set
            {
                SetPropertyValue("VisibleWhenInterlocked", value);
            }
        }


        /// <summary>
        /// Gets or sets the binding for element visibility.
        /// <para>Gets or sets the Привязка видимости элемента.</para>
        /// </summary>
        public VarBindingSource VisVariable
        {
            get
            {
                return GetProperty<VarBindingSource>("VisVariable", null);
            }
            set
            {
                SetPropertyValue("VisVariable", value);
            }
        }


        /// <summary>
        /// Gets or sets the minimum variable X for scaling.
        /// <para>Gets or sets the Минимальное значение переменной по оси X для масштабирования.</para>
        /// </summary>
        public double XZoomVarMin
        {
            get
            {
                return GetProperty("XZoomVarMin", 0.0);
            }
            set
            {
                SetPropertyValue("XZoomVarMin", value);
            }
        }


        /// <summary>
        /// Gets or sets the maximum variable X for scaling.
        /// <para>Gets or sets the Максимальное значение переменной по оси X для масштабирования.</para>
        /// </summary>
        public double XZoomVarMax
        {
            get
            {
                return GetProperty("XZoomVarMax", 0.0);
            }
            set
            {
                SetPropertyValue("XZoomVarMax", value);
            }
        }


        /// <summary>
        /// Gets or sets the minimum X zoom.
        /// <para>Gets or sets the Минимальное изменение масштаба по оси X.</para>
        /// </summary>
        public int XZoomViewMin
        {
            get
            {
                return GetProperty("XZoomViewMin", 0);
            }
            set
            {
                SetPropertyValue("XZoomViewMin", value);
            }
        }


        /// <summary>
        /// Gets or sets the maximum X zoom.
        /// <para>Gets or sets the Максимальное изменение масштаба по оси X.</para>
        /// </summary>
        public int XZoomViewMax
        {
            get
            {
                return GetProperty("XZoomViewMax", 0);
            }
            set
            {
                SetPropertyValue("XZoomViewMax", value);
            }
        }


        /// <summary>
        /// Gets or sets the minimum variable Y for scaling.
        /// <para>Gets or sets the Минимальное значение переменной по оси Y для масштабирования.</para>
        /// </summary>
        public double YZoomVarMin
        {
            get
            {
                return GetProperty("YZoomVarMin", 0.0);
            }
            set
            {
                SetPropertyValue("YZoomVarMin", value);
            }
        }


        /// <summary>
        /// Gets or sets the maximum variable Y for scaling.
        /// <para>Gets or sets the Максимальное значение переменной по оси Y для масштабирования.</para>
        /// </summary>
        public double YZoomVarMax
        {
            get
            {
                return GetProperty("YZoomVarMax", 0.0);
            }
            set
            {
                SetPropertyValue("YZoomVarMax", value);
            }
        }


        /// <summary>
        /// Gets or sets the minimum Y zoom.
        /// <para>Gets or sets the Минимальное изменение масштаба по оси Y.</para>
        /// </summary>
        public int YZoomViewMin
        {
            get
            {
                return GetProperty("YZoomViewMin", 0);
            }
            set
            {
                SetPropertyValue("YZoomViewMin", value);
            }
        }


        /// <summary>
        /// Gets or sets the maximum Y zoom.
        /// <para>Gets or sets the Максимальное изменение масштаба по оси Y.</para>
        /// </summary>
        public int YZoomViewMax
        {
            get
            {
                return GetProperty("YZoomViewMax", 0);
            }
            set
            {
                SetPropertyValue("YZoomViewMax", value);
            }
        }


        /// <summary>
        /// Gets or sets the variable binding for the X axis zoom.
        /// <para>Gets or sets the Привязка переменной к оси X для масштабирования.</para>
        /// </summary>
        public VarBindingSource XVarZoom
        {
            get
            {
                return GetProperty<VarBindingSource>("XVarZoom", null);
            }
            set
            {
                SetPropertyValue("XVarZoom", value);
            }
        }


        /// <summary>
        /// Gets or sets the variable binding for the Y axis zoom.
        /// <para>Gets or sets the Привязка переменной к оси Y для масштабирования.</para>
        /// </summary>
        public VarBindingSource YVarZoom
        {
            get
            {
                return GetProperty<VarBindingSource>("YVarZoom", null);
            }
            set
            {
                SetPropertyValue("YVarZoom", value);
            }
        }


        /// <summary>
        /// Gets or sets the line name.
        /// <para>Gets or sets the Имя линии.</para>
        /// </summary>
        public string LinkName
        {
            get
            {
                return GetProperty<string>("LinkName", null);
            }
            set
            {
                SetPropertyValue("LinkName", value);
            }
        }


        /// <summary>
        /// Gets or sets the size.
        /// <para>Gets or sets the Динамический размер.</para>
        /// </summary>
        public int GraphicSize
        {
            get
            {
                // GraphicSize falls back to 0 when unset, the same value as an explicit zero, so
                // the two cannot be told apart.
                return GetProperty("GraphicSize", 0);
            }
            set
            {
                SetPropertyValue("GraphicSize", value);
            }
        }


        /// <summary>
        /// Gets or sets the source of the visualized text.
        /// <para>Gets or sets the Источник замещаемого текста.</para>
        /// </summary>
        public string SubstituteSource
        {
            get
            {
                return GetProperty<string>("SubstituteSource", null);
            }
            set
            {
                SetPropertyValue("SubstituteSource", value);
            }
        }


        /// <summary>
        /// Gets or sets the destination of the visualized text.
        /// <para>Gets or sets the Назначение замещаемого текста.</para>
        /// </summary>
        public string SubstituteDestination
        {
            get
            {
                return GetProperty<string>("SubstituteDestination", null);
            }
            set
            {
                SetPropertyValue("SubstituteDestination", value);
            }
        }


        /// <summary>
        /// Gets or sets the case-sensitive flag.
        /// <para>Gets or sets the Признак случая.</para>
        /// </summary>
        public bool SubstituteMatchCase
        {
            get
            {
                // Unset reads as false, so matching is case-insensitive unless the flag was set to
                // true.
                return GetProperty<bool>("SubstituteMatchCase", false);
            }
            set
            {
                SetPropertyValue("SubstituteMatchCase", value);
            }
        }
    }
}
