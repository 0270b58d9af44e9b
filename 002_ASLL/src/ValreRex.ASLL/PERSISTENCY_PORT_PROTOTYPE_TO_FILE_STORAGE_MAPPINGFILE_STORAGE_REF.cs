/*
 * Writes a reference element to XML and reads it back: a required DEST enum attribute, optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content. ToXml emits the element
 * through the internal writer routine and then a line break. FromXml wraps the input string in a
 * scanner and hands it to jka, which matches attribute names by reading UTF-16 characters straight
 * from the scanner's buffer. Both directions share the m_ fields, so jka's result can be passed
 * back to ToXml, which leaves out null attributes. On input DEST must be present, and no attribute
 * may appear twice.
 */
using DevToolsParserXml = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGFILE_STORAGE_REF;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGFILE_STORAGE_REF : ARRefBase
    {
        /// <summary>
        /// Set by jka from the scanner's enum lookup over c.e.qv. ToXml uses the same table to turn
        /// it back into text.
        /// </summary>
        protected PERSISTENCY_FILE_STORAGE__SUBTYPES_ENUM m_DEST;
        public PERSISTENCY_FILE_STORAGE__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
        /// <summary>
        /// Element text content. It stays null when jka finds no content to read, and ToXml then
        /// writes an empty element body.
        /// </summary>
        protected string m_Value;
        public string Value { get => m_Value; set => m_Value = value; }
        /// <summary>
        /// Writes the whole element through the internal writer routine, then a CR LF pair, so that
        /// each reference written this way ends its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml,sTag,sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size hint for the writer: fixed amounts for the markup, plus 8 per character of each
            // non-null optional attribute. For example, with sTag "FILE-STORAGE-REF" (16 chars)
            // and all optional attributes null: 5+16+8+24+5+5+8+19+9+66+12 = 177. m_Value is not
            // counted.
            int capacity = 5 + sTag.Length + 8 + 24 + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_BASE != null) ? m_BASE.Length * 8 : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + ((m_INDEX != null) ? m_INDEX.Length * 8 : 0) + 66 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is written only when the caller's expected type differs from this class's
            // own type name. A reader can then tell the actual type of the element.
            if (sType != "PERSISTENCY-PORT-PROTOTYPE-TO-FILE-STORAGE-MAPPINGFILE-STORAGE-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"PERSISTENCY-PORT-PROTOTYPE-TO-FILE-STORAGE-MAPPINGFILE-STORAGE-REF\"");
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // The DEST text comes from c.e.qv indexed by the enum's integer value, and is written
            // only when that value is below 1. For any other value the attribute is written with
            // empty quotes.
            if ((int)m_DEST < 1)
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.qv[(int)m_DEST]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // Each optional attribute is written only when its field is non-null, and its value
            // goes through the same writer call as the element content.
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_BASE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_INDEX != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            if (m_Value != null)
            {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }
            // Closes the element with the same sTag that opened it, so the tag names always match.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Parses a single element from a string. The scanner is built for the element name
        /// FILE-STORAGE-REF and disposed by the using declaration. jka's end-tag flag is not used
        /// here.
        /// </summary>
        public static PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGFILE_STORAGE_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using DevToolsParserXml parserXml = new DevToolsParserXml(sXml, "FILE-STORAGE-REF", false);
            bool bScanEndTag;
            return jka(parserXml,out bScanEndTag);
        }

        /// <summary>
        /// Walks the attributes in the order they appear. Each pass tries DEST, S, T, BASE,
        /// BLUEPRINT-VALUE and INDEX in turn, stores the value, and throws on a repeat. It then
        /// checks that DEST was present and reads the element content.
        /// </summary>
        internal unsafe static PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGFILE_STORAGE_REF jka(DevToolsParserXml s, out bool bScanEndTag)
        {
            PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGFILE_STORAGE_REF storageRef = new PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGFILE_STORAGE_REF();
            // One flag per attribute. A second occurrence of any attribute throws DuplicateTag
            // instead of overwriting the first value.
            bool hasDest = false;
            bool hasS = false;
            bool hasT = false;
            bool hasBase = false;
            bool hasBlueprintValue = false;
            bool hasIndex = false;
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(16u);
                // The name being tried is stored on the scanner before each comparison and cleared
                // after the loop.
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // Character p of the buffer sits at byte offset p*2. One char check rejects most
                // mismatches before the wide compare. One long (4 chars) plus one char covers 5
                // characters, which is why the position then advances by 5.
                if (*(char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 1u) * (nint)2) == 'E' && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)s.__nfbf985a0b409cfd823ca7453 * (nint)2) - 23644254530502724L | ((*(char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 4u) * (nint)2) - 61) & 0xFFFFFFFFu)) == 0)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5u;
                    if (hasDest)
                    {
                        throw new XmlScanException(Error.DuplicateTag, "DEST", s.__nc56c8504fd170a4b9af90909);
                    }
                    storageRef.m_DEST = (PERSISTENCY_FILE_STORAGE__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.qv);
                    hasDest = true;
                }
                else
                {
                    s.__n24ab43d3dfc57203cd8291af = "S";
                    // A single uint covers 2 UTF-16 characters, which matches the advance of 2
                    // below. T uses the same two-character form.
                    if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)s.__nfbf985a0b409cfd823ca7453 * (nint)2) == 3997779)
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2u;
                        if (hasS)
                        {
                            throw new XmlScanException(Error.DuplicateTag, "S", s.__nc56c8504fd170a4b9af90909);
                        }
                        storageRef.m_S = s.__n895a7a184db74916e849a5ff();
                        hasS = true;
                    }
                    else
                    {
                        s.__n24ab43d3dfc57203cd8291af = "T";
                        if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)s.__nfbf985a0b409cfd823ca7453 * (nint)2) == 3997780)
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 2u;
                            if (hasT)
                            {
                                throw new XmlScanException(Error.DuplicateTag, "T", s.__nc56c8504fd170a4b9af90909);
                            }
                            storageRef.m_T = s.__n895a7a184db74916e849a5ff();
                            hasT = true;
                        }
                        else
                        {
                            s.__n24ab43d3dfc57203cd8291af = "BASE";
                            if (*(char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 1u) * (nint)2) == 'A' && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)s.__nfbf985a0b409cfd823ca7453 * (nint)2) - 19422129879580738L | ((*(char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 4u) * (nint)2) - 61) & 0xFFFFFFFFu)) == 0)
                            {
                                s.__nfbf985a0b409cfd823ca7453 += 5u;
                                if (hasBase)
                                {
                                    throw new XmlScanException(Error.DuplicateTag, "BASE", s.__nc56c8504fd170a4b9af90909);
                                }
                                storageRef.m_BASE = s.__n895a7a184db74916e849a5ff();
                                hasBase = true;
                            }
                            else
                            {
                                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                                // Four longs cover 16 characters, matching the advance of 16. The
                                // leading 'L' test skips the wide reads for most other names.
                                if (*(char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 1u) * (nint)2) == 'L' && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)s.__nfbf985a0b409cfd823ca7453 * (nint)2) - 19422138470236226L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 4u) * (nint)2) - 21955361721417808L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 8u) * (nint)2) - 18296242856329300L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 12u) * (nint)2) - 17170269937664076L) == 0)
                                {
                                    s.__nfbf985a0b409cfd823ca7453 += 16u;
                                    if (hasBlueprintValue)
                                    {
                                        throw new XmlScanException(Error.DuplicateTag, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                                    }
                                    storageRef.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                                    hasBlueprintValue = true;
                                }
                                else
                                {
                                    s.__n24ab43d3dfc57203cd8291af = "INDEX";
                                    // One long plus one int cover 6 characters, matching the
                                    // advance of 6.
                                    if (*(char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 1u) * (nint)2) == 'N' && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)s.__nfbf985a0b409cfd823ca7453 * (nint)2) - 19422065455923273L | ((*(int*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 4u) * (nint)2) - 3997784) & 0xFFFFFFFFu)) == 0)
                                    {
                                        s.__nfbf985a0b409cfd823ca7453 += 6u;
                                        if (hasIndex)
                                        {
                                            throw new XmlScanException(Error.DuplicateTag, "INDEX", s.__nc56c8504fd170a4b9af90909);
                                        }
                                        storageRef.m_INDEX = s.__n895a7a184db74916e849a5ff();
                                        hasIndex = true;
                                    }
                                    else if (*(char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)s.__nfbf985a0b409cfd823ca7453 * (nint)2) == '>' || (*(char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)s.__nfbf985a0b409cfd823ca7453 * (nint)2) == '/' && *(char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 1u) * (nint)2) == '>'))
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        s.__n81a45d805e05f83160c284ff();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            // DEST is the only required attribute. S, T, BASE, BLUEPRINT-VALUE and INDEX may be
            // missing and then stay null.
            if (!hasDest)
            {
                throw new XmlScanException(Error.MissingTagValue, "PERSISTENCY-PORT-PROTOTYPE-TO-FILE-STORAGE-MAPPINGFILE-STORAGE-REF", s.__nc56c8504fd170a4b9af90909);
            }
            bScanEndTag = true;
            // At '>' the scanner steps past it and the content is read. Otherwise the scanner's
            // routine decides whether content follows, and its answer is returned to the caller
            // through bScanEndTag.
            if (*(char*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)s.__nfbf985a0b409cfd823ca7453 * (nint)2) == '>')
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag)
            {
                string value = s.__n07a82d4871b7af9b64a27f37();
                // The content is built by joining the results of two scanner calls.
                storageRef.m_Value = value + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            // Attributes that were not found keep their default values: null strings, or the enum
            // default for DEST.
            return storageRef;
        }
    }
}
