/*
 * Writes and reads one XML element that has two optional attributes, S and T, and up to seven
 * optional child elements. WriteXml emits the start tag, the attributes and each non-null child in
 * a fixed order, and ToXml adds a line break after it. FromXml wraps the string in a scanner and
 * hands it to FromScanner, which reads the attributes and then tries each child in that same
 * order, letting the child type's own FromScanner consume its content. Reader and writer share the
 * tag names and the child order, so a change to one must be mirrored in the other.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HW_PIN_GROUP_CONNECTOR;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public class HW_PIN_GROUP_CONNECTOR : ARObjectBase
	{
		protected MULTI_LANGUAGE_OVERVIEW_PARAGRAPH m_DESC;

		protected CATEGORY_STRING m_CATEGORY;

		protected DOCUMENTATION_BLOCK m_INTRODUCTION;

		protected ADMIN_DATA m_ADMIN_DATA;

		protected HW_PIN_GROUP_CONNECTORHW_PIN_CONNECTIONS m_HW_PIN_CONNECTIONS;

		protected HW_PIN_GROUP_CONNECTORHW_PIN_GROUP_REFS m_HW_PIN_GROUP_REFS;

		protected VARIATION_POINT m_VARIATION_POINT;

		public MULTI_LANGUAGE_OVERVIEW_PARAGRAPH DESC
		{
			get
			{
				return m_DESC;
			}
			set
			{
				m_DESC=value;
			}
		}
		public CATEGORY_STRING CATEGORY
		{
			get
			{
				return m_CATEGORY;
			}
			set
			{
				m_CATEGORY=value;
			}
		}
		public DOCUMENTATION_BLOCK INTRODUCTION
		{
			get
			{
				return m_INTRODUCTION;
			}
			set
			{
				m_INTRODUCTION=value;
			}
		}
		public ADMIN_DATA ADMIN_DATA
		{
			get
			{
				return m_ADMIN_DATA;
			}
			set
			{
				m_ADMIN_DATA=value;
			}
		}
		public HW_PIN_GROUP_CONNECTORHW_PIN_CONNECTIONS HW_PIN_CONNECTIONS
		{
			get
			{
				return m_HW_PIN_CONNECTIONS;
			}
			set
			{
				m_HW_PIN_CONNECTIONS=value;
			}
		}
		public HW_PIN_GROUP_CONNECTORHW_PIN_GROUP_REFS HW_PIN_GROUP_REFS
		{
			get
			{
				return m_HW_PIN_GROUP_REFS;
			}
			set
			{
				m_HW_PIN_GROUP_REFS=value;
			}
		}
		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return m_VARIATION_POINT;
			}
			set
			{
				m_VARIATION_POINT=value;
			}
		}
		/// <summary>
		/// Writes the element through WriteXml, then a CR LF pair, so consecutive top-level
		/// elements each end on their own line.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			ValreRex.Toolbox.DevTools.UsageGuard.Check();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		/// <summary>
		/// Writes the start tag, any attributes, each child whose field is non-null, and the end
		/// tag. Null children are left out entirely, with no empty tag.
		/// </summary>
		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the start-tag size before reserving it, allowing eight units per attribute
			// character. For example, with a one-character tag, S null and T of length 2, the
			// estimate is 5+1+5+0+5+16+22+12 = 66.
			int iXmlNester=(5+sTag.Length+5+((m_S!=null)?(m_S.Length * 8):(0))+5+((m_T!=null)?(m_T.Length * 8):(0))+22+12);
			sbXml.Reserve((uint)iXmlNester);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is added only when the caller's expected type name differs
			// from this element's own type name, as happens when the element stands in for a base
			// type.
			if(sType!="HW-PIN-GROUP-CONNECTOR")
			{
				sbXml.Append(" xsi:type=\"HW-PIN-GROUP-CONNECTOR\"");
			}
			// S and T are not declared in this class, so they come from ARObjectBase. Each is
			// written only when non-null, and its value is escaped.
			if(m_S!=null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if(m_T!=null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
			if(m_DESC!=null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if(m_CATEGORY!=null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if(m_INTRODUCTION!=null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if(m_ADMIN_DATA!=null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if(m_HW_PIN_CONNECTIONS!=null)
			{
				m_HW_PIN_CONNECTIONS.ToXml(sbXml, "HW-PIN-CONNECTIONS");
			}
			if(m_HW_PIN_GROUP_REFS!=null)
			{
				m_HW_PIN_GROUP_REFS.ToXml(sbXml, "HW-PIN-GROUP-REFS");
			}
			if(m_VARIATION_POINT!=null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			sbXml.EndTag(sTag);
		}
		public static HW_PIN_GROUP_CONNECTOR FromXml(string sXml)
		{
			ValreRex.Toolbox.DevTools.UsageGuard.Check();
			// The scanner is disposed when this block exits, even if parsing throws. The end-tag
			// flag is not used further here.
			using(XmlScanner xmlScanner=new XmlScanner(sXml, "HW-PIN-GROUP-CONNECTOR", false))
			{
				bool bScanEndTag=false;
				return FromScanner(xmlScanner, out bScanEndTag);
			}
		}
		/// <summary>
		/// CharAt, UIntAt and LongAt read 2, 4 or 8 bytes at the scanner position plus an offset
		/// counted in 2-byte characters. This lets a single integer comparison test one, two or
		/// four characters at once.
		/// </summary>
		private static unsafe ushort CharAt(XmlScanner s, uint offset)
		{
			return *(ushort*)((byte*)s.Buffer+(s.Position+offset) * 2ul);
		}
		private static unsafe uint UIntAt(XmlScanner s, uint offset)
		{
			return *(uint*)((byte*)s.Buffer+(s.Position+offset) * 2ul);
		}
		private static unsafe long LongAt(XmlScanner s, uint offset)
		{
			return *(long*)((byte*)s.Buffer+(s.Position+offset) * 2ul);
		}
		internal static HW_PIN_GROUP_CONNECTOR FromScanner(XmlScanner s, out bool bScanEndTag)
		{
			// flag and flag2 record whether S and T have already been read, so a repeated
			// attribute is rejected.
			HW_PIN_GROUP_CONNECTOR hW_PIN_GROUP_CONNECTOR = new HW_PIN_GROUP_CONNECTOR();
			bool flag=false;
			bool flag2=false;
			// Loops over the attributes of the start tag. S and T are stored, any other attribute
			// is skipped, and the loop ends when the tag's closing character or two-character
			// sequence is reached.
			while(true)
			{
				s.SkipWhitespace();
				s.Reserve(2);
				s.Tag="S";
				if(UIntAt(s, 0u)==3997779u)
				{
					// The position moves two characters past the attribute name before the value
					// is read.
					s.Position+=2u;
					if(flag)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
					}
					hW_PIN_GROUP_CONNECTOR.m_S=s.GetAttributeValue();
					flag=true;
				}
				else
				{
					s.Tag="T";
					if(UIntAt(s, 0u)==3997780u)
					{
						s.Position+=2u;
						if(flag2)
						{
							throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
						}
						hW_PIN_GROUP_CONNECTOR.m_T=s.GetAttributeValue();
						flag2=true;
					}
					else
					{
						if(CharAt(s, 0u)==62 || (CharAt(s, 0u)==47 && CharAt(s, 1u)==62))
						{
							break;
						}
						s.SkipAttribute();
					}
				}
			}
			// bScanEndTag starts as true. When the tag ends with the single closing character, the
			// position moves past it and the children are parsed. Otherwise SkipMore decides
			// whether any content follows.
			s.Tag=null;
			bScanEndTag=true;
			if(CharAt(s, 0u)==62)
			{
				s.Position++;
			}
			else
			{
				bScanEndTag=s.SkipMore();
			}
			if(bScanEndTag)
			{
				s.SkipWhitespace();
				// Before each child is tried, Depth is raised and ElementPath is set to that
				// child's name, then both are restored afterwards. The path therefore names the
				// child while it is being parsed.
				s.Depth++;
				s.ElementPath[s.Depth]="DESC";
				s.Reserve(6);
				// A child is taken only when it sits at the current position. Each child gets one
				// chance, in the same order the writer uses. The position then moves past the
				// opening character and the name, for DESC 1+4 = 5 characters.
				if(CharAt(s, 0u)==60 && CharAt(s, 1u)==68 && LongAt(s, 1u)==18859179926421572L && s.Supply(5u))
				{
					s.Position+=5u;
					hW_PIN_GROUP_CONNECTOR.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromScanner(s, out bool bScanEndTag2);
					// When the child reports that it had content, its closing tag must match. A
					// mismatch calls ScanError with the child's name. The match skips 2+4 = 6
					// characters for DESC, and the tag is then finished either by one character or
					// by Skip2EndOfTag.
					if(bScanEndTag2)
					{
						s.Reserve(7);
						if(UIntAt(s, 0u)!=3080252u || LongAt(s, 2u)!=18859179926421572L)
						{
							s.ScanError("DESC");
						}
						s.Position+=6u;
						if(CharAt(s, 0u)==62)
						{
							s.Position++;
						}
						else
						{
							s.Skip2EndOfTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth]="CATEGORY";
				s.Reserve(10);
				// The same pattern as DESC is used here: an 8-character name gives a 9-character
				// advance here and a 10-character advance over the closing tag.
				if(CharAt(s, 0u)==60 && CharAt(s, 1u)==67 && (LongAt(s, 1u)==19422134174548035L && LongAt(s, 5u)==25051625119744071L) && s.Supply(9u))
				{
					s.Position+=9u;
					hW_PIN_GROUP_CONNECTOR.m_CATEGORY=CATEGORY_STRING.FromScanner(s, out bool bScanEndTag3);
					if(bScanEndTag3)
					{
						s.Reserve(11);
						if(UIntAt(s, 0u)!=3080252u || LongAt(s, 2u)!=19422134174548035L || LongAt(s, 6u)!=25051625119744071L)
						{
							s.ScanError("CATEGORY");
						}
						s.Position+=10u;
						if(CharAt(s, 0u)==62)
						{
							s.Position++;
						}
						else
						{
							s.Skip2EndOfTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth]="INTRODUCTION";
				s.Reserve(14);
				if(CharAt(s, 0u)==60 && CharAt(s, 1u)==73 && (LongAt(s, 1u)==23081308872638537L && LongAt(s, 5u)==18859188516290639L && LongAt(s, 9u)==21955387490631764L) && s.Supply(13u))
				{
					s.Position+=13u;
					hW_PIN_GROUP_CONNECTOR.m_INTRODUCTION=DOCUMENTATION_BLOCK.FromScanner(s, out bool bScanEndTag4);
					if(bScanEndTag4)
					{
						s.Reserve(15);
						if(UIntAt(s, 0u)!=3080252u || LongAt(s, 2u)!=23081308872638537L || LongAt(s, 6u)!=18859188516290639L || LongAt(s, 10u)!=21955387490631764L)
						{
							s.ScanError("INTRODUCTION");
						}
						s.Position+=14u;
						if(CharAt(s, 0u)==62)
						{
							s.Position++;
						}
						else
						{
							s.Skip2EndOfTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth]="ADMIN-DATA";
				s.Reserve(12);
				if(CharAt(s, 0u)==60 && CharAt(s, 1u)==65 && (LongAt(s, 1u)==20548004016816193L && LongAt(s, 5u)==18296165546917966L && UIntAt(s, 9u)==4259924u) && s.Supply(11u))
				{
					s.Position+=11u;
					hW_PIN_GROUP_CONNECTOR.m_ADMIN_DATA=ADMIN_DATA.FromScanner(s, out bool bScanEndTag5);
					if(bScanEndTag5)
					{
						s.Reserve(13);
						if(UIntAt(s, 0u)!=3080252u || LongAt(s, 2u)!=20548004016816193L || LongAt(s, 6u)!=18296165546917966L || UIntAt(s, 10u)!=4259924u)
						{
							s.ScanError("ADMIN-DATA");
						}
						s.Position+=12u;
						if(CharAt(s, 0u)==62)
						{
							s.Position++;
						}
						else
						{
							s.Skip2EndOfTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth]="HW-PIN-CONNECTIONS";
				s.Reserve(20);
				// Longer names are compared in four-character blocks plus a tail. For
				// HW-PIN-CONNECTIONS, 18 characters give advances of 19 and 20.
				if(CharAt(s, 0u)==60 && CharAt(s, 1u)==72 && (LongAt(s, 1u)==22518191416082504L && LongAt(s, 5u)==18859016718254153L && LongAt(s, 9u)==19422108405596239L && LongAt(s, 13u)==22236836698259523L && UIntAt(s, 17u)==5439566u) && s.Supply(19u))
				{
					s.Position+=19u;
					hW_PIN_GROUP_CONNECTOR.m_HW_PIN_CONNECTIONS=HW_PIN_GROUP_CONNECTORHW_PIN_CONNECTIONS.FromScanner(s, out bool bScanEndTag6);
					if(bScanEndTag6)
					{
						s.Reserve(21);
						if(UIntAt(s, 0u)!=3080252u || LongAt(s, 2u)!=22518191416082504L || LongAt(s, 6u)!=18859016718254153L || LongAt(s, 10u)!=19422108405596239L || LongAt(s, 14u)!=22236836698259523L || UIntAt(s, 18u)!=5439566u)
						{
							s.ScanError("HW-PIN-CONNECTIONS");
						}
						s.Position+=20u;
						if(CharAt(s, 0u)==62)
						{
							s.Position++;
						}
						else
						{
							s.Skip2EndOfTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth]="HW-PIN-GROUP-REFS";
				s.Reserve(19);
				// Because this name is 17 characters long, it ends with a single-character check,
				// giving advances of 18 and 19.
				if(CharAt(s, 0u)==60 && CharAt(s, 1u)==72 && (LongAt(s, 1u)==22518191416082504L && LongAt(s, 5u)==19984916625096777L && LongAt(s, 9u)==22518363214250066L && LongAt(s, 13u)==19703544727863341L && CharAt(s, 17u)==83) && s.Supply(18u))
				{
					s.Position+=18u;
					hW_PIN_GROUP_CONNECTOR.m_HW_PIN_GROUP_REFS=HW_PIN_GROUP_CONNECTORHW_PIN_GROUP_REFS.FromScanner(s, out bool bScanEndTag7);
					if(bScanEndTag7)
					{
						s.Reserve(20);
						if(UIntAt(s, 0u)!=3080252u || LongAt(s, 2u)!=22518191416082504L || LongAt(s, 6u)!=19984916625096777L || LongAt(s, 10u)!=22518363214250066L || LongAt(s, 14u)!=19703544727863341L || CharAt(s, 18u)!=83)
						{
							s.ScanError("HW-PIN-GROUP-REFS");
						}
						s.Position+=19u;
						if(CharAt(s, 0u)==62)
						{
							s.Position++;
						}
						else
						{
							s.Skip2EndOfTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth]="VARIATION-POINT";
				s.Reserve(17);
				// VARIATION-POINT, at 15 characters, has a four-, two- and one-character tail,
				// giving advances of 16 and 17.
				if(CharAt(s, 0u)==60 && CharAt(s, 1u)==86 && (LongAt(s, 1u)==20548025491456086L && LongAt(s, 5u)==22236836698259521L && LongAt(s, 9u)==22236866760474702L && UIntAt(s, 13u)==5111881u && CharAt(s, 15u)==84) && s.Supply(16u))
				{
					s.Position+=16u;
					hW_PIN_GROUP_CONNECTOR.m_VARIATION_POINT=VARIATION_POINT.FromScanner(s, out bool bScanEndTag8);
					if(bScanEndTag8)
					{
						s.Reserve(18);
						if(UIntAt(s, 0u)!=3080252u || LongAt(s, 2u)!=20548025491456086L || LongAt(s, 6u)!=22236836698259521L || LongAt(s, 10u)!=22236866760474702L || UIntAt(s, 14u)!=5111881u || CharAt(s, 16u)!=84)
						{
							s.ScanError("VARIATION-POINT");
						}
						s.Position+=17u;
						if(CharAt(s, 0u)==62)
						{
							s.Position++;
						}
						else
						{
							s.Skip2EndOfTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return hW_PIN_GROUP_CONNECTOR;
		}
	}
}
