/*
 * Reads small exports through ObjectModelSerializer into the SourceModel classes. The tests check
 * how TypeIDs choose classes, how values are converted, and how bad or unknown content is reported
 * and removed. They also cover the include and branch filters with their notify callback, and the
 * order in which ObjectGraphVisitor calls a handler. Read wraps each fragment in a
 * Subject/Apartments/Apartment shell and writes it to this instance's temp file before
 * deserializing; Dispose deletes that file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Scada.WebEngine.Compiler.SourceModel;
using Scada.WebEngine.Data;
using Scada.WebEngine.Data.Serializer;
using Xunit;

namespace Scada.WebEngine.Compiler.Tests
{
    public class ObjectModelTests : IDisposable
    {
        /// <summary>
        /// GetTempFileName creates an empty file, which every call to Read overwrites.
        /// </summary>
        private readonly string _file = Path.GetTempFileName();

        public void Dispose()
        {
            File.Delete(_file);
        }

        /// <summary>
        /// Keeps each code and argument array in posting order so tests can check both.
        /// </summary>
        private class RecordingSink : ISerializerMessageSink
        {
            public readonly List<Tuple<string, object[]>> Messages = new List<Tuple<string, object[]>>();

            public void PostMessage(string messageCode, object[] args)
            {
                Messages.Add(Tuple.Create(messageCode, args));
            }
        }

        private SubjectSource Read(string apartmentXml, ISerializerMessageSink sink = null, Func<IPropertyObject, bool> isIncluded = null,
            Func<IEnumerable<IPropertyObject>, IPropertyObject, bool> canCreateObjectBranch = null,
            Action<IEnumerable<IPropertyObject>, IPropertyObject> notify = null, bool removeObjectsWithUnsupportedValues = true)
        {
            // The fragments use single-quoted attributes, so they join into valid XML without
            // escaping.
            File.WriteAllText(_file, "<Subject ShortName='Export'><Apartments><Apartment ShortName='Start'>" + apartmentXml + "</Apartment></Apartments></Subject>");
            // The optional arguments pass straight through; here
            // removeObjectsWithUnsupportedValues defaults to true.
            return new ObjectModelSerializer<SubjectSource>(CompilerCommon.SourceModelReference, sink)
                .Deserialize(_file, isIncluded, canCreateObjectBranch, notify, removeObjectsWithUnsupportedValues);
        }

        [Fact]
        public void ExportIsReadIntoTheClassesOfItsTypeIdsWithTypedValues()
        {
            // Picture Type 14 and each element's TypeID choose the classes checked below; an
            // element may also name its type directly, as StaticText does.
            SubjectSource subject = Read(
                "<Pictures><Picture ShortName='Main' Type='14'><Elements>" +
                "<Element TypeID='101' Name='Line1' StartX='5' HorizontalOrigin='3'><LnClVariable><VarBinding ProjectVar='Temp' /></LnClVariable></Element>" +
                "<Element TypeID='StaticText' Name='Text1' />" +
                "<Element TypeID='28' MdiControlType='7' Name='List' />" +
                "<Element TypeID='28' MdiControlType='3' Name='Edit' />" +
                "<Element TypeID='999' Name='Gauge' />" +
                "</Elements></Picture></Pictures>" +
                "<Functions><Function TypeID='71' Name='Logout' /><Function TypeID='5' Name='Print' /></Functions>");

            ScreenSource screen = subject.GetItems<ScreenSource>("Pictures").Single();
            Assert.Equal(SourceModel.ScreenTypes.Html, screen.Type);

            // The element order in the export is kept.
            ElementSource[] elements = screen.Elements.ToArray();
            var line = Assert.IsType<LineElementSource>(elements[0]);
            Assert.Equal(5, line.StartX);
            // The numeric attribute HorizontalOrigin='3' is read as the enum value Right.
            Assert.Equal(HorizontalOrientation.Right, line.HorizontalOrigin);
            Assert.Equal("Temp", line.GetProperty<VarBindingSource>("LnClVariable").ProjectVar);
            // A property that is absent from the export reads as null, not as false.
            Assert.Null(line.GetProperty<bool?>("UseBlinkColor"));
            Assert.IsType<StaticTextElementSource>(elements[1]);
            Assert.IsType<ListControlElementSource>(elements[2]);
            // The shared TypeID 28 is split further by MdiControlType: 7 gives the list control
            // class and 3 the general control class.
            Assert.IsType<ControlElementSource>(elements[3]);
            Assert.IsType<UnsupportedElementSource>(elements[4]);
            // An unknown TypeID such as 999 is kept as a placeholder object that still carries the
            // element's name.
            Assert.Equal("Gauge", elements[4].ElementDisplayName);

            FunctionSource[] functions = subject.Functions.ToArray();
            Assert.IsType<LogoutFunctionSource>(functions[0]);
            // Function TypeID 71 maps to the logout class, and 5 to the unsupported placeholder.
            Assert.IsType<UnsupportedFunctionSource>(functions[1]);
            // A list that is missing from the export reads as empty, not null.
            Assert.Empty(subject.GetItems<FrameSource>("Templates"));
        }

        [Fact]
        public void BadValuesAndUnmappedObjectElementsArePostedUndeclaredChildElementsSkipped()
        {
            var sink = new RecordingSink();
            var deleted = new List<IPropertyObject>();
            // Bad has a non-numeric StartX, Gadget is an unmapped object element, and Unknown is
            // an undeclared child of Picture whose content is skipped.
            const string elements = "<Pictures><Picture ShortName='Main'><Elements>" +
                "<Element TypeID='101' StartX='abc' Name='Bad' /><Gadget /><Element TypeID='102' Name='Good' />" +
                "</Elements><Unknown><Element TypeID='101' /></Unknown></Picture></Pictures>";

            // With removal on, Bad is dropped and reported through notify, while Gadget is only
            // posted to the sink.
            ElementSource[] read = Read(elements, sink, notify: (parents, o) => deleted.Add(o)).GetItems<ScreenSource>("Pictures").Single().Elements.ToArray();

            Assert.Equal(new[] { "Good" }, read.Select(x => x.Name));
            Assert.Equal("Bad", ((ElementSource)deleted.Single()).Name);
            // Only two messages: the undeclared Unknown element and the Element inside it produce
            // none.
            Assert.Equal(new[] { "ObjectModelValueNotSupported", "ObjectModelMappingError" }, sink.Messages.Select(x => x.Item1));
            // The first argument is the object's path, built from class names with each object's
            // name in brackets.
            Assert.EndsWith("/ScreenSource[Main]/LineElementSource[Bad]", (string)sink.Messages[0].Item2[0]);
            // The rest of the arguments are the property name and its raw text.
            Assert.Equal(new object[] { "StartX", "abc" }, sink.Messages[0].Item2.Skip(1));
            Assert.Equal("Gadget", sink.Messages[1].Item2[1]);

            // The same sink is reused, so its messages now pile up after the first two; only the
            // returned elements are checked.
            read = Read(elements, sink, removeObjectsWithUnsupportedValues: false).GetItems<ScreenSource>("Pictures").Single().Elements.ToArray();
            Assert.Equal(new[] { "Bad", "Good" }, read.Select(x => x.Name));
            // With removal off, Bad is kept but its unconvertible StartX is left out of its
            // properties.
            Assert.False(read[0].Properties.ContainsKey("StartX"));
        }

        [Fact]
        public void FiltersLeaveOutTheObjectOrItsWholeBranch()
        {
            var deleted = new List<IPropertyObject>();
            const string pictures = "<Pictures>" +
                "<Picture ShortName='A'><Elements><Element TypeID='107' Name='Text' /><Element TypeID='101' Name='Line'><VisVariable><VarBinding ProjectVar='X' /></VisVariable></Element></Elements></Picture>" +
                "<Picture ShortName='B'><Elements><Element TypeID='107' Name='Text' /><Element TypeID='102' Name='Rect' /></Elements></Picture>" +
                "</Pictures>";

            ScreenSource[] screens = Read(pictures,
                isIncluded: o => !(o is StaticTextElementSource),
                canCreateObjectBranch: (parents, o) => !(o is VarBindingSource && parents.First() is LineElementSource),
                notify: (parents, o) => deleted.Add(o)).GetItems<ScreenSource>("Pictures");

            Assert.Equal("B", screens.Single().ShortName);
            Assert.Equal(new[] { "Rect" }, screens.Single().Elements.Select(x => x.Name));
            // Notify calls follow reading order: A's static text, then screen A for the rejected
            // branch, then B's static text; elements carry Name and screens ShortName.
            Assert.Equal(new[] { "Text", "A", "Text" }, deleted.Select(x => x.GetProperty<string>("Name") ?? x.GetProperty<string>("ShortName")));
        }

        /// <summary>
        /// Records enter, simple and leave calls as text. Each enter returns the object's class
        /// name, which the trace shows as the parameter passed to its children.
        /// </summary>
        private class RecordingHandler : IObjectGraphElementVisitHandler<ISource, string>
        {
            public readonly List<string> Calls = new List<string>();

            private static string Path(Stack<ISource> parents)
            {
                // A stack enumerates from the top, so Reverse lists the path from the root down.
                return string.Join(">", parents.Reverse().Select(x => x.GetType().Name));
            }

            public string VisitElement(Stack<ISource> parentObjectStack, ISource propertyObject, string propertyName, string parameter)
            {
                Calls.Add(string.Format("enter {0} as {1} under [{2}] with {3}", propertyObject.GetType().Name, propertyName, Path(parentObjectStack), parameter));
                return propertyObject.GetType().Name;
            }

            public string VisitSimpleProperty(Stack<ISource> parentObjectStack, string propertyName, string parameter)
            {
                // Only two property names are logged, which keeps the expected trace short.
                if (propertyName == "ProjectVar" || propertyName == "Picture")
                    Calls.Add(string.Format("simple {0} of {1} with {2}", propertyName, parentObjectStack.Peek().GetType().Name, parameter));
                return parameter;
            }

            public string VisitElementChildsCompleted(Stack<ISource> parentObjectStack, ISource propertyObject, string propertyName, string parameter)
            {
                Calls.Add(string.Format("leave {0} under [{1}]", propertyObject.GetType().Name, Path(parentObjectStack)));
                // The parameter here is the one the object was entered with, and the root's return
                // value becomes Visit's result.
                return "done " + parameter;
            }
        }

        [Fact]
        public void VisitorWalksEachObjectWithItsParentStackAndReturnsTheRootResult()
        {
            var function = new SwitchScreenFunctionSource { ScreenSwitch = new SwitchScreenSource { Picture = "Main" } };
            // Both substitutes sit in one list property, and each is visited under that property's
            // name.
            function.ScreenSwitch.SetPropertyValue("SubstiVarSources", new List<IPropertyObject> { new SubstituteSource(), new SubstituteSource() });
            var handler = new RecordingHandler();

            // The root is entered with an empty property name and an empty parent stack, and it
            // receives "start".
            string result = new ObjectGraphVisitor<ISource, string>(handler).Visit(function, "start");

            Assert.Equal("done SwitchScreenFunctionSource", result);
            // A list property gives one enter/leave pair per item, and the parent stack never
            // includes the object being visited.
            Assert.Equal(new[]
            {
                "enter SwitchScreenFunctionSource as  under [] with start",
                "enter SwitchScreenSource as ScreenSwitch under [SwitchScreenFunctionSource] with SwitchScreenFunctionSource",
                "simple Picture of SwitchScreenSource with SwitchScreenSource",
                "enter SubstituteSource as SubstiVarSources under [SwitchScreenFunctionSource>SwitchScreenSource] with SwitchScreenSource",
                "leave SubstituteSource under [SwitchScreenFunctionSource>SwitchScreenSource]",
                "enter SubstituteSource as SubstiVarSources under [SwitchScreenFunctionSource>SwitchScreenSource] with SwitchScreenSource",
                "leave SubstituteSource under [SwitchScreenFunctionSource>SwitchScreenSource]",
                "leave SwitchScreenSource under [SwitchScreenFunctionSource]",
                "leave SwitchScreenFunctionSource under []",
            }, handler.Calls);
        }
    }
}
