/*
 * Reads and writes a container element whose only content is a list of TRIGGER-REF-CONDITIONAL
 * children. Writing emits the open tag, each non-null child and the end tag. Parsing closes the
 * start tag and raises parser.Depth while recording the expected child name. It then collects
 * children for as long as the next tag matches, passing each to
 * TRIGGER_REF_CONDITIONAL.ParseElement and checking its end tag. Finally it restores Depth.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_SCHEDULABLE_ENTITYISSUED_TRIGGERS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

using ValreRex.ASLL;
namespace ValreRex.ASLL
{
	public partial class BSW_SCHEDULABLE_ENTITYISSUED_TRIGGERS
	{
		/// <summary>
		/// Created lazily on the first parsed child, so it stays null when the element has no
		/// children; WriteElement accepts null.
		/// </summary>
		protected List<TRIGGER_REF_CONDITIONAL> m_TRIGGER_REF_CONDITIONAL;
		public List<TRIGGER_REF_CONDITIONAL> TRIGGER_REF_CONDITIONAL { get => m_TRIGGER_REF_CONDITIONAL; set => m_TRIGGER_REF_CONDITIONAL = value; }
		//
		// <ISSUED-TRIGGERS>
		//
		public unsafe void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeCheck.Verify();
			WriteElement(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		internal unsafe void WriteElement(XmlStreamWriter sbXml, string sTag)
		{
			// Only the opening tag is reserved here: 5 plus the tag length, e.g. 20 for a
			// 15-character tag.
			int length = 5 + sTag.Length;
			sbXml.Ensure((uint)length);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			// A null list, like an empty one, produces just the open and end tags, and null
			// entries are skipped.
			if (m_TRIGGER_REF_CONDITIONAL != null)
			{
				foreach (TRIGGER_REF_CONDITIONAL item in m_TRIGGER_REF_CONDITIONAL)
				{
					if (item != null)
					{
						item.ToXml(sbXml, "TRIGGER-REF-CONDITIONAL", "TRIGGER-REF-CONDITIONAL");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}
		public static unsafe BSW_SCHEDULABLE_ENTITYISSUED_TRIGGERS FromXml(string sXml)
		{
			RuntimeCheck.Verify();
			using (XmlScanner parser = new XmlScanner(sXml, "ISSUED-TRIGGERS", false))
			{
				bool bScanEndTag;
				return ParseElement(parser, out bScanEndTag);
			}
		}
		internal static unsafe BSW_SCHEDULABLE_ENTITYISSUED_TRIGGERS ParseElement(XmlScanner parser, out bool bScanEndTag)
		{
			BSW_SCHEDULABLE_ENTITYISSUED_TRIGGERS bSW_SCHEDULABLE_ENTITYISSUED_TRIGGERS = new BSW_SCHEDULABLE_ENTITYISSUED_TRIGGERS();
			// A single closing character is consumed directly; otherwise CloseParentStartTag
			// decides, and false means the element closed itself and has no children.
			bScanEndTag = true;
			if (*(ushort*)((long)parser.Buffer + (long)(parser.Position * 2uL)) == 62)
			{
				parser.Position++;
			}
			else
			{
				bScanEndTag = parser.CloseParentStartTag();
			}
			if (bScanEndTag)
			{
				// Depth goes up and the expected child name is stored at the new level before the
				// loop; the decrement after the loop restores it.
				parser.Depth++;
				parser.ChildTagStack[parser.Depth] = "TRIGGER-REF-CONDITIONAL";
				while (true)
				{
					parser.SkipSpacesAndComments();
					// The start-tag test reads 24 characters from Position and IsNameEnd examines
					// the next one, hence 25.
					parser.Ensure(25u);
					// The loop ends at the first content that is not a full match, such as the
					// parent's end tag. IsNameEnd rejects longer names that share the same leading
					// characters.
					if (*(ushort*)((long)parser.Buffer + (long)(parser.Position * 2uL)) != 60 || *(ushort*)((long)parser.Buffer + (long)((parser.Position + 1) * 2L)) != 84 || ((((((*(long*)((long)parser.Buffer + (long)((uint)(parser.Position + 1) * 2L)) ^ 19985036884443220L) | (*(long*)((long)parser.Buffer + (long)((uint)(parser.Position + 5) * 2L)) ^ 12666726143819847L)) | (*(long*)((long)parser.Buffer + (long)((uint)(parser.Position + 9) * 2L)) ^ 12666674604212306L)) | (*(long*)((long)parser.Buffer + (long)((uint)(parser.Position + 13) * 2L)) ^ 19140633428951107L)) | (*(long*)((long)parser.Buffer + (long)((uint)(parser.Position + 17) * 2L)) ^ 22236836698259529L)) | (*(uint*)((long)parser.Buffer + (long)((parser.Position + 21) * 2L)) ^ 4259918) | (*(ushort*)((long)parser.Buffer + (long)((parser.Position + 23) * 2L)) ^ 76)) != 0L || !parser.IsNameEnd(24u))
					{
						break;
					}
					parser.Position += 24u;
					if (bSW_SCHEDULABLE_ENTITYISSUED_TRIGGERS.m_TRIGGER_REF_CONDITIONAL == null)
					{
						bSW_SCHEDULABLE_ENTITYISSUED_TRIGGERS.m_TRIGGER_REF_CONDITIONAL = new List<TRIGGER_REF_CONDITIONAL>();
					}
					bool bScanEndTag2;
					// The child parser reports through bScanEndTag2 whether an end tag follows
					// that this loop must consume.
					bSW_SCHEDULABLE_ENTITYISSUED_TRIGGERS.m_TRIGGER_REF_CONDITIONAL.Add(ValreRex.ASLL.TRIGGER_REF_CONDITIONAL.ParseElement(parser, out bScanEndTag2));
					if (bScanEndTag2)
					{
						// When an end tag is expected, the next 25 characters must match or
						// ThrowUnexpectedEndTag is raised. A closing character after them is
						// consumed directly, and any other form goes to FinishEndTag.
						parser.Ensure(26u);
						if ((((((((*(uint*)((long)parser.Buffer + (long)(parser.Position * 2uL)) ^ 3080252) | (*(long*)((long)parser.Buffer + (long)((parser.Position + 2) * 2L)) ^ 19985036884443220L)) | (*(long*)((long)parser.Buffer + (long)((uint)(parser.Position + 6) * 2L)) ^ 12666726143819847L)) | (*(long*)((long)parser.Buffer + (long)((uint)(parser.Position + 10) * 2L)) ^ 12666674604212306L)) | (*(long*)((long)parser.Buffer + (long)((uint)(parser.Position + 14) * 2L)) ^ 19140633428951107L)) | (*(long*)((long)parser.Buffer + (long)((uint)(parser.Position + 18) * 2L)) ^ 22236836698259529L)) | (*(uint*)((long)parser.Buffer + (long)((parser.Position + 22) * 2L)) ^ 4259918) | (*(ushort*)((long)parser.Buffer + (long)((parser.Position + 24) * 2L)) ^ 76)) != 0L)
						{
							parser.ThrowUnexpectedEndTag("TRIGGER-REF-CONDITIONAL");
						}
						parser.Position += 25u;
						if (*(ushort*)((long)parser.Buffer + (long)(parser.Position * 2uL)) == 62)
						{
							parser.Position++;
						}
						else
						{
							parser.FinishEndTag();
						}
					}
				}
				// TrimExcess drops the list's spare capacity once no more children can be added.
				if (bSW_SCHEDULABLE_ENTITYISSUED_TRIGGERS.m_TRIGGER_REF_CONDITIONAL != null)
				{
					bSW_SCHEDULABLE_ENTITYISSUED_TRIGGERS.m_TRIGGER_REF_CONDITIONAL.TrimExcess();
				}
				// Depth returns to the parent's level before trailing whitespace and comments are
				// skipped.
				parser.Depth--;
				parser.SkipSpacesAndComments();
			}
			else
			{
				parser.SkipSpacesAndComments();
			}
			return bSW_SCHEDULABLE_ENTITYISSUED_TRIGGERS;
		}
	}
}
