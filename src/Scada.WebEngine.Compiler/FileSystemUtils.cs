/*
 * Deletes a file when it exists, and turns any failure into a posted message plus a
 * CompilerException that wraps the original exception.
 */
using Scada.Common;
using Scada.WebEngine.Compiler.Messages;
using System;
using System.IO;

namespace Scada.WebEngine.Compiler
{
    /// <summary>
    /// This class contains helpers for the compiler.
    /// </summary>
    internal static class FileSystemUtils
    {
        internal static void DeleteFile(IMessageSink messageSink, string filePath)
        {
            //Argumentvalidation.
            ArgumentValidation.ValidateFilePath("filePath", filePath);

            // A missing file is not an error; only a delete that throws is reported.
            try
            {
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }
            }
            catch(Exception ex)
            {
                messageSink.PostMessage(MessageCodes.DeleteFileFailed, filePath);
                throw new CompilerException(MessageCodes.DeleteFileFailed.GetFormatedMessage(filePath), ex);
            }
        }

    }
}
