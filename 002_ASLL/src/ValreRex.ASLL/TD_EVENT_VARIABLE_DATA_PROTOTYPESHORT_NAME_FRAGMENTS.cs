/*
 * Serializes and parses two XML element types: a container that holds a list of fragment child
 * elements, and a reference element with a required DEST enum attribute, optional string
 * attributes and a text value. Writing runs from ToXml to WriteXml, which reserves buffer room and
 * then emits the start tag, the content and the end tag; ToXml then adds CR LF. Reading runs from
 * FromXml to ReadXml over one scanner whose cursor m_iIndex counts UTF-16 characters from m_pBeg,
 * and every step reads and advances that shared cursor. Tag and attribute names are matched by
 * reading characters as packed 16-, 32- or 64-bit integers and comparing them with constants. Each
 * ReadXml reports through bScanEndTag whether its element had content, and in that case the caller
 * consumes the closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_VARIABLE_DATA_PROTOTYPESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Xml;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class TD_EVENT_VARIABLE_DATA_PROTOTYPESHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Property SHORT_NAME_FRAGMENT
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		/// <summary>
		/// The list is created only when at least one fragment is read, so after parsing it is null
		/// for an empty container rather than an empty list.
		/// </summary>
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {get {return m_SHORT_NAME_FRAGMENT;} set {m_SHORT_NAME_FRAGMENT = value;}}

		/// <summary>
		/// Create the Xml code out of the class
		/// </summary>
		/// <method signature="void ToXml(XmlStreamWriter, string)">
		/// <param name="sbXml">Xml code</param>
		/// <param name="sTag">Xml tag to be used</param>
		/// </method>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeSupport.Hooks.Enter();
			WriteXml(sbXml, sTag);
			sbXml.Append((char)13, (char)10);
		}

		/// <summary>
		/// WriteXml writes no trailing line break of its own, so an element nested inside another
		/// gets its CR LF only from the ToXml call that wrote it.
		/// </summary>
		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// This reserves room for the opening tag before anything is appended; the children
			// reserve their own space when they are written.
			int len = 5 + sTag.Length;
			sbXml.Ensure((uint) len);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', (char)13, (char)10);
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT v in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so a list that holds only nulls produces an empty
					// container element.
					if (v == null)
						continue;

					v.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Create the class from Xml code
		/// </summary>
		/// <method signature="TD_EVENT_VARIABLE_DATA_PROTOTYPESHORT_NAME_FRAGMENTS FromXml(string)">
		/// <param name="sXml">Xml code</param>
		/// </method>
		public static TD_EVENT_VARIABLE_DATA_PROTOTYPESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			RuntimeSupport.Hooks.Enter();
			using (XmlScanner scnr = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return ReadXml(scnr, out bScanEndTag);
			}
		}

		/// <summary>
		/// On return the cursor sits at the container's end tag, or just past the start tag when
		/// the element is self-closing, and the caller consumes what remains.
		/// </summary>
		internal static unsafe TD_EVENT_VARIABLE_DATA_PROTOTYPESHORT_NAME_FRAGMENTS ReadXml(XmlScanner s, out bool bScanEndTag)
		{
			TD_EVENT_VARIABLE_DATA_PROTOTYPESHORT_NAME_FRAGMENTS x = new TD_EVENT_VARIABLE_DATA_PROTOTYPESHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A '>' directly at the cursor means the start tag has no attributes, so one character
			// is consumed; otherwise ScanStartTagEnd handles what comes before the close and
			// reports whether content follows.
			if (*((ushort*) ((byte*) s.m_pBeg + 2 * s.m_iIndex)) == '>')
				s.m_iIndex++;
			else
				bScanEndTag = s.ScanStartTagEnd();
			if (bScanEndTag == true)
			{
				// The level goes up here and back down after the loop, so the scanner's tag stack
				// is balanced again when this method returns.
				s.m_iTagLevel++;
				s.m_sTags[s.m_iTagLevel] = "SHORT-NAME-FRAGMENT";
				for (;;)
				{
					s.SkipWhitespace();
					s.Ensure(21);
					// The first two characters are tested on their own as a quick filter before
					// the packed comparison. Any mismatch, or a name that does not end after 20
					// characters, means the next node is not a fragment, and the loop ends.
					if (*((ushort*) ((byte*) s.m_pBeg + 2 * s.m_iIndex)) != '<' || *((ushort*) ((byte*) s.m_pBeg + 2 * (s.m_iIndex + 1))) != 'S' || ((*((long*) ((byte*) s.m_pBeg + 2 * (s.m_iIndex + 1))) - 23081287397408851L) | (*((long*) ((byte*) s.m_pBeg + 2 * (s.m_iIndex + 5))) - 18296208496590932L) | (*((long*) ((byte*) s.m_pBeg + 2 * (s.m_iIndex + 9))) - 19703441647796301L) | (*((long*) ((byte*) s.m_pBeg + 2 * (s.m_iIndex + 13))) - 21673878153658450L) | (*((uint*) ((byte*) s.m_pBeg + 2 * (s.m_iIndex + 17))) - 5111877) | (*((ushort*) ((byte*) s.m_pBeg + 2 * (s.m_iIndex + 19))) - 84)) != 0 || s.IsNameEnd(20) == false)
						break;
					// The cursor skips the 20 matched characters, '<' plus the name, so the
					// child's ReadXml starts at its attributes or at the close of its start tag.
					s.m_iIndex += 20;
					if (x.m_SHORT_NAME_FRAGMENT == null)
						x.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					bool bSETag;
					x.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out bSETag));
					// The child leaves its end tag unread when it had content, so this loop must
					// match and consume that tag before looking for the next sibling.
					if (bSETag == true)
					{
						s.Ensure(22);
						// This compares 21 characters packed into integers; if any differ, the
						// scanner throws an end-tag mismatch that names the fragment element.
						if (((*((uint*) ((byte*) s.m_pBeg + 2 * s.m_iIndex)) - 3080252) | (*((long*) ((byte*) s.m_pBeg + 2 * (s.m_iIndex + 2))) - 23081287397408851L) | (*((long*) ((byte*) s.m_pBeg + 2 * (s.m_iIndex + 6))) - 18296208496590932L) | (*((long*) ((byte*) s.m_pBeg + 2 * (s.m_iIndex + 10))) - 19703441647796301L) | (*((long*) ((byte*) s.m_pBeg + 2 * (s.m_iIndex + 14))) - 21673878153658450L) | (*((uint*) ((byte*) s.m_pBeg + 2 * (s.m_iIndex + 18))) - 5111877) | (*((ushort*) ((byte*) s.m_pBeg + 2 * (s.m_iIndex + 20))) - 84)) != 0)
							s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
						s.m_iIndex += 21;
						// If the character after the matched name is not '>', ScanEndTagClose
						// finishes the end tag instead.
						if (*((ushort*) ((byte*) s.m_pBeg + 2 * s.m_iIndex)) == '>')
							s.m_iIndex++;
						else
							s.ScanEndTagClose();
					}
				}
				// The list's capacity is trimmed to its count once parsing is done, so spare slots
				// left by growth are released.
				if (x.m_SHORT_NAME_FRAGMENT != null)
					x.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.m_iTagLevel--;
				s.SkipWhitespace();
			}
			else
				s.SkipWhitespace();
			return x;
		}
	}
}

namespace ValreRex.ASLL
{
	public partial class TD_EVENT_VARIABLE_DATA_PROTOTYPEPORT_PROTOTYPE_BLUEPRINT_REF : ARRefBase
	{
		/// <summary>
		/// Property DEST
		/// </summary>
		protected PORT_PROTOTYPE_BLUEPRINT__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// DEST is the only attribute that ReadXml requires, and it is written even when its value
		/// produces no text.
		/// </summary>
		public PORT_PROTOTYPE_BLUEPRINT__SUBTYPES_ENUM DEST {get {return m_DEST;} set {m_DEST = value;}}
		/// <summary>
		/// Property Value
		/// </summary>
		protected string m_Value;
		public string Value {get {return m_Value;} set {m_Value = value;}}

		/// <summary>
		/// Create the Xml code out of the class
		/// </summary>
		/// <method signature="void ToXml(XmlStreamWriter, string, string)">
		/// <param name="sbXml">Xml code</param>
		/// <param name="sTag">Xml tag to be used</param>
		/// <param name="sType">type, used from Xsi</param>
		/// </method>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeSupport.Hooks.Enter();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append((char)13, (char)10);
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Every part is added up before one Ensure call. Each optional attribute value counts
			// eight characters per input character. For example, a 28-character tag with only m_S
			// set to "ab" gives 5+28+8+24+5+16+5+8+19+9+60+12 = 199.
			int len = 5 + sTag.Length;
			len += 8;
			len += 24;
			len += 5;
			len += (m_S == null ? 0 : m_S.Length * 8);
			len += 5;
			len += (m_T == null ? 0 : m_T.Length * 8);
			len += 8;
			len += (m_BASE == null ? 0 : m_BASE.Length * 8);
			len += 19;
			len += (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8);
			len += 9;
			len += (m_INDEX == null ? 0 : m_INDEX.Length * 8);
			len += 60;
			len += 12;
			sbXml.Ensure((uint) len);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is added only when the caller's expected type name differs
			// from this class's name.
			if (sType != "TD-EVENT-VARIABLE-DATA-PROTOTYPEPORT-PROTOTYPE-BLUEPRINT-REF")
				sbXml.Append(" xsi:type=\"TD-EVENT-VARIABLE-DATA-PROTOTYPEPORT-PROTOTYPE-BLUEPRINT-REF\"");
			sbXml.Append(" DEST=\"");
			if (((int) m_DEST < 1))
				sbXml.AppendUnescaped(EnumStrings.Tables.PortPrototypeBlueprintSubtypes[(int)m_DEST]);
			sbXml.Append('\"');
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('\"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('\"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('\"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('\"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('\"');
			}
			sbXml.Append('>');
			// A null value writes nothing between the tags, so it reads back as empty text, not as
			// null.
			if (m_Value != null)
				sbXml.AppendEscaped(m_Value);
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Create the class from Xml code
		/// </summary>
		/// <method signature="TD_EVENT_VARIABLE_DATA_PROTOTYPEPORT_PROTOTYPE_BLUEPRINT_REF FromXml(string)">
		/// <param name="sXml">Xml code</param>
		/// </method>
		public static TD_EVENT_VARIABLE_DATA_PROTOTYPEPORT_PROTOTYPE_BLUEPRINT_REF FromXml(string sXml)
		{
			RuntimeSupport.Hooks.Enter();
			using (XmlScanner scnr = new XmlScanner(sXml, "PORT-PROTOTYPE-BLUEPRINT-REF", false))
			{
				bool bScanEndTag;
				return ReadXml(scnr, out bScanEndTag);
			}
		}

		/// <summary>
		/// Attributes may appear in any order. A repeated attribute throws BAD_ATTRIBUTE_ORDER, and
		/// an unknown one is skipped.
		/// </summary>
		internal static unsafe TD_EVENT_VARIABLE_DATA_PROTOTYPEPORT_PROTOTYPE_BLUEPRINT_REF ReadXml(XmlScanner s, out bool bScanEndTag)
		{
			TD_EVENT_VARIABLE_DATA_PROTOTYPEPORT_PROTOTYPE_BLUEPRINT_REF x = new TD_EVENT_VARIABLE_DATA_PROTOTYPEPORT_PROTOTYPE_BLUEPRINT_REF();
			bool bScanDEST = false;
			bool bScanS = false;
			bool bScanT = false;
			bool bScanBASE = false;
			bool bScanBLUEPRINT_VALUE = false;
			bool bScanINDEX = false;
			for (;;)
			{
				s.SkipWhitespace();
				// Sixteen characters are made available, enough for the longest packed attribute
				// comparison in this loop.
				s.Ensure(16);
				// m_sAttribute is set before each name test, so it names the attribute under test
				// if a scan call inside a matching branch throws.
				s.m_sAttribute = "DEST";
				// One character is compared first as a cheap filter; only then is the full name
				// read as packed integers and OR-ed, and the result must be zero.
				if ((*((ushort*) ((byte*) s.m_pBeg + 2 * (s.m_iIndex + 1))) == 'E' && ((*((long*) ((byte*) s.m_pBeg + 2 * s.m_iIndex)) - 23644254530502724L) | (*((ushort*) ((byte*) s.m_pBeg + 2 * (s.m_iIndex + 4))) - 61)) == 0))
				{
					// The cursor advances past the matched characters, so ScanEnumAttribute starts
					// at the attribute value.
					s.m_iIndex += 5;
					if (bScanDEST == true)
						throw new XmlScanException(Error.BAD_ATTRIBUTE_ORDER, "DEST", s.m_Location);
					x.m_DEST = (PORT_PROTOTYPE_BLUEPRINT__SUBTYPES_ENUM)s.ScanEnumAttribute(EnumStrings.Tables.PortPrototypeBlueprintSubtypes);
					bScanDEST = true;
					continue;
				}
				s.m_sAttribute = "S";
				if ((*((uint*) ((byte*) s.m_pBeg + 2 * s.m_iIndex)) == 3997779))
				{
					s.m_iIndex += 2;
					if (bScanS == true)
						throw new XmlScanException(Error.BAD_ATTRIBUTE_ORDER, "S", s.m_Location);
					x.m_S = s.ScanAttribute();
					bScanS = true;
					continue;
				}
				s.m_sAttribute = "T";
				if ((*((uint*) ((byte*) s.m_pBeg + 2 * s.m_iIndex)) == 3997780))
				{
					s.m_iIndex += 2;
					if (bScanT == true)
						throw new XmlScanException(Error.BAD_ATTRIBUTE_ORDER, "T", s.m_Location);
					x.m_T = s.ScanAttribute();
					bScanT = true;
					continue;
				}
				s.m_sAttribute = "BASE";
				if ((*((ushort*) ((byte*) s.m_pBeg + 2 * (s.m_iIndex + 1))) == 'A' && ((*((long*) ((byte*) s.m_pBeg + 2 * s.m_iIndex)) - 19422129879580738L) | (*((ushort*) ((byte*) s.m_pBeg + 2 * (s.m_iIndex + 4))) - 61)) == 0))
				{
					s.m_iIndex += 5;
					if (bScanBASE == true)
						throw new XmlScanException(Error.BAD_ATTRIBUTE_ORDER, "BASE", s.m_Location);
					x.m_BASE = s.ScanAttribute();
					bScanBASE = true;
					continue;
				}
				s.m_sAttribute = "BLUEPRINT-VALUE";
				if ((*((ushort*) ((byte*) s.m_pBeg + 2 * (s.m_iIndex + 1))) == 'L' && ((*((long*) ((byte*) s.m_pBeg + 2 * s.m_iIndex)) - 19422138470236226L) | (*((long*) ((byte*) s.m_pBeg + 2 * (s.m_iIndex + 4))) - 21955361721417808L) | (*((long*) ((byte*) s.m_pBeg + 2 * (s.m_iIndex + 8))) - 18296242856329300L) | (*((long*) ((byte*) s.m_pBeg + 2 * (s.m_iIndex + 12))) - 17170269937664076L)) == 0))
				{
					s.m_iIndex += 16;
					if (bScanBLUEPRINT_VALUE == true)
						throw new XmlScanException(Error.BAD_ATTRIBUTE_ORDER, "BLUEPRINT-VALUE", s.m_Location);
					x.m_BLUEPRINT_VALUE = s.ScanAttribute();
					bScanBLUEPRINT_VALUE = true;
					continue;
				}
				s.m_sAttribute = "INDEX";
				if ((*((ushort*) ((byte*) s.m_pBeg + 2 * (s.m_iIndex + 1))) == 'N' && ((*((long*) ((byte*) s.m_pBeg + 2 * s.m_iIndex)) - 19422065455923273L) | (*((uint*) ((byte*) s.m_pBeg + 2 * (s.m_iIndex + 4))) - 3997784)) == 0))
				{
					s.m_iIndex += 6;
					if (bScanINDEX == true)
						throw new XmlScanException(Error.BAD_ATTRIBUTE_ORDER, "INDEX", s.m_Location);
					x.m_INDEX = s.ScanAttribute();
					bScanINDEX = true;
					continue;
				}
				// The attribute loop ends at '>' or "/>". Anything else that matched no known name
				// is passed to SkipAttribute.
				if ((*((ushort*) ((byte*) s.m_pBeg + 2 * s.m_iIndex)) == '>' || (*((ushort*) ((byte*) s.m_pBeg + 2 * s.m_iIndex)) == '/' && *((ushort*) ((byte*) s.m_pBeg + 2 * (s.m_iIndex + 1))) == '>')))
					break;
				s.SkipAttribute();
			}
			s.m_sAttribute = null;
			// A missing DEST throws MISSING_ATTRIBUTE with the element's type name, even when
			// every other attribute is present.
			if (bScanDEST == false)
				throw new XmlScanException(Error.MISSING_ATTRIBUTE, "TD-EVENT-VARIABLE-DATA-PROTOTYPEPORT-PROTOTYPE-BLUEPRINT-REF", s.m_Location);
			bScanEndTag = true;
			if (*((ushort*) ((byte*) s.m_pBeg + 2 * s.m_iIndex)) == '>')
				s.m_iIndex++;
			else
				bScanEndTag = s.ScanValueStartTagEnd();
			if (bScanEndTag == true)
			{
				string s1 = s.ScanText();
				// The value is the first text run joined with any remaining text that
				// ScanRemainingText returns; the end tag itself is left for the caller.
				x.m_Value = s1 + s.ScanRemainingText();
				s.SkipWhitespace();
			}
			else
				s.SkipWhitespace();
			return x;
		}
	}
}
