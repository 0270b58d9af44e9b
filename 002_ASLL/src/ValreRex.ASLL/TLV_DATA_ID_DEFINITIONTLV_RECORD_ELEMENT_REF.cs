/*
 * Holds a reference whose required DEST attribute is a value of
 * APPLICATION_RECORD_ELEMENT__SUBTYPES_ENUM, with optional S, T, BASE, BLUEPRINT-VALUE and INDEX
 * string attributes and a text body, and converts it to and from XML. ToXml and _ToXml write one
 * element with escaped attributes and content. FromXml wraps a string in an XmlStreamScanner and
 * passes it to _FromXml. _FromXml walks the attribute list with raw byte comparisons at the
 * scanner's pointer, then reads the body. The underscore methods work on a writer or scanner that
 * the caller already holds.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TLV_DATA_ID_DEFINITIONTLV_RECORD_ELEMENT_REF;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
public partial class TLV_DATA_ID_DEFINITIONTLV_RECORD_ELEMENT_REF : ARRefBase
{
    /// <summary>
    /// Index into EnumTables.ApplicationRecordElementSubtypes. _FromXml sets it from the DEST
    /// attribute, which parsing requires.
    /// </summary>
    protected APPLICATION_RECORD_ELEMENT__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Text content between the tags. It stays null when the parsed start tag had no body to read,
    /// and output skips it when null.
    /// </summary>
    protected string m_Value;

    public APPLICATION_RECORD_ELEMENT__SUBTYPES_ENUM DEST
    {
        get{return m_DEST;} 
        set{m_DEST = value;}
         }

    public string Value
    {
        get{return m_Value;} 
        set{m_Value = value;}
         }

    /// <summary>
    /// Runs RuntimeGuard.Check, writes the element, then ends it with a CR LF pair, which _ToXml
    /// itself does not add.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        RuntimeGuard.Check();
        _ToXml(sbXml, sTag, sType);
        sbXml.Append('\r', '\n');
    }

    internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Reserves room before writing: fixed counts for the tag punctuation and attribute names,
        // plus 8 per character of each present string attribute. Example: tag "REF" with every
        // string attribute null gives 5+3+8+26+5+5+8+19+9+44+12 = 144. The S, T, BASE,
        // BLUEPRINT_VALUE and INDEX fields are not declared in this part of the class.
        int nLen = (5+sTag.Length+8+26+5+(m_S != null ? 8 * m_S.Length : 0)+5+(m_T != null ? 8 * m_T.Length : 0)+8+(m_BASE != null ? 8 * m_BASE.Length : 0)+19+(m_BLUEPRINT_VALUE != null ? 8 * m_BLUEPRINT_VALUE.Length : 0)+9+(m_INDEX != null ? 8 * m_INDEX.Length : 0)+44+12);
        sbXml.Reserve((uint)nLen);
        sbXml.Append('<');
        sbXml.Append(sTag);
        // The xsi:type attribute appears only when the caller's expected type name differs from
        // this class's type name.
        if (sType != "TLV-DATA-ID-DEFINITIONTLV-RECORD-ELEMENT-REF") sbXml.Append(" xsi:type=\"TLV-DATA-ID-DEFINITIONTLV-RECORD-ELEMENT-REF\"");
        // DEST is always written, and always first. Each string attribute below is written only
        // when it is non-null, in a fixed order.
        sbXml.Append(" DEST=\"");
        if ((int)m_DEST < 1)
        {
            sbXml.AppendName(EnumTables.ApplicationRecordElementSubtypes[(int)m_DEST]);
        }
            
        sbXml.Append('"');
            
        if (m_S != null)
        {
            sbXml.Append(" S=\"");
            sbXml.AppendEscaped(m_S);
            sbXml.Append('"');
        }
            
        if (m_T != null)
        {
            sbXml.Append(" T=\"");
            sbXml.AppendEscaped(m_T);
            sbXml.Append('"');
        }
            
        if (m_BASE != null)
        {
            sbXml.Append(" BASE=\"");
            sbXml.AppendEscaped(m_BASE);
            sbXml.Append('"');
        }
            
        if (m_BLUEPRINT_VALUE != null)
        {
            sbXml.Append(" BLUEPRINT-VALUE=\"");
            sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
            sbXml.Append('"');
        }
            
        if (m_INDEX != null)
        {
            sbXml.Append(" INDEX=\"");
            sbXml.AppendEscaped(m_INDEX);
            sbXml.Append('"');
        }
            
        sbXml.Append('>');
        // The body is escaped like the attributes. A null Value gives an element with separate
        // start and end tags and nothing between them.
        if (m_Value != null) sbXml.AppendEscaped(m_Value);
        sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// Parses a string holding one element. The using block disposes the scanner even when parsing
    /// throws, and the end-tag flag from _FromXml is dropped.
    /// </summary>
    public static TLV_DATA_ID_DEFINITIONTLV_RECORD_ELEMENT_REF FromXml(string sXml)
    {
        RuntimeGuard.Check();
        using(XmlScanner s = new XmlScanner(sXml, "TLV-RECORD-ELEMENT-REF", false))
        {
            bool bScanEndTag;
            return _FromXml(s, out bScanEndTag);
        }
    }

    /// <summary>
    /// Expects the scanner to be inside a start tag, at the first attribute. Each pass skips
    /// whitespace and tests the bytes at m_nScanPointer against each known attribute in turn. On a
    /// match it advances past the name by a fixed count, rejects a repeat with EL_MULTIPLE, reads
    /// the value and starts a new pass, so attributes may come in any order.
    /// </summary>
    internal static unsafe TLV_DATA_ID_DEFINITIONTLV_RECORD_ELEMENT_REF _FromXml(XmlScanner s, out bool bScanEndTag)
    {
        TLV_DATA_ID_DEFINITIONTLV_RECORD_ELEMENT_REF rval = new TLV_DATA_ID_DEFINITIONTLV_RECORD_ELEMENT_REF();
        bool bhasDEST = false;
        bool bhasS = false;
        bool bhasT = false;
        bool bhasBASE = false;
        bool bhasBLUEPRINT_VALUE = false;
        bool bhasINDEX = false;
        for(;;)
        {
            s._SkipWs();
            s.Reserve(16);
            s.m_sScanTag = "DEST";
            // The single-byte test runs first, so the wider packed read happens only when that
            // byte matches. The OR of the differences is zero only when every compared part equals
            // its constant.
            if ((s.m_pInData[s.m_nScanPointer + 1] == 69) && (((*(long*)(&s.m_pInData[s.m_nScanPointer]) - 23644254530502724L) | ((s.m_pInData[s.m_nScanPointer + 4]) - 61)) == 0)) {
                s.m_nScanPointer += 5;
                if(bhasDEST)
                {
                    throw new XmlScanException(Error.EL_MULTIPLE, "DEST", s.m_InData);
                }

                rval.m_DEST = (APPLICATION_RECORD_ELEMENT__SUBTYPES_ENUM)s._FindEnum(EnumTables.ApplicationRecordElementSubtypes);
                bhasDEST = true;
                continue;
            }
            s.m_sScanTag = "S";
            if (*(uint*)(&s.m_pInData[s.m_nScanPointer]) == 3997779)
            {
                s.m_nScanPointer += 2;
                if(bhasS)
                {
                    throw new XmlScanException(Error.EL_MULTIPLE, "S", s.m_InData);
                }

                rval.m_S = s._FindString();
                bhasS = true;
                continue;
            }
            s.m_sScanTag = "T";
            if (*(uint*)(&s.m_pInData[s.m_nScanPointer]) == 3997780)
            {
                s.m_nScanPointer += 2;
                if(bhasT)
                {
                    throw new XmlScanException(Error.EL_MULTIPLE, "T", s.m_InData);
                }

                rval.m_T = s._FindString();
                bhasT = true;
                continue;
            }
            s.m_sScanTag = "BASE";
            if ((s.m_pInData[s.m_nScanPointer + 1] == 65) && (((*(long*)(&s.m_pInData[s.m_nScanPointer]) - 19422129879580738L) | ((s.m_pInData[s.m_nScanPointer + 4]) - 61)) == 0)) {
                s.m_nScanPointer += 5;
                if(bhasBASE)
                {
                    throw new XmlScanException(Error.EL_MULTIPLE, "BASE", s.m_InData);
                }

                rval.m_BASE = s._FindString();
                bhasBASE = true;
                continue;
            }
            s.m_sScanTag = "BLUEPRINT-VALUE";
            if ((s.m_pInData[s.m_nScanPointer + 1] == 76) && ((((*(long*)(&s.m_pInData[s.m_nScanPointer]) - 19422138470236226L) | (*(long*)(&s.m_pInData[s.m_nScanPointer + 4]) - 21955361721417808L) | (*(long*)(&s.m_pInData[s.m_nScanPointer + 8]) - 18296242856329300L) | (*(long*)(&s.m_pInData[s.m_nScanPointer + 12]) - 17170269937664076L))) == 0))
            {
                s.m_nScanPointer += 16;
                if(bhasBLUEPRINT_VALUE)
                {
                    throw new XmlScanException(Error.EL_MULTIPLE, "BLUEPRINT-VALUE", s.m_InData);
                }

                rval.m_BLUEPRINT_VALUE = s._FindString();
                bhasBLUEPRINT_VALUE = true;
                continue;
            }
            s.m_sScanTag = "INDEX";
            if ((s.m_pInData[s.m_nScanPointer + 1] == 78) && ((((*(long*)(&s.m_pInData[s.m_nScanPointer]) - 19422065455923273L) | ((*(uint*)(&s.m_pInData[s.m_nScanPointer + 4])) - 3997784))) == 0))
            {
                s.m_nScanPointer += 6;
                if(bhasINDEX)
                {
                    throw new XmlScanException(Error.EL_MULTIPLE, "INDEX", s.m_InData);
                }

                rval.m_INDEX = s._FindString();
                bhasINDEX = true;
                continue;
            }
            // The loop can only leave through this test, which ends the attribute list. Any other
            // input goes to _HandleUnknownAttribute, and the loop runs again.
            if((s.m_pInData[s.m_nScanPointer] == 62) || ((s.m_pInData[s.m_nScanPointer] == 47) && (s.m_pInData[s.m_nScanPointer + 1] == 62)))
                break;
            s._HandleUnknownAttribute();
        }

        s.m_sScanTag = null;
        // DEST is the only required attribute. The check runs after all attributes are read, and a
        // missing DEST throws EL_NOT_PRESENT naming this type.
        if(!bhasDEST)
        {
            throw new XmlScanException(Error.EL_NOT_PRESENT, "TLV-DATA-ID-DEFINITIONTLV-RECORD-ELEMENT-REF", s.m_InData);
        }

        // bScanEndTag tells the caller whether a body and end tag follow. It is true when the tag
        // closed with the single byte tested next; otherwise it is whatever _ParseTagEnd returns.
        bScanEndTag = true;
        if(s.m_pInData[s.m_nScanPointer] == 62)
        {
            s.m_nScanPointer++;
        }
        else
        {
            bScanEndTag = s._ParseTagEnd();
        }

        if(bScanEndTag)
        {
            // Value joins the text from _ReadContent with the rest read up to the end tag. When no
            // body is read, Value stays null.
            string sbClassData = s._ReadContent();
            rval.m_Value = sbClassData + s._ReadUntilEndTag();
            s._SkipWs();
        }
        else
        {
            s._SkipWs();
        }

        return rval;
    }

    public TLV_DATA_ID_DEFINITIONTLV_RECORD_ELEMENT_REF(){}
}
}
