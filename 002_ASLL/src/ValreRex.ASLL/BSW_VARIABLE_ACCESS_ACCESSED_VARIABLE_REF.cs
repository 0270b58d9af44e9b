/*
 * Reads and writes one XML reference element whose required DEST attribute is an enum value, whose
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes are strings, and whose text content is
 * kept in Value. ToXml writes the element through ToXmlCore and ends it with CR LF.
 * FromXml(string) wraps the text in a scanner positioned on ACCESSED-VARIABLE-REF and hands it to
 * the scanner-based FromXml, which can also be driven by an enclosing parser. Both directions use
 * the same enum table, so DEST names are resolved and emitted from one list.
 */
using ValreRex.Xml.Dialects.File_BSW_VARIABLE_ACCESS_ACCESSED_VARIABLE_REF;
using System.CodeDom.Compiler;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Reference to a VARIABLE-DATA-PROTOTYPE.
    /// </summary>
    public partial class BSW_VARIABLE_ACCESSACCESSED_VARIABLE_REF : ARRefBase
    {
        #region Attributes

        /// <summary>
        /// Enum value of the required DEST attribute; parsing throws if it is absent, and
        /// serialization always writes a DEST attribute.
        /// </summary>
        protected VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// (1..1). 
        /// </summary>

        public VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
        {
            get => m_DEST;
            set => m_DEST = value;
        }


        #endregion

        #region Inner Values

        /// <summary>
        /// Text between the start and end tags; null writes no content, and parsing sets it only
        /// when the element has a body.
        /// </summary>
        protected string m_Value;
        /// <summary>
        /// (1..1). 
        /// </summary>

        public string Value
        {
            get => m_Value;
            set => m_Value = value;
        }
        #endregion


        #region Serialize
        /// <summary>
        /// Serialize this instance to XML
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The toolbox check runs before any output is produced, so a failed check leaves the
            // writer untouched.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            // The core writer emits no trailing line break, which lets other writers call it
            // directly and add their own separators.
            ToXmlCore(sbXml, sTag, sType);

            // same eerything with cr + lf
            sbXml.Append('\r', '\n');

        }

        /// <summary>
        /// Writes the start tag, its attributes, the escaped text and the closing tag. The capacity
        /// is an estimate made from fixed widths plus eight units per character of each non-null
        /// optional attribute. For example, with sTag "ACCESSED-VARIABLE-REF" (21 characters) and
        /// all optional attributes null, i = 5+21+8+23+5+5+8+19+9+40+12 = 155.
        /// </summary>
        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // pre-Set capacity
            int i = 5 + sTag.Length
                  + 8 + 23
                  + 5 + (m_S != null ? m_S.Length * 8 : 0)
                  + 5 + (m_T != null ? m_T.Length * 8 : 0)
                  + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
                  + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
                  + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
                  + 40 + 12;

            // Sizing the writer once up front avoids growing it repeatedly while the attributes
            // are appended.
            sbXml.SetCapacity((uint)i);
            // start tag
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller expects a different type name,
            // so a tag of the declared type stays without it.
            if (sType != "BSW-VARIABLE-ACCESSACCESSED-VARIABLE-REF")
            {
                sbXml.Append(" xsi:type=\"BSW-VARIABLE-ACCESSACCESSED-VARIABLE-REF\"");
            }

            // value
            sbXml.Append(" DEST=\"");
            // The DEST text comes from the same enum table that FromXml passes to s2enum, so
            // written names match what the parser accepts.
            if ((int)m_DEST < 1)
                sbXml.AppendRaw(XmlConstEnumTables.sb_xml_elements[(int)m_DEST]);
            sbXml.Append('"');
            // Each optional attribute is written only when its field is non-null and its value
            // goes through ToXmlString; a null field therefore comes back as an absent attribute.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.ToXmlString(m_S);

                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.ToXmlString(m_T);

                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.ToXmlString(m_BASE);

                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.ToXmlString(m_BLUEPRINT_VALUE);

                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.ToXmlString(m_INDEX);

                sbXml.Append('"');
            }
            // close tag
            sbXml.Append('>');

            if (m_Value != null)
                sbXml.ToXmlString(m_Value);

            // The closing tag reuses sTag, so the start and end names always agree even when the
            // caller supplies a custom element name.
            sbXml.CloseXmlTag(sTag);
        }
        #endregion

        /// <summary>
        /// Parses a standalone fragment whose root element is ACCESSED-VARIABLE-REF; the using
        /// block disposes the scanner after the instance is built or an exception is thrown.
        /// </summary>
        public static BSW_VARIABLE_ACCESSACCESSED_VARIABLE_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            //  Setup XML JCTable scan
            using (global::Native.XmlStreamScanner TableScanner = new global::Native.XmlStreamScanner(sXml, "ACCESSED-VARIABLE-REF", false))
            {
                bool bDummy;
                // A standalone caller has no enclosing parser to inform, so the end-tag flag is
                // discarded.
                return FromXml(TableScanner, out bDummy);
            }
        }

        #region Deserialize...
        /// <summary>
        /// Parses attributes at the scanner's current position until '&gt;' or '/&gt;', then reads
        /// the body if there is one. bScanEndTag reports whether a body was read, so the calling
        /// parser knows where the scanner stopped.
        /// </summary>
        internal static unsafe BSW_VARIABLE_ACCESSACCESSED_VARIABLE_REF FromXml(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
        {
            BSW_VARIABLE_ACCESSACCESSED_VARIABLE_REF _this = new BSW_VARIABLE_ACCESSACCESSED_VARIABLE_REF();
            // One flag per attribute lets a repeated attribute be reported as a duplicate instead
            // of silently overwriting the first value.
            bool b1DESTRead = false;
            bool bSRead = false;
            bool bTRead = false;
            bool bBASERead = false;
            bool bBLUEPRINT_VALUERead = false;
            bool bINDEXRead = false;

            // (optional) xml attributes
            while (true)
            {
                // Each pass skips to the next token, tries every known attribute name in turn and
                // consumes at most one attribute.
                scanner.ToRightPos2ndStage();
                // The longest probe below reads 16 characters ahead for BLUEPRINT-VALUE, so that
                // many characters must be loaded before any comparison.
                scanner.NeedsRestOfLength(16);

                // currTagName is updated before each probe so that an error raised while reading
                // an attribute names the attribute being tried.
                scanner.currTagName = "DEST";

                // is attribute before element ???
                if (scanner.c16pc[scanner.psPos + 1] == 69 && 0 == ((*((long*)(scanner.c16pc + scanner.psPos)) - 0x0054005300450044) | (long)(uint)(scanner.c16pc[scanner.psPos + 4] - 61)))
                {
                    // The test above compares the name and its '=' in one packed read; on a match
                    // psPos skips past both, so s2enum starts at the value.
                    scanner.psPos += 5;
                    if (b1DESTRead)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", scanner.tObjNameError);
                    }
                    else
                    {
                        // s2enum maps the attribute text to an index into the same table that
                        // ToXmlCore writes from.
                        _this.m_DEST = (VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM)scanner.s2enum(XmlConstEnumTables.sb_xml_elements);
                        b1DESTRead = true;
                    }
                }
                else
                {
                    scanner.currTagName = "S";
                    // A one-letter name plus '=' fits in a single 32-bit read, so S and T each
                    // need only one comparison.
                    if ((uint)((int*)(scanner.c16pc + scanner.psPos))[0] == 0x3D0053)
                    {
                        scanner.psPos += 2;
                        if (bSRead)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "S", scanner.tObjNameError);
                        }
                        else
                        {
                            _this.m_S = scanner.ReadAttributeValue();
                            bSRead = true;
                        }
                    }
                    else
                    {
                        scanner.currTagName = "T";
                        if ((uint)((int*)(scanner.c16pc + scanner.psPos))[0] == 0x3D0054)
                        {
                            scanner.psPos += 2;
                            if (bTRead)
                            {
                                throw new XmlScanException(Error.DuplicateAttribute, "T", scanner.tObjNameError);
                            }
                            else
                            {
                                _this.m_T = scanner.ReadAttributeValue();
                                bTRead = true;
                            }
                        }
                        else
                        {
                            scanner.currTagName = "BASE";
                            // The BASE probe first checks the second character as a quick filter
                            // before the full packed comparison.
                            if (scanner.c16pc[scanner.psPos + 1] == 65 && 0 == ((*((long*)(scanner.c16pc + scanner.psPos)) - 0x0045005300410042) | (long)(uint)(scanner.c16pc[scanner.psPos + 4] - 61)))
                            {
                                scanner.psPos += 5;
                                if (bBASERead)
                                {
                                    throw new XmlScanException(Error.DuplicateAttribute, "BASE", scanner.tObjNameError);
                                }
                                else
                                {
                                    _this.m_BASE = scanner.ReadAttributeValue();
                                    bBASERead = true;
                                }
                            }
                            else
                            {
                                scanner.currTagName = "BLUEPRINT-VALUE";
                                // Four 64-bit reads cover all 16 characters of the name and its
                                // '=', which is why 16 characters were requested above.
                                if (scanner.c16pc[scanner.psPos + 1] == 76 && 0 == (*((long*)(scanner.c16pc + scanner.psPos)) - 0x00450055004C0042 | *((long*)(scanner.c16pc + scanner.psPos + 4)) - 0x004E004900520050 | *((long*)(scanner.c16pc + scanner.psPos + 8)) - 0x00410056002D0054 | *((long*)(scanner.c16pc + scanner.psPos + 12)) - 0x003D00450055004C))
                                {
                                    scanner.psPos += 16;
                                    if (bBLUEPRINT_VALUERead)
                                    {
                                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", scanner.tObjNameError);
                                    }
                                    else
                                    {
                                        _this.m_BLUEPRINT_VALUE = scanner.ReadAttributeValue();
                                        bBLUEPRINT_VALUERead = true;
                                    }
                                }
                                else
                                {
                                    scanner.currTagName = "INDEX";
                                    // The INDEX name and '=' take six characters: a 64-bit read
                                    // covers four and a 32-bit read covers the last two.
                                    if (scanner.c16pc[scanner.psPos + 1] == 78 && 0 == (*((long*)(scanner.c16pc + scanner.psPos)) - 0x00450044004E0049 | (long)(*((uint*)(scanner.c16pc + scanner.psPos + 4)) - 0x3D0058u)))
                                    {
                                        scanner.psPos += 6;
                                        if (bINDEXRead)
                                        {
                                            throw new XmlScanException(Error.DuplicateAttribute, "INDEX", scanner.tObjNameError);
                                        }
                                        else
                                        {
                                            _this.m_INDEX = scanner.ReadAttributeValue();
                                            bINDEXRead = true;
                                        }
                                    }
                                    else
                                    {
                                        // Either '>' or '/>' ends the attribute list; the choice
                                        // between them is resolved after the loop.
                                        if (scanner.c16pc[scanner.psPos] == '>' || scanner.c16pc[scanner.psPos] == '/' && scanner.c16pc[scanner.psPos + 1] == '>')
                                        {
                                            break;
                                        }
                                        else
                                        {   // shit - unknown tag - skip it and try to find end of tag
                                            // An unrecognized attribute is skipped rather than
                                            // rejected, so extra attributes do not stop the parse.
                                            scanner.SkipUnknownAttribute();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Clearing the name keeps later errors from blaming the last attribute that was tried.
            scanner.currTagName = null;


            // DEST is the only attribute the parser requires; every other attribute may be missing
            // and its field stays null.
            if (!b1DESTRead)
            {

                // !required
                throw new XmlScanException(Error.RequiredAttributeMissing, "BSW-VARIABLE-ACCESSACCESSED-VARIABLE-REF", scanner.tObjNameError);
            }

            // scan over '>' at the mid two memorys
            bScanEndTag = true;
            // A plain '>' means a body follows, so the scanner steps over it and bScanEndTag stays
            // true.
            if (scanner.c16pc[scanner.psPos] == '>')
            {
                scanner.psPos += 1;
            }
            else
            {
                // Otherwise EndMidScanTag handles the remaining tag end and decides whether a body
                // is still to be read.
                bScanEndTag = scanner.EndMidScanTag();
            }
            if (bScanEndTag)
            {
                // The body text is built from two scanner calls, ReadUntil2ndStage and GetString,
                // joined in that order.
                _this.m_Value = scanner.ReadUntil2ndStage() + scanner.GetString();
                scanner.ToRightPos2ndStage();
            }
            else
            {
                // Both branches leave the scanner on the next token, so the caller continues from
                // the same kind of position.
                scanner.ToRightPos2ndStage();
            }


            // Return the built BSW-VARIABLE-ACCESSACCESSED-VARIABLE-REF instance.
            return _this;
        }

        #endregion

    }

}
