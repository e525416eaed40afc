using System;
using System.Runtime.InteropServices;

namespace Scada.WebEngine.Compiler.WindowsApi
{
    /// <summary>
    /// Byte-sized to match the one-byte lfCharSet field of the Win32 LOGFONT structure.
    /// HANGEUL_CHARSET and HANGUL_CHARSET are both 129, so Enum.ToString on that value may return
    /// either name; compare numerically. Values are not declared in numeric order (OEM_CHARSET 255
    /// comes before JOHAB_CHARSET 130), so declaration order means nothing.
    /// </summary>
    internal enum FontCharSet : byte
    {
        /// <summary>
        /// ANSI character set. 
        /// </summary>
        ANSI_CHARSET = 0,

        /// <summary>
        /// Default character set.
        /// </summary>
        DEFAULT_CHARSET = 1,

        /// <summary>
        /// SYMBOL character set.
        /// </summary>
        SYMBOL_CHARSET = 2,

        /// <summary>
        /// Shift JIS character set.
        /// </summary>
        SHIFTJIS_CHARSET = 128,

        /// <summary>
        /// Hangeul character set.
        /// </summary>
        HANGEUL_CHARSET = 129,

        /// <summary>
        /// Hangul character set.
        /// </summary>
        HANGUL_CHARSET = 129,

        /// <summary>
        /// GB2312 character set.
        /// </summary>
        GB2312_CHARSET = 134,

        /// <summary>
        /// Chinese Big5 character set.
        /// </summary>
        CHINESEBIG5_CHARSET = 136,

        /// <summary>
        /// OEM character set.
        /// </summary>
        OEM_CHARSET = 255,

        /// <summary>
        /// Johab character set.
        /// </summary>
        JOHAB_CHARSET = 130,

        /// <summary>
        /// Hebrew character set.
        /// </summary>
        HEBREW_CHARSET = 177,

        /// <summary>
        /// Arabic character set.
        /// </summary>
        ARABIC_CHARSET = 178,

        /// <summary>
        /// Greek character set.
        /// </summary>
        GREEK_CHARSET = 161,

        /// <summary>
        /// Turkish character set.
        /// </summary>
        TURKISH_CHARSET = 162,

        /// <summary>
        /// Vietnamese character set.
        /// </summary>
        VIETNAMESE_CHARSET = 163,

        /// <summary>
        /// Thai character set.
        /// </summary>
        THAI_CHARSET = 222,

        /// <summary>
        /// Eastern European character set.
        /// </summary>
        EASTEUROPE_CHARSET = 238,

        /// <summary>
        /// Russian character set.
        /// </summary>
        RUSSIAN_CHARSET = 204,

        /// <summary>
        /// Mac character set.
        /// </summary>
        MAC_CHARSET = 77,

        /// <summary>
        /// Baltic character set.
        /// </summary>
        BALTIC_CHARSET = 186
    }

    /// <summary>
    /// Not marked [Flags], yet values are combined: the low four bits hold the precision and the
    /// high bits are flags. For example, CLIP_LH_ANGLES | CLIP_STROKE_PRECIS = 0x10 | 0x02 = 0x12.
    /// CLIP_EMBEDDED is 8 &lt;&lt; 4 = 0x80, the top bit of the byte.
    /// </summary>
    internal enum FontClipPrecision : byte
    {
        CLIP_DEFAULT_PRECIS = 0,
        CLIP_CHARACTER_PRECIS = 1,
        CLIP_STROKE_PRECIS = 2,
        /// <summary>
        /// A mask, not a precision; AND a value with it to get the precision part, e.g. 0x12 &amp;
        /// 0xf = 2.
        /// </summary>
        CLIP_MASK = 0xf,
        CLIP_LH_ANGLES = (1 << 4),
        CLIP_TT_ALWAYS = (2 << 4),
        CLIP_DFA_DISABLE = (4 << 4),
        CLIP_EMBEDDED = (8 << 4)
    }

    /// <summary>
    /// Pitch sits in the low bits and family in bits 4 to 7, e.g. VARIABLE_PITCH | FF_SWISS = 0x02
    /// | 0x20 = 0x22. Families are a 4-bit number, not separate bits: FF_MODERN (0x30) contains the
    /// bits of FF_ROMAN and FF_SWISS, so HasFlag(FF_ROMAN) is true for it; test (value &amp; 0xF0)
    /// instead. DEFAULT_PITCH and FF_DONTCARE are both 0, so HasFlag on either is always true.
    /// </summary>
    [Flags]
    internal enum FontPitchAndFamily : byte
    {
        /// <summary>
        /// The default pitch, proportional with serifs.
        /// </summary>
        DEFAULT_PITCH = 0,

        /// <summary>
        /// A fixed pitch font.
        /// </summary>
        FIXED_PITCH = 1,

        /// <summary>
        /// A variable pitch font.
        /// </summary>
        VARIABLE_PITCH = 2,

        /// <summary>
        /// Do not care or don't know.
        /// </summary>
        FF_DONTCARE = (0 << 4),

        /// <summary>
        /// Proportional with serifs, like Times New Roman.
        /// </summary>
        FF_ROMAN = (1 << 4),

        /// <summary>
        /// Proportional without serifs, like Arial.
        /// </summary>
        FF_SWISS = (2 << 4),

        /// <summary>
        /// Fixed pitch, serif or sans serif, like Courier New or Pica.
        /// </summary>
        FF_MODERN = (3 << 4),

        /// <summary>
        ///  Looks like handwriting, like Cursive.
        /// </summary>
        FF_SCRIPT = (4 << 4),

        /// <summary>
        /// Novelty fonts, like Old English.
        /// </summary>
        FF_DECORATIVE = (5 << 4)
    }

    internal enum FontPrecision : byte
    {
        /// <summary>
        /// Default precision, which is equivalent to specifying no precision flag.
        /// </summary>
        OUT_DEFAULT_PRECIS = 0,

        /// <summary>
        /// Not used.
        /// </summary>
        OUT_STRING_PRECIS = 1,

        /// <summary>
        /// Not used.
        /// </summary>
        OUT_CHARACTER_PRECIS = 2,

        /// <summary>
        /// Not used.
        /// </summary>
        OUT_STROKE_PRECIS = 3,

        /// <summary>
        /// Requests that only TrueType fonts be used. 
        /// This flag has no effect on other font types.
        /// Not supported in Win9.x.
        /// </summary>
        OUT_TT_PRECIS = 4,

        /// <summary>
        /// Requests that only device fonts be used.
        /// </summary>
        OUT_DEVICE_PRECIS = 5,

        /// <summary>
        /// Instructs the font mapper to choose a raster font when both 
        ///  raster and TrueType fonts are available.
        /// </summary>
        OUT_RASTER_PRECIS = 6,

        /// <summary>
        /// Requests that only TrueType fonts are used. 
        /// If no TrueType font is installed, System font is used.
        /// Not supported in Win9.x.
        /// </summary>
        OUT_TT_ONLY_PRECIS = 7,

        /// <summary>
        /// Specifies the best outline font match.
        /// Not supported in Win9.x
        /// </summary>
        OUT_OUTLINE_PRECIS = 8,

        /// <summary>
        /// Specifies the best outline font match using the screen font rasterizer.
        /// Not supported in Win9.x
        /// </summary>
        OUT_SCREEN_OUTLINE_PRECIS = 9,

        /// <summary>
        /// Instructs the font mapper to choose a Type 1 font when a face name 
        /// is specified that maps to both a Type 1 font and a TrueType font.
        /// </summary>
        OUT_PS_ONLY_PRECIS = 10
    }

    internal enum FontQuality : byte
    {
        /// <summary>
        /// Do not care quality.
        /// </summary>
        DEFAULT_QUALITY = 0,

        /// <summary>
        /// The quality of the font system is not important (level 0).
        /// </summary>
        DRAFT_QUALITY = 1,

        /// <summary>
        /// The characteristics of the logical font should be approximated 
        /// when the selected font rendering is made (level 3).
        /// </summary>
        PROOF_QUALITY = 2,

        /// <summary>
        /// The font rendering must not be an antialiased font (level 1).
        /// </summary>
        NONANTIALIASED_QUALITY = 3,

        /// <summary>
        /// The font rendering must be antialiased if the font supports it (level 2).
        /// </summary>
        ANTIALIASED_QUALITY = 4,

        /// <summary>
        /// Clear Type antialiased , if the font supports it (level 4).
        /// </summary>
        CLEARTYPE_QUALITY = 5,

        /// <summary>
        /// Specifies that Microsoft's Cleartype technology is used so that font smoothing
        /// taken 'as is' rather than adjusted for selection and background colors
        /// </summary>
        CLEARTYPE_NATURAL_QUALITY = 6
    }

    /// <summary>
    /// Int-sized because LOGFONT's lfWeight is a 32-bit field. FW_DONTCARE (0) leaves the weight
    /// choice to the font mapper.
    /// </summary>
    internal enum FontWeight
    {
        FW_DONTCARE = 0,
        FW_THIN = 100,
        FW_EXTRALIGHT = 200,
        FW_LIGHT = 300,
        FW_NORMAL = 400,
        FW_MEDIUM = 500,
        FW_SEMIBOLD = 600,
        FW_BOLD = 700,
        FW_EXTRABOLD = 800,
        FW_HEAVY = 900
    }

    internal static class Gdi32
    {
        /// <summary>
        /// CharSet.Auto picks the wide-character entry point on current Windows, so LOGFONT's face
        /// name must marshal with the same character set. Returns an HFONT, or IntPtr.Zero on
        /// failure, and the handle is a GDI object that has to be released with DeleteObject.
        /// </summary>
        [DllImport("gdi32.dll", CharSet = CharSet.Auto)]
        internal static extern IntPtr CreateFontIndirect([In, MarshalAs(UnmanagedType.LPStruct)] LOGFONT lplf);
    }
}
