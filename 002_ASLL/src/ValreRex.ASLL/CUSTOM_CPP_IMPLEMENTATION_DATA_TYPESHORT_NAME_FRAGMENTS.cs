/*
 * Reads and writes two XML container elements: one holds a list of SHORT-NAME-FRAGMENT children,
 * the other a sequence of blueprint policy children of three kinds. Writing goes from ToXml to
 * ToXmlCore, which opens the tag, hands each child to its own ToXml and closes the tag. Reading
 * goes from the string FromXml to the reader-based FromXml. That method walks a shared scanner by
 * moving its pchCurr cursor, matches child tag names by comparing raw UTF-16 memory, and calls
 * each child type's FromXml. The caller then checks the closing tag only when the returned flag
 * says one is expected.
 */
using AdvancedXmlDeserialization = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CUSTOM_CPP_IMPLEMENTATION_DATA_TYPESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class CUSTOM_CPP_IMPLEMENTATION_DATA_TYPESHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until the first child is read or the property is set, so a missing element
		/// and an empty list are not told apart.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return this.m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				this.m_SHORT_NAME_FRAGMENT = value;
			}
		}
		/// <summary>
		/// Same output as ToXmlCore, plus a line break after the closing tag.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			this.ToXmlCore(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}
		/// <summary>
		/// Null list entries are skipped, so writing and then reading again can give a shorter
		/// list.
		/// </summary>
		internal void ToXmlCore(XmlStreamWriter sbXml, string sTag)
		{
			// Space reserved before the opening tag is written, e.g. for the 20-character tag
			// "SHORT-NAME-FRAGMENTS" this is 25.
			int num = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)num);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (this.m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT current in this.m_SHORT_NAME_FRAGMENT)
				{
					if (current != null)
					{
						current.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.WriteEndElement(sTag);
		}
		/// <summary>
		/// Builds a scanner over the whole string with "SHORT-NAME-FRAGMENTS" as the expected root,
		/// then drops the end-tag flag and disposes the scanner when done.
		/// </summary>
		public static CUSTOM_CPP_IMPLEMENTATION_DATA_TYPESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using (AdvancedXmlDeserialization advancedXmlDeserialization = new AdvancedXmlDeserialization(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool flag;
				return FromXml(advancedXmlDeserialization, out flag);
			}
		}
		/// <summary>
		/// Byte address of the character at pchCurr + offset, two bytes per character: with pchCurr
		/// 10 and offset 3 it points 26 bytes past pchBegin.
		/// </summary>
		private static unsafe byte* At(AdvancedXmlDeserialization reader, ulong offset)
		{
			return (byte*)(void*)reader.xStream.pchBegin + (long)((reader.xStream.pchCurr + offset) * 2uL);
		}
		/// <summary>
		/// Expects the cursor just after the element name, inside the opening tag, and leaves it
		/// after the last child it matched and any ignored characters.
		/// </summary>
		internal static unsafe CUSTOM_CPP_IMPLEMENTATION_DATA_TYPESHORT_NAME_FRAGMENTS FromXml(AdvancedXmlDeserialization reader, out bool bScanEndTag)
		{
			CUSTOM_CPP_IMPLEMENTATION_DATA_TYPESHORT_NAME_FRAGMENTS result = new CUSTOM_CPP_IMPLEMENTATION_DATA_TYPESHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// Character code 62 right here means the opening tag ends at once; otherwise
			// ScanElementEnd decides, and a false result means no children are read.
			if (*(ushort*)At(reader, 0uL) == 62)
			{
				reader.xStream.pchCurr++;
			}
			else
			{
				bScanEndTag = reader.ScanElementEnd();
			}
			// The out flag tells the caller whether it must still match this element's closing
			// tag.
			if (bScanEndTag)
			{
				// One level is raised for the whole child loop, and the expected child name is
				// recorded there before each child is parsed; it is lowered again after the loop.
				reader.ElementLevel++;
				reader.ElementNames[reader.ElementLevel] = "SHORT-NAME-FRAGMENT";
				for (;;)
				{
					reader.ScanIgnoredChars();
					// Makes sure enough characters are buffered for the unchecked pointer reads
					// that follow.
					reader.EnsurePendingChars(21uL);
					// Each term subtracts a fixed constant from a character block read from
					// memory, so the OR is zero only when every block matches; the reads overlap,
					// and any mismatch or a failed ConfirmElementCharsForFull ends the loop,
					// leaving the cursor on the unmatched text.
					if (*(ushort*)At(reader, 0uL) != 60
						|| *(ushort*)At(reader, 1uL) != 83
						|| (*(long*)At(reader, 1uL) - 23081287397408851L
							| *(long*)At(reader, 5uL) - 18296208496590932L
							| *(long*)At(reader, 9uL) - 19703441647796301L
							| *(long*)At(reader, 13uL) - 21673878153658450L
							| (long)(ulong)(*(uint*)At(reader, 17uL) - 5111877u)
							| (long)(ulong)(uint)(*(ushort*)At(reader, 19uL) - 84)) != 0L
						|| !reader.ConfirmElementCharsForFull(20uL))
					{
						break;
					}
					// Skips the 20 characters just compared: one lead character plus the
					// 19-character child name, which leaves the cursor where the child's FromXml
					// expects it.
					reader.xStream.pchCurr += 20uL;
					if (result.m_SHORT_NAME_FRAGMENT == null)
					{
						result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					bool hasEndTag;
					// The child reads its own content and reports whether its closing tag is still
					// pending.
					result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(reader, out hasEndTag));
					if (hasEndTag)
					{
						// A closing tag needs 22 characters: a two-character prefix, the
						// 19-character name and one final character.
						reader.EnsurePendingChars(22uL);
						// The same OR-of-differences check as the opening tag, shifted by the
						// two-character prefix; a mismatch is reported through
						// SetElementCharsError instead of stopping the loop.
						if (((long)(ulong)(*(uint*)At(reader, 0uL) - 3080252u)
							| *(long*)At(reader, 2uL) - 23081287397408851L
							| *(long*)At(reader, 6uL) - 18296208496590932L
							| *(long*)At(reader, 10uL) - 19703441647796301L
							| *(long*)At(reader, 14uL) - 21673878153658450L
							| (long)(ulong)(*(uint*)At(reader, 18uL) - 5111877u)
							| (long)(ulong)(uint)(*(ushort*)At(reader, 20uL) - 84)) != 0L)
						{
							reader.SetElementCharsError("SHORT-NAME-FRAGMENT");
						}
						// Moves past the prefix and name, then expects code 62 as the final
						// character.
						reader.xStream.pchCurr += 21uL;
						if (*(ushort*)At(reader, 0uL) == 62)
						{
							reader.xStream.pchCurr++;
						}
						else
						{
							reader.ScanElementCharsError();
						}
					}
				}
				// Shrinks the list to its final count; it stays null if no child matched.
				if (result.m_SHORT_NAME_FRAGMENT != null)
				{
					result.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				reader.ElementLevel--;
				reader.ScanIgnoredChars();
			}
			else
			{
				reader.ScanIgnoredChars();
			}
			return result;
		}
	}
	public partial class CUSTOM_CPP_IMPLEMENTATION_DATA_TYPEBLUEPRINT_POLICYS
	{
		/// <summary>
		/// Holds the parsed policies in document order; which of the three kinds each entry is
		/// shows only at run time.
		/// </summary>
		protected List<ARObjectBase> m_Choice;
		public List<ARObjectBase> Choice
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
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			this.ToXmlCore(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}
		/// <summary>
		/// Each entry is tested against all three policy types in turn and written under that
		/// type's tag; an entry of none of these types writes nothing.
		/// </summary>
		internal void ToXmlCore(XmlStreamWriter sbXml, string sTag)
		{
			int num = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)num);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (this.m_Choice != null)
			{
				foreach (ARObjectBase current in this.m_Choice)
				{
					BLUEPRINT_POLICY_LIST bLUEPRINT_POLICY_LIST = current as BLUEPRINT_POLICY_LIST;
					if (bLUEPRINT_POLICY_LIST != null)
					{
						bLUEPRINT_POLICY_LIST.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
					}
					BLUEPRINT_POLICY_NOT_MODIFIABLE bLUEPRINT_POLICY_NOT_MODIFIABLE = current as BLUEPRINT_POLICY_NOT_MODIFIABLE;
					if (bLUEPRINT_POLICY_NOT_MODIFIABLE != null)
					{
						bLUEPRINT_POLICY_NOT_MODIFIABLE.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
					}
					BLUEPRINT_POLICY_SINGLE bLUEPRINT_POLICY_SINGLE = current as BLUEPRINT_POLICY_SINGLE;
					if (bLUEPRINT_POLICY_SINGLE != null)
					{
						bLUEPRINT_POLICY_SINGLE.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
					}
				}
			}
			sbXml.WriteEndElement(sTag);
		}
		/// <summary>
		/// Like the other string entry point, with "BLUEPRINT-POLICYS" as the expected root.
		/// </summary>
		public static CUSTOM_CPP_IMPLEMENTATION_DATA_TYPEBLUEPRINT_POLICYS FromXml(string sXml)
		{
			using (AdvancedXmlDeserialization advancedXmlDeserialization = new AdvancedXmlDeserialization(sXml, "BLUEPRINT-POLICYS", false))
			{
				bool flag;
				return FromXml(advancedXmlDeserialization, out flag);
			}
		}
		private static unsafe byte* At(AdvancedXmlDeserialization reader, ulong offset)
		{
			return (byte*)(void*)reader.xStream.pchBegin + (long)((reader.xStream.pchCurr + offset) * 2uL);
		}
		/// <summary>
		/// Parses a run of policy children, one per loop pass; the run ends at the first position
		/// where none of the three tags match.
		/// </summary>
		internal static unsafe CUSTOM_CPP_IMPLEMENTATION_DATA_TYPEBLUEPRINT_POLICYS FromXml(AdvancedXmlDeserialization reader, out bool bScanEndTag)
		{
			CUSTOM_CPP_IMPLEMENTATION_DATA_TYPEBLUEPRINT_POLICYS result = new CUSTOM_CPP_IMPLEMENTATION_DATA_TYPEBLUEPRINT_POLICYS();
			bScanEndTag = true;
			if (*(ushort*)At(reader, 0uL) == 62)
			{
				reader.xStream.pchCurr++;
			}
			else
			{
				bScanEndTag = reader.ScanElementEnd();
			}
			if (bScanEndTag)
			{
				for (;;)
				{
					reader.ScanIgnoredChars();
					// Reset on each pass, so it stays null if no alternative matches here.
					ARObjectBase aRObjectBase = null;
					// Each alternative raises the level and records its own tag name only while it
					// is tried, then lowers it again, so a failed try leaves the level unchanged.
					reader.ElementLevel++;
					reader.ElementNames[reader.ElementLevel] = "BLUEPRINT-POLICY-LIST";
					// 23 characters covers the 22-character opening match plus one more; the other
					// alternatives reserve 33 and 25 for the same reason.
					reader.EnsurePendingChars(23uL);
					// The single-character test at offset 18 is a quick filter on the character
					// where the three tag names differ, before the full packed comparison.
					if (*(ushort*)At(reader, 0uL) == 60
						&& *(ushort*)At(reader, 18uL) == 76
						&& (*(long*)At(reader, 1uL) - 19422138470236226L
							| *(long*)At(reader, 5uL) - 21955361721417808L
							| *(long*)At(reader, 9uL) - 22236866760474708L
							| *(long*)At(reader, 13uL) - 25051560694841420L
							| *(long*)At(reader, 17uL) - 23362736604577837L
							| (long)(ulong)(uint)(*(ushort*)At(reader, 21uL) - 84)) == 0L
						&& reader.ConfirmElementCharsForFull(22uL))
					{
						reader.xStream.pchCurr += 22uL;
						if (aRObjectBase != null)
						{
							throw new XmlScanException(Error.MultipleChoice, "BLUEPRINT-POLICY-LIST", reader.lineBegin);
						}
						bool hasListEndTag;
						aRObjectBase = BLUEPRINT_POLICY_LIST.FromXml(reader, out hasListEndTag);
						if (hasListEndTag)
						{
							reader.EnsurePendingChars(24uL);
							if (((long)(ulong)(*(uint*)At(reader, 0uL) - 3080252u)
								| *(long*)At(reader, 2uL) - 19422138470236226L
								| *(long*)At(reader, 6uL) - 21955361721417808L
								| *(long*)At(reader, 10uL) - 22236866760474708L
								| *(long*)At(reader, 14uL) - 25051560694841420L
								| *(long*)At(reader, 18uL) - 23362736604577837L
								| (long)(ulong)(uint)(*(ushort*)At(reader, 22uL) - 84)) != 0L)
							{
								reader.SetElementCharsError("BLUEPRINT-POLICY-LIST");
							}
							reader.xStream.pchCurr += 23uL;
							if (*(ushort*)At(reader, 0uL) == 62)
							{
								reader.xStream.pchCurr++;
							}
							else
							{
								reader.ScanElementCharsError();
							}
						}
					}
					// The NOT-MODIFIABLE and SINGLE tries below run only when the earlier tries
					// found nothing, so the first match in the order LIST, NOT-MODIFIABLE, SINGLE
					// wins.
					reader.ElementLevel--;
					if (aRObjectBase == null)
					{
						reader.ElementLevel++;
						reader.ElementNames[reader.ElementLevel] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
						reader.EnsurePendingChars(33uL);
						if (*(ushort*)At(reader, 0uL) == 60
							&& *(ushort*)At(reader, 18uL) == 78
							&& (*(long*)At(reader, 1uL) - 19422138470236226L
								| *(long*)At(reader, 5uL) - 21955361721417808L
								| *(long*)At(reader, 9uL) - 22236866760474708L
								| *(long*)At(reader, 13uL) - 25051560694841420L
								| *(long*)At(reader, 17uL) - 23644237351223341L
								| *(long*)At(reader, 21uL) - 19140637723787309L
								| *(long*)At(reader, 25uL) - 18296187023392841L
								| (long)(ulong)(*(uint*)At(reader, 29uL) - 4980802u)
								| (long)(ulong)(uint)(*(ushort*)At(reader, 31uL) - 69)) == 0L
							&& reader.ConfirmElementCharsForFull(32uL))
						{
							reader.xStream.pchCurr += 32uL;
							if (aRObjectBase != null)
							{
								throw new XmlScanException(Error.MultipleChoice, "BLUEPRINT-POLICY-NOT-MODIFIABLE", reader.lineBegin);
							}
							bool hasNotModifiableEndTag;
							aRObjectBase = BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXml(reader, out hasNotModifiableEndTag);
							if (hasNotModifiableEndTag)
							{
								reader.EnsurePendingChars(34uL);
								if (((long)(ulong)(*(uint*)At(reader, 0uL) - 3080252u)
									| *(long*)At(reader, 2uL) - 19422138470236226L
									| *(long*)At(reader, 6uL) - 21955361721417808L
									| *(long*)At(reader, 10uL) - 22236866760474708L
									| *(long*)At(reader, 14uL) - 25051560694841420L
									| *(long*)At(reader, 18uL) - 23644237351223341L
									| *(long*)At(reader, 22uL) - 19140637723787309L
									| *(long*)At(reader, 26uL) - 18296187023392841L
									| (long)(ulong)(*(uint*)At(reader, 30uL) - 4980802u)
									| (long)(ulong)(uint)(*(ushort*)At(reader, 32uL) - 69)) != 0L)
								{
									reader.SetElementCharsError("BLUEPRINT-POLICY-NOT-MODIFIABLE");
								}
								reader.xStream.pchCurr += 33uL;
								if (*(ushort*)At(reader, 0uL) == 62)
								{
									reader.xStream.pchCurr++;
								}
								else
								{
									reader.ScanElementCharsError();
								}
							}
						}
						reader.ElementLevel--;
					}
					if (aRObjectBase == null)
					{
						reader.ElementLevel++;
						reader.ElementNames[reader.ElementLevel] = "BLUEPRINT-POLICY-SINGLE";
						reader.EnsurePendingChars(25uL);
						if (*(ushort*)At(reader, 0uL) == 60
							&& *(ushort*)At(reader, 18uL) == 83
							&& (*(long*)At(reader, 1uL) - 19422138470236226L
								| *(long*)At(reader, 5uL) - 21955361721417808L
								| *(long*)At(reader, 9uL) - 22236866760474708L
								| *(long*)At(reader, 13uL) - 25051560694841420L
								| *(long*)At(reader, 17uL) - 21955361721483309L
								| (long)(ulong)(*(uint*)At(reader, 21uL) - 4980807u)
								| (long)(ulong)(uint)(*(ushort*)At(reader, 23uL) - 69)) == 0L
							&& reader.ConfirmElementCharsForFull(24uL))
						{
							reader.xStream.pchCurr += 24uL;
							if (aRObjectBase != null)
							{
								throw new XmlScanException(Error.MultipleChoice, "BLUEPRINT-POLICY-SINGLE", reader.lineBegin);
							}
							bool hasSingleEndTag;
							aRObjectBase = BLUEPRINT_POLICY_SINGLE.FromXml(reader, out hasSingleEndTag);
							if (hasSingleEndTag)
							{
								reader.EnsurePendingChars(26uL);
								if (((long)(ulong)(*(uint*)At(reader, 0uL) - 3080252u)
									| *(long*)At(reader, 2uL) - 19422138470236226L
									| *(long*)At(reader, 6uL) - 21955361721417808L
									| *(long*)At(reader, 10uL) - 22236866760474708L
									| *(long*)At(reader, 14uL) - 25051560694841420L
									| *(long*)At(reader, 18uL) - 21955361721483309L
									| (long)(ulong)(*(uint*)At(reader, 22uL) - 4980807u)
									| (long)(ulong)(uint)(*(ushort*)At(reader, 24uL) - 69)) != 0L)
								{
									reader.SetElementCharsError("BLUEPRINT-POLICY-SINGLE");
								}
								reader.xStream.pchCurr += 25uL;
								if (*(ushort*)At(reader, 0uL) == 62)
								{
									reader.xStream.pchCurr++;
								}
								else
								{
									reader.ScanElementCharsError();
								}
							}
						}
						reader.ElementLevel--;
					}
					// None of the three tags matched at the cursor, so the run of children has
					// ended.
					if (aRObjectBase == null)
					{
						break;
					}
					// The list is created only once a policy has been read, matching the
					// null-when-empty rule of the other class.
					if (result.m_Choice == null)
					{
						result.m_Choice = new List<ARObjectBase>();
					}
					result.m_Choice.Add(aRObjectBase);
				}
				// No level change here, since each alternative already undid its own increment.
				if (result.m_Choice != null)
				{
					result.m_Choice.TrimExcess();
				}
				reader.ScanIgnoredChars();
			}
			else
			{
				reader.ScanIgnoredChars();
			}
			return result;
		}
	}
}
