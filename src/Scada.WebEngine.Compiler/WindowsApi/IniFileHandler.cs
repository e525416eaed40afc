using System;
using System.IO;
using Scada.Common;

namespace Scada.WebEngine.Compiler.WindowsApi
{
    /// <summary>
    /// Reads values from a Windows INI file (zenon6.ini, local.ini) in managed code.
    /// </summary>
    internal class IniFileHandler
    {
        private readonly string _iniFilePath;

        /// <summary>
        /// Initializes a new instance of the <see cref="IniFileHandler"/> class; the file need not exist.
        /// </summary>
        internal IniFileHandler(string iniFilePath)
        {
            ArgumentValidation.ValidateString("iniFilePath", iniFilePath);

            _iniFilePath = iniFilePath;
        }

        /// <summary>
        /// Reads the value of a key in a section (names compared ignoring case), trimmed;
        /// an empty string when the file, the section or the key is missing.
        /// </summary>
        internal string ReadValue(string section, string key)
        {
            ArgumentValidation.ValidateString("section", section);
            ArgumentValidation.ValidateString("key", key);

            // A missing file gives the same empty string as a missing key, so callers cannot tell
            // the two apart.
            if (!File.Exists(_iniFilePath))
                return string.Empty;

            bool inSection = false;

            // The whole file is read again on every call.
            foreach (string rawLine in File.ReadAllLines(_iniFilePath))
            {
                string line = rawLine.Trim();

                // Only ';' starts a comment line, and only at the start of the trimmed line.
                if (line.Length == 0 || line.StartsWith(";", StringComparison.Ordinal))
                    continue;

                if (line.StartsWith("[", StringComparison.Ordinal))
                {
                    int end = line.IndexOf(']');
                    // A header without ']' takes the rest of the line as the section name.
                    string name = end > 0 ? line.Substring(1, end - 1).Trim() : line.Substring(1).Trim();
                    // A section name that appears again later in the file is searched again.
                    inSection = string.Equals(name, section, StringComparison.OrdinalIgnoreCase);
                    continue;
                }

                if (!inSection)
                    continue;

                // Lines without '=' are skipped. The value is split at the first '=', so it may
                // itself contain '='. The first matching key in file order wins.
                int separator = line.IndexOf('=');
                if (separator < 0)
                    continue;

                if (string.Equals(line.Substring(0, separator).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return line.Substring(separator + 1).Trim();
            }

            return string.Empty;
        }
    }
}
