using System;
using System.Diagnostics;

namespace Scada.WebEngine.Compiler.SourceModel { 
[DebuggerDisplay("Name = {Name}, TypeID = {TypeID}")]
public class PolygonElementSource : NativeElementSource
{
    public PolygonElementSource() : base()
    {
        DeclareProperty<VarBindingSource>("LnClVariable");
        DeclareProperty<Int32>("LineWidth");
        DeclareProperty<Int32>("LineType");
        DeclareProperty<String>("LineColorEx");
        DeclareProperty<Int32>("AlphaLineColor");
        DeclareProperty<Int32>("FillPattern");
        DeclareProperty<Int32>("Lightning");
        DeclareProperty<VarBindingSource>("BkCl2Variable");
        DeclareProperty<String>("BackColor2");
        DeclareProperty<Int32>("AlphaBackColor2");
        DeclareProperty<Int32>("ColorGradientOffset");
        DeclareProperty<Int32>("ColorGradientAngle");
        DeclareProperty<VarBindingSource>("BkClVariable");
        DeclareProperty<String>("BackColor");
        DeclareProperty<Nullable<Int32>>("AlphaBackColor");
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
        DeclareProperty<String>("Coordinates");
    }

    public VarBindingSource LnClVariable
    {
        get
        {
            return this.GetProperty<VarBindingSource>("LnClVariable", (VarBindingSource)null);
        }

        set
        {
            this.SetPropertyValue<VarBindingSource>("LnClVariable", value);
        }
    }

    public Int32 LineWidth
    {
        get
        {
            return this.GetProperty<Int32>("LineWidth", (Int32)0);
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
            return this.GetProperty<Int32>("LineType", (Int32)0);
        }

        set
        {
            this.SetPropertyValue<Int32>("LineType", value);
        }
    }

    public String LineColorEx
    {
        get
        {
            return this.GetProperty<String>("LineColorEx", (String)null);
        }

        set
        {
            this.SetPropertyValue<String>("LineColorEx", value);
        }
    }

    public Int32 AlphaLineColor
    {
        get
        {
            return this.GetProperty<Int32>("AlphaLineColor", (Int32)0);
        }

        set
        {
            this.SetPropertyValue<Int32>("AlphaLineColor", value);
        }
    }

    public Int32 FillPattern
    {
        get
        {
            return this.GetProperty<Int32>("FillPattern", (Int32)0);
        }

        set
        {
            this.SetPropertyValue<Int32>("FillPattern", value);
        }
    }

    public Int32 Lightning
    {
        get
        {
            return this.GetProperty<Int32>("Lightning", (Int32)0);
        }

        set
        {
            this.SetPropertyValue<Int32>("Lightning", value);
        }
    }

    public VarBindingSource BkCl2Variable
    {
        get
        {
            return this.GetProperty<VarBindingSource>("BkCl2Variable", (VarBindingSource)null);
        }

        set
        {
            this.SetPropertyValue<VarBindingSource>("BkCl2Variable", value);
        }
    }

    public String BackColor2
    {
        get
        {
            return this.GetProperty<String>("BackColor2", (String)null);
        }

        set
        {
            this.SetPropertyValue<String>("BackColor2", value);
        }
    }

    public Int32 AlphaBackColor2
    {
        get
        {
            return this.GetProperty<Int32>("AlphaBackColor2", (Int32)0);
        }

        set
        {
            this.SetPropertyValue<Int32>("AlphaBackColor2", value);
        }
    }

    public Int32 ColorGradientOffset
    {
        get
        {
            return this.GetProperty<Int32>("ColorGradientOffset", (Int32)0);
        }

        set
        {
            this.SetPropertyValue<Int32>("ColorGradientOffset", value);
        }
    }

    public Int32 ColorGradientAngle
    {
        get
        {
            return this.GetProperty<Int32>("ColorGradientAngle", (Int32)0);
        }

        set
        {
            this.SetPropertyValue<Int32>("ColorGradientAngle", value);
        }
    }

    public VarBindingSource BkClVariable
    {
        get
        {
            return this.GetProperty<VarBindingSource>("BkClVariable", (VarBindingSource)null);
        }

        set
        {
            this.SetPropertyValue<VarBindingSource>("BkClVariable", value);
        }
    }

    public String BackColor
    {
        get
        {
            return this.GetProperty<String>("BackColor", (String)null);
        }

        set
        {
            this.SetPropertyValue<String>("BackColor", value);
        }
    }

    public Nullable<Int32> AlphaBackColor
    {
        get
        {
            return this.GetProperty<Nullable<Int32>>("AlphaBackColor", (Nullable<Int32>)null);
        }

        set
        {
            this.SetPropertyValue<Nullable<Int32>>("AlphaBackColor", value);
        }
    }

    public Int32 VisibilityType
    {
        get
        {
            return this.GetProperty<Int32>("VisibilityType", (Int32)0);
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
            return this.GetProperty<Boolean>("VisibilityFromLimit", (Boolean)false);
        }

        set
        {
            this.SetPropertyValue<Boolean>("VisibilityFromLimit", value);
        }
    }

    public Double VisibilityFrom
    {
        get
        {
            return this.GetProperty<Double>("VisibilityFrom", (Double)0.0);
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
            return this.GetProperty<Double>("VisibilityTo", (Double)0.0);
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
            return this.GetProperty<String>("InterlockingName", (String)null);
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
            return this.GetProperty<Boolean>("VisibleWhenInterlocked", (Boolean)false);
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
            return this.GetProperty<VarBindingSource>("VisVariable", (VarBindingSource)null);
        }

        set
        {
            this.SetPropertyValue<VarBindingSource>("VisVariable", value);
        }
    }

    public Nullable<Boolean> UseBlinkColor
    {
        get
        {
            return this.GetProperty<Nullable<Boolean>>("UseBlinkColor", (Nullable<Boolean>)null);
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
            return this.GetProperty<VarBindingSource>("BlinkVar", (VarBindingSource)null);
        }

        set
        {
            this.SetPropertyValue<VarBindingSource>("BlinkVar", value);
        }
    }

    public Double XVarMin
    {
        get
        {
            return this.GetProperty<Double>("XVarMin", (Double)0.0);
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
            return this.GetProperty<Double>("XVarMax", (Double)0.0);
        }

        set
        {
            this.SetPropertyValue<Double>("XVarMax", value);
        }
    }

    public Int32 XViewMin
    {
        get
        {
            return this.GetProperty<Int32>("XViewMin", (Int32)0);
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
            return this.GetProperty<Int32>("XViewMax", (Int32)0);
        }

        set
        {
            this.SetPropertyValue<Int32>("XViewMax", value);
        }
    }

    public Double YVarMin
    {
        get
        {
            return this.GetProperty<Double>("YVarMin", (Double)0.0);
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
            return this.GetProperty<Double>("YVarMax", (Double)0.0);
        }

        set
        {
            this.SetPropertyValue<Double>("YVarMax", value);
        }
    }

    public Int32 YViewMin
    {
        get
        {
            return this.GetProperty<Int32>("YViewMin", (Int32)0);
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
            return this.GetProperty<Int32>("YViewMax", (Int32)0);
        }

        set
        {
            this.SetPropertyValue<Int32>("YViewMax", value);
        }
    }

    public VarBindingSource XVar
    {
        get
        {
            return this.GetProperty<VarBindingSource>("XVar", (VarBindingSource)null);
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
            return this.GetProperty<VarBindingSource>("YVar", (VarBindingSource)null);
        }

        set
        {
            this.SetPropertyValue<VarBindingSource>("YVar", value);
        }
    }

    public Double XZoomVarMin
    {
        get
        {
            return this.GetProperty<Double>("XZoomVarMin", (Double)0.0);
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
            return this.GetProperty<Double>("XZoomVarMax", (Double)0.0);
        }

        set
        {
            this.SetPropertyValue<Double>("XZoomVarMax", value);
        }
    }

    public Int32 XZoomViewMin
    {
        get
        {
            return this.GetProperty<Int32>("XZoomViewMin", (Int32)0);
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
            return this.GetProperty<Int32>("XZoomViewMax", (Int32)0);
        }

        set
        {
            this.SetPropertyValue<Int32>("XZoomViewMax", value);
        }
    }

    public Double YZoomVarMin
    {
        get
        {
            return this.GetProperty<Double>("YZoomVarMin", (Double)0.0);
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
            return this.GetProperty<Double>("YZoomVarMax", (Double)0.0);
        }

        set
        {
            this.SetPropertyValue<Double>("YZoomVarMax", value);
        }
    }

    public Int32 YZoomViewMin
    {
        get
        {
            return this.GetProperty<Int32>("YZoomViewMin", (Int32)0);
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
            return this.GetProperty<Int32>("YZoomViewMax", (Int32)0);
        }

        set
        {
            this.SetPropertyValue<Int32>("YZoomViewMax", value);
        }
    }

    public VarBindingSource XVarZoom
    {
        get
        {
            return this.GetProperty<VarBindingSource>("XVarZoom", (VarBindingSource)null);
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
            return this.GetProperty<VarBindingSource>("YVarZoom", (VarBindingSource)null);
        }

        set
        {
            this.SetPropertyValue<VarBindingSource>("YVarZoom", value);
        }
    }

    public Double TwistVarMin
    {
        get
        {
            return this.GetProperty<Double>("TwistVarMin", (Double)0.0);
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
            return this.GetProperty<Double>("TwistVarMax", (Double)0.0);
        }

        set
        {
            this.SetPropertyValue<Double>("TwistVarMax", value);
        }
    }

    public Int32 TwistViewMin
    {
        get
        {
            return this.GetProperty<Int32>("TwistViewMin", (Int32)0);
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
            return this.GetProperty<Int32>("TwistViewMax", (Int32)0);
        }

        set
        {
            this.SetPropertyValue<Int32>("TwistViewMax", value);
        }
    }

    public VarBindingSource TwistVar
    {
        get
        {
            return this.GetProperty<VarBindingSource>("TwistVar", (VarBindingSource)null);
        }

        set
        {
            this.SetPropertyValue<VarBindingSource>("TwistVar", value);
        }
    }

    public String Coordinates
    {
        get
        {
            return this.GetProperty<String>("Coordinates", (String)null);
        }

        set
        {
            this.SetPropertyValue<String>("Coordinates", value);
        }
    }
}

[DebuggerDisplay("Name = {Name}, TypeID = {TypeID}")]
public class PolylineElementSource : NativeElementSource
{
    public PolylineElementSource() : base()
    {
        DeclareProperty<VarBindingSource>("LnClVariable");
        DeclareProperty<Int32>("LineWidth");
        DeclareProperty<Int32>("LineType");
        DeclareProperty<String>("LineColorEx");
        DeclareProperty<Int32>("AlphaLineColor");
        DeclareProperty<Double>("LineCapScale");
        DeclareProperty<Int32>("LineCapStart");
        DeclareProperty<Int32>("LineCapEnd");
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
        DeclareProperty<String>("Coordinates");
    }

    public VarBindingSource LnClVariable
    {
        get
        {
            return this.GetProperty<VarBindingSource>("LnClVariable", (VarBindingSource)null);
        }

        set
        {
            this.SetPropertyValue<VarBindingSource>("LnClVariable", value);
        }
    }

    public Int32 LineWidth
    {
        get
        {
            return this.GetProperty<Int32>("LineWidth", (Int32)0);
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
            return this.GetProperty<Int32>("LineType", (Int32)0);
        }

        set
        {
            this.SetPropertyValue<Int32>("LineType", value);
        }
    }

    public String LineColorEx
    {
        get
        {
            return this.GetProperty<String>("LineColorEx", (String)null);
        }

        set
        {
            this.SetPropertyValue<String>("LineColorEx", value);
        }
    }

    public Int32 AlphaLineColor
    {
        get
        {
            return this.GetProperty<Int32>("AlphaLineColor", (Int32)0);
        }

        set
        {
            this.SetPropertyValue<Int32>("AlphaLineColor", value);
        }
    }

    public Double LineCapScale
    {
        get
        {
            return this.GetProperty<Double>("LineCapScale", (Double)0.0);
        }

        set
        {
            this.SetPropertyValue<Double>("LineCapScale", value);
        }
    }

    public Int32 LineCapStart
    {
        get
        {
            return this.GetProperty<Int32>("LineCapStart", (Int32)0);
        }

        set
        {
            this.SetPropertyValue<Int32>("LineCapStart", value);
        }
    }

    public Int32 LineCapEnd
    {
        get
        {
            return this.GetProperty<Int32>("LineCapEnd", (Int32)0);
        }

        set
        {
            this.SetPropertyValue<Int32>("LineCapEnd", value);
        }
    }

    public Int32 VisibilityType
    {
        get
        {
            return this.GetProperty<Int32>("VisibilityType", (Int32)0);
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
            return this.GetProperty<Boolean>("VisibilityFromLimit", (Boolean)false);
        }

        set
        {
            this.SetPropertyValue<Boolean>("VisibilityFromLimit", value);
        }
    }

    public Double VisibilityFrom
    {
        get
        {
            return this.GetProperty<Double>("VisibilityFrom", (Double)0.0);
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
            return this.GetProperty<Double>("VisibilityTo", (Double)0.0);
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
            return this.GetProperty<String>("InterlockingName", (String)null);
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
            return this.GetProperty<Boolean>("VisibleWhenInterlocked", (Boolean)false);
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
            return this.GetProperty<VarBindingSource>("VisVariable", (VarBindingSource)null);
        }

        set
        {
            this.SetPropertyValue<VarBindingSource>("VisVariable", value);
        }
    }

    public Nullable<Boolean> UseBlinkColor
    {
        get
        {
            return this.GetProperty<Nullable<Boolean>>("UseBlinkColor", (Nullable<Boolean>)null);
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
            return this.GetProperty<VarBindingSource>("BlinkVar", (VarBindingSource)null);
        }

        set
        {
            this.SetPropertyValue<VarBindingSource>("BlinkVar", value);
        }
    }

    public Double XVarMin
    {
        get
        {
            return this.GetProperty<Double>("XVarMin", (Double)0.0);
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
            return this.GetProperty<Double>("XVarMax", (Double)0.0);
        }

        set
        {
            this.SetPropertyValue<Double>("XVarMax", value);
        }
    }

    public Int32 XViewMin
    {
        get
        {
            return this.GetProperty<Int32>("XViewMin", (Int32)0);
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
            return this.GetProperty<Int32>("XViewMax", (Int32)0);
        }

        set
        {
            this.SetPropertyValue<Int32>("XViewMax", value);
        }
    }

    public Double YVarMin
    {
        get
        {
            return this.GetProperty<Double>("YVarMin", (Double)0.0);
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
            return this.GetProperty<Double>("YVarMax", (Double)0.0);
        }

        set
        {
            this.SetPropertyValue<Double>("YVarMax", value);
        }
    }

    public Int32 YViewMin
    {
        get
        {
            return this.GetProperty<Int32>("YViewMin", (Int32)0);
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
            return this.GetProperty<Int32>("YViewMax", (Int32)0);
        }

        set
        {
            this.SetPropertyValue<Int32>("YViewMax", value);
        }
    }

    public VarBindingSource XVar
    {
        get
        {
            return this.GetProperty<VarBindingSource>("XVar", (VarBindingSource)null);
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
            return this.GetProperty<VarBindingSource>("YVar", (VarBindingSource)null);
        }

        set
        {
            this.SetPropertyValue<VarBindingSource>("YVar", value);
        }
    }

    public Double XZoomVarMin
    {
        get
        {
            return this.GetProperty<Double>("XZoomVarMin", (Double)0.0);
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
            return this.GetProperty<Double>("XZoomVarMax", (Double)0.0);
        }

        set
        {
            this.SetPropertyValue<Double>("XZoomVarMax", value);
        }
    }

    public Int32 XZoomViewMin
    {
        get
        {
            return this.GetProperty<Int32>("XZoomViewMin", (Int32)0);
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
            return this.GetProperty<Int32>("XZoomViewMax", (Int32)0);
        }

        set
        {
            this.SetPropertyValue<Int32>("XZoomViewMax", value);
        }
    }

    public Double YZoomVarMin
    {
        get
        {
            return this.GetProperty<Double>("YZoomVarMin", (Double)0.0);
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
            return this.GetProperty<Double>("YZoomVarMax", (Double)0.0);
        }

        set
        {
            this.SetPropertyValue<Double>("YZoomVarMax", value);
        }
    }

    public Int32 YZoomViewMin
    {
        get
        {
            return this.GetProperty<Int32>("YZoomViewMin", (Int32)0);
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
            return this.GetProperty<Int32>("YZoomViewMax", (Int32)0);
        }

        set
        {
            this.SetPropertyValue<Int32>("YZoomViewMax", value);
        }
    }

    public VarBindingSource XVarZoom
    {
        get
        {
            return this.GetProperty<VarBindingSource>("XVarZoom", (VarBindingSource)null);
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
            return this.GetProperty<VarBindingSource>("YVarZoom", (VarBindingSource)null);
        }

        set
        {
            this.SetPropertyValue<VarBindingSource>("YVarZoom", value);
        }
    }

    public Double TwistVarMin
    {
        get
        {
            return this.GetProperty<Double>("TwistVarMin", (Double)0.0);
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
            return this.GetProperty<Double>("TwistVarMax", (Double)0.0);
        }

        set
        {
            this.SetPropertyValue<Double>("TwistVarMax", value);
        }
    }

    public Int32 TwistViewMin
    {
        get
        {
            return this.GetProperty<Int32>("TwistViewMin", (Int32)0);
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
            return this.GetProperty<Int32>("TwistViewMax", (Int32)0);
        }

        set
        {
            this.SetPropertyValue<Int32>("TwistViewMax", value);
        }
    }

    public VarBindingSource TwistVar
    {
        get
        {
            return this.GetProperty<VarBindingSource>("TwistVar", (VarBindingSource)null);
        }

        set
        {
            this.SetPropertyValue<VarBindingSource>("TwistVar", value);
        }
    }

    public String Coordinates
    {
        get
        {
            return this.GetProperty<String>("Coordinates", (String)null);
        }

        set
        {
            this.SetPropertyValue<String>("Coordinates", value);
        }
    }
}

}
