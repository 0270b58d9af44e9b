/*
 * Reads and writes a PACKAGE-REF element that has a required DEST enum attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX string attributes kept in fields from the base class, and text
 * content kept in Value. ToXml reserves buffer space, writes each attribute only when it is
 * non-null, and adds xsi:type when the caller's expected type is a different one. FromXml accepts
 * the attributes in any order, rejects repeated ones, skips unknown ones, requires DEST and then
 * reads the text content.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REFERENCE_BASE_PACKAGE_REF;
using System;
using ValreRex.Xml.Helper;


using System.Runtime.CompilerServices;

namespace ValreRex.ASLL
{
	public class REFERENCE_BASEPACKAGE_REF : ARRefBase
	{
		protected AR_PACKAGE__SUBTYPES_ENUM m_DEST;
		protected string m_Value;

		public AR_PACKAGE__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}


		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Consistency.__check_consistency();

			__ToXml(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves the worst-case length once, before writing. Each optional string is counted
			// at up to eight buffer units per character, on top of fixed overhead for the tag and
			// the attribute names.
			int len=
				5+sTag.Length +
				8+10+(5) + (m_S!=null?(m_S.Length*8):0) +
				5 + (m_T!=null?(m_T.Length*8):0) +
				8 + (m_BASE!=null?(m_BASE.Length*8):0) +
				19 + (m_BLUEPRINT_VALUE != null ? (m_BLUEPRINT_VALUE.Length * 8) : 0) +
					 9 + (m_INDEX != null ? (m_INDEX.Length * 8) : 0) +
				25+12+
				+0;

			sbXml.CheckBufferAdvance((uint)len);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The type attribute is written only when the caller's declared type differs from this
			// one. A caller that passes "REFERENCE-BASEPACKAGE-REF" gets no type attribute.
			if(sType != "REFERENCE-BASEPACKAGE-REF")
				sbXml.Write(" xsi:type=\"REFERENCE-BASEPACKAGE-REF\"");

			sbXml.Write(" DEST=\"");
			// DEST is always written, but a value outside the table bound leaves it as an empty
			// attribute value.
			if((int)m_DEST < 1)
				sbXml.WriteChecked(EnumTags.Instance.AR_PACKAGE__SUBTYPES[(int)m_DEST]);
			sbXml.Write('\"');

			if(m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('\"');
			}
			if(m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('\"');
			}
			if(m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteEscaped(m_BASE);
				sbXml.Write('\"');
			}
			if(m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
				sbXml.Write('\"');
			}
			if(m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteEscaped(m_INDEX);
				sbXml.Write('\"');
			}
			sbXml.Write('>');
			// A null Value gives an element with no text between its tags.
			if(m_Value != null)
				sbXml.WriteEscaped(m_Value);
			sbXml.WriteEndTag(sTag);
		}


		public static REFERENCE_BASEPACKAGE_REF FromXml(string sXml)
		{
			Consistency.__check_consistency();

			using(XmlScanner s = new XmlScanner(sXml, "PACKAGE-REF", false))
			{
				bool bScanEndTag;
				var _this = FromXml(s, out bScanEndTag);
				return _this;
			}
		}

		internal static unsafe REFERENCE_BASEPACKAGE_REF FromXml(XmlScanner s, out bool bScanEndTag)
		{
			var _this = new REFERENCE_BASEPACKAGE_REF();
			// These flags record which attributes have been read, so that a second occurrence
			// throws duplicate_attribute and DEST can be checked after the loop.
			bool __got_DEST=false;
			bool __got_S=false;
			bool __got_T=false;
			bool __got_BASE=false;
			bool __got_BLUEPRINT_VALUE = false;
			bool __got_INDEX = false;
			for(;;)
			{
				s.__scan_point();
				// Reserves lookahead so that the wide comparisons below read only loaded
				// characters.
				s.CheckBufferAdvance(16);
				// xsi_tag is set to the attribute under test before each check and is cleared to
				// null once the loop ends.
				s.xsi_tag="DEST";
				if(
					s.Buffer[s.i+1]=='E'&&
					((*(long*)(s.Buffer+s.i)^0x0054005300450044L)   /* "DEST" */
					|((uint)s.Buffer[s.i+4]^61))==0
				){
					s.i+=5;
					if(__got_DEST)
						throw new XmlScanException(Error.duplicate_attribute,"DEST",s.LineNumber);
					_this.m_DEST=(AR_PACKAGE__SUBTYPES_ENUM)s.__scan_attribute_enum_value(EnumTags.Instance.AR_PACKAGE__SUBTYPES);
					__got_DEST=true;
				}
				else
				{
					s.xsi_tag="S";
					if(
						*(uint*)(s.Buffer+s.i)==3997779
					){
						s.i+=2;
						if(__got_S)
							throw new XmlScanException(Error.duplicate_attribute,"S",s.LineNumber);
						_this.m_S=s.__scan_ADMIN_DATA__TAG();
						__got_S=true;
					}
					else
					{
						s.xsi_tag="T";
						if(
							*(uint*)(s.Buffer+s.i)==3997780
						){
							s.i+=2;
							if(__got_T)
								throw new XmlScanException(Error.duplicate_attribute,"T",s.LineNumber);
							_this.m_T=s.__scan_ADMIN_DATA__TAG();
							__got_T=true;
						}
						else
						{
							s.xsi_tag="BASE";
							if(
								s.Buffer[s.i+1]=='A'&&
								((*(long*)(s.Buffer+s.i)^0x0045005300410042L) /* "BASE" */
								|((uint)s.Buffer[s.i+4]^61))==0
							){
								s.i+=5;
								if(__got_BASE)
									throw new XmlScanException(Error.duplicate_attribute,"BASE",s.LineNumber);
								_this.m_BASE=s.__scan_ADMIN_DATA__TAG();
								__got_BASE=true;
							}
							else
							{
								s.xsi_tag = "BLUEPRINT-VALUE";
								if(
									s.Buffer[s.i+1] == 'L' &&
									((*(long*)(s.Buffer+s.i)^0x00450055004C0042L) /* "BLUE" */
									| (*(long*)(s.Buffer+s.i+4)^0x004E004900520050L) /* "PRIN" */
									| (*(long*)(s.Buffer+s.i+8)^0x00410056002D0054L) /* "T-VA" */
									| (*(long*)(s.Buffer+s.i+12)^0x003D00450055004CL) /* "LUE=" */
									)==0
								){
									s.i+=16;
									if(__got_BLUEPRINT_VALUE)
										throw new XmlScanException(Error.duplicate_attribute, "BLUEPRINT-VALUE",s.LineNumber);
									_this.m_BLUEPRINT_VALUE = s.__scan_ADMIN_DATA__TAG();
									__got_BLUEPRINT_VALUE=true;
								}
								else
								{
									s.xsi_tag = "INDEX";
									if(
										s.Buffer[s.i+1] == 'N' &&
										((*(long*)(s.Buffer+s.i)^0x00450044004E0049L) /* "INDE" */
										| (*(uint*)(s.Buffer+s.i+4)^3997784u) /* "X=" */
										) ==0
									){
										s.i+=6;
										if(__got_INDEX)
											throw new XmlScanException(Error.duplicate_attribute, "INDEX",s.LineNumber);
										_this.m_INDEX = s.__scan_ADMIN_DATA__TAG();
										__got_INDEX=true;
									}
									else
									{
										// When no known attribute matches, '>' or '/>' ends the
										// attribute list. Anything else is skipped as an unknown
										// attribute and the loop goes on.
										if(s.Buffer[s.i]=='>' || s.Buffer[s.i]=='/' && s.Buffer[s.i+1]=='>')
											break;
										s.__skip_attribute();
									}
								}
							}
						}
					}
				}
			}
			s.xsi_tag=null;
			// DEST is required: the element is rejected without it, even if every other attribute
			// is present.
			if(!__got_DEST)
				throw new XmlScanException(Error.missing_element_on_tag, "REFERENCE-BASEPACKAGE-REF",s.LineNumber);
			bScanEndTag=true;
			// A '>' here means text content follows; otherwise __scan_end_tag_text decides, and a
			// false result leaves Value null.
			if(s.Buffer[s.i]=='>')
				s.i++;
			else
				bScanEndTag=s.__scan_end_tag_text();
			if(bScanEndTag)
			{
				// Value joins the text matched up to this element's end tag with the text matched
				// up to any end tag after it.
				String sUnnamed_0_70 =s.__match_all_until_my_end_tag();
				_this.m_Value =sUnnamed_0_70+s.__match_all_until_any_end_tag();
				s.__scan_point();
			}
			else
				s.__scan_point();
			return _this;
		}

	}



}
