namespace Scada.WebEngine.Compiler.WindowsApi
{
    /// <summary>
    /// Win32 window style bits.
    /// </summary>
    internal static class WindowStyles
    {
        /// <summary>
        /// Gives the window a thin-line border.
        /// </summary>
        internal const int WS_BORDER = 0x00800000;
    }

    /// <summary>
    /// Win32 edit control style bits.
    /// </summary>
    internal static class EditStyles
    {
        /// <summary>
        /// The edit control shows a masking character instead of the typed text.
        /// </summary>
        internal const int ES_PASSWORD = 0x0020;
    }
}
