/*
 * Writes and reads a container element whose only content is a list of SHORT-NAME-FRAGMENT
 * children, each handled by SHORT_NAME_FRAGMENT's own ToXml and ScanXml. There are no attributes
 * and no xsi:type handling, so ToXml takes just a tag name. ScanXml closes the start tag, then
 * repeatedly matches a child start tag, delegates the child and checks its end tag, stopping at
 * the first thing that is not such a child. The list is created only when a child is found, so an
 * element with no children reads back with a null list.
 */
using TextScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_MODE_SWITCH_EVENTSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
	public partial class BSW_MODE_SWITCH_EVENTSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Null for an element with no children; WriteXmlCore treats null and empty alike, writing
		/// just the start and end tags.
		/// </summary>
		protected
			List<SHORT_NAME_FRAGMENT>                                       m_SHORT_NAME_FRAGMENT;		// List<SHORT_NAME_FRAGMENT>
		public
			List<SHORT_NAME_FRAGMENT>                                       SHORT_NAME_FRAGMENT
		{
			get { return this.m_SHORT_NAME_FRAGMENT; }
			set { this.m_SHORT_NAME_FRAGMENT = value; }
		}

		public
			void                                                            ToXml(
				Xml.Helper.XmlStreamWriter                                      sbXml,
				string                                                          sTag
)
		{
			RuntimeGuard.Check(); this.WriteXmlCore(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		internal
			void                                                            WriteXmlCore(
				Xml.Helper.XmlStreamWriter                                      sbXml,
				string                                                          sTag
)
		{
			// Only the start tag is counted: for "SHORT-NAME-FRAGMENTS" that is 5 + 20 = 25.
			int nLength =
				(5 + sTag.Length);
			sbXml.EnsureAvailable((uint)nLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (this.m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT mSHORT_NAME_FRAGMENTElement in this.m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so they do not survive a write and read back.
					if (mSHORT_NAME_FRAGMENTElement != null)
					{
						mSHORT_NAME_FRAGMENTElement.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		public static
			BSW_MODE_SWITCH_EVENTSHORT_NAME_FRAGMENTS                       FromXml(
				string                                                          sXml
)
		{
			RuntimeGuard.Check();
			using (TextScanner s = new TextScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return BSW_MODE_SWITCH_EVENTSHORT_NAME_FRAGMENTS.ScanXml(s, out bScanEndTag);
			}
		}
		internal
			unsafe
			static
			BSW_MODE_SWITCH_EVENTSHORT_NAME_FRAGMENTS                       ScanXml(
				TextScanner                                                     s,
				out bool                                                        bScanEndTag
)
		{
			var e = new BSW_MODE_SWITCH_EVENTSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// There is no attribute loop, so the cursor is expected at '>' after the tag name; any
			// other ending goes to ScanContainerTagClose, whose answer says whether children and
			// an end tag follow.
			if ((*(char*)((byte*)s.s + (0 * 2ul + s.i * 2))) == '>')
			{
				s.i++;
			}
			else
			{
				bScanEndTag = s.ScanContainerTagClose();
			}
			if (bScanEndTag)
			{
				// The child name is pushed once for the whole loop and popped after it.
				s.stackDepth++;
				s.tagStack[s.stackDepth] = "SHORT-NAME-FRAGMENT";
				do
				{
					// 21 characters cover the 20 compared ('<' plus the name) and the one
					// IsNameEnd(20u) inspects.
					s.SkipWhitespace(); s.EnsureAvailable(21);
					if ((*(char*)((byte*)s.s + (0 * 2ul + s.i * 2))) == '<' && (*(char*)((byte*)s.s + (1 * 2ul + s.i * 2))) == 'S' && ((*(Int64*)((byte*)s.s + (1 * 2ul + s.i * 2)))
						- 23081287397408851
					| (*(Int64*)((byte*)s.s + (5 * 2ul + s.i * 2)))
						- 18296208496590932
					| (*(Int64*)((byte*)s.s + (9 * 2ul + s.i * 2)))
						- 19703441647796301
					| (*(Int64*)((byte*)s.s + (13 * 2ul + s.i * 2)))
						- 21673878153658450
						| ((*(UInt32*)((byte*)s.s + (17 * 2ul + s.i * 2))) - 5111877u)
						| ((*(char*)((byte*)s.s + (19 * 2ul + s.i * 2))) - 84)) == 0 && s.IsNameEnd(20u))
					{
						// The cursor moves past '<' and the name, which leaves the child's
						// attributes for SHORT_NAME_FRAGMENT.ScanXml.
						s.i += 20;
						if (e.m_SHORT_NAME_FRAGMENT == null) { e.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); }
						bool secondOptionScanEndTag;
						e.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanXml(s, out secondOptionScanEndTag));
						if (secondOptionScanEndTag)
						{
							// When the child reports that an end tag follows, that end tag is
							// checked here as 21 characters ("</" and the name), followed by '>'
							// or SkipToTagClose.
							s.EnsureAvailable(22);
							if ((
							((*(UInt32*)((byte*)s.s + (0 * 2ul + s.i * 2))) - 3080252u)
							| ((*(Int64*)((byte*)s.s + (2 * 2ul + s.i * 2))) - 23081287397408851)
							| ((*(Int64*)((byte*)s.s + (6 * 2ul + s.i * 2))) - 18296208496590932)
							| ((*(Int64*)((byte*)s.s + (10 * 2ul + s.i * 2))) - 19703441647796301)
							| ((*(Int64*)((byte*)s.s + (14 * 2ul + s.i * 2))) - 21673878153658450)
							| ((*(UInt32*)((byte*)s.s + (18 * 2ul + s.i * 2))) - 5111877u)
							| ((*(char*)((byte*)s.s + (20 * 2ul + s.i * 2))) - 84)) != 0)
							{
								s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
							}
							s.i += 21;
							if ((*(char*)((byte*)s.s + (0 * 2ul + s.i * 2))) == '>')
							{
								s.i++;
							}
							else
							{
								s.SkipToTagClose();
							}
						}
					}
					else
					{
						// Anything else, such as this element's own end tag, ends the loop and is
						// left for the caller.
						break;
					}
				} while (true);
				// TrimExcess drops spare capacity the list gained while children were added.
				if (e.m_SHORT_NAME_FRAGMENT != null) { e.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
				s.stackDepth--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return e;
		}
	}
}
