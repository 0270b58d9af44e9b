/*
 * Writes and reads one I-SIGNAL-TRIGGERING-REF element, which has a DEST enum attribute, optional
 * S, T, BASE, BLUEPRINT-VALUE and INDEX reference attributes, and text content held in Value.
 * ToXml writes the element through ToXmlInternal and then adds a line break. FromXml wraps a
 * string in a scanner and hands it to FromXmlInternal, which container parsers also call on a
 * scanner already placed after the tag name. FromXmlInternal reads the attributes and the text but
 * leaves the closing tag to its caller, and bScanEndTag tells the caller whether a closing tag
 * follows.
 */
using XmlParse = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPINGI_SIGNAL_TRIGGERING_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPINGI_SIGNAL_TRIGGERING_REF : ARRefBase {
        /// <summary>
        /// DEST is the only required attribute, and parsing throws when it is absent.
        /// </summary>
        protected I_SIGNAL_TRIGGERING__SUBTYPES_ENUM m_DEST;
        public I_SIGNAL_TRIGGERING__SUBTYPES_ENUM DEST {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        /// <summary>
        /// Text content between the tags. When it is null, the start tag is followed straight by
        /// the end tag.
        /// </summary>
        protected string m_Value;
        public string Value {
            get { return m_Value; }
            set { m_Value = value; }
        }
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
            ASLLHandler.CheckTree();
		ToXmlInternal(sbXml, sTag, sType);
		sbXml.Write((char)13, (char)10);
	}

	internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Size estimate passed to SetCharCount: fixed overhead plus 8 per character of each
		// non-null reference attribute. For the tag "I-SIGNAL-TRIGGERING-REF" (23 chars) with all
		// attributes null it is 170+23 = 193, and a 10-char S adds 80 for 273.
		int iContentLen = 5+sTag.Length + 8+19 + 5+(m_S!=null?m_S.Length*8:0) +  5+(m_T!=null?m_T.Length*8:0) + 8+(m_BASE!=null?m_BASE.Length*8:0) + 19+(m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length*8:0) + 9+(m_INDEX!=null?m_INDEX.Length*8:0) + 0+80 + 12;
		sbXml.SetCharCount((uint)iContentLen);
		sbXml.Write((char)60);
		sbXml.Write(sTag);
		// xsi:type is written only when the caller's expected type name differs from this
		// element's own type name.
		if(sType!="SIGNAL-BASED-EVENT-ELEMENT-TO-I-SIGNAL-TRIGGERING-MAPPINGI-SIGNAL-TRIGGERING-REF")
			sbXml.Write(" xsi:type=\"SIGNAL-BASED-EVENT-ELEMENT-TO-I-SIGNAL-TRIGGERING-MAPPINGI-SIGNAL-TRIGGERING-REF\"");
			// DEST is written on every call, while each later attribute is left out when its field
			// is null.
			sbXml.Write(" DEST=\"");
            if ((int)m_DEST < 1)
                sbXml.Write(ASLLCust.I_SIGNAL_TRIGGERING__SUBTYPES_ENUM_Names[(int)m_DEST]);
			sbXml.Write((char)34);
		// Values go through WriteEscape, while the surrounding quote characters are written as
		// they are.
		if(m_S != null)
		{
			sbXml.Write(" S=\"");
			sbXml.WriteEscape(m_S);
			sbXml.Write((char)34);
		}
		if(m_T != null)
		{
			sbXml.Write(" T=\"");
			sbXml.WriteEscape(m_T);
			sbXml.Write((char)34);
		}
		if(m_BASE != null)
		{
			sbXml.Write(" BASE=\"");
			sbXml.WriteEscape(m_BASE);
			sbXml.Write((char)34);
		}
		if(m_BLUEPRINT_VALUE != null)
		{
			sbXml.Write(" BLUEPRINT-VALUE=\"");
			sbXml.WriteEscape(m_BLUEPRINT_VALUE);
			sbXml.Write((char)34);
		}
		if(m_INDEX != null)
		{
			sbXml.Write(" INDEX=\"");
			sbXml.WriteEscape(m_INDEX);
			sbXml.Write((char)34);
		}
		sbXml.Write((char)62);
		if(m_Value != null) {
			sbXml.WriteEscape(m_Value);
		}

		sbXml.WriteEndTag(sTag);
	}

	public static SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPINGI_SIGNAL_TRIGGERING_REF FromXml(string sXml)
	{
            ASLLHandler.CheckTree();
		// The scanner is opened on the I-SIGNAL-TRIGGERING-REF root tag. The end-tag flag is not
		// used here because no caller sits above this call.
		using(XmlParse xp = new XmlParse(sXml, "I-SIGNAL-TRIGGERING-REF", false))
		{
			bool bScanEndTag;
			return FromXmlInternal(xp, out bScanEndTag);
		}
	}

	internal static unsafe SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPINGI_SIGNAL_TRIGGERING_REF FromXmlInternal(XmlParse xp, out bool bScanEndTag)
	{
		SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPINGI_SIGNAL_TRIGGERING_REF obj = new SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPINGI_SIGNAL_TRIGGERING_REF();

		bool BoolDEST = false;
		bool BoolS = false;
		bool BoolT = false;
		bool BoolBASE = false;
		bool BoolBLUEPRINT_VALUE = false;
		bool BoolINDEX = false;
			// Each pass either reads one attribute, stops at '>' or '/>', or skips an attribute it
			// does not know.
			while(true)
			{
				xp.ScanWs();
				// Ensures 16 characters are available before peeking, which is the length of
				// "BLUEPRINT-VALUE=", the longest name tested below.
				xp.Need(16);
				xp.m_cur = "DEST";
				// The name is matched together with its '=', so whitespace before '=' is not
				// accepted here. Including '=' also keeps a name from matching as a prefix of a
				// longer one.
				if(xp.m_arch[xp.m_pos+1] == 'E' && xp.m_arch[xp.m_pos] == 'D' && xp.m_arch[xp.m_pos+2] == 'S' && xp.m_arch[xp.m_pos+3] == 'T' && xp.m_arch[xp.m_pos+4] == '=')
				{
					xp.m_pos += 5;
					// A repeated attribute throws AttributeReoccurs instead of overwriting the
					// earlier value.
					if(BoolDEST)
						throw new XmlScanException(Error.AttributeReoccurs, "DEST", xp.m_globPos);
					obj.m_DEST = (I_SIGNAL_TRIGGERING__SUBTYPES_ENUM)xp.ScanEnum(ASLLCust.I_SIGNAL_TRIGGERING__SUBTYPES_ENUM_Names);
					BoolDEST = true;
					continue;
				}
				xp.m_cur = "S";
				if(xp.m_arch[xp.m_pos] == 'S' && xp.m_arch[xp.m_pos+1] == '=')
				{
					xp.m_pos += 2;
					if(BoolS)
						throw new XmlScanException(Error.AttributeReoccurs, "S", xp.m_globPos);
					obj.m_S = xp.ScanREF();
					BoolS = true;
					continue;
				}
				xp.m_cur = "T";
				if(xp.m_arch[xp.m_pos] == 'T' && xp.m_arch[xp.m_pos+1] == '=')
				{
					xp.m_pos += 2;
					if(BoolT)
						throw new XmlScanException(Error.AttributeReoccurs, "T", xp.m_globPos);
					obj.m_T = xp.ScanREF();
					BoolT = true;
					continue;
				}
				xp.m_cur = "BASE";
				if(xp.m_arch[xp.m_pos+1] == 'A' && xp.m_arch[xp.m_pos] == 'B' && xp.m_arch[xp.m_pos+2] == 'S' && xp.m_arch[xp.m_pos+3] == 'E' && xp.m_arch[xp.m_pos+4] == '=')
				{
					xp.m_pos += 5;
					if(BoolBASE)
						throw new XmlScanException(Error.AttributeReoccurs, "BASE", xp.m_globPos);
					obj.m_BASE = xp.ScanREF();
					BoolBASE = true;
					continue;
				}
				xp.m_cur = "BLUEPRINT-VALUE";
if(xp.m_arch[xp.m_pos+1] == 'L' && xp.m_arch[xp.m_pos] == 'B' && xp.m_arch[xp.m_pos+2] == 'U' && xp.m_arch[xp.m_pos+3] == 'E' && xp.m_arch[xp.m_pos+4] == 'P' && xp.m_arch[xp.m_pos+5] == 'R' && xp.m_arch[xp.m_pos+6] == 'I' && xp.m_arch[xp.m_pos+7] == 'N' && xp.m_arch[xp.m_pos+8] == 'T' && xp.m_arch[xp.m_pos+9] == '-' && xp.m_arch[xp.m_pos+10] == 'V' && xp.m_arch[xp.m_pos+11] == 'A' && xp.m_arch[xp.m_pos+12] == 'L' && xp.m_arch[xp.m_pos+13] == 'U' && xp.m_arch[xp.m_pos+14] == 'E' && xp.m_arch[xp.m_pos+15] == '=')
{
xp.m_pos += 0x00000010;
if(BoolBLUEPRINT_VALUE)
throw new XmlScanException(Error.AttributeReoccurs, "BLUEPRINT-VALUE", xp.m_globPos);
obj.m_BLUEPRINT_VALUE = xp.ScanREF();
BoolBLUEPRINT_VALUE = true;
continue;
}
xp.m_cur = "INDEX";
if(xp.m_arch[xp.m_pos+1] == 'N' && xp.m_arch[xp.m_pos] == 'I' && xp.m_arch[xp.m_pos+2] == 'D' && xp.m_arch[xp.m_pos+3] == 'E' && xp.m_arch[xp.m_pos+4] == 'X' && xp.m_arch[xp.m_pos+5] == '=')
{
xp.m_pos += 0x00000006;
if(BoolINDEX)
throw new XmlScanException(Error.AttributeReoccurs, "INDEX", xp.m_globPos);
obj.m_INDEX = xp.ScanREF();
BoolINDEX = true;
continue;
}
				// Unknown attributes fall through to SkipAttribute, so only the six names above
				// are stored.
				if(xp.m_arch[xp.m_pos] == '>' || xp.m_arch[xp.m_pos] == '/' && xp.m_arch[xp.m_pos+1] == '>')
					break;
				xp.SkipAttribute();
			}
			xp.m_cur = null;
			if(!BoolDEST)
				throw new XmlScanException(Error.RequiredAttributeMissing, "SIGNAL-BASED-EVENT-ELEMENT-TO-I-SIGNAL-TRIGGERING-MAPPINGI-SIGNAL-TRIGGERING-REF", xp.m_globPos);
		// A plain '>' means content and a closing tag follow. Any other character, such as '/' of
		// '/>', is left to ScanWhitespaceEq to decide.
		bScanEndTag = true;
		if(xp.m_arch[xp.m_pos] != '>')
			bScanEndTag = xp.ScanWhitespaceEq('>');
		else
			++xp.m_pos;
		if(bScanEndTag)
		{
			// Value is the concatenation of both scans. The closing tag itself is not consumed
			// here.
			string sToXml = xp.ScanChardatas();
			obj.m_Value = sToXml + xp.ScanPureChardatas();
                xp.ScanWs();
            }
            else
            {
                xp.ScanWs();
            }

		return obj;
	}
    }
}
