/*
 * Parses one TARGET-FRAME-REF element from an XML string into a FRAME_MAPPINGTARGET_FRAME_REF.
 * FromXml wraps the string in a scanner and hands it to FromXmlFound. FromXmlFound loops over the
 * attributes and matches each name by comparing raw UTF-16 characters read through the scanner's
 * pointer. Each matched value is stored, and a per-attribute flag makes any repeat throw. Unknown
 * attributes are skipped and DEST is the only required one; element text, if present, becomes
 * Value, and the scanner is left at its next attribute start.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FRAME_MAPPINGTARGET_FRAME_REF_am;
#pragma warning disable SA1513
#pragma warning disable SA1507

using global::System.Globalization;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::System.Threading;
using global::ValreRex.ASLL;
using global::ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class FRAME_MAPPINGTARGET_FRAME_REF
    {
        public static FRAME_MAPPINGTARGET_FRAME_REF FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using XmlScanner s = new(sXml, "TARGET-FRAME-REF", false);
            // The end-tag flag is discarded because only the built object is returned here.
            return FromXmlFound(s, out _);
        }

        internal static unsafe
        FRAME_MAPPINGTARGET_FRAME_REF FromXmlFound(XmlScanner s, out bool bScanEndTag)
        {
            // Reads one 16-bit character at character index iBlock plus iOffset; the sum is
            // doubled because the buffer holds UTF-16, so offsets count characters, not bytes. upt
            // and lpt read two and four characters at once in the same way.
            ushort tpt(uint iBlock, uint iOffset) => *(ushort*)((nint)s.pXml + (nint)((iBlock + iOffset) * 2ul));
            uint upt(uint iBlock, uint iOffset) => *(uint*)((nint)s.pXml + (nint)((iBlock + iOffset) * 2ul));
            long lpt(uint iBlock, uint iOffset) => *(long*)((nint)s.pXml + (nint)((iBlock + iOffset) * 2ul));

            FRAME_MAPPINGTARGET_FRAME_REF FRAME_MAPPINGTARGET_FRAME_REFi = new();

            // Each flag records that its attribute has been seen, so a second occurrence throws
            // DoubleAttribute; B_DEST is also checked after the loop because DEST is required.
            bool B_DEST = false;
            bool B_S = false;
            bool B_T = false;
            bool B_BASE = false;
            bool B_BLUEPRINT_VALUE = false;
            bool B_INDEX = false;

            while (true)
            {
                // The 16 passed to InitScan equals the longest advance below, which is 16
                // characters.
                s.BeginNextAttribute();
                s.InitScan(16);

                // tnGLOBAL is set before each name test and cleared to null once the loop ends.
                s.tnGLOBAL = "DEST";
                // The second character is tested alone first as a cheap filter. Then four
                // characters compared as one long and '=' at offset 4 are joined by OR of their
                // differences, so the result is zero only if every part matches.
                if (tpt(s.iBlockCurrent, 1) == (ushort)'E' && ((lpt(s.iBlockCurrent, 0) - 0x0054005300450044L) |
                                                             tpt(s.iBlockCurrent, 4) - (uint)'=') == 0)
                {
                    // Skips the four name characters and '=', leaving the scanner at the value.
                    s.iBlockCurrent += 5;
                    if (B_DEST)
                    {
                        throw new XmlScanException(Error.DoubleAttribute, "DEST", s.sXmlSource);
                    }
                    // The value is decoded against the EnumNames.FrameTriggeringSubtypes table and
                    // cast to the enum; the writer indexes the same table.
                    FRAME_MAPPINGTARGET_FRAME_REFi.m_DEST = (FRAME_TRIGGERING__SUBTYPES_ENUM)s.DecodeString(EnumNames.FrameTriggeringSubtypes);

                    B_DEST = true;
                    continue;
                }

                s.tnGLOBAL = "S";
                // A one-character name plus '=' fits in a single uint read, so one compare decides
                // the match.
                if (upt(s.iBlockCurrent, 0) == 0x003D_0053U)
                {
                    s.iBlockCurrent += 2;
                    if (B_S)
                    {
                        throw new XmlScanException(Error.DoubleAttribute, "S", s.sXmlSource);
                    }
                    FRAME_MAPPINGTARGET_FRAME_REFi.m_S = s.ConvertEsc();
                    B_S = true;
                    continue;
                }

                s.tnGLOBAL = "T";
                if (upt(s.iBlockCurrent, 0) == 0x003D_0054U)
                {
                    s.iBlockCurrent += 2;
                    if (B_T)
                    {
                        throw new XmlScanException(Error.DoubleAttribute, "T", s.sXmlSource);
                    }
                    FRAME_MAPPINGTARGET_FRAME_REFi.m_T = s.ConvertEsc();
                    B_T = true;
                    continue;
                }

                s.tnGLOBAL = "BASE";
                if (tpt(s.iBlockCurrent, 1) == (ushort)'A' && ((lpt(s.iBlockCurrent, 0) - 0x0045005300410042L) |
                                                             tpt(s.iBlockCurrent, 4) - (uint)'=') == 0)
                {
                    s.iBlockCurrent += 5;
                    if (B_BASE)
                    {
                        throw new XmlScanException(Error.DoubleAttribute, "BASE", s.sXmlSource);
                    }
                    FRAME_MAPPINGTARGET_FRAME_REFi.m_BASE = s.ConvertEsc();
                    B_BASE = true;
                    continue;
                }

                s.tnGLOBAL = "BLUEPRINT-VALUE";
                // All sixteen characters, including the trailing '=', are checked as four long
                // reads OR-ed together.
                if (tpt(s.iBlockCurrent, 1) == (ushort)'L' && ((lpt(s.iBlockCurrent, 0) - 0x00450055004C0042L) |
                                                             (lpt(s.iBlockCurrent, 4) - 0x004E004900520050L) |
                                                             (lpt(s.iBlockCurrent, 8) - 0x00410056002D0054L) |
                                                             (lpt(s.iBlockCurrent, 12) - 0x003D00450055004CL)) == 0)
                {
                    s.iBlockCurrent += 16;
                    if (B_BLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.DoubleAttribute, "BLUEPRINT-VALUE", s.sXmlSource);
                    }
                    FRAME_MAPPINGTARGET_FRAME_REFi.m_BLUEPRINT_VALUE = s.ConvertEsc();
                    B_BLUEPRINT_VALUE = true;
                    continue;
                }

                s.tnGLOBAL = "INDEX";
                // Six characters are checked: a long covers the first four and a uint covers the
                // last two, ending in '='.
                if (tpt(s.iBlockCurrent, 1) == (ushort)'N' && ((lpt(s.iBlockCurrent, 0) - 0x00450044004E0049L) |
                                                             upt(s.iBlockCurrent, 4) - 0x003D_0058U) == 0)
                {
                    s.iBlockCurrent += 6;
                    if (B_INDEX)
                    {
                        throw new XmlScanException(Error.DoubleAttribute, "INDEX", s.sXmlSource);
                    }
                    FRAME_MAPPINGTARGET_FRAME_REFi.m_INDEX = s.ConvertEsc();
                    B_INDEX = true;
                    continue;
                }

                // The loop stops at '>' or '/>'. Anything else that matched no known name is
                // skipped, so unknown attributes do not fail the parse.
                if (tpt(s.iBlockCurrent, 0) == (ushort)'>' || (tpt(s.iBlockCurrent, 0) == (ushort)'/' && tpt(s.iBlockCurrent, 1) == (ushort)'>'))
                {
                    break;
                }
                s.SkipUnknownAttribute();
            }
            s.tnGLOBAL = null;
            // A missing DEST throws, and the error names the element type rather than the
            // attribute.
            if (!B_DEST)
            {
                throw new XmlScanException(Error.MissingAttribute, "FRAME-MAPPINGTARGET-FRAME-REF", s.sXmlSource);
            }
            // A plain '>' means the element has content to read; after '/>', NextIsEndTag supplies
            // the flag instead.
            bScanEndTag = true;
            // delimiter after all attributes
            if (tpt(s.iBlockCurrent, 0) == (ushort)'>')
            {
                s.iBlockCurrent += 1;
            }
            else
            {
                bScanEndTag = s.NextIsEndTag();
            }

            if (bScanEndTag)
            {
                // Value is the text read up to the element end, joined with whatever
                // ReadTagCloseElement returns.
                string tnFRAME_MAPPINGTARGET_FRAME_REF = s.ReadTextUpToElementEnd();
                FRAME_MAPPINGTARGET_FRAME_REFi.m_Value =
                    tnFRAME_MAPPINGTARGET_FRAME_REF + s.ReadTagCloseElement();

                // Both branches call BeginNextAttribute, so the caller always gets the scanner in
                // the same state.
                s.BeginNextAttribute();
            }
            else
            {
                s.BeginNextAttribute();
            }

            return FRAME_MAPPINGTARGET_FRAME_REFi;
        }
    }
}
