/*
 * Reads and writes an element whose only content is a list of ROLE_BASED_RESOURCE_DEPENDENCY
 * children. ToXml runs the toolbox check, then ToXmlInternal writes the opening tag, each non-null
 * child and the closing tag. FromXml wraps the string in a scanner and passes it to the internal
 * parser. An enclosing parser can also call the internal parser directly, sharing the scanner's
 * position, depth and tag stack. The parser expects the scanner to sit just after the element name
 * and returns with it past any whitespace after the content.
 */
using XmlScanEngine = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCEDEPENDENT_RESOURCES;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCEDEPENDENT_RESOURCES
	{
		/// <summary>
		/// Stays null until a child is parsed or a list is assigned; ToXmlInternal then writes no
		/// children.
		/// </summary>
		public List<ROLE_BASED_RESOURCE_DEPENDENCY> ROLE_BASED_RESOURCE_DEPENDENCY { get => m_ROLE_BASED_RESOURCE_DEPENDENCY; set => m_ROLE_BASED_RESOURCE_DEPENDENCY = value; }
		protected List<ROLE_BASED_RESOURCE_DEPENDENCY> m_ROLE_BASED_RESOURCE_DEPENDENCY = null;

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// require() runs before any output is written, and a line break follows the element.
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXmlInternal(sbXml, sTag);
			sbXml.append('\r', '\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the tag name plus a few fixed characters; for
			// "DEPENDENT-RESOURCES" (19 characters) this is 24.
			int nCapacity = 5 + sTag.Length;
			sbXml.ReserveWithoutScopeExit((uint)nCapacity);
			sbXml.append('<');
			sbXml.append(sTag);
			sbXml.append('>', '\r', '\n');
			
			if (m_ROLE_BASED_RESOURCE_DEPENDENCY != null)
			{
			     foreach (ROLE_BASED_RESOURCE_DEPENDENCY FloatValuex in m_ROLE_BASED_RESOURCE_DEPENDENCY)
				{
					// Null entries are skipped rather than written as empty elements.
					if (FloatValuex != null)
					{
					    FloatValuex.ToXml(sbXml, "ROLE-BASED-RESOURCE-DEPENDENCY", "ROLE-BASED-RESOURCE-DEPENDENCY");
					}
				}
			}
			sbXml.append_close_compound(sTag);
		}

		public static CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCEDEPENDENT_RESOURCES FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The out flag is discarded because no enclosing element needs its closing tag checked
			// here.
			using (XmlScanEngine XmlScanner = new XmlScanEngine(sXml, "DEPENDENT-RESOURCES", false))
			{
				bool bScanEndTag;
				return CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCEDEPENDENT_RESOURCESFromXmlInternal(XmlScanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// On return, bScanEndTag tells the caller whether to check for a closing tag, as this
		/// method itself does for each child below.
		/// </summary>
		internal static unsafe CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCEDEPENDENT_RESOURCES CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCEDEPENDENT_RESOURCESFromXmlInternal(XmlScanEngine XmlScanner, out bool bScanEndTag)
		{
			CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCEDEPENDENT_RESOURCES Result = new CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCEDEPENDENT_RESOURCES();
			bScanEndTag = true;
			// The character at m_nCurrent is read as one UTF-16 unit at byte offset m_nCurrent *
			// 2. A '>' directly after the name is consumed; otherwise attributes are skipped, and
			// their result decides whether content follows.
			if (*(ushort*)((nint)XmlScanner.m_pCurrent + (nint)(XmlScanner.m_nCurrent * 2ul)) != '>')
			{
		    	bScanEndTag = XmlScanner.SkipAttributesUntilTagEnd();
		    }
			else
			{
			    XmlScanner.m_nCurrent++;
			}
			// When false, no children are read and an empty object is returned.
			if (bScanEndTag)
			{
		      // Records the expected child name for this depth on the scanner's tag stack; the
		      // decrement after the loop pops it.
		      XmlScanner.m_nCurrentDepth++;
		      XmlScanner.m_stackTags[XmlScanner.m_nCurrentDepth] = "ROLE-BASED-RESOURCE-DEPENDENCY";
			while (true)
			{
				XmlScanner.SkipWhitespaces();
				// Ensures 32 characters are buffered before the unchecked pointer reads below.
				XmlScanner.RequireCharactersScanned(32);
		        // Each subtraction is zero only on an exact match of 4 characters (long) or 2
		        // (uint), so OR-ing them lets one test reject the whole run. The reads cover
		        // indexes 0 to 30, which is 31 characters, and CharsLeftAre(31) checks the same
		        // length. Any mismatch, such as the parent's closing tag, ends the loop.
		        if (*(ushort*)((nint)XmlScanner.m_pCurrent + (nint)(XmlScanner.m_nCurrent * 2ul)) != '<' || *(ushort*)((nint)XmlScanner.m_pCurrent + (nint)((XmlScanner.m_nCurrent + 1u) * 2ul)) != 'R' || (*(long*)((nint)XmlScanner.m_pCurrent + (nint)((XmlScanner.m_nCurrent + 1u) * 2ul)) - 19422099815727186L | *(long*)((nint)XmlScanner.m_pCurrent + (nint)((XmlScanner.m_nCurrent + 5u) * 2ul)) - 23362702244184109L | *(long*)((nint)XmlScanner.m_pCurrent + (nint)((XmlScanner.m_nCurrent + 9u) * 2ul)) - 23081141368258629L | *(long*)((nint)XmlScanner.m_pCurrent + (nint)((XmlScanner.m_nCurrent + 13u) * 2ul)) - 23925712328261701L | *(long*)((nint)XmlScanner.m_pCurrent + (nint)((XmlScanner.m_nCurrent + 17u) * 2ul)) - 12666670309113938L | *(long*)((nint)XmlScanner.m_pCurrent + (nint)((XmlScanner.m_nCurrent + 21u) * 2ul)) - 19422116994940996L | *(long*)((nint)XmlScanner.m_pCurrent + (nint)((XmlScanner.m_nCurrent + 25u) * 2ul)) - 21955344540631118L | (long)(ulong)(*(uint*)((nint)XmlScanner.m_pCurrent + (nint)((XmlScanner.m_nCurrent + 29u) * 2ul)) - 5832771u)) != 0L || !XmlScanner.CharsLeftAre(31u))
				{
				    break;
				}
				// Steps over the 31 matched characters so the child parser starts right after the
				// name.
				XmlScanner.m_nCurrent += 31u;
				// The list is created lazily, so an element with no children keeps it null.
				if (Result.m_ROLE_BASED_RESOURCE_DEPENDENCY == null)
				{
					Result.m_ROLE_BASED_RESOURCE_DEPENDENCY = new List<ROLE_BASED_RESOURCE_DEPENDENCY>();
				}
                                bool bScannedEndTagROLE_BASED_RESOURCE_DEPENDENCY;
                                Result.m_ROLE_BASED_RESOURCE_DEPENDENCY.Add(ValreRex.ASLL.ROLE_BASED_RESOURCE_DEPENDENCY.ROLE_BASED_RESOURCE_DEPENDENCYFromXmlInternal(XmlScanner, out bScannedEndTagROLE_BASED_RESOURCE_DEPENDENCY));
		                if (bScannedEndTagROLE_BASED_RESOURCE_DEPENDENCY)
		                {
                            // 33 is the 32 characters compared below plus the one tested for '>'
                            // after them.
                            XmlScanner.RequireCharactersScanned(33);
		                    // The same packed comparison, starting with a 2-character uint and
		                    // covering indexes 0 to 31. A mismatch here throws instead of ending
		                    // the loop.
		                    if (((long)(ulong)(*(uint*)((nint)XmlScanner.m_pCurrent + (nint)(XmlScanner.m_nCurrent * 2ul)) - 3080252u) | *(long*)((nint)XmlScanner.m_pCurrent + (nint)((XmlScanner.m_nCurrent + 2u) * 2ul)) - 19422099815727186L | *(long*)((nint)XmlScanner.m_pCurrent + (nint)((XmlScanner.m_nCurrent + 6u) * 2ul)) - 23362702244184109L | *(long*)((nint)XmlScanner.m_pCurrent + (nint)((XmlScanner.m_nCurrent + 10u) * 2ul)) - 23081141368258629L | *(long*)((nint)XmlScanner.m_pCurrent + (nint)((XmlScanner.m_nCurrent + 14u) * 2ul)) - 23925712328261701L | *(long*)((nint)XmlScanner.m_pCurrent + (nint)((XmlScanner.m_nCurrent + 18u) * 2ul)) - 12666670309113938L | *(long*)((nint)XmlScanner.m_pCurrent + (nint)((XmlScanner.m_nCurrent + 22u) * 2ul)) - 19422116994940996L | *(long*)((nint)XmlScanner.m_pCurrent + (nint)((XmlScanner.m_nCurrent + 26u) * 2ul)) - 21955344540631118L | (long)(ulong)(*(uint*)((nint)XmlScanner.m_pCurrent + (nint)((XmlScanner.m_nCurrent + 30u) * 2ul)) - 5832771u)) != 0L)
                            {
                                XmlScanner.ThrowEndTagException( "ROLE-BASED-RESOURCE-DEPENDENCY");
                            }
							XmlScanner.m_nCurrent += 32u;
							// A '>' right after the name is consumed directly; anything else is
							// handed to ScanEndTag.
							if (*(ushort*)((nint)XmlScanner.m_pCurrent + (nint)(XmlScanner.m_nCurrent * 2ul)) == '>')
							{
							    XmlScanner.m_nCurrent++;
							}
							else
							{
							    XmlScanner.ScanEndTag();
							}
		                }
				}
				if (Result.m_ROLE_BASED_RESOURCE_DEPENDENCY != null)
				{
					// Releases spare capacity left over from list growth.
					Result.m_ROLE_BASED_RESOURCE_DEPENDENCY.TrimExcess();
				}
		         XmlScanner.m_nCurrentDepth--;
				XmlScanner.SkipWhitespaces();
			}
			else
			{
				XmlScanner.SkipWhitespaces();
			}
			return Result;
		}
	}
}
