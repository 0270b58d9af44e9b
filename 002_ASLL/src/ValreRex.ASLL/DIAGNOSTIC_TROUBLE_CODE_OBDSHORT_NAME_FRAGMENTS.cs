/*
 * Reads and writes a container element holding a list of SHORT-NAME-FRAGMENT children. fce writes
 * the start tag, each non-null fragment through its own ToXml, and the end tag; a null list gives
 * an empty element. fcf parses children through SHORT_NAME_FRAGMENT.aef while the next tag matches
 * exactly, and consumes each child's closing tag when aef reports one. It keeps the scanner depth
 * balanced around the loop. The container's own closing tag is left to the caller.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_OBDSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;

// ReSharper disable RedundantCast
// ReSharper disable UseNullPropagation
// ReSharper disable RedundantToStringCall
// ReSharper disable MergeConditionalExpression

namespace ValreRex.ASLL
{
/// <summary>
/// Formatted short name for re-usable access from interfaces
/// </summary>
public partial class DIAGNOSTIC_TROUBLE_CODE_OBDSHORT_NAME_FRAGMENTS
{
	#region Fields
	/// <summary>
	/// Formatted short name for re-usable access from interfaces
	/// </summary>
	protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
	#endregion
	#region Properties
	/// <summary>
	/// Formatted short name for re-usable access from interfaces
	/// </summary>
	public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
	{
		get { return this.m_SHORT_NAME_FRAGMENT; }
		set { this.m_SHORT_NAME_FRAGMENT = value; }
	}
	#endregion
	#region Serialization
	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		XmlIndent.Do();
		this.fce(sbXml, sTag);
		sbXml.Write((char)0x0d, (char)0x0a);
	}

	internal void fce(XmlStreamWriter sbXml, string sTag)
	{
		int gal = sTag.Length;
		int wc = 5 + gal;
		// The reserve covers the start tag, its '>' and the CR LF; fragments reserve their own
		// space.
		sbXml.Reserve((uint)wc);
		sbXml.Write('<');
		sbXml.Write(sTag);
		sbXml.Write('>', (char)0x0d, (char)0x0a);
		if (this.m_SHORT_NAME_FRAGMENT != null)
		{
			foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
			{
				// Null fragments are not written, so a round trip drops them.
				if (item != null)
					item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
			}
		}
		sbXml.WriteEndTag(sTag);
	}

	#endregion

	#region Deserialization
	/// <summary>
	/// Converts this object's members serialized in XML format into a new <see cref="DIAGNOSTIC_TROUBLE_CODE_OBDSHORT_NAME_FRAGMENTS"/> instance.
	/// </summary>
	/// <param name="sXml">The XML string</param>
	/// <returns>The new <see cref="DIAGNOSTIC_TROUBLE_CODE_OBDSHORT_NAME_FRAGMENTS"/> instance.</returns>
	/// <exception cref="XmlScanException">Error during conversion</exception>
	public static DIAGNOSTIC_TROUBLE_CODE_OBDSHORT_NAME_FRAGMENTS FromXml(string sXml)
	{
		XmlIndent.Do();
		using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
		{
			bool bScanEndTag;
			return fcf(s, out bScanEndTag);
		}
	}

	internal static unsafe DIAGNOSTIC_TROUBLE_CODE_OBDSHORT_NAME_FRAGMENTS fcf(XmlScanner s, out bool bScanEndTag)
	{
		DIAGNOSTIC_TROUBLE_CODE_OBDSHORT_NAME_FRAGMENTS me = new DIAGNOSTIC_TROUBLE_CODE_OBDSHORT_NAME_FRAGMENTS();
		bScanEndTag = true;
		if (s.pstr[s.ipstr] == '>')
		{
			s.ipstr++;
		}
		else
		{
			// When no plain '>' follows, ScanGt decides whether the element has content; if it
			// does not, the child loop is skipped.
			bScanEndTag = s.ScanGt();
		}
		if (bScanEndTag)
		{
			s.pDepth++;
			s.mpXmlTags[s.pDepth] = "SHORT-NAME-FRAGMENT";
			while (true)
			{
			s.ScanWhiteSpace();
			s.Reserve(21);
			// "<SHORT-NAME-FRAGMENT" is 20 characters, and the 21st reserved one lets IsTagNameEnd
			// reject longer names such as the container's own plural tag.
			if (!IsText(s.pstr + s.ipstr, "<SHORT-NAME-FRAGMENT") || !s.IsTagNameEnd(20u))
			{
				break;
			}
			s.ipstr += 20;
			// The list is created lazily, so an element without fragments leaves the property null
			// instead of holding an empty list.
			if (me.m_SHORT_NAME_FRAGMENT == null)
			{
				me.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
			}
			me.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bool _bScanEndTag));
			if (_bScanEndTag)
			{
				// The end tag "</SHORT-NAME-FRAGMENT" is 21 characters, and the 22nd reserved one
				// is tested for '>'; anything else goes to ScanVerBarGt.
				s.Reserve(22);
				if (!IsText(s.pstr + s.ipstr, "</SHORT-NAME-FRAGMENT"))
				{
					s.ThrowInvalidEndTag("SHORT-NAME-FRAGMENT");
				}
				s.ipstr += 21;
				if (s.pstr[s.ipstr] == '>')
				{
					s.ipstr++;
				}
				else
				{
					s.ScanVerBarGt();
				}
			}
			}
			if (me.m_SHORT_NAME_FRAGMENT != null)
				me.m_SHORT_NAME_FRAGMENT.TrimExcess();
			// Popping the depth here balances the push made before the loop, even when no fragment
			// was found.
			s.pDepth--;
			s.ScanWhiteSpace();
		}
		else
		{
			s.ScanWhiteSpace();

		}

		return me;
	}

	private static unsafe bool IsText(char* p, string sText)
	{
		for (int i = 0; i < sText.Length; i++)
		{
			if (p[i] != sText[i])
				return false;
		}
		return true;
	}
	#endregion

	#region Constructors
	public DIAGNOSTIC_TROUBLE_CODE_OBDSHORT_NAME_FRAGMENTS()
	{
	}
	#endregion
}
}
