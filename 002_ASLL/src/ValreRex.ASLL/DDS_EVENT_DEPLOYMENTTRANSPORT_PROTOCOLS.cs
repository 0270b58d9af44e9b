/*
 * Writes and parses a container element that holds a list of STRING values, each written as a
 * TRANSPORT-PROTOCOL child. __Append writes the start tag, passes each non-null item to STRING's
 * writer, and closes the tag. TryFromXml steps into the element and delegates each matched child
 * to STRING.TryFromXml. It checks each child end tag and restores the scanner depth at the end.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DDS_EVENT_DEPLOYMENTTRANSPORT_PROTOCOLS;
using ValreRex.Xml.Helper;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Contents of xsd element 'DDS-EVENT-DEPLOYMENTTRANSPORT-PROTOCOLS'.
	/// </summary>
	public partial class DDS_EVENT_DEPLOYMENTTRANSPORT_PROTOCOLS
	{
		#region 'DDS_EVENT_DEPLOYMENTTRANSPORT_PROTOCOLS' cs file - user code

		#endregion
		#region 'DDS_EVENT_DEPLOYMENTTRANSPORT_PROTOCOLS' cs file - fields and properties

/// <summary>
/// Null when parsing found no children. Null items are skipped on writing, so such a list reads
/// back shorter.
/// </summary>
protected List<STRING> m_TRANSPORT_PROTOCOL;
public  List<STRING>		TRANSPORT_PROTOCOL			{ get { return m_TRANSPORT_PROTOCOL; }			set { m_TRANSPORT_PROTOCOL = value; } }

		#endregion

		#region Element Appender

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			__Append(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void __Append(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves space only for the start tag. For the tag TRANSPORT-PROTOCOLS (19 chars)
			// the reservation is 24.
			int iLength = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)iLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');

			if (m_TRANSPORT_PROTOCOL != null)
			{
				foreach (STRING obj in m_TRANSPORT_PROTOCOL)
				{
					if (obj != null)
					{
						obj.ToXml(sbXml, "TRANSPORT-PROTOCOL", "STRING");
					}
				}
			}

			sbXml.WriteEndTag(sTag);
		}
		#endregion

		#region 'DDS_EVENT_DEPLOYMENTTRANSPORT_PROTOCOLS' - static member methods

		/// <summary>
		/// Read 'DDS-EVENT-DEPLOYMENTTRANSPORT-PROTOCOLS' from Xml 'string'.
		/// </summary>
		public static DDS_EVENT_DEPLOYMENTTRANSPORT_PROTOCOLS FromXml(string sXml)
		{
			using (XmlScanner s0 = new XmlScanner(sXml, "TRANSPORT-PROTOCOLS", false))
			{
				bool bScanEndTag0;
				DDS_EVENT_DEPLOYMENTTRANSPORT_PROTOCOLS result = TryFromXml(s0, out bScanEndTag0);
				return result;
			}
		}

		/// <summary>
		/// Read 'DDS-EVENT-DEPLOYMENTTRANSPORT-PROTOCOLS' from Xml 'string'.
		/// </summary>
		internal static unsafe DDS_EVENT_DEPLOYMENTTRANSPORT_PROTOCOLS TryFromXml(XmlScanner s0, out bool bScanEndTag0)
		{
			DDS_EVENT_DEPLOYMENTTRANSPORT_PROTOCOLS it = new DDS_EVENT_DEPLOYMENTTRANSPORT_PROTOCOLS();
			bScanEndTag0 = true;
			// A closing bracket right after the tag name means children follow. Otherwise
			// TryGoBehind decides, and a false result leaves the list null.
			if (*(s0.__buffer + s0.__index) == '>')
			{
				s0.__index++;
			}
			else
			{
				bScanEndTag0 = s0.TryGoBehind();
			}

			if (bScanEndTag0)
			{
				// The depth and the expected child name set here are used while reading the
				// children, and the depth is undone after the loop.
				s0.__depth++;
				s0.__tag[s0.__depth] = "TRANSPORT-PROTOCOL";
				while (true)
				{
					s0.RemoveWhiteSpace();
					// Buffers 20 characters before the unsafe reads, which covers the start-tag
					// test and the TryIsNameChar offset.
					s0.EnsureCapacity(20);
					if ((*(s0.__buffer + s0.__index) != '<')
						|| (*(s0.__buffer + s0.__index + 1) != 'T')
						|| (((*(long*)(s0.__buffer + s0.__index + 1) - 21955327361679444)
						| (*(long*)(s0.__buffer + s0.__index + 5) - 23081287397933139)
						| (*(long*)(s0.__buffer + s0.__index + 9) - 23081291690606676)
						| (*(long*)(s0.__buffer + s0.__index + 13) - 18859162747535439)
						| (*(int*)(s0.__buffer + s0.__index + 17) - 4980815)) != 0)
						|| !s0.TryIsNameChar(19)) break;
					s0.__index += 19;
					if (it.m_TRANSPORT_PROTOCOL == null)
					{
						it.m_TRANSPORT_PROTOCOL = new List<STRING>();
					}

					bool __bScanEndTag0;
					// STRING.TryFromXml reads the child body and reports through its flag whether
					// an end tag remains to be matched.
					it.m_TRANSPORT_PROTOCOL.Add(STRING.TryFromXml(s0, out __bScanEndTag0));
					if (__bScanEndTag0)
					{
						s0.EnsureCapacity(21);
						// The closing child tag must match exactly, or EndElementScannerError is
						// called; on a match the scanner skips it and its closing bracket.
						if ((*(int*)(s0.__buffer + s0.__index) != 3080252)
							|| (((*(long*)(s0.__buffer + s0.__index + 2) - 21955327361679444)
							| (*(long*)(s0.__buffer + s0.__index + 6) - 23081287397933139)
							| (*(long*)(s0.__buffer + s0.__index + 10) - 23081291690606676)
							| (*(long*)(s0.__buffer + s0.__index + 14) - 18859162747535439)
							| (*(int*)(s0.__buffer + s0.__index + 18) - 4980815)) != 0))
						{
							s0.EndElementScannerError("TRANSPORT-PROTOCOL");
						}
						s0.__index += 20;
						if (*(s0.__buffer + s0.__index) == '>')
						{
							s0.__index++;
						}
						else
						{
							s0.AssertEndTag();
						}
					}
				}

				if (it.m_TRANSPORT_PROTOCOL != null)
				{
					// Drops spare list capacity once the final count is known.
					it.m_TRANSPORT_PROTOCOL.TrimExcess();
				}
				s0.__depth--;
				s0.RemoveWhiteSpace();
			}
			else
			{
				s0.RemoveWhiteSpace();
			}

			return it;
		}
		#endregion 'DDS_EVENT_DEPLOYMENTTRANSPORT_PROTOCOLS' - static member methods
	}
}
