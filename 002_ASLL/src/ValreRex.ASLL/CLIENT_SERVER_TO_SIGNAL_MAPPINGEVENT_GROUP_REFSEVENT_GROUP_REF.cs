/*
 * Writes and reads one reference element that has a required DEST enum attribute, the optional
 * string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX kept in fields from the base type, and a
 * text value. ToXml calls ToXmlDerivable and then adds a line break. ToXmlDerivable reserves
 * writer capacity, then writes the start tag, the attributes in a fixed order, the encoded text
 * and the end tag. The string FromXml builds a scanner and hands off to the scanner FromXml, which
 * reads attributes in any order and then the text. The parent list class in this document calls
 * the scanner FromXml and ToXml for each EVENT-GROUP-REF child.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF;
namespace ValreRex.ASLL
{

    using ValreRex.Xml.Helper;

    /// <summary>
    /// Element of type CLIENT-SERVER-TO-SIGNAL-MAPPING-EVENT-GROUP-REFS-EVENT-GROUP-REF
    /// </summary>
    public class CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF : ARRefBase
    {
        /// <summary>
        /// Holds the required DEST attribute. FromXml throws if the attribute is missing, and
        /// ToXmlDerivable always writes DEST, as an empty value when it has no table entry.
        /// </summary>
        protected CONSUMED_EVENT_GROUP__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Element text. It stays null when the scanned element has no content part, and nothing is
        /// written for it when null.
        /// </summary>
        protected string m_Value;

        public CONSUMED_EVENT_GROUP__SUBTYPES_ENUM DEST
        {
            get
            {
                return this.m_DEST;
            }
            set
            {
                this.m_DEST = value;
            }
        }

        public string Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        /// <summary>
        /// Append this instance into a string followed by a line break
        /// </summary>
        /// <param name="sbXml">The string to append to</param>
        /// <param name="sTag">The tag name</param>
        /// <param name="sType">The type name (used as xsi:type)</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ModuleGuard.Check();
            this.ToXmlDerivable(sbXml, sTag, sType);
            // The line break follows the end tag, so each item the parent list writes sits on its
            // own line.
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Append this instance into a string
        /// </summary>
        /// <param name="sbXml">The string to append to</param>
        /// <param name="sTag">The tag name</param>
        /// <param name="sType">The type name (used as xsi:type)</param>
        internal void ToXmlDerivable(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity is fixed counts plus 8 per character of each non-null string attribute. For
            // example, with tag EVENT-GROUP-REF (15 characters) and all five strings null:
            // 5+15+8+20+5+5+8+19+9+62+12 = 168.
            int nXmlCapacity = 5 + sTag.Length + 8 + 20 + 5 + (this.m_S == null ? 0 : this.m_S.Length * 8) + 5 + (this.m_T == null ? 0 : this.m_T.Length * 8) + 8 + (this.m_BASE == null ? 0 : this.m_BASE.Length * 8) + 19 + (this.m_BLUEPRINT_VALUE == null ? 0 : this.m_BLUEPRINT_VALUE.Length * 8) + 9 + (this.m_INDEX == null ? 0 : this.m_INDEX.Length * 8) + 62 + 12;
            sbXml.EnsureCapacity((uint)nXmlCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The parent list passes exactly this name, so list items carry no xsi:type. Any other
            // sType adds an xsi:type attribute naming this class's type.
            if (sType != "CLIENT-SERVER-TO-SIGNAL-MAPPINGEVENT-GROUP-REFSEVENT-GROUP-REF")
            {
                sbXml.Append(" xsi:type=\"CLIENT-SERVER-TO-SIGNAL-MAPPINGEVENT-GROUP-REFSEVENT-GROUP-REF\"");
            }

            sbXml.Append(" DEST=\"");
            // Only enum values below 1 are looked up in the tag table. For any other value the
            // DEST attribute is written with an empty value.
            if ((int)this.m_DEST < 1)
            {
                sbXml.AppendRaw(ASLLTags.CONSUMED_EVENT_GROUP_SUBTYPES_ENUM[(int)this.m_DEST]);
            }

            sbXml.Append('"');
            // Optional attributes are written only when non-null, and each goes through AppendEnc.
            // The DEST text, by contrast, is appended raw from the table.
            if (this.m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEnc(this.m_S);
                sbXml.Append('"');
            }

            if (this.m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEnc(this.m_T);
                sbXml.Append('"');
            }

            if (this.m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEnc(this.m_BASE);
                sbXml.Append('"');
            }

            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEnc(this.m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }

            if (this.m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEnc(this.m_INDEX);
                sbXml.Append('"');
            }

            sbXml.Append('>');
            // A null Value gives an empty body between the start tag and the end tag.
            if (this.m_Value != null)
            {
                sbXml.AppendEnc(this.m_Value);
            }

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Create an instance from a piece of XML
        /// </summary>                
        /// <returns>Element of type CLIENT-SERVER-TO-SIGNAL-MAPPING-EVENT-GROUP-REFS-EVENT-GROUP-REF</returns>
        public static CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF FromXml(string sXml)
        {
            ModuleGuard.Check();
            // The scanner is built over sXml with the expected element name and is disposed once
            // parsing ends. The end-tag flag from the inner call is dropped.
            using (Scanner scn = new Scanner(sXml, "EVENT-GROUP-REF", false))
            {
                bool bScanEndTag;                
                return CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF.FromXml(scn, out bScanEndTag);               
            }
        }

        /// <summary>
        /// Create an instance from a piece of XML scanner was positioned AFTER the '&lt;' at the beginning of this elements tag
        /// </summary>
        /// <param name="scn">The XML scanner. On entry the <paramref name="scn"/> must be positioned AFTER the '&lt;' at the beginning of this elements tag. On successfull exit the <paramref name="scn"/> will be positioned AT the first character that is not part of this element</param>
        /// <param name="bScanEndTag">Bool set if end tag scanned</param>
        /// <returns>Element of type CLIENT-SERVER-TO-SIGNAL-MAPPING-EVENT-GROUP-REFS-EVENT-GROUP-REF</returns>
        internal static unsafe CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF FromXml(Scanner scn, out bool bScanEndTag)
        {
            // The new instance keeps default fields until a matching attribute is scanned, so DEST
            // starts at enum value 0 until it is read.
            CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF objRet = new CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF();
            // These per-attribute flags catch duplicates inside the loop and, for DEST, its
            // absence after the loop.
            bool had_DEST = false;
            bool had_S = false;
            bool had_T = false;
            bool had_BASE = false;
            bool had_BLUEPRINT_VALUE = false;
            bool had_INDEX = false;
            bool bBreak7 = false;
            do
            {
                scn.ScanWhitespace();
                // Sixteen characters are made available because the longest name test below reads
                // a long at offset 12, which ends at character 15.
                scn.EnsureCapacity(16);
                // m_sAttribName is set before each name test, so the scanner holds the name being
                // tried. It is cleared after the loop.
                scn.m_sAttribName = "DEST";
                // Name tests compare raw characters at the current position with fixed constants.
                // On a match the pointer moves past the name plus one more character, here 4 + 1 =
                // 5.
                if (*(ushort*)(scn.m_pStart + scn.m_nPtr + 1) == 69 && *(long*)(scn.m_pStart + scn.m_nPtr) == 23644254530502724 && ((*(ushort*)(scn.m_pStart + scn.m_nPtr + 4)) - 61) == 0)
                {
                    scn.m_nPtr += 5;
                    if (had_DEST == true)
                    {
                        // A repeated attribute throws at m_nFirstChar and does not overwrite the
                        // first value.
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", scn.m_nFirstChar);
                    }
                    else
                    {
                        // ScanEnumAttributeValue reads the value against the same table that
                        // ToXmlDerivable writes from, and the result is cast to the enum.
                        objRet.m_DEST = (CONSUMED_EVENT_GROUP__SUBTYPES_ENUM)scn.ScanEnumAttributeValue(ASLLTags.CONSUMED_EVENT_GROUP_SUBTYPES_ENUM);
                    }

                    had_DEST = true;
                }
                else
                {
                    scn.m_sAttribName = "S";
                    // The one-letter names S and T are each matched with a single 32-bit read
                    // covering two characters, so a match advances the pointer by 2.
                    if (*(uint*)(scn.m_pStart + scn.m_nPtr) == 3997779)
                    {
                        scn.m_nPtr += 2;
                        if (had_S == true)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "S", scn.m_nFirstChar);
                        }
                        else
                        {
                            objRet.m_S = scn.ScanStringAttributeValue();
                        }

                        had_S = true;
                    }
                    else
                    {
                        scn.m_sAttribName = "T";
                        if (*(uint*)(scn.m_pStart + scn.m_nPtr) == 3997780)
                        {
                            scn.m_nPtr += 2;
                            if (had_T == true)
                            {
                                throw new XmlScanException(Error.DuplicateAttribute, "T", scn.m_nFirstChar);
                            }
                            else
                            {
                                objRet.m_T = scn.ScanStringAttributeValue();
                            }

                            had_T = true;
                        }
                        else
                        {
                            scn.m_sAttribName = "BASE";
                            if (*(ushort*)(scn.m_pStart + scn.m_nPtr + 1) == 65 && *(long*)(scn.m_pStart + scn.m_nPtr) == 19422129879580738 && ((*(ushort*)(scn.m_pStart + scn.m_nPtr + 4)) - 61) == 0)
                            {
                                scn.m_nPtr += 5;
                                if (had_BASE == true)
                                {
                                    throw new XmlScanException(Error.DuplicateAttribute, "BASE", scn.m_nFirstChar);
                                }
                                else
                                {
                                    objRet.m_BASE = scn.ScanStringAttributeValue();
                                }

                                had_BASE = true;
                            }
                            else
                            {
                                scn.m_sAttribName = "BLUEPRINT-VALUE";
                                if (*(ushort*)(scn.m_pStart + scn.m_nPtr + 1) == 76 && *(long*)(scn.m_pStart + scn.m_nPtr) == 19422138470236226 && *(long*)(scn.m_pStart + scn.m_nPtr + 4) == 21955361721417808 && *(long*)(scn.m_pStart + scn.m_nPtr + 8) == 18296242856329300 && *(long*)(scn.m_pStart + scn.m_nPtr + 12) == 17170269937664076)
                                {
                                    // The step of 16 is the 15-character name plus one, following
                                    // the same rule as the other branches.
                                    scn.m_nPtr += 16;
                                    if (had_BLUEPRINT_VALUE == true)
                                    {
                                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", scn.m_nFirstChar);
                                    }
                                    else
                                    {
                                        objRet.m_BLUEPRINT_VALUE = scn.ScanStringAttributeValue();
                                    }

                                    had_BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    scn.m_sAttribName = "INDEX";
                                    if (*(ushort*)(scn.m_pStart + scn.m_nPtr + 1) == 78 && *(long*)(scn.m_pStart + scn.m_nPtr) == 19422065455923273 && *(uint*)(scn.m_pStart + scn.m_nPtr + 4) == 3997784)
                                    {
                                        scn.m_nPtr += 6;
                                        if (had_INDEX == true)
                                        {
                                            throw new XmlScanException(Error.DuplicateAttribute, "INDEX", scn.m_nFirstChar);
                                        }
                                        else
                                        {
                                            objRet.m_INDEX = scn.ScanStringAttributeValue();
                                        }

                                        had_INDEX = true;
                                    }
                                    else if (*(ushort*)(scn.m_pStart + scn.m_nPtr) == 62 || (*(ushort*)(scn.m_pStart + scn.m_nPtr) == 47 && *(ushort*)(scn.m_pStart + scn.m_nPtr + 1) == 62))
                                    {
                                        bBreak7 = true;
                                    }
                                    else
                                    {
                                        // An attribute that matches none of the names is passed to
                                        // ScanAttribute instead of failing, and the loop goes on.
                                        scn.ScanAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            while (!bBreak7);

            scn.m_sAttribName = null;
            if (had_DEST == false)
            {
                // DEST is required. Without it, parsing fails with NoAttribute naming this element
                // type.
                throw new XmlScanException(Error.NoAttribute, "CLIENT-SERVER-TO-SIGNAL-MAPPINGEVENT-GROUP-REFSEVENT-GROUP-REF", scn.m_nFirstChar);
            }

            // When the single-character test matches, the pointer steps over it and content
            // follows. Otherwise ScanAfterAttributes reports whether there is content to read.
            if (*(ushort*)(scn.m_pStart + scn.m_nPtr) == 62)
            {
                scn.m_nPtr++;
                bScanEndTag = true;
            }
            else
            {
                bScanEndTag = scn.ScanAfterAttributes();
            }

            if (bScanEndTag)
            {
                string s = scn.ScanText();
                // The value is the ScanText result joined with what ScanEndAt returns. When
                // bScanEndTag is false this step is skipped and Value stays null.
                objRet.m_Value = s + scn.ScanEndAt();
                scn.ScanWhitespace();
            }
            else
            {
                // Both paths skip trailing whitespace before the caller goes on scanning.
                scn.ScanWhitespace();
            }

            return objRet;

        }

    }
}
