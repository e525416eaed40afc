/*
 * Checks how screens and their elements are compiled, by compiling the Screens workspace and
 * reading the bundle's DynPictures.xml, Templates.xml, RtFunctions.xml and Workspace.xml back as
 * XML. Elements are found anywhere in the tree by their Name attribute. Positions are compared as
 * the string 'StartX StartY Width Height' that Box builds. Several tests change a workspace file
 * with Edit and compile again to reach warning, error or fatal paths; fatal ones end in
 * CompilerException with a FAT code in Log. The image and symbol tests also compare the temp
 * directory before and after the compile to catch leftover temporary files.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace Scada.WebEngine.Compiler.Tests
{
    /// <summary>
    /// Screens, frames, symbols and images, compiled from Workspaces/Screens (Start/Bitmaps/anim.gif is a 1x1 GIF of
    /// two frames, black then white).
    /// </summary>
    public class ScreenTests : CompilerTestBase
    {
        /// <summary>
        /// Every Compile in this class works on Workspaces/Screens.
        /// </summary>
        public ScreenTests()
            : base(Path.Combine("Workspaces", "Screens"))
        {
        }

        [Fact]
        public void EveryElementKindBecomesItsTemplateWithNormalisedPositionAndSize()
        {
            var result = Compile();

            // No errors or fatal errors may be reported, so the warnings checked below are the
            // only problems.
            Assert.False(result.Item2.HasErrors || result.Item2.HasFatalErrors);
            XDocument pictures = Pictures(result.Item1);
            // Maps each source element's Name to the template kind it must become. The kind
            // appears both as the XML element name and as ElementTypeId.
            var kinds = new Dictionary<string, string>
            {
                { "Line", "LineElement" }, { "Rect", "RectangleElement" }, { "Circle", "CircleElement" },
                { "Polyline", "PolylineElement" }, { "Text", "StaticTextElement" }, { "Arc", "ArcOfCircleElement" },
                { "Polygon", "PolygonElement" }, { "Embedded", "EmbeddedElement" }, { "Seg", "SegOfCircleElement" },
                { "Pipe", "PipeElement" }, { "Value", "NumericalValueElement" }, { "State", "DynamicTextElement" },
                { "Button", "ButtonElement" },
            };
            foreach (KeyValuePair<string, string> kind in kinds)
            {
                XElement element = Named(pictures, kind.Key);
                Assert.Equal(kind.Value, element.Name.LocalName);
                Assert.Equal(kind.Value, (string)element.Attribute("ElementTypeId"));
                // Every element must get a non-empty ElementId.
                Assert.False(string.IsNullOrEmpty((string)element.Attribute("ElementId")));
            }

            // Each box is the normalised position and size; Pipe is expected with a width of 0.
            Assert.Equal("50 50 50 20", Box(Named(pictures, "Line")));
            Assert.Equal("10 10 30 10", Box(Named(pictures, "Rect")));
            Assert.Equal("60 70 40 30", Box(Named(pictures, "Circle")));
            Assert.Equal("40 0 60 40", Box(Named(pictures, "Arc")));
            Assert.Equal("10 5 40 35", Box(Named(pictures, "Polyline")));
            Assert.Equal("5 5 0 20", Box(Named(pictures, "Pipe")));

            // Clock and Edit are left out of the output entirely and each is reported with
            // WARN00008, so the compile goes on past them.
            Assert.DoesNotContain(pictures.Descendants(), x => (string)x.Attribute("Name") == "Clock" || (string)x.Attribute("Name") == "Edit");
            Assert.Contains(Log, x => x.StartsWith("WARN00008: ") && x.Contains("'Clock'"));
            Assert.Contains(Log, x => x.StartsWith("WARN00008: ") && x.Contains("'Edit'"));
        }

        [Fact]
        public void ColoursFontsBindingsAndSystemStatesFollowTheSource()
        {
            XDocument pictures = Pictures(Compile().Item1);

            XElement main = pictures.Descendants("Screen").First(x => (string)x.Attribute("ShortName") == "Main");
            // Main's background refers to palette entry 2, and Main has no StartFunction
            // attribute.
            Assert.Equal("2", ColorRef(main, "BackgroundColor").Attribute("PaletteIndex").Value);
            Assert.Null(main.Attribute("StartFunction"));

            XElement rect = Named(pictures, "Rect");
            // Describe lists a ColorRef's attributes in document order, so these strings also fix
            // which attributes are present and in what order.
            Assert.Equal("PaletteIndex=1 Opacity=0.75", Describe(ColorRef(rect, "BackColor")));
            // Rect's BackColor2 carries AutomaticColor SameAsBackColor next to its palette index,
            // while Inner has no BackColor2 element at all.
            Assert.Equal("AutomaticColor=SameAsBackColor PaletteIndex=1 Opacity=1", Describe(ColorRef(rect, "BackColor2")));
            Assert.Equal("Color=#00FF00 Opacity=1", Describe(ColorRef(rect, "LineColorEx")));
            Assert.Null(Named(pictures, "Inner").Element("BackColor2"));
            XElement line = Named(pictures, "Line");
            // An explicit colour is written as Color with its own opacity, here 0.5 for Line and 1
            // for Rect.
            Assert.Equal("Color=#0000FF Opacity=0.5", Describe(ColorRef(line, "LineColorEx")));
            Assert.Equal("1", (string)line.Attribute("LineWidth"));
            XElement value = Named(pictures, "Value");
            // Value's background is fully transparent, with opacity 0, while its text stays
            // opaque.
            Assert.Equal("0", ColorRef(value, "BackColor").Attribute("Opacity").Value);
            Assert.Equal("1", ColorRef(value, "TextColor").Attribute("Opacity").Value);

            // Value and State refer to font number 2 through FontRef and Text refers to number 1,
            // while Button embeds a full Font element instead of a reference.
            Assert.Equal("2", value.Element("Font").Element("FontRef").Attribute("Number").Value);
            Assert.Equal("2", Named(pictures, "State").Element("Font").Element("FontRef").Attribute("Number").Value);
            Assert.Equal("1", Named(pictures, "Text").Element("Font").Element("FontRef").Attribute("Number").Value);
            XElement button = Named(pictures, "Button");
            XElement font = button.Element("Font").Element("Font");
            Assert.Equal("DejaVu Sans 13 true", font.Attribute("FontFamily").Value + " " + font.Attribute("FontSize").Value + " " + font.Attribute("Bold").Value);

            // Bindings keep the names of the project variables or functions: Value is bound to
            // Level, Line's colour to Color, and Button's function to ToWeb.
            Assert.Equal("Level", value.Element("DynEleVar").Element("VarBinding").Attribute("ProjectVar").Value);
            Assert.Equal("Color", line.Element("LnClVariable").Element("VarBinding").Attribute("ProjectVar").Value);
            Assert.Equal("ToWeb", button.Element("DynEleFkt").Element("DynEleFkt").Attribute("ProjectFunction").Value);

            // The system visibility and enablement flags are written per element as lower-case
            // true or false.
            Assert.Equal("true", (string)value.Attribute("IsSystemVisible"));
            Assert.Equal("false", (string)Named(pictures, "State").Attribute("IsSystemVisible"));
            Assert.Equal("false", (string)button.Attribute("IsSystemEnabled"));
            Assert.Equal("true", (string)Named(pictures, "Ok").Attribute("IsSystemEnabled"));
            // Button's border style Default with fill Transparent comes with a border colour of
            // opacity 0.
            Assert.Equal("Default Transparent 0", (string)button.Attribute("BtnStyleBorder") + " " + (string)button.Attribute("BtnStyleFill") + " " + ColorRef(button, "BorderColor").Attribute("Opacity").Value);
        }

        [Fact]
        public void CornersOrientationsAnglesAndEmbeddedChildrenAreConverted()
        {
            XDocument pictures = Pictures(Compile().Item1);

            XElement rect = Named(pictures, "Rect");
            // Rect's corners are read as the two X values and then the two Y values, so both
            // corners use 5 horizontally and 3 vertically.
            Assert.Equal("5 3 5 3", string.Join(" ", new[] { "CornerLeftTopX", "CornerRightTopX", "CornerLeftTopY", "CornerRightTopY" }.Select(x => (string)rect.Attribute(x))));

            XElement line = Named(pictures, "Line");
            // Line starts at the right top of its box and ends at the left bottom.
            Assert.Equal("Right Top Left Bottom", string.Join(" ", new[] { "HorizontalStartPoint", "VerticalStartPoint", "HorizontalEndPoint", "VerticalEndPoint" }.Select(x => (string)line.Attribute(x))));
            XElement arc = Named(pictures, "Arc");
            // Arc starts at the left bottom, ends at the right top, and has its origin at the
            // right bottom.
            Assert.Equal("Left Bottom Right Top Right Bottom", string.Join(" ", new[] { "HorizontalStartPoint", "VerticalStartPoint", "HorizontalEndPoint", "VerticalEndPoint", "HorizontalOriginPoint", "VerticalOriginPoint" }.Select(x => (string)arc.Attribute(x))));

            XElement seg = Named(pictures, "Seg");
            // Segment angles are in radians: the start is 3π/2 and the end is 0, each checked to
            // six decimal places.
            Assert.Equal(3 * Math.PI / 2, (double)seg.Attribute("SegStartAngle"), 6);
            Assert.Equal(0, (double)seg.Attribute("SegEndAngle"), 6);

            // Inner, the child of an embedded element, has its own box in the output.
            Assert.Equal("220 210 40 20", Box(Named(pictures, "Inner")));
        }

        [Fact]
        public void MdiControlsBecomeTheTemplatesOfTheirScreenType()
        {
            var result = Compile();
            XDocument pictures = Pictures(result.Item1);

            XElement user = Named(pictures, "User");
            // User becomes a TextBoxElement of type Edit with its border shown, and Pass becomes a
            // PasswordBoxElement. Both list controls become ListControlElement of type ListBox,
            // and Browser becomes an HtmlControlElement.
            Assert.Equal("TextBoxElement Edit true", user.Name.LocalName + " " + (string)user.Attribute("ElementTypeId") + " " + (string)user.Attribute("ShowBorder"));
            XElement pass = Named(pictures, "Pass");
            Assert.Equal("PasswordBoxElement PasswordBox", pass.Name.LocalName + " " + (string)pass.Attribute("ElementTypeId"));
            Assert.Equal("ListControlElement ListBox", Named(pictures, "AmlList").Name.LocalName + " " + (string)Named(pictures, "AmlList").Attribute("ElementTypeId"));
            Assert.Equal("ListControlElement ListBox", Named(pictures, "CelList").Name.LocalName + " " + (string)Named(pictures, "CelList").Attribute("ElementTypeId"));
            Assert.Equal("HtmlControlElement BrowserBox", Named(pictures, "Browser").Name.LocalName + " " + (string)Named(pictures, "Browser").Attribute("ElementTypeId"));
            // Parent.Parent climbs from an element through its Elements container to its Screen.
            // That Type is Specific for the browser's screen and Simple for User's screen.
            Assert.Equal("Specific", (string)Named(pictures, "Browser").Parent.Parent.Attribute("Type"));
            Assert.Equal("Simple", (string)user.Parent.Parent.Attribute("Type"));
            // the screen with a browser control is switched to, not opened as a URL
            Assert.Contains("<SwitchScreenFunction ", ReadBundleFile(result.Item1, "Start/RtFunctions.xml"));

            // With MdiControlType 0 on control 10004, the next compile fails with FAT00012 naming
            // User.
            Edit("Start/DynPictures.xml", "MdiControlId=\"10004\" MdiControlType=\"3\" StyleH", "MdiControlId=\"10004\" MdiControlType=\"0\" StyleH");
            Assert.Throws<CompilerException>(() => Compile());
            Assert.Contains(Log, x => x.StartsWith("FAT00012: ") && x.Contains("User"));
        }

        [Fact]
        public void StartScreenMissingOrUndefinedEndsInItsFatalMessageAndCompilerException()
        {
            // An unknown start screen gives FAT00003 quoting the name, and removing the entry
            // gives FAT00013; both end in CompilerException. The second Edit searches for the text
            // the first one wrote, so these steps must stay in this order.
            Edit("Start/project.ini", "StartPictureName=Main", "StartPictureName=Nowhere");
            Assert.Throws<CompilerException>(() => Compile());
            Assert.Contains(Log, x => x.StartsWith("FAT00003: ") && x.Contains("'Nowhere'"));

            Edit("Start/project.ini", "StartPictureName=Nowhere", "");
            Assert.Throws<CompilerException>(() => Compile());
            Assert.Contains(Log, x => x.StartsWith("FAT00013: "));
        }

        [Fact]
        public void LinkedSymbolTakesTheLibrarySymbolWithItsSubstitutionAndAMissingOneLeavesAPlaceholder()
        {
            // Takes a snapshot of the temp directory so that files created by the compile can be
            // found afterwards.
            string[] tempFiles = Directory.GetFiles(Path.GetTempPath());
            XDocument pictures = Pictures(Compile().Item1);
            // neither the exported symbol nor the failed export leaves its temporary file behind
            Assert.Empty(Directory.GetFiles(Path.GetTempPath()).Except(tempFiles));

            XElement linked = Named(pictures, "Linked");
            // Linked becomes an EmbeddedElement at 300 300 of size 80 40, holding exactly one
            // child, the symbol's Body.
            Assert.Equal("EmbeddedElement EmbeddedElement 300 300 80 40", linked.Name.LocalName + " " + (string)linked.Attribute("ElementTypeId") + " " + Box(linked));
            XElement body = linked.Element("Elements").Elements().Single();
            Assert.Equal("Body 320 310 40 20", (string)body.Attribute("Name") + " " + Box(body));
            // Body's visibility is bound to Pump_State, the variable name after the link's
            // substitution.
            Assert.Equal("Pump_State", body.Element("VisVariable").Element("VarBinding").Attribute("ProjectVar").Value);

            // a link name without class finds the symbol by its name; GraphicSize 0 keeps the symbol's size
            XElement plain = Named(pictures, "Plain").Element("Elements").Elements().Single();
            // Plain's Body keeps 20 by 10, the symbol's own size.
            Assert.Equal("Body 510 305 20 10", (string)plain.Attribute("Name") + " " + Box(plain));
            // Lost refers to a symbol that cannot be found. It stays an EmbeddedElement with its
            // own box and no Elements child, and WARN00019 names 'Nowhere'.
            XElement lost = Named(pictures, "Lost");
            Assert.Equal("EmbeddedElement 400 300 40 20", lost.Name.LocalName + " " + Box(lost));
            Assert.Null(lost.Element("Elements"));
            Assert.Contains(Log, x => x.StartsWith("WARN00019: ") && x.Contains("'Nowhere'"));
        }

        [Fact]
        public void ImagesAreCopiedOnceWithTheirMimeTypeAndAGifIsReducedToItsFirstFrame()
        {
            var result = Compile();
            XDocument pictures = Pictures(result.Item1);

            // The background and both buttons refer to images under Bitmaps/. Both buttons point
            // to the lower-case pic.png, although the source spells PIC.png.
            Assert.Equal("Bitmaps/anim.gif", (string)pictures.Descendants("Screen").First().Attribute("BackgroundPic"));
            Assert.Equal("Bitmaps/pic.png", (string)Named(pictures, "Button").Attribute("FileName"));
            Assert.Equal("Bitmaps/pic.png", (string)Named(pictures, "Ok").Attribute("FileName"));
            XElement images = ReadBundleXml(result.Item1, "Workspace.xml").Root.Element("ImageFiles");
            // Each image is listed once in Workspace.xml, and anim.gif is registered as image/png.
            // OrderBy makes the check independent of the order of the list.
            Assert.Equal(new[] { "Bitmaps/anim.gif image/png", "Bitmaps/pic.png image/png" },
                images.Elements().Select(x => x.Element("FileName").Value + " " + x.Element("ContentType").Value).OrderBy(x => x));
            // Reads the GIF entry back from the bundle: it must decode as PNG, and its single
            // pixel must be black, the colour of the first frame.
            using (ZipArchive archive = ZipFile.OpenRead(result.Item1.LastDataBundleFilePath))
            using (var stream = new MemoryStream())
            {
                archive.GetEntry("Bitmaps/anim.gif").Open().CopyTo(stream);
                using (var image = new Bitmap(stream))
                {
                    Assert.Equal(ImageFormat.Png.Guid, image.RawFormat.Guid);
                    Assert.Equal(Color.Black.ToArgb(), image.GetPixel(0, 0).ToArgb());
                }
            }

            // A .tif picture gives WARN00020 and a background name without an extension gives
            // ERR00003, yet this compile must finish without throwing.
            Edit("Start/DynPictures.xml", "FileName=\"PIC.png\"", "FileName=\"pic.tif\"");
            Edit("Start/DynPictures.xml", "BackgroundPic=\"anim.gif\"", "BackgroundPic=\"anim\"");
            Compile();
            Assert.Contains(Log, x => x.StartsWith("WARN00020: ") && x.Contains("'pic.tif'"));
            Assert.Contains(Log, x => x.StartsWith("ERR00003: ") && x.Contains("'anim'"));

            // After the name is restored, anim.gif is overwritten with text so that decoding
            // fails. That must end in FAT00010 and a CompilerException, and leave no new temporary
            // files behind.
            Edit("Start/DynPictures.xml", "BackgroundPic=\"anim\"", "BackgroundPic=\"anim.gif\"");
            File.WriteAllText(Path.Combine(Workspace, "Start", "Bitmaps", "anim.gif"), "not a GIF");
            string[] tempFiles = Directory.GetFiles(Path.GetTempPath());
            Assert.Throws<CompilerException>(() => Compile());
            Assert.Contains(Log, x => x.StartsWith("FAT00010: "));
            Assert.Empty(Directory.GetFiles(Path.GetTempPath()).Except(tempFiles));
        }

        [Fact]
        public void OnlyUsedFramesAreCompiledAndAMissingOneIsClonedFromTheGlobalProjectWithTheScreensFrameId()
        {
            var result = Compile();
            XDocument pictures = Pictures(result.Item1);
            List<XElement> frames = ReadBundleXml(result.Item1, "Start/Templates.xml").Descendants("Frame").ToList();

            // Only Frame and Popup are written to Templates.xml, in this order.
            Assert.Equal(new[] { "Frame", "Popup" }, frames.Select(x => (string)x.Attribute("TemplateName")));
            // Frame has an explicit white background, while Popup uses palette entry 4.
            Assert.Equal("#FFFFFF", ColorRef(frames[0], "BackgroundColor").Attribute("Color").Value);
            Assert.Equal("4", ColorRef(frames[1], "BackgroundColor").Attribute("PaletteIndex").Value);
            // frameIdOf returns the FrameId of the first screen with the given ShortName.
            Func<string, string> frameIdOf = screen => (string)pictures.Descendants("Screen").First(x => (string)x.Attribute("ShortName") == screen).Attribute("FrameId");
            // Main uses Frame and Login uses Popup, so each frame must carry the FrameId already
            // held by its screen.
            Assert.Equal(frameIdOf("Main"), (string)frames[0].Attribute("FrameId"));
            Assert.Equal(frameIdOf("Login"), (string)frames[1].Attribute("FrameId"));

            // a free-formed global frame is not compiled, so the screen's frame is found nowhere
            Edit("Global/Templates.xml", "TemplateName=\"Popup\"", "TemplateName=\"Popup\" UseFreeForming=\"1\"");
            Compile();
            // FAT00005 quotes the frame name in lower case, as 'popup'.
            Assert.Contains(Log, x => x.StartsWith("FAT00005: ") && x.Contains("'popup'"));
        }

        /// <summary>
        /// Reads the compiled screens of the Start project.
        /// </summary>
        private XDocument Pictures(CompileContext context)
        {
            return ReadBundleXml(context, "Start/DynPictures.xml");
        }

        /// <summary>
        /// Returns the first element anywhere below container whose Name matches exactly. It throws
        /// if there is none, and when a name appears twice only the first in document order counts.
        /// </summary>
        private static XElement Named(XContainer container, string name)
        {
            return container.Descendants().First(x => (string)x.Attribute("Name") == name);
        }

        /// <summary>
        /// A missing attribute comes out as an empty part, so an element without StartY gives '5  0
        /// 20'.
        /// </summary>
        private static string Box(XElement element)
        {
            return string.Join(" ", new[] { "StartX", "StartY", "Width", "Height" }.Select(x => (string)element.Attribute(x)));
        }

        /// <summary>
        /// Returns the ColorRef nested in the named property element. A missing property element
        /// makes Element run on null and throw NullReferenceException.
        /// </summary>
        private static XElement ColorRef(XElement element, string property)
        {
            return element.Element(property).Element("ColorRef");
        }

        /// <summary>
        /// Joins every attribute as name=value, separated by spaces and in document order, for
        /// example 'PaletteIndex=1 Opacity=0.75'.
        /// </summary>
        private static string Describe(XElement colorRef)
        {
            return string.Join(" ", colorRef.Attributes().Select(x => x.Name.LocalName + "=" + x.Value));
        }
    }
}
