using Scada.WebEngine.Compiler.Messages;
using Scada.WebEngine.Compiler.SourceModel;
using Scada.WebEngine.Data;
using Scada.WebEngine.Data.ScadaAPI;
using Scada.WebEngine.Data.Serializer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace Scada.WebEngine.Compiler
{
    /// <summary>
    /// This class exports the symbols which are linked in the screens thanks to the symbols library.
    /// </summary>
    class SymbolLibraryExporter : ISymbolLibraryExporter
    {
        private readonly IMessageSink _messageSink;

        private readonly IEditorApplication _application;

        /// <summary>
        /// Maps (project, class, symbol) to the temporary file holding that symbol's export, so
        /// each symbol is exported from the library only once per exporter.
        /// </summary>
        private readonly Dictionary<Tuple<string, string, string>, string> _exportCache;


        private readonly ObjectModelSerializer<SubjectSource> _xmlModelSerializer;

        private readonly Action<IEnumerable<IPropertyObject>, IPropertyObject> _disableObjectAction;


        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="application">The editor application.</param>
        /// <param name="messageSink">The message sink.</param>
        /// <param name="xmlModelSerializer">The xml-serializer.</param>
        /// <param name="disableObjectAction">The action which disables objects.</param>
        internal SymbolLibraryExporter(IMessageSink messageSink, IEditorApplication application, ObjectModelSerializer<SubjectSource> xmlModelSerializer, Action<IEnumerable<IPropertyObject>, IPropertyObject> disableObjectAction)
        {
            _messageSink = messageSink;
            _application = application;
            _xmlModelSerializer = xmlModelSerializer;
            _disableObjectAction = disableObjectAction;

            _exportCache = new Dictionary<Tuple<string, string, string>, string>();
        }

        #region ISymbolLibraryExporter Members

        /// <summary>
        /// Exports a symbol with a path name.
        /// </summary>
        /// <param name="projectName">The project name.</param>
        /// <param name="linkName">The path of the symbol with the class name (optional backslash as delimiter).</param>
        /// <returns>The symbol as a <see cref="SymbolSource"/> object (or <b>Null</b> if no symbol was found).</returns>
        public SymbolSource GetSymbol(string projectName, string linkName)
        {
            if (string.IsNullOrEmpty(linkName))
            {
                return null;
            }

            // "Class\Symbol" yields a class and a symbol, and a single segment is a symbol with no
            // class. Segments after the second are ignored, so "A\B\C" looks up symbol "B" in
            // class "A".
            string[] linkArray = linkName.Split(new char[] { '\\' });

            string className = linkArray[0];
            string symbolName = linkArray[0];

            if (linkArray.Length > 1)
            {
                symbolName = linkArray[1];
            }
            else
            {
                className = null;
            }

            return GetSymbol(projectName, symbolName, className);
        }

        /// <summary>
        /// Exports a symbol with a class- and symbol-name.
        /// </summary>
        /// <param name="projectName">The project name.</param>
        /// <param name="symbolName">The name of the symbol.</param>
        /// <param name="className">The name of the class (optional).</param>
        /// <returns>The symbol as a <see cref="SymbolSource"/> object (or <b>Null</b> if no symbol was found).</returns>
        public SymbolSource GetSymbol(string projectName, string symbolName, string className)
        {
            if (string.IsNullOrEmpty(symbolName))
            {
                return null;
            }

            IProject project = _application.GetProjectByName(projectName);

            string tempExportFile = null;
            bool result = true;

            // The class name, even when null, is part of the key, so "Sym" and "Cls\Sym" are
            // cached separately.
            var cacheKey = new Tuple<string, string, string>(projectName, className, symbolName);
            if (_exportCache.ContainsKey(cacheKey))
            {
                tempExportFile = _exportCache[cacheKey];
                result = true;
            }
            else
            {
                // GetTempFileName creates an empty file on disk. It stays there until
                // DeleteExportFiles runs, or is removed right away if the export fails.
                tempExportFile = Path.GetTempFileName();

                result = project.Symbols.SingleExport(symbolName, className, tempExportFile);

                if (!result)
                {
                    // Failed lookups are not cached, so a later request for the same symbol tries
                    // the export again and posts the message again.
                    _messageSink.PostMessage(MessageCodes.SymbolLibraryExporterSymbolNotFound, className, symbolName);
                    File.Delete(tempExportFile);
                }
                else 
                {
                    _exportCache.Add(cacheKey, tempExportFile);
                }
            }


            if (result)
            {
                // The cached file is deserialized on every call, so each caller gets its own
                // object graph. Only the first symbol under "Symbols" is returned.
                return _xmlModelSerializer.Deserialize(tempExportFile, null, null, _disableObjectAction).GetItems<SymbolSource>("Symbols").FirstOrDefault();
            }

            return null;
        }

        #endregion ISymbolLibraryExporter Members

        /// <summary>
        /// Deletes the temporary files of the exported symbols.
        /// </summary>
        internal void DeleteExportFiles()
        {
            // Removes every cached file and empties the cache, so later GetSymbol calls export
            // again.
            foreach (string tempExportFile in _exportCache.Values)
            {
                File.Delete(tempExportFile);
            }

            _exportCache.Clear();
        }
    }


}
