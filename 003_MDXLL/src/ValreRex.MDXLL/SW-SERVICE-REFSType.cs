using XmlParseKeywordScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_SERVICE_REFSType;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;


namespace ValreRex.MDXLL
{
	public class SW_SERVICE_REFSType
	{
		protected string m_S;
		protected string m_SI;
		protected string m_T;
		protected string m_VIEW;

		protected List<Object> m_Choice;


		public string S
		{
			get { return m_S; }
			set { m_S = value; }
		}

		public string SI
		{
			get { return m_SI; }
			set { m_SI = value; }
		}

		public string T
		{
			get { return m_T; }
			set { m_T = value; }
		}

		public string VIEW
		{
			get { return m_VIEW; }
			set { m_VIEW = value; }
		}

		public List<Object> Choice
		{
			get { return m_Choice; }
			set { m_Choice = value; }
		}


		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			ToXml_impl(sbXml, sTag);
			sbXml._Append('\r', '\n');
		}


		internal void ToXml_impl(XmlStreamWriter sbXml, string sTag)
		{
			int nLenXml = 5 + sTag.Length
				+ 5
					+ (m_S == null ? 0 : m_S.Length * 8)
				+ 6
					+ (m_SI == null ? 0 : m_SI.Length * 8)
				+ 5
					+ (m_T == null ? 0 : m_T.Length * 8)
				+ 8
					+ (m_VIEW == null ? 0 : m_VIEW.Length * 8)
				+ 0;

			sbXml.Check((uint)nLenXml);
			sbXml._Append('<');
			sbXml._Append(sTag);
			if (m_S != null)
			{
				sbXml._Append(" S=\"");
				sbXml.Append(m_S);
				sbXml._Append('\"');
			}
			if (m_SI != null)
			{
				sbXml._Append(" SI=\"");
				sbXml.Append(m_SI);
				sbXml._Append('\"');
			}
			if (m_T != null)
			{
				sbXml._Append(" T=\"");
				sbXml.Append(m_T);
				sbXml._Append('\"');
			}
			if (m_VIEW != null)
			{
				sbXml._Append(" VIEW=\"");
				sbXml.Append(m_VIEW);
				sbXml._Append('\"');
			}
			sbXml._Append('>');
			sbXml._Append('\r');
			sbXml._Append('\n');

			if (m_Choice != null)
			{
				foreach (Object oChild in m_Choice)
				{
					SW_SERVICE_REFType xSW_SERVICE_REF = oChild as SW_SERVICE_REFType;
					if (xSW_SERVICE_REF != null)
					{
						xSW_SERVICE_REF.ToXml(sbXml, "SW-SERVICE-REF");
					}

					SW_SERVICE_REF_SYSCONDType xSW_SERVICE_REF_SYSCOND = oChild as SW_SERVICE_REF_SYSCONDType;
					if (xSW_SERVICE_REF_SYSCOND != null)
					{
						xSW_SERVICE_REF_SYSCOND.ToXml(sbXml, "SW-SERVICE-REF-SYSCOND");
					}

				}
			}
			sbXml.AppendEndTag(sTag);
		}


		public static SW_SERVICE_REFSType FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (XmlParseKeywordScanner xps = new XmlParseKeywordScanner(sXml, "SW-SERVICE-REFSType", false))
			{
				return FromXml_impl(xps, out _);
			}
		}


		internal unsafe static SW_SERVICE_REFSType FromXml_impl(XmlParseKeywordScanner s, out bool bScanEndTag)
		{
			SW_SERVICE_REFSType value = new SW_SERVICE_REFSType();

			bool hasS = false;
			bool hasSI = false;
			bool hasT = false;
			bool hasVIEW = false;


			#region Parse attributes

			for (; ; )
			{
				s.SkipWhite();
				s.Check(5);
				s.m_sPath = "S";
				if (*(uint*)(s.best + s.besti * 2) == 0x003D0053
					)
				{
					// S
					s.besti += 2; // Eat "S=".
					if (hasS) throw new XmlScanException(Error.E204, "S", s.srctxt);
					value.m_S = s.ReadAttributeValue();
					hasS = true;
					continue;
				}

				s.m_sPath = "SI";
				if (*(uint*)(s.best + s.besti * 2) == 0x00490053
					&& *(UInt16*)(s.best + (s.besti + 2) * 2) == 0x003D
					)
				{
					// SI
					s.besti += 3; // Eat "SI=".
					if (hasSI) throw new XmlScanException(Error.E204, "SI", s.srctxt);
					value.m_SI = s.ReadAttributeValue();
					hasSI = true;
					continue;
				}

				s.m_sPath = "T";
				if (*(uint*)(s.best + s.besti * 2) == 0x003D0054
					)
				{
					// T
					s.besti += 2; // Eat "T=".
					if (hasT) throw new XmlScanException(Error.E204, "T", s.srctxt);
					value.m_T = s.ReadAttributeValue();
					hasT = true;
					continue;
				}

				s.m_sPath = "VIEW";
				if (*(UInt16*)(s.best + s.besti * 2) == 0x0056
					&& ((*(long*)(s.best + s.besti * 2)) - (0x0057004500490056L)) == 0
					&& ((long)(*(UInt16*)(s.best + (s.besti + 4) * 2))
												- 0x000000000000003DL) == 0
					)
				{
					// VIEW
					s.besti += 5; // Eat "VIEW=".
					if (hasVIEW) throw new XmlScanException(Error.E204, "VIEW", s.srctxt);
					value.m_VIEW = s.ReadAttributeValue();
					hasVIEW = true;
					continue;
				}

				if ((*(UInt16*)(s.best + s.besti * 2) == 0x003E)
					|| (*(UInt16*)(s.best + s.besti * 2) == 0x002F && *(UInt16*)(s.best + (s.besti + 1) * 2) == 0x003E))
				{
					break;
				}

				s.ReadUnknownAttribute();
			}
			#endregion

			s.m_sPath = null; // Finished with attributes.
			bScanEndTag = true;
			if (*(UInt16*)(s.best + s.besti * 2) == 0x003E)
			{
				s.besti += 1; // Skip '>'
			}
			else
			{
				bScanEndTag = s.IsEndTag();
			}
			if (bScanEndTag)
			{

				#region Parse SW_SERVICE_REF & SW_SERVICE_REF_SYSCOND

				for (; ; )
				{
					s.SkipWhite();
					Object o = null;

					// SW-SERVICE-REF
					s.m_nDepth++;
					s.m_asTags[s.m_nDepth] = "SW-SERVICE-REF";
					s.Check(16);
					if (*(UInt16*)(s.best + s.besti * 2) == 0x003C
						&& *(UInt16*)(s.best + (s.besti + 1) * 2) == 0x0053
						&& *(long*)(s.best + (s.besti + 1) * 2) == 0x0053002D00570053L // "SW-S"
						&& *(long*)(s.best + (s.besti + 5) * 2) == 0x0049005600520045L // "ERVI"
						&& *(long*)(s.best + (s.besti + 9) * 2) == 0x0052002D00450043L // "CE-R"
						&& *(uint*)(s.best + (s.besti + 13) * 2) == 0x00460045 // "EF"
						&& s.IsNameEnd(15)
						)
					{
						s.besti += 15; // Eat "<SW-SERVICE-REF".
						bool bChildEndTag;
						o = SW_SERVICE_REFType.FromXml_impl(s, out bChildEndTag);
						if (bChildEndTag)
						{
							s.Check(17);
							if (*(uint*)(s.best + s.besti * 2) != 0x002F003C // "</"
								|| *(long*)(s.best + (s.besti + 2) * 2) != 0x0053002D00570053L
								|| *(long*)(s.best + (s.besti + 6) * 2) != 0x0049005600520045L
								|| *(long*)(s.best + (s.besti + 10) * 2) != 0x0052002D00450043L
								|| *(uint*)(s.best + (s.besti + 14) * 2) != 0x00460045
								)
							{
								s.UnexpectedEndTag("SW-SERVICE-REF");
							}
							s.besti += 16; // Eat "</SW-SERVICE-REF".
							if (*(UInt16*)(s.best + s.besti * 2) == 0x003E)
							{
								s.besti += 1; // Skip '>'
							}
							else
							{
								s.ReadEndTagClose();
							}
						}
					}
					s.m_nDepth--;

					// SW-SERVICE-REF-SYSCOND
					if (o == null)
					{
						s.m_nDepth++;
						s.m_asTags[s.m_nDepth] = "SW-SERVICE-REF-SYSCOND";
						s.Check(24);
						if (*(UInt16*)(s.best + s.besti * 2) == 0x003C
							&& *(UInt16*)(s.best + (s.besti + 1) * 2) == 0x0053
							&& *(long*)(s.best + (s.besti + 1) * 2) == 0x0053002D00570053L // "SW-S"
							&& *(long*)(s.best + (s.besti + 5) * 2) == 0x0049005600520045L // "ERVI"
							&& *(long*)(s.best + (s.besti + 9) * 2) == 0x0052002D00450043L // "CE-R"
							&& *(long*)(s.best + (s.besti + 13) * 2) == 0x0053002D00460045L // "EF-S"
							&& *(long*)(s.best + (s.besti + 17) * 2) == 0x004F004300530059L // "YSCO"
							&& *(uint*)(s.best + (s.besti + 21) * 2) == 0x0044004E // "ND"
							&& s.IsNameEnd(23)
							)
						{
							s.besti += 23; // Eat "<SW-SERVICE-REF-SYSCOND".
							bool bChildEndTag;
							o = SW_SERVICE_REF_SYSCONDType.FromXml_impl(s, out bChildEndTag);
							if (bChildEndTag)
							{
								s.Check(25);
								if (*(uint*)(s.best + s.besti * 2) != 0x002F003C // "</"
									|| *(long*)(s.best + (s.besti + 2) * 2) != 0x0053002D00570053L
									|| *(long*)(s.best + (s.besti + 6) * 2) != 0x0049005600520045L
									|| *(long*)(s.best + (s.besti + 10) * 2) != 0x0052002D00450043L
									|| *(long*)(s.best + (s.besti + 14) * 2) != 0x0053002D00460045L
									|| *(long*)(s.best + (s.besti + 18) * 2) != 0x004F004300530059L
									|| *(uint*)(s.best + (s.besti + 22) * 2) != 0x0044004E
									)
								{
									s.UnexpectedEndTag("SW-SERVICE-REF-SYSCOND");
								}
								s.besti += 24; // Eat "</SW-SERVICE-REF-SYSCOND".
								if (*(UInt16*)(s.best + s.besti * 2) == 0x003E)
								{
									s.besti += 1; // Skip '>'
								}
								else
								{
									s.ReadEndTagClose();
								}
							}
						}
						s.m_nDepth--;
					}

					if (o == null) break;

					if (value.m_Choice == null) value.m_Choice = new List<Object>();
					value.m_Choice.Add(o);
				}
				if (value.m_Choice != null) value.m_Choice.TrimExcess();

				#endregion

				s.SkipWhite();
			}
			else
			{
				s.SkipWhite();
			}

			return value;
		}


		#region Ctors

		public SW_SERVICE_REFSType()
		{
		}

		#endregion

	}
}
