using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_NM_NODETX_NM_PDU_REFS;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Type of the TX-NM-PDU-REFS element.
	/// </summary>
	public partial class CAN_NM_NODETX_NM_PDU_REFS
	{
		/// <summary>
		/// /AUTOSAR/EcuDefs/Com/ComGeneralDefs/CAN_NM_NODE/&lt;Variant&gt;/TX_NM_PDU_REFS/TX_NM_PDU_REF
		/// </summary>
		protected System.Collections.Generic.List<CAN_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF> m_TX_NM_PDU_REF = null;

		/// <summary>
		/// /AUTOSAR/EcuDefs/Com/ComGeneralDefs/CAN_NM_NODE/&lt;Variant&gt;/TX_NM_PDU_REFS/TX_NM_PDU_REF
		/// </summary>
		public System.Collections.Generic.List<CAN_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF> TX_NM_PDU_REF
		{
			get
			{
				return this.m_TX_NM_PDU_REF;
			}

			set
			{
				this.m_TX_NM_PDU_REF = value;
			}
		}

		/// <summary>
		/// Serializes a type into a XML string. This method uses ToXmlFast, probably you don't want
		/// use this method. Call ToXmlFast direct.
		/// </summary>
		/// <param name="sbXml">XmlStreamWriter where the serialized class is written to.</param>
		/// <param name="sTag">Tag which is used as start and end tag of the class.</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Base.Logger.LogTrace();

			this.ToXmlFast(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Serializes a type into a XML string.
		/// </summary>
		/// <param name="sbXml">XmlStreamWriter where the serialized class is written to.</param>
		/// <param name="sTag">Tag which is used as start and end tag of the class.</param>
		internal void ToXmlFast(XmlStreamWriter sbXml, string sTag)
		{
			//capacity:
			int iCapacity = 5 + sTag.Length;

			sbXml.EnsureLength((uint)iCapacity);

			//<tag
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');


			if (this.m_TX_NM_PDU_REF != null)
			{
				foreach(CAN_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF iter in this.m_TX_NM_PDU_REF)
				{
					if (iter != null)
					{
					iter.ToXml(sbXml, "TX-NM-PDU-REF", "CAN-NM-NODETX-NM-PDU-REFSTX-NM-PDU-REF");
					}
				}
			}


			sbXml.AppendEndTag(sTag);
		}

		
		/// <summary>
		/// Deserializes a type from a XML string.
		/// </summary>
		/// <param name="sXml">XML string which should be deserialized into the class.</param>
		/// <returns></returns>
		public static CAN_NM_NODETX_NM_PDU_REFS FromXml(string sXml)
		{
			Base.Logger.LogTrace();

			unsafe
			{
				using (XmlScanner xmlScanner = new XmlScanner(sXml, "TX-NM-PDU-REFS", false))
				{
					bool bScanEndTag;

					return FromXmlRead(xmlScanner, out bScanEndTag);
				}
			}
		}

		internal unsafe static  CAN_NM_NODETX_NM_PDU_REFS FromXmlRead(XmlScanner s, out bool bScanEndTag)
		{
			CAN_NM_NODETX_NM_PDU_REFS objToReturn = new CAN_NM_NODETX_NM_PDU_REFS();

			//StartTag ENDE?
			if (*((ushort*)s.pXmlData + s.nCurPos) == '>')
			{
				s.nCurPos++;
				bScanEndTag = true;
			}
			else
			{
				bScanEndTag = s.SkipAttributesToEndXMLTag();
			}
			if (bScanEndTag == true)
			{
				//SubGoupElements
				s.nElementStackPos++;
				s.aElementStack[s.nElementStackPos] = "TX-NM-PDU-REF";

				while (true)
				{
					s.SkipWhiteSpaces();
					s.ExpectRoughCount(15);

					if (*((ushort*)s.pXmlData + s.nCurPos + 0) == '<' && 
						 *((ushort*)s.pXmlData + s.nCurPos + 1) == 'T' &&
						((*((long*)((byte*)s.pXmlData + (s.nCurPos + 1) * 2)) ^ 0x004E002D00580054L) |
						(*((long*)((byte*)s.pXmlData + (s.nCurPos + 5) * 2)) ^ 0x00440050002D004DL) |
						(*((long*)((byte*)s.pXmlData + (s.nCurPos + 9) * 2)) ^ 0x00450052002D0055L) |
						((*((ushort*)s.pXmlData + s.nCurPos + 13)) ^ 'F')) == 0 &&
						 s.CheckAhead(14))
					{
						s.nCurPos += 14;
						 objToReturn.m_TX_NM_PDU_REF = (objToReturn.m_TX_NM_PDU_REF == null ? new System.Collections.Generic.List<CAN_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF>() : objToReturn.m_TX_NM_PDU_REF);
						bool _______objToReturn_m_TX_NM_PDU_REF_Scan_12754426_bScanEndTag;
						objToReturn.m_TX_NM_PDU_REF.Add( CAN_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF.FromXmlRead(s, out _______objToReturn_m_TX_NM_PDU_REF_Scan_12754426_bScanEndTag));
						if( _______objToReturn_m_TX_NM_PDU_REF_Scan_12754426_bScanEndTag == true)
						{
							s.ExpectRoughCount(16);
							if (*((ushort*)s.pXmlData + s.nCurPos + 0) != '<' ||
								 *((ushort*)s.pXmlData + s.nCurPos + 1) != '/' ||
								((*((long*)((byte*)s.pXmlData + (s.nCurPos + 2) * 2)) ^ 0x004E002D00580054L) |
								(*((long*)((byte*)s.pXmlData + (s.nCurPos + 6) * 2)) ^ 0x00440050002D004DL) |
								(*((long*)((byte*)s.pXmlData + (s.nCurPos + 10) * 2)) ^ 0x00450052002D0055L) |
								((*((ushort*)s.pXmlData + s.nCurPos + 14)) ^ 'F')) != 0
								)
							{
								s.ElementStackCheckCompleteness("TX-NM-PDU-REF");
							}
							s.nCurPos += 15;
							if (*((ushort*)s.pXmlData + s.nCurPos) == '>')
							{
								s.nCurPos += 1;
							}
							else
							{
								s.SkipToEndOfTag();
							}
						}


						continue;
					}
					
					else
					{
						break;
					}

				}
				if (objToReturn.m_TX_NM_PDU_REF != null)
				{
					objToReturn.m_TX_NM_PDU_REF.TrimExcess();
				}
				s.nElementStackPos--;


				s.SkipWhiteSpaces();
			}
			else
			{
				//EndTag!
				s.SkipWhiteSpaces();
			}
			return objToReturn;
		}
	}
}
