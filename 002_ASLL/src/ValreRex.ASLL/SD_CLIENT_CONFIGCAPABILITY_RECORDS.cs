/*
 * Converts a container element holding a list of TAG-WITH-OPTIONAL-VALUE children to and from XML
 * text. ToXml writes the start tag, each non-null child, and then the end tag, and each tag ends
 * with CRLF. The public overload adds one more CRLF after the element. FromXml(string) wraps the
 * text in an XmlStreamScanner and hands it to the scanner overload. That overload reads child
 * elements one after another, lets each child parse itself, and then consumes the child's closing
 * tag when the child asks for it. All parsing shares the scanner's position, nesting level and tag
 * path.
 */
using System.Diagnostics.Contracts;
using ValreRex.Xml.Dialects.File_SD_CLIENT_CONFIGCAPABILITY_RECORDS;
using System.Collections.Generic;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL 
{
// -----------------------------------------------------------------------------
//
// SD_CLIENT_CONFIGCAPABILITY_RECORDS - SD_CLIENT_CONFIGCAPABILITY_RECORDS
//
// -----------------------------------------------------------------------------
public partial class SD_CLIENT_CONFIGCAPABILITY_RECORDS 
{
	// -------------------------------------------------------------------------
	// Class member
	//
	protected System.Collections.Generic.List<ValreRex.ASLL.TAG_WITH_OPTIONAL_VALUE> m_TAG_WITH_OPTIONAL_VALUE = null;
	// -------------------------------------------------------------------------
	// Property
	//
	public System.Collections.Generic.List<ValreRex.ASLL.TAG_WITH_OPTIONAL_VALUE> TAG_WITH_OPTIONAL_VALUE { get { return m_TAG_WITH_OPTIONAL_VALUE; } set { m_TAG_WITH_OPTIONAL_VALUE = value; } }
	// -------------------------------------------------------------------------
	// ToXml(XmlStreamWriter, string)
	//
	#region public void ToXml(XmlStreamWriter sbXml, string sTag)
	/// ------------------------------------------------------------------------
	/// <summary>
	/// XML serialization
	/// </summary>
	/// <param name ="sbXml">XmlStreamWriter</param>
	///	<param name ="sTag">string</param>
	/// ------------------------------------------------------------------------
	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		#region Zustandstest 
		Contract.ReadsNotNull  (sbXml != null);
		Contract.ReadsNotNull  (this != null);
		#endregion // Zustandstest 

		// The element itself is written by the three-argument overload. The CRLF appended
		// afterwards follows the element's own closing CRLF.
		this.ToXml(sbXml, sTag, false);
		sbXml.Append('\r', '\n');	//// Ctrl-J kann Länge nicht bestimmen!
	}
	#endregion // public void ToXml(XmlStreamWriter sbXml, string sTag)
	#region internal void ToXml(XmlStreamWriter sbXml, string sTag, bool internal_flag)
	/// ------------------------------------------------------------------------
	/// <summary>
	/// XML serialization
	/// </summary>
	/// <param name ="sbXml">XmlStreamWriter</param>
	///	<param name ="sTag">string</param>
	/// ------------------------------------------------------------------------
	internal void ToXml(XmlStreamWriter sbXml, string sTag, bool internal_flag)
	{
		#region Zustandstest 
		Contract.ReadsNotNull  (sbXml != null);
		Contract.ReadsNotNull  (this != null);
		#endregion // Zustandstest 

		int Length;
		// A tag of length 20 gives 25, which is passed to Inc_uDataCount before anything is
		// appended.
		Length = 5 + sTag.Length; // <TAG>\r\n</TAG>\r\n
		sbXml.Inc_uDataCount((uint)Length);	// Reserviere Länge
		sbXml.Append('<');	// Start-Tag beg
		sbXml.Append(sTag);
		sbXml.Append('>', '\r', '\n');	// Start-Tag end
		// A null list produces a start tag followed directly by the end tag.
		if (this.m_TAG_WITH_OPTIONAL_VALUE != null) {
			foreach (ValreRex.ASLL.TAG_WITH_OPTIONAL_VALUE v_2 in this.m_TAG_WITH_OPTIONAL_VALUE) {
				// Null entries are skipped, so they disappear on a write and read round trip.
				if (v_2 != null) {
					v_2.ToXml(sbXml, "TAG-WITH-OPTIONAL-VALUE", "TAG-WITH-OPTIONAL-VALUE");
				}
			}
		}
		sbXml.Append('<', '/');	// End-Tag
		sbXml.Append(sTag);
		sbXml.Append('>', '\r', '\n');
	}
	#endregion // internal void ToXml(XmlStreamWriter sbXml, string sTag, bool internal_flag)	

	// -------------------------------------------------------------------------
	// SD_CLIENT_CONFIGCAPABILITY_RECORDS FromXml(string)
	//
	#region public static SD_CLIENT_CONFIGCAPABILITY_RECORDS FromXml(string sXml)
	/// ------------------------------------------------------------------------
	/// <summary>
	/// XML Deserialisation
	/// </summary>
	/// <param name ="sXml">string</param>
	/// ------------------------------------------------------------------------
	public static SD_CLIENT_CONFIGCAPABILITY_RECORDS FromXml(string sXml)
	{
		#region Zustandstest 
		Contract.ReadsNotNull  (sXml != null);
		#endregion // Zustandstest 

		// The using block disposes the scanner even when parsing throws. The scanner's root name
		// is CAPABILITY-RECORDS.
		using(global::Native.XmlStreamScanner _oXmlReader = new global::Native.XmlStreamScanner(sXml, "CAPABILITY-RECORDS", false))
		{
			bool bScanEndTag;
			return FromXml(_oXmlReader, out bScanEndTag);
		}
	}
	#endregion // public static SD_CLIENT_CONFIGCAPABILITY_RECORDS FromXml(string sXml)
	#region internal static SD_CLIENT_CONFIGCAPABILITY_RECORDS FromXml(global::Native.XmlStreamScanner _oXmlReader, out bool bScanEndTag)
	/// ------------------------------------------------------------------------
	/// <summary>
	/// XML Deserialisation
	/// </summary>
	/// <param name ="_oXmlReader">XmlReader</param>
	///	<param name ="bScanEndTag">(bool) returns true, when end of tag must be scanned by caller.</param>
	/// ------------------------------------------------------------------------
	internal unsafe static SD_CLIENT_CONFIGCAPABILITY_RECORDS FromXml(global::Native.XmlStreamScanner _oXmlReader, out bool bScanEndTag)
	{
		#region Zustandstest 
		Contract.ReadsNotNull  (_oXmlReader != null);
		#endregion // Zustandstest 

		SD_CLIENT_CONFIGCAPABILITY_RECORDS result = new SD_CLIENT_CONFIGCAPABILITY_RECORDS();
		// The default is true, so when CH_EQU_EndTag2 matches, the element is treated as having
		// content and the caller must consume its end tag.
		bScanEndTag = true;
		if (_oXmlReader.CH_EQU_EndTag2()) {
			;;;_oXmlReader.m_lpszCurPos++;
		} else {
			// If ScanGreaterChar returns false, the element takes the empty branch below, and the
			// caller learns through bScanEndTag that there is no end tag to consume.
			bScanEndTag = _oXmlReader.ScanGreaterChar();
		}
		if (bScanEndTag)
		{
			// Nesting level and tag path are raised before children are read. The decrement after
			// the loop keeps them balanced for the caller.
			_oXmlReader.m_uLevel++;
			_oXmlReader.m_TagPath[_oXmlReader.m_uLevel] = "TAG-WITH-OPTIONAL-VALUE";
			for (;;) {
				_oXmlReader.SkipBlanks();
				// 25 is the length of "<TAG-WITH-OPTIONAL-VALUE>", the text compared next.
				_oXmlReader.Require(25);
				if (_oXmlReader.CH_EQU___("<TAG-WITH-OPTIONAL-VALUE>"))
				{
					;;;_oXmlReader.adv();
					// The list is created only when a first child appears, so an element without
					// children keeps a null list.
					if (result.m_TAG_WITH_OPTIONAL_VALUE == null) {
						result.m_TAG_WITH_OPTIONAL_VALUE = new System.Collections.Generic.List<ValreRex.ASLL.TAG_WITH_OPTIONAL_VALUE>();
					}
					bool _bScanEndTag_12;
					result.m_TAG_WITH_OPTIONAL_VALUE.Add(ValreRex.ASLL.TAG_WITH_OPTIONAL_VALUE.FromXml(_oXmlReader, out _bScanEndTag_12));
					// The child set this flag when its closing tag is still unread and must be
					// consumed here.
					if (_bScanEndTag_12)
					{
						// 26 is the length of "</TAG-WITH-OPTIONAL-VALUE>".
						_oXmlReader.Require(26);
						if (false
							|| _oXmlReader.CH_NOTEQU_____("</TAG-WITH-OPTIONAL-VALUE>")) {
							// Any other text at this point ends parsing with a scan error that
							// names the child tag.
							_oXmlReader.ThrowScanError("TAG-WITH-OPTIONAL-VALUE");
						}
						;;;_oXmlReader.adv();
						if (_oXmlReader.CH_EQU_EndTag2()) {
							;;;_oXmlReader.m_lpszCurPos++;
						} else {
							_oXmlReader.ScanGreaterChar();
						}
					}
					continue;
				}
				// Anything other than a child start tag ends the loop and is left for the caller,
				// typically this element's own end tag.
				break;
			}
			// Löse eventuell überschüssigen Speicher.
			if (result.m_TAG_WITH_OPTIONAL_VALUE != null) {
				// Trimming drops unused list capacity once the number of children is final.
				result.m_TAG_WITH_OPTIONAL_VALUE.TrimExcess();
			}
			_oXmlReader.m_uLevel--;
			_oXmlReader.SkipBlanks();
		}
		else
		{
			// Accept empty element
			_oXmlReader.SkipBlanks();
		}

		return result;
	}
	#endregion // internal static SD_CLIENT_CONFIGCAPABILITY_RECORDS FromXml(global::Native.XmlStreamScanner _oXmlReader, out bool bScanEndTag)
}
// END public class SD_CLIENT_CONFIGCAPABILITY_RECORDS

}
// END namespace ValreRex.ASLL
