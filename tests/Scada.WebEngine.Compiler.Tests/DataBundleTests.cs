/*
 * Drives DataBundleManager through the life of one bundle. CreateDataBundle sets up a working
 * folder and the target zip path, and the path getters place module files under the project's
 * folder. Language and bitmap files are then copied in, WorkspaceContext writes the metadata, and
 * SaveDataBundle packs everything into the out folder. Disposing the manager must delete the
 * working folder but keep the zip.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using Scada.WebEngine.Data;
using Scada.WebEngine.Data.MetadataFormat;
using Scada.WebEngine.Data.TemplateModel;
using Xunit;

namespace Scada.WebEngine.Compiler.Tests
{
    public class DataBundleTests
    {
        [Fact]
        public void BundleHoldsModuleFilesLanguageFilesImagesAndMetadataAndIsRemovedOnDispose()
        {
            // Unique temp root; the finally block removes it even when an assertion fails.
            string root = Path.Combine(Path.GetTempPath(), "DataBundleTests_" + Guid.NewGuid().ToString("N"));
            string source = Path.Combine(root, "source");
            string output = Path.Combine(root, "out");
            Directory.CreateDirectory(source);
            File.WriteAllText(Path.Combine(source, "English.txt"), "Hello|Hello");
            File.WriteAllBytes(Path.Combine(source, "x.png"), new byte[] { 1, 2, 3 });

            try
            {
                string working;
                using (var manager = new DataBundleManager(output))
                {
                    manager.CreateDataBundle("Start");
                    // The working folder is taken to be the folder that holds the metadata file,
                    // and the later paths are checked relative to it.
                    working = Path.GetDirectoryName(manager.GetWorkspaceFilePath());
                    Assert.Equal(Path.Combine(output, "Start.zip"), manager.DataBundleFilePath);

                    // The project folder name is read back from the manager rather than assumed to
                    // equal "Start".
                    string dir = manager.GetProjectDirectoryName("Start");
                    Assert.True(Directory.Exists(Path.Combine(working, dir)));
                    Assert.Equal(Path.Combine(working, dir, "Templates.xml"), manager.GetTemplatesFilePath(dir));
                    Assert.Equal(Path.Combine(working, dir, "DynPictures.xml"), manager.GetDynPicturesFilePath(dir));
                    Assert.Equal(Path.Combine(working, dir, "FontLists.xml"), manager.GetFontListFilePath(dir));
                    Assert.Equal(Path.Combine(working, dir, "ColorPalettes.xml"), manager.GetColorPaletteFilePath(dir));
                    Assert.Equal(Path.Combine(working, dir, "Scripts.xml"), manager.GetScriptsFilePath(dir));
                    Assert.Equal(Path.Combine(working, dir, "RtFunctions.xml"), manager.GetRtFunctionsFilePath(dir));
                    Assert.Equal(Path.Combine(working, dir, "Variables.xml"), manager.GetVariablesFilePath(dir));
                    Assert.Equal(Path.Combine(working, dir, "VariableTypes.xml"), manager.GetVariableTypesFilePath(dir));
                    // Writes content so the templates file exists and can be found in the zip
                    // later.
                    File.WriteAllText(manager.GetTemplatesFilePath(dir), "<Subject />");

                    // Language files go into a Languages subfolder of the project's folder.
                    manager.CopyToLanguageFilesFolder(dir, source, "English.txt");
                    Assert.Equal(Path.Combine(working, dir, "Languages"), manager.GetLanguageFileDirectory(dir));
                    Assert.True(File.Exists(Path.Combine(working, dir, "Languages", "English.txt")));

                    string targetFilePath, localPath;
                    // Bitmaps go to a shared Bitmaps folder at the working root, not under the
                    // project; localPath is the forward-slash form that is used in the metadata
                    // and as the zip entry.
                    Assert.True(manager.TryCopyToBitmapFolder(source, "x.png", out targetFilePath, out localPath));
                    Assert.Equal("Bitmaps/x.png", localPath);
                    Assert.Equal(Path.Combine(working, "Bitmaps", "x.png"), targetFilePath);
                    Assert.True(File.Exists(targetFilePath));
                    // A missing source file returns false and sets both out values to null rather
                    // than throwing.
                    Assert.False(manager.TryCopyToBitmapFolder(source, "missing.png", out targetFilePath, out localPath));
                    Assert.Null(targetFilePath);
                    Assert.Null(localPath);

                    // The context is built on the same manager, so Save writes to
                    // GetWorkspaceFilePath, which is loaded below.
                    var context = new WorkspaceContext(manager);
                    context.CreateNew();
                    var project = new Project { Name = "Start", Directory = dir, IsStartProject = true };
                    project.Screens.Add(new ScreenMetadata { Name = "Main", ScreenId = "1", TypeId = ScreenTypes.Specific });
                    context.AddProject(project);
                    context.Workspace.ImageFiles = new[] { new ImageFile { FileName = "Bitmaps/x.png", ContentType = "image/png" } };
                    Assert.Same(project, context.Projects.Single());
                    context.Save();

                    XDocument metadata = XDocument.Load(manager.GetWorkspaceFilePath());
                    Assert.Equal("Start", metadata.Descendants("Project").Single().Element("Name").Value);
                    // The screen type enum is written by name, not as a number.
                    Assert.Equal("Specific", metadata.Descendants("ScreenMetadata").Single().Element("TypeId").Value);
                    Assert.Equal("Bitmaps/x.png", metadata.Descendants("ImageFile").Single().Element("FileName").Value);

                    // The zip entries are relative to the working folder, such as
                    // Start/Templates.xml and Workspace.xml at the top level.
                    manager.SaveDataBundle();
                    using (ZipArchive archive = ZipFile.OpenRead(manager.DataBundleFilePath))
                    {
                        string[] entries = archive.Entries.Select(x => x.FullName).ToArray();
                        Assert.Contains("Start/Templates.xml", entries);
                        Assert.Contains("Start/Languages/English.txt", entries);
                        Assert.Contains("Bitmaps/x.png", entries);
                        Assert.Contains("Workspace.xml", entries);
                    }
                }

                // Checked after the using block: Dispose has removed the working folder while the
                // zip in the out folder remains.
                Assert.False(Directory.Exists(working));
                Assert.True(File.Exists(Path.Combine(output, "Start.zip")));
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }
    }
}
