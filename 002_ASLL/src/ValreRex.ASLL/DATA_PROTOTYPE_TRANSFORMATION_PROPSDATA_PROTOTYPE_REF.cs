/*
 * Holds one child chosen from two reference element types and converts it to and from XML.
 * ToXmlInternal writes a wrapper element and picks the child's serializer from the runtime type of
 * Choice. FromXmlInternal reads from a shared scanner, tries the two child elements in a fixed
 * order by comparing raw UTF-16 units at uPos, and hands each matched child's body to that type's
 * FromXmlInternal. It accepts at most one child. The scanner's uPos and uNestingLevel are state
 * shared with the child parsers, advanced and restored as each step runs.
 */
using XmlTextScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTYPE_REF;
using System;
using ValreRex.Xml.Helper;
using ValreRex.Xml;
namespace ValreRex.ASLL 
{
	public partial class DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTYPE_REF 
	{
		/// <summary>
		/// Holds the single parsed child. FromXmlInternal leaves it null when neither child element
		/// is present, and ToXmlInternal then writes an element with only CR LF between its tags.
		/// </summary>
		protected ARObjectBase m_Choice = null;
		public ARObjectBase Choice 
		{
			get 
			{
				return this.m_Choice;
			}
			set 
			{
				this.m_Choice = value; 
			}
		}
		/// <summary>
		/// Adds CR LF after the closing tag. ToXmlInternal itself stops right after the closing
		/// tag.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag) 
		{
			ToXmlInternal(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag) 
		{
			// Reserves 5 + tag length units, which covers '<', the tag, '>' and CR LF. For
			// example, an 18-character tag reserves 23.
			int size = 5 + sTag.Length;
			sbXml.EnsureToAdd((uint)size);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			// Dispatches on the runtime type of Choice. Each child gets its element name as both
			// tag and type. Null or any other type writes nothing between the tags.
			switch (m_Choice) 
			{
				case DATA_PROTOTYPE_WITH_APPLICATION_DATA_TYPE_IN_SYSTEM_REF dATA_PROTOTYPE_WITH_APPLICATION_DATA_TYPE_IN_SYSTEM_REF:
					(dATA_PROTOTYPE_WITH_APPLICATION_DATA_TYPE_IN_SYSTEM_REF).ToXml(sbXml, "DATA-PROTOTYPE-WITH-APPLICATION-DATA-TYPE-IN-SYSTEM-REF", "DATA-PROTOTYPE-WITH-APPLICATION-DATA-TYPE-IN-SYSTEM-REF");
					break;
				case IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REF iMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REF:
					(iMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REF).ToXml(sbXml, "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-SYSTEM-REF", "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-SYSTEM-REF");
					break;
			}
			sbXml.Append('<', '/');
			sbXml.Append(sTag);
			sbXml.Append('>');
		}
		public static DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTYPE_REF FromXml(string sXml) 
		{
			// The scanner is disposed when parsing ends, and the end-tag flag from the root call
			// is discarded.
			using( XmlTextScanner sr = new XmlTextScanner(sXml, "DATA-PROTOTYPE-REF", false))
			{
				return FromXmlInternal(sr, out bool bScanEndTag);
			}
		}
		/// <summary>
		/// Expects the scanner at the close of the start tag. bScanEndTag reports whether content
		/// and an end tag follow, and callers in this file use such a flag to decide whether to
		/// match the closing tag.
		/// </summary>
		internal unsafe static DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTYPE_REF FromXmlInternal(XmlTextScanner sr, out bool bScanEndTag) 
		{
			DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTYPE_REF v = new DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTYPE_REF();
			bScanEndTag = true;
			// If the unit at uPos equals 62, it is consumed and content follows. Otherwise
			// ScanEndTagIfEmpty decides, and a false result skips all child parsing, so Choice
			// stays null.
			if (*((UInt16*)sr.DataPtr + sr.uPos) == 62)
			{
				sr.uPos++;
			}
			else
			{
				bScanEndTag = sr.ScanEndTagIfEmpty();
			}
			if (bScanEndTag)
			{
				sr.SkipWhiteChars();
				ARObjectBase item = null;
				// The candidate element name is recorded at the next nesting level before
				// matching. The level is dropped again after the attempt, so uNestingLevel ends at
				// its entry value.
				sr.uNestingLevel++;
				sr.ARObject[sr.uNestingLevel] = "DATA-PROTOTYPE-WITH-APPLICATION-DATA-TYPE-IN-SYSTEM-REF";
				// Makes 57 units readable for the unsafe reads below. These cover a unit at +0,
				// 64-bit words at +1 through +49 (four units each), a 32-bit read at +53 and a
				// unit at +55, which is 56 units matched in all.
				sr.EnsureToScanAny(57);
				// The two single-unit compares reject most non-matching input before the word
				// compares run. Through && short-circuiting, EnsureToScanIf(56) runs only after
				// every compare has matched.
				if (*((UInt16*)sr.DataPtr + sr.uPos) == 60 && *((UInt16*)sr.DataPtr + sr.uPos + 1) == 68 && (*(UInt64*)((UInt16*)sr.DataPtr + sr.uPos + 1) ^ 18296234267705412) == 0 &&
					(*(UInt64*)((UInt16*)sr.DataPtr + sr.uPos + 5) ^ 22236875352703021) == 0 &&
					(*(UInt64*)((UInt16*)sr.DataPtr + sr.uPos + 9) ^ 25051633709678676) == 0 &&
					(*(UInt64*)((UInt16*)sr.DataPtr + sr.uPos + 13) ^ 24488516251877456) == 0 &&
					(*(UInt64*)((UInt16*)sr.DataPtr + sr.uPos + 17) ^ 12666683195129929) == 0 &&
					(*(UInt64*)((UInt16*)sr.DataPtr + sr.uPos + 21) ^ 21392441832636481) == 0 &&
					(*(UInt64*)((UInt16*)sr.DataPtr + sr.uPos + 25) ^ 23644177220960329) == 0 &&
					(*(UInt64*)((UInt16*)sr.DataPtr + sr.uPos + 29) ^ 12666708964606025) == 0 &&
					(*(UInt64*)((UInt16*)sr.DataPtr + sr.uPos + 33) ^ 18296234267705412) == 0 &&
					(*(UInt64*)((UInt16*)sr.DataPtr + sr.uPos + 37) ^ 22518380394446893) == 0 &&
					(*(UInt64*)((UInt16*)sr.DataPtr + sr.uPos + 41) ^ 21955361718992965) == 0 &&
					(*(UInt64*)((UInt16*)sr.DataPtr + sr.uPos + 45) ^ 23362805324513325) == 0 &&
					(*(UInt64*)((UInt16*)sr.DataPtr + sr.uPos + 49) ^ 12666704668983380) == 0 &&
					((*(UInt32*)((UInt16*)sr.DataPtr + sr.uPos + 53) ^ 4522066) | (*((UInt16*)sr.DataPtr + sr.uPos + 55) ^ 70)) == 0 &&
					sr.EnsureToScanIf(56))
				{
					sr.uPos += 56;
					if (item != null)
					{
						throw new XmlScanException(Error.TooManyElements, "DATA-PROTOTYPE-WITH-APPLICATION-DATA-TYPE-IN-SYSTEM-REF", sr.ErrorContext);
					}
					// The child parses its own attributes and content. When scanEndTag0 is false
					// the child closed itself, so no end tag is matched here.
					item = DATA_PROTOTYPE_WITH_APPLICATION_DATA_TYPE_IN_SYSTEM_REF.FromXmlInternal(sr, out bool scanEndTag0);
					if (scanEndTag0)
					{
						// The end tag spans 57 units: a 32-bit read for units 0 and 1, words at +2
						// through +50, a 32-bit read at +54 and a unit at +56. The XOR results are
						// OR-ed, so any differing unit makes the total nonzero and passes the
						// expected name to sr.Expect.
						sr.EnsureToScanAny(58);
						if (((*((UInt32*)((UInt16*)sr.DataPtr + sr.uPos)) ^ 3080252) | 
							(*(Int64*)((UInt16*)sr.DataPtr + sr.uPos + 2) ^ 18296234267705412) |
							(*(Int64*)((UInt16*)sr.DataPtr + sr.uPos + 6) ^ 22236875352703021) |
							(*(Int64*)((UInt16*)sr.DataPtr + sr.uPos + 10) ^ 25051633709678676) |
							(*(Int64*)((UInt16*)sr.DataPtr + sr.uPos + 14) ^ 24488516251877456) |
							(*(Int64*)((UInt16*)sr.DataPtr + sr.uPos + 18) ^ 12666683195129929) |
							(*(Int64*)((UInt16*)sr.DataPtr + sr.uPos + 22) ^ 21392441832636481) |
							(*(Int64*)((UInt16*)sr.DataPtr + sr.uPos + 26) ^ 23644177220960329) |
							(*(Int64*)((UInt16*)sr.DataPtr + sr.uPos + 30) ^ 12666708964606025) |
							(*(Int64*)((UInt16*)sr.DataPtr + sr.uPos + 34) ^ 18296234267705412) |
							(*(Int64*)((UInt16*)sr.DataPtr + sr.uPos + 38) ^ 22518380394446893) |
							(*(Int64*)((UInt16*)sr.DataPtr + sr.uPos + 42) ^ 21955361718992965) |
							(*(Int64*)((UInt16*)sr.DataPtr + sr.uPos + 46) ^ 23362805324513325) |
							(*(Int64*)((UInt16*)sr.DataPtr + sr.uPos + 50) ^ 12666704668983380) |
							(*(UInt32*)((UInt16*)sr.DataPtr + sr.uPos + 54) ^ 4522066) |
							(*((UInt16*)sr.DataPtr + sr.uPos + 56) ^ 70)
							) != 0)
						{
							sr.Expect("DATA-PROTOTYPE-WITH-APPLICATION-DATA-TYPE-IN-SYSTEM-REF");
						}
						// Steps past the 57 matched units. It then consumes a closing unit equal
						// to 62 directly, or leaves anything else to ScanExpectedEndTag.
						sr.uPos += 57;
						if (*((UInt16*)sr.DataPtr + sr.uPos) == 62)
						{
							sr.uPos++;
						}
						else
						{
							sr.ScanExpectedEndTag();
						}
					}
				}
				sr.uNestingLevel--;
				sr.uNestingLevel++;
				sr.ARObject[sr.uNestingLevel] = "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-SYSTEM-REF";
				// Uses the same scheme for the second choice. The opening sequence is 47 units (a
				// unit at +0, words at +1 through +41, a 32-bit read at +45), and the closing
				// sequence is 48 units.
				sr.EnsureToScanAny(48);
				if (*((UInt16*)sr.DataPtr + sr.uPos) == 60 && *((UInt16*)sr.DataPtr + sr.uPos + 1) == 73 && (*(UInt64*)((UInt16*)sr.DataPtr + sr.uPos + 1) ^ 21392441832439881) == 0 &&
					(*(UInt64*)((UInt16*)sr.DataPtr + sr.uPos + 5) ^ 21955344541220933) == 0 &&
					(*(UInt64*)((UInt16*)sr.DataPtr + sr.uPos + 9) ^ 20548034081390676) == 0 &&
					(*(UInt64*)((UInt16*)sr.DataPtr + sr.uPos + 13) ^ 19140491694964815) == 0 &&
					(*(UInt64*)((UInt16*)sr.DataPtr + sr.uPos + 17) ^ 12666653130358849) == 0 &&
					(*(UInt64*)((UInt16*)sr.DataPtr + sr.uPos + 21) ^ 19422116996251732) == 0 &&
					(*(UInt64*)((UInt16*)sr.DataPtr + sr.uPos + 25) ^ 19422099815071789) == 0 &&
					(*(UInt64*)((UInt16*)sr.DataPtr + sr.uPos + 29) ^ 23644233055666253) == 0 &&
					(*(UInt64*)((UInt16*)sr.DataPtr + sr.uPos + 33) ^ 12666708964212781) == 0 &&
					(*(UInt64*)((UInt16*)sr.DataPtr + sr.uPos + 37) ^ 23644254531813459) == 0 &&
					(*(UInt64*)((UInt16*)sr.DataPtr + sr.uPos + 41) ^ 23081141368848453) == 0 &&
					(*(UInt32*)((UInt16*)sr.DataPtr + sr.uPos + 45) ^ 4587589) == 0 &&
					sr.EnsureToScanIf(47))
				{
					sr.uPos += 47;
					// Reached when the first choice already matched, so input with both child
					// elements in this order throws TooManyElements.
					if (item != null)
					{
						throw new XmlScanException(Error.TooManyElements, "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-SYSTEM-REF", sr.ErrorContext);
					}
					item = IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REF.FromXmlInternal(sr, out bool scanEndTag1);
					if (scanEndTag1)
					{
						sr.EnsureToScanAny(49);
						if (((*((UInt32*)((UInt16*)sr.DataPtr + sr.uPos)) ^ 3080252) | 
							(*(Int64*)((UInt16*)sr.DataPtr + sr.uPos + 2) ^ 21392441832439881) |
							(*(Int64*)((UInt16*)sr.DataPtr + sr.uPos + 6) ^ 21955344541220933) |
							(*(Int64*)((UInt16*)sr.DataPtr + sr.uPos + 10) ^ 20548034081390676) |
							(*(Int64*)((UInt16*)sr.DataPtr + sr.uPos + 14) ^ 19140491694964815) |
							(*(Int64*)((UInt16*)sr.DataPtr + sr.uPos + 18) ^ 12666653130358849) |
							(*(Int64*)((UInt16*)sr.DataPtr + sr.uPos + 22) ^ 19422116996251732) |
							(*(Int64*)((UInt16*)sr.DataPtr + sr.uPos + 26) ^ 19422099815071789) |
							(*(Int64*)((UInt16*)sr.DataPtr + sr.uPos + 30) ^ 23644233055666253) |
							(*(Int64*)((UInt16*)sr.DataPtr + sr.uPos + 34) ^ 12666708964212781) |
							(*(Int64*)((UInt16*)sr.DataPtr + sr.uPos + 38) ^ 23644254531813459) |
							(*(Int64*)((UInt16*)sr.DataPtr + sr.uPos + 42) ^ 23081141368848453) |
							(*(UInt32*)((UInt16*)sr.DataPtr + sr.uPos + 46) ^ 4587589)
							) != 0)
						{
							sr.Expect("IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-SYSTEM-REF");
						}
						sr.uPos += 48;
						if (*((UInt16*)sr.DataPtr + sr.uPos) == 62)
						{
							sr.uPos++;
						}
						else
						{
							sr.ScanExpectedEndTag();
						}
					}
				}
				sr.uNestingLevel--;
				// Stores whichever child matched, or null when neither did.
				v.m_Choice = item;
				sr.SkipWhiteChars();
			}
			else
			{
				sr.SkipWhiteChars();
			}
			return v;
		}
	}
}
