/*
 * Maps an event service instance discovery type value to and from an XML element. The element
 * carries optional S and T attributes and a text body chosen from
 * __eventServiceInstanceDiscoveryType by the value's number. ToXml writes through
 * __n2db1beb22c24b1d2b270bcc3 and adds a line break. FromXml creates a scanner over the string and
 * lets __fromXml read, in order, the attributes, the end of the start tag and the body.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_SERVICE_INSTANCE_DISCOVERY_TYPE_ENUM;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	//============================================================================
	// Event service instance discovery type declaration
	//============================================================================
	public partial class TD_EVENT_SERVICE_INSTANCE_DISCOVERY_TYPE_ENUM : ARObjectBase
	{
		//V688: Simple value
		protected TD_EVENT_SERVICE_INSTANCE_DISCOVERY_TYPE_ENUM__SIMPLE m_Value;

		//----------------------------------------------------------------------------
		//	Properties
		//----------------------------------------------------------------------------
		//V689: value
		public TD_EVENT_SERVICE_INSTANCE_DISCOVERY_TYPE_ENUM__SIMPLE Value { get => m_Value; set => m_Value = value; }

		//----------------------------------------------------------------------------
		//	to XML
		//----------------------------------------------------------------------------
		//==== Method ToXml ==============================================================
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {   DebugTools.AssertEquals("TD-EVENT-SERVICE-INSTANCE-DISCOVERY-TYPE-ENUM", sType);
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        //==== Method __n2db1beb22c24b1d2b270bcc3 ======================================
        internal void __n2db1beb22c24b1d2b270bcc3
			(
			XmlStreamWriter sbXml,
			string sTag, string sType)
        {   int iSize = 5 + sTag.Length + 5 + (m_S!=null ? m_S.Length*8 : 0) + 5 + (m_T!=null ? m_T.Length*8 : 0) + 45 + 12; sbXml.ExtendBy((uint)iSize);
			// The reserve above includes 45, the length of the type name. With a ten-character tag
			// and S and T absent it totals 5+10+5+5+45+12 = 82.
			sbXml.Append('<'); sbXml.Append(sTag);
			if (sType!="TD-EVENT-SERVICE-INSTANCE-DISCOVERY-TYPE-ENUM")
				sbXml.Append(" xsi:type=\"TD-EVENT-SERVICE-INSTANCE-DISCOVERY-TYPE-ENUM\"");
			// Each attribute is written only when its string is non-null, and an empty string
			// still produces the attribute.
			if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendData(m_S); sbXml.Append('\"'); }
			if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendData(m_T); sbXml.Append('\"'); }
			sbXml.Append('>');

			// Values 0 through 9 are looked up in the table. A value of 10 or above leaves the
			// body empty, while the tag is still closed.
			if ((int)m_Value < 10)
				sbXml.AppendValue(__sArrays.__enumValues.__eventServiceInstanceDiscoveryType[(int)m_Value]); // convert and write current value

			sbXml.Close(sTag);
		}

		//----------------------------------------------------------------------------
		//	from XML
		//----------------------------------------------------------------------------
        //==== Method FromXml ==========================================================
        public static TD_EVENT_SERVICE_INSTANCE_DISCOVERY_TYPE_ENUM FromXml(string sXml)
        {   DebugTools.Assert(DebugTools.bCheckAssertions);
            using (XmlScan s = new XmlScan(sXml, "TD-EVENT-SERVICE-INSTANCE-DISCOVERY-TYPE-ENUM", false))
			{   bool bDummy; return __fromXml(s, out bDummy);
			}
		}

		//==== Method __fromXml ==========================================================
		internal static unsafe TD_EVENT_SERVICE_INSTANCE_DISCOVERY_TYPE_ENUM __fromXml
			(
			XmlScan s,
			out bool bScanEndTag)
		{	TD_EVENT_SERVICE_INSTANCE_DISCOVERY_TYPE_ENUM self = new TD_EVENT_SERVICE_INSTANCE_DISCOVERY_TYPE_ENUM();
			// These flags detect a repeated S or T in the same start tag, which is then rejected
			// with BadAttribute.
			bool bS_Flag = false;
			bool bT_Flag = false;

			for (;;)
			{	s.SkipBlanks();
				// __XPath is set to the name of the attribute under test before each comparison,
				// and it is cleared once the start tag is done.
				s.__check(2); s.__XPath = "S";
				if (*(uint*)(s.__str + s.__nPos) == 0x003D0053) // 'S' '='
				{	s.__nPos += 2; // skip attribute name and '='
					if (bS_Flag)  { throw new XmlScanException(Error.BadAttribute, "S", s.__sourceInfo); }
					else          { self.m_S = s.__getAttrValue(); bS_Flag = true; }
				}
				else { s.__XPath = "T";
				          if (*(uint*)(s.__str + s.__nPos) == 0x003D0054) // 'T' '='
				          {	s.__nPos += 2; // skip attribute name and '='
					          if (bT_Flag)  { throw new XmlScanException(Error.BadAttribute, "T", s.__sourceInfo); }
					          else          { self.m_T = s.__getAttrValue(); bT_Flag = true; }
				          }
				     else if (s.__str[s.__nPos] == '>' || (s.__str[s.__nPos] == '/' && s.__str[s.__nPos + 1] == '>')) break;
				     else s.__skipAttribute();
				}
			}

			s.__XPath = null;

			bScanEndTag = true;
			// For '>' the position moves past it and the body is read. For '/>' the result of
			// __scanEndTag decides whether a body is scanned; without one, m_Value stays at zero.
			if (s.__str[s.__nPos] == '>')
             {  s.__nPos++; }
			else
                bScanEndTag = s.__scanEndTag();

			if (bScanEndTag)
			{	s.SkipBlanks();
				// The scanned table position is cast straight to the enum, the reverse of the
				// index lookup in the writer.
				self.m_Value = (TD_EVENT_SERVICE_INSTANCE_DISCOVERY_TYPE_ENUM__SIMPLE)s.__scanSimpleValue(__sArrays.__enumValues.__eventServiceInstanceDiscoveryType);
				s.SkipBlanks();
			}
			else s.SkipBlanks();

			return self;
		}
	};
}
