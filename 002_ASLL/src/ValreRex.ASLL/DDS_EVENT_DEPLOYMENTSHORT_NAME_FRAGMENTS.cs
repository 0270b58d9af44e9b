/*
 * Writes and parses a container element that holds a list of SHORT-NAME-FRAGMENT children.
 * __Append writes the start tag, passes each non-null item to its own ToXml, and closes the tag;
 * ToXml adds a trailing line break. TryFromXml starts with the scanner just past the container's
 * tag name and steps into the element. It then repeatedly matches the child start tag, delegates
 * the child to SHORT_NAME_FRAGMENT.TryFromXml, and checks the child's end tag, before restoring
 * the scanner depth.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DDS_EVENT_DEPLOYMENTSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Contents of xsd element 'DDS-EVENT-DEPLOYMENTSHORT-NAME-FRAGMENTS'.
	/// </summary>
	public partial class DDS_EVENT_DEPLOYMENTSHORT_NAME_FRAGMENTS
	{
		#region 'DDS_EVENT_DEPLOYMENTSHORT_NAME_FRAGMENTS' cs file - user code

		#endregion
		#region 'DDS_EVENT_DEPLOYMENTSHORT_NAME_FRAGMENTS' cs file - fields and properties

/// <summary>
/// Stays null when parsing finds no children. Writing treats null the same as an empty list.
/// </summary>
protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
public  List<SHORT_NAME_FRAGMENT>		SHORT_NAME_FRAGMENT			{ get { return m_SHORT_NAME_FRAGMENT; }			set { m_SHORT_NAME_FRAGMENT = value; } }

		#endregion

		#region Element Appender

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			__Append(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void __Append(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves space only for the start tag; each child reserves its own. For a 20-char
			// tag the reservation is 25.
			int iLength = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)iLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');

			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT obj in m_SHORT_NAME_FRAGMENT)
				{
					if (obj != null)
					{
						obj.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}

			sbXml.WriteEndTag(sTag);
		}
		#endregion

		#region 'DDS_EVENT_DEPLOYMENTSHORT_NAME_FRAGMENTS' - static member methods

		/// <summary>
		/// Read 'DDS-EVENT-DEPLOYMENTSHORT-NAME-FRAGMENTS' from Xml 'string'.
		/// </summary>
		public static DDS_EVENT_DEPLOYMENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using (XmlScanner s0 = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag0;
				DDS_EVENT_DEPLOYMENTSHORT_NAME_FRAGMENTS result = TryFromXml(s0, out bScanEndTag0);
				return result;
			}
		}

		/// <summary>
		/// Read 'DDS-EVENT-DEPLOYMENTSHORT-NAME-FRAGMENTS' from Xml 'string'.
		/// </summary>
		internal static unsafe DDS_EVENT_DEPLOYMENTSHORT_NAME_FRAGMENTS TryFromXml(XmlScanner s0, out bool bScanEndTag0)
		{
			DDS_EVENT_DEPLOYMENTSHORT_NAME_FRAGMENTS it = new DDS_EVENT_DEPLOYMENTSHORT_NAME_FRAGMENTS();
			bScanEndTag0 = true;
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
				// Raises the depth and stores the expected child tag name for this level. Both are
				// undone after the loop, so outer readers see the depth they started with.
				s0.__depth++;
				s0.__tag[s0.__depth] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s0.RemoveWhiteSpace();
					s0.EnsureCapacity(21);
					// Stops at the first input that is not the child start tag. The final
					// TryIsNameChar call checks the character just past the matched name.
					if ((*(s0.__buffer + s0.__index) != '<')
						|| (*(s0.__buffer + s0.__index + 1) != 'S')
						|| (((*(long*)(s0.__buffer + s0.__index + 1) - 23081287397408851)
						| (*(long*)(s0.__buffer + s0.__index + 5) - 18296208496590932)
						| (*(long*)(s0.__buffer + s0.__index + 9) - 19703441647796301)
						| (*(long*)(s0.__buffer + s0.__index + 13) - 21673878153658450)
						| (*(int*)(s0.__buffer + s0.__index + 17) - 5111877)
						| (*(short*)(s0.__buffer + s0.__index + 19) - 84)) != 0)
						|| !s0.TryIsNameChar(20)) break;
					s0.__index += 20;
					// The list is created lazily, so an element without children keeps a null
					// list.
					if (it.m_SHORT_NAME_FRAGMENT == null)
					{
						it.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}

					bool __bScanEndTag0;
					it.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.TryFromXml(s0, out __bScanEndTag0));
					// Only a child that reported content has an end tag left to consume. That end
					// tag must match the child name, or EndElementScannerError is called.
					if (__bScanEndTag0)
					{
						s0.EnsureCapacity(22);
						if ((*(int*)(s0.__buffer + s0.__index) != 3080252)
							|| (((*(long*)(s0.__buffer + s0.__index + 2) - 23081287397408851)
							| (*(long*)(s0.__buffer + s0.__index + 6) - 18296208496590932)
							| (*(long*)(s0.__buffer + s0.__index + 10) - 19703441647796301)
							| (*(long*)(s0.__buffer + s0.__index + 14) - 21673878153658450)
							| (*(int*)(s0.__buffer + s0.__index + 18) - 5111877)
							| (*(short*)(s0.__buffer + s0.__index + 20) - 84)) != 0))
						{
							s0.EndElementScannerError("SHORT-NAME-FRAGMENT");
						}
						s0.__index += 21;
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

				if (it.m_SHORT_NAME_FRAGMENT != null)
				{
					// Drops spare list capacity once the final count is known.
					it.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				// Restores the depth raised before the loop, whether or not any child was read.
				s0.__depth--;
				s0.RemoveWhiteSpace();
			}
			else
			{
				s0.RemoveWhiteSpace();
			}

			return it;
		}
		#endregion 'DDS_EVENT_DEPLOYMENTSHORT_NAME_FRAGMENTS' - static member methods
	}
}
