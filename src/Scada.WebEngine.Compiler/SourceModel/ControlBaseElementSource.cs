using System.Diagnostics;

namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// The base element source for controls.
    /// <para>Базовый элемент источника анимации для контролов.</para>
    /// </summary>
    [DebuggerDisplay("Name = {Name}, TypeID = {TypeID}")]
    public abstract class ControlBaseElementSource : ElementSource
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ControlBaseElementSource"/> class.
        /// <para>Инициализирует новый экземпляр класса <see cref="ControlBaseElementSource"/>.</para>
        /// </summary>
        public ControlBaseElementSource()
        {
            // The accessors below reach each property only through its string key, so every key
            // here must match its getter and setter exactly. The type argument must also match the
            // type each getter requests.
            DeclareProperty<string>("TextColor");
            DeclareProperty<VarBindingSource>("LnClVariable");
            // Each axis pairs double variable limits with int view limits. Nothing in this class
            // checks that Min is below Max, so an inverted or equal pair is stored as given.
            DeclareProperty<double>("XVarMin");
            DeclareProperty<double>("XVarMax");
            DeclareProperty<int>("XViewMin");
            DeclareProperty<int>("XViewMax");
            DeclareProperty<double>("YVarMin");
            DeclareProperty<double>("YVarMax");
            DeclareProperty<int>("YViewMin");
            DeclareProperty<int>("YViewMax");
            // Axis bindings are reference-typed and fall back to null, so an element with no X or
            // Y binding reads null rather than an empty binding.
            DeclareProperty<VarBindingSource>("XVar");
            DeclareProperty<VarBindingSource>("YVar");
            // The zoom group repeats the axis layout but has its own bindings, XVarZoom and
            // YVarZoom, which are kept apart from XVar and YVar.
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
            // VisibilityType is a plain int rather than an enum, so any integer is accepted;
            // unset, it reads 0.
            DeclareProperty<int>("VisibilityType");
            DeclareProperty<bool>("VisibilityFromLimit");
            // VisibilityFrom and VisibilityTo are independent doubles, and nothing here keeps From
            // at or below To.
            DeclareProperty<double>("VisibilityFrom");
            DeclareProperty<double>("VisibilityTo");
            DeclareProperty<string>("InterlockingName");
            DeclareProperty<bool>("VisibleWhenInterlocked");
            DeclareProperty<VarBindingSource>("VisVariable");
            // UseBlinkColor is declared as bool? so that "not set" stays distinct from false. Its
            // getter keeps that third state by falling back to null.
            DeclareProperty<bool?>("UseBlinkColor");
            DeclareProperty<VarBindingSource>("BlinkVar");
            // The two enum-typed properties must be requested with these same enum types. Reading
            // them as int would ask for a type the key was not declared with.
            DeclareProperty<MdiControlIds>("MdiControlId");
            DeclareProperty<ControlTypes>("MdiControlType");
            DeclareProperty<string>("Font");
            // StyleL and StyleH are stored as separate ints. Nothing here combines them or limits
            // either one to a byte's range.
            DeclareProperty<int>("StyleL");
            DeclareProperty<int>("StyleH");
            DeclareProperty<VarBindingSource>("BkClVariable");
            DeclareProperty<string>("BackColor");
            DeclareProperty<string>("Legend");
        }


        /// <summary>
        /// Gets or sets the text color.
        /// <para>Gets or sets the Цвет текста.</para>
        /// </summary>
        public string TextColor
        {
            get
            {
                // Colour, font and legend strings fall back to null when unset. The text is not
                // parsed or checked in this class.
                return GetProperty<string>("TextColor", null);
            }
            set
            {
                // Setters hand the value through unchanged; no range or format validation happens
                // in this class.
                SetPropertyValue("TextColor", value);
            }
        }

        /// <summary>
        /// Gets or sets the line color binding.
        /// <para>Gets or sets the Привязка цвета линии.</para>
        /// </summary>
        public VarBindingSource LnClVariable
        {
            get
            {
                return GetProperty<VarBindingSource>("LnClVariable", null);
            }
            set
            {
                SetPropertyValue("LnClVariable", value);
            }
        }

        /// <summary>
        /// Gets or sets the minimum variable X.
        /// <para>Gets or sets the Минимальное значение переменной по оси X.</para>
        /// </summary>
        public double XVarMin
        {
            get
            {
                // The literal 0.0 makes the compiler infer GetProperty<double>, which matches the
                // double declaration. Writing 0 would infer int and request a type this key was
                // not declared with.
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
                // Here the literal 0 infers GetProperty<int>, which matches the int declaration of
                // the view limits. Changing it to 0.0 would break that match.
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
                // Returns null for an element without an X binding; callers must check before
                // using the binding.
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
        /// Gets or sets the visibility type.
        /// <para>Gets or sets the Тип видимости контрола.</para>
        /// </summary>
        public int VisibilityType
        {
            get
            {
                // The type argument is explicit here. It must stay int to match the declaration of
                // VisibilityType.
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
        /// Gets or sets the flashing colors usage flag.
        /// <para>Gets or sets the Признак использование мигающих цветов.</para>
        /// </summary>
        public bool? UseBlinkColor
        {
            get
            {
                // The null fallback preserves the unset state declared above; casting the result
                // to bool would throw for an unset element.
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
        /// Gets or sets the control identifier.
        /// <para>Gets or sets the Идентификатор контрола.</para>
        /// </summary>
        public MdiControlIds MdiControlId
        {
            get
            {
                // default(MdiControlIds) is the enum's zero value, whether or not a member is
                // defined for zero.
                return GetProperty<MdiControlIds>("MdiControlId", default(MdiControlIds));
            }
            set
            {
                SetPropertyValue("MdiControlId", value);
            }
        }
        
        /// <summary>
        /// Gets or sets the control type.
        /// <para>Gets or sets the Тип контрола.</para>
        /// </summary>
        public ControlTypes MdiControlType
        {
            get
            {
                // The fallback is ControlTypes.Static, not default(ControlTypes). So an unset type
                // reads as Static, while an unset MdiControlId reads as the zero value.
                return GetProperty<ControlTypes>("MdiControlType", ControlTypes.Static);
            }
            set
            {
                // An enum variable can hold any value of its underlying type, so values that match
                // no defined member also pass through here.
                SetPropertyValue("MdiControlType", value);
            }
        }


        /// <summary>
        /// Gets or sets the font.
        /// <para>Gets or sets the Шрифт.</para>
        /// </summary>
        public string Font
        {
            get
            {
                return GetProperty<string>("Font", null);
            }
            set
            {
                SetPropertyValue("Font", value);
            }
        }


        /// <summary>
        /// Gets or sets the low byte of the style.
        /// <para>Gets or sets the Младший байт стиля контрола.</para>
        /// </summary>
        public int StyleL
        {
            get
            {
                return GetProperty<int>("StyleL", 0);
            }
            set
            {
                SetPropertyValue("StyleL", value);
            }
        }


        /// <summary>
        /// Gets or sets the high byte of the style.
        /// <para>Gets or sets the Старший байт стиля контрола.</para>
        /// </summary>
        public int StyleH
        {
            get
            {
                return GetProperty<int>("StyleH", 0);
            }
            set
            {
                SetPropertyValue("StyleH", value);
            }
        }


        /// <summary>
        /// Gets or sets the background color binding.
        /// <para>Gets or sets the Привязка цвета фона.</para>
        /// </summary>
        public VarBindingSource BkClVariable
        {
            get
            {
                return GetProperty<VarBindingSource>("BkClVariable", null);
            }
            set
            {
                SetPropertyValue("BkClVariable", value);
            }
        }


        /// <summary>
        /// Gets or sets the background color.
        /// <para>Gets or sets the Цвет фона.</para>
        /// </summary>
        public string BackColor
        {
            get
            {
                return GetProperty<string>("BackColor", null);
            }
            set
            {
                SetPropertyValue("BackColor", value);
            }
        }


        /// <summary>
        /// Gets or sets the legend.
        /// <para>Gets or sets the Легенда.</para>
        /// </summary>
        public string Legend
        {
            get
            {
                return GetProperty<string>("Legend", null);
            }
            set
            {
                SetPropertyValue("Legend", value);
            }
        }
    }
}
