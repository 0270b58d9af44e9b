/*
 * Reads and writes an element whose only content is a list of SHORT_NAME_FRAGMENT children. ToXml
 * runs the toolbox check, and ToXmlInternal writes the opening tag, the non-null children and the
 * closing tag. FromXml opens a scanner on the string. The internal parser, which enclosing parsers
 * also call with their own scanner, collects children until the next characters fail to match the
 * child name.
 */
using XmlScanEngine = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCESHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Null until a child is parsed or a list is assigned; a null list writes no children.
		/// </summary>
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// The toolbox check precedes any output, and a line break follows the element.
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXmlInternal(sbXml, sTag);
			sbXml.append('\r', '\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			// For "SHORT-NAME-FRAGMENTS" (20 characters) this reserves 25.
			int nCapacity = 5 + sTag.Length;
			sbXml.ReserveWithoutScopeExit((uint)nCapacity);
			sbXml.append('<');
			sbXml.append(sTag);
			sbXml.append('>', '\r', '\n');
			
			if (m_SHORT_NAME_FRAGMENT != null)
			{
			     foreach (SHORT_NAME_FRAGMENT FloatValuex in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped.
					if (FloatValuex != null)
					{
					    FloatValuex.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.append_close_compound(sTag);
		}

		public static CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (XmlScanEngine XmlScanner = new XmlScanEngine(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				// Discarded because there is no outer closing tag to verify.
				bool bScanEndTag;
				return CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCESHORT_NAME_FRAGMENTSFromXmlInternal(XmlScanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// Returns with bScanEndTag true when the caller should check for a closing tag, as done
		/// for each child below.
		/// </summary>
		internal static unsafe CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCESHORT_NAME_FRAGMENTS CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCESHORT_NAME_FRAGMENTSFromXmlInternal(XmlScanEngine XmlScanner, out bool bScanEndTag)
		{
			CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCESHORT_NAME_FRAGMENTS Result = new CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCESHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// Reads the UTF-16 unit at byte offset m_nCurrent * 2; '>' is consumed directly, and
			// anything else goes to attribute skipping, whose result decides whether content is
			// read.
			if (*(ushort*)((nint)XmlScanner.m_pCurrent + (nint)(XmlScanner.m_nCurrent * 2ul)) != '>')
			{
		    	bScanEndTag = XmlScanner.SkipAttributesUntilTagEnd();
		    }
			else
			{
			    XmlScanner.m_nCurrent++;
			}
			if (bScanEndTag)
			{
		      // Records the child name for the new depth on the scanner's tag stack; it is popped
		      // after the loop.
		      XmlScanner.m_nCurrentDepth++;
		      XmlScanner.m_stackTags[XmlScanner.m_nCurrentDepth] = "SHORT-NAME-FRAGMENT";
			while (true)
			{
				XmlScanner.SkipWhitespaces();
				// Buffers 21 characters before the unchecked reads below.
				XmlScanner.RequireCharactersScanned(21);
		        // Matching reads are 4 longs (16 characters), a uint (2) and a ushort (1) after
		        // '<', covering indexes 0 to 19, which is 20 characters. Any nonzero difference,
		        // or fewer than 20 characters left, ends the loop.
		        if (*(ushort*)((nint)XmlScanner.m_pCurrent + (nint)(XmlScanner.m_nCurrent * 2ul)) != '<' || *(ushort*)((nint)XmlScanner.m_pCurrent + (nint)((XmlScanner.m_nCurrent + 1u) * 2ul)) != 'S' || (*(long*)((nint)XmlScanner.m_pCurrent + (nint)((XmlScanner.m_nCurrent + 1u) * 2ul)) - 23081287397408851L | *(long*)((nint)XmlScanner.m_pCurrent + (nint)((XmlScanner.m_nCurrent + 5u) * 2ul)) - 18296208496590932L | *(long*)((nint)XmlScanner.m_pCurrent + (nint)((XmlScanner.m_nCurrent + 9u) * 2ul)) - 19703441647796301L | *(long*)((nint)XmlScanner.m_pCurrent + (nint)((XmlScanner.m_nCurrent + 13u) * 2ul)) - 21673878153658450L | (long)(ulong)(*(uint*)((nint)XmlScanner.m_pCurrent + (nint)((XmlScanner.m_nCurrent + 17u) * 2ul)) - 5111877u) | (long)(ulong)(uint)(*(ushort*)((nint)XmlScanner.m_pCurrent + (nint)((XmlScanner.m_nCurrent + 19u) * 2ul)) - 'T')) != 0L || !XmlScanner.CharsLeftAre(20u))
				{
				    break;
				}
				// Moves past the 20 matched characters to where the child parser begins.
				XmlScanner.m_nCurrent += 20u;
				if (Result.m_SHORT_NAME_FRAGMENT == null)
				{
					Result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
				}
                                bool bScannedEndTagSHORT_NAME_FRAGMENT;
                                // The child parser advances the shared scanner and reports through
                                // its out flag whether a closing tag follows.
                                Result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.SHORT_NAME_FRAGMENTFromXmlInternal(XmlScanner, out bScannedEndTagSHORT_NAME_FRAGMENT));
		                if (bScannedEndTagSHORT_NAME_FRAGMENT)
		                {
                            // 22 is the 21 compared characters plus the one tested for '>'.
                            XmlScanner.RequireCharactersScanned(22);
		                    // Compares indexes 0 to 20 (21 characters) and throws on mismatch
		                    // rather than leaving the loop.
		                    if (((long)(ulong)(*(uint*)((nint)XmlScanner.m_pCurrent + (nint)(XmlScanner.m_nCurrent * 2ul)) - 3080252u) | *(long*)((nint)XmlScanner.m_pCurrent + (nint)((XmlScanner.m_nCurrent + 2u) * 2ul)) - 23081287397408851L | *(long*)((nint)XmlScanner.m_pCurrent + (nint)((XmlScanner.m_nCurrent + 6u) * 2ul)) - 18296208496590932L | *(long*)((nint)XmlScanner.m_pCurrent + (nint)((XmlScanner.m_nCurrent + 10u) * 2ul)) - 19703441647796301L | *(long*)((nint)XmlScanner.m_pCurrent + (nint)((XmlScanner.m_nCurrent + 14u) * 2ul)) - 21673878153658450L | (long)(ulong)(*(uint*)((nint)XmlScanner.m_pCurrent + (nint)((XmlScanner.m_nCurrent + 18u) * 2ul)) - 5111877u) | (long)(ulong)(uint)(*(ushort*)((nint)XmlScanner.m_pCurrent + (nint)((XmlScanner.m_nCurrent + 20u) * 2ul)) - 'T')) != 0L)
                            {
                                XmlScanner.ThrowEndTagException( "SHORT-NAME-FRAGMENT");
                            }
							XmlScanner.m_nCurrent += 21u;
							// A '>' is consumed directly; otherwise ScanEndTag handles what
							// follows the name.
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
				if (Result.m_SHORT_NAME_FRAGMENT != null)
				{
					// Trims spare capacity once all children are read.
					Result.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
		         // Pops the child name pushed before the loop.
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
