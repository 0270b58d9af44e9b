/*
 * Reads and writes XML for three partial classes: a list of SHORT-NAME-FRAGMENT children, a
 * reference element, and a list of COMPONENT-IREF children. The reference element has a required
 * DEST attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and text content.
 * Each class has a public ToXml that calls WriteXml and ends with CRLF, and a public FromXml that
 * opens an NS_XmlScanner on a string and passes it to ReadXml. The ReadXml methods share the
 * scanner's index, level and slevels state and move index through a UTF-16 buffer using unsafe
 * pointer reads. The list readers hand each child to that child type's ReadXml, and bScanEndTag
 * tells the caller whether an element had content and a closing tag to consume.
 */
using NS_XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_TO_IMPL_MAPPINGSHORT_NAME_FRAGMENTS;
#pragma warning disable CS0108

namespace ValreRex.ASLL
{
  using System.Collections.Generic;
  using global::System;
  using global::System.Collections.Generic;
  using global::System.Runtime.CompilerServices;
  using global::ValreRex.Xml.Helper;


	public partial class SWC_TO_IMPL_MAPPINGSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until the first child is read or a caller assigns it; WriteXml skips a null
		/// list and any null items in it.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT>		m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT>		SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

		///<summary>Serialize into an xml string.</summary>
		///<param name="sTag">
		///is the tag used for the root element.
		///</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// Called at every public entry point of these classes before any writing or reading.
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			WriteXml(sbXml, sTag);
			// WriteXml stops after the end tag with no newline so nested callers can control
			// layout; this top-level path adds CRLF after it.
			sbXml.Append('\r','\n');
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Adds a fixed count to the tag length and passes the sum to Reset; for the tag
			// "SHORT-NAME-FRAGMENTS" (20 characters) this gives 25.
			int i = 5 + sTag.Length;
			sbXml.Reset((uint)i);
			sbXml.Append('<');sbXml.Append(sTag);sbXml.Append('>','\r','\n');
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (var item in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so a list holding only nulls is written as an
					// empty element with just the opening line and the end tag.
					if (item != null)
						item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.AppendEndTag(sTag);
		}


		///<summary>Serialize from an xml string.</summary>
		public static SWC_TO_IMPL_MAPPINGSHORT_NAME_FRAGMENTS FromXml(String sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The using block disposes the scanner even when ReadXml throws; the out flag is
			// ignored here.
			using (NS_XmlScanner x = new NS_XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool vv;
				return ReadXml(x, out vv);
			}
		}
		internal unsafe static SWC_TO_IMPL_MAPPINGSHORT_NAME_FRAGMENTS ReadXml(NS_XmlScanner x, out bool bScanEndTag)
		{
			SWC_TO_IMPL_MAPPINGSHORT_NAME_FRAGMENTS xResult = new SWC_TO_IMPL_MAPPINGSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// pDoc plus index times 2 addresses the current UTF-16 char. If it is not '>', ScanTag
			// decides whether the element has content; otherwise the '>' is consumed and content
			// is assumed.
			if (*(char*)((long)x.pDoc + x.index * 2) != '>')
				bScanEndTag = x.ScanTag();
			else
				x.index += 1;
			if (bScanEndTag)
			{
				++x.level;
				// Records the expected child name for the new nesting level; level is raised
				// before the loop and lowered again after it.
				x.slevels[x.level] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
	x.SkipWhiteSpaces();
		// need(21) covers the widest read below: characters 0 to 19 of the candidate tag plus the
		// name-end check at offset 20.
		x.need(21);
		// The first two chars are tested on their own to reject other tags cheaply. The rest is
		// compared in 8-, 4- and 2-byte chunks against fixed constants, and IsNameEnd requires the
		// name to stop there. Any mismatch ends the loop; for example, the parent's closing "</"
		// fails the 'S' test.
		if (*(char*)((long)x.pDoc + x.index * 2) != '<' ||
			*(char*)((long)x.pDoc + (x.index + 1) * 2) != 'S' ||
			*(long*)((long)x.pDoc + (x.index + 1) * 2) != 23081287397408851 ||
			*(long*)((long)x.pDoc + (x.index + 5) * 2) != 18296208496590932 ||
			*(long*)((long)x.pDoc + (x.index + 9) * 2) != 19703441647796301 ||
			*(long*)((long)x.pDoc + (x.index + 13) * 2) != 21673878153658450 ||
			((*(uint*)((long)x.pDoc + (x.index + 17) * 2) ^ 5111877) |
			*(ushort*)((long)x.pDoc + (x.index + 19) * 2) ^ 84) != 0 ||
			!x.IsNameEnd(20))
			break;
		// Skips the 20 matched characters, creates the list on first use and reads one child; when
		// the child reports content, its closing tag must follow here.
		x.index += 20; if (xResult.m_SHORT_NAME_FRAGMENT == null) xResult.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); xResult.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(x, out bool __bScanEndTag)); if (__bScanEndTag) {
		// need(22) covers the 21 closing-tag characters compared below plus the '>' checked at
		// offset 21.
		x.need(22);
		// The chunks are XORed and ORed together, so one compare against zero checks the whole
		// closing tag; any difference goes to ScanEndtag_Fail.
		if ((*(uint*)((long)x.pDoc + x.index * 2) ^ 3080252 |
			*(long*)((long)x.pDoc + (x.index + 2) * 2) ^ 23081287397408851 |
			*(long*)((long)x.pDoc + (x.index + 6) * 2) ^ 18296208496590932 |
			*(long*)((long)x.pDoc + (x.index + 10) * 2) ^ 19703441647796301 |
			*(long*)((long)x.pDoc + (x.index + 14) * 2) ^ 21673878153658450 |
			((*(uint*)((long)x.pDoc + (x.index + 18) * 2) ^ 5111877) |
			*(ushort*)((long)x.pDoc + (x.index + 20) * 2) ^ 84)) != 0)
			x.ScanEndtag_Fail("SHORT-NAME-FRAGMENT");
		x.index += 21;
		// A closing tag that is not followed directly by '>' goes to XQ_Fail.
		if (*(char*)((long)x.pDoc + x.index * 2) != '>')
			x.XQ_Fail();
		else
			x.index += 1;
		}
				}
			// Drops spare list capacity once no more children can be added.
			if (xResult.m_SHORT_NAME_FRAGMENT != null) xResult.m_SHORT_NAME_FRAGMENT.TrimExcess();
	--x.level;
	x.SkipWhiteSpaces();
			}
			else
				x.SkipWhiteSpaces();
			return xResult;
		}
	}


	public partial class SWC_TO_IMPL_MAPPINGCOMPONENT_IMPLEMENTATION_REF : ARRefBase
	{
		/// <summary>
		/// Required on read: ReadXml throws MissingAttribute if the start tag has no DEST
		/// attribute.
		/// </summary>
		protected SWC_IMPLEMENTATION__SUBTYPES_ENUM	m_DEST;
		/// <summary>
		/// Text content of the element; on read it is the scanned content joined with what
		/// ScanEndtag returns, and it stays null when the element has no content.
		/// </summary>
		protected String		m_Value;
		public SWC_IMPLEMENTATION__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		public String Value { get { return m_Value; } set { m_Value = value; } }

		///<summary>Serialize into an xml string.</summary>
		///<param name="sTag">
		///is the tag used for the root element.
		///</param>
		///<param name="sType">
		///is the xsi:type expected here. When it differs from this type, xsi:type is written.
		///</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r','\n');
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Adds fixed counts to the tag length plus eight per character of each non-null
			// attribute value. With a 3-character tag and all optional attributes null:
			// 5+3+8+18+5+5+8+19+9+47+12 = 139.
			int i = 5 + sTag.Length + 8 +
				18 + 5 + ((m_S != null) ? m_S.Length * 8 : 0) +
				5 + ((m_T != null) ? m_T.Length * 8 : 0) +
				8 + ((m_BASE != null) ? m_BASE.Length * 8 : 0) +
				19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) +
				9 + ((m_INDEX != null) ? m_INDEX.Length * 8 : 0) + 47 + 12;
			sbXml.Reset((uint)i);
			sbXml.Append('<');sbXml.Append(sTag);
			// xsi:type is written only when the caller expects a different type name, so an
			// element in its declared position carries none.
			if (sType != "SWC-TO-IMPL-MAPPINGCOMPONENT-IMPLEMENTATION-REF") sbXml.Append(" xsi:type=\"SWC-TO-IMPL-MAPPINGCOMPONENT-IMPLEMENTATION-REF\"");
			sbXml.Append(" DEST=\"");if ((int)m_DEST <= 0) sbXml.AppendToken((GEN_TABLE_E.sx)[(int)m_DEST]);sbXml.Append('\"');
			// Each optional attribute is written only when non-null; an empty string still
			// produces the attribute with empty quotes.
			if (m_S != null)
			{sbXml.Append(" S=\"");sbXml.AppendText(m_S);sbXml.Append('\"');}
			if (m_T != null)
			{sbXml.Append(" T=\"");sbXml.AppendText(m_T);sbXml.Append('\"');}
			if (m_BASE != null)
			{sbXml.Append(" BASE=\"");sbXml.AppendText(m_BASE);sbXml.Append('\"');}
			if (m_BLUEPRINT_VALUE != null)
			{sbXml.Append(" BLUEPRINT-VALUE=\"");sbXml.AppendText(m_BLUEPRINT_VALUE);sbXml.Append('\"');}
			if (m_INDEX != null)
			{sbXml.Append(" INDEX=\"");sbXml.AppendText(m_INDEX);sbXml.Append('\"');}
			// A null Value gives an element with nothing between the start and end tags.
			sbXml.Append('>');if (m_Value != null) sbXml.AppendText(m_Value);
			sbXml.AppendEndTag(sTag);
		}


		///<summary>Serialize from an xml string.</summary>
		public static SWC_TO_IMPL_MAPPINGCOMPONENT_IMPLEMENTATION_REF FromXml(String sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (NS_XmlScanner x = new NS_XmlScanner(sXml, "COMPONENT-IMPLEMENTATION-REF", false))
			{
				bool vv;
				return ReadXml(x, out vv);
			}
		}
		internal unsafe static SWC_TO_IMPL_MAPPINGCOMPONENT_IMPLEMENTATION_REF ReadXml(NS_XmlScanner x, out bool bScanEndTag)
		{
			SWC_TO_IMPL_MAPPINGCOMPONENT_IMPLEMENTATION_REF xResult = new SWC_TO_IMPL_MAPPINGCOMPONENT_IMPLEMENTATION_REF();
			// One flag per attribute catches duplicates within the start tag, and attributes may
			// come in any order.
			bool __fDEST = false;bool __fS = false;bool __fT = false;bool __fBASE = false;bool __fBLUEPRINT_VALUE = false;bool __fINDEX = false;
			while (true)
			{
	x.SkipWhiteSpaces();
		// need(16) covers the longest match below, the 16 characters read for BLUEPRINT-VALUE.
		x.need(16);
		// aname holds the attribute currently being tried; it is reassigned before each test and
		// set to null when the loop ends.
		x.aname = "DEST";
		// A test of the second character comes before the packed comparison. On a match, index
		// skips the 5 matched characters and ScanEnum maps the value through GEN_TABLE_E.sx.
		if (*(char*)((long)x.pDoc + (x.index + 1) * 2) == 'E' && (*(long*)((long)x.pDoc + x.index * 2) ^ 23644254530502724 |
			*(ushort*)((long)x.pDoc + (x.index + 4) * 2) ^ 61) == 0)
		{
			x.index += 5;
			if (__fDEST) throw new XmlScanException(Error.DuplicateAttribute,	"DEST", x.Position);
			xResult.m_DEST = (SWC_IMPLEMENTATION__SUBTYPES_ENUM)x.ScanEnum(GEN_TABLE_E.sx);
			__fDEST = true;
		}
		else {
		x.aname = "S";
		// Single-letter attributes are matched with one 32-bit read covering two characters, after
		// which index advances by 2.
		if (*(int*)((long)x.pDoc + x.index * 2) == 3997779)
		{
			x.index += 2;
			if (__fS) throw new XmlScanException(Error.DuplicateAttribute,	"S", x.Position);
			xResult.m_S = x.ScanValue();
			__fS = true;
		}
		else {
		x.aname = "T";
		if (*(int*)((long)x.pDoc + x.index * 2) == 3997780)
		{
			x.index += 2;
			if (__fT) throw new XmlScanException(Error.DuplicateAttribute,	"T", x.Position);
			xResult.m_T = x.ScanValue();
			__fT = true;
		}
		else {
		x.aname = "BASE";
		if (*(char*)((long)x.pDoc + (x.index + 1) * 2) == 'A' && ((*(long*)((long)x.pDoc + x.index * 2) ^ 19422129879580738 |
			*(ushort*)((long)x.pDoc + (x.index + 4) * 2) ^ 61) == 0))
		{
			x.index += 5;
			if (__fBASE) throw new XmlScanException(Error.DuplicateAttribute,	"BASE", x.Position);
			xResult.m_BASE = x.ScanValue();
			__fBASE = true;
		}
		else {
		x.aname = "BLUEPRINT-VALUE";
		if (*(char*)((long)x.pDoc + (x.index + 1) * 2) == 'L' && ((*(long*)((long)x.pDoc + x.index * 2) ^ 19422138470236226 |
			*(long*)((long)x.pDoc + (x.index + 4) * 2) ^ 21955361721417808 |
			*(long*)((long)x.pDoc + (x.index + 8) * 2) ^ 18296242856329300 |
			*(long*)((long)x.pDoc + (x.index + 12) * 2) ^ 17170269937664076) == 0))
		{
			x.index += 16;
			if (__fBLUEPRINT_VALUE) throw new XmlScanException(Error.DuplicateAttribute,	"BLUEPRINT-VALUE", x.Position);
			xResult.m_BLUEPRINT_VALUE = x.ScanValue();
			__fBLUEPRINT_VALUE = true;
		}
		else {
		x.aname = "INDEX";
		if (*(char*)((long)x.pDoc + (x.index + 1) * 2) == 'N' &&
			(*(long*)((long)x.pDoc + x.index * 2) ^ 19422065455923273 |
			(long)(*(uint*)((long)x.pDoc + (x.index + 4) * 2) ^ 3997784)) == 0)
		{
			x.index += 6;
			if (__fINDEX) throw new XmlScanException(Error.DuplicateAttribute,	"INDEX", x.Position);
			xResult.m_INDEX = x.ScanValue();
			__fINDEX = true;
		}
		else {
		// The attribute loop ends at '>' or '/>', leaving index on that character for the checks
		// after the loop.
		if (*(char*)((long)x.pDoc + x.index * 2) == '>' ||
			*(char*)((long)x.pDoc + x.index * 2) == '/' &&
			*(char*)((long)x.pDoc + (x.index + 1) * 2) == '>')
		{x.aname=null;break;}
		// Unknown attributes are skipped rather than rejected, and matching restarts at the new
		// position.
		x.ScanSkipForeignAttribute();
		}}}}}} }
		x.aname=null;
		// DEST is checked only after the whole start tag is read, so its place among the
		// attributes does not matter.
		if (!__fDEST) throw new XmlScanException(Error.MissingAttribute, "SWC-TO-IMPL-MAPPINGCOMPONENT-IMPLEMENTATION-REF", x.Position);
			// A plain '>' is consumed and content is assumed; any other ending is handed to
			// ScanTagEnd, which sets bScanEndTag.
			if (*(char*)((long)x.pDoc + x.index * 2) != '>')
		bScanEndTag = x.ScanTagEnd();
		else {x.index += 1;bScanEndTag = true;}
			if (bScanEndTag)
			{
		string __v = x.ScanContent();
		xResult.m_Value = __v + x.ScanEndtag();
				x.SkipWhiteSpaces();
			}
			else
				x.SkipWhiteSpaces();
			return xResult;
		}
	}


	public partial class SWC_TO_IMPL_MAPPINGCOMPONENT_IREFS
	{
		/// <summary>
		/// Stays null until the first child is read or a caller assigns it; WriteXml skips a null
		/// list and null items.
		/// </summary>
		protected List<COMPONENT_IN_SYSTEM_INSTANCE_REF>		m_COMPONENT_IREF;
		public List<COMPONENT_IN_SYSTEM_INSTANCE_REF>		COMPONENT_IREF { get { return m_COMPONENT_IREF; } set { m_COMPONENT_IREF = value; } }

		///<summary>Serialize into an xml string.</summary>
		///<param name="sTag">
		///is the tag used for the root element.
		///</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			WriteXml(sbXml, sTag);
			sbXml.Append('\r','\n');
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// For the tag "COMPONENT-IREFS" (15 characters) this gives 20.
			int i = 5 + sTag.Length;
			sbXml.Reset((uint)i);
			sbXml.Append('<');sbXml.Append(sTag);sbXml.Append('>','\r','\n');
			if (m_COMPONENT_IREF != null)
			{
				foreach (var item in m_COMPONENT_IREF)
				{
					// Each non-null child is written under COMPONENT-IREF, with
					// COMPONENT-IN-SYSTEM-INSTANCE-REF passed as the expected type name.
					if (item != null)
						item.ToXml(sbXml, "COMPONENT-IREF", "COMPONENT-IN-SYSTEM-INSTANCE-REF");
				}
			}
			sbXml.AppendEndTag(sTag);
		}


		///<summary>Serialize from an xml string.</summary>
		public static SWC_TO_IMPL_MAPPINGCOMPONENT_IREFS FromXml(String sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (NS_XmlScanner x = new NS_XmlScanner(sXml, "COMPONENT-IREFS", false))
			{
				bool vv;
				return ReadXml(x, out vv);
			}
		}
		internal unsafe static SWC_TO_IMPL_MAPPINGCOMPONENT_IREFS ReadXml(NS_XmlScanner x, out bool bScanEndTag)
		{
			SWC_TO_IMPL_MAPPINGCOMPONENT_IREFS xResult = new SWC_TO_IMPL_MAPPINGCOMPONENT_IREFS();
			bScanEndTag = true;
			if (*(char*)((long)x.pDoc + x.index * 2) != '>')
				bScanEndTag = x.ScanTag();
			else
				x.index += 1;
			if (bScanEndTag)
			{
				++x.level;
				x.slevels[x.level] = "COMPONENT-IREF";
				while (true)
				{
	x.SkipWhiteSpaces();
		// need(16) covers characters 0 to 14 read below plus the name-end check at offset 15.
		x.need(16);
		if (*(char*)((long)x.pDoc + x.index * 2) != '<' ||
			*(char*)((long)x.pDoc + (x.index + 1) * 2) != 'C' ||
			*(long*)((long)x.pDoc + (x.index + 1) * 2) != 22518328854511683 ||
			*(long*)((long)x.pDoc + (x.index + 5) * 2) != 21955344541286479 ||
			*(long*)((long)x.pDoc + (x.index + 9) * 2) != 23081261625835604 ||
			(*(uint*)((long)x.pDoc + (x.index + 13) * 2) ^ 4587589) != 0 ||
			!x.IsNameEnd(15))
			break;
		// Skips the 15 matched characters before the child's ReadXml reads its attributes and
		// content.
		x.index += 15; if (xResult.m_COMPONENT_IREF == null) xResult.m_COMPONENT_IREF = new List<COMPONENT_IN_SYSTEM_INSTANCE_REF>(); xResult.m_COMPONENT_IREF.Add(ValreRex.ASLL.COMPONENT_IN_SYSTEM_INSTANCE_REF.ReadXml(x, out bool __bScanEndTag)); if (__bScanEndTag) {
		// need(17) covers the 16 closing-tag characters compared below plus the '>' at offset 16.
		x.need(17);
		if ((*(uint*)((long)x.pDoc + x.index * 2) ^ 3080252 |
			*(long*)((long)x.pDoc + (x.index + 2) * 2) ^ 22518328854511683 |
			*(long*)((long)x.pDoc + (x.index + 6) * 2) ^ 21955344541286479 |
			*(long*)((long)x.pDoc + (x.index + 10) * 2) ^ 23081261625835604 |
			(*(uint*)((long)x.pDoc + (x.index + 14) * 2) ^ 4587589)) != 0)
			x.ScanEndtag_Fail("COMPONENT-IREF");
		x.index += 16;
		if (*(char*)((long)x.pDoc + x.index * 2) != '>')
			x.XQ_Fail();
		else
			x.index += 1;
		}
				}
			if (xResult.m_COMPONENT_IREF != null) xResult.m_COMPONENT_IREF.TrimExcess();
	// Lowers the nesting level raised before the loop, so level is back where the parent reader
	// expects it.
	--x.level;
	x.SkipWhiteSpaces();
			}
			else
				x.SkipWhiteSpaces();
			return xResult;
		}
	}
}
