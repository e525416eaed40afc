/*
 * Mirrors the Win32 LOGFONT layout for platform interop, so the fields must stay in native order.
 */
using System.Runtime.InteropServices;

namespace Scada.WebEngine.Compiler.WindowsApi
{
    /// <summary>
    /// The Win32 LOGFONT structure, as a formatted class.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    internal class LOGFONT
    {
        public int lfHeight;
        public int lfWidth;
        public int lfEscapement;
        public int lfOrientation;
        public FontWeight lfWeight;
        /// <summary>
        /// Each bool is marshalled as a single byte to match the BYTE members of LOGFONT.
        /// </summary>
        [MarshalAs(UnmanagedType.U1)]
        public bool lfItalic;
        [MarshalAs(UnmanagedType.U1)]
        public bool lfUnderline;
        [MarshalAs(UnmanagedType.U1)]
        public bool lfStrikeOut;
        public FontCharSet lfCharSet;
        public FontPrecision lfOutPrecision;
        public FontClipPrecision lfClipPrecision;
        public FontQuality lfQuality;
        public FontPitchAndFamily lfPitchAndFamily;
        /// <summary>
        /// The face name is an inline buffer of 32 characters, and CharSet.Auto decides whether
        /// they are one or two bytes wide.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string lfFaceName;
    }
}
