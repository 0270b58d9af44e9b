using XmlScanState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_DATA_DEF_PROPS_SYSCONDSType;
using System.Collections.Generic;
using System.Diagnostics;
using ValreRex.Xml.Helper;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;

namespace ValreRex.MDXLL
{
	public unsafe class SW_DATA_DEF_PROPS_SYSCONDSType
	{
		protected string m_S;
		protected string m_SI;
		protected string m_T;
		protected string m_VIEW;
		protected List<SW_DATA_DEF_PROPSType> m_SW_DATA_DEF_PROPS;

		public string S
		{
			get {return m_S;  }
			set { m_S = value; }
		}

		public string SI
		{
			get {return m_SI;  }
			set { m_SI = value; }
		}

		public string T
		{
			get {return m_T;  }
			set { m_T = value; }
		}

		public string VIEW
		{
			get {return m_VIEW;  }
			set { m_VIEW = value; }
		}

		public List<SW_DATA_DEF_PROPSType> SW_DATA_DEF_PROPS
		{
			get {return m_SW_DATA_DEF_PROPS;  }
			set { m_SW_DATA_DEF_PROPS = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Debug.Assert(!sbXml.DelayedNewLineRequested);

			ToXml2(sbXml, sTag);

			sbXml.Append('\r', '\n');
		}

		internal void ToXml2(XmlStreamWriter sbXml, string sTag)
		{
			int nLen;
			nLen = 5 + sTag.Length + 5 +
				(m_S!=null ? m_S.Length * 8 : 0) +
				6 +
				(m_SI!=null ? m_SI.Length * 8 : 0) +
				5 +
				(m_T!=null ? m_T.Length * 8 : 0) +
				8 +
				(m_VIEW!=null ? m_VIEW.Length * 8 : 0);
			sbXml.EnsureTextRunLength((uint)nLen);

			sbXml.Append('<');
			sbXml.Append(sTag);

			if(m_S!=null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendXmlEncoded(m_S);
				sbXml.Append('\"');
			}

			if(m_SI!=null)
			{
				sbXml.Append(" SI=\"");
				sbXml.AppendXmlEncoded(m_SI);
				sbXml.Append('\"');
			}

			if(m_T!=null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendXmlEncoded(m_T);
				sbXml.Append('\"');
			}

			if(m_VIEW!=null)
			{
				sbXml.Append(" VIEW=\"");
				sbXml.AppendXmlEncoded(m_VIEW);
				sbXml.Append('\"');
			}

			sbXml.Append('>','\r','\n');

			if(m_SW_DATA_DEF_PROPS!=null)
			{
				foreach(SW_DATA_DEF_PROPSType i in m_SW_DATA_DEF_PROPS)
				{
					if(i!=null)
						i.ToXml(sbXml, "SW-DATA-DEF-PROPS");
				}
			}

			sbXml.AppendTail(sTag);
		}

		public static SW_DATA_DEF_PROPS_SYSCONDSType FromXml(string sXml)
		{
			Debug.Assert(!XmlStreamWriter.AllocationBarrier);

			using(XmlScanState xs = new XmlScanState(sXml, "SW-DATA-DEF-PROPS-SYSCONDSType", false))
			{
				bool bScanEndTag;
				return FromXml2(xs, out bScanEndTag);
			}
		}

		internal static SW_DATA_DEF_PROPS_SYSCONDSType FromXml2(XmlScanState xs, out bool bScanEndTag)
		{
			SW_DATA_DEF_PROPS_SYSCONDSType obj = new SW_DATA_DEF_PROPS_SYSCONDSType();
			bool bmS = false;
			bool bmSI = false;
			bool bmT = false;
			bool bmVIEW = false;

			for(;;)
			{
				xs.SetupTextRun();
				{
					xs.EnsureTextRunLength(5);

					xs.ScanName = "S";

					if(	xs.pa[xs.ua+0] == 'S' &&
						xs.pa[xs.ua+1] == '=')
					{
						xs.ua += 2;
						if(bmS)
							throw new XmlScanException(Error.DuplicateAttribute, "S", xs.Line);
						bmS=true;
						obj.m_S = xs.ScanUnescapeAttributeValue();
						continue;
					}

					xs.ScanName = "SI";

					if(	xs.pa[xs.ua+0] == 'S' &&
						xs.pa[xs.ua+1] == 'I' &&
						xs.pa[xs.ua+2] == '=')
					{
						xs.ua += 3;
						if(bmSI)
							throw new XmlScanException(Error.DuplicateAttribute, "SI", xs.Line);
						bmSI=true;
						obj.m_SI = xs.ScanUnescapeAttributeValue();
						continue;
					}

					xs.ScanName = "T";

					if(	xs.pa[xs.ua+0] == 'T' &&
						xs.pa[xs.ua+1] == '=')
					{
						xs.ua += 2;
						if(bmT)
							throw new XmlScanException(Error.DuplicateAttribute, "T", xs.Line);
						bmT=true;
						obj.m_T = xs.ScanUnescapeAttributeValue();
						continue;
					}

					xs.ScanName = "VIEW";

					if(	xs.pa[xs.ua+0] == 'V' &&
						xs.pa[xs.ua+1] == 'I' &&
						xs.pa[xs.ua+2] == 'E' &&
						xs.pa[xs.ua+3] == 'W' &&
						xs.pa[xs.ua+4] == '=')
					{
						xs.ua += 5;
						if(bmVIEW)
							throw new XmlScanException(Error.DuplicateAttribute, "VIEW", xs.Line);
						bmVIEW=true;
						obj.m_VIEW = xs.ScanUnescapeAttributeValue();
						continue;
					}

					if(xs.pa[xs.ua+0] == '>' || (xs.pa[xs.ua+0] == '/' && xs.pa[xs.ua+1] == '>'))
						break;

					xs.ParseUnknownAttribute();
				}
			}
			xs.ScanName = null;
			bScanEndTag = true;

			if(xs.pa[xs.ua+0] == '>')
			{
				xs.ua++;
			}
			else
			{
				bScanEndTag = xs.ScanTwoCharEnd();
			}

			if(bScanEndTag)
			{
				xs.PushTag("SW-DATA-DEF-PROPS");
				for(;;)
				{
					xs.SetupTextRun();
					xs.EnsureTextRunLength(1 + 18);
					if(	xs.pa[xs.ua+0] != '<' ||
						xs.pa[xs.ua+1] != 'S' ||
						xs.pa[xs.ua+2] != 'W' ||
						xs.pa[xs.ua+3] != '-' ||
						xs.pa[xs.ua+4] != 'D' ||
						xs.pa[xs.ua+5] != 'A' ||
						xs.pa[xs.ua+6] != 'T' ||
						xs.pa[xs.ua+7] != 'A' ||
						xs.pa[xs.ua+8] != '-' ||
						xs.pa[xs.ua+9] != 'D' ||
						xs.pa[xs.ua+10] != 'E' ||
						xs.pa[xs.ua+11] != 'F' ||
						xs.pa[xs.ua+12] != '-' ||
						xs.pa[xs.ua+13] != 'P' ||
						xs.pa[xs.ua+14] != 'R' ||
						xs.pa[xs.ua+15] != 'O' ||
						xs.pa[xs.ua+16] != 'P' ||
						xs.pa[xs.ua+17] != 'S' ||
						!xs.IsNameEnd(18))
					{
						break;
					}
					xs.ua += 18;
					if(obj.m_SW_DATA_DEF_PROPS == null)
						obj.m_SW_DATA_DEF_PROPS = new List<SW_DATA_DEF_PROPSType>();
					bool bScanEndTag3;
					obj.m_SW_DATA_DEF_PROPS.Add(SW_DATA_DEF_PROPSType.FromXml2(xs, out bScanEndTag3));
					if(bScanEndTag3)
					{
						xs.EnsureTextRunLength(2 + 18);
						if(	xs.pa[xs.ua+0] != '<' ||
							xs.pa[xs.ua+1] != '/' ||
							xs.pa[xs.ua+2] != 'S' ||
							xs.pa[xs.ua+3] != 'W' ||
							xs.pa[xs.ua+4] != '-' ||
							xs.pa[xs.ua+5] != 'D' ||
							xs.pa[xs.ua+6] != 'A' ||
							xs.pa[xs.ua+7] != 'T' ||
							xs.pa[xs.ua+8] != 'A' ||
							xs.pa[xs.ua+9] != '-' ||
							xs.pa[xs.ua+10] != 'D' ||
							xs.pa[xs.ua+11] != 'E' ||
							xs.pa[xs.ua+12] != 'F' ||
							xs.pa[xs.ua+13] != '-' ||
							xs.pa[xs.ua+14] != 'P' ||
							xs.pa[xs.ua+15] != 'R' ||
							xs.pa[xs.ua+16] != 'O' ||
							xs.pa[xs.ua+17] != 'P' ||
							xs.pa[xs.ua+18] != 'S')
						{
							xs.ReportPopTagMismatch("SW-DATA-DEF-PROPS");
						}
						xs.ua += 19;
						if(xs.pa[xs.ua+0] == '>')
						{
							xs.ua++;
						}
						else
						{
							xs.SkipTextRunTail();
						}
					}
				}

				if(obj.m_SW_DATA_DEF_PROPS!=null)
					obj.m_SW_DATA_DEF_PROPS.TrimExcess();
				xs.PopTag();
				xs.SetupTextRun();
			}
			else
			{

				xs.SetupTextRun();
			}

			return obj;
		}

	}
}
