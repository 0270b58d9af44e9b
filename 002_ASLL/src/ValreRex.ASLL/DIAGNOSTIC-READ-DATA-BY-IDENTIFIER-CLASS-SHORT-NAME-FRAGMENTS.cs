/*
 * Converts a wrapper element that holds a list of SHORT-NAME-FRAGMENT children. WriteXml writes
 * the start tag, each non-null item through the item's own ToXml, then the end tag. ScanXml skips
 * the wrapper's attributes, then reads child elements one after another while the next tag matches
 * the child name, checking each child's end tag itself.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASS_SHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    using System;
    using System.Collections.Generic;

	public partial class DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS
	{
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }


		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{

			WriteXml(sbXml, sTag);
			sbXml.WriteCrLf();
		}

		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int nSize = 5 + sTag.Length;
			sbXml.AddCapacity((uint)nSize);
			sbXml.WriteChar('<');
			sbXml.Write(sTag);
			sbXml.WriteChar('>');
			sbXml.WriteCrLf();
			// A null list and null entries are both skipped, so the output is then an empty
			// wrapper.
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT obj in m_SHORT_NAME_FRAGMENT)
				{
					if (obj != null)
					{
						obj.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}

				}
			}
			sbXml.WriteEndTag(sTag);
		}


		public static DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				Boolean bScanEndTag;
				return ScanXml(s, out bScanEndTag);
			}
		}

		unsafe static internal DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out Boolean bScanEndTag)
		{
			DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS obj = new DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A plain '>' opens content; otherwise any attributes are skipped and
			// SkipAttributesToTagClose decides whether children follow.
			if (*(UInt16*)(s.Buffer + s.Position) == (UInt16)(Char)'>')
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.SkipAttributesToTagClose();
			}

			if (bScanEndTag == true)
			{
				// The child name is pushed at the next depth for the duration of the loop and
				// popped afterwards by the Depth decrement.
				s.Depth++;
				s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENT";
				for ( ; ; )
				{
					s.SkipWhitespace();
					// The test reads '<' plus the 19-character child name, 20 characters, and
					// IsNameEnd then checks the 21st, so 21 are made available.
					s.EnsureAvailable(21);
					// The loop ends at the first tag that is not this child, including a longer
					// name sharing the same prefix, which IsNameEnd rejects.
					if (*(UInt16*)(s.Buffer + s.Position) != (UInt16)'<' || *(UInt16*)(s.Buffer + (s.Position + 1)) != (UInt16)'S' || ((*(UInt64*)(s.Buffer + (s.Position + 1)) - 23081287397408851)
						| (*(UInt64*)(s.Buffer + (s.Position + 5)) - 18296208496590932) | (*(UInt64*)(s.Buffer + (s.Position + 9)) - 19703441647796301) | (*(UInt64*)(s.Buffer + (s.Position + 13)) - 21673878153658450)
						| (UInt64)(*(UInt32*)(s.Buffer + (s.Position + 17)) - 5111877U) | (UInt64)(UInt32)(*(UInt16*)(s.Buffer + (s.Position + 19)) - 84)) != 0 || s.IsNameEnd(20) == (Boolean)false)
					{
						break;
					}

					s.Position += 20;
					// The list is created only on the first child, so a wrapper without children
					// keeps it null.
					if (obj.m_SHORT_NAME_FRAGMENT == null)
					{
						obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}

					Boolean bScanEndTag2;
					obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanXml(s, out bScanEndTag2));
					if (bScanEndTag2 == true)
					{
						// When the child reported content, its end tag is matched here: '</' plus
						// the 19-character name is 21 characters, and the following character is
						// then tested for '>', so 22 are ensured.
						s.EnsureAvailable(22);
						if ((((UInt64)(*(UInt32*)(s.Buffer + s.Position) - 3080252U)) | (*(UInt64*)(s.Buffer + (s.Position + 2)) - 23081287397408851) | (*(UInt64*)(s.Buffer + (s.Position + 6)) - 18296208496590932) | (*(UInt64*)(s.Buffer + (s.Position + 10)) - 19703441647796301) | (*(UInt64*)(s.Buffer + (s.Position + 14)) - 21673878153658450) | ((UInt64)(*(UInt32*)(s.Buffer + (s.Position + 18)) - 5111877U)) | ((UInt64)(UInt32)(*(UInt16*)(s.Buffer + (s.Position + 20)) - 84))) != 0)
						{
							s.ThrowEndTagExpected("SHORT-NAME-FRAGMENT");
						}

						s.Position += 21;
						if (*(UInt16*)(s.Buffer + s.Position) == (UInt16)'>')
						{
							s.Position++;
						}
						else
						{
							s.ScanEndTagClose();
						}

					}

				}
				if (obj.m_SHORT_NAME_FRAGMENT != null)
				{
					// TrimExcess drops spare list capacity once all children are read.
					obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}

				s.Depth--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}

			return obj;
		}

	}
}
