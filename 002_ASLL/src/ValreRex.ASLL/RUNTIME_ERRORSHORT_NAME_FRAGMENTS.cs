/*
 * Wraps a list of short-name fragments and converts it to and from XML. ToXML_ writes the tag
 * without attributes, each non-null item as a SHORT-NAME-FRAGMENT child, then the end tag.
 * FromXML_ skips any attributes and collects consecutive SHORT-NAME-FRAGMENT children through
 * SHORT_NAME_FRAGMENT.FromXML_ on the shared scanner.
 */
using ValreRex.Xml.Dialects.File_RUNTIME_ERRORSHORT_NAME_FRAGMENTS;
using XH = ValreRex.Xml.Helper;
using System.Xml;
using System.Collections.Generic;
namespace ValreRex.ASLL; 
public partial class RUNTIME_ERRORSHORT_NAME_FRAGMENTS
{
	/// <summary>
	/// Null when no fragment was read; ToXML_ writes nothing for null or empty lists.
	/// </summary>
	protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

	public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> 
	SHORT_NAME_FRAGMENT
	{
		get
		{
			return m_SHORT_NAME_FRAGMENT;
		}
		set
		{
			m_SHORT_NAME_FRAGMENT = value;
		}
	}
	public void ToXml(XH::XmlStreamWriter sbXml, string sTag)
	{		
		SerializerRuntime.Prepare();

		ToXML_(sbXml, sTag);

		sbXml.WriteString("\r\n");
	}

	internal void ToXML_(XH::XmlStreamWriter sbXml, string sTag)
	{		
		// With no attributes, only the tag counts, for example a 20-character tag gives 25.
		int iLength = 5 + sTag.Length;
		sbXml.EncForceSize((uint)iLength);
		sbXml.WriteString("<");
		sbXml.WriteString(sTag);
		sbXml.WriteString(">\r\n");
		if (m_SHORT_NAME_FRAGMENT !=null)
		{
			foreach(SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
			{
				if (item !=null)
				{
					item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
		}

		sbXml.WriteEndElement(sTag);
	}

	public static RUNTIME_ERRORSHORT_NAME_FRAGMENTS 
	FromXml(string sXml)
	{
		
		SerializerRuntime.Prepare();

		// The scanner is opened with SHORT-NAME-FRAGMENTS as the root name, not with the class
		// name.
		using (global::Native.XmlStreamScanner scan = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
		{
			bool bScanEndTag;
			return FromXML_(scan, out bScanEndTag);
		}
	}

	internal unsafe static RUNTIME_ERRORSHORT_NAME_FRAGMENTS
	FromXML_(global::Native.XmlStreamScanner __xscan, out bool bScanEndTag)
	{
		
		RUNTIME_ERRORSHORT_NAME_FRAGMENTS __o = new RUNTIME_ERRORSHORT_NAME_FRAGMENTS();

        bScanEndTag = true;

        // Attributes on this element are skipped by SkipAttsScanEndTag and never stored.
        if (*(__xscan.sXml + __xscan.iScan) == '>')
            __xscan.iScan++;
        else
            bScanEndTag = __xscan.SkipAttsScanEndTag();
		if (bScanEndTag )
		{
            __xscan.iScopePos++;
			__xscan.aScopeName[__xscan.iScopePos] = "SHORT-NAME-FRAGMENT";
			// Collects fragments until the next element is not a SHORT-NAME-FRAGMENT start tag.
			while(true)
			{
				__xscan.SkipWhiteSpace();
				// Requests 21 characters, covering offsets 0 to 20 read by the comparison and by
				// IsTagEnd(20u).
				__xscan.AttEnsureSize(21);
				if (*(__xscan.sXml + __xscan.iScan) != '<' || *(__xscan.sXml + __xscan.iScan + 1) != 'S' ||
                    ((*(long*)(__xscan.sXml + __xscan.iScan + 1) - 23081287397408851L) |
                     (*(long*)(__xscan.sXml + __xscan.iScan + 5) - 18296208496590932L) |
                     (*(long*)(__xscan.sXml + __xscan.iScan + 9) - 19703441647796301L) |
                     (*(long*)(__xscan.sXml + __xscan.iScan + 13) - 21673878153658450L) |
                     (*(uint*)(__xscan.sXml + __xscan.iScan + 17) - 5111877u) |
                     (uint)(*(ushort*)(__xscan.sXml + __xscan.iScan + 19) - 84)) != 0L || !__xscan.IsTagEnd(20u))
					break;
				// Skips '<' and the 19-character name.
				__xscan.iScan += 20;
				if (__o.m_SHORT_NAME_FRAGMENT == null)
					__o.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
				bool bItemEndTag;
				__o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXML_(__xscan, out bItemEndTag));
				// A body means a closing tag follows, checked over 21 characters starting at "</".
				if (bItemEndTag)
				{
					__xscan.AttEnsureSize(22);
					if (((*(uint*)(__xscan.sXml + __xscan.iScan) - 3080252u) |
                         (*(long*)(__xscan.sXml + __xscan.iScan + 2) - 23081287397408851L) |
                         (*(long*)(__xscan.sXml + __xscan.iScan + 6) - 18296208496590932L) |
                         (*(long*)(__xscan.sXml + __xscan.iScan + 10) - 19703441647796301L) |
                         (*(long*)(__xscan.sXml + __xscan.iScan + 14) - 21673878153658450L) |
                         (*(uint*)(__xscan.sXml + __xscan.iScan + 18) - 5111877u) |
                         (uint)(*(ushort*)(__xscan.sXml + __xscan.iScan + 20) - 84)) != 0L)
					{
						__xscan.ScanEndTag("SHORT-NAME-FRAGMENT");
					}
					__xscan.iScan += 21;
                    if (*(__xscan.sXml + __xscan.iScan) == '>')
                        __xscan.iScan++;
                    else
                        __xscan.ScanEndEmpty();
				}
			}
			// The list stays null if no fragment matched.
			if (__o.m_SHORT_NAME_FRAGMENT !=null)
				__o.m_SHORT_NAME_FRAGMENT.TrimExcess();
			// Pops the scope entry pushed before the loop.
			__xscan.iScopePos--;
            __xscan.SkipWhiteSpace();
		}
		else
			__xscan.SkipWhiteSpace();

		return __o;
	}
}
