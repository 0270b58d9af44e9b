/*
 * Maps a container element holding zero or more SHORT-NAME-FRAGMENT children to and from a list.
 * ToXml writes the start tag on its own line, then each non-null item through that item's own
 * ToXml, then the end tag. FromXml1 reads no attributes and collects consecutive
 * SHORT-NAME-FRAGMENT children by delegating each one to SHORT_NAME_FRAGMENT.FromXml1. It leaves
 * the container's own closing tag for the caller.
 */
using WorkData = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROVIDED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_P_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// type "PROVIDED-SERVICE-INSTANCE-TO-SW-CLUSTER-DESIGN-P-PORT-PROTOTYPE-MAPPINGSHORT-NAME-FRAGMENTS"
	/// </summary>
	public partial class PROVIDED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_P_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS
	{
		#region members
		/// <summary>
		/// Stays null when no children were read; a null list writes the element with no children.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		#endregion // members

		#region properties
		// ---------------------------------------------------------------------
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{	// ---------------------------------------------------------------------
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}
		#endregion // properties


		#region to xml
		// ---------------------------------------------------------------------
		/// <summary>
		/// serialize content to xml
		/// </summary>
		// ---------------------------------------------------------------------
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{   // ---------------------------------------------------------------------
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXmlInternal1(sbXml, sTag);
			sbXml.AddChar('\r','\n');
		} // ---------------------------------------------------------------------

		// ---------------------------------------------------------------------
		internal void ToXmlInternal1(XmlStreamWriter sbXml, string sTag)
		{	// ---------------------------------------------------------------------
			// reserve space for writing xml
			int nSpace = 2 + 3 + sTag.Length;
			// Only the start tag is counted here; each child reserves space through its own ToXml
			// call.
			sbXml.Reserve((uint)nSpace);
			sbXml.AddChar('<');
			sbXml.AddString(sTag);
			sbXml.AddChar('>', '\r', '\n');
			// serialise child elements
			if (m_SHORT_NAME_FRAGMENT != null) 
			{
				foreach (var item in m_SHORT_NAME_FRAGMENT) 
				{
					// Null entries are skipped and produce no element.
					item?.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.AddStringEndTag(sTag);
		} // ---------------------------------------------------------------------

		#endregion // to xml

		#region from xml
		// ---------------------------------------------------------------------
		/// <summary>
		/// deserialize content from xml
		/// </summary>
		// ---------------------------------------------------------------------
		public static PROVIDED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_P_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{   // ---------------------------------------------------------------------
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The scanner is given the tag name SHORT-NAME-FRAGMENTS and is disposed before the
			// built object is returned.
			using (WorkData workdata = new WorkData(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bTemp;
				return FromXml1(workdata, out bTemp);
			}
		} // ---------------------------------------------------------------------

		// ---------------------------------------------------------------------
		internal static unsafe PROVIDED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_P_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS FromXml1(WorkData s, out bool bScanEndTag)
		{	// ---------------------------------------------------------------------
			PROVIDED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_P_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS o;
			o = new PROVIDED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_P_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS();
			// No attributes are scanned: anything before the start tag closes is passed over by
			// ScanForEndChar, and its result decides whether children are read.
			bScanEndTag = true;
			// short end after start tag ?
			if (s.m_cpXml[s.m_nPos] == '>')
			{
				s.m_nPos++;
			}
			else
			{   // scan for '>' after start tag
				bScanEndTag = s.ScanForEndChar();
			}
			if (bScanEndTag)
			{

				// CHILDREN
				s.m_nScanStackPos++;
				s.m_asScanStack[s.m_nScanStackPos] = "SHORT-NAME-FRAGMENT";
				// The loop ends at the first element that is not SHORT-NAME-FRAGMENT, such as this
				// container's closing tag, which is left for the caller because bScanEndTag is
				// still true.
				while (true)
				{
					s.ScanWhiteSpace();
					// 21 chars cover '<', the 19-char name and the one char that IsTagNameEnd(20)
					// checks.
					s.EnsureScanForwardOffset(21);
					char* p = s.m_cpXml + s.m_nPos;
					// "<SHORT-NAME-FRAGMENT" followed by the end of the tag name ?
					if (p[0] == '<' && p[1] == 'S'
						&& (*(long*)(p + 1) - 0x0052004F00480053L		// "SHOR"
						  | *(long*)(p + 5) - 0x0041004E002D0054L		// "T-NA"
						  | *(long*)(p + 9) - 0x0046002D0045004DL		// "ME-F"
						  | *(long*)(p + 13) - 0x004D004700410052L		// "RAGM"
						  | (long)(*(uint*)(p + 17) - 0x004E0045u)		// "EN"
						  | (long)(uint)(p[19] - 'T')) == 0L
						&& s.IsTagNameEnd(20))
					{
						// Moves past '<' and the 19-char name, leaving the child's attributes for
						// SHORT_NAME_FRAGMENT.FromXml1.
						s.m_nPos += 20;
						// The list is created only when the first child is found.
						if (o.m_SHORT_NAME_FRAGMENT == null)
						{
							o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						}
						bool bTemp;
						o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml1(s, out bTemp));
						// A true bTemp means the child has its own closing tag, which is consumed
						// here.
						if (bTemp)
						{
							// 22 chars: the 21-char closing text plus the char after it.
							s.EnsureScanForwardOffset(22);
							p = s.m_cpXml + s.m_nPos;
							// "</SHORT-NAME-FRAGMENT"
							if (((long)(*(uint*)p - 0x002F003Cu)				// "</"
								| *(long*)(p + 2) - 0x0052004F00480053L		// "SHOR"
								| *(long*)(p + 6) - 0x0041004E002D0054L		// "T-NA"
								| *(long*)(p + 10) - 0x0046002D0045004DL		// "ME-F"
								| *(long*)(p + 14) - 0x004D004700410052L		// "RAGM"
								| (long)(*(uint*)(p + 18) - 0x004E0045u)		// "EN"
								| (long)(uint)(p[20] - 'T')) != 0L)
							{	// log warning
								// A mismatch is only passed to WarnQuit; the 21 chars are skipped
								// below either way.
								s.WarnQuit("SHORT-NAME-FRAGMENT");
							}
							// advance pointer
							s.m_nPos += 21;
							// short end after start tag ?
							if (s.m_cpXml[s.m_nPos] == '>')
							{
								s.m_nPos++;
							}
							else
							{   // scan for '>' after start tag
								s.ScanForEndChar1();
							}
						}
					} else { break; }
				}
				// Drops spare list capacity once all children are read.
				o.m_SHORT_NAME_FRAGMENT?.TrimExcess();
				s.m_nScanStackPos--;
				s.ScanWhiteSpace();

			}
			else
			{
				// With no content, the list stays null.
				s.ScanWhiteSpace();
			}
			return o;
		} // ---------------------------------------------------------------------
		#endregion // from xml

	}

}
