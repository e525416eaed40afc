/*
 * Merges each project's translation files with those of the global project and writes the results
 * back into each project's language-file directory. Run loads the global project's files first
 * into _translationsOfGlobalProject, keyed by upper-cased file name. Each project pass then reads
 * that shared map, so the order of steps in Run matters. The files are plain text with one
 * "key|value" entry per line. A project's own values win over global ones, and global files a
 * project lacks are written out and added to its LanguageFiles.
 */
using Scada.WebEngine.Compiler.Messages;
using Scada.WebEngine.Data.MetadataFormat;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Scada.WebEngine.Compiler
{
    /// <summary>
    ///     This class is contains the code to compile all language files of one or more projects into the DataBundle.
    /// </summary>
    internal class LanguageFileCompiler : CompilerBase
    {
        private readonly IMessageSink _messageSink;
        /// <summary>
        /// Maps an upper-cased language file name to that file's key/value entries from the global
        /// project; it stays empty until CompileGlobalProject has run.
        /// </summary>
        private readonly Dictionary<string, Dictionary<string, string>> _translationsOfGlobalProject;

        public LanguageFileCompiler(IMessageSink messageSink, ISharedCompilerInfo sharedCompilerInfo)
            : base(sharedCompilerInfo)
        {
            _messageSink = messageSink;
            _translationsOfGlobalProject = new Dictionary<string, Dictionary<string, string>>();
        }

        internal void Run()
        {
            _messageSink.PostMessage(MessageCodes.LanguageFileCompilerStart);

            CompileGlobalProject();

            foreach (ISharedProjectCompilerInfo projectCompilerInfo in SharedCompilerInfo.ProjectCompilerInfos)
                CompileProject(projectCompilerInfo);

            _messageSink.PostMessage(MessageCodes.LanguageFileCompilerDone);
        }


        private void CompileGlobalProject()
        {
            ISharedProjectCompilerInfo globalProjectCompilerInfo = SharedCompilerInfo.GlobalProjectCompilerInfo;
            // Without a global project the map stays empty, so CompileProject neither merges nor
            // adds any file.
            if (globalProjectCompilerInfo == null) return;

            _messageSink.PostMessage(MessageCodes.CompilerProject, globalProjectCompilerInfo.ProjectName);
            //read language-files
            string path =
                SharedCompilerInfo.DataBundleManager.GetLanguageFileDirectory(
                    globalProjectCompilerInfo.ProjectDirectory);
            foreach (LanguageFile lf in globalProjectCompilerInfo.LanguageFiles)
            {
                // Upper-casing makes the lookup in CompileProject ignore case, so "de.txt" in a
                // project matches "DE.TXT" in the global project.
                string sourceFilename = lf.FileName.ToUpper();
                string targetFilename = Path.Combine(path, lf.FileName);
                _translationsOfGlobalProject[sourceFilename] = ImportDataFromFile(targetFilename);
            }
        }

        private void CompileProject(ISharedProjectCompilerInfo projectCompilerInfo)
        {
            _messageSink.PostMessage(MessageCodes.CompilerProject, projectCompilerInfo.ProjectName);
            //merge and write language-files
            string path =
                SharedCompilerInfo.DataBundleManager.GetLanguageFileDirectory(
                    projectCompilerInfo.ProjectDirectory);
            foreach (LanguageFile langFile in projectCompilerInfo.LanguageFiles)
            {
                string sourceFilename = langFile.FileName.ToUpper();
                string targetFilename = Path.Combine(path, langFile.FileName);
                // Project files with no global counterpart are left as they are on disk.
                if (_translationsOfGlobalProject.ContainsKey(sourceFilename))
                {
                    Dictionary<string, string> dataOfTargetFile = ImportDataFromFile(targetFilename);
                    MergeData(_translationsOfGlobalProject[sourceFilename], dataOfTargetFile);
                    OverwriteFileWithData(dataOfTargetFile, targetFilename);
                }
            }
            //Write missing language-files
            foreach (KeyValuePair<string, Dictionary<string, string>> translationOfGlobalProject in
                _translationsOfGlobalProject.Where(x => projectCompilerInfo.LanguageFiles.All(l => l.FileName.ToUpper() != x.Key)))
            {
                // The file is written under the upper-cased key, not under the global project's
                // original casing.
                string targetFilename = Path.Combine(path, translationOfGlobalProject.Key);
                OverwriteFileWithData(translationOfGlobalProject.Value, targetFilename);
                //register dynamically  created language file to project
                List<LanguageFile> langFiles = projectCompilerInfo.LanguageFiles.ToList();
                langFiles.Add(new LanguageFile
                {
                    FileName = translationOfGlobalProject.Key
                });
                projectCompilerInfo.LanguageFiles = langFiles.ToArray();
            }
        }

        private static void OverwriteFileWithData(Dictionary<string, string> dataOfTargetFile, string targetFilename)
        {
            var sb = new StringBuilder();
            foreach (KeyValuePair<string, string> entry in dataOfTargetFile)
                sb.AppendFormat("{0}|{1}{2}", entry.Key, entry.Value, Environment.NewLine);
            File.WriteAllText(targetFilename, sb.ToString());
        }

        private static Dictionary<string, string> ImportDataFromFile(string sourceFile)
        {
            var result = new Dictionary<string, string>();

            string[] srcLines = File.ReadAllLines(sourceFile);
            foreach (string srcLine in srcLines)
            {
                // Splitting into at most two parts keeps any further '|' inside the value; for
                // example, "a|b|c" gives key "a" and value "b|c". Lines without '|' are skipped,
                // and a repeated key keeps its last value.
                var arr = srcLine.Split(new[] { '|' }, 2);
                if (arr.Length >= 2)
                    result[arr[0]] = arr[1];
            }

            return result;
        }

        private static void MergeData(Dictionary<string, string> globalData, Dictionary<string, string> projectData)
        {
            foreach (var entry in globalData)
            {
                // Only keys the project lacks are copied, so project translations override global
                // ones; for example, global {A:1, B:2} and project {A:9} give {A:9, B:2}.
                if (!projectData.ContainsKey(entry.Key))
                    projectData[entry.Key] = entry.Value;
            }
        }
    }
}
