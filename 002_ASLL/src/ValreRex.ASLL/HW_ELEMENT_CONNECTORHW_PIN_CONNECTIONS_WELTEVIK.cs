using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HW_ELEMENT_CONNECTORHW_PIN_CONNECTIONS_WELTEVIK;
using System;
using System.Collections.Generic;
using System.Text;
using ValreRex.Xml.Helper;

#pragma warning disable 612

namespace ValreRex.ASLL
{
	/// <summary>Verbindungsbeschreibung von Pins am Element Connetor<br />Die Tabelle informiert ber die Pin-Verbindungen am Element Connector (Stecker). Die bereinstimmung der Pin-Nummern ist in diesem Fall entscheidend fr die Funktionsweise.<br />Outdated: om_HW.xsd<br />Outdated: om_HW.sps<br />Outdated: om_Diagram.xsd<br />Outdated: om_Diagram.sps<br />Diese Klasse umfasst nur optionale Elemente, von denen mindestens eines verwendet werden kann.</summary>
	public partial class HW_ELEMENT_CONNECTORHW_PIN_CONNECTIONS
	{
		protected List<HW_PIN_CONNECTOR>	m_HW_PIN_CONNECTOR;	// 1, 45(41)

		public  List<HW_PIN_CONNECTOR >		HW_PIN_CONNECTOR	{ get { return m_HW_PIN_CONNECTOR;}			set { m_HW_PIN_CONNECTOR = value;} }

		/// <summary>Schreibt die Daten dieser Instanz als XML-Daten in einen StringBuilder.</summary>
		/// <param name="sbXml">StringBuilder zur Aufnahme der XML-Daten.</param>
		/// <param name="sTag">Name des umgebenden XML-Tags.</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXmlLite(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void ToXmlLite(XmlStreamWriter sbXml, string sTag)
		{
			int l = 5 + sTag.Length;
			sbXml.EnsureBufferLimit((uint)l);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');

			if(m_HW_PIN_CONNECTOR != null)
			{
				foreach(HW_PIN_CONNECTOR _i in m_HW_PIN_CONNECTOR)
				{
					if(_i != null)
					{
						_i.ToXml(sbXml, "HW-PIN-CONNECTOR", "HW-PIN-CONNECTOR");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}

		/// <summary>Erzeugt aus XML-Daten eine Instanz dieser Klasse.</summary>
		/// <param name="sXml">String, der eine korrekte XML-Repraesentation dieser Klasse enthaelt.</param>
		public static HW_ELEMENT_CONNECTORHW_PIN_CONNECTIONS FromXml(string sXml)
		{
			unsafe
			{
				HW_ELEMENT_CONNECTORHW_PIN_CONNECTIONS _ret;
				using(XmlStreamReader _xtr = new XmlStreamReader(sXml, "HW-PIN-CONNECTIONS", false))
				{
					_ret = FromXmlLite(_xtr, out bool _b);
				}
				return _ret;
			}
		}

		/// <summary>Erzeugt aus XML-Daten eine Instanz dieser Klasse.</summary>
		/// <param name="xtr">XmlTextReader-Instanz, mit der die Daten aus dem Eingabestring extrahiert werden.</param>
		/// <param name="bScanEndTag">Gibt an, ob der .../HW-PIN-CONNECTIONS-Tag bereits gescannt ist. False bedeutet, dass der .../HW-PIN-CONNECTIONS-Tag noch nicht gescannt ist.</param>
		internal unsafe static HW_ELEMENT_CONNECTORHW_PIN_CONNECTIONS FromXmlLite(XmlStreamReader xtr, out bool bScanEndTag)
		{
			HW_ELEMENT_CONNECTORHW_PIN_CONNECTIONS _ret = new HW_ELEMENT_CONNECTORHW_PIN_CONNECTIONS();
			bScanEndTag = true;
			if(xtr.m_pXmlBuffer[xtr.m_iXmlOffset] == '>')
			{
				xtr.m_iXmlOffset++;
			}
			else
			{
				bScanEndTag = xtr.ScanEqualSign();
			}

			if(bScanEndTag == true)
			{
				xtr.m_iLevel++;
				xtr.m_asStack[xtr.m_iLevel] = "HW-PIN-CONNECTOR";
				while(true)
				{
					xtr.SkipWhiteSpace();
					xtr.EnsureBufferLimit(18);
					if(xtr.m_pXmlBuffer[xtr.m_iXmlOffset] != '<'
						|| xtr.m_pXmlBuffer[xtr.m_iXmlOffset + 1] != 'H'
						|| (((*(long*)&xtr.m_pXmlBuffer[xtr.m_iXmlOffset + 1]) ^ 22518191416082504) | ((*(long*)&xtr.m_pXmlBuffer[xtr.m_iXmlOffset + 5]) ^ 18859016718254153) | ((*(long*)&xtr.m_pXmlBuffer[xtr.m_iXmlOffset + 9]) ^ 19422108405596239) | ((*(long*)&xtr.m_pXmlBuffer[xtr.m_iXmlOffset + 13]) ^ 23081287398195267)) != 0
						|| !xtr.CompareTagEnd(17))
					{
						break;
					}
					xtr.m_iXmlOffset += 17;
					if(_ret.m_HW_PIN_CONNECTOR == null)
					{
						_ret.m_HW_PIN_CONNECTOR = new List<HW_PIN_CONNECTOR>();
					}

					_ret.m_HW_PIN_CONNECTOR.Add(global::ValreRex.ASLL.HW_PIN_CONNECTOR.FromXmlLite(xtr, out bool _b));
					if(_b == true)
					{
						xtr.EnsureBufferLimit(19);
						if((((*(uint*)&xtr.m_pXmlBuffer[xtr.m_iXmlOffset]) ^ 3080252u)
							| ((*(long*)&xtr.m_pXmlBuffer[xtr.m_iXmlOffset + 2]) ^ 22518191416082504)
							| ((*(long*)&xtr.m_pXmlBuffer[xtr.m_iXmlOffset + 6]) ^ 18859016718254153)
							| ((*(long*)&xtr.m_pXmlBuffer[xtr.m_iXmlOffset + 10]) ^ 19422108405596239)
							| ((*(long*)&xtr.m_pXmlBuffer[xtr.m_iXmlOffset + 14]) ^ 23081287398195267)) != 0)
						{
							xtr.ScanEndTag("HW-PIN-CONNECTOR");
						}
						xtr.m_iXmlOffset += 18;

						if(xtr.m_pXmlBuffer[xtr.m_iXmlOffset] == '>')
						{
							xtr.m_iXmlOffset++;
						}
						else
						{
							xtr.ScanEndTagClose();
						}
					}
				}

				_ret.m_HW_PIN_CONNECTOR?.TrimExcess();
				xtr.m_iLevel--;
				xtr.SkipWhiteSpace();
			}
			else
			{
				xtr.SkipWhiteSpace();
			}
			return _ret;
		}

		/// <summary>Erzeugt eine neue Instanz dieser Klasse.</summary>
		public HW_ELEMENT_CONNECTORHW_PIN_CONNECTIONS()
		{
		}
	}
}
