/*
 * Checks the XML that the template model serialiser writes and the case handling of Substitution.
 * The first test builds a Subject holding one Apartment with a Screen containing a button and a
 * switch-screen function. It serialises that Subject to a temporary file and reads back the
 * element names and attributes. The second test calls Substitute with and without match case.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Scada.WebEngine.Data.Serializer;
using Scada.WebEngine.Data.TemplateModel;
using Xunit;

namespace Scada.WebEngine.Compiler.Tests
{
    public class TemplateModelTests
    {
        [Fact]
        public void CompiledSubjectWithNestedTemplatesIsWrittenInThePlainFormat()
        {
            var button = new ButtonElementTemplate
            {
                ElementTypeId = ElementTypes.ButtonElement,
                StartX = 10,
                BorderColor = new ColorRefTemplate { Color = "#FF0000", Opacity = 0.5 },
            };
            var screen = new ScreenTemplate();
            // List properties are filled by name with AddPropertyListValue, and each is written as
            // a child container of that name.
            screen.AddPropertyListValue("Elements", button);
            var function = new SwitchScreenFunctionTemplate { TypeID = FunctionTemplateTypes.SwitchScreen, ScreenSwitch = new SwitchScreenTemplate() };
            var apartment = new ApartmentTemplate();
            apartment.AddPropertyListValue("Pictures", screen);
            apartment.AddPropertyListValue("Functions", function);
            var subject = new SubjectTemplate();
            subject.AddPropertyListValue("Apartments", apartment);

            // The file is deleted in finally, so it is removed even when an assertion fails.
            string tempFile = Path.GetTempFileName();
            try
            {
                new ObjectModelSerializer<SubjectTemplate>(Scada.WebEngine.Data.Common.TemplateModelReference).Serialize(tempFile, subject);
                XElement root = XDocument.Load(tempFile).Root;

                Assert.Equal("Subject", root.Name.LocalName);
                XElement apartmentElement = root.Element("Apartments").Elements().Single();
                Assert.Equal("Apartment", apartmentElement.Name.LocalName);

                // Each nested template is written as its property element wrapping an element
                // named after the template, for example Pictures/Screen and BorderColor/ColorRef.
                XElement buttonElement = apartmentElement.Element("Pictures").Element("Screen").Element("Elements").Elements().Single();
                Assert.Equal("ButtonElement", buttonElement.Name.LocalName);
                Assert.Equal("ButtonElement", (string)buttonElement.Attribute("ElementTypeId"));
                Assert.Equal("10", (string)buttonElement.Attribute("StartX"));
                XElement colorRef = buttonElement.Element("BorderColor").Element("ColorRef");
                Assert.Equal("#FF0000", (string)colorRef.Attribute("Color"));
                Assert.Equal("0.5", (string)colorRef.Attribute("Opacity"));

                XElement functionElement = apartmentElement.Element("Functions").Elements().Single();
                Assert.Equal("SwitchScreenFunction", functionElement.Name.LocalName);
                Assert.Equal("SwitchScreen", (string)functionElement.Attribute("TypeID"));
                Assert.NotNull(functionElement.Element("ScreenSwitch").Element("SwitchScreen"));
            }
            finally
            {
                File.Delete(tempFile);
            }
        }

        [Fact]
        public void SubstitutionIgnoresCaseUnlessMatchCaseIsSet()
        {
            // Without match case every occurrence of TANK1 is replaced whatever its case. With
            // match case only the exactly cased Tank1 is replaced, and TANK1 then matches nothing.
            Assert.Equal("Tank2.Level.Tank2", new Substitution(false).Substitute("Tank1.Level.tank1", "TANK1", "Tank2"));
            Assert.Equal("Tank2.Level.tank1", new Substitution(true).Substitute("Tank1.Level.tank1", "Tank1", "Tank2"));
            Assert.Equal("Tank1.Level", new Substitution(true).Substitute("Tank1.Level", "TANK1", "Tank2"));
        }
    }
}
