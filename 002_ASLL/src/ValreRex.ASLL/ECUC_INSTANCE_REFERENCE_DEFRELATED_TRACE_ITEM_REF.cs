/*
 * Holds a reference with a required DEST attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX
 * attributes, and text content, and reads and writes it as one element. Writing reserves buffer
 * space, emits the tag with an xsi:type attribute when the caller's type name differs, writes the
 * attributes, the encoded value and the closing tag. Parsing scans attributes in any order until
 * the start tag ends, rejects duplicates and a missing DEST, skips unknown attributes, and then
 * takes the element text as Value. DEST is stored as an index into TRACEABLE__SUBTYPES_List in
 * both directions.
 */
using XmlMstReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_INSTANCE_REFERENCE_DEFRELATED_TRACE_ITEM_REF;
using static ValreRex.Xml.Dialects.File_ECUC_INSTANCE_REFERENCE_DEFRELATED_TRACE_ITEM_REF.LabelTables;
using XmlToException = global::ValreRex.Xml.Dialects.File_ECUC_INSTANCE_REFERENCE_DEFECUC_VALIDATION_CONDS.XmlToException;
namespace ValreRex.ASLL
{
    using System;
    using System.Xml.Serialization;
    using ValreRex.Xml.Helper;

    [Serializable()]
    public partial class ECUC_INSTANCE_REFERENCE_DEFRELATED_TRACE_ITEM_REF : ARRefBase
    {
        #region Class Properties


        /// <summary>
        /// Default used when writing a freshly built object; parsing always replaces it because
        /// DEST is required.
        /// </summary>
        protected TRACEABLE__SUBTYPES_ENUM m_DEST = TRACEABLE__SUBTYPES_ENUM.AGE_CONSTRAINT;
        /// <summary>
        /// Element text; null writes an empty body, and parsing sets it only when content follows
        /// the start tag.
        /// </summary>
        protected string m_Value;

        public TRACEABLE__SUBTYPES_ENUM DEST {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
            }
        }
        public string Value {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
        #endregion

        /// <summary>
        /// Overrides the base writer and adds a CRLF after the element; an SEHException becomes an
        /// XmlToException with Error.Stack_Overflow.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            try
            {
                ToXmlOpt(sbXml, sTag, sType);
                sbXml.Append('\r', '\n');
            }
            catch (System.Runtime.InteropServices.SEHException e)
            {
                throw new XmlToException(Error.Stack_Overflow) { ElementType = $"{typeof(ARObject).Name}." + sTag };
            }
        }
        internal void ToXmlOpt(XmlStreamWriter sbXml, string sTag, string sType)
        {
            try
            {


                int nReserver = 0;

                nReserver = 5 + sTag.Length; // <TAG
                // Reserves fixed overhead plus 8 per character of each non-null attribute string.
                // E.g. sTag "RELATED-TRACE-ITEM-REF" (22 chars) with all strings null: 27 + 87 +
                // 61 = 175; an S of 3 characters adds 24.
                nReserver += 8 + 33 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0);
                nReserver += 49 + 12;

                sbXml.ExpendAllocation((uint)nReserver);
                sbXml.Append('<');
                sbXml.Append(sTag);
                // Only the xsi:type append depends on this test; the braced block below runs every
                // time, so DEST is always written.
                if (sType != "ECUC-INSTANCE-REFERENCE-DEFRELATED-TRACE-ITEM-REF")
                    sbXml.Append(" xsi:type=\"ECUC-INSTANCE-REFERENCE-DEFRELATED-TRACE-ITEM-REF\"");
                {
                    sbXml.Append(" DEST=\"");
                    // Enum values below 18 are written from TRACEABLE__SUBTYPES_List; any other
                    // value leaves DEST empty.
                    if (((int)m_DEST) < 18)
                    {
                        sbXml.Append(TRACEABLE__SUBTYPES_List[(int)m_DEST]);
                    }
                    sbXml.Append('"');
                }
                // S, T, BASE, BLUEPRINT-VALUE and INDEX are written only when non-null, through
                // Append_WithEncoding, whereas the DEST text comes straight from the list.
                if ((m_S != null))
                {
                    sbXml.Append(" S=\"");
                    sbXml.Append_WithEncoding(m_S);
                    sbXml.Append('"');
                }
                if ((m_T != null))
                {
                    sbXml.Append(" T=\"");
                    sbXml.Append_WithEncoding(m_T);
                    sbXml.Append('"');
                }
                if ((m_BASE != null))
                {
                    sbXml.Append(" BASE=\"");
                    sbXml.Append_WithEncoding(m_BASE);
                    sbXml.Append('"');
                }
                if ((m_BLUEPRINT_VALUE != null))
                {
                    sbXml.Append(" BLUEPRINT-VALUE=\"");
                    sbXml.Append_WithEncoding(m_BLUEPRINT_VALUE);
                    sbXml.Append('"');
                }
                if ((m_INDEX != null))
                {
                    sbXml.Append(" INDEX=\"");
                    sbXml.Append_WithEncoding(m_INDEX);
                    sbXml.Append('"');
                }
                sbXml.Append('>');
                // Value is written encoded between the tags; a null Value gives an element with no
                // text.
                if ((m_Value != null))
                {
                    sbXml.Append_WithEncoding(m_Value);
                }
                sbXml.Append('<', '/');
                sbXml.Append(sTag);
                sbXml.Append('>');

                return;

            }
            catch (System.Exception x)
            {
                throw x;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static new ECUC_INSTANCE_REFERENCE_DEFRELATED_TRACE_ITEM_REF FromXml(string sXml)
        {
            try
            {
                // The reader is disposed once FromXmlOpt returns; "new" hides the base class's
                // static FromXml.
                using (XmlMstReader mr = new XmlMstReader(sXml, "RELATED-TRACE-ITEM-REF", false))
                    return FromXmlOpt(mr, out bool __);
            }
            catch (System.Runtime.InteropServices.SEHException e)
            {
                throw new XmlToException(Error.Stack_Overflow) { ElementType = "RELATED-TRACE-ITEM-REF" };
            }
        }
        /// <summary>
        /// Reads the attributes and then the text, returning the object and setting bScanEndTag to
        /// MoveToNextChar's result when the start tag is not followed directly by '&gt;'.
        /// </summary>
        internal static ECUC_INSTANCE_REFERENCE_DEFRELATED_TRACE_ITEM_REF FromXmlOpt(XmlMstReader stream, out bool bScanEndTag)
        {
            unsafe
            {
                ECUC_INSTANCE_REFERENCE_DEFRELATED_TRACE_ITEM_REF _OBJ_ = new ECUC_INSTANCE_REFERENCE_DEFRELATED_TRACE_ITEM_REF();
                // One flag per known attribute, so a repeated attribute is detected and rejected.
                Boolean _DEST_ = false; Boolean _S_ = false; Boolean _T_ = false; Boolean _BASE_ = false; Boolean _BLUEPRINT_VALUE_ = false; Boolean _INDEX_ = false;
                while (true)
                {
                    stream.SkipSpaces();

                    fixed (char* pInputData = stream.m_Buffer)
                    {
                        // 16 covers the longest test below, BLUEPRINT-VALUE, which reads four
                        // 8-byte blocks.
                        stream.GetRestOfInput(16);
                        // The reader is told which attribute name is being tested before each
                        // comparison.
                        stream.m_sTagOrAttributName = "DEST";
                        if (*(ushort*)((byte*)pInputData + (uint)((stream.m_uCurrentPos + 1) * 2)) == 69 && ((*(long*)((byte*)pInputData + (uint)(stream.m_uCurrentPos * 2)) - 23644254530502724L) | (long)(ulong)(uint)(*(ushort*)((byte*)pInputData + (uint)((stream.m_uCurrentPos + 4) * 2)) - 61)) == 0L)
                        {
                            // Each match advances by the name length plus one character before
                            // GetAttrTAIL reads the value: 5 for DEST, 2 for S and T, 5 for BASE,
                            // 16 for BLUEPRINT-VALUE and 6 for INDEX.
                            stream.m_uCurrentPos += 5;
                            if (_DEST_)
                            {
                                // A second DEST on the same element is an error carrying the
                                // reader's current line.
                                throw new XmlScanException(Error.Duplicated_Tag, "DEST", stream.LineNumber);
                            }
                            // The position found in TRACEABLE__SUBTYPES_List becomes the enum
                            // value, the same index ToXmlOpt uses to write it.
                            _OBJ_.m_DEST = (TRACEABLE__SUBTYPES_ENUM)stream.FindFirstCstListIndex(TRACEABLE__SUBTYPES_List, false);
                            _DEST_ = true;
                        }
                        else
                        {
                            stream.m_sTagOrAttributName = "S";
                            // A one-character name plus the character after it fits in a single
                            // 4-byte read.
                            if (*(uint*)((byte*)pInputData + (uint)(stream.m_uCurrentPos * 2)) == 3997779)
                            {
                                stream.m_uCurrentPos += 2;
                                if (_S_)
                                {
                                    throw new XmlScanException(Error.Duplicated_Tag, "S", stream.LineNumber);
                                }
                                _OBJ_.m_S = stream.GetAttrTAIL();
                                _S_ = true;
                            }
                            else
                            {
                                stream.m_sTagOrAttributName = "T";
                                if (*(uint*)((byte*)pInputData + (uint)(stream.m_uCurrentPos * 2)) == 3997780)
                                {
                                    stream.m_uCurrentPos += 2;
                                    if (_T_)
                                    {
                                        throw new XmlScanException(Error.Duplicated_Tag, "T", stream.LineNumber);
                                    }
                                    _OBJ_.m_T = stream.GetAttrTAIL();
                                    _T_ = true;
                                }
                                else
                                {
                                    stream.m_sTagOrAttributName = "BASE";
                                    if (*(ushort*)((byte*)pInputData + (uint)((stream.m_uCurrentPos + 1) * 2)) == 65 && ((*(long*)((byte*)pInputData + (uint)(stream.m_uCurrentPos * 2)) - 19422129879580738L) | (long)(ulong)(uint)(*(ushort*)((byte*)pInputData + (uint)((stream.m_uCurrentPos + 4) * 2)) - 61)) == 0L)
                                    {
                                        stream.m_uCurrentPos += 5;
                                        if (_BASE_)
                                        {
                                            throw new XmlScanException(Error.Duplicated_Tag, "BASE", stream.LineNumber);
                                        }
                                        _OBJ_.m_BASE = stream.GetAttrTAIL();
                                        _BASE_ = true;
                                    }
                                    else
                                    {
                                        stream.m_sTagOrAttributName = "BLUEPRINT-VALUE";
                                        // Four 8-byte blocks cover the 16 characters skipped
                                        // below.
                                        if (*(ushort*)((byte*)pInputData + (uint)((stream.m_uCurrentPos + 1) * 2)) == 76 && ((*(long*)((byte*)pInputData + (uint)(stream.m_uCurrentPos * 2)) - 19422138470236226L) | (*(long*)((byte*)pInputData + (uint)((stream.m_uCurrentPos + 4) * 2)) - 21955361721417808L) | (*(long*)((byte*)pInputData + (uint)((stream.m_uCurrentPos + 8) * 2)) - 18296242856329300L) | (*(long*)((byte*)pInputData + (uint)((stream.m_uCurrentPos + 12) * 2)) - 17170269937664076L)) == 0L)
                                        {
                                            stream.m_uCurrentPos += 16;
                                            if (_BLUEPRINT_VALUE_)
                                            {
                                                throw new XmlScanException(Error.Duplicated_Tag, "BLUEPRINT-VALUE", stream.LineNumber);
                                            }
                                            _OBJ_.m_BLUEPRINT_VALUE = stream.GetAttrTAIL();
                                            _BLUEPRINT_VALUE_ = true;
                                        }
                                        else
                                        {
                                            stream.m_sTagOrAttributName = "INDEX";
                                            // An 8-byte block and a 4-byte read cover the 6
                                            // characters skipped below.
                                            if (*(ushort*)((byte*)pInputData + (uint)((stream.m_uCurrentPos + 1) * 2)) == 78 && ((*(long*)((byte*)pInputData + (uint)(stream.m_uCurrentPos * 2)) - 19422065455923273L) | (long)(ulong)(*(uint*)((byte*)pInputData + (uint)((stream.m_uCurrentPos + 4) * 2)) - 3997784)) == 0L)
                                            {
                                                stream.m_uCurrentPos += 6;
                                                if (_INDEX_)
                                                {
                                                    throw new XmlScanException(Error.Duplicated_Tag, "INDEX", stream.LineNumber);
                                                }
                                                _OBJ_.m_INDEX = stream.GetAttrTAIL();
                                                _INDEX_ = true;
                                            }
                                            else
                                            {
                                                // The loop ends when the current text matches the
                                                // start-tag end test; anything else is an unknown
                                                // attribute.
                                                if ((*(ushort*)((byte*)pInputData + (uint)(stream.m_uCurrentPos * 2)) == 62) || (*(ushort*)((byte*)pInputData + (uint)(stream.m_uCurrentPos * 2)) == 47 && *(ushort*)((byte*)pInputData + (uint)((stream.m_uCurrentPos + 1) * 2)) == 62))
                                                {
                                                    break;
                                                }
                                                // Unknown attributes are skipped, not rejected, and
                                                // the loop tries again.
                                                stream.SkipAttrValue();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Cleared once attribute scanning is over.
                stream.m_sTagOrAttributName = null;
                // DEST is the only required attribute; without it parsing stops with
                // Too_Few_Sub_Tag.
                if (!_DEST_)
                {
                    throw new XmlScanException(Error.Too_Few_Sub_Tag, "ECUC-INSTANCE-REFERENCE-DEFRELATED-TRACE-ITEM-REF", stream.LineNumber);
                }


                bScanEndTag = true;
                fixed (char* pInputData = stream.m_Buffer)
                {
                    if (*(ushort*)((byte*)pInputData + (uint)(stream.m_uCurrentPos * 2)) == 62)
                    {
                        stream.m_uCurrentPos++;
                    }
                    else
                    {
                        // A false result means no content is read, so Value stays null.
                        bScanEndTag = stream.MoveToNextChar();
                    }
                }
                if (bScanEndTag)
                {
                    string username = stream.GetUntilStartTag();
                    // Value is the text up to the next start tag joined with what
                    // GetRestOfAllContent returns.
                    _OBJ_.m_Value = username + stream.GetRestOfAllContent();
                    stream.SkipSpaces();
                }
                else
                {
                    stream.SkipSpaces();
                }
                // The closing tag is not matched here; the caller handles what follows.
                return _OBJ_;

            }
        }
        #region Constructors
        public ECUC_INSTANCE_REFERENCE_DEFRELATED_TRACE_ITEM_REF() : base()
        {
        }
        #endregion
    }
}
