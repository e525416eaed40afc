using System.Collections.Generic;
using Scada.Common;
using Scada.WebEngine.Compiler.Messages;
using Scada.WebEngine.Compiler.SourceModel;
using Scada.WebEngine.Data;
using Scada.WebEngine.Data.MetadataFormat;

namespace Scada.WebEngine.Compiler
{
    /// <summary>
    /// Exports images used in projects for which screens are generate.
    /// </summary>
    public interface IImageExporter
    {
        /// <summary>
        /// Exports the specified image and returns the exported file name without a file path.
        /// </summary>
        string ExportImage(string projectName, IEnumerable<IPropertyObject> parentSources, IPropertyObject source,
            string imageFileName);
    }
}
