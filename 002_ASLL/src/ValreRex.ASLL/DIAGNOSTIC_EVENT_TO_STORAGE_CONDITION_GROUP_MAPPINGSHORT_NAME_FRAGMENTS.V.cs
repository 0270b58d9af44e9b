/*
 * Holds a list of SHORT-NAME-FRAGMENT child elements and moves it to and from XML. ToXml writes
 * the wrapper tag, has each non-null item write itself, then closes the tag. The parser loops over
 * the child start tags and delegates each one to SHORT_NAME_FRAGMENT's scanner. It checks each
 * closing tag and keeps the scanner's __nLevel and m_ArrTagName raised while children are read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPINGSHORT_NAME_FRAGMENTS_V;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPINGSHORT_NAME_FRAGMENTS
{
	/// <summary>
	/// Stays null when no child was parsed; the list is created at the first child.
	/// </summary>
	protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

	public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		#region Xml
		// Reserves space only for the wrapper tag; each item reserves its own.
		int nSize = 5 + sTag.Length;
		sbXml.ReserveSpace((uint)nSize);
		sbXml.Append('<');
		sbXml.Append(sTag);
		sbXml.Append('>', '\r', '\n');
		// A null list yields an empty wrapper, and null items are skipped.
		if (m_SHORT_NAME_FRAGMENT != null)
			foreach (SHORT_NAME_FRAGMENT Item in m_SHORT_NAME_FRAGMENT)
				if (Item != null)
					Item.ToXml(sbXml, "SHORT-NAME-FRAGMENT",
						"SHORT-NAME-FRAGMENT");
		sbXml.Append('<', '/');
		sbXml.Append(sTag);
		sbXml.Append('>');
		#endregion
		sbXml.Append('\r', '\n');
	}

	public static DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
	{
		using (var s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
		{
			bool bScanEndTag;
			return 
				SHORT_NAME_FRAGMENTS_XmlDeclarationScanner(s, out bScanEndTag);
		}
	}

	internal static unsafe DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPINGSHORT_NAME_FRAGMENTS 
		SHORT_NAME_FRAGMENTS_XmlDeclarationScanner(XmlScanner s, out bool bScanEndTag)
	{
		var sALLSHORT_NAME_FRAGMENTS = new 
			DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPINGSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if (*(ushort*)(s.__pchar + s.__nPtrOffset) == (ushort)'>') {
				s.__nPtrOffset++;
			}else bScanEndTag = s.__ScanEndTag();
			if (bScanEndTag) {
				// The nesting level and expected child name are pushed before reading children and
				// popped after the loop, only on this path.
				s.__nLevel++;
				s.m_ArrTagName[s.__nLevel] = "SHORT-NAME-FRAGMENT";
				while(true)
				{
		s.__ScanEndOrWhiteSpace();
	s.__nSizeTest=21;
		s.__CheckScanPointerLimit();
// The loop ends as soon as the text is not the child start tag or __ScanElementStartTag(20)
// rejects it; a match advances 20 characters.
if(*(ushort *)(s.__pchar+s.__nPtrOffset)!=60||*(ushort *)(s.__pchar+s.__nPtrOffset+1u)!=83||(*(long *)(s.__pchar+s.__nPtrOffset+1u)-23081287397408851L|*(long *)(s.__pchar+s.__nPtrOffset+5u)-18296208496590932L|*(long *)(s.__pchar+s.__nPtrOffset+9u)-19703441647796301L|*(long *)(s.__pchar+s.__nPtrOffset+13u)-21673878153658450L|*(uint *)(s.__pchar+s.__nPtrOffset+17u)-5111877u|*(ushort *)(s.__pchar+s.__nPtrOffset+19u)-84u)!=0||!s.__ScanElementStartTag(20))break;s.__nPtrOffset+=20u;
					if (sALLSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
						sALLSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					bool bScanEndTag1;
					// The child scanner reports through bScanEndTag1 whether content followed, in
					// which case its closing tag is checked here.
					sALLSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.SHORT_NAME_FRAGMENTXmlDeclarationScanner(s, out bScanEndTag1) );
					if (bScanEndTag1) {
	s.__nSizeTest=22;
		s.__CheckScanPointerLimit();
// A mismatched closing tag goes to __ElementEndTagMustBe, then the offset skips the tag and a '>'
// is required.
if(((long)(*(uint *)(s.__pchar+s.__nPtrOffset)-3080252u)|*(long *)(s.__pchar+s.__nPtrOffset+2u)-23081287397408851L|*(long *)(s.__pchar+s.__nPtrOffset+6u)-18296208496590932L|*(long *)(s.__pchar+s.__nPtrOffset+10u)-19703441647796301L|*(long *)(s.__pchar+s.__nPtrOffset+14u)-21673878153658450L|*(uint *)(s.__pchar+s.__nPtrOffset+18u)-5111877u|*(ushort *)(s.__pchar+s.__nPtrOffset+20u)-84u)!=0)s.__ElementEndTagMustBe("SHORT-NAME-FRAGMENT");s.__nPtrOffset+=21u;
				if (*(ushort *)(s.__pchar+s.__nPtrOffset) == (ushort)'>') {
					s.__nPtrOffset++;
				}else s.__SchemaScanError(ScanError.UnexpectedChar);
					}
				}

			// Once no more children follow, TrimExcess releases the spare list capacity.
			if (sALLSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
				sALLSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.__nLevel--;
				s.__ScanEndOrWhiteSpace();
			} else {
				s.__ScanEndOrWhiteSpace();
			}
			return sALLSHORT_NAME_FRAGMENTS;
	}
}
}
