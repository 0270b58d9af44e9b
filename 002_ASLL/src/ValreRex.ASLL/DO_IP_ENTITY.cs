/*
 * Serializes and parses an entity element that has optional S and T attributes and one optional
 * role child. WriteXml writes the start tag, the optional xsi:type, the attributes and the role,
 * then closes the tag. FromXml opens an XmlStreamScanner and hands it to ReadXml. ReadXml scans
 * the attributes first, then pushes the role name on s.Element, tries the role tag, and pops the
 * name again. The caller learns through bScanEndTag whether a closing tag is still pending.
 */
using ValreRex.Xml.Dialects.File_DO_IP_ENTITY;
using System;
namespace ValreRex.ASLL
{
    public partial class DO_IP_ENTITY : ValreRex.ASLL.ARObjectBase
    {
        /// <summary>
        /// Role value that is written and read as a child element with its own tag and declared
        /// type name.
        /// </summary>
        protected ValreRex.ASLL.DO_IP_ENTITY_ROLE_ENUM m_DO_IP_ENTITY_ROLE;
        public ValreRex.ASLL.DO_IP_ENTITY_ROLE_ENUM DO_IP_ENTITY_ROLE
        {
            get { return this.m_DO_IP_ENTITY_ROLE; }
            set { this.m_DO_IP_ENTITY_ROLE = value; }
        }

        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // For example, with tag "DO-IP-ENTITY" (12) and both S and T null, the estimate is
            // 5+12+5+5+12+12 = 51.
            int capacity = 5 + sTag.Length
                               + 5 + (m_S == null ? 0 : (int)(m_S.Length * 8))
                               + 5 + (m_T == null ? 0 : (int)(m_T.Length * 8))
                               + 12
                               + 12;

            sbXml.EnsureCapacity((uint)capacity);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute appears only when the caller's declared type string differs
            // from this class's type name.
            if (sType != "DO-IP-ENTITY")
            {
                sbXml.Append(" xsi:type=\"DO-IP-ENTITY\"");
            }
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }

            sbXml.Append('>', '\r', '\n');

            // The role is written only when this check passes, using a fixed tag and a fixed
            // declared type name.
            if (null != m_DO_IP_ENTITY_ROLE)
            {
                m_DO_IP_ENTITY_ROLE.ToXml(sbXml, "DO-IP-ENTITY-ROLE", "DO-IP-ENTITY-ROLE-ENUM");
            }

            sbXml.AppendCloseTag(sTag);
        }

        public static DO_IP_ENTITY FromXml(string sXml)
        {
            // The scanner is created for the expected root name and disposed once ReadXml returns;
            // the end-tag flag is discarded.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DO-IP-ENTITY", false))
            {
                bool bScanEndTag;
                return DO_IP_ENTITY.ReadXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Attribute handling matches the other ReadXml methods here: S and T are each allowed
        /// once, and a repeat throws eDuplicateAttribute.
        /// </summary>
        internal unsafe static DO_IP_ENTITY ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DO_IP_ENTITY obj = new DO_IP_ENTITY();
            bool bSpresent = false;
            bool bTpresent = false;
            do
            {
                s.ScanEndTagAttributesAndOrCloseTag();
                s.EnsureBytesLeftInBuffer(2);
                s.lastProcessedAttribute = "S";
                // A single 32-bit read checks two characters against a packed constant; on a match
                // both are skipped and the value is scanned.
                if (0 == ((UInt32)(*(UInt32*)(s.ptr + s.iPos)) - 3997779))
                {
                    s.iPos += 2;
                    if (bSpresent)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.eDuplicateAttribute, "S", s.szCurrentElementContext);
                    }
                    obj.m_S = s.ScanStringAttribute();
                    bSpresent = true;
                }
                else
                {
                    s.lastProcessedAttribute = "T";
                    if (0 == ((UInt32)(*(UInt32*)(s.ptr + s.iPos)) - 3997780))
                    {
                        s.iPos += 2;
                        if (bTpresent)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.eDuplicateAttribute, "T", s.szCurrentElementContext);
                        }
                        obj.m_T = s.ScanStringAttribute();
                        bTpresent = true;
                    }
                    else
                    {
                        // Either start-tag ending checked here stops the attribute loop, with the
                        // cursor left on it.
                        if ((UInt16)62 == (UInt16)(*(UInt16*)(s.ptr + s.iPos))
                           || (UInt16)47 == (UInt16)(*(UInt16*)(s.ptr + s.iPos)) && (UInt16)62 == (UInt16)(*(UInt16*)(s.ptr + s.iPos + 1)))
                        {
                            break;
                        }
                        else
                        {
                            s.ScanUnexpectedAttribute();
                        }
                    }
                }
            } while(true);

            s.lastProcessedAttribute = null;
            bScanEndTag = true;

            if ((UInt16)62 == *(UInt16*)(s.ptr + s.iPos))
            {
                s.iPos++;
            }
            else
            {
                // ScanEmptyElement's answer replaces the true default when the start tag does not
                // end with the single-character form.
                bScanEndTag = s.ScanEmptyElement();
            }

            if (bScanEndTag)
            {
                s.ScanEndTagAttributesAndOrCloseTag();

                // Pushes the role name as the only child expected; the decrement below pops it.
                s.iActPos = 1 + s.iActPos;
                s.Element[s.iActPos] = "DO-IP-ENTITY-ROLE";
                s.EnsureBytesLeftInBuffer(19);

                // The role tag is longer, so the check needs 19 characters before the wide reads
                // and skips 18 on a match.
                if (    60 == *(UInt16*)(s.ptr + s.iPos)
                   &&   68 == *(UInt16*)(s.ptr + s.iPos + 1)
                   && 0 == ((*(Int64*)(s.ptr + s.iPos + 1) - 20547866578583620)
                           | (*(Int64*)(s.ptr + s.iPos + 5) - 21955344539123792)
                           | (*(Int64*)(s.ptr + s.iPos + 9) - 25051633709285460)
                           | (*(Int64*)(s.ptr + s.iPos + 13) - 21392437537800237)
                           | (Int64)(UInt32)(*(UInt16*)(s.ptr + s.iPos + 17) - 69))
                   && s.ExpectBytesLeftInBuffer(18))
                {
                    s.iPos += 18;

                    {
                        bool b;
                        // The role's ReadXml starts just after the tag name; b true means its
                        // closing tag is consumed here.
                        obj.m_DO_IP_ENTITY_ROLE = ValreRex.ASLL.DO_IP_ENTITY_ROLE_ENUM.ReadXml(s, out b);
                        if (b)
                        {
                            s.EnsureBytesLeftInBuffer(20);

                            // Exact closing-tag check over 20 characters; any difference hands off
                            // to ScanCloseTag with the role name.
                            if (0 != ((Int64)(UInt32)(*(UInt32*)(s.ptr + s.iPos) - 3080252)
                                    | (*(Int64*)(s.ptr + s.iPos + 2) - 20547866578583620)
                                    | (*(Int64*)(s.ptr + s.iPos + 6) - 21955344539123792)
                                    | (*(Int64*)(s.ptr + s.iPos + 10) - 25051633709285460)
                                    | (*(Int64*)(s.ptr + s.iPos + 14) - 21392437537800237)
                                    | (Int64)(UInt32)(*(UInt16*)(s.ptr + s.iPos + 18) - 69)))
                            {
                                s.ScanCloseTag("DO-IP-ENTITY-ROLE");
                            }

                            // Skips the 19 checked characters, then the next character decides
                            // between stepping on and HandleGtFound.
                            s.iPos += 19;

                            if ((UInt16)62 == (UInt16)(*(UInt16*)(s.ptr + s.iPos)))
                            {
                                s.iPos++;
                            }
                            else
                            {
                                s.HandleGtFound();
                            }
                        }
                    }
                }

                s.iActPos--;

                s.ScanEndTagAttributesAndOrCloseTag();
            }
            else
            {
                s.ScanEndTagAttributesAndOrCloseTag();
            }
            // When the role tag is absent, the field keeps its default value.
            return obj;
        }
    }
}
