/*
 * Handles the same five optional attributes and text value as the process variant, but DEST holds
 * an ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM value. Writing goes through ToXml and
 * ToXmlBase, with strings escaped by xS, which the static using of LabelTables brings into scope
 * unqualified. Parsing goes from FromXml into LocFromXml, which walks attributes in any order. It
 * rejects repeats and a missing DEST, skips unknown attributes, and then reads the element text
 * into Value. The attribute set, error rules and output layout match the process variant. Only the
 * enum type, its name table and the element type names differ.
 */
using ValreRex.Xml.Dialects.File_ServiceinstancetoportprototypemappingServiceinstanceref;
using static ValreRex.Xml.Dialects.File_ServiceinstancetoportprototypemappingServiceinstanceref.LabelTables;
namespace ValreRex.ASLL
{
	using Xml = ValreRex.Xml.Helper;

	/// <summary>
	/// Reference from a service instance to port prototype mapping to a service instance.
	/// </summary>
	public partial class SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGSERVICE_INSTANCE_REF : ARRefBase
	{
		#region Loading/saving data

		/// <summary>
		/// Saves XML object to XML stream.
		/// </summary>
		public override void ToXml(Xml.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// ToXmlBase writes the element with no line ending. ToXml adds carriage return and
			// line feed after it.
			ToXmlBase(sbXml, sTag, sType);
			sbXml.Append((char)13,(char)10); // newline
		}

		internal void ToXmlBase(Xml.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Length reserved with AddLength before any Append: fixed counts plus eight units per
			// character of each non-null optional string. The fixed counts differ from the process
			// variant because the type name here is longer.
			int iL = 5 + sTag.Length + 8 + 38 + 5 + ((m_S!=null)?m_S.Length*8:0) + 5 + ((m_T!=null)?m_T.Length*8:0) + 8 + ((m_BASE!=null)?m_BASE.Length*8:0) + 19 + ((m_BLUEPRINT_VALUE!=null)?m_BLUEPRINT_VALUE.Length*8:0) + 9 + ((m_INDEX!=null)?m_INDEX.Length*8:0) + 62 + 12;
			sbXml.AddLength((uint)iL);
			sbXml.Append('<',sTag);
			// Omitted when the expected type is already this element's own type, so xsi:type
			// appears only when the element stands in for another declared type.
			if(sType!="SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPINGSERVICE-INSTANCE-REF") sbXml.Append(" xsi:type=\"SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPINGSERVICE-INSTANCE-REF\"");
			// DEST is emitted unconditionally. An enum value of -1 leaves the quotes empty rather
			// than indexing the ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM name table with
			// a negative index.
			sbXml.Append(" DEST=\"");if((int)m_DEST!=-1)sbXml.Append(ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM_List.g_LocalNames[(int)m_DEST]);sbXml.Append('"');
			// Optional attributes are skipped only when null, and their content passes through xS
			// on the way out.
			if(m_S!=null){sbXml.Append(" S=\"");xS(sbXml, m_S); sbXml.Append('"');}
			if(m_T!=null){sbXml.Append(" T=\"");xS(sbXml, m_T); sbXml.Append('"');}
			if(m_BASE!=null){sbXml.Append(" BASE=\"");xS(sbXml, m_BASE); sbXml.Append('"');}
			if(m_BLUEPRINT_VALUE!=null){sbXml.Append(" BLUEPRINT-VALUE=\"");xS(sbXml, m_BLUEPRINT_VALUE); sbXml.Append('"');}
			if(m_INDEX!=null){sbXml.Append(" INDEX=\"");xS(sbXml, m_INDEX); sbXml.Append('"');}
			sbXml.Append(">");
			// Text content goes between explicit open and close tags. A null Value gives an empty
			// element with both tags present.
			if(m_Value!=null)xS(sbXml, m_Value);
			sbXml.Append("</",sTag,">");
		}
		#endregion

		#region Vars...

		protected ValreRex.ASLL.ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM m_DEST;
		public ValreRex.ASLL.ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM DEST
		{
			set{m_DEST = value;}
			get{return m_DEST;}
		}

		protected string m_Value;
		public string Value
		{
			set{m_Value = value;}
			get{return m_Value;}
		}

		#endregion

		#region Реструктуризация и парсинг
		/// <summary>
		/// Parses object from XML string.
		/// </summary>
		/// <param name="sXml"> - XML string to parse</param>
		public static ValreRex.ASLL.SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGSERVICE_INSTANCE_REF FromXml(string sXml)
		{
			// The scanner is created with "SERVICE-INSTANCE-REF" as its tag name, and the end-tag
			// flag returned by LocFromXml is not used by this caller.
			global::Native.XmlStreamScanner om = new global::Native.XmlStreamScanner(sXml, "SERVICE-INSTANCE-REF", false);
			bool bScanEndTag;
			return LocFromXml(om, out bScanEndTag);
		}

		internal static unsafe ValreRex.ASLL.SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGSERVICE_INSTANCE_REF LocFromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			ValreRex.ASLL.SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGSERVICE_INSTANCE_REF y = new ValreRex.ASLL.SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGSERVICE_INSTANCE_REF();
			// Seen-flags make a repeated attribute throw DuplicateAttribute, and b_DEST also feeds
			// the missing-attribute check after the loop.
			bool b_DEST = false;
			bool b_S = false;
			bool b_T = false;
			bool b_BASE = false;
			bool b_BLUEPRINT_VALUE = false;
			bool b_INDEX = false;

			while (true)
			{
				s.SkipSpace();
				// Ensures at least 16 characters are available, which covers the longest probe
				// "BLUEPRINT-VALUE=", so indexing up to IdxStart+15 is within scanned text.
				s.ScanAdvanceMin(16);
				s.FieldName = "DEST";
				if (s.BufStart[s.IdxStart]=='D' && s.BufStart[s.IdxStart+1]=='E' && s.BufStart[s.IdxStart+2]=='S' && s.BufStart[s.IdxStart+3]=='T' && s.BufStart[s.IdxStart+4]=='=')
				{
					s.IdxStart+=5;
					if(b_DEST)
						throw new Xml.XmlScanException(Xml.Error.DuplicateAttribute, "DEST", s.Buf);
					y.m_DEST = (ValreRex.ASLL.ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM) s.GetEnumAttrIdx(ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM_List.g_LocalNames);
					b_DEST = true;
				}
				else
				{
					s.FieldName = "S";
					// Single-letter names S and T match only with '=' right after them. "S=" is
					// tested as two characters, so an attribute like "SX=" fails this probe and is
					// skipped later.
					if (s.BufStart[s.IdxStart]=='S' && s.BufStart[s.IdxStart+1]=='=')
					{
						s.IdxStart+=2;
						if(b_S)
							throw new Xml.XmlScanException(Xml.Error.DuplicateAttribute, "S", s.Buf);
						y.m_S = s.GetAttr();
						b_S = true;
					}
					else
					{
						s.FieldName = "T";
						if (s.BufStart[s.IdxStart]=='T' && s.BufStart[s.IdxStart+1]=='=')
						{
							s.IdxStart+=2;
							if(b_T)
								throw new Xml.XmlScanException(Xml.Error.DuplicateAttribute, "T", s.Buf);
							y.m_T = s.GetAttr();
							b_T = true;
						}
						else
						{
							s.FieldName = "BASE";
							// Checked before BLUEPRINT-VALUE. The two are distinguished at index
							// 1, 'A' versus 'L'.
							if (s.BufStart[s.IdxStart]=='B' && s.BufStart[s.IdxStart+1]=='A' && s.BufStart[s.IdxStart+2]=='S' && s.BufStart[s.IdxStart+3]=='E' && s.BufStart[s.IdxStart+4]=='=')
							{
								s.IdxStart+=5;
								if(b_BASE)
									throw new Xml.XmlScanException(Xml.Error.DuplicateAttribute, "BASE", s.Buf);
								y.m_BASE = s.GetAttr();
								b_BASE = true;
							}
							else
							{
								s.FieldName = "BLUEPRINT-VALUE";
								if (s.BufStart[s.IdxStart]=='B' && s.BufStart[s.IdxStart+1]=='L' && s.BufStart[s.IdxStart+2]=='U' && s.BufStart[s.IdxStart+3]=='E' && s.BufStart[s.IdxStart+4]=='P' && s.BufStart[s.IdxStart+5]=='R' && s.BufStart[s.IdxStart+6]=='I' && s.BufStart[s.IdxStart+7]=='N' && s.BufStart[s.IdxStart+8]=='T' && s.BufStart[s.IdxStart+9]=='-' && s.BufStart[s.IdxStart+10]=='V' && s.BufStart[s.IdxStart+11]=='A' && s.BufStart[s.IdxStart+12]=='L' && s.BufStart[s.IdxStart+13]=='U' && s.BufStart[s.IdxStart+14]=='E' && s.BufStart[s.IdxStart+15]=='=')
								{
									s.IdxStart+=16;
									if(b_BLUEPRINT_VALUE)
										throw new Xml.XmlScanException(Xml.Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Buf);
									y.m_BLUEPRINT_VALUE = s.GetAttr();
									b_BLUEPRINT_VALUE = true;
								}
								else
								{
									s.FieldName = "INDEX";
									if (s.BufStart[s.IdxStart]=='I' && s.BufStart[s.IdxStart+1]=='N' && s.BufStart[s.IdxStart+2]=='D' && s.BufStart[s.IdxStart+3]=='E' && s.BufStart[s.IdxStart+4]=='X' && s.BufStart[s.IdxStart+5]=='=')
									{
										s.IdxStart+=6;
										if(b_INDEX)
											throw new Xml.XmlScanException(Xml.Error.DuplicateAttribute, "INDEX", s.Buf);
										y.m_INDEX = s.GetAttr();
										b_INDEX = true;
									}
									else
									{
										// Only '>' or "/>" ends the attribute loop. Any unmatched
										// attribute is passed to SkipUnexpectedAttr and scanning
										// resumes at the next one.
										if(s.BufStart[s.IdxStart]=='>' || (s.BufStart[s.IdxStart]=='/' && s.BufStart[s.IdxStart+1]=='>'))
											break;
										// skip unexpected attribute!
										s.SkipUnexpectedAttr();
									}
								}//BLUEPRINT
							}//BASE
						}//T
					}//S
				}//DEST
			}//while attributes
			// FieldName is cleared once the attribute loop ends, so the name of the last probed
			// attribute does not stay set on the scanner.
			s.FieldName = null;

			// A missing DEST throws MissingAttribute naming the element type, even if every other
			// attribute was read.
			if(!b_DEST)
				throw new Xml.XmlScanException(Xml.Error.MissingAttribute, "SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPINGSERVICE-INSTANCE-REF", s.Buf);
			bScanEndTag = true;
			// On '>' the position moves past it and bScanEndTag stays true. Otherwise the tag
			// ended with "/>", and ScanForwardToEOF supplies the flag returned to the caller.
			if (s.BufStart[s.IdxStart] == '>')
				s.IdxStart++;
			else
				bScanEndTag = s.ScanForwardToEOF();
			if (bScanEndTag)
			{
				// read values
				string gg = s.presentRestText();
				// Value joins the text returned by presentRestText with the result of
				// GetValueAndSelfclose, then leading whitespace before the next node is skipped.
				y.m_Value = gg + s.GetValueAndSelfclose();
				s.SkipSpace();
			}
			else
				s.SkipSpace();

			return y;
		}
		#endregion //Реструктуризация и парсинг
	}
}
