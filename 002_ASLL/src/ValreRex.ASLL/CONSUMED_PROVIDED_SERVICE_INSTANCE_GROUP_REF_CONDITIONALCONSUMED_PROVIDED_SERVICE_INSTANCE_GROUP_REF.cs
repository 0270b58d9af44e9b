/*
 * Writes and reads a reference element whose text content is kept in Value and whose DEST
 * attribute is an enum value. ToXmlInner always writes DEST, then the optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, then the escaped Value and the end tag. FromXmlScan reads
 * the attributes in any order, rejects duplicates, requires DEST, then collects the text. It
 * checks no end tag itself; the parent's scan does that after calling it.
 */
using XmlScanStruct = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONALCONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF;
using ValreRex.Xml.Helper;
using System;

namespace ValreRex.ASLL
{
    public class CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONALCONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF:ARRefBase
    {
        /// <summary>
        /// An unset field holds the enum's zero value, which the writer looks up in the same string
        /// table the reader uses.
        /// </summary>
        protected CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        public CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        public string Value { get { return m_Value; } set { m_Value = value; } }
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Guard.Check();
            ToXmlInner(sbXml, sTag, sType);
            sbXml.Append('\r','\n');
        }
        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Constant parts sum to 211, plus the tag length and eight per character of each
            // optional attribute. Written with the 44-character tag name the parent passes and no
            // optional attributes: 211+44 = 255.
            int iMaxLen=5+sTag.Length+8+40+5+(m_S!=null?m_S.Length*8:0)+5+(m_T!=null?m_T.Length*8:0)+8+(m_BASE!=null?m_BASE.Length*8:0)+19+(m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length*8:0)+9+(m_INDEX!=null?m_INDEX.Length*8:0)+100+12;
            sbXml.MaxLen((uint)iMaxLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if(sType!= "CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUP-REF-CONDITIONALCONSUMED-PROVIDED-SERVICE-INSTANCE-GROUP-REF") {
                sbXml.Append(" xsi:type=\"CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUP-REF-CONDITIONALCONSUMED-PROVIDED-SERVICE-INSTANCE-GROUP-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // The string table is indexed only when the numeric value is below 1; for other values
            // DEST is written with empty quotes.
            if((int)m_DEST < 1) {
                sbXml.AppendNoCheck(EnumStrings.CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP__SUBTYPES_ENUM[(int)m_DEST]);
            }
            sbXml.Append('"');
            if(m_S != null) {
                sbXml.Append(" S=\"");
                sbXml.AppendEscape(m_S);
                sbXml.Append('"');
            }
            if(m_T != null) {
                sbXml.Append(" T=\"");
                sbXml.AppendEscape(m_T);
                sbXml.Append('"');
            }
            if(m_BASE != null) {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscape(m_BASE);
                sbXml.Append('"');
            }
            if(m_BLUEPRINT_VALUE != null) {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscape(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if(m_INDEX != null) {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscape(m_INDEX);
                sbXml.Append('"');
            }
            // No line break after the start tag, unlike the parent, so the text sits directly
            // between the tags.
            sbXml.Append('>');
            if(m_Value != null) {
                sbXml.AppendEscape(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }
        public static CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONALCONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF FromXml(string sXml)
        {
            Guard.Check();
            using(XmlScanStruct cxsXml=new XmlScanStruct(sXml,"CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUP-REF",false)) {
                bool bScanEndTag;
                return FromXmlScan(cxsXml,out bScanEndTag);
            }
        }
        internal unsafe static CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONALCONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF FromXmlScan(XmlScanStruct cxsXml,out bool bScanEndTag)
        {
            // Fresh object per call; attributes not present stay null.
            CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONALCONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF GroupRef=new CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONALCONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF();
            bool b_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP__SUBTYPES_ENUM=false,b_S=false,b_T=false,b_BASE=false,b_BLUEPRINT_VALUE=false,b_INDEX=false;
            while(true) {
                cxsXml.SkipBlanks();
                cxsXml.MaxLen(16);
                cxsXml.sLastAttrName="DEST";
                // Tests the character at offset 1 first, then one 64-bit read plus one 16-bit read
                // cover five characters, which the cursor skips on a match.
                if(*(ushort*)(cxsXml.cpPut+(cxsXml.iPut+1)*2)==69&&((*(long*)(cxsXml.cpPut+cxsXml.iPut*2)-23644254530502724L|(*(ushort*)(cxsXml.cpPut+(cxsXml.iPut+4)*2)-61))==0)) {
                    cxsXml.iPut+=5;
                    if(b_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP__SUBTYPES_ENUM) {
                        throw new XmlScanException(Error.Attribute,"DEST",cxsXml.iColumn);
                    }
                    // The value is read through the same string table the writer uses, so written
                    // DEST values map back to the same enum value.
                    GroupRef.m_DEST=(CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP__SUBTYPES_ENUM)cxsXml.GetEnumVal(EnumStrings.CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP__SUBTYPES_ENUM);
                    b_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP__SUBTYPES_ENUM=true;
                }
                else{
                    cxsXml.sLastAttrName="S";
                    if(*(uint*)(cxsXml.cpPut+cxsXml.iPut*2)==3997779) {
                        cxsXml.iPut+=2;
                        if(b_S) {
                            throw new XmlScanException(Error.Attribute,"S",cxsXml.iColumn);
                        }
                        GroupRef.m_S=cxsXml.GetAttributeValue();
                        b_S=true;
                    }
                    else{
                        cxsXml.sLastAttrName="T";
                        if(*(uint*)(cxsXml.cpPut+cxsXml.iPut*2)==3997780) {
                            cxsXml.iPut+=2;
                            if(b_T) {
                                throw new XmlScanException(Error.Attribute,"T",cxsXml.iColumn);
                            }
                            GroupRef.m_T=cxsXml.GetAttributeValue();
                            b_T=true;
                        }
                        else{
                            cxsXml.sLastAttrName="BASE";
                            // Same pattern as DEST, five characters for BASE.
                            if(*(ushort*)(cxsXml.cpPut+(cxsXml.iPut+1)*2)==65&&((*(long*)(cxsXml.cpPut+cxsXml.iPut*2)-19422129879580738L|(*(ushort*)(cxsXml.cpPut+(cxsXml.iPut+4)*2)-61))==0)) {
                                cxsXml.iPut+=5;
                                if(b_BASE) {
                                    throw new XmlScanException(Error.Attribute,"BASE",cxsXml.iColumn);
                                }
                                GroupRef.m_BASE=cxsXml.GetAttributeValue();
                                b_BASE=true;
                            }
                            else{
                                cxsXml.sLastAttrName="BLUEPRINT-VALUE";
                                // Four 64-bit reads cover 16 characters: the 15-character name
                                // plus one.
                                if(*(ushort*)(cxsXml.cpPut+(cxsXml.iPut+1)*2)==76&&((*(long*)(cxsXml.cpPut+cxsXml.iPut*2)-19422138470236226L|(*(long*)(cxsXml.cpPut+(cxsXml.iPut+4)*2)-21955361721417808L)|(*(long*)(cxsXml.cpPut+(cxsXml.iPut+8)*2)-18296242856329300L)|(*(long*)(cxsXml.cpPut+(cxsXml.iPut+12)*2)-17170269937664076L))==0)) {
                                    cxsXml.iPut+=16;
                                    if(b_BLUEPRINT_VALUE) {
                                        throw new XmlScanException(Error.Attribute,"BLUEPRINT-VALUE",cxsXml.iColumn);
                                    }
                                    GroupRef.m_BLUEPRINT_VALUE=cxsXml.GetAttributeValue();
                                    b_BLUEPRINT_VALUE=true;
                                }
                                else{
                                    cxsXml.sLastAttrName="INDEX";
                                    // One 64-bit and one 32-bit read cover six characters: the
                                    // five-character name plus one.
                                    if(*(ushort*)(cxsXml.cpPut+(cxsXml.iPut+1)*2)==78&&((*(long*)(cxsXml.cpPut+cxsXml.iPut*2)-19422065455923273L|(*(uint*)(cxsXml.cpPut+(cxsXml.iPut+4)*2)-3997784))==0)) {
                                        cxsXml.iPut+=6;
                                        if(b_INDEX) {
                                            throw new XmlScanException(Error.Attribute,"INDEX",cxsXml.iColumn);
                                        }
                                        GroupRef.m_INDEX=cxsXml.GetAttributeValue();
                                        b_INDEX=true;
                                    }
                                    else{
                                        // Same two start-tag endings as the parent's loop; any
                                        // other text goes to Invalid.
                                        if(*(ushort*)(cxsXml.cpPut+cxsXml.iPut*2)==62||(*(ushort*)(cxsXml.cpPut+cxsXml.iPut*2)==47&&*(ushort*)(cxsXml.cpPut+(cxsXml.iPut+1)*2)==62)) {
                                            break;
                                        }
                                        cxsXml.Invalid();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            cxsXml.sLastAttrName=null;
            // DEST is the only required attribute; its absence throws Error.Missing naming this
            // type, not the attribute.
            if(!b_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP__SUBTYPES_ENUM) {
                throw new XmlScanException(Error.Missing,"CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUP-REF-CONDITIONALCONSUMED-PROVIDED-SERVICE-INSTANCE-GROUP-REF",cxsXml.iColumn);
            }
            bScanEndTag=true;
            // With the single-character ending the text follows directly. Otherwise ScanToTagEnd
            // decides whether text and an end tag follow.
            if(*(ushort*)(cxsXml.cpPut+cxsXml.iPut*2)==62) {
                cxsXml.iPut++;
            }
            else{
                bScanEndTag=cxsXml.ScanToTagEnd();
            }
            if(bScanEndTag) {
                // Value is GetText joined with GetRemainingText.
                string sValue=cxsXml.GetText();
                GroupRef.m_Value=sValue+cxsXml.GetRemainingText();
                cxsXml.SkipBlanks();
            }
            else{
                // With no text, Value stays null and the writer later emits the element with empty
                // content.
                cxsXml.SkipBlanks();
            }
            return GroupRef;
        }
        public CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONALCONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF() { }
    }
}
