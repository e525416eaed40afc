/*
 * Exercises the lookup rules of the per-project compiler info without running a compile. It
 * creates a Start data bundle in the temp directory and registers a Global and a Start project in
 * a fresh SourceModelContext. SharedCompilerInfo is built from that context and an editor
 * application over Workspaces/Basic. The single project info is then filled and queried directly.
 */
using System.IO;
using System.Linq;
using Scada.WebEngine.Compiler.Messages;
using SourceModelContext = Scada.WebEngine.Compiler.SourceModel.SourceModelContext;
using Scada.WebEngine.Data;
using Scada.WebEngine.Data.MetadataFormat;
using Scada.WebEngine.Data.TemplateModel;
using Xunit;

namespace Scada.WebEngine.Compiler.Tests
{
    public class SharedCompilerInfoTests
    {
        [Fact]
        public void ProjectInfoFollowsItsRulesForFramesFontsVariablesAndScreens()
        {
            string workspace = Path.Combine("Workspaces", "Basic");
            using (var manager = new DataBundleManager(Path.GetTempPath()))
            {
                var context = new SourceModelContext(manager);
                manager.CreateDataBundle("Start");
                context.CreateNew();
                context.SetGlobalProject(new Project { Name = "Global", Directory = manager.GetProjectDirectoryName("Global") });
                context.AddProject(new Project { Name = "Start", Directory = manager.GetProjectDirectoryName("Start") });

                var info = new SharedCompilerInfo(new MessageNLogSink(), context, new ZenonEditor.EditorApplication(workspace));
                // Single asserts that only Start gets an entry in ProjectCompilerInfos, while the
                // global project is reached through GlobalProjectCompilerInfo.
                ISharedProjectCompilerInfo project = info.ProjectCompilerInfos.Single();
                Assert.True(info.GlobalProjectCompilerInfo.IsGlobalProject);
                Assert.False(project.IsGlobalProject);

                // Frame names match case-insensitively: adding MAIN again returns Main's id, and
                // 'main' finds it.
                string frameId = project.AddFrame("Main");
                string found;
                Assert.Equal(frameId, project.AddFrame("MAIN"));
                Assert.True(project.FindFrameIdByName("main", out found));
                Assert.Equal(frameId, found);
                Assert.False(project.ContainsFrameName("Other"));

                // List names match case-insensitively too, since STANDARD reaches Standard. 'big'
                // finds Big with number 3, but Small, which is in the Other list, is not found by
                // name, although its number 4 is.
                project.AddFontList("Other");
                project.AddFontList("Standard");
                project.AddFontListItem("Other", "Small", 4);
                project.AddFontListItem("STANDARD", "Big", 3);
                int number;
                Assert.True(project.ContainsFontName("big", out number));
                Assert.Equal(3, number);
                Assert.False(project.ContainsFontName("Small", out number));
                Assert.True(project.ContainsFontNumber(4));

                double factor, offset;
                // An unknown variable gives false together with the identity scale, a factor of 1
                // and an offset of 0.
                Assert.False(project.TryGetVariableScale("Unknown", out factor, out offset));
                Assert.Equal(1.0, factor);
                Assert.Equal(0.0, offset);
                project.AddVariable("Level", 7, 0.5, 10);
                Assert.True(project.TryGetVariableScale("Level", out factor, out offset));
                Assert.Equal(0.5, factor);
                Assert.Equal(10.0, offset);
                DataType dataType;
                // Type id 7 is not registered, so TryGetType fails and returns Real.
                Assert.False(project.TryGetType(7, out dataType));
                Assert.Equal(DataType.Real, dataType);

                ScreenTypes screenType;
                // Screen names match case-insensitively; an unknown screen gives false and Simple.
                project.AddScreen("Browser", "id", ScreenTypes.Specific);
                Assert.True(project.TryGetScreenType("BROWSER", out screenType));
                Assert.Equal(ScreenTypes.Specific, screenType);
                Assert.False(project.TryGetScreenType("Missing", out screenType));
                Assert.Equal(ScreenTypes.Simple, screenType);
            }
        }
    }
}
