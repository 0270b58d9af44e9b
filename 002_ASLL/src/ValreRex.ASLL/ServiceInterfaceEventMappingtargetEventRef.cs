/*
 * Writes and parses one XML reference element with a required DEST enum attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content held in Value. ToXml and
 * FromXml each call VToolbox.INSTANCE.require() first. ToXml delegates to __ToXml, then adds a
 * CRLF. FromXml opens a scanner over the string and hands it to Scan, which reads the attributes
 * in any order, rejects repeats, requires DEST, and then reads the content and end tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ServiceInterfaceEventMappingtargetEventRef;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class SERVICE_INTERFACE_EVENT_MAPPINGTARGET_EVENT_REF : ARRefBase
	{
		#region Members
		protected VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;

		protected string m_Value;

		#endregion

		#region Accessors (Properties)
		public VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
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
		#endregion

		#region XML
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			this.__ToXml(sbXml,sTag, sType);
			sbXml.Append('\r','\n');
		}

		internal void __ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the output size before reserving it. With sTag "TARGET-EVENT-REF" (16
			// chars) the base is 5+16+8+23+5 = 57. Each string attribute that is present then adds
			// eight times its length, so a 10-char S adds 80.
			int nLength = 5 + sTag.Length + 8 + 23 + 5;
			nLength += (m_S != null) ? m_S.Length*8 : 0;

			nLength += 5;
			nLength += (m_T != null) ? m_T.Length*8 : 0;

			nLength += 8;
			nLength += (m_BASE != null) ? m_BASE.Length*8 : 0;

			nLength += 19;
			nLength += (m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length*8 : 0;

			nLength += 9;
			nLength += (m_INDEX != null) ? m_INDEX.Length*8 : 0;

			nLength += 47 + 12;
			sbXml.Reserve((uint)nLength);
			sbXml.Append('<');	sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this element's own type.
			if(sType != "SERVICE-INTERFACE-EVENT-MAPPINGTARGET-EVENT-REF")
			{
				sbXml.Append(" xsi:type=\"SERVICE-INTERFACE-EVENT-MAPPINGTARGET-EVENT-REF\"");
			}
		
			sbXml.Append(" DEST=\"");
			// Only an enum value below 1 is looked up in the ch table. Any other value leaves the
			// attribute as DEST="".
			if((int)m_DEST < 1)
			{
				sbXml.AppendRaw(VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM_XML.ch[(int)m_DEST]);
			}

			sbXml.Append('\"');
			// Each optional attribute is emitted only when its field is non-null, with its value
			// passed through Protect.
			if(m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.Protect(m_S);
				sbXml.Append('\"');
			}
			if(m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.Protect(m_T);
				sbXml.Append('\"');
			}
			if(m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.Protect(m_BASE);
				sbXml.Append('\"');
			}
			if(m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.Protect(m_BLUEPRINT_VALUE);
				sbXml.Append('\"');
			}
			if(m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.Protect(m_INDEX);
				sbXml.Append('\"');
			}
			
			sbXml.Append('>');
			// A null Value still produces an element with empty content and a full end tag.
			if(m_Value != null) sbXml.Protect(m_Value);
			sbXml.EndTag(sTag);
		}
		#endregion

		#region Deserialization
		public static SERVICE_INTERFACE_EVENT_MAPPINGTARGET_EVENT_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (XmlScanner scanner = new XmlScanner(sXml,"TARGET-EVENT-REF",false))
			{
				bool bScanEndTag;
				return Scan(scanner,out bScanEndTag);
			}
		}
		#endregion

		#region Deserialization (Internal)
		internal static unsafe SERVICE_INTERFACE_EVENT_MAPPINGTARGET_EVENT_REF Scan(XmlScanner s, out bool bScanEndTag)
		{
			SERVICE_INTERFACE_EVENT_MAPPINGTARGET_EVENT_REF xo = new SERVICE_INTERFACE_EVENT_MAPPINGTARGET_EVENT_REF();
		
			bool _b_DEST=false;
			bool _b_S=false;
			bool _b_T=false;
			bool _b_BASE=false;
			bool _b_BLUEPRINT_VALUE=false;
			bool _b_INDEX=false;
		
			while(true)
			{
				s.SkipWhitespaces();
				// Sixteen characters are reserved because the longest test, "BLUEPRINT-VALUE=",
				// peeks at offsets 0 through 15.
				s.Reserve(16);
				// s.tag names the attribute currently being tried, and it is reset to null once
				// the loop ends.
				s.tag = "DEST";
				if((s.xml[s.ix+0]=='D') && (s.xml[s.ix+1]=='E') && (s.xml[s.ix+2]=='S') && (s.xml[s.ix+3]=='T') && (s.xml[s.ix+4]=='='))
				{
					s.ix+=5u;
					// A repeated attribute throws ElementNotExpected, because each _b_ flag
					// records that its attribute was already read.
					if(_b_DEST) throw new XmlScanException( Error.ElementNotExpected, "DEST", s.file );
					xo.m_DEST= (VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM)s.Match(VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM_XML.ch);
					_b_DEST = true;
				}
				else
				{
					s.tag = "S";
					if((s.xml[s.ix+0]=='S') && (s.xml[s.ix+1]=='='))
					{
						s.ix+=2u;
						if(_b_S) throw new XmlScanException( Error.ElementNotExpected, "S", s.file );
						xo.m_S= s.Scan();
						_b_S = true;
					}
					else
					{
						s.tag = "T";
						if((s.xml[s.ix+0]=='T') && (s.xml[s.ix+1]=='='))
						{
							s.ix+=2u;
							if(_b_T) throw new XmlScanException( Error.ElementNotExpected, "T", s.file );
							xo.m_T= s.Scan();
							_b_T = true;
						}
						else
						{
							s.tag = "BASE";
							if((s.xml[s.ix+0]=='B') && (s.xml[s.ix+1]=='A') && (s.xml[s.ix+2]=='S') && (s.xml[s.ix+3]=='E') && (s.xml[s.ix+4]=='='))
							{
								s.ix+=5u;
								if(_b_BASE) throw new XmlScanException( Error.ElementNotExpected, "BASE", s.file );
								xo.m_BASE= s.Scan();
								_b_BASE = true;
							}
							else
							{
								// Both BASE and BLUEPRINT-VALUE start with 'B'. They are told
								// apart by the second character and the '=' at the end of each
								// test.
								s.tag = "BLUEPRINT-VALUE";
								if((s.xml[s.ix+0]=='B') && (s.xml[s.ix+1]=='L') && (s.xml[s.ix+2]=='U') && (s.xml[s.ix+3]=='E') && (s.xml[s.ix+4]=='P') && (s.xml[s.ix+5]=='R') && (s.xml[s.ix+6]=='I') && (s.xml[s.ix+7]=='N') && (s.xml[s.ix+8]=='T') && (s.xml[s.ix+9]=='-') && (s.xml[s.ix+10]=='V') && (s.xml[s.ix+11]=='A') && (s.xml[s.ix+12]=='L') && (s.xml[s.ix+13]=='U') && (s.xml[s.ix+14]=='E') && (s.xml[s.ix+15]=='='))
								{
									s.ix+=16u;
									if(_b_BLUEPRINT_VALUE) throw new XmlScanException( Error.ElementNotExpected, "BLUEPRINT-VALUE", s.file );
									xo.m_BLUEPRINT_VALUE= s.Scan();
									_b_BLUEPRINT_VALUE = true;
								}
								else
								{
									s.tag = "INDEX";
									if((s.xml[s.ix+0]=='I') && (s.xml[s.ix+1]=='N') && (s.xml[s.ix+2]=='D') && (s.xml[s.ix+3]=='E') && (s.xml[s.ix+4]=='X') && (s.xml[s.ix+5]=='='))
									{
										s.ix+=6u;
										if(_b_INDEX) throw new XmlScanException( Error.ElementNotExpected, "INDEX", s.file );
										xo.m_INDEX= s.Scan();
										_b_INDEX = true;
									}
									else
									{
										// The loop ends on '>' or '/>' without consuming it. Any
										// other text that matches no attribute goes to
										// InvalidXmlParsing.
										if((s.xml[s.ix+0]=='>') || ((s.xml[s.ix+0]=='/') && (s.xml[s.ix+1]=='>'))) break;
										s.InvalidXmlParsing();
									}
								}
							}
						}
					}
				}
			}

			s.tag = null;

			// DEST is the only required attribute, so a missing DEST throws AttributeNotFound.
			if(!_b_DEST) throw new XmlScanException( Error.AttributeNotFound,"SERVICE-INTERFACE-EVENT-MAPPINGTARGET-EVENT-REF",s.file);
			bScanEndTag = true;
			// After '>', content always follows. Otherwise the result of ScanCloseTag decides
			// whether content and an end tag are read.
			if(s.xml[s.ix] == '>') s.ix++;
			else bScanEndTag = s.ScanCloseTag();
			if(bScanEndTag)
			{
				string sch = s.ScanCharacterData();
				// Value is the character data joined with whatever ScanEndTag returns.
				xo.m_Value = sch + s.ScanEndTag();
				s.SkipWhitespaces();
			}
			else s.SkipWhitespaces();
		
			return xo;
		}
		#endregion Deserialization (Internal)
	}
}
