/*
 * Gives each enum member an XmlEnum name equal to its own integer value, so XmlSerializer reads
 * and writes these values as digit strings, such as "13" for ScreenTypes.LogIn, rather than as
 * member names. A digit string with no matching member fails to deserialize.
 */
using System.Xml.Serialization;

namespace Scada.WebEngine.Compiler.SourceModel
{
    public enum IecDataTypes
    {
        [XmlEnum(Name = "8")] Bool = 8,
        [XmlEnum(Name = "12")] String = 12,
        [XmlEnum(Name = "21")] WString = 21
    }


    public enum ScreenTypes
    {
        [XmlEnum(Name = "0")] Standard = 0,
        [XmlEnum(Name = "2")] Aml = 2,
        [XmlEnum(Name = "4")] Cel = 4,
        [XmlEnum(Name = "13")] LogIn = 13,
        [XmlEnum(Name = "14")] Html = 14

    }

    public enum MdiControlIds
    {
        [XmlEnum(Name = "10022")] AmlListCtrl = 10022,
        [XmlEnum(Name = "10013")] CelListCtrl = 10013,
        [XmlEnum(Name = "10004")] UserName = 10004,
        [XmlEnum(Name = "10006")] Password = 10006,
        [XmlEnum(Name = "53505")] BrowserWindow = 53505
    }

    public enum MdiFunctionTypes
    {
        [XmlEnum(Name = "0")] NotUsed = 0,
        [XmlEnum(Name = "10007")] Ok = 10007,
        [XmlEnum(Name = "10008")] Cancel = 10008,
        [XmlEnum(Name = "10009")] Apply = 10009,
        /// <summary>
        /// Default has no XmlEnum attribute and shares value 0 with NotUsed, so it is an alias:
        /// code that sets Default gets the NotUsed value.
        /// </summary>
        Default = NotUsed
    }

    public enum TextSources
    {
        [XmlEnum(Name = "0")] LimitText = 0,
        [XmlEnum(Name = "1")] VariableValue = 1,
        [XmlEnum(Name = "2")] VariableName = 2,
        [XmlEnum(Name = "3")] VariableIdentification = 3,
        [XmlEnum(Name = "4")] MeasuringUnit = 4,
        [XmlEnum(Name = "5")] ResourcesLabel = 5
    }

    public enum VerticalOrientation
    {
        [XmlEnum(Name = "1")] Top = 1,
        [XmlEnum(Name = "2")] Center = 2,
        [XmlEnum(Name = "3")] Bottom = 3
    }
}
