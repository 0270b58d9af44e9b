using XmlSpanScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_CALPRMType;
using System;
using ValreRex.Xml.Helper;
using NFX = ValreRex.Xml.Helper.XmlStreamWriter;

namespace ValreRex.MDXLL
{
	public class SW_CALPRMType
	{
	#region Protected Members
		protected string m_F_ID_CLASS = "SW-CALPRM";
		protected string m_F_NAMESPACE = "SW-CALPRM";
		protected string m_ID;
		protected string m_S;
		protected string m_SI;
		protected string m_T;
		protected string m_VIEW;

		protected SHORT_NAMEType m_SHORT_NAME;
		protected LONG_NAMEType m_LONG_NAME;
		protected DESCType m_DESC;
		protected CATEGORYType m_CATEGORY;
		protected ADMIN_DATAType m_ADMIN_DATA;
		protected SW_ARRAYSIZEType m_SW_ARRAYSIZE;
		protected SW_DATA_DEF_PROPSType m_SW_DATA_DEF_PROPS;
		protected SW_DATA_DEF_PROPS_SYSCONDSType m_SW_DATA_DEF_PROPS_SYSCONDS;
		protected SW_CALPRMSType m_SW_CALPRMS;
	#endregion

	#region Public Properties
		public string F_ID_CLASS {
			get { return m_F_ID_CLASS; }
			set { m_F_ID_CLASS = value; }
		}

		public string F_NAMESPACE {
			get { return m_F_NAMESPACE; }
			set { m_F_NAMESPACE = value; }
		}

		public string ID {
			get { return m_ID; }
			set { m_ID = value; }
		}

		public string S {
			get { return m_S; }
			set { m_S = value; }
		}

		public string SI {
			get { return m_SI; }
			set { m_SI = value; }
		}

		public string T {
			get { return m_T; }
			set { m_T = value; }
		}

		public string VIEW {
			get { return m_VIEW; }
			set { m_VIEW = value; }
		}

		public SHORT_NAMEType SHORT_NAME {
			get { return m_SHORT_NAME; }
			set { m_SHORT_NAME = value; }
		}

		public LONG_NAMEType LONG_NAME {
			get { return m_LONG_NAME; }
			set { m_LONG_NAME = value; }
		}

		public DESCType DESC {
			get { return m_DESC; }
			set { m_DESC = value; }
		}

		public CATEGORYType CATEGORY {
			get { return m_CATEGORY; }
			set { m_CATEGORY = value; }
		}

		public ADMIN_DATAType ADMIN_DATA {
			get { return m_ADMIN_DATA; }
			set { m_ADMIN_DATA = value; }
		}

		public SW_ARRAYSIZEType SW_ARRAYSIZE {
			get { return m_SW_ARRAYSIZE; }
			set { m_SW_ARRAYSIZE = value; }
		}

		public SW_DATA_DEF_PROPSType SW_DATA_DEF_PROPS {
			get { return m_SW_DATA_DEF_PROPS; }
			set { m_SW_DATA_DEF_PROPS = value; }
		}

		public SW_DATA_DEF_PROPS_SYSCONDSType SW_DATA_DEF_PROPS_SYSCONDS {
			get { return m_SW_DATA_DEF_PROPS_SYSCONDS; }
			set { m_SW_DATA_DEF_PROPS_SYSCONDS = value; }
		}

		public SW_CALPRMSType SW_CALPRMS {
			get { return m_SW_CALPRMS; }
			set { m_SW_CALPRMS = value; }
		}
	#endregion

	#region ToString()
		public void ToXml(NFX sbXml, string sTag) {

			Guard.Check();

			WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(NFX sbXml, string sTag) {

			int iCap = 5+sTag.Length+14+(m_F_ID_CLASS != null ? m_F_ID_CLASS.Length*8 : 0)+15+(m_F_NAMESPACE != null ? m_F_NAMESPACE.Length*8 : 0)+6+(m_ID != null ? m_ID.Length*8 : 0)+5+(m_S != null ? m_S.Length*8 : 0)+6+(m_SI != null ? m_SI.Length*8 : 0)+5+(m_T != null ? m_T.Length*8 : 0)+8+(m_VIEW != null ? m_VIEW.Length*8 : 0);


			sbXml.EnsureCapacity((uint)iCap);

			sbXml.Append('<');
			sbXml.Append(sTag);

			if (m_F_ID_CLASS != null) {
				sbXml.Append(" F-ID-CLASS=\"");
				sbXml.AppendEscaped(m_F_ID_CLASS);
				sbXml.Append('"');
			}

			if (m_F_NAMESPACE != null) {
				sbXml.Append(" F-NAMESPACE=\"");
				sbXml.AppendEscaped(m_F_NAMESPACE);
				sbXml.Append('"');
			}

			if (m_ID != null) {
				sbXml.Append(" ID=\"");
				sbXml.AppendEscaped(m_ID);
				sbXml.Append('"');
			}

			if (m_S != null) {
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}

			if (m_SI != null) {
				sbXml.Append(" SI=\"");
				sbXml.AppendEscaped(m_SI);
				sbXml.Append('"');
			}

			if (m_T != null) {
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}

			if (m_VIEW != null) {
				sbXml.Append(" VIEW=\"");
				sbXml.AppendEscaped(m_VIEW);
				sbXml.Append('"');
			}

			sbXml.Append('>', '\r', '\n');

			if (m_SHORT_NAME != null) {
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME");
			}

			if (m_LONG_NAME != null) {
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME");
			}

			if (m_DESC != null) {
				m_DESC.ToXml(sbXml, "DESC");
			}

			if (m_CATEGORY != null) {
				m_CATEGORY.ToXml(sbXml, "CATEGORY");
			}

			if (m_ADMIN_DATA != null) {
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA");
			}

			if (m_SW_ARRAYSIZE != null) {
				m_SW_ARRAYSIZE.ToXml(sbXml, "SW-ARRAYSIZE");
			}

			if (m_SW_DATA_DEF_PROPS != null) {
				m_SW_DATA_DEF_PROPS.ToXml(sbXml, "SW-DATA-DEF-PROPS");
			}

			if (m_SW_DATA_DEF_PROPS_SYSCONDS != null) {
				m_SW_DATA_DEF_PROPS_SYSCONDS.ToXml(sbXml, "SW-DATA-DEF-PROPS-SYSCONDS");
			}

			if (m_SW_CALPRMS != null) {
				m_SW_CALPRMS.ToXml(sbXml, "SW-CALPRMS");
			}


			sbXml.AppendEndTag(sTag);
		}
	#endregion

		public static SW_CALPRMType FromXml(string sXml) {

			Guard.Check();

			using (XmlSpanScanner s = new XmlSpanScanner(sXml, "SW-CALPRMType", false)) {

				return ReadXml(s, out _);
			}
		}

		internal static unsafe SW_CALPRMType ReadXml(XmlSpanScanner s, out bool bScanEndTag) {
			SW_CALPRMType r = new SW_CALPRMType();

			bool bIdClass = false;
			bool bNamespace = false;
			bool bId = false;
			bool bS = false;
			bool bSI = false;
			bool bT = false;
			bool bView = false;
			while (true) {
				s.SkipWhitespace();
				s.EnsureCapacity(12);

				s.CurrentName = "F-ID-CLASS";
				if (s.Buffer[s.Pos+ 2] == 73 && (((ulong*)(s.Buffer+s.Pos+ 0))[0] - 19140611951886406ul | ((ulong*)(s.Buffer+s.Pos+ 4))[0] - 18296199908098093ul | ((uint*)(s.Buffer+s.Pos+ 8))[0] - 5439571u | ((ushort*)(s.Buffer+s.Pos+ 10))[0] - 61u) == 0ul) {
					s.Pos += 11;
					if (bIdClass) {
						throw new XmlScanException(Error.REPEATED_SUBELEMENT, "F-ID-CLASS", s.Location);
					}
					r.m_F_ID_CLASS = s.ReadAttributeValue();
					bIdClass = true;
					continue;
				}

				s.CurrentName = "F-NAMESPACE";
				if (s.Buffer[s.Pos+ 2] == 78 && (((ulong*)(s.Buffer+s.Pos+ 0))[0] - 18296208496590918ul | ((ulong*)(s.Buffer+s.Pos+ 4))[0] - 22518354623660109ul | ((ulong*)(s.Buffer+s.Pos+ 8))[0] - 17170269936484417ul) == 0ul) {
					s.Pos += 12;
					if (bNamespace) {
						throw new XmlScanException(Error.REPEATED_SUBELEMENT, "F-NAMESPACE", s.Location);
					}
					r.m_F_NAMESPACE = s.ReadAttributeValue();
					bNamespace = true;
					continue;
				}

				s.CurrentName = "ID";
				if (((uint*)(s.Buffer+s.Pos+ 0))[0] == 4456521u && s.Buffer[s.Pos+ 2] == 61) {
					s.Pos += 3;
					if (bId) {
						throw new XmlScanException(Error.REPEATED_SUBELEMENT, "ID", s.Location);
					}
					r.m_ID = s.ReadAttributeValue();
					bId = true;
					continue;
				}

				s.CurrentName = "S";
				if (((uint*)(s.Buffer+s.Pos+ 0))[0] == 3997779u) {
					s.Pos += 2;
					if (bS) {
						throw new XmlScanException(Error.REPEATED_SUBELEMENT, "S", s.Location);
					}
					r.m_S = s.ReadAttributeValue();
					bS = true;
					continue;
				}

				s.CurrentName = "SI";
				if (((uint*)(s.Buffer+s.Pos+ 0))[0] == 4784211u && s.Buffer[s.Pos+ 2] == 61) {
					s.Pos += 3;
					if (bSI) {
						throw new XmlScanException(Error.REPEATED_SUBELEMENT, "SI", s.Location);
					}
					r.m_SI = s.ReadAttributeValue();
					bSI = true;
					continue;
				}

				s.CurrentName = "T";
				if (((uint*)(s.Buffer+s.Pos+ 0))[0] == 3997780u) {
					s.Pos += 2;
					if (bT) {
						throw new XmlScanException(Error.REPEATED_SUBELEMENT, "T", s.Location);
					}
					r.m_T = s.ReadAttributeValue();
					bT = true;
					continue;
				}

				s.CurrentName = "VIEW";
				if (s.Buffer[s.Pos+ 2] == 69 && (((ulong*)(s.Buffer+s.Pos+ 0))[0] - 24488619331354710ul | ((ushort*)(s.Buffer+s.Pos+ 4))[0] - 61u) == 0ul) {
					s.Pos += 5;
					if (bView) {
						throw new XmlScanException(Error.REPEATED_SUBELEMENT, "VIEW", s.Location);
					}
					r.m_VIEW = s.ReadAttributeValue();
					bView = true;
					continue;
				}
				else if (s.Buffer[s.Pos + 0] == '>'
					|| (s.Buffer[s.Pos + 0] == '/' && s.Buffer[s.Pos + 1] == '>')) {

					break;
				}

				s.SkipAttribute();
			}

			s.CurrentName = null;
			bScanEndTag = true;

			if (s.Buffer[s.Pos + 0] == '>') {
				s.Pos += 1;
			}
			else {
				bScanEndTag = s.ReadTagEnd();
			}

			if (bScanEndTag) {
				s.SkipWhitespace();
				s.Depth++;
				s.Path[s.Depth] = "SHORT-NAME";

				s.EnsureCapacity(12);
				if (s.Buffer[s.Pos+ 0] == '<' && s.Buffer[s.Pos+ 4] == 'R' && (((ulong*)(s.Buffer+s.Pos+ 1))[0] - 23081287397408851ul | ((ulong*)(s.Buffer+s.Pos+ 5))[0] - 18296208496590932ul | ((uint*)(s.Buffer+s.Pos+ 9))[0] - 4522061u) == 0ul && s.IsNameEnd(11)) {
					s.Pos += 11;
					r.m_SHORT_NAME = SHORT_NAMEType.ReadXml(s, out bool bEndTag);

					if (bEndTag) {
						s.EnsureCapacity(13);
						if ((((uint*)(s.Buffer+s.Pos+ 0))[0] - 3080252u | ((ulong*)(s.Buffer+s.Pos+ 2))[0] - 23081287397408851ul | ((ulong*)(s.Buffer+s.Pos+ 6))[0] - 18296208496590932ul | ((uint*)(s.Buffer+s.Pos+ 10))[0] - 4522061u) != 0ul) {
							s.ThrowEndTagMismatch("SHORT-NAME");
						}
						s.Pos += 12;
						if (s.Buffer[s.Pos + 0] == '>') {
							s.Pos += 1;
						}
						else {
							s.SkipToTagEnd();
						}
					}
				}
				else {
					throw new XmlScanException(Error.UNEXPECTED_SUBELEMENT, "SHORT-NAME", s.Location);
				}

				s.Depth--;

				s.SkipWhitespace();
				s.Depth++;
				s.Path[s.Depth] = "LONG-NAME";

				s.EnsureCapacity(11);
				if (s.Buffer[s.Pos+ 0] == '<' && s.Buffer[s.Pos+ 4] == 'G' && (((ulong*)(s.Buffer+s.Pos+ 1))[0] - 19985058359083084ul | ((ulong*)(s.Buffer+s.Pos+ 5))[0] - 21673852384706605ul | ((ushort*)(s.Buffer+s.Pos+ 9))[0] - 69u) == 0ul && s.IsNameEnd(10)) {
					s.Pos += 10;
					r.m_LONG_NAME = LONG_NAMEType.ReadXml(s, out bool bEndTag);

					if (bEndTag) {
						s.EnsureCapacity(12);
						if ((((uint*)(s.Buffer+s.Pos+ 0))[0] - 3080252u | ((ulong*)(s.Buffer+s.Pos+ 2))[0] - 19985058359083084ul | ((ulong*)(s.Buffer+s.Pos+ 6))[0] - 21673852384706605ul | ((ushort*)(s.Buffer+s.Pos+ 10))[0] - 69u) != 0ul) {
							s.ThrowEndTagMismatch("LONG-NAME");
						}
						s.Pos += 11;
						if (s.Buffer[s.Pos + 0] == '>') {
							s.Pos += 1;
						}
						else {
							s.SkipToTagEnd();
						}
					}
				}

				s.Depth--;

				s.SkipWhitespace();
				s.Depth++;
				s.Path[s.Depth] = "DESC";

				s.EnsureCapacity(6);
				if (s.Buffer[s.Pos+ 0] == '<' && s.Buffer[s.Pos+ 4] == 'C' && ((ulong*)(s.Buffer+s.Pos+ 1))[0] - 18859179926421572ul == 0ul && s.IsNameEnd(5)) {
					s.Pos += 5;
					r.m_DESC = DESCType.ReadXml(s, out bool bEndTag);

					if (bEndTag) {
						s.EnsureCapacity(7);
						if ((((uint*)(s.Buffer+s.Pos+ 0))[0] - 3080252u | ((ulong*)(s.Buffer+s.Pos+ 2))[0] - 18859179926421572ul) != 0ul) {
							s.ThrowEndTagMismatch("DESC");
						}
						s.Pos += 6;
						if (s.Buffer[s.Pos + 0] == '>') {
							s.Pos += 1;
						}
						else {
							s.SkipToTagEnd();
						}
					}
				}

				s.Depth--;

				s.SkipWhitespace();
				s.Depth++;
				s.Path[s.Depth] = "CATEGORY";

				s.EnsureCapacity(10);
				if (s.Buffer[s.Pos+ 0] == '<' && s.Buffer[s.Pos+ 4] == 'E' && (((ulong*)(s.Buffer+s.Pos+ 1))[0] - 19422134174548035ul | ((ulong*)(s.Buffer+s.Pos+ 5))[0] - 25051625119744071ul) == 0ul && s.IsNameEnd(9)) {
					s.Pos += 9;
					r.m_CATEGORY = CATEGORYType.ReadXml(s, out bool bEndTag);

					if (bEndTag) {
						s.EnsureCapacity(11);
						if ((((uint*)(s.Buffer+s.Pos+ 0))[0] - 3080252u | ((ulong*)(s.Buffer+s.Pos+ 2))[0] - 19422134174548035ul | ((ulong*)(s.Buffer+s.Pos+ 6))[0] - 25051625119744071ul) != 0ul) {
							s.ThrowEndTagMismatch("CATEGORY");
						}
						s.Pos += 10;
						if (s.Buffer[s.Pos + 0] == '>') {
							s.Pos += 1;
						}
						else {
							s.SkipToTagEnd();
						}
					}
				}

				s.Depth--;

				s.SkipWhitespace();
				s.Depth++;
				s.Path[s.Depth] = "ADMIN-DATA";

				s.EnsureCapacity(12);
				if (s.Buffer[s.Pos+ 0] == '<' && s.Buffer[s.Pos+ 4] == 'I' && (((ulong*)(s.Buffer+s.Pos+ 1))[0] - 20548004016816193ul | ((ulong*)(s.Buffer+s.Pos+ 5))[0] - 18296165546917966ul | ((uint*)(s.Buffer+s.Pos+ 9))[0] - 4259924u) == 0ul && s.IsNameEnd(11)) {
					s.Pos += 11;
					r.m_ADMIN_DATA = ADMIN_DATAType.ReadXml(s, out bool bEndTag);

					if (bEndTag) {
						s.EnsureCapacity(13);
						if ((((uint*)(s.Buffer+s.Pos+ 0))[0] - 3080252u | ((ulong*)(s.Buffer+s.Pos+ 2))[0] - 20548004016816193ul | ((ulong*)(s.Buffer+s.Pos+ 6))[0] - 18296165546917966ul | ((uint*)(s.Buffer+s.Pos+ 10))[0] - 4259924u) != 0ul) {
							s.ThrowEndTagMismatch("ADMIN-DATA");
						}
						s.Pos += 12;
						if (s.Buffer[s.Pos + 0] == '>') {
							s.Pos += 1;
						}
						else {
							s.SkipToTagEnd();
						}
					}
				}

				s.Depth--;

				s.SkipWhitespace();
				s.Depth++;
				s.Path[s.Depth] = "SW-ARRAYSIZE";

				s.EnsureCapacity(14);
				if (s.Buffer[s.Pos+ 0] == '<' && s.Buffer[s.Pos+ 4] == 'A' && (((ulong*)(s.Buffer+s.Pos+ 1))[0] - 18296066765422675ul | ((ulong*)(s.Buffer+s.Pos+ 5))[0] - 25051552105496658ul | ((ulong*)(s.Buffer+s.Pos+ 9))[0] - 19422159944876115ul) == 0ul && s.IsNameEnd(13)) {
					s.Pos += 13;
					r.m_SW_ARRAYSIZE = SW_ARRAYSIZEType.ReadXml(s, out bool bEndTag);

					if (bEndTag) {
						s.EnsureCapacity(15);
						if ((((uint*)(s.Buffer+s.Pos+ 0))[0] - 3080252u | ((ulong*)(s.Buffer+s.Pos+ 2))[0] - 18296066765422675ul | ((ulong*)(s.Buffer+s.Pos+ 6))[0] - 25051552105496658ul | ((ulong*)(s.Buffer+s.Pos+ 10))[0] - 19422159944876115ul) != 0ul) {
							s.ThrowEndTagMismatch("SW-ARRAYSIZE");
						}
						s.Pos += 14;
						if (s.Buffer[s.Pos + 0] == '>') {
							s.Pos += 1;
						}
						else {
							s.SkipToTagEnd();
						}
					}
				}

				s.Depth--;

				s.SkipWhitespace();
				s.Depth++;
				s.Path[s.Depth] = "SW-DATA-DEF-PROPS";

				s.EnsureCapacity(19);
				if (s.Buffer[s.Pos+ 0] == '<' && s.Buffer[s.Pos+ 4] == 'D' && (((ulong*)(s.Buffer+s.Pos+ 1))[0] - 19140491695554643ul | ((ulong*)(s.Buffer+s.Pos+ 5))[0] - 12666653130358849ul | ((ulong*)(s.Buffer+s.Pos+ 9))[0] - 12666674604212292ul | ((ulong*)(s.Buffer+s.Pos+ 13))[0] - 22518337444642896ul | ((ushort*)(s.Buffer+s.Pos+ 17))[0] - 83u) == 0ul && s.IsNameEnd(18)) {
					s.Pos += 18;
					r.m_SW_DATA_DEF_PROPS = SW_DATA_DEF_PROPSType.ReadXml(s, out bool bEndTag);

					if (bEndTag) {
						s.EnsureCapacity(20);
						if ((((uint*)(s.Buffer+s.Pos+ 0))[0] - 3080252u | ((ulong*)(s.Buffer+s.Pos+ 2))[0] - 19140491695554643ul | ((ulong*)(s.Buffer+s.Pos+ 6))[0] - 12666653130358849ul | ((ulong*)(s.Buffer+s.Pos+ 10))[0] - 12666674604212292ul | ((ulong*)(s.Buffer+s.Pos+ 14))[0] - 22518337444642896ul | ((ushort*)(s.Buffer+s.Pos+ 18))[0] - 83u) != 0ul) {
							s.ThrowEndTagMismatch("SW-DATA-DEF-PROPS");
						}
						s.Pos += 19;
						if (s.Buffer[s.Pos + 0] == '>') {
							s.Pos += 1;
						}
						else {
							s.SkipToTagEnd();
						}
					}
				}

				s.Depth--;

				s.SkipWhitespace();
				s.Depth++;
				s.Path[s.Depth] = "SW-DATA-DEF-PROPS-SYSCONDS";

				s.EnsureCapacity(28);
				if (s.Buffer[s.Pos+ 0] == '<' && s.Buffer[s.Pos+ 4] == 'D' && (((ulong*)(s.Buffer+s.Pos+ 1))[0] - 19140491695554643ul | ((ulong*)(s.Buffer+s.Pos+ 5))[0] - 12666653130358849ul | ((ulong*)(s.Buffer+s.Pos+ 9))[0] - 12666674604212292ul | ((ulong*)(s.Buffer+s.Pos+ 13))[0] - 22518337444642896ul | ((ulong*)(s.Buffer+s.Pos+ 17))[0] - 25051629412483155ul | ((ulong*)(s.Buffer+s.Pos+ 21))[0] - 21955387490238547ul | ((uint*)(s.Buffer+s.Pos+ 25))[0] - 5439556u) == 0ul && s.IsNameEnd(27)) {
					s.Pos += 27;
					r.m_SW_DATA_DEF_PROPS_SYSCONDS = SW_DATA_DEF_PROPS_SYSCONDSType.ReadXml(s, out bool bEndTag);

					if (bEndTag) {
						s.EnsureCapacity(29);
						if ((((uint*)(s.Buffer+s.Pos+ 0))[0] - 3080252u | ((ulong*)(s.Buffer+s.Pos+ 2))[0] - 19140491695554643ul | ((ulong*)(s.Buffer+s.Pos+ 6))[0] - 12666653130358849ul | ((ulong*)(s.Buffer+s.Pos+ 10))[0] - 12666674604212292ul | ((ulong*)(s.Buffer+s.Pos+ 14))[0] - 22518337444642896ul | ((ulong*)(s.Buffer+s.Pos+ 18))[0] - 25051629412483155ul | ((ulong*)(s.Buffer+s.Pos+ 22))[0] - 21955387490238547ul | ((uint*)(s.Buffer+s.Pos+ 26))[0] - 5439556u) != 0ul) {
							s.ThrowEndTagMismatch("SW-DATA-DEF-PROPS-SYSCONDS");
						}
						s.Pos += 28;
						if (s.Buffer[s.Pos + 0] == '>') {
							s.Pos += 1;
						}
						else {
							s.SkipToTagEnd();
						}
					}
				}

				s.Depth--;

				s.SkipWhitespace();
				s.Depth++;
				s.Path[s.Depth] = "SW-CALPRMS";

				s.EnsureCapacity(12);
				if (s.Buffer[s.Pos+ 0] == '<' && s.Buffer[s.Pos+ 4] == 'C' && (((ulong*)(s.Buffer+s.Pos+ 1))[0] - 18859016718843987ul | ((ulong*)(s.Buffer+s.Pos+ 5))[0] - 23081291692638273ul | ((uint*)(s.Buffer+s.Pos+ 9))[0] - 5439565u) == 0ul && s.IsNameEnd(11)) {
					s.Pos += 11;
					r.m_SW_CALPRMS = SW_CALPRMSType.ReadXml(s, out bool bEndTag);

					if (bEndTag) {
						s.EnsureCapacity(13);
						if ((((uint*)(s.Buffer+s.Pos+ 0))[0] - 3080252u | ((ulong*)(s.Buffer+s.Pos+ 2))[0] - 18859016718843987ul | ((ulong*)(s.Buffer+s.Pos+ 6))[0] - 23081291692638273ul | ((uint*)(s.Buffer+s.Pos+ 10))[0] - 5439565u) != 0ul) {
							s.ThrowEndTagMismatch("SW-CALPRMS");
						}
						s.Pos += 12;
						if (s.Buffer[s.Pos + 0] == '>') {
							s.Pos += 1;
						}
						else {
							s.SkipToTagEnd();
						}
					}
				}

				s.Depth--;

				s.SkipWhitespace();
			}
			else {
				s.SkipWhitespace();
			}

			return r;
		}
	}
}
