/*
 * Writes and reads the XML for two list wrappers and one reference element. The wrappers hold
 * SHORT-NAME-FRAGMENT and AP-APPLICATION-ERROR-REF children, and the reference element carries a
 * DEST attribute and a text value. Each ToXml writes an opening tag, its children or attributes,
 * then the end tag, through one shared XmlStreamWriter. Each internal _FromXml works on one
 * XmlScanner. It starts just past the element name, moves scanner.i forward, and uses bScanEndTag
 * to tell its caller whether a closing tag still has to be matched. The wrapper parsers push the
 * child name onto scanner.arPath and pop it when done.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_AP_APPLICATION_ERROR_SETSHORT_NAME_FRAGMENTS; using static ValreRex.Xml.Dialects.File_AP_APPLICATION_ERROR_SETSHORT_NAME_FRAGMENTS.LabelTables;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
using static ValreRex.ASLL.EnumStrings;

namespace ValreRex.ASLL
{
	public partial class AP_APPLICATION_ERROR_SETSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until the parser meets the first child, so an empty wrapper keeps null here
		/// instead of an empty list.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}
		/// <summary>
		/// Adds a CRLF after the element, so each child written by a wrapper ends up on its own
		/// line.
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			AP_APPLICATION_ERROR_SETSHORT_NAME_FRAGMENTS_ToXml(sbXml, sTag);
			sbXml.AppendCharsParam ('\r', '\n');
		}
		internal void AP_APPLICATION_ERROR_SETSHORT_NAME_FRAGMENTS_ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// This capacity hint covers only the opening tag. For example, the tag
			// "SHORT-NAME-FRAGMENTS" has 20 characters and gives 25.
			int nLen = 5 + sTag.Length;
			sbXml.SetCapLen ((uint)nLen);
			sbXml.AppendCharsParam ('<');
			sbXml.AppendString (sTag);
			sbXml.AppendCharsParam ('>', '\r', '\n');
			// A null list writes only the opening and end tags; null entries inside the list are
			// skipped.
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (var o in m_SHORT_NAME_FRAGMENT)
				{
					if (o != null)
					{
						// The child's own tag name is passed as both the tag and the type.
						o.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.AppendEndTag (sTag);
		}
		/// <summary>
		/// Creates a scanner over the whole string for this root element and disposes it after
		/// parsing. The end-tag flag is thrown away here.
		/// </summary>
		public static AP_APPLICATION_ERROR_SETSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using (XmlScanner scanner = new XmlScanner(
				sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return AP_APPLICATION_ERROR_SETSHORT_NAME_FRAGMENTS_FromXml(
					scanner, out bScanEndTag);
			}
		}
		/// <summary>
		/// Expects scanner.i to sit just after the element name. On return, bScanEndTag is false
		/// when ScanStartTagEnd reports that there is no child content to scan.
		/// </summary>
		internal unsafe static AP_APPLICATION_ERROR_SETSHORT_NAME_FRAGMENTS AP_APPLICATION_ERROR_SETSHORT_NAME_FRAGMENTS_FromXml(XmlScanner scanner, out bool bScanEndTag)
		{
			AP_APPLICATION_ERROR_SETSHORT_NAME_FRAGMENTS obj = new AP_APPLICATION_ERROR_SETSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A '>' right after the name needs no further scanning; anything else is handed to
			// ScanStartTagEnd.
			if (*(scanner.pXml + scanner.i) == '>') {
				scanner.i++;
			} else {
				bScanEndTag = scanner.ScanStartTagEnd ();
			}
			if (bScanEndTag) {
				// Records the expected child name one level deeper in the scanner's path. It is
				// popped again once the loop ends.
				scanner.nPathIndex++;
				scanner.arPath [scanner.nPathIndex] = "SHORT-NAME-FRAGMENT";
				while (true) {
					scanner.SetChildXmlNo ();
					// Asks for 21 characters before the unchecked pointer reads below, which reach
					// index 20 at most.
					scanner.AcquireCap (21);
					//@"<SHORT-NAME-FRAGMENT"
					if (*(scanner.pXml + scanner.i) != '<'
						 || *(scanner.pXml + (scanner.i + 1)) != 'S'
						 || (((*((Int64*) (scanner.pXml + (scanner.i + 1)))) ^ 0x0052004F00480053L)
						 | ((*((Int64*) (scanner.pXml + (scanner.i + 5)))) ^ 0x0041004E002D0054L)
						 | ((*((Int64*) (scanner.pXml + (scanner.i + 9)))) ^ 0x0046002D0045004DL)
						 | ((*((Int64*) (scanner.pXml + (scanner.i + 13)))) ^ 0x004D004700410052L)
						 | ((*((UInt32*) (scanner.pXml + (scanner.i + 17)))) ^ 0x004E0045U)
						 | (*((ushort*) (scanner.pXml + (scanner.i + 19))) ^ 'T')) != 0
						 || !scanner.IncrPathIndex(20))
					{
						break;
					}
					// Skips the matched name, so the child parser starts at its attributes or at
					// '>'.
					scanner.i += 20;
					if (obj.m_SHORT_NAME_FRAGMENT == null)
					{
						obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					bool bChildScanEndTag;
					obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.SHORT_NAME_FRAGMENT_FromXml(scanner, out bChildScanEndTag));
					// A child closed with '/>' has no closing tag to match.
					if (bChildScanEndTag) {
						// The closing tag adds a '/', so the check spans 21 characters; a UInt32
						// covers '<' and '/' together.
						scanner.AcquireCap (22);
						//@"</SHORT-NAME-FRAGMENT"
						if (((*((UInt32*) (scanner.pXml + scanner.i)) ^ 0x002F003CU)
						 | ((*((Int64*) (scanner.pXml + (scanner.i + 2)))) ^ 0x0052004F00480053L)
						 | ((*((Int64*) (scanner.pXml + (scanner.i + 6)))) ^ 0x0041004E002D0054L)
						 | ((*((Int64*) (scanner.pXml + (scanner.i + 10)))) ^ 0x0046002D0045004DL)
						 | ((*((Int64*) (scanner.pXml + (scanner.i + 14)))) ^ 0x004D004700410052L)
						 | ((*((UInt32*) (scanner.pXml + (scanner.i + 18)))) ^ 0x004E0045U)
						 | (*((ushort*) (scanner.pXml + (scanner.i + 20))) ^ 'T')) != 0)
						{
							scanner.ScanError("SHORT-NAME-FRAGMENT");
						}
						// After the name, a '>' is taken directly; otherwise ScanEndTag handles
						// the rest of the end tag.
						scanner.i += 21;
						if (*(scanner.pXml + scanner.i) == '>') {
							scanner.i++;
						} else {
							scanner.ScanEndTag ();
						}
					}
				}
				if (obj.m_SHORT_NAME_FRAGMENT != null)
				{
					// Shrinks the list to its final count once no more children will be added.
					obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				// Pops the path entry pushed before the loop, keeping nPathIndex balanced on this
				// path.
				scanner.nPathIndex--;
				scanner.SetChildXmlNo ();
			} else {
				scanner.SetChildXmlNo ();
			}
			return obj;
		}
	}
	public class AP_APPLICATION_ERROR_SETAP_APPLICATION_ERROR_REFSAP_APPLICATION_ERROR_REF : ARRefBase
	{
		/// <summary>
		/// Written as text from AP_APPLICATION_ERROR__SUBTYPES_ENUM_STRINGS, and read back through
		/// ScanEnum with the same table.
		/// </summary>
		protected AP_APPLICATION_ERROR__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Text content of the element, written escaped between the start and end tags.
		/// </summary>
		protected string m_Value;
		public AP_APPLICATION_ERROR__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			ARRefBase_ToXml(sbXml, sTag, sType);
			sbXml.AppendCharsParam ('\r', '\n');
		}
		internal void ARRefBase_ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Upper-bound capacity. Each optional string counts eight characters per source
			// character (<< 3) plus the length of its attribute name. For example, an m_S of
			// length 4 adds 5 + 32 = 37, and a null one adds just 5.
			int nLen = 5 + sTag.Length + 
				8 + 20 +
				5 + ((m_S != null) ? m_S.Length << 3 : 0)
				+ 5 + ((m_T != null) ? m_T.Length << 3 : 0)
				+ 8 + ((m_BASE != null) ? m_BASE.Length << 3 : 0)
				+ 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length << 3 : 0)
				+ 9 + ((m_INDEX != null) ? m_INDEX.Length << 3 : 0)
				+ 73 + 12;
			sbXml.SetCapLen ((uint)nLen);
			sbXml.AppendCharsParam ('<');
			sbXml.AppendString (sTag);
			// xsi:type is written only when the caller's type differs from this class's own type
			// name. The wrapper below passes exactly that name, so elements inside it omit
			// xsi:type.
			if (sType != "AP-APPLICATION-ERROR-SETAP-APPLICATION-ERROR-REFSAP-APPLICATION-ERROR-REF") {
				//@" xsi:type=""AP-APPLICATION-ERROR-SETAP-APPLICATION-ERROR-REFSAP-APPLICATION-ERROR-REF"""
				sbXml.AppendCharsParam (' ', 'x', 's', 'i', ':', 't', 'y', 'p', 'e', '=', '"', 'A', 'P', '-', 'A', 'P', 'P', 'L', 'I', 'C', 'A', 'T', 'I', 'O', 'N', '-', 'E', 'R', 'R', 'O', 'R', '-', 'S', 'E', 'T', 'A', 'P', '-', 'A', 'P', 'P', 'L', 'I', 'C', 'A', 'T', 'I', 'O', 'N', '-', 'E', 'R', 'R', 'O', 'R', '-', 'R', 'E', 'F', 'S', 'A', 'P', '-', 'A', 'P', 'P', 'L', 'I', 'C', 'A', 'T', 'I', 'O', 'N', '-', 'E', 'R', 'R', 'O', 'R', '-', 'R', 'E', 'F', '"');
			}
			sbXml.AppendCharsParam (' ', 'D', 'E', 'S', 'T', '=', '"');
			// The string table is indexed only for values up to AP_APPLICATION_ERROR. Any higher
			// value leaves DEST="" empty.
			if (m_DEST <= AP_APPLICATION_ERROR__SUBTYPES_ENUM.AP_APPLICATION_ERROR) {
				sbXml.AppendChars (AP_APPLICATION_ERROR__SUBTYPES_ENUM_STRINGS [(int)m_DEST]);
			}
			sbXml.AppendCharsParam ('"');
			// Each optional attribute is written only when it is non-null, and always escaped.
			if (m_S != null) {
				sbXml.AppendCharsParam (' ', 'S', '=', '"');
				sbXml.AppendEscapedString (m_S);
				sbXml.AppendCharsParam ('"');
			}
			if (m_T != null) {
				sbXml.AppendCharsParam (' ', 'T', '=', '"');
				sbXml.AppendEscapedString (m_T);
				sbXml.AppendCharsParam ('"');
			}
			if (m_BASE != null) {
				sbXml.AppendCharsParam (' ', 'B', 'A', 'S', 'E', '=', '"');
				sbXml.AppendEscapedString (m_BASE);
				sbXml.AppendCharsParam ('"');
			}
			if (m_BLUEPRINT_VALUE != null) {
				sbXml.AppendCharsParam (' ', 'B', 'L', 'U', 'E', 'P', 'R', 'I', 'N', 'T', '-', 'V', 'A', 'L', 'U', 'E', '=', '"');
				sbXml.AppendEscapedString (m_BLUEPRINT_VALUE);
				sbXml.AppendCharsParam ('"');
			}
			if (m_INDEX != null) {
				sbXml.AppendCharsParam (' ', 'I', 'N', 'D', 'E', 'X', '=', '"');
				sbXml.AppendEscapedString (m_INDEX);
				sbXml.AppendCharsParam ('"');
			}
			sbXml.AppendCharsParam ('>');
			if (m_Value != null) {
				sbXml.AppendEscapedString (m_Value);
			}
			sbXml.AppendEndTag (sTag);
		}
		public static AP_APPLICATION_ERROR_SETAP_APPLICATION_ERROR_REFSAP_APPLICATION_ERROR_REF FromXml(string sXml)
		{
			using (XmlScanner scanner = new XmlScanner(
				sXml, "AP-APPLICATION-ERROR-REF", false))
			{
				bool bScanEndTag;
				return AP_APPLICATION_ERROR_SETAP_APPLICATION_ERROR_REFSAP_APPLICATION_ERROR_REF_FromXml(
					scanner, out bScanEndTag);
			}
		}
		/// <summary>
		/// Expects scanner.i just after the element name. Each bHas flag catches a repeated
		/// attribute, which throws MultipleAttrs.
		/// </summary>
		internal unsafe static AP_APPLICATION_ERROR_SETAP_APPLICATION_ERROR_REFSAP_APPLICATION_ERROR_REF AP_APPLICATION_ERROR_SETAP_APPLICATION_ERROR_REFSAP_APPLICATION_ERROR_REF_FromXml(XmlScanner scanner, out bool bScanEndTag)
		{
			AP_APPLICATION_ERROR_SETAP_APPLICATION_ERROR_REFSAP_APPLICATION_ERROR_REF obj = new AP_APPLICATION_ERROR_SETAP_APPLICATION_ERROR_REFSAP_APPLICATION_ERROR_REF();
			bool bHasDEST = false;
			bool bHasS = false;
			bool bHasT = false;
			bool bHasBASE = false;
			bool bHasBLUEPRINT_VALUE = false;
			bool bHasINDEX = false;
			// Tries the known attribute names in a fixed order on each pass. Unknown attributes
			// are skipped, and the loop ends at '>' or '/>'.
			while (true)
			{
				scanner.SetChildXmlNo ();
				// 16 characters covers the longest name tested, "BLUEPRINT-VALUE=".
				scanner.AcquireCap (16);
				//@"DEST="
				scanner.sCurAttrName = "DEST";
				// Checking the second character first rules out most other names before the wide
				// compare. One long read covers "DEST" and a ushort covers '='.
				if (*(scanner.pXml + (scanner.i + 1)) == 'E'
					&& (((*((long*) (scanner.pXml + scanner.i))) ^ 0x0054005300450044L) | ((*((ushort*) (scanner.pXml + (scanner.i + 4)))) ^ '=')) == 0) {
					scanner.i += 5;
					if (bHasDEST)
					{
						throw new XmlScanException (Error.MultipleAttrs, "DEST", scanner.Position);
					}
					obj.m_DEST = (AP_APPLICATION_ERROR__SUBTYPES_ENUM) scanner.ScanEnum (AP_APPLICATION_ERROR__SUBTYPES_ENUM_STRINGS);
					bHasDEST = true;
				} else {
					//@"S="
					scanner.sCurAttrName = "S";
					// One uint read compares two UTF-16 characters, the letter and '=', in a
					// single test.
					if (*((uint*) (scanner.pXml + scanner.i)) == 0x003d0053) {
						scanner.i += 2;
						if (bHasS)
						{
							throw new XmlScanException (Error.MultipleAttrs, "S", scanner.Position);
						}
						obj.m_S = scanner.ScanString();
						bHasS = true;
					} else {
						//@"T="
						scanner.sCurAttrName = "T";
						if (*((uint*) (scanner.pXml + scanner.i)) == 0x003d0054) {
							scanner.i += 2;
							if (bHasT)
							{
								throw new XmlScanException (Error.MultipleAttrs, "T", scanner.Position);
							}
							obj.m_T = scanner.ScanString();
							bHasT = true;
						} else {
							//@"BASE="
							scanner.sCurAttrName = "BASE";
							if (*(scanner.pXml + (scanner.i + 1)) == 'A'
								&& (((*((long*) (scanner.pXml + scanner.i))) ^ 0x0045005300410042L) | ((*((ushort*) (scanner.pXml + (scanner.i + 4)))) ^ '=')) == 0) {
								scanner.i += 5;
								if (bHasBASE)
								{
									throw new XmlScanException (Error.MultipleAttrs, "BASE", scanner.Position);
								}
								obj.m_BASE = scanner.ScanString();
								bHasBASE = true;
							} else {
								//@"BLUEPRINT-VALUE="
								scanner.sCurAttrName = "BLUEPRINT-VALUE";
								if (*(scanner.pXml + (scanner.i + 1)) == 'L'
									&& (((*((long*) (scanner.pXml + scanner.i))) ^ 0x00450055004C0042L) | ((*((long*) (scanner.pXml + (scanner.i + 4)))) ^ 0x004E004900520050L) | ((*((long*) (scanner.pXml + (scanner.i + 8)))) ^ 0x00410056002D0054L) | ((*((long*) (scanner.pXml + (scanner.i + 12)))) ^ 0x003D00450055004CL)) == 0) {
									scanner.i += 16;
									if (bHasBLUEPRINT_VALUE)
									{
										throw new XmlScanException (Error.MultipleAttrs, "BLUEPRINT-VALUE", scanner.Position);
									}
									obj.m_BLUEPRINT_VALUE = scanner.ScanString();
									bHasBLUEPRINT_VALUE = true;
								} else {
									//@"INDEX="
									scanner.sCurAttrName = "INDEX";
									if (*(scanner.pXml + (scanner.i + 1)) == 'N'
										&& (((*((long*) (scanner.pXml + scanner.i))) ^ 0x00450044004E0049L) | ((*((uint*) (scanner.pXml + (scanner.i + 4)))) ^ 0x003D0058U)) == 0) {
										scanner.i += 6;
										if (bHasINDEX)
										{
											throw new XmlScanException (Error.MultipleAttrs, "INDEX", scanner.Position);
										}
										obj.m_INDEX = scanner.ScanString();
										bHasINDEX = true;
									} else {
										// Both '>' and '/>' leave scanner.i unmoved, so the code
										// below can tell them apart.
										if (*(scanner.pXml + scanner.i) == '>' || *(scanner.pXml + scanner.i) == '/' && *(scanner.pXml + (scanner.i + 1)) == '>')
										{
											break;
										}
										// Any attribute not matched above is consumed without
										// being stored.
										scanner.SkipUnknownAttr ();
									}
								}
							}
						}
					}
				}
			}
			// Cleared once attribute scanning is over.
			scanner.sCurAttrName = null;
			//@"<AP-APPLICATION-ERROR-SETAP-APPLICATION-ERROR-REFSAP-APPLICATION-ERROR-REF"
			if (!bHasDEST) {
				throw new XmlScanException (Error.RequiredAttrMissed, "AP-APPLICATION-ERROR-SETAP-APPLICATION-ERROR-REFSAP-APPLICATION-ERROR-REF", scanner.Position);
			}
			//@">"
			bScanEndTag = true;
			if (*(scanner.pXml + scanner.i) == '>') {
				scanner.i++;
			} else {
				// For '/>' this returns false, so there is no text and no closing tag to match.
				bScanEndTag = scanner.ScanEmptyTagShortClose ();
			}
			if (bScanEndTag) {
				string sText = scanner.ScanText ();
				// The value is the scanned text with the result of ScanXmPCharOrCharRef joined on.
				obj.m_Value = sText + scanner.ScanXmPCharOrCharRef ();
				scanner.SetChildXmlNo ();
			} else {
				scanner.SetChildXmlNo ();
			}
			return obj;
		}
	}
	public partial class AP_APPLICATION_ERROR_SETAP_APPLICATION_ERROR_REFS
	{
		/// <summary>
		/// Null until the first AP-APPLICATION-ERROR-REF is parsed.
		/// </summary>
		protected List<AP_APPLICATION_ERROR_SETAP_APPLICATION_ERROR_REFSAP_APPLICATION_ERROR_REF> m_AP_APPLICATION_ERROR_REF;
		public List<AP_APPLICATION_ERROR_SETAP_APPLICATION_ERROR_REFSAP_APPLICATION_ERROR_REF> AP_APPLICATION_ERROR_REF
		{
			get { return m_AP_APPLICATION_ERROR_REF; }
			set { m_AP_APPLICATION_ERROR_REF = value; }
		}
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			AP_APPLICATION_ERROR_SETAP_APPLICATION_ERROR_REFS_ToXml(sbXml, sTag);
			sbXml.AppendCharsParam ('\r', '\n');
		}
		internal void AP_APPLICATION_ERROR_SETAP_APPLICATION_ERROR_REFS_ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int nLen = 5 + sTag.Length;
			sbXml.SetCapLen ((uint)nLen);
			sbXml.AppendCharsParam ('<');
			sbXml.AppendString (sTag);
			sbXml.AppendCharsParam ('>', '\r', '\n');
			if (m_AP_APPLICATION_ERROR_REF != null)
			{
				foreach (var o in m_AP_APPLICATION_ERROR_REF)
				{
					if (o != null)
					{
						// Passes the class's own type name, which suppresses xsi:type in the
						// child's output.
						o.ToXml(sbXml, "AP-APPLICATION-ERROR-REF", "AP-APPLICATION-ERROR-SETAP-APPLICATION-ERROR-REFSAP-APPLICATION-ERROR-REF");
					}
				}
			}
			sbXml.AppendEndTag (sTag);
		}
		/// <summary>
		/// Parses a standalone string whose root is AP-APPLICATION-ERROR-REFS.
		/// </summary>
		public static AP_APPLICATION_ERROR_SETAP_APPLICATION_ERROR_REFS FromXml(string sXml)
		{
			using (XmlScanner scanner = new XmlScanner(
				sXml, "AP-APPLICATION-ERROR-REFS", false))
			{
				bool bScanEndTag;
				return AP_APPLICATION_ERROR_SETAP_APPLICATION_ERROR_REFS_FromXml(
					scanner, out bScanEndTag);
			}
		}
		/// <summary>
		/// Same wrapper scheme as the SHORT-NAME-FRAGMENTS parser, with AP-APPLICATION-ERROR-REF as
		/// the child name.
		/// </summary>
		internal unsafe static AP_APPLICATION_ERROR_SETAP_APPLICATION_ERROR_REFS AP_APPLICATION_ERROR_SETAP_APPLICATION_ERROR_REFS_FromXml(XmlScanner scanner, out bool bScanEndTag)
		{
			AP_APPLICATION_ERROR_SETAP_APPLICATION_ERROR_REFS obj = new AP_APPLICATION_ERROR_SETAP_APPLICATION_ERROR_REFS();
			bScanEndTag = true;
			if (*(scanner.pXml + scanner.i) == '>') {
				scanner.i++;
			} else {
				bScanEndTag = scanner.ScanStartTagEnd ();
			}
			if (bScanEndTag) {
				scanner.nPathIndex++;
				scanner.arPath [scanner.nPathIndex] = "AP-APPLICATION-ERROR-REF";
				while (true) {
					scanner.SetChildXmlNo ();
					// 26 characters cover '<' plus the 25-character name compared below.
					scanner.AcquireCap (26);
					//@"<AP-APPLICATION-ERROR-REF"
					if (*(scanner.pXml + scanner.i) != '<'
						 || *(scanner.pXml + (scanner.i + 1)) != 'A'
						 || (((*((Int64*) (scanner.pXml + (scanner.i + 1)))) ^ 0x0041002D00500041L)
						 | ((*((Int64*) (scanner.pXml + (scanner.i + 5)))) ^ 0x0049004C00500050L)
						 | ((*((Int64*) (scanner.pXml + (scanner.i + 9)))) ^ 0x0049005400410043L)
						 | ((*((Int64*) (scanner.pXml + (scanner.i + 13)))) ^ 0x0045002D004E004FL)
						 | ((*((Int64*) (scanner.pXml + (scanner.i + 17)))) ^ 0x0052004F00520052L)
						 | ((*((Int64*) (scanner.pXml + (scanner.i + 21)))) ^ 0x004600450052002DL)) != 0
						 || !scanner.IncrPathIndex(25))
					{
						break;
					}
					// Leaves scanner.i at the first attribute or at '>' for the reference parser.
					scanner.i += 25;
					if (obj.m_AP_APPLICATION_ERROR_REF == null)
					{
						obj.m_AP_APPLICATION_ERROR_REF = new List<AP_APPLICATION_ERROR_SETAP_APPLICATION_ERROR_REFSAP_APPLICATION_ERROR_REF>();
					}
					bool bChildScanEndTag;
					obj.m_AP_APPLICATION_ERROR_REF.Add(AP_APPLICATION_ERROR_SETAP_APPLICATION_ERROR_REFSAP_APPLICATION_ERROR_REF.AP_APPLICATION_ERROR_SETAP_APPLICATION_ERROR_REFSAP_APPLICATION_ERROR_REF_FromXml(scanner, out bChildScanEndTag));
					// A child ended by '/>' needs no closing tag.
					if (bChildScanEndTag) {
						scanner.AcquireCap (27);
						//@"</AP-APPLICATION-ERROR-REF"
						if (((*((UInt32*) (scanner.pXml + scanner.i)) ^ 0x002F003CU)
						 | ((*((Int64*) (scanner.pXml + (scanner.i + 2)))) ^ 0x0041002D00500041L)
						 | ((*((Int64*) (scanner.pXml + (scanner.i + 6)))) ^ 0x0049004C00500050L)
						 | ((*((Int64*) (scanner.pXml + (scanner.i + 10)))) ^ 0x0049005400410043L)
						 | ((*((Int64*) (scanner.pXml + (scanner.i + 14)))) ^ 0x0045002D004E004FL)
						 | ((*((Int64*) (scanner.pXml + (scanner.i + 18)))) ^ 0x0052004F00520052L)
						 | ((*((Int64*) (scanner.pXml + (scanner.i + 22)))) ^ 0x004600450052002DL)) != 0)
						{
							scanner.ScanError("AP-APPLICATION-ERROR-REF");
						}
						// Moves past '</' and the name, then finishes the end tag.
						scanner.i += 26;
						if (*(scanner.pXml + scanner.i) == '>') {
							scanner.i++;
						} else {
							scanner.ScanEndTag ();
						}
					}
				}
				if (obj.m_AP_APPLICATION_ERROR_REF != null)
				{
					obj.m_AP_APPLICATION_ERROR_REF.TrimExcess();
				}
				// Pops the child name pushed before the loop.
				scanner.nPathIndex--;
				scanner.SetChildXmlNo ();
			} else {
				scanner.SetChildXmlNo ();
			}
			return obj;
		}
	}
}
