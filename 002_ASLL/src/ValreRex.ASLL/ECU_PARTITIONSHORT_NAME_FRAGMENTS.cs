/*
 * Writes and reads an XML element that holds a list of SHORT-NAME-FRAGMENT children. ToXml writes
 * the opening tag, then each non-null child through the child's own ToXml, then the closing tag.
 * FromXml wraps the string in a scanner and hands it to FromXmlOwnFast. That method reads child
 * elements in a loop until the next tag is not a child start tag. Both public entry points call
 * VToolbox.INSTANCE.require() before doing any work.
 */
using ValreRex.Xml.Dialects.File_ECU_PARTITIONSHORT_NAME_FRAGMENTS;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class ECU_PARTITIONSHORT_NAME_FRAGMENTS
	{
		protected global::System.Collections.Generic.List<global::ValreRex.ASLL.SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public global::System.Collections.Generic.List<global::ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				m_SHORT_NAME_FRAGMENT = value;
			}
		}
		public void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, global::System.String sTag)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			this.SerializeOwnFast(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}
		internal void SerializeOwnFast(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, global::System.String sTag)
		{
			// Pre-sizes the writer for the opening tag, so a 20-character tag reserves 25.
			var sTagLength = (5 + sTag.Length);
			sbXml.Grow((uint)sTagLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			// A null list produces an element with only its opening and closing tags. Null entries
			// are skipped, so they do not survive a write-then-read round trip.
			if (m_SHORT_NAME_FRAGMENT != null)
				foreach (var SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
				{
					if (SHORT_NAME_FRAGMENT != null)
					{
						SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			sbXml.WriteCloseTag(sTag);
		}
		public static global::ValreRex.ASLL.ECU_PARTITIONSHORT_NAME_FRAGMENTS FromXml(global::System.String sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (var reader = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				var value = FromXmlOwnFast(reader, out bScanEndTag);
				return value;
			}
		}
		internal static unsafe global::ValreRex.ASLL.ECU_PARTITIONSHORT_NAME_FRAGMENTS FromXmlOwnFast(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			var obj = new global::ValreRex.ASLL.ECU_PARTITIONSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// If the start tag does not end at the current character, its attributes are skipped.
			// The result decides whether child content is read at all; when it is false, the
			// object is returned with a null list.
			if (*(ushort*)(s.Buffer + s.Position * 2) != 62)
			{
				bScanEndTag = s.SkipAttributesUntilTagEnd();
			}
			else
			{
				s.Position++;
			}
			if (bScanEndTag)
			{
				// The depth increment is undone after the loop, so the scanner's element tracking
				// stays balanced for the caller.
				s.Depth++;
				s.ElementNames[s.Depth] = "SHORT-NAME-FRAGMENT";
				for (;;)
				{
					s.SkipWhitespace();
					// The Ensure call comes before the raw pointer reads so that the packed
					// multi-character comparison stays inside the loaded buffer.
					s.Ensure(21u);
					if (!(*(ushort*)(s.Buffer + s.Position * 2) == 60 && *(ushort*)(s.Buffer + (s.Position + 1) * 2) == 83 && ((*(long*)(s.Buffer + (s.Position + 1) * 2) - 23081287397408851L) | (*(long*)(s.Buffer + (s.Position + 5) * 2) - 18296208496590932L) | (*(long*)(s.Buffer + (s.Position + 9) * 2) - 19703441647796301L) | (*(long*)(s.Buffer + (s.Position + 13) * 2) - 21673878153658450L) | (long)(*(uint*)(s.Buffer + (s.Position + 17) * 2) - 5111877u) | (long)(*(ushort*)(s.Buffer + (s.Position + 19) * 2) - 84)) == 0 && s.IsTagNameEnd(20u)))
					{
						break;
					}
					s.Position += 20u;
					// The list is created only when the first child is found, so an element with
					// no children leaves the property null rather than empty.
					if (obj.m_SHORT_NAME_FRAGMENT == null)
					{
						obj.m_SHORT_NAME_FRAGMENT = new global::System.Collections.Generic.List<global::ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
					}
					bool bScanEndTag2;
					var item = global::ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlOwnFast(s, out bScanEndTag2);
					obj.m_SHORT_NAME_FRAGMENT.Add(item);
					// The closing child tag is checked only when the child parser reports that one
					// follows. A mismatch throws instead of being skipped.
					if (bScanEndTag2)
					{
						s.Ensure(22u);
						if (((long)(*(uint*)(s.Buffer + s.Position * 2) - 3080252u) | (*(long*)(s.Buffer + (s.Position + 2) * 2) - 23081287397408851L) | (*(long*)(s.Buffer + (s.Position + 6) * 2) - 18296208496590932L) | (*(long*)(s.Buffer + (s.Position + 10) * 2) - 19703441647796301L) | (*(long*)(s.Buffer + (s.Position + 14) * 2) - 21673878153658450L) | (long)(*(uint*)(s.Buffer + (s.Position + 18) * 2) - 5111877u) | (long)(*(ushort*)(s.Buffer + (s.Position + 20) * 2) - 84)) != 0L)
						{
							s.ThrowEndTagExpected("SHORT-NAME-FRAGMENT");
						}
						s.Position += 21u;
						if (*(ushort*)(s.Buffer + s.Position * 2) != 62)
						{
							s.SkipToTagEnd();
						}
						else
						{
							s.Position++;
						}
					}
				}
				if (obj.m_SHORT_NAME_FRAGMENT != null)
				{
					// TrimExcess drops the spare capacity left over from repeated Add calls.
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
