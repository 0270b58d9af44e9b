using ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_SERVICE_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    // DATA-PROTOTYPE-IN-SERVICE-INTERFACE-INSTANCE-REF.TARGET-DATA-PROTOTYPE-REF
    public class DATA_PROTOTYPE_IN_SERVICE_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF : ARRefBase
    {
        
        protected DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;

        protected string m_Value;

        public DATA_PROTOTYPE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }

        public string Value { get { return m_Value; } set { m_Value = value; } }

		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,
			string sTag, string sType)
		{
#if DEVEL
			System.Diagnostics.Debug.Assert(sTag != null);
#endif
			ToXml_a(sbXml, sTag, sType);
			sbXml.cStream.WriteLF();
		}

        internal void ToXml_a(ValreRex.Xml.Helper.XmlStreamWriter sbXml,
			string sTag, string sType)
        {
			int cb = 5 + sTag.Length + 8 + 44
				+ 5 + (m_S!=null? m_S.Length*8: 0)
				+ 5 + (m_T!=null? m_T.Length*8: 0)
				+ 8 + (m_BASE!=null? m_BASE.Length*8: 0)
				+ 19 + (m_BLUEPRINT_VALUE!=null? m_BLUEPRINT_VALUE.Length*8: 0)
				+ 9 + (m_INDEX!=null? m_INDEX.Length*8: 0)
				+ 73
				+ 12;

			sbXml.EnsureCapacity((uint) cb);

			sbXml.cStream.Write('<');
			sbXml.cStream.Write(sTag);

			if (sType!="DATA-PROTOTYPE-IN-SERVICE-INTERFACE-INSTANCE-REFTARGET-DATA-PROTOTYPE-REF")
			{
				sbXml.cStream.Write(" xsi:type=\"DATA-PROTOTYPE-IN-SERVICE-INTERFACE-INSTANCE-REFTARGET-DATA-PROTOTYPE-REF\"");
			}

			sbXml.cStream.Write(" DEST=\"");
            if ((int)m_DEST < 11)
			    sbXml.cStream.Write(ValreRex.ASLL.c.e.br[(int)m_DEST]);
            sbXml.cStream.Write('"');

			if (m_S!=null)
			{
				sbXml.cStream.Write(" S=\"");
				sbXml.WriteText(m_S);
				sbXml.cStream.Write('"');
			}
			if (m_T!=null)
			{
				sbXml.cStream.Write(" T=\"");
				sbXml.WriteText(m_T);
				sbXml.cStream.Write('"');
			}
			if (m_BASE!=null)
			{
				sbXml.cStream.Write(" BASE=\"");
				sbXml.WriteText(m_BASE);
				sbXml.cStream.Write('"');
			}
			if (m_BLUEPRINT_VALUE!=null)
			{
				sbXml.cStream.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteText(m_BLUEPRINT_VALUE);
				sbXml.cStream.Write('"');
			}
			if (m_INDEX!=null)
			{
				sbXml.cStream.Write(" INDEX=\"");
				sbXml.WriteText(m_INDEX);
				sbXml.cStream.Write('"');
			}

			sbXml.cStream.Write('>');

			if (m_Value!=null)
			{
				sbXml.WriteText(m_Value);
			}
			sbXml.cStream.Write("</");
			sbXml.cStream.Write(sTag);
			sbXml.cStream.Write('>');
        }

		public static DATA_PROTOTYPE_IN_SERVICE_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF FromXml(string sXml)
		{
#if DEVEL
			System.Diagnostics.Debug.Assert(sXml!=null);
#endif
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "TARGET-DATA-PROTOTYPE-REF", false))
			{
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}

        internal unsafe static DATA_PROTOTYPE_IN_SERVICE_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF
			FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
#if DEVEL
			System.Diagnostics.Debug.Assert(s!=null);
#endif
			DATA_PROTOTYPE_IN_SERVICE_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF o = new DATA_PROTOTYPE_IN_SERVICE_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF();

			bool bScannedDEST = false;
			bool bScannedS = false;
			bool bScannedT = false;
			bool bScannedBASE = false;
			bool bScannedBLUEPRINT_VALUE = false;
			bool bScannedINDEX = false;

			for (;;)
			{
				s.GetTag();

				s.EnsureRemaining(16);

				s.tag = "DEST";
				if (s.pwcTag[s.i+1] == 'E'
					&& ((*(long*)(s.pwcTag + s.i) - 23644254530502724L)
						| (long)(uint)(s.pwcTag[s.i+4] - '=')) == 0L)
				{
					s.i+=5;

					if (bScannedDEST)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TagDouble, s.tag, s.iLine);
					}
					else
					{
						o.m_DEST = (ValreRex.ASLL.DATA_PROTOTYPE__SUBTYPES_ENUM) s.ScanFromDict(ValreRex.ASLL.c.e.br);
						bScannedDEST = true;
					}

					continue;
				}

				s.tag = "S";
				if (*(uint*) (s.pwcTag + s.i) == 3997779u)
				{
					s.i+=2;

					if (bScannedS)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TagDouble, s.tag, s.iLine);
					}
					else
					{
						o.m_S = s.GetValue();
						bScannedS = true;
					}

					continue;
				}

				s.tag = "T";
				if (*(uint*) (s.pwcTag + s.i) == 3997780u)
				{
					s.i+=2;

					if (bScannedT)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TagDouble, s.tag, s.iLine);
					}
					else
					{
						o.m_T = s.GetValue();
						bScannedT = true;
					}

					continue;
				}

				s.tag = "BASE";
				if (s.pwcTag[s.i+1] == 'A'
					&& ((*(long*)(s.pwcTag + s.i) - 19422129879580738L)
						| (long)(uint)(s.pwcTag[s.i+4] - '=')) == 0L)
				{
					s.i+=5;

					if (bScannedBASE)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TagDouble, s.tag, s.iLine);
					}
					else
					{
						o.m_BASE = s.GetValue();
						bScannedBASE = true;
					}

					continue;
				}

				s.tag = "BLUEPRINT-VALUE";
				if (s.pwcTag[s.i+1] == 'L'
					&& ((*(long*)(s.pwcTag + s.i) - 19422138470236226L)
						| (*(long*)(s.pwcTag + (s.i + 4)) - 21955361721417808L)
						| (*(long*)(s.pwcTag + (s.i + 8)) - 18296242856329300L)
						| (*(long*)(s.pwcTag + (s.i + 12)) - 17170269937664076L)) == 0L)
				{
					s.i+=16;

					if (bScannedBLUEPRINT_VALUE)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TagDouble, s.tag, s.iLine);
					}
					else
					{
						o.m_BLUEPRINT_VALUE = s.GetValue();
						bScannedBLUEPRINT_VALUE = true;
					}

					continue;
				}

				s.tag = "INDEX";
				if (s.pwcTag[s.i+1] == 'N'
					&& ((*(long*)(s.pwcTag + s.i) - 19422065455923273L)
						| (long)(*(uint*)(s.pwcTag + (s.i + 4)) - 3997784u)) == 0L)
				{
					s.i+=6;

					if (bScannedINDEX)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TagDouble, s.tag, s.iLine);
					}
					else
					{
						o.m_INDEX = s.GetValue();
						bScannedINDEX = true;
					}

					continue;
				}

				if (s.pwcTag[s.i] == '>'
					|| (s.pwcTag[s.i] == '/' && s.pwcTag[s.i+1] == '>'))
				{
					break;
				}
				else
				{
					s.SkipTag();
				}
			}
			
			s.tag=null;

			if (!bScannedDEST)
			{
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TagMissing,
					"DATA-PROTOTYPE-IN-SERVICE-INTERFACE-INSTANCE-REFTARGET-DATA-PROTOTYPE-REF", s.iLine);
			}

			bScanEndTag = true;
			if (s.pwcTag[s.i]=='>')
				s.i++;
			else
				bScanEndTag = s.ScanCompletionSequence();

			if (bScanEndTag)
			{
				string sT = s.GetText();
				o.m_Value = sT + s.ScanMixedContentTail();
				s.GetTag();
			}
			else
				s.GetTag();

			return o;
		}
	
	}
}
