/*
 * Converts between a list of AUTOSAR_ENGINEERING_OBJECT items and an element whose children are
 * AUTOSAR-ENGINEERING-OBJECT elements. ToXml writes the start tag and a line break, hands each
 * non-null item to its own ToXml, then closes the tag. FromXml moves the scanner's shared cursor
 * (s.p, s.i) past the start tag, matches each child start tag, lets the child's FromXml advance
 * the cursor, and then checks the child's end tag. When the child reports bScanEndTag2, it must
 * leave s.i exactly at "</AUTOSAR-ENGINEERING-OBJECT", because that is where this loop looks.
 */
using XmlCharPtr = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CODEARTIFACT_DESCRIPTORS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class CODEARTIFACT_DESCRIPTORS
	{
		/// <summary>
		/// Stays null when the element is self-closing or has no matching children, and ToXml then
		/// writes only the start and end tags.
		/// </summary>
		protected List<AUTOSAR_ENGINEERING_OBJECT> m_AUTOSAR_ENGINEERING_OBJECT;
		public List<AUTOSAR_ENGINEERING_OBJECT> AUTOSAR_ENGINEERING_OBJECT
		{
			get
			{
				return m_AUTOSAR_ENGINEERING_OBJECT;
			}
			set
			{
				m_AUTOSAR_ENGINEERING_OBJECT = value;
			}
		}
		#region "ToXml"
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			unsafe
			{
				ToXml_Internal(sbXml, sTag);
				sbXml.Write("\r\n");
			}
		}
		unsafe internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for '<', the tag, '>' and CRLF, for example 2 + 1 + 20 + 2 = 25 for a
			// 20-char tag.
			int iL = 2 + 1 + sTag.Length + 2;
			sbXml.FastEnsureCapacity((UInt32)(iL));
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (m_AUTOSAR_ENGINEERING_OBJECT != null)
			{
				foreach (AUTOSAR_ENGINEERING_OBJECT inst in m_AUTOSAR_ENGINEERING_OBJECT)
				{
					// Null entries are skipped, so they do not survive a write and read back.
					if (inst == null)
						continue;
					inst.ToXml(sbXml, @"AUTOSAR-ENGINEERING-OBJECT", @"AUTOSAR-ENGINEERING-OBJECT");
				}
			}
			sbXml.WriteEndTag(sTag);
		}
		#endregion "ToXml"
		#region "FromXml"
		public static CODEARTIFACT_DESCRIPTORS FromXml(string sXml)
		{
			unsafe
			{
				// The out flag is discarded because at top level no caller has an end tag left to
				// consume.
				using (XmlCharPtr s = new XmlCharPtr(sXml, @"ARTIFACT-DESCRIPTORS", false))
				{
					Boolean bScanEndTag;
					return FromXml(s, out bScanEndTag);
				}
			}
		}
		/// <summary>
		/// Expects s.i just after the tag name. bScanEndTag tells the caller whether a separate end
		/// tag follows that the caller must check, and on return s.i is past whitespace at the
		/// first content that is not a matching child.
		/// </summary>
		unsafe internal static CODEARTIFACT_DESCRIPTORS FromXml(XmlCharPtr s, out Boolean bScanEndTag)
		{
			CODEARTIFACT_DESCRIPTORS inst = new CODEARTIFACT_DESCRIPTORS();
			bScanEndTag = true;
			// An immediate '>' ends the start tag. Anything else goes to ScanStartTagEnd, whose
			// result decides whether children are read.
			if (*(s.p + s.i) == XmlParser.CHAR_GREATER)
				s.i += 1;
			else
				bScanEndTag = s.ScanStartTagEnd();
			if (bScanEndTag)
			{
				// Pushes the child name on the scanner's tag stack for the loop, and the decrement
				// after the loop pops it again.
				s.tagIndex += 1;
				s.tagLabels[s.tagIndex] = @"AUTOSAR-ENGINEERING-OBJECT";
				for (; ; )
				{
					s.SkipWhiteSpaceIfAny();
					// 28 chars cover '<', the 26-char name and the one char after it that
					// IsTagNameEnd(27) inspects.
					s.FastEnsureCapacity(28);
					// Compares four UTF-16 chars per UInt64, first char in the low 16 bits,
					// matching a little-endian read at offsets 1, 5, …, 21, then the last two
					// chars as a UInt32 at 25, so 27 = '<' + 26 chars.
					if (*(s.p + s.i) == '<' &&
						(((((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[0])) << 0) |
						  (((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[1])) << 16) |
						  (((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[2])) << 32) |
						  (((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[3])) << 48)) == ((UInt64)(*((UInt64*)(s.p + (s.i + 1))))))
							&&
							(((((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[4])) << 0) |
							  (((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[5])) << 16) |
							  (((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[6])) << 32) |
							  (((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[7])) << 48)) == ((UInt64)(*((UInt64*)(s.p + (s.i + 5))))))
						&&
						(((((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[8])) << 0) |
						  (((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[9])) << 16) |
						  (((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[10])) << 32) |
						  (((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[11])) << 48)) == ((UInt64)(*((UInt64*)(s.p + (s.i + 9))))))
					&&
					(((((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[12])) << 0) |
					  (((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[13])) << 16) |
					  (((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[14])) << 32) |
					  (((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[15])) << 48)) == ((UInt64)(*((UInt64*)(s.p + (s.i + 13))))))
				&&
				(((((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[16])) << 0) |
				  (((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[17])) << 16) |
				  (((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[18])) << 32) |
				  (((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[19])) << 48)) == ((UInt64)(*((UInt64*)(s.p + (s.i + 17))))))
			&&
			(((((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[20])) << 0) |
			  (((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[21])) << 16) |
			  (((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[22])) << 32) |
			  (((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[23])) << 48)) == ((UInt64)(*((UInt64*)(s.p + (s.i + 21))))))
		&&
		(((((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[24])) << 0) |
		  (((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[25])) << 16)) == ((UInt64)(*((UInt32*)(s.p + (s.i + 25))))))
	&&
	s.IsTagNameEnd(27))
					{
						s.i += 27;
						if (inst.m_AUTOSAR_ENGINEERING_OBJECT == null)
							inst.m_AUTOSAR_ENGINEERING_OBJECT = new List<AUTOSAR_ENGINEERING_OBJECT>();
						Boolean bScanEndTag2;
						inst.m_AUTOSAR_ENGINEERING_OBJECT.Add(ValreRex.ASLL.AUTOSAR_ENGINEERING_OBJECT.FromXml(s, out bScanEndTag2));
						if (bScanEndTag2)
						{
							s.FastEnsureCapacity(29);
							// Expects "</" and the 26-char name at offsets 2 onward, packed the
							// same way, and any mismatch goes to ErrorEndTagExpected. 29 = 28
							// chars plus the closing '>'.
							if (*((UInt32*)(s.p + s.i)) != ((((UInt32)(@"</"[1])) << 16) | (UInt32)(@"</"[0]))
								||
								(((((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[0])) << 0) |
								 (((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[1])) << 16) |
								 (((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[2])) << 32) |
								 (((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[3])) << 48)) != ((UInt64)(*((UInt64*)(s.p + (s.i + 2))))))
								||
								(((((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[4])) << 0) |
								  (((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[5])) << 16) |
								  (((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[6])) << 32) |
								  (((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[7])) << 48)) != ((UInt64)(*((UInt64*)(s.p + (s.i + 6))))))
							||
							(((((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[8])) << 0) |
							  (((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[9])) << 16) |
							  (((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[10])) << 32) |
							  (((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[11])) << 48)) != ((UInt64)(*((UInt64*)(s.p + (s.i + 10))))))
						||
						(((((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[12])) << 0) |
						  (((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[13])) << 16) |
						  (((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[14])) << 32) |
						  (((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[15])) << 48)) != ((UInt64)(*((UInt64*)(s.p + (s.i + 14))))))
					||
					(((((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[16])) << 0) |
					  (((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[17])) << 16) |
					  (((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[18])) << 32) |
					  (((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[19])) << 48)) != ((UInt64)(*((UInt64*)(s.p + (s.i + 18))))))
				||
				(((((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[20])) << 0) |
				  (((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[21])) << 16) |
				  (((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[22])) << 32) |
				  (((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[23])) << 48)) != ((UInt64)(*((UInt64*)(s.p + (s.i + 22))))))
			||
			(((((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[24])) << 0) |
			  (((UInt64)(@"AUTOSAR-ENGINEERING-OBJECT"[25])) << 16)) != ((UInt64)(*((UInt32*)(s.p + (s.i + 26)))))))
							{
								s.ErrorEndTagExpected(@"AUTOSAR-ENGINEERING-OBJECT");
							}
							// Skips "</" and the name (2 + 26 = 28). A '>' is consumed here, and
							// anything else goes to ScanStartTagEnd_PartialError2.
							s.i += 28;
							if (*(s.p + s.i) == XmlParser.CHAR_GREATER)
								s.i += 1;
							else
								s.ScanStartTagEnd_PartialError2();
						}
					}
					else
					{
						// Anything else, normally the parent's own end tag, ends the child list
						// and is left for the caller.
						break;
					}
				}
				if (inst.m_AUTOSAR_ENGINEERING_OBJECT != null)
				{
					inst.m_AUTOSAR_ENGINEERING_OBJECT.TrimExcess();
				}
				s.tagIndex -= 1;
				s.SkipWhiteSpaceIfAny();
			}
			else
			{
				s.SkipWhiteSpaceIfAny();
			}
			return inst;
		}
		#endregion "FromXml/unsafe"
	}
}
