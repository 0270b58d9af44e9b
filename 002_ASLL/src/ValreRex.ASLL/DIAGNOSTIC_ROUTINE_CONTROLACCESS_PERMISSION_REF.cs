/*
 * Holds a reference element with a required DEST enum and an optional text value, and moves it to
 * and from XML through the project's stream writer and its unsafe character scanner. ToXml wraps
 * ToXml_Children, which writes the start tag with DEST and the optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes inherited from ARRefBase, then the text and the end tag.
 * The string FromXml builds a scanner over the input and hands it to the scanner-based FromXml.
 * That method reads the attributes by comparing raw UTF-16 characters at the scanner cursor, then
 * reads the text content.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ROUTINE_CONTROLACCESS_PERMISSION_REF;
using System;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Xml;
using System.Xml.XPath;
using System.Reflection;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Only DEST and the element text are declared here; the S, T, BASE, BLUEPRINT-VALUE and INDEX
    /// fields written and parsed below come from ARRefBase.
    /// </summary>
    public class DIAGNOSTIC_ROUTINE_CONTROLACCESS_PERMISSION_REF : ARRefBase
    {
        #region "members"

        /// <summary>
        /// Required when parsing: FromXml throws ElementMissing if the attribute is absent. When
        /// writing, only the value 0 is looked up in the name table, and any other value produces
        /// an empty DEST value.
        /// </summary>
        protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// A null value writes no text between the start and end tags. Parsing sets it only when
        /// content is scanned, so a self-closed element leaves it null.
        /// </summary>
        protected string m_Value;

        public ValreRex.ASLL.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
        {
            get { return this.m_DEST; }
            set { this.m_DEST = value; }
        }

        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }

        #endregion

        #region "Write XML"

        /// <summary>
        /// The CRLF in the finally block is written even if ToXml_Children throws, so partial
        /// output still ends with a line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            System.Reflection.MethodBase mbXmlMethod = null;
            XmlDebugHelper.WriteMethodEnter(out mbXmlMethod);

            try
            {
                this.ToXml_Children(sbXml, sTag, sType);

            }
            finally
            {
                sbXml.WriteRawString("\r\n");
            }
        }

        /// <summary>
        /// sTag is the element name to emit and sType is the type the caller expects for that slot;
        /// the two can differ, which controls whether xsi:type is written.
        /// </summary>
        internal void ToXml_Children(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves buffer space up front from fixed overheads plus eight per character of each
            // non-null attribute string. For sTag "REF" with all attributes null this is
            // 5+3+8+28+5+5+8+19+9+47+12 = 149. sTag must not be null, since its Length is read
            // here.
            sbXml.AddCapacity((uint)(5 + (uint)sTag.Length + 8 + 28 + 5 + (this.m_S == null ? 0 : (uint)(this.m_S.Length * 8)) + 5 + (this.m_T == null ? 0 : (uint)(this.m_T.Length * 8)) + 8 + (this.m_BASE == null ? 0 : (uint)(this.m_BASE.Length * 8)) + 19 + (this.m_BLUEPRINT_VALUE == null ? 0 : (uint)(this.m_BLUEPRINT_VALUE.Length * 8)) + 9 + (this.m_INDEX == null ? 0 : (uint)(this.m_INDEX.Length * 8)) + 47 + 12));
            sbXml.WriteRawChar('<');
            sbXml.WriteRawString(sTag);
            // xsi:type is added only when the expected type differs, so an element written in its
            // own declared slot carries no type annotation.
            if (sType != "DIAGNOSTIC-ROUTINE-CONTROLACCESS-PERMISSION-REF")
            {
                sbXml.WriteRawString(" xsi:type=\"DIAGNOSTIC-ROUTINE-CONTROLACCESS-PERMISSION-REF\"");
            }
            sbXml.WriteRawString(" DEST=\"");
            // The cast to uint turns a negative value into a large number, so only the value 0
            // passes this test and is used as a table index; every other value leaves DEST="" in
            // the output.
            if (((uint)this.m_DEST < 1))
            {
                sbXml.WriteRawString(ValreRex.ASLL.__OtherTypesInfo__.sa_DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM[(uint)this.m_DEST]);
            }
            sbXml.WriteRawChar('"');
            // Each optional attribute is written only when it is non-null; an empty string still
            // produces the attribute with an empty value.
            if ((this.m_S != null))
            {
                sbXml.WriteRawString(" S=\"");
                sbXml.WriteAttributeValue(this.m_S);
                sbXml.WriteRawChar('"');
            }
            if ((this.m_T != null))
            {
                sbXml.WriteRawString(" T=\"");
                sbXml.WriteAttributeValue(this.m_T);
                sbXml.WriteRawChar('"');
            }
            if ((this.m_BASE != null))
            {
                sbXml.WriteRawString(" BASE=\"");
                sbXml.WriteAttributeValue(this.m_BASE);
                sbXml.WriteRawChar('"');
            }
            if ((this.m_BLUEPRINT_VALUE != null))
            {
                sbXml.WriteRawString(" BLUEPRINT-VALUE=\"");
                sbXml.WriteAttributeValue(this.m_BLUEPRINT_VALUE);
                sbXml.WriteRawChar('"');
            }
            if ((this.m_INDEX != null))
            {
                sbXml.WriteRawString(" INDEX=\"");
                sbXml.WriteAttributeValue(this.m_INDEX);
                sbXml.WriteRawChar('"');
            }
            sbXml.WriteRawChar('>');
            // The text is written through WriteAttributeValue, the same escaping path that the
            // attribute values use.
            if (this.m_Value != null)
            {
                sbXml.WriteAttributeValue(this.m_Value);
            }
            sbXml.WriteEndTag(sTag);
        }

        #endregion

        #region "Parse XML"

        /// <summary>
        /// Schema validation is turned off, and the using block disposes the scanner even when
        /// parsing throws. The end-tag flag from the inner parse is not used.
        /// </summary>
        public static DIAGNOSTIC_ROUTINE_CONTROLACCESS_PERMISSION_REF FromXml(string sXml)
        {
            System.Reflection.MethodBase mbXmlMethod = null;
            XmlDebugHelper.WriteMethodEnter(out mbXmlMethod);

            using (var s = new global::Native.XmlStreamScanner(sXml, "ACCESS-PERMISSION-REF", false) { XmlSchemaValidation = false })
            {
                bool bScanEndTag;
                return DIAGNOSTIC_ROUTINE_CONTROLACCESS_PERMISSION_REF.FromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner cursor just after the element name, at the start of its attributes.
        /// Each est flag records that an attribute was already seen, so a repeat throws
        /// ElementMultiple instead of overwriting the first value.
        /// </summary>
        internal static unsafe DIAGNOSTIC_ROUTINE_CONTROLACCESS_PERMISSION_REF FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_ROUTINE_CONTROLACCESS_PERMISSION_REF result = new DIAGNOSTIC_ROUTINE_CONTROLACCESS_PERMISSION_REF();
            bool estDEST = false;
            bool estS = false;
            bool estT = false;
            bool estBASE = false;
            bool estBLUEPRINT_VALUE = false;
            bool estINDEX = false;

            // Scan the attributes ...
            while (true)
            {
                // Whitespace is skipped first so that each name test starts at the first character
                // of an attribute or at the tag close.
                s.SkipSeparators();
                // The widest read below reaches 16 characters ahead: the BLUEPRINT-VALUE test
                // reads four 8-byte blocks. Any longer name test would need a larger range here.
                s.EnsureRange(16);

                // #attr# DEST #atType#Enum#
                s.NameSpaceXmlLevel_0 = "DEST";
                // One 16-bit read checks the second character as a cheap pre-filter. Then 64-bit
                // and 16-bit reads at the cursor are each subtracted from a fixed constant and
                // OR-ed together, which is zero only when every block matches. Offsets are
                // multiplied by 2 because each UTF-16 character is two bytes.
                if (*(ushort*)(((IntPtr)s.m_pInputString + (int)((s.m_iXmlInputStringPos + 1) * 2)).ToPointer()) == 69 &&
                    (((*(long*)(((IntPtr)s.m_pInputString + (int)((s.m_iXmlInputStringPos + 0) * 2)).ToPointer()) - 23644254530502724) |
                    (*(ushort*)(((IntPtr)s.m_pInputString + (int)((s.m_iXmlInputStringPos + 4) * 2)).ToPointer()) - 61)) == 0))
                {
                    // Skips the five matched characters so that the enum parser starts at the
                    // attribute value.
                    s.m_iXmlInputStringPos = s.m_iXmlInputStringPos + 5;
                    if (estDEST)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementMultiple, "DEST", s.m_sInputString);
                    }
                    // The value text is mapped through the same name table that the writer
                    // indexes.
                    result.m_DEST = (ValreRex.ASLL.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.ParseEnumValueXmlLevel_0(ValreRex.ASLL.__OtherTypesInfo__.sa_DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM);
                    estDEST = true;
                    continue;
                }

                // #attr# S #atType#string#
                s.NameSpaceXmlLevel_0 = "S";
                // A single 32-bit read compares two UTF-16 characters at once, so the short names
                // need no pre-check.
                if (*(uint*)(((IntPtr)s.m_pInputString + (int)(s.m_iXmlInputStringPos * 2)).ToPointer()) == 3997779)
                {
                    s.m_iXmlInputStringPos = s.m_iXmlInputStringPos + 2;
                    if (estS)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementMultiple, "S", s.m_sInputString);
                    }
                    result.m_S = s.ScanAttributeValue();
                    estS = true;
                    continue;
                }

                // #attr# T #atType#string#
                s.NameSpaceXmlLevel_0 = "T";
                if (*(uint*)(((IntPtr)s.m_pInputString + (int)(s.m_iXmlInputStringPos * 2)).ToPointer()) == 3997780)
                {
                    s.m_iXmlInputStringPos = s.m_iXmlInputStringPos + 2;
                    if (estT)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementMultiple, "T", s.m_sInputString);
                    }
                    result.m_T = s.ScanAttributeValue();
                    estT = true;
                    continue;
                }

                // #attr# BASE #atType#string#
                s.NameSpaceXmlLevel_0 = "BASE";
                // Same pattern as DEST: a second-character pre-check, then a block compare of five
                // characters.
                if (*(ushort*)(((IntPtr)s.m_pInputString + (int)((s.m_iXmlInputStringPos + 1) * 2)).ToPointer()) == 65 &&
                    (((*(long*)(((IntPtr)s.m_pInputString + (int)((s.m_iXmlInputStringPos + 0) * 2)).ToPointer()) - 19422129879580738) |
                    (*(ushort*)(((IntPtr)s.m_pInputString + (int)((s.m_iXmlInputStringPos + 4) * 2)).ToPointer()) - 61)) == 0))
                {
                    s.m_iXmlInputStringPos = s.m_iXmlInputStringPos + 5;
                    if (estBASE)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementMultiple, "BASE", s.m_sInputString);
                    }
                    result.m_BASE = s.ScanAttributeValue();
                    estBASE = true;
                    continue;
                }

                // #attr# BLUEPRINT-VALUE #atType#string#
                s.NameSpaceXmlLevel_0 = "BLUEPRINT-VALUE";
                // Accepts the name only after all four 64-bit blocks match, and then moves the
                // cursor past all 16 characters.
                if (*(ushort*)(((IntPtr)s.m_pInputString + (int)((s.m_iXmlInputStringPos + 1) * 2)).ToPointer()) == 76 &&
                    (((*(long*)(((IntPtr)s.m_pInputString + (int)((s.m_iXmlInputStringPos + 0) * 2)).ToPointer()) - 19422138470236226) |
                    (*(long*)(((IntPtr)s.m_pInputString + (int)((s.m_iXmlInputStringPos + 4) * 2)).ToPointer()) - 21955361721417808) |
                    (*(long*)(((IntPtr)s.m_pInputString + (int)((s.m_iXmlInputStringPos + 8) * 2)).ToPointer()) - 18296242856329300) |
                    (*(long*)(((IntPtr)s.m_pInputString + (int)((s.m_iXmlInputStringPos + 12) * 2)).ToPointer()) - 17170269937664076)) == 0))
                {
                    s.m_iXmlInputStringPos = s.m_iXmlInputStringPos + 16;
                    if (estBLUEPRINT_VALUE)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementMultiple, "BLUEPRINT-VALUE", s.m_sInputString);
                    }
                    result.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                    estBLUEPRINT_VALUE = true;
                    continue;
                }

                // #attr# INDEX #atType#string#
                s.NameSpaceXmlLevel_0 = "INDEX";
                // Compares six characters as one 64-bit block plus one 32-bit block, so the cursor
                // advances by 6.
                if (*(ushort*)(((IntPtr)s.m_pInputString + (int)((s.m_iXmlInputStringPos + 1) * 2)).ToPointer()) == 78 &&
                    (((*(long*)(((IntPtr)s.m_pInputString + (int)((s.m_iXmlInputStringPos + 0) * 2)).ToPointer()) - 19422065455923273) |
                    (*(uint*)(((IntPtr)s.m_pInputString + (int)((s.m_iXmlInputStringPos + 4) * 2)).ToPointer()) - 3997784)) == 0))
                {
                    s.m_iXmlInputStringPos = s.m_iXmlInputStringPos + 6;
                    if (estINDEX)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementMultiple, "INDEX", s.m_sInputString);
                    }
                    result.m_INDEX = s.ScanAttributeValue();
                    estINDEX = true;
                    continue;
                }

                // unknown #attr#'s
                if (*(ushort*)(((IntPtr)s.m_pInputString + (int)(s.m_iXmlInputStringPos * 2)).ToPointer()) == global::Native.XmlStreamScanner.c_chTagClose ||
                    *(ushort*)(((IntPtr)s.m_pInputString + (int)(s.m_iXmlInputStringPos * 2)).ToPointer()) == '/' &&
                    *(ushort*)(((IntPtr)s.m_pInputString + (int)((s.m_iXmlInputStringPos + 1) * 2)).ToPointer()) == global::Native.XmlStreamScanner.c_chTagClose)
                {
                    // This is the loop's only normal exit: the cursor is at the start tag's close,
                    // either a plain close or a slash followed by a close.
                    break;
                }
                // The cursor is on something other than a known name or the tag close.
                // ScanUnknownAttribute must move the cursor forward, or the loop would not end.
                s.ScanUnknownAttribute();
            }

            // Exit tag reached ...
            s.NameSpaceXmlLevel_0 = null;
            // DEST is mandatory. The exception names the element, not the missing attribute.
            if (!estDEST)
            {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementMissing, "DIAGNOSTIC-ROUTINE-CONTROLACCESS-PERMISSION-REF", s.m_sInputString);
            }
            bScanEndTag = true;
            // A plain close means content follows, and the cursor steps past it. Otherwise
            // ScanBeginChildTag at level 1 decides by its return value whether content is read.
            if (*(ushort*)(((IntPtr)s.m_pInputString + (int)(s.m_iXmlInputStringPos * 2)).ToPointer()) == global::Native.XmlStreamScanner.c_chTagClose)
            {
                // Scan the element content ...
                s.m_iXmlInputStringPos++;
            }
            else
            {
                bScanEndTag = s.ScanBeginChildTag(1, false);
            }
            if (bScanEndTag)
            {
                // Joins the first node value with any further node values, so text that is split
                // over several nodes ends up as one string.
                string sValue = s.ScanFirstNodeValue(0);
                result.m_Value = sValue + s.ScanNodeValues(0);
                s.SkipEndTag();
            }
            else
            {
                s.SkipEndTag();
            }

            return result;
        }

        #endregion
    }
}
