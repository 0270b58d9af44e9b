/*
 * Reads and writes one XML element whose children are held in protected fields behind plain
 * properties. ToXml writes a size figure, then the start tag with an optional xsi:type and
 * optional S, T and UUID attributes, then each non-null child in a fixed order, then the end tag.
 * FromXml does the reverse with a shared scanner: it reads the attributes in any order, then reads
 * the children in that same fixed order. The scanner carries the shared state: the cursor s.I, the
 * buffer s.m_s, the tag stack m_asScanStack with depth s.N, and m_sScanTag. SHORT-NAME is the only
 * child that must be present; a missing optional child leaves its field null.
 */
using CXmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_VARIABLE_DATA_PROTOTYPE;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public unsafe partial class TD_EVENT_VARIABLE_DATA_PROTOTYPE : ARIdentifiable
	{
		/// <summary>
		/// Every property only gets or sets its backing field, with no checks; a child left null is
		/// skipped by ToXmlImpl and so never appears in the output.
		/// </summary>
		public TD_EVENT_VARIABLE_DATA_PROTOTYPESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return m_SHORT_NAME_FRAGMENTS;
			}
			set
			{
				m_SHORT_NAME_FRAGMENTS = value;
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
				m_VARIATION_POINT = value;
			}
		}
		public TD_EVENT_OCCURRENCE_EXPRESSION OCCURRENCE_EXPRESSION
		{
			get
			{
				return m_OCCURRENCE_EXPRESSION;
			}
			set
			{
				m_OCCURRENCE_EXPRESSION = value;
			}
		}
		public COMPONENT_IN_COMPOSITION_INSTANCE_REF COMPONENT_IREF
		{
			get
			{
				return m_COMPONENT_IREF;
			}
			set
			{
				m_COMPONENT_IREF = value;
			}
		}
		public BOOLEAN IS_EXTERNAL
		{
			get
			{
				return m_IS_EXTERNAL;
			}
			set
			{
				m_IS_EXTERNAL = value;
			}
		}
		public TD_EVENT_VARIABLE_DATA_PROTOTYPEPORT_PROTOTYPE_BLUEPRINT_REF PORT_PROTOTYPE_BLUEPRINT_REF
		{
			get
			{
				return m_PORT_PROTOTYPE_BLUEPRINT_REF;
			}
			set
			{
				m_PORT_PROTOTYPE_BLUEPRINT_REF = value;
			}
		}
		public TD_EVENT_VARIABLE_DATA_PROTOTYPEPORT_REF PORT_REF
		{
			get
			{
				return m_PORT_REF;
			}
			set
			{
				m_PORT_REF = value;
			}
		}
		public TD_EVENT_VARIABLE_DATA_PROTOTYPEDATA_ELEMENT_REF DATA_ELEMENT_REF
		{
			get
			{
				return m_DATA_ELEMENT_REF;
			}
			set
			{
				m_DATA_ELEMENT_REF = value;
			}
		}
		public TD_EVENT_VARIABLE_DATA_PROTOTYPE_TYPE_ENUM TD_EVENT_VARIABLE_DATA_PROTOTYPE_TYPE
		{
			get
			{
				return m_TD_EVENT_VARIABLE_DATA_PROTOTYPE_TYPE;
			}
			set
			{
				m_TD_EVENT_VARIABLE_DATA_PROTOTYPE_TYPE = value;
			}
		}
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// ToXml is ToXmlImpl followed by a CRLF; ToXmlImpl itself ends at the end tag with no
			// trailing line break.
			ToXmlImpl(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Sums fixed amounts, the tag length and eight per attribute character: 5 + tag + 5 +
			// 5 + 8 + 32 + 12. For tag "X" with no attributes that is 68; an S of 3 characters
			// adds 3*2*4 = 24, giving 92.
			int i0 = ((int)5) + sTag.Length + ((int)5) + (m_S != null ? m_S.Length * ((int)2) * ((int)4) : ((int)0)) + 5 + (m_T != null ? m_T.Length * ((int)2) * ((int)4) : ((int)0)) + ((int)8) + (m_UUID != null ? m_UUID.Length * ((int)2) * ((int)4) : ((int)0)) + ((int)32) + ((int)12);
			sbXml.WriteSize((uint)i0);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is added only when the caller's expected type name differs
			// from this element's own type.
			if (sType != "TD-EVENT-VARIABLE-DATA-PROTOTYPE")
			{
				sbXml.Append(" xsi:type=\"TD-EVENT-VARIABLE-DATA-PROTOTYPE\"");
			}
			// Each attribute is written only when its value is non-null, and its value goes
			// through AppendEscaped.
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
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
			// Children are written in the same order in which FromXml expects them. A change to
			// the order must be made in both methods, or the reader will not find the moved child.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC != null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_OCCURRENCE_EXPRESSION != null)
			{
				m_OCCURRENCE_EXPRESSION.ToXml(sbXml, "OCCURRENCE-EXPRESSION", "TD-EVENT-OCCURRENCE-EXPRESSION");
			}
			if (m_COMPONENT_IREF != null)
			{
				m_COMPONENT_IREF.ToXml(sbXml, "COMPONENT-IREF", "COMPONENT-IN-COMPOSITION-INSTANCE-REF");
			}
			if (m_IS_EXTERNAL != null)
			{
				m_IS_EXTERNAL.ToXml(sbXml, "IS-EXTERNAL", "BOOLEAN");
			}
			if (m_PORT_PROTOTYPE_BLUEPRINT_REF != null)
			{
				m_PORT_PROTOTYPE_BLUEPRINT_REF.ToXml(sbXml, "PORT-PROTOTYPE-BLUEPRINT-REF", "TD-EVENT-VARIABLE-DATA-PROTOTYPEPORT-PROTOTYPE-BLUEPRINT-REF");
			}
			if (m_PORT_REF != null)
			{
				m_PORT_REF.ToXml(sbXml, "PORT-REF", "TD-EVENT-VARIABLE-DATA-PROTOTYPEPORT-REF");
			}
			if (m_DATA_ELEMENT_REF != null)
			{
				m_DATA_ELEMENT_REF.ToXml(sbXml, "DATA-ELEMENT-REF", "TD-EVENT-VARIABLE-DATA-PROTOTYPEDATA-ELEMENT-REF");
			}
			if (m_TD_EVENT_VARIABLE_DATA_PROTOTYPE_TYPE != null)
			{
				m_TD_EVENT_VARIABLE_DATA_PROTOTYPE_TYPE.ToXml(sbXml, "TD-EVENT-VARIABLE-DATA-PROTOTYPE-TYPE", "TD-EVENT-VARIABLE-DATA-PROTOTYPE-TYPE-ENUM");
			}
			// EndXml receives the same tag that opened the element, so the start and end tags
			// always pair.
			sbXml.EndXml(sTag);
		}
		/// <summary>
		/// Builds a scanner over the whole string for the root tag and disposes it when the using
		/// block ends. The end-tag flag from the inner overload is not used here.
		/// </summary>
		public static TD_EVENT_VARIABLE_DATA_PROTOTYPE FromXml(string sXml)
		{
			using (CXmlScan s = new CXmlScan(sXml, "TD-EVENT-VARIABLE-DATA-PROTOTYPE", false))//NOXLATE
			{
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// The cursor must sit just past the element's tag name, as the child blocks below arrange
		/// for their own children. The method returns the filled object and sets bScanEndTag, which
		/// callers use to decide whether to look for a closing tag.
		/// </summary>
		internal static TD_EVENT_VARIABLE_DATA_PROTOTYPE FromXml(CXmlScan s, out bool bScanEndTag)
		{
			TD_EVENT_VARIABLE_DATA_PROTOTYPE t = new TD_EVENT_VARIABLE_DATA_PROTOTYPE();
			bool bHaveS = false;
			bool bHaveT = false;
			bool bHaveUUID = false;
			// Attributes may come in any order, so each pass tries S, then T, then UUID, and
			// leaves the loop only at the end of the start tag.
			while (true)
			{
				s.SkipWsn();
				// Five characters of lookahead cover the longest check, "UUID=", and the s.I + 1
				// lookups used for S and T.
				s.EnsureAvail(5);
				//NOXLATE
				s.m_sScanTag = "S";//NOXLATE
				if (s.m_s[s.I] == 'S' && s.m_s[s.I + 1] == '=')
				{
					s.I += 2;
					// A second S attribute throws Error.Duplicate at the current location; T and
					// UUID follow the same rule.
					if (bHaveS)
					{
						throw new XmlScanException(Error.Duplicate, "S", s.Location);//NOXLATE
					}
					t.m_S = s.ScanFileName();
					bHaveS = true;
				}
				else
				{
					s.m_sScanTag = "T";//NOXLATE
					if (s.m_s[s.I] == 'T' && s.m_s[s.I + 1] == '=')
					{
						s.I += 2;
						if (bHaveT)
						{
							throw new XmlScanException(Error.Duplicate, "T", s.Location);//NOXLATE
						}
						t.m_T = s.ScanFileName();
						bHaveT = true;
					}
					else
					{
						s.m_sScanTag = "UUID";//NOXLATE
						// "UUID=" is five characters, so s.I += 5 moves the cursor onto the
						// opening quote of the value.
						if (s.Match("UUID="))
						{
							s.I += 5;
							if (bHaveUUID)
							{
								throw new XmlScanException(Error.Duplicate, "UUID", s.Location);//NOXLATE
							}
							t.m_UUID = s.ScanFileName();
							bHaveUUID = true;
						}
						else if (s.m_s[s.I] == '>' || s.Match("/>"))//NOXLATE
						{
							break;
						}
						else
						{
							// Any other attribute name or character goes to UnexpectImp.
							s.UnexpectImp();
						}
					}
				}
			}
			s.m_sScanTag = null;

			bScanEndTag = true;
			// A '>' is consumed and children follow. In the "/>" case ScanEnd decides the flag,
			// and the flag decides whether children are read.
			if (s.m_s[s.I] == '>')
			{
				s.I++;
			}
			else
			{
				bScanEndTag = s.ScanEnd();
			}
			if (bScanEndTag)
			{
				s.SkipWsn();
				// Each child block pushes its tag name onto the scan stack and pops it with s.N--
				// afterwards. The push and the pop must stay paired so that the depth is unchanged
				// at the end.
				s.m_asScanStack[++s.N] = "SHORT-NAME";//NOXLATE
				// "<SHORT-NAME" is 11 characters, so s.I += 11 leaves the cursor after the tag
				// name, ready for IDENTIFIER.FromXml; EnsureAvail asks for one more character than
				// that.
				s.EnsureAvail(12);
				//NOXLATE
				if (s.Match("<SHORT-NAME") && s.SkipNwsn(11))
				{
					s.I += 11;
					bool bHave;
					t.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bHave);
					// bHave is false when the child has no closing tag to consume, so the
					// closing-tag check is skipped.
					if (bHave)
					{
						s.EnsureAvail(13);
						//NOXLATE
						if (!s.Match("</SHORT-NAME"))
						{
							s.CheckEndTag("SHORT-NAME");//NOXLATE
						}
						s.I += 12;
						// A '>' right after the closing tag name is consumed directly; anything
						// else, such as whitespace, goes to ScanCloseEnd.
						if (s.m_s[s.I] == '>')
						{
							s.I++;
						}
						else
						{
							s.ScanCloseEnd();
						}
					}
				}
				else
				{
					// Only SHORT-NAME throws Error.Expecting when absent. Every later block simply
					// leaves its field null if its tag is not next.
					throw new XmlScanException(Error.Expecting, "SHORT-NAME", s.Location);//NOXLATE
				}
				//NOXLATE
				s.N--;
				s.SkipWsn();
				s.m_asScanStack[++s.N] = "SHORT-NAME-FRAGMENTS";//NOXLATE
				s.EnsureAvail(22);
				//NOXLATE
				if (s.Match("<SHORT-NAME-FRAGMENTS") && s.SkipNwsn(21))
				{
					s.I += 21;
					bool bHave;
					t.m_SHORT_NAME_FRAGMENTS = TD_EVENT_VARIABLE_DATA_PROTOTYPESHORT_NAME_FRAGMENTS.FromXml(s, out bHave);
					if (bHave)
					{
						s.EnsureAvail(23);
						//NOXLATE
						if (!s.Match("</SHORT-NAME-FRAGMENTS"))
						{
							s.CheckEndTag("SHORT-NAME-FRAGMENTS");//NOXLATE
						}
						s.I += 22;
						if (s.m_s[s.I] == '>')
						{
							s.I++;
						}
						else
						{
							s.ScanCloseEnd();
						}
					}
				}
				//NOXLATE
				s.N--;
				s.SkipWsn();
				s.m_asScanStack[++s.N] = "LONG-NAME";//NOXLATE
				s.EnsureAvail(11);
				//NOXLATE
				if (s.Match("<LONG-NAME") && s.SkipNwsn(10))
				{
					s.I += 10;
					bool bHave;
					t.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bHave);
					if (bHave)
					{
						s.EnsureAvail(12);
						//NOXLATE
						if (!s.Match("</LONG-NAME"))
						{
							s.CheckEndTag("LONG-NAME");//NOXLATE
						}
						s.I += 11;
						if (s.m_s[s.I] == '>')
						{
							s.I++;
						}
						else
						{
							s.ScanCloseEnd();
						}
					}
				}
				//NOXLATE
				s.N--;
				s.SkipWsn();
				s.m_asScanStack[++s.N] = "DESC";//NOXLATE
				s.EnsureAvail(6);
				//NOXLATE
				if (s.Match("<DESC") && s.SkipNwsn(5))
				{
					s.I += 5;
					bool bHave;
					t.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bHave);
					if (bHave)
					{
						s.EnsureAvail(7);
						//NOXLATE
						if (!s.Match("</DESC"))
						{
							s.CheckEndTag("DESC");//NOXLATE
						}
						s.I += 6;
						if (s.m_s[s.I] == '>')
						{
							s.I++;
						}
						else
						{
							s.ScanCloseEnd();
						}
					}
				}
				//NOXLATE
				s.N--;
				s.SkipWsn();
				s.m_asScanStack[++s.N] = "CATEGORY";//NOXLATE
				s.EnsureAvail(10);
				//NOXLATE
				if (s.Match("<CATEGORY") && s.SkipNwsn(9))
				{
					s.I += 9;
					bool bHave;
					t.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bHave);
					if (bHave)
					{
						s.EnsureAvail(11);
						//NOXLATE
						if (!s.Match("</CATEGORY"))
						{
							s.CheckEndTag("CATEGORY");//NOXLATE
						}
						s.I += 10;
						if (s.m_s[s.I] == '>')
						{
							s.I++;
						}
						else
						{
							s.ScanCloseEnd();
						}
					}
				}
				//NOXLATE
				s.N--;
				s.SkipWsn();
				s.m_asScanStack[++s.N] = "ADMIN-DATA";//NOXLATE
				s.EnsureAvail(12);
				//NOXLATE
				if (s.Match("<ADMIN-DATA") && s.SkipNwsn(11))
				{
					s.I += 11;
					bool bHave;
					t.m_ADMIN_DATA = ADMIN_DATA.FromXml(s, out bHave);
					if (bHave)
					{
						s.EnsureAvail(13);
						//NOXLATE
						if (!s.Match("</ADMIN-DATA"))
						{
							s.CheckEndTag("ADMIN-DATA");//NOXLATE
						}
						s.I += 12;
						if (s.m_s[s.I] == '>')
						{
							s.I++;
						}
						else
						{
							s.ScanCloseEnd();
						}
					}
				}
				//NOXLATE
				s.N--;
				s.SkipWsn();
				s.m_asScanStack[++s.N] = "INTRODUCTION";//NOXLATE
				s.EnsureAvail(14);
				//NOXLATE
				if (s.Match("<INTRODUCTION") && s.SkipNwsn(13))
				{
					s.I += 13;
					bool bHave;
					t.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bHave);
					if (bHave)
					{
						s.EnsureAvail(15);
						//NOXLATE
						if (!s.Match("</INTRODUCTION"))
						{
							s.CheckEndTag("INTRODUCTION");//NOXLATE
						}
						s.I += 14;
						if (s.m_s[s.I] == '>')
						{
							s.I++;
						}
						else
						{
							s.ScanCloseEnd();
						}
					}
				}
				//NOXLATE
				s.N--;
				s.SkipWsn();
				s.m_asScanStack[++s.N] = "ANNOTATIONS";//NOXLATE
				s.EnsureAvail(13);
				//NOXLATE
				if (s.Match("<ANNOTATIONS") && s.SkipNwsn(12))
				{
					s.I += 12;
					bool bHave;
					t.m_ANNOTATIONS = ANNOTATIONS.FromXml(s, out bHave);
					if (bHave)
					{
						s.EnsureAvail(14);
						//NOXLATE
						if (!s.Match("</ANNOTATIONS"))
						{
							s.CheckEndTag("ANNOTATIONS");//NOXLATE
						}
						s.I += 13;
						if (s.m_s[s.I] == '>')
						{
							s.I++;
						}
						else
						{
							s.ScanCloseEnd();
						}
					}
				}
				//NOXLATE
				s.N--;
				s.SkipWsn();
				s.m_asScanStack[++s.N] = "VARIATION-POINT";//NOXLATE
				s.EnsureAvail(17);
				//NOXLATE
				if (s.Match("<VARIATION-POINT") && s.SkipNwsn(16))
				{
					s.I += 16;
					bool bHave;
					t.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bHave);
					if (bHave)
					{
						s.EnsureAvail(18);
						//NOXLATE
						if (!s.Match("</VARIATION-POINT"))
						{
							s.CheckEndTag("VARIATION-POINT");//NOXLATE
						}
						s.I += 17;
						if (s.m_s[s.I] == '>')
						{
							s.I++;
						}
						else
						{
							s.ScanCloseEnd();
						}
					}
				}
				//NOXLATE
				s.N--;
				s.SkipWsn();
				s.m_asScanStack[++s.N] = "OCCURRENCE-EXPRESSION";//NOXLATE
				s.EnsureAvail(23);
				//NOXLATE
				if (s.Match("<OCCURRENCE-EXPRESSION") && s.SkipNwsn(22))
				{
					s.I += 22;
					bool bHave;
					t.m_OCCURRENCE_EXPRESSION = TD_EVENT_OCCURRENCE_EXPRESSION.FromXml(s, out bHave);
					if (bHave)
					{
						s.EnsureAvail(24);
						//NOXLATE
						if (!s.Match("</OCCURRENCE-EXPRESSION"))
						{
							s.CheckEndTag("OCCURRENCE-EXPRESSION");//NOXLATE
						}
						s.I += 23;
						if (s.m_s[s.I] == '>')
						{
							s.I++;
						}
						else
						{
							s.ScanCloseEnd();
						}
					}
				}
				//NOXLATE
				s.N--;
				s.SkipWsn();
				s.m_asScanStack[++s.N] = "COMPONENT-IREF";//NOXLATE
				s.EnsureAvail(16);
				//NOXLATE
				if (s.Match("<COMPONENT-IREF") && s.SkipNwsn(15))
				{
					s.I += 15;
					bool bHave;
					t.m_COMPONENT_IREF = COMPONENT_IN_COMPOSITION_INSTANCE_REF.FromXml(s, out bHave);
					if (bHave)
					{
						s.EnsureAvail(17);
						//NOXLATE
						if (!s.Match("</COMPONENT-IREF"))
						{
							s.CheckEndTag("COMPONENT-IREF");//NOXLATE
						}
						s.I += 16;
						if (s.m_s[s.I] == '>')
						{
							s.I++;
						}
						else
						{
							s.ScanCloseEnd();
						}
					}
				}
				//NOXLATE
				s.N--;
				s.SkipWsn();
				s.m_asScanStack[++s.N] = "IS-EXTERNAL";//NOXLATE
				s.EnsureAvail(13);
				//NOXLATE
				if (s.Match("<IS-EXTERNAL") && s.SkipNwsn(12))
				{
					s.I += 12;
					bool bHave;
					t.m_IS_EXTERNAL = BOOLEAN.FromXml(s, out bHave);
					if (bHave)
					{
						s.EnsureAvail(14);
						//NOXLATE
						if (!s.Match("</IS-EXTERNAL"))
						{
							s.CheckEndTag("IS-EXTERNAL");//NOXLATE
						}
						s.I += 13;
						if (s.m_s[s.I] == '>')
						{
							s.I++;
						}
						else
						{
							s.ScanCloseEnd();
						}
					}
				}
				//NOXLATE
				s.N--;
				s.SkipWsn();
				s.m_asScanStack[++s.N] = "PORT-PROTOTYPE-BLUEPRINT-REF";//NOXLATE
				s.EnsureAvail(30);
				//NOXLATE
				if (s.Match("<PORT-PROTOTYPE-BLUEPRINT-REF") && s.SkipNwsn(29))
				{
					s.I += 29;
					bool bHave;
					t.m_PORT_PROTOTYPE_BLUEPRINT_REF = TD_EVENT_VARIABLE_DATA_PROTOTYPEPORT_PROTOTYPE_BLUEPRINT_REF.FromXml(s, out bHave);
					if (bHave)
					{
						s.EnsureAvail(31);
						//NOXLATE
						if (!s.Match("</PORT-PROTOTYPE-BLUEPRINT-REF"))
						{
							s.CheckEndTag("PORT-PROTOTYPE-BLUEPRINT-REF");//NOXLATE
						}
						s.I += 30;
						if (s.m_s[s.I] == '>')
						{
							s.I++;
						}
						else
						{
							s.ScanCloseEnd();
						}
					}
				}
				//NOXLATE
				s.N--;
				s.SkipWsn();
				s.m_asScanStack[++s.N] = "PORT-REF";//NOXLATE
				s.EnsureAvail(10);
				//NOXLATE
				if (s.Match("<PORT-REF") && s.SkipNwsn(9))
				{
					s.I += 9;
					bool bHave;
					t.m_PORT_REF = TD_EVENT_VARIABLE_DATA_PROTOTYPEPORT_REF.FromXml(s, out bHave);
					if (bHave)
					{
						s.EnsureAvail(11);
						//NOXLATE
						if (!s.Match("</PORT-REF"))
						{
							s.CheckEndTag("PORT-REF");//NOXLATE
						}
						s.I += 10;
						if (s.m_s[s.I] == '>')
						{
							s.I++;
						}
						else
						{
							s.ScanCloseEnd();
						}
					}
				}
				//NOXLATE
				s.N--;
				s.SkipWsn();
				s.m_asScanStack[++s.N] = "DATA-ELEMENT-REF";//NOXLATE
				s.EnsureAvail(18);
				//NOXLATE
				if (s.Match("<DATA-ELEMENT-REF") && s.SkipNwsn(17))
				{
					s.I += 17;
					bool bHave;
					t.m_DATA_ELEMENT_REF = TD_EVENT_VARIABLE_DATA_PROTOTYPEDATA_ELEMENT_REF.FromXml(s, out bHave);
					if (bHave)
					{
						s.EnsureAvail(19);
						//NOXLATE
						if (!s.Match("</DATA-ELEMENT-REF"))
						{
							s.CheckEndTag("DATA-ELEMENT-REF");//NOXLATE
						}
						s.I += 18;
						if (s.m_s[s.I] == '>')
						{
							s.I++;
						}
						else
						{
							s.ScanCloseEnd();
						}
					}
				}
				//NOXLATE
				s.N--;
				s.SkipWsn();
				// "<TD-EVENT-VARIABLE-DATA-PROTOTYPE-TYPE" is 38 characters and its closing form
				// is 39, giving the lookahead values 39 and 40.
				s.m_asScanStack[++s.N] = "TD-EVENT-VARIABLE-DATA-PROTOTYPE-TYPE";//NOXLATE
				s.EnsureAvail(39);
				//NOXLATE
				if (s.Match("<TD-EVENT-VARIABLE-DATA-PROTOTYPE-TYPE") && s.SkipNwsn(38))
				{
					s.I += 38;
					bool bHave;
					t.m_TD_EVENT_VARIABLE_DATA_PROTOTYPE_TYPE = TD_EVENT_VARIABLE_DATA_PROTOTYPE_TYPE_ENUM.FromXml(s, out bHave);
					if (bHave)
					{
						s.EnsureAvail(40);
						//NOXLATE
						if (!s.Match("</TD-EVENT-VARIABLE-DATA-PROTOTYPE-TYPE"))
						{
							s.CheckEndTag("TD-EVENT-VARIABLE-DATA-PROTOTYPE-TYPE");//NOXLATE
						}
						s.I += 39;
						if (s.m_s[s.I] == '>')
						{
							s.I++;
						}
						else
						{
							s.ScanCloseEnd();
						}
					}
				}
				s.N--;
				// After the last child, the cursor rests on the next non-whitespace character,
				// where the caller looks for this element's closing tag.
				s.SkipWsn();
			}
			else
			{
				// A self-closed element reads no children, so every child field stays null.
				s.SkipWsn();
			}
			// The returned object holds only what was present. Absent optional children stay null
			// and are therefore omitted if the object is written back with ToXml.
			return t;
		}

		/// <summary>
		/// These fields back the properties above and are written by FromXml through the instance
		/// t; null means the child is absent.
		/// </summary>
		protected  TD_EVENT_VARIABLE_DATA_PROTOTYPESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected  VARIATION_POINT m_VARIATION_POINT;
		protected  TD_EVENT_OCCURRENCE_EXPRESSION m_OCCURRENCE_EXPRESSION;
		protected  COMPONENT_IN_COMPOSITION_INSTANCE_REF m_COMPONENT_IREF;
		protected  BOOLEAN m_IS_EXTERNAL;
		protected  TD_EVENT_VARIABLE_DATA_PROTOTYPEPORT_PROTOTYPE_BLUEPRINT_REF m_PORT_PROTOTYPE_BLUEPRINT_REF;
		protected  TD_EVENT_VARIABLE_DATA_PROTOTYPEPORT_REF m_PORT_REF;
		protected  TD_EVENT_VARIABLE_DATA_PROTOTYPEDATA_ELEMENT_REF m_DATA_ELEMENT_REF;
		protected  TD_EVENT_VARIABLE_DATA_PROTOTYPE_TYPE_ENUM m_TD_EVENT_VARIABLE_DATA_PROTOTYPE_TYPE;
	}
}
