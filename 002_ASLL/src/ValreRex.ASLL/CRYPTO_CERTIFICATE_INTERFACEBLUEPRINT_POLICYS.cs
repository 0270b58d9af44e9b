/*
 * Converts a mixed list of blueprint policy objects to and from XML. ToXml writes the start tag,
 * then each entry of Choice whose runtime type is one of three policy classes, each under its own
 * element name, then the end tag. FromXml reads from a native scanner. After the start tag it
 * tries the three child element kinds in a fixed order on each pass, hands a match to that class's
 * FromXml, checks the matching end tag and appends the result. Parsing stops at the first position
 * where no kind matches.
 */
using XmlScannerByteArr = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_CERTIFICATE_INTERFACEBLUEPRINT_POLICYS;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml.Serialization;
using System.Linq;

#pragma warning disable CS0612 // Type or member is obsolete
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace ValreRex.ASLL
{
	public partial class CRYPTO_CERTIFICATE_INTERFACEBLUEPRINT_POLICYS
	{
		#region public instance properties
		/// <summary>
		/// Entries keep document order when parsed. Null means no child was read or set. An entry
		/// that is not one of the three policy types is silently left out when writing.
		/// </summary>
		protected List<ARObjectBase> m_Choice = null;
		public List<ARObjectBase> Choice
		{
			get { return m_Choice; }
			set { m_Choice = value; }
		}
		#endregion public instance properties

		#region public instance methods
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			RuntimeCheck.Verify();
			// The line break is appended here rather than in XmlChildren, so callers of
			// XmlChildren control what follows the end tag.
			XmlChildren(sbXml, sTag); sbXml.Append('\r', '\n');
		} // void ToXml

		internal void XmlChildren(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room in the writer for the start tag and its line break before the three
			// appends below.
			int nLen = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)nLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_Choice != null)
			{
				foreach (ARObjectBase item in m_Choice)
				{
					// Every entry is tested against all three types with 'as'. A null entry, or
					// one of another type, yields no output.
					BLUEPRINT_POLICY_LIST? item1a = item as BLUEPRINT_POLICY_LIST;
					if (item1a is not null)
					{
						item1a.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
					}
					BLUEPRINT_POLICY_NOT_MODIFIABLE? item1b = item as BLUEPRINT_POLICY_NOT_MODIFIABLE;
					if (item1b is not null)
					{
						item1b.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
					}
					BLUEPRINT_POLICY_SINGLE? item1c = item as BLUEPRINT_POLICY_SINGLE;
					if (item1c is not null)
					{
						item1c.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		} // void XmlChildren

		public static CRYPTO_CERTIFICATE_INTERFACEBLUEPRINT_POLICYS FromXml(string sXml)
		{
			RuntimeCheck.Verify();
			using XmlScannerByteArr s = new(sXml, "BLUEPRINT-POLICYS", false);
			// The scanner is disposed when this method returns. The end-tag flag is discarded
			// because the root element has no enclosing parser to act on it.
			return FromXml(s, out bool _);
		}

		/// <summary>
		/// Expects the cursor just past the element name of the start tag. bScanEndTag tells the
		/// caller whether children were scanned and an end tag must still be checked. When
		/// ScanAttributes returns false, the loop is skipped and an empty object is returned.
		/// </summary>
		internal static unsafe CRYPTO_CERTIFICATE_INTERFACEBLUEPRINT_POLICYS FromXml(XmlScannerByteArr s, out bool bScanEndTag)
		{
			CRYPTO_CERTIFICATE_INTERFACEBLUEPRINT_POLICYS t = new();
			bScanEndTag = true;
			// A character of code 62 right after the name means there are no attributes, so the
			// cursor just steps over it.
			if ((*(ushort*) ((byte*)s.pChars + (s.nIdx)*2)) == 62)
			{
				s.nIdx+=1;
			}
			else
			{
				bScanEndTag = s.ScanAttributes();
			}
			if (bScanEndTag)
			{
				while (true)
				{
					s.SkipWhiteSpace();
					// item1 is reset on each pass. Each later alternative runs only while it is
					// still null, so at most one child is read per pass.
					ARObjectBase? item1 = null;
					// Records the element name being tried at a deeper level in the scanner. The
					// level is popped again right after the attempt.
					s.nLevel++;
					s.nOpe[s.nLevel] = "BLUEPRINT-POLICY-LIST";
					// Guarantees enough characters at the cursor for the fixed-offset reads and
					// the IsNameEnd check below.
					s.EnsureCapacity(23);
					// Two single characters are checked first as a quick reject. The rest is
					// compared in 8-byte chunks against constants, and the differences are ORed,
					// so the result is zero only if every chunk matches. IsNameEnd rejects a
					// longer name that merely starts the same way.
					if ((*(ushort*) ((byte*)s.pChars + (s.nIdx)*2)) == 60 && (*(ushort*) ((byte*)s.pChars + (s.nIdx + 18)*2)) == 76 && ((*(long*) ((byte*)s.pChars + (s.nIdx + 1)*2)) - 0x00450055004C0042L | (*(long*) ((byte*)s.pChars + (s.nIdx + 5)*2)) - 0x004E004900520050L | (*(long*) ((byte*)s.pChars + (s.nIdx + 9)*2)) - 0x004F0050002D0054L | (*(long*) ((byte*)s.pChars + (s.nIdx + 13)*2)) - 0x005900430049004CL | (*(long*) ((byte*)s.pChars + (s.nIdx + 17)*2)) - 0x00530049004C002DL | (uint)(*(ushort*) ((byte*)s.pChars + (s.nIdx + 21)*2) - 0x54)) == 0 && s.IsNameEnd(22))
					{
						s.nIdx += 22;
						if (item1 is not null)
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Expected_AppendToScalar, "BLUEPRINT-POLICY-LIST", s.nsLine);
						}
						// The child parser consumes its attributes and content. bScaned true means
						// its end tag is still at the cursor and must be verified here.
						item1 = BLUEPRINT_POLICY_LIST.FromXml(s, out bool bScaned);
						if (bScaned)
						{
							s.EnsureCapacity(24);
							// Compares the whole end tag, starting with its first two characters.
							// Any mismatch throws through ThrowEndTagExpected instead of returning
							// a partial object.
							if (((*(uint*) ((byte*)s.pChars + (s.nIdx)*2) - 0x002F003Cu) | (*(long*) ((byte*)s.pChars + (s.nIdx + 2)*2)) - 0x00450055004C0042L | (*(long*) ((byte*)s.pChars + (s.nIdx + 6)*2)) - 0x004E004900520050L | (*(long*) ((byte*)s.pChars + (s.nIdx + 10)*2)) - 0x004F0050002D0054L | (*(long*) ((byte*)s.pChars + (s.nIdx + 14)*2)) - 0x005900430049004CL | (*(long*) ((byte*)s.pChars + (s.nIdx + 18)*2)) - 0x00530049004C002DL | (uint)(*(ushort*) ((byte*)s.pChars + (s.nIdx + 22)*2) - 0x54)) != 0)
							{
								s.ThrowEndTagExpected("BLUEPRINT-POLICY-LIST");
							}
							s.nIdx += 23;
							// The end tag either closes immediately or SkipToTagClose moves past
							// whatever remains of it.
							if ((*(ushort*) ((byte*)s.pChars + (s.nIdx)*2)) == 62)
							{
								s.nIdx+=1;
							}
							else
							{
								s.SkipToTagClose();
							}
						}
					}
					s.nLevel--;
					// Second alternative, tried only when the first did not match, with the same
					// match, parse and end-tag steps.
					if (item1 is null)
					{
						s.nLevel++;
						s.nOpe[s.nLevel] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
						s.EnsureCapacity(33);
						if ((*(ushort*) ((byte*)s.pChars + (s.nIdx)*2)) == 60 && (*(ushort*) ((byte*)s.pChars + (s.nIdx + 18)*2)) == 78 && ((*(long*) ((byte*)s.pChars + (s.nIdx + 1)*2)) - 0x00450055004C0042L | (*(long*) ((byte*)s.pChars + (s.nIdx + 5)*2)) - 0x004E004900520050L | (*(long*) ((byte*)s.pChars + (s.nIdx + 9)*2)) - 0x004F0050002D0054L | (*(long*) ((byte*)s.pChars + (s.nIdx + 13)*2)) - 0x005900430049004CL | (*(long*) ((byte*)s.pChars + (s.nIdx + 17)*2)) - 0x0054004F004E002DL | (*(long*) ((byte*)s.pChars + (s.nIdx + 21)*2)) - 0x0044004F004D002DL | (*(long*) ((byte*)s.pChars + (s.nIdx + 25)*2)) - 0x0041004900460049L | (*(uint*) ((byte*)s.pChars + (s.nIdx + 29)*2) - 0x004C0042u) | (uint)(*(ushort*) ((byte*)s.pChars + (s.nIdx + 31)*2) - 0x45)) == 0 && s.IsNameEnd(32))
						{
							s.nIdx += 32;
							if (item1 is not null)
							{
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Expected_AppendToScalar, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.nsLine);
							}
							item1 = BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXml(s, out bool bScaned);
							if (bScaned)
							{
								s.EnsureCapacity(34);
								if (((*(uint*) ((byte*)s.pChars + (s.nIdx)*2) - 0x002F003Cu) | (*(long*) ((byte*)s.pChars + (s.nIdx + 2)*2)) - 0x00450055004C0042L | (*(long*) ((byte*)s.pChars + (s.nIdx + 6)*2)) - 0x004E004900520050L | (*(long*) ((byte*)s.pChars + (s.nIdx + 10)*2)) - 0x004F0050002D0054L | (*(long*) ((byte*)s.pChars + (s.nIdx + 14)*2)) - 0x005900430049004CL | (*(long*) ((byte*)s.pChars + (s.nIdx + 18)*2)) - 0x0054004F004E002DL | (*(long*) ((byte*)s.pChars + (s.nIdx + 22)*2)) - 0x0044004F004D002DL | (*(long*) ((byte*)s.pChars + (s.nIdx + 26)*2)) - 0x0041004900460049L | (*(uint*) ((byte*)s.pChars + (s.nIdx + 30)*2) - 0x004C0042u) | (uint)(*(ushort*) ((byte*)s.pChars + (s.nIdx + 32)*2) - 0x45)) != 0)
								{
									s.ThrowEndTagExpected("BLUEPRINT-POLICY-NOT-MODIFIABLE");
								}
								s.nIdx += 33;
								if ((*(ushort*) ((byte*)s.pChars + (s.nIdx)*2)) == 62)
								{
									s.nIdx+=1;
								}
								else
								{
									s.SkipToTagClose();
								}
							}
						}
						s.nLevel--;
					}
					// Third alternative, following the same pattern.
					if (item1 is null)
					{
						s.nLevel++;
						s.nOpe[s.nLevel] = "BLUEPRINT-POLICY-SINGLE";
						s.EnsureCapacity(25);
						if ((*(ushort*) ((byte*)s.pChars + (s.nIdx)*2)) == 60 && (*(ushort*) ((byte*)s.pChars + (s.nIdx + 18)*2)) == 83 && ((*(long*) ((byte*)s.pChars + (s.nIdx + 1)*2)) - 0x00450055004C0042L | (*(long*) ((byte*)s.pChars + (s.nIdx + 5)*2)) - 0x004E004900520050L | (*(long*) ((byte*)s.pChars + (s.nIdx + 9)*2)) - 0x004F0050002D0054L | (*(long*) ((byte*)s.pChars + (s.nIdx + 13)*2)) - 0x005900430049004CL | (*(long*) ((byte*)s.pChars + (s.nIdx + 17)*2)) - 0x004E00490053002DL | (*(uint*) ((byte*)s.pChars + (s.nIdx + 21)*2) - 0x004C0047u) | (uint)(*(ushort*) ((byte*)s.pChars + (s.nIdx + 23)*2) - 0x45)) == 0 && s.IsNameEnd(24))
						{
							s.nIdx += 24;
							if (item1 is not null)
							{
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Expected_AppendToScalar, "BLUEPRINT-POLICY-SINGLE", s.nsLine);
							}
							item1 = BLUEPRINT_POLICY_SINGLE.FromXml(s, out bool bScaned);
							if (bScaned)
							{
								s.EnsureCapacity(26);
								if (((*(uint*) ((byte*)s.pChars + (s.nIdx)*2) - 0x002F003Cu) | (*(long*) ((byte*)s.pChars + (s.nIdx + 2)*2)) - 0x00450055004C0042L | (*(long*) ((byte*)s.pChars + (s.nIdx + 6)*2)) - 0x004E004900520050L | (*(long*) ((byte*)s.pChars + (s.nIdx + 10)*2)) - 0x004F0050002D0054L | (*(long*) ((byte*)s.pChars + (s.nIdx + 14)*2)) - 0x005900430049004CL | (*(long*) ((byte*)s.pChars + (s.nIdx + 18)*2)) - 0x004E00490053002DL | (*(uint*) ((byte*)s.pChars + (s.nIdx + 22)*2) - 0x004C0047u) | (uint)(*(ushort*) ((byte*)s.pChars + (s.nIdx + 24)*2) - 0x45)) != 0)
								{
									s.ThrowEndTagExpected("BLUEPRINT-POLICY-SINGLE");
								}
								s.nIdx += 25;
								if ((*(ushort*) ((byte*)s.pChars + (s.nIdx)*2)) == 62)
								{
									s.nIdx+=1;
								}
								else
								{
									s.SkipToTagClose();
								}
							}
						}
						s.nLevel--;
					}
					// No alternative matched, so the loop ends and the cursor stays on the
					// unmatched text for the caller.
					if (item1 is null)
					{
						break;
					}
					// The list is created lazily, so an element without children leaves Choice
					// null.
					if (t.m_Choice is null)
					{
						t.m_Choice = new List<ARObjectBase>();
					}
					t.m_Choice.Add(item1);
				}
				if (t.m_Choice != null)
				{
					// Drops spare list capacity once parsing is done.
					t.m_Choice.TrimExcess();
				}
				s.SkipWhiteSpace();
			}
			else
			{
				s.SkipWhiteSpace();
			}
			return t;
		} // CRYPTO_CERTIFICATE_INTERFACEBLUEPRINT_POLICYS FromXml
		#endregion public instance methods

	} // class CRYPTO_CERTIFICATE_INTERFACEBLUEPRINT_POLICYS

} // ValreRex.ASLL
