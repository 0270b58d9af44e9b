/*
 * Converts two element types and one list wrapper between objects and XML text. ToXml and WriteXml
 * emit a start tag with optional xsi:type, S and T attributes, then the non-null children in a
 * fixed order, then the end tag. FromXml opens an XmlDeserializer over a string and hands it to
 * ScanXml. ScanXml moves the scanner's shared cursor s.i forward by comparing raw UTF-16 memory
 * against packed constants. Each nested type's ScanXml reports through its out flag whether its
 * caller must still consume a closing tag, and the caller acts on it.
 */
using XmlDeserializer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SUPPORT_INFO_BYTE;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	#region ARObjects
	#region Elements

	#region DIAGNOSTIC_SUPPORT_INFO_BYTE

	public partial class DIAGNOSTIC_SUPPORT_INFO_BYTE : ARObjectBase
	{
		#region POSITION

		/// <summary>
		/// Optional child; when null, WriteXml omits it, and ScanXml leaves it null unless the
		/// element appears in its expected place.
		/// </summary>
		protected POSITIVE_INTEGER m_POSITION;

		public POSITIVE_INTEGER POSITION { get => m_POSITION; set => m_POSITION = value; }

		#endregion
		#region SIZE

		protected POSITIVE_INTEGER m_SIZE;

		public POSITIVE_INTEGER SIZE { get => m_SIZE; set => m_SIZE = value; }

		#endregion

		/// <summary>
		/// Public entry point: runs LibraryGuard.Check before writing, then adds a CRLF after the
		/// end tag that WriteXml leaves off.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag
			, string sType)
		{
			LibraryGuard.Check();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Writes attributes, then the POSITION and SIZE children in that order, so ScanXml can
		/// read the output back in the same fixed order.
		/// </summary>
		internal void
			WriteXml(XmlStreamWriter sbXml, string sTag
			, string sType)
		{
			// Reserves space for the tag, eight units per S and T character and fixed overhead;
			// with a one-character tag and no attributes this gives 5+1+5+0+5+0+28+12 = 56.
			var cbSink = 5 + sTag.Length + 5
				+ (m_S != null ? m_S.Length << 3 : 0) + 5
				+ (m_T != null ? m_T.Length << 3 : 0) + 28 + 12;

			sbXml.EnsureCapacity((uint)cbSink);

			sbXml.Append('<');
			sbXml.Append(sTag);

			// xsi:type is written only when the caller expects some other type name, so an element
			// of its own declared type carries no type attribute.
			if (sType != "DIAGNOSTIC-SUPPORT-INFO-BYTE")
			{
				sbXml.Append(" xsi:type=\"");
				sbXml.Append("DIAGNOSTIC-SUPPORT-INFO-BYTE");
				sbXml.Append('\"');
			}
			// S and T go through AppendEscaped, since they are free text inside double quotes.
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

			sbXml.Append('>', '\r', '\n');

			if (m_POSITION != null)
			{
				m_POSITION.ToXml(sbXml, "POSITION", "POSITIVE-INTEGER");
			}

			if (m_SIZE != null)
			{
				m_SIZE.ToXml(sbXml, "SIZE", "POSITIVE-INTEGER");
			}

			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Scans a standalone string; the out flag from ScanXml is dropped because no enclosing
		/// element is waiting for a closing tag.
		/// </summary>
		public static DIAGNOSTIC_SUPPORT_INFO_BYTE FromXml(string sXml)
		{
			LibraryGuard.Check();
			using (var s = new XmlDeserializer(sXml, "DIAGNOSTIC-SUPPORT-INFO-BYTE", false))
			{
				bool bScanEndTag;
				return ScanXml(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Expects the cursor to sit just past the tag name. It reads attributes until '&gt;' or
		/// '/&gt;', then optional children in fixed order, and leaves the cursor on this element's
		/// own closing tag for the caller to match.
		/// </summary>
		internal static unsafe DIAGNOSTIC_SUPPORT_INFO_BYTE ScanXml(XmlDeserializer s
			, out bool bScanEndTag)
		{
			var oResult = new DIAGNOSTIC_SUPPORT_INFO_BYTE();

			Boolean bAttS = false;
			Boolean bAttT = false;

			// Each pass reads one attribute; order between S and T is free, but a repeat of either
			// is rejected.
			while (true)
			{
				{
					s.WhiteSpace();
					s.LengthCheck(2);
					s.attribute = "S";
					// A UInt32 read compares two UTF-16 characters at once, the attribute name and
					// the character after it, so s.i += 2 skips both before the value is read.
					if (*(UInt32*)(s.xml + s.i) == 0x3D0053)
					{
						s.i += 2;
						if (bAttS)
						{
							throw new XmlScanException(Error.duplicate_attr, "S", s.xmlEscape);
						}
						oResult.m_S = s.XMLString();
						bAttS = true;
					}
					else
					{
						s.attribute = "T";
						if (*(UInt32*)(s.xml + s.i) == 0x3D0054)
						{
							s.i += 2;
							if (bAttT)
							{
								throw new XmlScanException(Error.duplicate_attr, "T", s.xmlEscape);
							}
							oResult.m_T = s.XMLString();
							bAttT = true;
						}
						else
						{
							// Only the end of the start tag ends the loop; any other unmatched
							// character goes to s.Unexpected.
							if (*(char*)(s.xml + s.i) == '>' || (*(char*)(s.xml + s.i) == '/' && *(char*)(s.xml + s.i + 1) == '>'))
								break;
							s.Unexpected();
						}
					}
				}
			}
			// Clears the attribute name set during the loop, since the scanner carries it across
			// calls.
			s.attribute = null;

			// A plain '>' means children may follow; any other ending is resolved by s.EndTag,
			// whose result also becomes the out flag.
			bScanEndTag = true;
			if (*(char*)(s.xml + s.i) == '>')
				s.i++;
			else
				bScanEndTag = s.EndTag();

			if (bScanEndTag)
			{
				s.WhiteSpace();
				// Pushes the child name onto s.pathTag only while that child is tried, and pops it
				// again whether or not it matched.
				s.path++;
				s.pathTag[s.path] = "POSITION";
				s.LengthCheck(10);
				// XOR-ing two 64-bit reads against constants and OR-ing the results gives zero
				// only when every character matches. ArcheType is evaluated last, only after the
				// characters agree.
				if (*(char*)(s.xml + s.i) == '<' && *(char*)(s.xml + (s.i + 1)) == 'P' && ((*(Int64*)(s.xml + (s.i + 1)) ^ 0x00490053004F0050L) | (*(Int64*)(s.xml + (s.i + 5)) ^ 0x004E004F00490054L)) == 0L && s.ArcheType(9))
				{
					// Moves past '<' and the name so that the child's ScanXml starts at its
					// attributes.
					s.i += 9;
					Boolean bBool;
					oResult.m_POSITION = POSITIVE_INTEGER.ScanXml(s, out bBool);

					// Only a child that was not closed inside its own start tag needs its closing
					// tag matched here.
					if (bBool)
					{
						s.LengthCheck(11);
						// The closing-tag check uses the same XOR/OR test; any mismatch is
						// reported through MissingTag.
						if ((((uint)*(UInt32*)(s.xml + s.i) ^ 0x2F003C) | (*(Int64*)(s.xml + (s.i + 2)) ^ 0x00490053004F0050L) | (*(Int64*)(s.xml + (s.i + 6)) ^ 0x004E004F00490054L)) != 0L)
						{
							s.MissingTag("POSITION");
						}
						// Skips the closing-tag characters, then takes '>' directly or leaves any
						// trailing content to SkipEndTag.
						s.i += 10;
						if (*(char*)(s.xml + s.i) == '>')
							s.i++;
						else
							s.SkipEndTag();
					}
				}
				// If POSITION was absent, nothing but whitespace has been consumed, so SIZE is
				// tried at the same spot.
				s.path--;
				s.WhiteSpace();
				s.path++;
				s.pathTag[s.path] = "SIZE";
				s.LengthCheck(6);
				// SIZE is only looked for after POSITION. If SIZE comes first it is not matched,
				// and both fields remain null.
				if (*(char*)(s.xml + s.i) == '<' && *(char*)(s.xml + (s.i + 1)) == 'S' && (*(Int64*)(s.xml + (s.i + 1)) ^ 0x0045005A00490053L) == 0L && s.ArcheType(5))
				{
					s.i += 5;
					Boolean bBool;
					oResult.m_SIZE = POSITIVE_INTEGER.ScanXml(s, out bBool);

					if (bBool)
					{
						s.LengthCheck(7);
						if (((Int64)((uint)*(UInt32*)(s.xml + s.i) ^ 0x2F003C) | (*(Int64*)(s.xml + (s.i + 2)) ^ 0x0045005A00490053L)) != 0L)
						{
							s.MissingTag("SIZE");
						}
						s.i += 6;
						if (*(char*)(s.xml + s.i) == '>')
							s.i++;
						else
							s.SkipEndTag();
					}
				}
				// Any element left unmatched stays unconsumed, so the caller sees it at the
				// cursor.
				s.path--;
				s.WhiteSpace();
			}
			else
				s.WhiteSpace();

			return oResult;
		}
	}

	#endregion

	#region DIAGNOSTIC_TEST_IDENTIFIER

	public partial class DIAGNOSTIC_TEST_IDENTIFIER : ARObjectBase
	{
		#region ID

		/// <summary>
		/// Optional child written as ID with its own variation-point type; null means it is neither
		/// written nor found.
		/// </summary>
		protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_ID;

		public POSITIVE_INTEGER_VALUE_VARIATION_POINT ID { get => m_ID; set => m_ID = value; }

		#endregion
		#region UAS_ID

		protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_UAS_ID;

		public POSITIVE_INTEGER_VALUE_VARIATION_POINT UAS_ID { get => m_UAS_ID; set => m_UAS_ID = value; }

		#endregion

		public override void ToXml(XmlStreamWriter sbXml, string sTag
			, string sType)
		{
			LibraryGuard.Check();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void
			WriteXml(XmlStreamWriter sbXml, string sTag
			, string sType)
		{
			// Same sizing scheme as DIAGNOSTIC_SUPPORT_INFO_BYTE, with a fixed overhead of 26
			// instead of 28.
			var cbSink = 5 + sTag.Length + 5
				+ (m_S != null ? m_S.Length << 3 : 0) + 5
				+ (m_T != null ? m_T.Length << 3 : 0) + 26 + 12;

			sbXml.EnsureCapacity((uint)cbSink);

			sbXml.Append('<');
			sbXml.Append(sTag);

			if (sType != "DIAGNOSTIC-TEST-IDENTIFIER")
			{
				sbXml.Append(" xsi:type=\"");
				sbXml.Append("DIAGNOSTIC-TEST-IDENTIFIER");
				sbXml.Append('\"');
			}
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

			sbXml.Append('>', '\r', '\n');

			if (m_ID != null)
			{
				// ID is written before UAS-ID, the order ScanXml requires.
				m_ID.ToXml(sbXml, "ID", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
			}

			if (m_UAS_ID != null)
			{
				m_UAS_ID.ToXml(sbXml, "UAS-ID", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
			}

			sbXml.AppendEndTag(sTag);
		}

		public static DIAGNOSTIC_TEST_IDENTIFIER FromXml(string sXml)
		{
			LibraryGuard.Check();
			using (var s = new XmlDeserializer(sXml, "DIAGNOSTIC-TEST-IDENTIFIER", false))
			{
				bool bScanEndTag;
				return ScanXml(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Same attribute and child scanning as DIAGNOSTIC_SUPPORT_INFO_BYTE.ScanXml, with ID and
		/// UAS-ID as the ordered optional children.
		/// </summary>
		internal static unsafe DIAGNOSTIC_TEST_IDENTIFIER ScanXml(XmlDeserializer s
			, out bool bScanEndTag)
		{
			var oResult = new DIAGNOSTIC_TEST_IDENTIFIER();

			Boolean bAttS = false;
			Boolean bAttT = false;

			while (true)
			{
				{
					s.WhiteSpace();
					s.LengthCheck(2);
					s.attribute = "S";
					if (*(UInt32*)(s.xml + s.i) == 0x3D0053)
					{
						s.i += 2;
						if (bAttS)
						{
							throw new XmlScanException(Error.duplicate_attr, "S", s.xmlEscape);
						}
						oResult.m_S = s.XMLString();
						bAttS = true;
					}
					else
					{
						s.attribute = "T";
						if (*(UInt32*)(s.xml + s.i) == 0x3D0054)
						{
							s.i += 2;
							if (bAttT)
							{
								throw new XmlScanException(Error.duplicate_attr, "T", s.xmlEscape);
							}
							oResult.m_T = s.XMLString();
							bAttT = true;
						}
						else
						{
							if (*(char*)(s.xml + s.i) == '>' || (*(char*)(s.xml + s.i) == '/' && *(char*)(s.xml + s.i + 1) == '>'))
								break;
							s.Unexpected();
						}
					}
				}
			}
			s.attribute = null;

			bScanEndTag = true;
			if (*(char*)(s.xml + s.i) == '>')
				s.i++;
			else
				bScanEndTag = s.EndTag();

			if (bScanEndTag)
			{
				s.WhiteSpace();
				s.path++;
				s.pathTag[s.path] = "ID";
				s.LengthCheck(4);
				// A short name fits in one UInt32 read after '<', so the check needs no 64-bit
				// chunk.
				if (*(char*)(s.xml + s.i) == '<' && *(uint*)(s.xml + (s.i + 1)) == 0x440049 && s.ArcheType(3))
				{
					s.i += 3;
					Boolean bBool;
					oResult.m_ID = POSITIVE_INTEGER_VALUE_VARIATION_POINT.ScanXml(s, out bBool);

					if (bBool)
					{
						s.LengthCheck(5);
						if (*(UInt32*)(s.xml + s.i) != 0x2F003C || *(uint*)(s.xml + (s.i + 2)) != 0x440049)
						{
							s.MissingTag("ID");
						}
						s.i += 4;
						if (*(char*)(s.xml + s.i) == '>')
							s.i++;
						else
							s.SkipEndTag();
					}
				}
				s.path--;
				s.WhiteSpace();
				s.path++;
				s.pathTag[s.path] = "UAS-ID";
				s.LengthCheck(8);
				// The longer name needs one 64-bit read and one 32-bit read, both of which must
				// XOR to zero.
				if (*(char*)(s.xml + s.i) == '<' && *(char*)(s.xml + (s.i + 1)) == 'U' && (*(Int64*)(s.xml + (s.i + 1)) ^ 0x002D005300410055L) == 0L && ((uint)*(UInt32*)(s.xml + (s.i + 5)) ^ 0x440049) == 0L && s.ArcheType(7))
				{
					s.i += 7;
					Boolean bBool;
					oResult.m_UAS_ID = POSITIVE_INTEGER_VALUE_VARIATION_POINT.ScanXml(s, out bBool);

					if (bBool)
					{
						s.LengthCheck(9);
						if ((((uint)*(UInt32*)(s.xml + s.i) ^ 0x2F003C) | (*(Int64*)(s.xml + (s.i + 2)) ^ 0x002D005300410055L) | (UInt32)(*(UInt32*)(s.xml + (s.i + 6)) ^ 0x440049)) != 0L)
						{
							s.MissingTag("UAS-ID");
						}
						s.i += 8;
						if (*(char*)(s.xml + s.i) == '>')
							s.i++;
						else
							s.SkipEndTag();
					}
				}
				s.path--;
				s.WhiteSpace();
			}
			else
				s.WhiteSpace();

			return oResult;
		}
	}

	#endregion

	#endregion

	#region Lists

	#region DIAGNOSTIC_TEST_RESULTSHORT_NAME_FRAGMENTS

	public partial class DIAGNOSTIC_TEST_RESULTSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until the first fragment is scanned, so an empty list and an absent list look
		/// the same.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get => m_SHORT_NAME_FRAGMENT;
			set => m_SHORT_NAME_FRAGMENT = value;
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			LibraryGuard.Check();
			WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void
			WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves only the start tag; each item reserves its own space when written.
			var cbSink = 5 + sTag.Length;

			sbXml.EnsureCapacity((uint)cbSink);

			sbXml.Append('<');
			sbXml.Append(sTag);

			sbXml.Append('>', '\r', '\n');

			// A null list produces an empty wrapper element, and null items inside it are skipped
			// rather than written.
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (var item in m_SHORT_NAME_FRAGMENT)
				{
					if (item != null)
					{
						item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}

			sbXml.AppendEndTag(sTag);
		}

		public static DIAGNOSTIC_TEST_RESULTSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			LibraryGuard.Check();
			// The scanner's expected root name is the wrapper tag, not the class name.
			using (var s = new XmlDeserializer(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return ScanXml(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Unlike the element scanners there is no attribute loop: the cursor must already be at
		/// '&gt;' or at what ListEndTag handles.
		/// </summary>
		internal static unsafe DIAGNOSTIC_TEST_RESULTSHORT_NAME_FRAGMENTS ScanXml(XmlDeserializer s
			, out bool bScanEndTag)
		{
			var oResult = new DIAGNOSTIC_TEST_RESULTSHORT_NAME_FRAGMENTS();

			bScanEndTag = true;
			if (*(char*)(s.xml + s.i) == '>')
				s.i++;
			else
				bScanEndTag = s.ListEndTag();

			if (bScanEndTag)
			{
				// One path entry serves every item, since all items share the same tag.
				s.path++;
				s.pathTag[s.path] = "SHORT-NAME-FRAGMENT";
				// Reads fragments until the next element fails the name check or ArcheType. That
				// element is left unconsumed for the caller.
				while (true)
				{
					s.WhiteSpace();
					s.LengthCheck(21);
					if (*(char*)(s.xml + s.i) != '<' || *(char*)(s.xml + (s.i + 1)) != 'S' || ((*(Int64*)(s.xml + (s.i + 1)) ^ 0x0052004F00480053L) | (*(Int64*)(s.xml + (s.i + 5)) ^ 0x0041004E002D0054L) | (*(Int64*)(s.xml + (s.i + 9)) ^ 0x0046002D0045004DL | *(Int64*)(s.xml + (s.i + 13)) ^ 0x004D004700410052L) | ((uint)*(UInt32*)(s.xml + (s.i + 17)) ^ 0x4E0045) | (UInt32)(*(ushort*)(s.xml + (s.i + 19)) ^ 0x54)) != 0L || !s.ArcheType(20))
						break;
					s.i += 20;
					// The list is created on the first match only, so a wrapper with no items
					// yields a null list.
					if (oResult.m_SHORT_NAME_FRAGMENT == null)
					{
						oResult.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					Boolean bBool;
					oResult.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanXml(s, out bBool));

					if (bBool)
					{
						s.LengthCheck(22);
						if (((((uint)*(UInt32*)(s.xml + s.i) ^ 0x2F003C) | (*(Int64*)(s.xml + (s.i + 2)) ^ 0x0052004F00480053L) | (*(Int64*)(s.xml + (s.i + 6)) ^ 0x0041004E002D0054L) | (*(Int64*)(s.xml + (s.i + 10)) ^ 0x0046002D0045004DL | *(Int64*)(s.xml + (s.i + 14)) ^ 0x004D004700410052L) | ((uint)*(UInt32*)(s.xml + (s.i + 18)) ^ 0x4E0045) | (UInt32)(*(ushort*)(s.xml + (s.i + 20)) ^ 0x54))) != 0L)
						{
							s.MissingTag("SHORT-NAME-FRAGMENT");
						}
						s.i += 21;
						if (*(char*)(s.xml + s.i) == '>')
							s.i++;
						else
							s.SkipEndTag();
					}
				}
				// Releases spare list capacity once the item count is final.
				if (oResult.m_SHORT_NAME_FRAGMENT != null)
				{
					oResult.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.path--;

				s.WhiteSpace();
			}
			else
				s.WhiteSpace();

			return oResult;
		}
	}

	#endregion

	#endregion
	#endregion
}
