using XmlScanState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_CPU_SPECType;
using System.Diagnostics;
using ValreRex.Xml.Helper;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;

namespace ValreRex.MDXLL
{
	public unsafe class SW_CPU_SPECType
	{
		protected string m_S;
		protected string m_SI;
		protected string m_T;
		protected string m_VIEW;
		protected SW_CPU_MEM_SEGSType m_SW_CPU_MEM_SEGS;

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

		public SW_CPU_MEM_SEGSType SW_CPU_MEM_SEGS
		{
			get {return m_SW_CPU_MEM_SEGS;  }
			set { m_SW_CPU_MEM_SEGS = value; }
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

			if(m_SW_CPU_MEM_SEGS!=null)
				m_SW_CPU_MEM_SEGS.ToXml(sbXml, "SW-CPU-MEM-SEGS");

			sbXml.AppendTail(sTag);
		}

		public static SW_CPU_SPECType FromXml(string sXml)
		{
			Debug.Assert(!XmlStreamWriter.AllocationBarrier);

			using(XmlScanState xs = new XmlScanState(sXml, "SW-CPU-SPECType", false))
			{
				bool bScanEndTag;
				return FromXml2(xs, out bScanEndTag);
			}
		}

		internal static SW_CPU_SPECType FromXml2(XmlScanState xs, out bool bScanEndTag)
		{
			SW_CPU_SPECType obj = new SW_CPU_SPECType();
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
				xs.SetupTextRun();
				xs.PushTag("SW-CPU-MEM-SEGS");
				xs.EnsureTextRunLength(8 + 9);
				if(	xs.pa[xs.ua+0] == '<' &&
					xs.pa[xs.ua+1] == 'S' &&
					xs.pa[xs.ua+2] == 'W' &&
					xs.pa[xs.ua+3] == '-' &&
					xs.pa[xs.ua+4] == 'C' &&
					xs.pa[xs.ua+5] == 'P' &&
					xs.pa[xs.ua+6] == 'U' &&
					xs.pa[xs.ua+7] == '-' &&
					xs.pa[xs.ua+8] == 'M' &&
					xs.pa[xs.ua+9] == 'E' &&
					xs.pa[xs.ua+10] == 'M' &&
					xs.pa[xs.ua+11] == '-' &&
					xs.pa[xs.ua+12] == 'S' &&
					xs.pa[xs.ua+13] == 'E' &&
					xs.pa[xs.ua+14] == 'G' &&
					xs.pa[xs.ua+15] == 'S' &&
					xs.IsNameEnd(16))
				{
					xs.ua += 16;
					bool bScanEndTag2;
					obj.m_SW_CPU_MEM_SEGS = SW_CPU_MEM_SEGSType.FromXml2(xs, out bScanEndTag2);
					if(bScanEndTag2)
					{
						xs.EnsureTextRunLength(2 + 16);
						if(	xs.pa[xs.ua+0] != '<' ||
							xs.pa[xs.ua+1] != '/' ||
							xs.pa[xs.ua+2] != 'S' ||
							xs.pa[xs.ua+3] != 'W' ||
							xs.pa[xs.ua+4] != '-' ||
							xs.pa[xs.ua+5] != 'C' ||
							xs.pa[xs.ua+6] != 'P' ||
							xs.pa[xs.ua+7] != 'U' ||
							xs.pa[xs.ua+8] != '-' ||
							xs.pa[xs.ua+9] != 'M' ||
							xs.pa[xs.ua+10] != 'E' ||
							xs.pa[xs.ua+11] != 'M' ||
							xs.pa[xs.ua+12] != '-' ||
							xs.pa[xs.ua+13] != 'S' ||
							xs.pa[xs.ua+14] != 'E' ||
							xs.pa[xs.ua+15] != 'G' ||
							xs.pa[xs.ua+16] != 'S')
						{
							xs.ReportPopTagMismatch("SW-CPU-MEM-SEGS");
						}
						xs.ua += 17;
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
