/*
 * Copies each image referenced by an object into the bitmap folder of the data bundle once per
 * project and file name, and returns the bundle-local path for the compiled model to use.
 * ExportImage checks the extension against the supported-image table and copies the file from the
 * project's bitmap path on the first request. It may then rewrite the file, registers it with the
 * source model context together with its MIME type, and caches the result. Later requests for the
 * same image return the cached path. CreateNotAnimatedGif replaces a multi-frame image with a PNG
 * of its first frame when the table flags its extension.
 */
using Scada.Common;
using Scada.WebEngine.Compiler.Messages;
using Scada.WebEngine.Compiler.SourceModel;
using Scada.WebEngine.Data;
using Scada.WebEngine.Data.ScadaAPI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Scada.WebEngine.Compiler
{
    /// <summary>
    /// This class copies the image files used by the objects into the data bundle.
    /// </summary>
    /// <remarks>
    /// Images of formats that may hold several frames are reduced to their first frame, which is saved as PNG.
    /// </remarks>
    public class ImageExporter : IImageExporter
    {
        private readonly IEditorApplication _application;
        private readonly IMessageSink _messageSink;
        private readonly ISourceModelContext _sourceModelContext;
        /// <summary>
        /// Maps (project name, trimmed lower-case file name) to (bundle-local path, full target
        /// path). Only successful copies are stored, so a missing image is looked up and reported
        /// again on each request.
        /// </summary>
        private readonly Dictionary<Tuple<string, string>, Tuple<string, string>> _fileDictionary;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="application">The application.</param>
        /// <param name="messageSink">The message sink.</param>
        /// <param name="sourceModelContext">The source model context where images are copied into.</param>
        public ImageExporter(IEditorApplication application, IMessageSink messageSink, ISourceModelContext sourceModelContext)
        {
            //Argumentvalidation.
            ArgumentValidation.Validate("application", application);
            ArgumentValidation.Validate("messageSink", messageSink);
            ArgumentValidation.Validate("sourceModelContext", sourceModelContext);

            //Store values.
            _application = application;
            _messageSink = messageSink;
            _sourceModelContext = sourceModelContext;

            _fileDictionary = new Dictionary<Tuple<string, string>, Tuple<string, string>>();
        }

        #region IImageExporter Members

        /// <summary>
        /// Exports an image used by an object.
        /// </summary>
        /// <param name="projectName">The name of the project.</param>
        /// <param name="parentSources">The hierarchical list of parent sources.</param>
        /// <param name="source">The object source.</param>
        /// <param name="imageFileName">The image file name.</param>
        /// <returns>String - local path of the exported image file</returns>
        public string ExportImage(string projectName, IEnumerable<IPropertyObject> parentSources, IPropertyObject source, string imageFileName)
        {
            //Argumentvalidation.
            ArgumentValidation.ValidateString("projectName", projectName);
            ArgumentValidation.Validate("parentSources", parentSources);
            ArgumentValidation.Validate("source", source);
            ArgumentValidation.ValidateString("imageFileName", imageFileName);

            // A name without an extension, or with an unsupported one, posts a warning and returns
            // null rather than throwing.
            string extension = Path.GetExtension(imageFileName);

            if (string.IsNullOrEmpty(extension))
            {
                _messageSink.PostMessage(MessageCodes.FilesWithoutExtensionNotSupported, Data.Common.GetObjectPath(parentSources, source), imageFileName);
                return null;
            }

            Tuple<string, bool> metaTuple;
            // The table entry holds the MIME type and a flag that makes CreateNotAnimatedGif check
            // the frame count. The lookup uses the lower-cased extension, so ".PNG" and ".png"
            // find the same entry.
            if (!CompilerCommon.SupportedImageExtensions.TryGetValue(extension.ToLower(), out metaTuple))
            {
                _messageSink.PostMessage(MessageCodes.ImageExporterUnsupportedImageType, Data.Common.GetObjectPath(parentSources, source), extension, imageFileName);
                return null;
            }

            string sourceDirectory = _application.GetProjectByName(projectName).BmpModulePath;
            // Trimming and lower-casing make " Logo.PNG" and "logo.png" in the same project one
            // cache entry, so that image is copied and registered once. The same name in two
            // projects gives two entries.
            var fileKey = new Tuple<string, string>(projectName, imageFileName.Trim().ToLower());

            if (!_fileDictionary.ContainsKey(fileKey))
            {
                string targetFilePath;
                string localPath;

                //Copy in the image
                if (!_sourceModelContext.DataBundleManager.TryCopyToBitmapFolder(sourceDirectory, imageFileName, out targetFilePath, out localPath))
                {
                    _messageSink.PostMessage(MessageCodes.ImageExporterImageNotFound, Data.Common.GetObjectPath(parentSources, source), imageFileName);
                    return null;
                }

                string mimeType = CreateNotAnimatedGif(projectName, metaTuple, targetFilePath);
                _fileDictionary.Add(fileKey, new Tuple<string, string>(localPath, targetFilePath));

                // Registration happens only on the first successful copy, so the source model
                // context receives each image once.
                _sourceModelContext.AddImageFile(localPath, mimeType);
            }

            return _fileDictionary[fileKey].Item1;
        }

        #endregion IImageExporter Members

        #region Private Methods

        /// <summary>
        /// Returns the MIME type to register. That is the table's type, or "image/png" when a
        /// flagged image with more than one frame was rewritten as PNG in place at targetFilePath.
        /// Single-frame images are left untouched.
        /// </summary>
        private string CreateNotAnimatedGif(string projectName, Tuple<string, bool> metaTuple, string targetFilePath)
        {
            string mimeType = metaTuple.Item1;

            if (metaTuple.Item2)
            {
                string tempFilePath = null;
                try
                {
                    // The image is read from a temporary copy because Image.FromFile keeps its
                    // file locked until disposed. The first frame has to be saved over the
                    // original path while the image is still open.
                    tempFilePath = Path.GetTempFileName();
                    File.Copy(targetFilePath, tempFilePath, true);
                    using (Image img = Image.FromFile(tempFilePath))
                    {
                        // Only the first frame dimension is inspected. For a three-frame image
                        // this selects frame 0, clones it and saves the clone as PNG.
                        var frameDimension = new FrameDimension(img.FrameDimensionsList[0]);
                        if (img.GetFrameCount(frameDimension) > 1)
                        {
                            img.SelectActiveFrame(frameDimension, 0); 
                            using (var newImg = (Image)img.Clone())
                            {
                                newImg.Save(targetFilePath, ImageFormat.Png);
                                mimeType = "image/png";
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    _messageSink.PostMessage(MessageCodes.ExtractingNonAnimatedGifFailed, projectName, targetFilePath);
                    throw new CompilerException(MessageCodes.ExtractingNonAnimatedGifFailed.GetFormatedMessage(projectName, targetFilePath), ex);
                }
                finally
                {
                    // The temporary copy is removed whether the conversion succeeded or threw.
                    if (tempFilePath != null)
                    {
                        File.Delete(tempFilePath);
                    }
                }
            }

            return mimeType;
        }
        #endregion Private Methods
    }
}
