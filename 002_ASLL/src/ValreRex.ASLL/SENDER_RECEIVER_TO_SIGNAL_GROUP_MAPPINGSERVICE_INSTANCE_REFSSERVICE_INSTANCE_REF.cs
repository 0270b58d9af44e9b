/*
 * Represents one reference item: a required DEST enum attribute, the optional string attributes S,
 * T, BASE, BLUEPRINT-VALUE and INDEX held in m_S, m_T, m_BASE, m_BLUEPRINT_VALUE and m_INDEX, and
 * a text value. Writing emits a start tag with an xsi:type attribute when needed, then DEST, then
 * each optional attribute that is set, the encoded text and an end tag. Reading takes attributes
 * in any order until the start tag ends, throws on a repeated attribute or a missing DEST, then
 * reads the text. DEST is turned into text and back through the same
 * EnumTexts.AbstractServiceInstanceSubtypes table, so the enum and that table must stay in the
 * same order.
 */
using ValreRex.Xml.Dialects.File_SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF;
namespace ValreRex.ASLL
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using ValreRex.Xml.Helper;

    using d = System.Diagnostics;
    using Xml.Helper;
    
    public class SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF : ARRefBase
    {
        
        protected ABSTRACT_SERVICE_INSTANCE__SUBTYPES_ENUM m_DEST;
        
        /// <summary>
        /// Element text; null writes nothing between the tags, and a self-closed element read from
        /// XML leaves it null.
        /// </summary>
        protected string m_Value;
        
        public ABSTRACT_SERVICE_INSTANCE__SUBTYPES_ENUM DEST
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
        /// sType is the type name the parent declared for this item; a line break follows the
        /// element.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d::Debug.Assert(!Object.ReferenceEquals(sbXml, null));
            d::Debug.Assert(!Object.ReferenceEquals(sTag, null));
            this.__my_WriteXml(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }
        
        /// <summary>
        /// iLen sums fixed lengths with each present attribute value's length times 8; m_Value is
        /// not counted. Example: with a 20-character tag and only m_S set to 4 characters, iLen =
        /// 5+20+8+25+5+32+5+8+19+9+80+12 = 228.
        /// </summary>
        internal void __my_WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int iLen = 5 + sTag.Length + 8 + 25 + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_BASE != null) ? m_BASE.Length * 8 : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + ((m_INDEX != null) ? m_INDEX.Length * 8 : 0) + 80 + 12 + 0 ;
            sbXml.Check(((uint)(iLen)));
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute naming this type is written whenever sType differs from that
            // name, and that includes a null sType.
            if ((sType != "SENDER-RECEIVER-TO-SIGNAL-GROUP-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF"))
            {
                sbXml.Write(" xsi:type=\"SENDER-RECEIVER-TO-SIGNAL-GROUP-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF\"");
            }
            sbXml.Write(((System.String)(" DEST=\"")));
            // DEST is always written; only enum values below 3 look up text, and any other value
            // leaves the quotes empty. WriteWithoutCheck is used because the length passed to
            // Check above already allowed for it.
            if (((int)(m_DEST)) < 3)
            {
                sbXml.WriteWithoutCheck(EnumTexts.AbstractServiceInstanceSubtypes[((int)(m_DEST))]);
            }
            sbXml.Write('"');
            // Optional attributes are written only when non-null, always in the order S, T, BASE,
            // BLUEPRINT-VALUE, INDEX, each value XML-encoded; an empty string still writes the
            // attribute.
            if (!Object.ReferenceEquals(m_S, null))
            {
                sbXml.Write(" S=\"");
                sbXml.WriteXmlEncoded(m_S);
                sbXml.Write('"');
            }
            if (!Object.ReferenceEquals(m_T, null))
            {
                sbXml.Write(" T=\"");
                sbXml.WriteXmlEncoded(m_T);
                sbXml.Write('"');
            }
            if (!Object.ReferenceEquals(m_BASE, null))
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteXmlEncoded(m_BASE);
                sbXml.Write('"');
            }
            if (!Object.ReferenceEquals(m_BLUEPRINT_VALUE, null))
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteXmlEncoded(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if (!Object.ReferenceEquals(m_INDEX, null))
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteXmlEncoded(m_INDEX);
                sbXml.Write('"');
            }
            sbXml.Write('>');
            // The start tag always gets a separate end tag and is never self-closed, even when
            // m_Value is null.
            if (!Object.ReferenceEquals(m_Value, null))
            {
                sbXml.WriteXmlEncoded(m_Value);
            }
            sbXml.WriteEndTag(sTag);
        }
        
        public static SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF FromXml(string sXml)
        {
            d::Debug.Assert(!Object.ReferenceEquals(sXml, null));
            // The scanner is created with this element's tag name and disposed by the using block,
            // even on a throw; the end-tag flag is not used.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SERVICE-INSTANCE-REF", false))
            {
                bool bScanEndTag;
                return SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF.__my_Scan(s, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// Expects Position inside the start tag, after its name. A local flag per attribute
        /// records whether it has been read, so a second occurrence throws DuplicateAttribute and a
        /// missing DEST throws MissingRequiredAttribute after the loop.
        /// </summary>
        internal unsafe static SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF __my_Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF result = new SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF();
            bool __RequiredAttributeScanned_DEST = false;
            bool __IsAttributeScanned_S = false;
            bool __IsAttributeScanned_T = false;
            bool __IsAttributeScanned_BASE = false;
            bool __IsAttributeScanned_BLUEPRINT_VALUE = false;
            bool __IsAttributeScanned_INDEX = false;
            for (; ; )
            {
                // Each pass skips, then tries the known names in a fixed order. Check(16) comes
                // before indexing up to Position+15, the longest name compared; CurrentAttribute
                // names the attribute being tried and is reset to null after the loop.
                s.Skip();
                s.Check(16);
                s.CurrentAttribute = "DEST";
                // The character at Position+1 is tested first; the differences of the remaining
                // characters, including the one after the name, are then OR-ed together and must
                // be zero. The advance equals the characters compared: 5 here.
                if ((((ushort*)(s.Buffer))[(int)(s.Position + 1)] == 69) && (((((ushort*)(s.Buffer))[(int)(s.Position)] - 68) | (((ushort*)(s.Buffer))[(int)(s.Position + 2)] - 83) | (((ushort*)(s.Buffer))[(int)(s.Position + 3)] - 84) | (((ushort*)(s.Buffer))[(int)(s.Position + 4)] - 61)) == 0))
                {
                    s.Position = ((uint)((s.Position + 5)));
                    if ((__RequiredAttributeScanned_DEST == true))
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Location);
                    }
                    result.m_DEST = ((ABSTRACT_SERVICE_INSTANCE__SUBTYPES_ENUM)(s.ScanEnumValue(EnumTexts.AbstractServiceInstanceSubtypes)));
                    __RequiredAttributeScanned_DEST = true;
                }
                else
                {
                    s.CurrentAttribute = "S";
                    // A two-character name is matched by packing both 16-bit characters into one
                    // uint, the first in the low half, and comparing it with a constant; the
                    // advance is 2.
                    if (((((uint)((ushort)(((ushort*)(s.Buffer))[(int)(s.Position)])) | ((uint)((ushort)(((ushort*)(s.Buffer))[(int)(s.Position + 1)])) << 16)) == 3997779)))
                    {
                        s.Position = ((uint)((s.Position + 2)));
                        if ((__IsAttributeScanned_S == true))
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
                        }
                        result.m_S = s.ScanAttributeValue();
                        __IsAttributeScanned_S = true;
                    }
                    else
                    {
                        s.CurrentAttribute = "T";
                        if (((((uint)((ushort)(((ushort*)(s.Buffer))[(int)(s.Position)])) | ((uint)((ushort)(((ushort*)(s.Buffer))[(int)(s.Position + 1)])) << 16)) == 3997780)))
                        {
                            s.Position = ((uint)((s.Position + 2)));
                            if ((__IsAttributeScanned_T == true))
                            {
                                throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
                            }
                            result.m_T = s.ScanAttributeValue();
                            __IsAttributeScanned_T = true;
                        }
                        else
                        {
                            s.CurrentAttribute = "BASE";
                            if ((((ushort*)(s.Buffer))[(int)(s.Position + 1)] == 65) && (((((ushort*)(s.Buffer))[(int)(s.Position)] - 66) | (((ushort*)(s.Buffer))[(int)(s.Position + 2)] - 83) | (((ushort*)(s.Buffer))[(int)(s.Position + 3)] - 69) | (((ushort*)(s.Buffer))[(int)(s.Position + 4)] - 61)) == 0))
                            {
                                s.Position = ((uint)((s.Position + 5)));
                                if ((__IsAttributeScanned_BASE == true))
                                {
                                    throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Location);
                                }
                                result.m_BASE = s.ScanAttributeValue();
                                __IsAttributeScanned_BASE = true;
                            }
                            else
                            {
                                s.CurrentAttribute = "BLUEPRINT-VALUE";
                                if ((((ushort*)(s.Buffer))[(int)(s.Position + 1)] == 76) && (((((ushort*)(s.Buffer))[(int)(s.Position)] - 66) | (((ushort*)(s.Buffer))[(int)(s.Position + 2)] - 85) | (((ushort*)(s.Buffer))[(int)(s.Position + 3)] - 69) | (((ushort*)(s.Buffer))[(int)(s.Position + 4)] - 80) | (((ushort*)(s.Buffer))[(int)(s.Position + 5)] - 82) | (((ushort*)(s.Buffer))[(int)(s.Position + 6)] - 73) | (((ushort*)(s.Buffer))[(int)(s.Position + 7)] - 78) | (((ushort*)(s.Buffer))[(int)(s.Position + 8)] - 84) | (((ushort*)(s.Buffer))[(int)(s.Position + 9)] - 45) | (((ushort*)(s.Buffer))[(int)(s.Position + 10)] - 86) | (((ushort*)(s.Buffer))[(int)(s.Position + 11)] - 65) | (((ushort*)(s.Buffer))[(int)(s.Position + 12)] - 76) | (((ushort*)(s.Buffer))[(int)(s.Position + 13)] - 85) | (((ushort*)(s.Buffer))[(int)(s.Position + 14)] - 69) | (((ushort*)(s.Buffer))[(int)(s.Position + 15)] - 61)) == 0))
                                {
                                    s.Position = ((uint)((s.Position + 16)));
                                    if ((__IsAttributeScanned_BLUEPRINT_VALUE == true))
                                    {
                                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Location);
                                    }
                                    result.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                                    __IsAttributeScanned_BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.CurrentAttribute = "INDEX";
                                    if ((((ushort*)(s.Buffer))[(int)(s.Position + 1)] == 78) && (((((ushort*)(s.Buffer))[(int)(s.Position)] - 73) | (((ushort*)(s.Buffer))[(int)(s.Position + 2)] - 68) | (((ushort*)(s.Buffer))[(int)(s.Position + 3)] - 69) | (((ushort*)(s.Buffer))[(int)(s.Position + 4)] - 88) | (((ushort*)(s.Buffer))[(int)(s.Position + 5)] - 61)) == 0))
                                    {
                                        s.Position = ((uint)((s.Position + 6)));
                                        if ((__IsAttributeScanned_INDEX == true))
                                        {
                                            throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Location);
                                        }
                                        result.m_INDEX = s.ScanAttributeValue();
                                        __IsAttributeScanned_INDEX = true;
                                    }
                                    else
                                    {
                                        // When no known name matches, the loop ends only at one of
                                        // two tag-end patterns, one or two characters long;
                                        // anything else goes to ScanAnyAttribute, so unknown
                                        // attributes are consumed and their values dropped.
                                        if ((((((ushort)(((ushort*)(s.Buffer))[(int)(s.Position)])) == ((ushort)(62))) || ((((ushort)(((ushort*)(s.Buffer))[(int)(s.Position)])) == ((ushort)(47))) && (((ushort)(((ushort*)(s.Buffer))[(int)(s.Position + 1)])) == ((ushort)(62)))))))
                                        {
                                            break;
                                        }
                                        s.ScanAnyAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.CurrentAttribute = null;
            // Checked only after the loop, so DEST may appear anywhere among the attributes; the
            // exception reports the type name, not the attribute name.
            if ((__RequiredAttributeScanned_DEST == false))
            {
                throw new XmlScanException(Error.MissingRequiredAttribute, "SENDER-RECEIVER-TO-SIGNAL-GROUP-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF", s.Location);
            }
            // As in the list element, one matching code means content follows; otherwise
            // ScanEndOfClosedTag decides, and false means the element had no content, m_Value
            // stays null, and the caller reads no closing tag.
            bScanEndTag = true;
            if ((((ushort)(((ushort*)(s.Buffer))[(int)(s.Position)])) == ((ushort)(62))))
            {
                s.Position = ((uint)((s.Position + 1)));
            }
            else
            {
                bScanEndTag = s.ScanEndOfClosedTag();
            }
            if ((bScanEndTag == true))
            {
                // The text is read in two parts and joined. The closing tag is not consumed here:
                // a true bScanEndTag tells the caller to match it.
                string sOwnText = s.ScanOwnText();
                result.m_Value = sOwnText + s.ScanRemainingText();
                s.Skip();
            }
            else
            {
                s.Skip();
            }
            return result;
        }
    }
}
