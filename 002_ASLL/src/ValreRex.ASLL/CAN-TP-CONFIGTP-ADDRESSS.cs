using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_TP_CONFIGTP_ADDRESSS;
using System.Collections.Generic;
using System.Xml;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class CAN_TP_CONFIGTP_ADDRESSS
	{
		/* local variables */
		/// <summary>
		///	CAN_TP_ADDRESS storage variable
		/// </summary>
		protected List<CAN_TP_ADDRESS> m_CAN_TP_ADDRESS;

		/*	Getter and setter	*/
		
		public List<CAN_TP_ADDRESS> CAN_TP_ADDRESS
		{
			get { return m_CAN_TP_ADDRESS; }
			set { m_CAN_TP_ADDRESS = value; }
		}


		/*	Xml methods	*/

		/// <summary>
		/// writes this data structure as xml.
		/// </summary>
		/// <param name="sbXml"></param>
		/// <param name="sTag"></param>
		public void ToXml(XmlStreamWriter sbXml,string sTag)
		{
			/* Create XML string */
			ToXml2(sbXml,sTag);

			/* finish */
			sbXml.Append('\r', '\n');
		}



		internal void ToXml2(XmlStreamWriter sbXml,string sTag)
		{
			/* prepare */
			int iLength = 2 + sTag.Length + 3;
			sbXml.EnsureCapacity((uint)iLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_CAN_TP_ADDRESS != null)
			{
				foreach (CAN_TP_ADDRESS t in m_CAN_TP_ADDRESS)
				{
					if (t != null)
					{
						t.ToXml(sbXml, "CAN-TP-ADDRESS", "CAN-TP-ADDRESS");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		} /*ToXml2*/

		/*	FromXml methods	*/

		/// <summary>
		/// converts an xml string into this data structure.
		/// </summary>
		/// <param name="sXml">xml string</param>
		/// <returns>the read structure</returns>

		public static CAN_TP_CONFIGTP_ADDRESSS FromXml(string sXml)
		{
			using (XmlScanner xml = new XmlScanner(sXml, "TP-ADDRESSS", false))
			{
				bool bScanEndTag;
				return FromXml2(xml,out bScanEndTag);
			}
		} /*FromXml*/

		internal unsafe static CAN_TP_CONFIGTP_ADDRESSS FromXml2(XmlScanner xml,out bool bScanEndTag)
		{
			/* local variables */
			/// <summary>
			///	instance of read structure
			/// </summary>
			CAN_TP_CONFIGTP_ADDRESSS	me = new CAN_TP_CONFIGTP_ADDRESSS();
			
			bScanEndTag = true;
			if (*((ushort*)(xml.pBuffer + (xml.iScan * 2))) == 62)
			{
				xml.iScan += 1;
			}
			else
			{
				bScanEndTag = xml.ScanStartTagClose();
			}
			if (bScanEndTag)
			{
				/* add tag name to tree */
				xml.iDepth += 1;
				xml.asTagName[xml.iDepth] = "CAN-TP-ADDRESS";
				/* read all tags */
				while (true)
				{
					xml.SkipWhitespace();
					xml.EnsureAvailable(16);
					if (*((ushort*)(xml.pBuffer + (xml.iScan * 2))) != 60 || *((ushort*)(xml.pBuffer + ((xml.iScan + 1) * 2))) != 67 || (*((long*)(xml.pBuffer + ((xml.iScan + 1) * 2))) - 12666708963688515L | *((long*)(xml.pBuffer + ((xml.iScan + 5) * 2))) - 18296066764963924L | *((long*)(xml.pBuffer + ((xml.iScan + 9) * 2))) - 19422125584810052L | (long)(*((uint*)(xml.pBuffer + ((xml.iScan + 13) * 2))) - 5439571u)) != 0L || !xml.IsEndTag(15))
					{
						break;
					}
					xml.iScan += 15;
					if (me.m_CAN_TP_ADDRESS == null) { me.m_CAN_TP_ADDRESS = new List<CAN_TP_ADDRESS>(); };
					bool bScanEndTag2;
					me.m_CAN_TP_ADDRESS.Add(global::ValreRex.ASLL.CAN_TP_ADDRESS.FromXml2(xml, out bScanEndTag2));
					if (bScanEndTag2)
					{
						xml.EnsureAvailable(17);
						if (((long)(*((uint*)(xml.pBuffer + (xml.iScan * 2))) - 3080252u) | *((long*)(xml.pBuffer + ((xml.iScan + 2) * 2))) - 12666708963688515L | *((long*)(xml.pBuffer + ((xml.iScan + 6) * 2))) - 18296066764963924L | *((long*)(xml.pBuffer + ((xml.iScan + 10) * 2))) - 19422125584810052L | (long)(*((uint*)(xml.pBuffer + ((xml.iScan + 14) * 2))) - 5439571u)) != 0L)
						{
							xml.ErrorTagname("CAN-TP-ADDRESS");
						}
						xml.iScan += 16;
						if (*((ushort*)(xml.pBuffer + (xml.iScan * 2))) == 62)
						{
							xml.iScan += 1;
						}
						else
						{
							xml.ScanEndTag();
						}
					} /* if (bScanEndTag2) */
				} /* while (true) */
				if (me.m_CAN_TP_ADDRESS != null) me.m_CAN_TP_ADDRESS.TrimExcess();
				xml.iDepth -= 1;
				xml.SkipWhitespace();
			}
			else
			{
				xml.SkipWhitespace();
			} /*if (!bScanEndTag)*/
			return me;
		} /*FromXml2*/
	} /*CAN_TP_CONFIGTP_ADDRESSS class*/
} /*ValreRex.ASLL namespace*/
