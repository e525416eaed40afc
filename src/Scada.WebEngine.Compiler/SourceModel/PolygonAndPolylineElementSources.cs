/*
 * Defines two element-source types, one for polygons and one for polylines, that keep their
 * settings in a named-property store reached through NativeElementSource members instead of in
 * fields. Each constructor first registers every key with its value type through DeclareProperty.
 * Each public property then reads its key with GetProperty, passing a typed fallback, and writes
 * it with SetPropertyValue. The classes share forty keys with identical types and fallbacks; the
 * polygon adds ten fill and background keys and the polyline adds three line-cap keys. Because
 * every key is a string literal repeated in the constructor, getter and setter, a rename has to
 * touch all three places in each class that has the key.
 */
using System;
using System.Diagnostics;

namespace Scada.WebEngine.Compiler.SourceModel { 
/// <summary>
/// Polygon settings cover line styling, fill and two background colours with a gradient, visibility
/// rules, blinking, and value ranges with bindings for X/Y placement, zoom and twist, plus a
/// coordinate string. The DebuggerDisplay attribute makes the debugger show the instance's Name and
/// TypeID members, so both must stay readable on this type for the display to work.
/// </summary>
[DebuggerDisplay("Name = {Name}, TypeID = {TypeID}")]
public class PolygonElementSource : NativeElementSource
{
    /// <summary>
    /// Chains to the base constructor and then declares fifty keys, one for each public property
    /// below. Each declaration's type argument matches the type argument its accessors use, for
    /// example Nullable&lt;Int32&gt; for AlphaBackColor. A new property needs its declaration here
    /// and an accessor pair with the same key and type.
    /// </summary>
    public PolygonElementSource() : base()
    {
        // Bindings are declared as VarBindingSource and their getters pass null as the fallback,
        // so code reading a binding such as LnClVariable should be ready for null when no binding
        // was set.
        DeclareProperty<VarBindingSource>("LnClVariable");
        DeclareProperty<Int32>("LineWidth");
        DeclareProperty<Int32>("LineType");
        // Colours are stored as strings, with the alpha value under a separate integer key
        // (AlphaLineColor for this line colour). A colour and its transparency are therefore set
        // independently, and nothing here checks the colour string's format.
        DeclareProperty<String>("LineColorEx");
        DeclareProperty<Int32>("AlphaLineColor");
        DeclareProperty<Int32>("FillPattern");
        // From FillPattern through AlphaBackColor, these ten keys exist only in the polygon. The
        // polyline declares LineCapScale, LineCapStart and LineCapEnd where this class has its
        // fill group.
        DeclareProperty<Int32>("Lightning");
        // The second background colour mirrors the first one: a binding, a colour string and an
        // alpha integer. Unlike the first background alpha, this alpha is a plain Int32 with 0 as
        // its fallback.
        DeclareProperty<VarBindingSource>("BkCl2Variable");
        DeclareProperty<String>("BackColor2");
        DeclareProperty<Int32>("AlphaBackColor2");
        // The gradient offset and angle are Int32, so only whole-number values can be stored; a
        // fractional angle has to be rounded by the caller before assignment.
        DeclareProperty<Int32>("ColorGradientOffset");
        DeclareProperty<Int32>("ColorGradientAngle");
        DeclareProperty<VarBindingSource>("BkClVariable");
        DeclareProperty<String>("BackColor");
        // AlphaBackColor is the only nullable integer in this class, and its getter's fallback is
        // null rather than 0. That lets a reader tell an unset background alpha from an explicit
        // 0, which AlphaLineColor and AlphaBackColor2 cannot do.
        DeclareProperty<Nullable<Int32>>("AlphaBackColor");
        // The visibility group combines a mode integer, a From/To range of doubles with a limit
        // flag, an interlocking name with its own flag, and a binding. Its getters fall back to 0,
        // 0.0, false or null respectively.
        DeclareProperty<Int32>("VisibilityType");
        DeclareProperty<Boolean>("VisibilityFromLimit");
        DeclareProperty<Double>("VisibilityFrom");
        DeclareProperty<Double>("VisibilityTo");
        DeclareProperty<String>("InterlockingName");
        DeclareProperty<Boolean>("VisibleWhenInterlocked");
        DeclareProperty<VarBindingSource>("VisVariable");
        // UseBlinkColor is a nullable Boolean with a null fallback, unlike the plain Boolean flags
        // above, so it has three states: unset, true and false. BlinkVar, declared next, is its
        // binding.
        DeclareProperty<Nullable<Boolean>>("UseBlinkColor");
        DeclareProperty<VarBindingSource>("BlinkVar");
        // The X, Y, X-zoom, Y-zoom and twist groups share one shape: a Double Min/Max pair on the
        // variable side, an Int32 Min/Max pair on the view side, and then the binding. The view
        // side cannot hold fractions, while the variable side can.
        DeclareProperty<Double>("XVarMin");
        DeclareProperty<Double>("XVarMax");
        DeclareProperty<Int32>("XViewMin");
        DeclareProperty<Int32>("XViewMax");
        DeclareProperty<Double>("YVarMin");
        DeclareProperty<Double>("YVarMax");
        DeclareProperty<Int32>("YViewMin");
        DeclareProperty<Int32>("YViewMax");
        DeclareProperty<VarBindingSource>("XVar");
        DeclareProperty<VarBindingSource>("YVar");
        // The zoom ranges repeat the X/Y layout under XZoom/YZoom names, and their bindings are
        // XVarZoom and YVarZoom. The binding names put Zoom at the end rather than after the axis
        // letter, so copying a key by pattern needs care.
        DeclareProperty<Double>("XZoomVarMin");
        DeclareProperty<Double>("XZoomVarMax");
        DeclareProperty<Int32>("XZoomViewMin");
        DeclareProperty<Int32>("XZoomViewMax");
        DeclareProperty<Double>("YZoomVarMin");
        DeclareProperty<Double>("YZoomVarMax");
        DeclareProperty<Int32>("YZoomViewMin");
        DeclareProperty<Int32>("YZoomViewMax");
        DeclareProperty<VarBindingSource>("XVarZoom");
        DeclareProperty<VarBindingSource>("YVarZoom");
        // The twist group is a single axis: one Double variable range, one Int32 view range and
        // the TwistVar binding.
        DeclareProperty<Double>("TwistVarMin");
        DeclareProperty<Double>("TwistVarMax");
        DeclareProperty<Int32>("TwistViewMin");
        DeclareProperty<Int32>("TwistViewMax");
        DeclareProperty<VarBindingSource>("TwistVar");
        // Coordinates is one string rather than a list of points; nothing in this class parses or
        // checks it.
        DeclareProperty<String>("Coordinates");
    }

    /// <summary>
    /// Keeps no backing field: the getter and setter both go through the inherited store under the
    /// key LnClVariable, the same literal declared in the constructor.
    /// </summary>
    public VarBindingSource LnClVariable
    {
        get
        {
            return this.GetProperty<VarBindingSource>("LnClVariable", null);
        }

        set
        {
            this.SetPropertyValue<VarBindingSource>("LnClVariable", value);
        }
    }

    /// <summary>
    /// The setter hands the value straight to SetPropertyValue with no range check, so zero or
    /// negative widths are accepted. The same is true of every setter in both classes, since none
    /// of them does anything besides that one call.
    /// </summary>
    public Int32 LineWidth
    {
        get
        {
            return this.GetProperty<Int32>("LineWidth", 0);
        }

        set
        {
            this.SetPropertyValue<Int32>("LineWidth", value);
        }
    }

    /// <summary>
    /// LineType is an untyped integer code with 0 as its fallback; no enumeration limits which
    /// values can be assigned.
    /// </summary>
    public Int32 LineType
    {
        get
        {
            return this.GetProperty<Int32>("LineType", 0);
        }

        set
        {
            this.SetPropertyValue<Int32>("LineType", value);
        }
    }

    /// <summary>
    /// The getter falls back to null, so an unset line colour reads as null rather than an empty
    /// string.
    /// </summary>
    public String LineColorEx
    {
        get
        {
            return this.GetProperty<String>("LineColorEx", null);
        }

        set
        {
            this.SetPropertyValue<String>("LineColorEx", value);
        }
    }

    /// <summary>
    /// A plain Int32 with fallback 0, so an unset line alpha and an explicit 0 read the same way.
    /// </summary>
    public Int32 AlphaLineColor
    {
        get
        {
            return this.GetProperty<Int32>("AlphaLineColor", 0);
        }

        set
        {
            this.SetPropertyValue<Int32>("AlphaLineColor", value);
        }
    }

    /// <summary>
    /// FillPattern is an integer code with fallback 0, and the setter applies no bounds.
    /// </summary>
    public Int32 FillPattern
    {
        get
        {
            return this.GetProperty<Int32>("FillPattern", 0);
        }

        set
        {
            this.SetPropertyValue<Int32>("FillPattern", value);
        }
    }

    /// <summary>
    /// Lightning follows the same integer pattern, with fallback 0 and no validation on assignment.
    /// </summary>
    public Int32 Lightning
    {
        get
        {
            return this.GetProperty<Int32>("Lightning", 0);
        }

        set
        {
            this.SetPropertyValue<Int32>("Lightning", value);
        }
    }

    /// <summary>
    /// The binding for the second background colour is read with a null fallback, like every
    /// VarBindingSource getter here.
    /// </summary>
    public VarBindingSource BkCl2Variable
    {
        get
        {
            return this.GetProperty<VarBindingSource>("BkCl2Variable", null);
        }

        set
        {
            this.SetPropertyValue<VarBindingSource>("BkCl2Variable", value);
        }
    }

    /// <summary>
    /// The second background colour string falls back to null when read and is stored as given.
    /// </summary>
    public String BackColor2
    {
        get
        {
            return this.GetProperty<String>("BackColor2", null);
        }

        set
        {
            this.SetPropertyValue<String>("BackColor2", value);
        }
    }

    /// <summary>
    /// AlphaBackColor2 uses a non-nullable Int32 with fallback 0, unlike AlphaBackColor, so unset
    /// and zero cannot be told apart here.
    /// </summary>
    public Int32 AlphaBackColor2
    {
        get
        {
            return this.GetProperty<Int32>("AlphaBackColor2", 0);
        }

        set
        {
            this.SetPropertyValue<Int32>("AlphaBackColor2", value);
        }
    }

    /// <summary>
    /// The offset is stored as Int32 with fallback 0, and no range such as a percentage limit is
    /// enforced.
    /// </summary>
    public Int32 ColorGradientOffset
    {
        get
        {
            return this.GetProperty<Int32>("ColorGradientOffset", 0);
        }

        set
        {
            this.SetPropertyValue<Int32>("ColorGradientOffset", value);
        }
    }

    /// <summary>
    /// The angle is stored as Int32 with fallback 0; values outside any full-turn range are
    /// accepted unchanged.
    /// </summary>
    public Int32 ColorGradientAngle
    {
        get
        {
            return this.GetProperty<Int32>("ColorGradientAngle", 0);
        }

        set
        {
            this.SetPropertyValue<Int32>("ColorGradientAngle", value);
        }
    }

    /// <summary>
    /// The first background colour's binding uses the same null fallback as the other bindings.
    /// </summary>
    public VarBindingSource BkClVariable
    {
        get
        {
            return this.GetProperty<VarBindingSource>("BkClVariable", null);
        }

        set
        {
            this.SetPropertyValue<VarBindingSource>("BkClVariable", value);
        }
    }

    /// <summary>
    /// The first background colour string falls back to null when read.
    /// </summary>
    public String BackColor
    {
        get
        {
            return this.GetProperty<String>("BackColor", null);
        }

        set
        {
            this.SetPropertyValue<String>("BackColor", value);
        }
    }

    /// <summary>
    /// Reads with a null fallback and lets the setter store null, so assigning null is how a caller
    /// clears an explicit alpha through this property.
    /// </summary>
    public Nullable<Int32> AlphaBackColor
    {
        get
        {
            return this.GetProperty<Nullable<Int32>>("AlphaBackColor", null);
        }

        set
        {
            this.SetPropertyValue<Nullable<Int32>>("AlphaBackColor", value);
        }
    }

    /// <summary>
    /// VisibilityType is an integer mode with fallback 0, and the setter places no limit on it.
    /// </summary>
    public Int32 VisibilityType
    {
        get
        {
            return this.GetProperty<Int32>("VisibilityType", 0);
        }

        set
        {
            this.SetPropertyValue<Int32>("VisibilityType", value);
        }
    }

    /// <summary>
    /// A plain Boolean with fallback false, so an unset flag reads as false.
    /// </summary>
    public Boolean VisibilityFromLimit
    {
        get
        {
            return this.GetProperty<Boolean>("VisibilityFromLimit", false);
        }

        set
        {
            this.SetPropertyValue<Boolean>("VisibilityFromLimit", value);
        }
    }

    /// <summary>
    /// VisibilityFrom and VisibilityTo are set independently, and nothing here requires From to be
    /// less than or equal to To. For example, From 10.0 and To 5.0 are both stored as given.
    /// </summary>
    public Double VisibilityFrom
    {
        get
        {
            return this.GetProperty<Double>("VisibilityFrom", 0.0);
        }

        set
        {
            this.SetPropertyValue<Double>("VisibilityFrom", value);
        }
    }

    public Double VisibilityTo
    {
        get
        {
            return this.GetProperty<Double>("VisibilityTo", 0.0);
        }

        set
        {
            this.SetPropertyValue<Double>("VisibilityTo", value);
        }
    }

    /// <summary>
    /// The interlocking name is a string with a null fallback, stored as given.
    /// </summary>
    public String InterlockingName
    {
        get
        {
            return this.GetProperty<String>("InterlockingName", null);
        }

        set
        {
            this.SetPropertyValue<String>("InterlockingName", value);
        }
    }

    /// <summary>
    /// A plain Boolean with fallback false.
    /// </summary>
    public Boolean VisibleWhenInterlocked
    {
        get
        {
            return this.GetProperty<Boolean>("VisibleWhenInterlocked", false);
        }

        set
        {
            this.SetPropertyValue<Boolean>("VisibleWhenInterlocked", value);
        }
    }

    /// <summary>
    /// The visibility binding reads with a null fallback.
    /// </summary>
    public VarBindingSource VisVariable
    {
        get
        {
            return this.GetProperty<VarBindingSource>("VisVariable", null);
        }

        set
        {
            this.SetPropertyValue<VarBindingSource>("VisVariable", value);
        }
    }

    /// <summary>
    /// The setter accepts null as well as true or false, so a caller can return the flag to the
    /// unset state.
    /// </summary>
    public Nullable<Boolean> UseBlinkColor
    {
        get
        {
            return this.GetProperty<Nullable<Boolean>>("UseBlinkColor", null);
        }

        set
        {
            this.SetPropertyValue<Nullable<Boolean>>("UseBlinkColor", value);
        }
    }

    /// <summary>
    /// The blink binding reads with a null fallback.
    /// </summary>
    public VarBindingSource BlinkVar
    {
        get
        {
            return this.GetProperty<VarBindingSource>("BlinkVar", null);
        }

        set
        {
            this.SetPropertyValue<VarBindingSource>("BlinkVar", value);
        }
    }

    /// <summary>
    /// The X variable range is Double with fallback 0.0 for both ends. Neither setter checks the
    /// ends against each other, so Min can be set above Max.
    /// </summary>
    public Double XVarMin
    {
        get
        {
            return this.GetProperty<Double>("XVarMin", 0.0);
        }

        set
        {
            this.SetPropertyValue<Double>("XVarMin", value);
        }
    }

    public Double XVarMax
    {
        get
        {
            return this.GetProperty<Double>("XVarMax", 0.0);
        }

        set
        {
            this.SetPropertyValue<Double>("XVarMax", value);
        }
    }

    /// <summary>
    /// The X view range is Int32 with fallback 0, so an untouched element reads 0 for both ends, an
    /// empty span.
    /// </summary>
    public Int32 XViewMin
    {
        get
        {
            return this.GetProperty<Int32>("XViewMin", 0);
        }

        set
        {
            this.SetPropertyValue<Int32>("XViewMin", value);
        }
    }

    public Int32 XViewMax
    {
        get
        {
            return this.GetProperty<Int32>("XViewMax", 0);
        }

        set
        {
            this.SetPropertyValue<Int32>("XViewMax", value);
        }
    }

    /// <summary>
    /// The Y variable range follows the X one: Double ends, fallback 0.0 and no ordering check.
    /// </summary>
    public Double YVarMin
    {
        get
        {
            return this.GetProperty<Double>("YVarMin", 0.0);
        }

        set
        {
            this.SetPropertyValue<Double>("YVarMin", value);
        }
    }

    public Double YVarMax
    {
        get
        {
            return this.GetProperty<Double>("YVarMax", 0.0);
        }

        set
        {
            this.SetPropertyValue<Double>("YVarMax", value);
        }
    }

    /// <summary>
    /// The Y view range is Int32 with fallback 0 for both ends.
    /// </summary>
    public Int32 YViewMin
    {
        get
        {
            return this.GetProperty<Int32>("YViewMin", 0);
        }

        set
        {
            this.SetPropertyValue<Int32>("YViewMin", value);
        }
    }

    public Int32 YViewMax
    {
        get
        {
            return this.GetProperty<Int32>("YViewMax", 0);
        }

        set
        {
            this.SetPropertyValue<Int32>("YViewMax", value);
        }
    }

    /// <summary>
    /// XVar and YVar are separate bindings, and either can be null while the other is set.
    /// </summary>
    public VarBindingSource XVar
    {
        get
        {
            return this.GetProperty<VarBindingSource>("XVar", null);
        }

        set
        {
            this.SetPropertyValue<VarBindingSource>("XVar", value);
        }
    }

    public VarBindingSource YVar
    {
        get
        {
            return this.GetProperty<VarBindingSource>("YVar", null);
        }

        set
        {
            this.SetPropertyValue<VarBindingSource>("YVar", value);
        }
    }

    /// <summary>
    /// The X-zoom variable range is Double with fallback 0.0 and no ordering check between its
    /// ends.
    /// </summary>
    public Double XZoomVarMin
    {
        get
        {
            return this.GetProperty<Double>("XZoomVarMin", 0.0);
        }

        set
        {
            this.SetPropertyValue<Double>("XZoomVarMin", value);
        }
    }

    public Double XZoomVarMax
    {
        get
        {
            return this.GetProperty<Double>("XZoomVarMax", 0.0);
        }

        set
        {
            this.SetPropertyValue<Double>("XZoomVarMax", value);
        }
    }

    /// <summary>
    /// The X-zoom view range is Int32 with fallback 0.
    /// </summary>
    public Int32 XZoomViewMin
    {
        get
        {
            return this.GetProperty<Int32>("XZoomViewMin", 0);
        }

        set
        {
            this.SetPropertyValue<Int32>("XZoomViewMin", value);
        }
    }

    public Int32 XZoomViewMax
    {
        get
        {
            return this.GetProperty<Int32>("XZoomViewMax", 0);
        }

        set
        {
            this.SetPropertyValue<Int32>("XZoomViewMax", value);
        }
    }

    /// <summary>
    /// The Y-zoom variable range is Double with fallback 0.0.
    /// </summary>
    public Double YZoomVarMin
    {
        get
        {
            return this.GetProperty<Double>("YZoomVarMin", 0.0);
        }

        set
        {
            this.SetPropertyValue<Double>("YZoomVarMin", value);
        }
    }

    public Double YZoomVarMax
    {
        get
        {
            return this.GetProperty<Double>("YZoomVarMax", 0.0);
        }

        set
        {
            this.SetPropertyValue<Double>("YZoomVarMax", value);
        }
    }

    /// <summary>
    /// The Y-zoom view range is Int32 with fallback 0.
    /// </summary>
    public Int32 YZoomViewMin
    {
        get
        {
            return this.GetProperty<Int32>("YZoomViewMin", 0);
        }

        set
        {
            this.SetPropertyValue<Int32>("YZoomViewMin", value);
        }
    }

    public Int32 YZoomViewMax
    {
        get
        {
            return this.GetProperty<Int32>("YZoomViewMax", 0);
        }

        set
        {
            this.SetPropertyValue<Int32>("YZoomViewMax", value);
        }
    }

    /// <summary>
    /// The zoom bindings read with a null fallback, independently of XVar and YVar.
    /// </summary>
    public VarBindingSource XVarZoom
    {
        get
        {
            return this.GetProperty<VarBindingSource>("XVarZoom", null);
        }

        set
        {
            this.SetPropertyValue<VarBindingSource>("XVarZoom", value);
        }
    }

    public VarBindingSource YVarZoom
    {
        get
        {
            return this.GetProperty<VarBindingSource>("YVarZoom", null);
        }

        set
        {
            this.SetPropertyValue<VarBindingSource>("YVarZoom", value);
        }
    }

    /// <summary>
    /// The twist variable range is Double with fallback 0.0 for both ends.
    /// </summary>
    public Double TwistVarMin
    {
        get
        {
            return this.GetProperty<Double>("TwistVarMin", 0.0);
        }

        set
        {
            this.SetPropertyValue<Double>("TwistVarMin", value);
        }
    }

    public Double TwistVarMax
    {
        get
        {
            return this.GetProperty<Double>("TwistVarMax", 0.0);
        }

        set
        {
            this.SetPropertyValue<Double>("TwistVarMax", value);
        }
    }

    /// <summary>
    /// The twist view range is Int32 with fallback 0 for both ends.
    /// </summary>
    public Int32 TwistViewMin
    {
        get
        {
            return this.GetProperty<Int32>("TwistViewMin", 0);
        }

        set
        {
            this.SetPropertyValue<Int32>("TwistViewMin", value);
        }
    }

    public Int32 TwistViewMax
    {
        get
        {
            return this.GetProperty<Int32>("TwistViewMax", 0);
        }

        set
        {
            this.SetPropertyValue<Int32>("TwistViewMax", value);
        }
    }

    /// <summary>
    /// The twist binding reads with a null fallback.
    /// </summary>
    public VarBindingSource TwistVar
    {
        get
        {
            return this.GetProperty<VarBindingSource>("TwistVar", null);
        }

        set
        {
            this.SetPropertyValue<VarBindingSource>("TwistVar", value);
        }
    }

    /// <summary>
    /// The coordinate string is stored as given and falls back to null when read; an empty or
    /// malformed string is not rejected here.
    /// </summary>
    public String Coordinates
    {
        get
        {
            return this.GetProperty<String>("Coordinates", null);
        }

        set
        {
            this.SetPropertyValue<String>("Coordinates", value);
        }
    }
}

/// <summary>
/// Polyline settings cover the same line, visibility, blink, range and coordinate keys as the
/// polygon, plus three line-cap keys and no fill or background keys. The class derives from
/// NativeElementSource, not from PolygonElementSource, so a change to a shared key has to be made
/// in both classes.
/// </summary>
[DebuggerDisplay("Name = {Name}, TypeID = {TypeID}")]
public class PolylineElementSource : NativeElementSource
{
    /// <summary>
    /// Declares forty-three keys: the forty shared with the polygon plus LineCapScale, LineCapStart
    /// and LineCapEnd, each with the type its accessors use.
    /// </summary>
    public PolylineElementSource() : base()
    {
        DeclareProperty<VarBindingSource>("LnClVariable");
        DeclareProperty<Int32>("LineWidth");
        DeclareProperty<Int32>("LineType");
        DeclareProperty<String>("LineColorEx");
        DeclareProperty<Int32>("AlphaLineColor");
        // The cap scale is a Double, while the start and end caps are Int32 codes, so only the
        // scale can take fractional values.
        DeclareProperty<Double>("LineCapScale");
        DeclareProperty<Int32>("LineCapStart");
        DeclareProperty<Int32>("LineCapEnd");
        // From here on, the declarations match the polygon's shared keys in name, type and order.
        DeclareProperty<Int32>("VisibilityType");
        DeclareProperty<Boolean>("VisibilityFromLimit");
        DeclareProperty<Double>("VisibilityFrom");
        DeclareProperty<Double>("VisibilityTo");
        DeclareProperty<String>("InterlockingName");
        DeclareProperty<Boolean>("VisibleWhenInterlocked");
        DeclareProperty<VarBindingSource>("VisVariable");
        DeclareProperty<Nullable<Boolean>>("UseBlinkColor");
        DeclareProperty<VarBindingSource>("BlinkVar");
        DeclareProperty<Double>("XVarMin");
        DeclareProperty<Double>("XVarMax");
        DeclareProperty<Int32>("XViewMin");
        DeclareProperty<Int32>("XViewMax");
        DeclareProperty<Double>("YVarMin");
        DeclareProperty<Double>("YVarMax");
        DeclareProperty<Int32>("YViewMin");
        DeclareProperty<Int32>("YViewMax");
        DeclareProperty<VarBindingSource>("XVar");
        DeclareProperty<VarBindingSource>("YVar");
        DeclareProperty<Double>("XZoomVarMin");
        DeclareProperty<Double>("XZoomVarMax");
        DeclareProperty<Int32>("XZoomViewMin");
        DeclareProperty<Int32>("XZoomViewMax");
        DeclareProperty<Double>("YZoomVarMin");
        DeclareProperty<Double>("YZoomVarMax");
        DeclareProperty<Int32>("YZoomViewMin");
        DeclareProperty<Int32>("YZoomViewMax");
        DeclareProperty<VarBindingSource>("XVarZoom");
        DeclareProperty<VarBindingSource>("YVarZoom");
        DeclareProperty<Double>("TwistVarMin");
        DeclareProperty<Double>("TwistVarMax");
        DeclareProperty<Int32>("TwistViewMin");
        DeclareProperty<Int32>("TwistViewMax");
        DeclareProperty<VarBindingSource>("TwistVar");
        // The coordinate string is the last key declared, as in the polygon.
        DeclareProperty<String>("Coordinates");
    }

    /// <summary>
    /// Same key, type and null fallback as the polygon's line-colour binding.
    /// </summary>
    public VarBindingSource LnClVariable
    {
        get
        {
            return this.GetProperty<VarBindingSource>("LnClVariable", null);
        }

        set
        {
            this.SetPropertyValue<VarBindingSource>("LnClVariable", value);
        }
    }

    /// <summary>
    /// The width is passed to the store with no range check, as in the polygon.
    /// </summary>
    public Int32 LineWidth
    {
        get
        {
            return this.GetProperty<Int32>("LineWidth", 0);
        }

        set
        {
            this.SetPropertyValue<Int32>("LineWidth", value);
        }
    }

    public Int32 LineType
    {
        get
        {
            return this.GetProperty<Int32>("LineType", 0);
        }

        set
        {
            this.SetPropertyValue<Int32>("LineType", value);
        }
    }

    /// <summary>
    /// The line colour string falls back to null when read.
    /// </summary>
    public String LineColorEx
    {
        get
        {
            return this.GetProperty<String>("LineColorEx", null);
        }

        set
        {
            this.SetPropertyValue<String>("LineColorEx", value);
        }
    }

    /// <summary>
    /// A non-nullable Int32 with fallback 0; this class has no nullable alpha.
    /// </summary>
    public Int32 AlphaLineColor
    {
        get
        {
            return this.GetProperty<Int32>("AlphaLineColor", 0);
        }

        set
        {
            this.SetPropertyValue<Int32>("AlphaLineColor", value);
        }
    }

    /// <summary>
    /// Falls back to 0.0 when read, and the setter accepts zero or negative scales without a check.
    /// </summary>
    public Double LineCapScale
    {
        get
        {
            return this.GetProperty<Double>("LineCapScale", 0.0);
        }

        set
        {
            this.SetPropertyValue<Double>("LineCapScale", value);
        }
    }

    /// <summary>
    /// The start cap is an integer code with fallback 0, set independently of the end cap.
    /// </summary>
    public Int32 LineCapStart
    {
        get
        {
            return this.GetProperty<Int32>("LineCapStart", 0);
        }

        set
        {
            this.SetPropertyValue<Int32>("LineCapStart", value);
        }
    }

    /// <summary>
    /// The end cap is an integer code with fallback 0, so a polyline can have different caps at its
    /// two ends.
    /// </summary>
    public Int32 LineCapEnd
    {
        get
        {
            return this.GetProperty<Int32>("LineCapEnd", 0);
        }

        set
        {
            this.SetPropertyValue<Int32>("LineCapEnd", value);
        }
    }

    /// <summary>
    /// The visibility mode has fallback 0, as in the polygon.
    /// </summary>
    public Int32 VisibilityType
    {
        get
        {
            return this.GetProperty<Int32>("VisibilityType", 0);
        }

        set
        {
            this.SetPropertyValue<Int32>("VisibilityType", value);
        }
    }

    public Boolean VisibilityFromLimit
    {
        get
        {
            return this.GetProperty<Boolean>("VisibilityFromLimit", false);
        }

        set
        {
            this.SetPropertyValue<Boolean>("VisibilityFromLimit", value);
        }
    }

    /// <summary>
    /// As in the polygon, From and To are not checked against each other.
    /// </summary>
    public Double VisibilityFrom
    {
        get
        {
            return this.GetProperty<Double>("VisibilityFrom", 0.0);
        }

        set
        {
            this.SetPropertyValue<Double>("VisibilityFrom", value);
        }
    }

    public Double VisibilityTo
    {
        get
        {
            return this.GetProperty<Double>("VisibilityTo", 0.0);
        }

        set
        {
            this.SetPropertyValue<Double>("VisibilityTo", value);
        }
    }

    public String InterlockingName
    {
        get
        {
            return this.GetProperty<String>("InterlockingName", null);
        }

        set
        {
            this.SetPropertyValue<String>("InterlockingName", value);
        }
    }

    public Boolean VisibleWhenInterlocked
    {
        get
        {
            return this.GetProperty<Boolean>("VisibleWhenInterlocked", false);
        }

        set
        {
            this.SetPropertyValue<Boolean>("VisibleWhenInterlocked", value);
        }
    }

    public VarBindingSource VisVariable
    {
        get
        {
            return this.GetProperty<VarBindingSource>("VisVariable", null);
        }

        set
        {
            this.SetPropertyValue<VarBindingSource>("VisVariable", value);
        }
    }

    /// <summary>
    /// A three-state nullable flag; assigning null returns it to unset.
    /// </summary>
    public Nullable<Boolean> UseBlinkColor
    {
        get
        {
            return this.GetProperty<Nullable<Boolean>>("UseBlinkColor", null);
        }

        set
        {
            this.SetPropertyValue<Nullable<Boolean>>("UseBlinkColor", value);
        }
    }

    public VarBindingSource BlinkVar
    {
        get
        {
            return this.GetProperty<VarBindingSource>("BlinkVar", null);
        }

        set
        {
            this.SetPropertyValue<VarBindingSource>("BlinkVar", value);
        }
    }

    /// <summary>
    /// The X variable range is Double with fallback 0.0 and no check on the order of its ends.
    /// </summary>
    public Double XVarMin
    {
        get
        {
            return this.GetProperty<Double>("XVarMin", 0.0);
        }

        set
        {
            this.SetPropertyValue<Double>("XVarMin", value);
        }
    }

    public Double XVarMax
    {
        get
        {
            return this.GetProperty<Double>("XVarMax", 0.0);
        }

        set
        {
            this.SetPropertyValue<Double>("XVarMax", value);
        }
    }

    /// <summary>
    /// The X view range is Int32 with fallback 0.
    /// </summary>
    public Int32 XViewMin
    {
        get
        {
            return this.GetProperty<Int32>("XViewMin", 0);
        }

        set
        {
            this.SetPropertyValue<Int32>("XViewMin", value);
        }
    }

    public Int32 XViewMax
    {
        get
        {
            return this.GetProperty<Int32>("XViewMax", 0);
        }

        set
        {
            this.SetPropertyValue<Int32>("XViewMax", value);
        }
    }

    /// <summary>
    /// The Y variable range is Double with fallback 0.0.
    /// </summary>
    public Double YVarMin
    {
        get
        {
            return this.GetProperty<Double>("YVarMin", 0.0);
        }

        set
        {
            this.SetPropertyValue<Double>("YVarMin", value);
        }
    }

    public Double YVarMax
    {
        get
        {
            return this.GetProperty<Double>("YVarMax", 0.0);
        }

        set
        {
            this.SetPropertyValue<Double>("YVarMax", value);
        }
    }

    /// <summary>
    /// The Y view range is Int32 with fallback 0.
    /// </summary>
    public Int32 YViewMin
    {
        get
        {
            return this.GetProperty<Int32>("YViewMin", 0);
        }

        set
        {
            this.SetPropertyValue<Int32>("YViewMin", value);
        }
    }

    public Int32 YViewMax
    {
        get
        {
            return this.GetProperty<Int32>("YViewMax", 0);
        }

        set
        {
            this.SetPropertyValue<Int32>("YViewMax", value);
        }
    }

    /// <summary>
    /// The X binding reads with a null fallback.
    /// </summary>
    public VarBindingSource XVar
    {
        get
        {
            return this.GetProperty<VarBindingSource>("XVar", null);
        }

        set
        {
            this.SetPropertyValue<VarBindingSource>("XVar", value);
        }
    }

    public VarBindingSource YVar
    {
        get
        {
            return this.GetProperty<VarBindingSource>("YVar", null);
        }

        set
        {
            this.SetPropertyValue<VarBindingSource>("YVar", value);
        }
    }

    /// <summary>
    /// The X-zoom variable range is Double with fallback 0.0.
    /// </summary>
    public Double XZoomVarMin
    {
        get
        {
            return this.GetProperty<Double>("XZoomVarMin", 0.0);
        }

        set
        {
            this.SetPropertyValue<Double>("XZoomVarMin", value);
        }
    }

    public Double XZoomVarMax
    {
        get
        {
            return this.GetProperty<Double>("XZoomVarMax", 0.0);
        }

        set
        {
            this.SetPropertyValue<Double>("XZoomVarMax", value);
        }
    }

    /// <summary>
    /// The X-zoom view range is Int32 with fallback 0.
    /// </summary>
    public Int32 XZoomViewMin
    {
        get
        {
            return this.GetProperty<Int32>("XZoomViewMin", 0);
        }

        set
        {
            this.SetPropertyValue<Int32>("XZoomViewMin", value);
        }
    }

    public Int32 XZoomViewMax
    {
        get
        {
            return this.GetProperty<Int32>("XZoomViewMax", 0);
        }

        set
        {
            this.SetPropertyValue<Int32>("XZoomViewMax", value);
        }
    }

    /// <summary>
    /// The Y-zoom variable range is Double with fallback 0.0.
    /// </summary>
    public Double YZoomVarMin
    {
        get
        {
            return this.GetProperty<Double>("YZoomVarMin", 0.0);
        }

        set
        {
            this.SetPropertyValue<Double>("YZoomVarMin", value);
        }
    }

    public Double YZoomVarMax
    {
        get
        {
            return this.GetProperty<Double>("YZoomVarMax", 0.0);
        }

        set
        {
            this.SetPropertyValue<Double>("YZoomVarMax", value);
        }
    }

    /// <summary>
    /// The Y-zoom view range is Int32 with fallback 0.
    /// </summary>
    public Int32 YZoomViewMin
    {
        get
        {
            return this.GetProperty<Int32>("YZoomViewMin", 0);
        }

        set
        {
            this.SetPropertyValue<Int32>("YZoomViewMin", value);
        }
    }

    public Int32 YZoomViewMax
    {
        get
        {
            return this.GetProperty<Int32>("YZoomViewMax", 0);
        }

        set
        {
            this.SetPropertyValue<Int32>("YZoomViewMax", value);
        }
    }

    /// <summary>
    /// The zoom bindings keep the polygon's naming, with Zoom after Var.
    /// </summary>
    public VarBindingSource XVarZoom
    {
        get
        {
            return this.GetProperty<VarBindingSource>("XVarZoom", null);
        }

        set
        {
            this.SetPropertyValue<VarBindingSource>("XVarZoom", value);
        }
    }

    public VarBindingSource YVarZoom
    {
        get
        {
            return this.GetProperty<VarBindingSource>("YVarZoom", null);
        }

        set
        {
            this.SetPropertyValue<VarBindingSource>("YVarZoom", value);
        }
    }

    /// <summary>
    /// The twist variable range is Double with fallback 0.0.
    /// </summary>
    public Double TwistVarMin
    {
        get
        {
            return this.GetProperty<Double>("TwistVarMin", 0.0);
        }

        set
        {
            this.SetPropertyValue<Double>("TwistVarMin", value);
        }
    }

    public Double TwistVarMax
    {
        get
        {
            return this.GetProperty<Double>("TwistVarMax", 0.0);
        }

        set
        {
            this.SetPropertyValue<Double>("TwistVarMax", value);
        }
    }

    /// <summary>
    /// The twist view range is Int32 with fallback 0.
    /// </summary>
    public Int32 TwistViewMin
    {
        get
        {
            return this.GetProperty<Int32>("TwistViewMin", 0);
        }

        set
        {
            this.SetPropertyValue<Int32>("TwistViewMin", value);
        }
    }

    public Int32 TwistViewMax
    {
        get
        {
            return this.GetProperty<Int32>("TwistViewMax", 0);
        }

        set
        {
            this.SetPropertyValue<Int32>("TwistViewMax", value);
        }
    }

    /// <summary>
    /// The twist binding reads with a null fallback.
    /// </summary>
    public VarBindingSource TwistVar
    {
        get
        {
            return this.GetProperty<VarBindingSource>("TwistVar", null);
        }

        set
        {
            this.SetPropertyValue<VarBindingSource>("TwistVar", value);
        }
    }

    /// <summary>
    /// The coordinate string is stored and read as given, with a null fallback and no parsing in
    /// this class.
    /// </summary>
    public String Coordinates
    {
        get
        {
            return this.GetProperty<String>("Coordinates", null);
        }

        set
        {
            this.SetPropertyValue<String>("Coordinates", value);
        }
    }
}

}
