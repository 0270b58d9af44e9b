/*
 * Reads and writes the REQUESTER-REFS wrapper element, which holds a list of REQUESTER-REF
 * children. On writing, WriteXml emits the open tag, then each non-null list item through the
 * child's own ToXml, then the close tag; ToXml adds a trailing CRLF. On reading, the string
 * overload opens a scanner on the text and hands it to the scanner overload. That overload
 * consumes consecutive REQUESTER-REF children and stops at the first other content, leaving that
 * content for the caller. An element with no children reads back with a null list, not an empty
 * one.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGREQUESTER_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;
using ValreRex;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Class representing a CP-SOFTWARE-CLUSTER-TO-RESOURCE-MAPPINGREQUESTER-REFS element.
	/// </summary>
	public partial class CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGREQUESTER_REFS
	{
		/// <summary>
		/// Gets or sets property REQUESTER_REF.
		/// </summary>
		protected List<CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGREQUESTER_REFSREQUESTER_REF> m_REQUESTER_REF;
		public List<CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGREQUESTER_REFSREQUESTER_REF> REQUESTER_REF { get { return m_REQUESTER_REF; } set { m_REQUESTER_REF = value; } }


		/// <summary>
		/// Converts this element into XML.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeCheck.Verify();
			WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		} // ToXml


		/// <summary>
		/// Writes this element as XML without a trailing line break.
		/// </summary>
		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			#region Write open tag
			// Capacity estimate for the open tag: '<', the tag, '>' and CRLF, plus a small margin;
			// for a 14-character tag this reserves 19 characters.
			int iSize = 5 + sTag.Length;
			sbXml.AllocateAtLeast((uint)iSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			#endregion
			#region Write all sub elements vector
			// A null list writes only the open and close tags, so it round-trips to a null list.
			if (m_REQUESTER_REF != null)
			{
				foreach (CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGREQUESTER_REFSREQUESTER_REF item in m_REQUESTER_REF)
				{
					// Passing the child's own type name as sType makes the child omit its xsi:type
					// attribute.
					if (item != null) item.ToXml(sbXml, "REQUESTER-REF", "CP-SOFTWARE-CLUSTER-TO-RESOURCE-MAPPINGREQUESTER-REFSREQUESTER-REF");
				}
			}
			#endregion
			#region Write close tag
			sbXml.AppendEndTag(sTag);
			#endregion
		} // WriteXml


		/// <summary>
		/// Converts XML string into an instance of this ASLL element.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA2202:DoNotDisposeObjectsMultipleTimes")] // Because of (bScanEndTag) Dispose() is called twice.
		public static CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGREQUESTER_REFS FromXml(string sXml)
		{
			RuntimeCheck.Verify();
			// The bScanEndTag result is not needed here because the scanner is disposed straight
			// after parsing.
			using (XmlScanner s = new XmlScanner(sXml, "REQUESTER-REFS", false))
				return FromXml(s, out bool bScanEndTag);
		}


		/// <summary>
		/// Converts XML string into an instance of this ASLL element.
		/// </summary>
		static internal unsafe CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGREQUESTER_REFS FromXml(XmlScanner s, out bool bScanEndTag)
		{
			#region Locals
			CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGREQUESTER_REFS objItem = new CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGREQUESTER_REFS();
			#endregion
			#region Read open tag
			bScanEndTag = true;
			// A bare '>' is consumed directly; otherwise EatTagEnd decides whether the element has
			// content to read.
			if (*((char*)s.pHdr + s.Cur) == '>') s.Cur++; else bScanEndTag = s.EatTagEnd();
			#endregion
			#region Read element data
			if (bScanEndTag)
			{
				// Pushes the expected child name one level deeper; the matching Depth-- after the
				// loop must stay paired with this push.
				s.s_tags[++s.Depth] = "REQUESTER-REF";
				do
				{
					s.SkipWhiteSpace();
					// The fast match below reads p[0] through p[13] and asks IsSubTag about index
					// 14, so 15 characters are checked.
					s.ChkRemaining(15);
					char* p = (char*)s.pHdr + s.Cur;
					// "<REQUESTER-REF"
					if (p[0] == '<' && p[1] == 'R' && *(long*)(p + 1) == 0x0055005100450052L && *(long*)(p + 5) == 0x0045005400530045L && *(long*)(p + 9) == 0x00450052002D0052L && p[13] == 'F' && s.IsSubTag(14))
					{
						// Skips the 14 matched characters ('<' plus the 13-letter name) so the
						// child parser starts at its attributes.
						s.Cur += 14;
						// The list is created only when a first child appears, which is why an
						// empty element yields null.
						if (objItem.m_REQUESTER_REF == null) objItem.m_REQUESTER_REF = new List<CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGREQUESTER_REFSREQUESTER_REF>();
						CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGREQUESTER_REFSREQUESTER_REF objItem2 = CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGREQUESTER_REFSREQUESTER_REF.FromXml(s, out bool objItem2_bScanEndTag);
						objItem.m_REQUESTER_REF.Add(objItem2);
						if (objItem2_bScanEndTag)
						{
							// The closing-tag match reads 15 characters and then one more for '>',
							// hence 16.
							s.ChkRemaining(16);
							p = (char*)s.pHdr + s.Cur;
							// "</REQUESTER-REF"
							if (!(*(uint*)p == 0x002F003Cu && *(long*)(p + 2) == 0x0055005100450052L && *(long*)(p + 6) == 0x0045005400530045L && *(long*)(p + 10) == 0x00450052002D0052L && p[14] == 'F')) s.EatEndTag("REQUESTER-REF");
							s.Cur += 15;
							if (*((char*)s.pHdr + s.Cur) == '>') s.Cur++; else s.EatCloseBracket();
						}
					}
					else break;
				} while (true);
				// Releases unused list capacity once no more children can be added.
				if (objItem.m_REQUESTER_REF != null) objItem.m_REQUESTER_REF.TrimExcess();
				s.Depth--;
				s.SkipWhiteSpace();
			}
			else s.SkipWhiteSpace();
			#endregion
			return objItem;
		} // FromXml


	} // Class
} // Namespace
