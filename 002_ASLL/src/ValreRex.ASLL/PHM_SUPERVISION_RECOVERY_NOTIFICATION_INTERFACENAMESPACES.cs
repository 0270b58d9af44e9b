/*
 * Writes and reads one XML element whose content is a list of SYMBOL_PROPS children. On output,
 * ToXml calls ToInnerXml, which emits the start tag, each non-null child through the child's own
 * ToXml, and then the closing tag. On input, FromXml wraps the string in a scanner and passes it
 * to FromInnerXml. FromInnerXml finishes the start tag, then reads consecutive matching child
 * elements, handing each one to SYMBOL_PROPS.FromInnerXml and checking its end tag. All parsing
 * moves the shared scanner's position, depth and tag stack in place.
 */
using XmlContent = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACENAMESPACES;
#region

using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;

#endregion

namespace ValreRex.ASLL
{
	/// <summary>
	/// This class implements the associated XML element
	/// </summary>
	public partial class PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACENAMESPACES
	{
		/// <summary>
		/// Stays null until a child is parsed or the list is set. Serialization skips both a null
		/// list and null entries.
		/// </summary>
		protected List<SYMBOL_PROPS> m_SYMBOL_PROPS;
		#region Property accessors
		public List<SYMBOL_PROPS> SYMBOL_PROPS
		{
			get { return m_SYMBOL_PROPS; }
	
			set { m_SYMBOL_PROPS = value; }
		}
	
		#endregion
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToInnerXml(sbXml, sTag);
			// Only ToXml appends this line break, so ToInnerXml ends right after the closing tag.
			sbXml.Append('\r', '\n');
		}

		internal void ToInnerXml (XmlStreamWriter sbXml, string sTag)
		{
			// Reserves the tag length plus 5 before appending. For example, a 10-character tag
			// reserves 15.
			uint nExpectedAdd = (uint)(5 + sTag.Length);
			sbXml.EnsureFree(nExpectedAdd);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
				if (m_SYMBOL_PROPS != null)
				{
					foreach (SYMBOL_PROPS cElem in m_SYMBOL_PROPS)
					{
						if (cElem != null)
							{
								cElem.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");
							}
					}
				}

			sbXml.CloseTag(sTag);
		}
		#region FromXml processing
		public static PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACENAMESPACES FromXml(string sXml)
		{
			// The parse result's end-tag flag is discarded here, and the using block disposes the
			// scanner once parsing returns.
			using(XmlContent XmlContent = new XmlContent(sXml, "NAMESPACES", false))
			{
				return PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACENAMESPACES.FromInnerXml (XmlContent, out bool bDummy );
			}
		}
		internal unsafe static PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACENAMESPACES FromInnerXml(
			XmlContent xXmlContent,
			out bool bScanEndTag)
		{
			PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACENAMESPACES cPHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACENAMESPACES = new PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACENAMESPACES();
			// True tells the caller to consume an end tag. False skips child parsing altogether.
			bScanEndTag = true;
			if (*(xXmlContent.PtrDoc + xXmlContent.startPos) == '>')
			xXmlContent.startPos++;
			else
			if (!xXmlContent.Scan1AttributesEnd())
			bScanEndTag = false;
			if (bScanEndTag)
			{
				{
					{
						xXmlContent.nDepth++;
						// Records the expected child name at the new depth. The depth is
						// decremented again after the loop.
						xXmlContent.CONTAINER_TAGStack[xXmlContent.nDepth] = "SYMBOL-PROPS";
						while (true)
						{
							xXmlContent.ScanSpacesAndComments();
							xXmlContent.Ensure(14);

							// Each ulong block is subtracted from a constant and the results are
							// OR-ed, so the total is zero only if every block matches. Any
							// mismatch, or an attribute match failure, ends the child loop.
							if (*(xXmlContent.PtrDoc+xXmlContent.startPos)!='<'
							|| *(xXmlContent.PtrDoc+xXmlContent.startPos+1)!='S'
							|| ((*(ulong*)(xXmlContent.PtrDoc+xXmlContent.startPos+1)-
							0x0042004D00590053)
							|(*(ulong*)(xXmlContent.PtrDoc+xXmlContent.startPos+5)-
							0x0050002D004C004F)
							|(*(ulong*)(xXmlContent.PtrDoc+xXmlContent.startPos+9)-
							0x00530050004F0052))!=0
							|| !xXmlContent.MATCH1Attributes(13))
								break;

								xXmlContent.startPos+=13;

							// The list is created on the first child, so an element with no
							// children keeps a null list.
							if (cPHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACENAMESPACES.m_SYMBOL_PROPS == null)
								cPHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACENAMESPACES.m_SYMBOL_PROPS = new List<SYMBOL_PROPS>();
							cPHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACENAMESPACES.m_SYMBOL_PROPS.Add(
							ValreRex.ASLL.SYMBOL_PROPS.FromInnerXml(xXmlContent, out bool bScanEndTagByVariable));
							if (bScanEndTagByVariable)
							{//scan '</tag>' or '/>'
								// Checks the child's end tag block by block and raises a mismatch
								// error if any block differs.
								xXmlContent.Ensure(15);
								if (((*(uint*)(xXmlContent.PtrDoc + xXmlContent.startPos) - 3080252)
									| (*(ulong*)(xXmlContent.PtrDoc + xXmlContent.startPos + 2) - 0x0042004D00590053)
									| (*(ulong*)(xXmlContent.PtrDoc + xXmlContent.startPos + 6) - 0x0050002D004C004F)
									| (*(ulong*)(xXmlContent.PtrDoc + xXmlContent.startPos + 10) - 0x00530050004F0052))
									!= 0)
									xXmlContent.ExceptionTagMissMatched("SYMBOL-PROPS");
								xXmlContent.startPos += 14;

								// The end tag must be followed directly by '>'.
								if (*(xXmlContent.PtrDoc + xXmlContent.startPos) == '>')
									xXmlContent.startPos++;
								else
									xXmlContent.ExceptionNotCloseTagBraket();
							}
						}
						//optimize List
								if (cPHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACENAMESPACES.m_SYMBOL_PROPS != null)
								cPHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACENAMESPACES.m_SYMBOL_PROPS.TrimExcess();
						xXmlContent.nDepth--;
						xXmlContent.ScanSpacesAndComments();
					}
				}
			}
			    else
			    {
				    // No children are read in this case, so the returned object has a null list.
				    xXmlContent.ScanSpacesAndComments();
			    }
			return cPHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACENAMESPACES;
		}
		#endregion
	}
}
