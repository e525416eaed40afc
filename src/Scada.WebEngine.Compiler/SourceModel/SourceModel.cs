using System;
using System.CodeDom.Compiler;

namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BtnStyleBorderTypes")]
    public enum BtnStyleBorderTypes {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="1")]
        Angular = 1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="2")]
        Round = 2,
        
        /// <remarks/>
        NotSpecified = 0,
        
        /// <remarks/>
        Default = 3,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BtnStyleFillTypes")]
    public enum BtnStyleFillTypes {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="2")]
        Radiant = 2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="3")]
        Spot = 3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="4")]
        Monochrome = 4,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="5")]
        ColorGradientAlignLinear = 5,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="6")]
        ColorGradientAlignPointWithNoLines = 6,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="7")]
        ColorGradientAlignPointWithLines = 7,
        
        /// <remarks/>
        Transparent = 1,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ControlTypes")]
    public enum ControlTypes {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="0")]
        Static = 0,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="3")]
        Edit = 3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="7")]
        ListControl = 7,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="15")]
        EditWithKeyboard = 15,
        
        /// <remarks/>
        None = Static,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ElementTypes")]
    public enum ElementTypes {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="0")]
        Bargraph = 0,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="1")]
        NumericalValue = 1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="2")]
        DynamicText = 2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="10")]
        Button = 10,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="14")]
        Clock = 14,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="16")]
        CombinedElement = 16,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="23")]
        UniversalSlider = 23,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="28")]
        ControlElementWindows = 28,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="101")]
        Line = 101,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="102")]
        Rectangle = 102,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="103")]
        Circle = 103,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="104")]
        Polyline = 104,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="107")]
        StaticText = 107,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="108")]
        ArcOfACircle = 108,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="128")]
        Polygon = 128,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="129")]
        EmbeddedSymbol = 129,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="130")]
        LinkedSymbol = 130,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="131")]
        SegmentOfACircle = 131,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="136")]
        Pipe = 136,
    }





    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FunctionSourceTypes")]
    public enum FunctionSourceTypes {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="3")]
        SwitchScreen = 3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="13")]
        SetValue = 13,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="17")]
        CloseFrame = 17,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="20")]
        ExecuteScript = 20,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="71")]
        Logout = 71,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="79")]
        SwitchLanguage = 79,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="138")]
        SwitchColorPalette = 138,
    }




    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="GraphicSizes")]
    public enum GraphicSizes {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="0")]
        Adjusted = 0,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="1")]
        OriginalSize = 1,
    }



    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="HorizontalOrientation")]
    public enum HorizontalOrientation {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="1")]
        Left = 1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="2")]
        Center = 2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="3")]
        Right = 3,
    }



}
