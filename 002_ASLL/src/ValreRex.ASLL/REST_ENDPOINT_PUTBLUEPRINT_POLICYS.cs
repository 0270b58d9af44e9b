/*
 * Writes and reads a wrapper element whose content is a sequence of blueprint policy elements of
 * three kinds, kept in one list of base objects in document order. Writing emits the wrapper tag,
 * then writes each item under a fixed tag chosen by its runtime type, then the end tag. Reading
 * starts at FromXml, which builds a scanner and passes it to ReadXmlContent. At each position that
 * loop tries the three kinds in a fixed order, lets the matching child read its own content,
 * checks the child's end tag, and stops at the first position where no kind matches.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REST_ENDPOINT_PUTBLUEPRINT_POLICYS;
using System;
using System.Collections.Generic;
#nullable enable annotations
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class REST_ENDPOINT_PUTBLUEPRINT_POLICYS
	{
		/// <summary>
		/// Stays null until reading finds a child, so an element with no policy children reads back
		/// as null rather than as an empty list.
		/// </summary>
		protected List<ARObjectBase> m_Choice;

		public List<ARObjectBase> Choice
		{
			get
			{
				return m_Choice;
			}
			set
			{
				m_Choice = value;
			}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// The guard runs before anything is written; after the end tag a CR LF pair is
			// appended.
			LicenseGuard.Check();
			this.WriteXmlContent(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
		{
			int nX = 5 + sTag.Length;
			// Reserves room for the opening tag line ('<', the tag, '>' and CR LF) before the
			// appends below.
			sbXml.Ensure((uint)nX);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_Choice != null)
			{
				foreach (ARObjectBase item in m_Choice)
				{
					// The three type tests are independent casts, so items of any other type, and
					// null items, produce no output.
					BLUEPRINT_POLICY_LIST policyList = item as BLUEPRINT_POLICY_LIST;
					if (policyList != null)
					{
						policyList.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
					}
					BLUEPRINT_POLICY_NOT_MODIFIABLE policyNotModifiable = item as BLUEPRINT_POLICY_NOT_MODIFIABLE;
					if (policyNotModifiable != null)
					{
						policyNotModifiable.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
					}
					BLUEPRINT_POLICY_SINGLE policySingle = item as BLUEPRINT_POLICY_SINGLE;
					if (policySingle != null)
					{
						policySingle.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}

		public static REST_ENDPOINT_PUTBLUEPRINT_POLICYS FromXml(string sXml)
		{
			LicenseGuard.Check();
			using XmlScanner r = new XmlScanner(sXml, "BLUEPRINT-POLICYS", false);
			bool bScanEndTag;
			// The end-tag flag is not used here.
			return REST_ENDPOINT_PUTBLUEPRINT_POLICYS.ReadXmlContent(r, out bScanEndTag);
		}

		/// <summary>
		/// Expects the scanner just past this element's tag name. When the returned flag is true,
		/// the caller must match this element's end tag. When ScanAttributes returns false, no
		/// children are read.
		/// </summary>
		internal unsafe static REST_ENDPOINT_PUTBLUEPRINT_POLICYS ReadXmlContent(XmlScanner s, out bool bScanEndTag)
		{
			REST_ENDPOINT_PUTBLUEPRINT_POLICYS entity = new REST_ENDPOINT_PUTBLUEPRINT_POLICYS();
			bScanEndTag = true;
			// A '>' right away means there are no attributes; otherwise ScanAttributes consumes
			// them and decides whether content follows.
			if (s.Buffer[s.Position] == '>')
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ScanAttributes();
			}
			if (bScanEndTag)
			{
				while (true)
				{
					s.SkipWhitespace();
					// Reset on each pass so that each iteration reads at most one child.
					ARObjectBase choice = null;
					// The candidate name is pushed for the duration of the attempt and popped
					// afterwards, whether or not it matched.
					s.TagDepth++;
					s.TagStack[s.TagDepth] = "BLUEPRINT-POLICY-LIST";
					// Makes 23 characters available: the unsafe reads below touch offsets 0 to 21,
					// and IsTagNameEnd inspects offset 22.
					s.Ensure(23u);
					// A match needs '<', the single character checked at offset 18, and every
					// multi-character word equal to its constant; the differences are ORed, so the
					// result is zero only when all of them match. IsTagNameEnd keeps a longer name
					// with the same prefix from matching.
					if ((s.Buffer[s.Position] == '<') && (s.Buffer[s.Position + 18] == 'L')
						&& (*(long*)(s.Buffer + s.Position + 1) - 19422138470236226L | *(long*)(s.Buffer + s.Position + 5) - 21955361721417808L | *(long*)(s.Buffer + s.Position + 9) - 22236866760474708L | *(long*)(s.Buffer + s.Position + 13) - 25051560694841420L | *(long*)(s.Buffer + s.Position + 17) - 23362736604577837L | (long)(uint)(*(ushort*)(s.Buffer + s.Position + 21) - 84)) == 0 && s.IsTagNameEnd(22u))
					{
						s.Position += 22u;
						if (choice != null)
						{
							throw new XmlScanException(Error.DuplicateChoice, "BLUEPRINT-POLICY-LIST", s.Location);
						}
						bool bScanEndTag2;
						choice = BLUEPRINT_POLICY_LIST.ReadXmlContent(s, out bScanEndTag2);
						if (bScanEndTag2)
						{
							s.Ensure(24u);
							// The end-tag test reads the two leading characters as one uint, then
							// the same name words shifted by one; any nonzero difference throws.
							if (((long)(*(uint*)(s.Buffer + s.Position) - 3080252u) | *(long*)(s.Buffer + s.Position + 2) - 19422138470236226L | *(long*)(s.Buffer + s.Position + 6) - 21955361721417808L | *(long*)(s.Buffer + s.Position + 10) - 22236866760474708L | *(long*)(s.Buffer + s.Position + 14) - 25051560694841420L | *(long*)(s.Buffer + s.Position + 18) - 23362736604577837L | (long)(uint)(*(ushort*)(s.Buffer + s.Position + 22) - 84)) != 0)
							{
								s.ThrowEndTagMismatch("BLUEPRINT-POLICY-LIST");
							}
							// Skips the two leading characters and the 21-character name. Then one
							// '>' is consumed directly; otherwise SkipToTagEnd moves to the tag's
							// end.
							s.Position += 23u;
							if (s.Buffer[s.Position] == '>')
							{
								s.Position++;
							}
							else
							{
								s.SkipToTagEnd();
							}
						}
					}
					s.TagDepth--;
					// The later kinds are tried only when the earlier ones did not match, so the
					// order is LIST, then NOT-MODIFIABLE, then SINGLE.
					if (choice == null)
					{
						s.TagDepth++;
						s.TagStack[s.TagDepth] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
						// 33 characters: '<', the 31-character name, and the boundary character
						// that IsTagNameEnd(32) checks.
						s.Ensure(33u);
						if ((s.Buffer[s.Position] == '<') && (s.Buffer[s.Position + 18] == 'N')
							&& (*(long*)(s.Buffer + s.Position + 1) - 19422138470236226L | *(long*)(s.Buffer + s.Position + 5) - 21955361721417808L | *(long*)(s.Buffer + s.Position + 9) - 22236866760474708L | *(long*)(s.Buffer + s.Position + 13) - 25051560694841420L | *(long*)(s.Buffer + s.Position + 17) - 23644237351223341L | *(long*)(s.Buffer + s.Position + 21) - 19140637723787309L | *(long*)(s.Buffer + s.Position + 25) - 18296187023392841L | (long)(*(uint*)(s.Buffer + s.Position + 29) - 4980802u) | (long)(uint)(*(ushort*)(s.Buffer + s.Position + 31) - 69)) == 0 && s.IsTagNameEnd(32u))
						{
							s.Position += 32u;
							if (choice != null)
							{
								throw new XmlScanException(Error.DuplicateChoice, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.Location);
							}
							bool bScanEndTag2;
							choice = BLUEPRINT_POLICY_NOT_MODIFIABLE.ReadXmlContent(s, out bScanEndTag2);
							if (bScanEndTag2)
							{
								// 34 characters cover the two leading characters, the name, and
								// the '>' read after advancing 33.
								s.Ensure(34u);
								if (((long)(*(uint*)(s.Buffer + s.Position) - 3080252u) | *(long*)(s.Buffer + s.Position + 2) - 19422138470236226L | *(long*)(s.Buffer + s.Position + 6) - 21955361721417808L | *(long*)(s.Buffer + s.Position + 10) - 22236866760474708L | *(long*)(s.Buffer + s.Position + 14) - 25051560694841420L | *(long*)(s.Buffer + s.Position + 18) - 23644237351223341L | *(long*)(s.Buffer + s.Position + 22) - 19140637723787309L | *(long*)(s.Buffer + s.Position + 26) - 18296187023392841L | (long)(*(uint*)(s.Buffer + s.Position + 30) - 4980802u) | (long)(uint)(*(ushort*)(s.Buffer + s.Position + 32) - 69)) != 0)
								{
									s.ThrowEndTagMismatch("BLUEPRINT-POLICY-NOT-MODIFIABLE");
								}
								s.Position += 33u;
								if (s.Buffer[s.Position] == '>')
								{
									s.Position++;
								}
								else
								{
									s.SkipToTagEnd();
								}
							}
						}
						s.TagDepth--;
					}
					if (choice == null)
					{
						s.TagDepth++;
						s.TagStack[s.TagDepth] = "BLUEPRINT-POLICY-SINGLE";
						// 25 characters: '<', the 23-character name, and the boundary character at
						// offset 24.
						s.Ensure(25u);
						if ((s.Buffer[s.Position] == '<') && (s.Buffer[s.Position + 18] == 'S')
							&& (*(long*)(s.Buffer + s.Position + 1) - 19422138470236226L | *(long*)(s.Buffer + s.Position + 5) - 21955361721417808L | *(long*)(s.Buffer + s.Position + 9) - 22236866760474708L | *(long*)(s.Buffer + s.Position + 13) - 25051560694841420L | *(long*)(s.Buffer + s.Position + 17) - 21955361721483309L | (long)(*(uint*)(s.Buffer + s.Position + 21) - 4980807u) | (long)(uint)(*(ushort*)(s.Buffer + s.Position + 23) - 69)) == 0 && s.IsTagNameEnd(24u))
						{
							s.Position += 24u;
							if (choice != null)
							{
								throw new XmlScanException(Error.DuplicateChoice, "BLUEPRINT-POLICY-SINGLE", s.Location);
							}
							bool bScanEndTag2;
							choice = BLUEPRINT_POLICY_SINGLE.ReadXmlContent(s, out bScanEndTag2);
							if (bScanEndTag2)
							{
								s.Ensure(26u);
								if (((long)(*(uint*)(s.Buffer + s.Position) - 3080252u) | *(long*)(s.Buffer + s.Position + 2) - 19422138470236226L | *(long*)(s.Buffer + s.Position + 6) - 21955361721417808L | *(long*)(s.Buffer + s.Position + 10) - 22236866760474708L | *(long*)(s.Buffer + s.Position + 14) - 25051560694841420L | *(long*)(s.Buffer + s.Position + 18) - 21955361721483309L | (long)(*(uint*)(s.Buffer + s.Position + 22) - 4980807u) | (long)(uint)(*(ushort*)(s.Buffer + s.Position + 24) - 69)) != 0)
								{
									s.ThrowEndTagMismatch("BLUEPRINT-POLICY-SINGLE");
								}
								s.Position += 25u;
								if (s.Buffer[s.Position] == '>')
								{
									s.Position++;
								}
								else
								{
									s.SkipToTagEnd();
								}
							}
						}
						s.TagDepth--;
					}
					// When nothing matches, the list ends; whatever follows, such as the wrapper's
					// end tag, is left for the caller.
					if (choice == null)
					{
						break;
					}
					if (entity.m_Choice == null)
					{
						entity.m_Choice = new List<ARObjectBase>();
					}
					entity.m_Choice.Add(choice);
				}
				if (entity.m_Choice != null)
				{
					// Shrinks the list's capacity to its count once reading is done.
					entity.m_Choice.TrimExcess();
				}
				// Leaves the scanner on the next markup, ready for the caller's end-tag check.
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return entity;
		}
	}
}
