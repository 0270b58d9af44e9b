/*
 * Converts a container element and a list of CAN_CLUSTER_CONDITIONAL children to and from XML
 * text. ToXml and WriteXml write the start tag, each non-null child through the child's own ToXml,
 * and the end tag. FromXml opens a scanner on a string and passes it to Parse. Parse reads the
 * scanner's character buffer directly through pointers, hands each matching child element to
 * CAN_CLUSTER_CONDITIONAL.Parse and consumes that child's end tag itself.
 */
using ValreRex.Xml.Dialects.File_CAN_CLUSTERCAN_CLUSTER_VARIANTS;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class CAN_CLUSTERCAN_CLUSTER_VARIANTS
	{
		/// <summary>
		/// Stays null until a child is parsed or a list is assigned; WriteXml and Parse both treat
		/// null as having no children.
		/// </summary>
		protected System.Collections.Generic.List<CAN_CLUSTER_CONDITIONAL> m_CAN_CLUSTER_CONDITIONAL;

		public System.Collections.Generic.List<CAN_CLUSTER_CONDITIONAL> CAN_CLUSTER_CONDITIONAL
		{
			get
			{
				return m_CAN_CLUSTER_CONDITIONAL;
			}
			set
			{
				m_CAN_CLUSTER_CONDITIONAL = value;
			}
		}

		/// <summary>
		/// Write the current objct to an xml fragment
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			XmlRuntime.Check();
			WriteXml(sbXml, sTag);
			sbXml.Append((char)13, (char)10);
		}

		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the opening tag before the appends, for example 25 characters for
			// a 20-character tag.
			int num = 5 + sTag.Length;
			sbXml.EnsureSize((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', (char)13, (char)10);
			if (m_CAN_CLUSTER_CONDITIONAL != null)
			{
				foreach (CAN_CLUSTER_CONDITIONAL item in m_CAN_CLUSTER_CONDITIONAL)
				{
					// Null entries are skipped, so a list that holds only nulls writes an empty
					// element.
					if (item != null)
					{
						item.ToXml(sbXml, "CAN-CLUSTER-CONDITIONAL", "CAN-CLUSTER-CONDITIONAL");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		public static CAN_CLUSTERCAN_CLUSTER_VARIANTS FromXml(string sXml)
		{
			XmlRuntime.Check();
			using global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "CAN-CLUSTER-VARIANTS", false);
			return Parse(s, out var _);
		}

		/// <summary>
		/// Expects Position just after the element name of the start tag, and returns with the
		/// closing tag left for the caller to read. bScanEndTag is false when ScanAttributes
		/// returns false, and in that case no children are read.
		/// </summary>
		internal unsafe static CAN_CLUSTERCAN_CLUSTER_VARIANTS Parse(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			CAN_CLUSTERCAN_CLUSTER_VARIANTS can_CLUSTERCAN_CLUSTER_VARIANTS = new CAN_CLUSTERCAN_CLUSTER_VARIANTS();
			bScanEndTag = true;
			// Buffer holds 2-byte chars, so Position * 2 is the byte offset; a '>' here means the
			// start tag has no attributes.
			if (*(char*)((nint)s.Buffer + (nint)s.Position * 2) == '>')
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ScanAttributes();
			}
			if (bScanEndTag)
			{
				s.Depth++;
				// Stores the expected child name for the new nesting level in the scanner's shared
				// state; Depth is lowered again after the loop.
				s.ExpectedTags[s.Depth] = "CAN-CLUSTER-CONDITIONAL";
				while (true)
				{
					s.SkipWhitespace();
					// 24 characters are '<' and the 23-character child name, and one more is for
					// the IsNameEnd check.
					s.EnsureSize(25u);
					// Subtracts a fixed constant from each wide chunk after '<' and ORs the
					// differences, so the test passes only when every chunk matches. Any other
					// element, including the parent's closing tag, ends the loop with Position
					// unchanged.
					if (*(char*)((nint)s.Buffer + (nint)s.Position * 2) != '<' || *(char*)((nint)s.Buffer + (nint)(s.Position + 1) * 2) != 'C' || (*(long*)((nint)s.Buffer + (nint)(s.Position + 1) * 2) - 12666708963688515L | *(long*)((nint)s.Buffer + (nint)(s.Position + 5) * 2) - 23362788144185411L | *(long*)((nint)s.Buffer + (nint)(s.Position + 9) * 2) - 12666726143819860L | *(long*)((nint)s.Buffer + (nint)(s.Position + 13) * 2) - 19140633428951107L | *(long*)((nint)s.Buffer + (nint)(s.Position + 17) * 2) - 22236836698259529L | (uint)(*(int*)((nint)s.Buffer + (nint)(s.Position + 21) * 2) - 4259918) | (char)(*(char*)((nint)s.Buffer + (nint)(s.Position + 23) * 2) - 'L')) != 0L || !s.IsNameEnd(24u))
					{
						break;
					}
					s.Position += 24u;
					if (can_CLUSTERCAN_CLUSTER_VARIANTS.m_CAN_CLUSTER_CONDITIONAL == null)
					{
						can_CLUSTERCAN_CLUSTER_VARIANTS.m_CAN_CLUSTER_CONDITIONAL = new System.Collections.Generic.List<CAN_CLUSTER_CONDITIONAL>();
					}
					bool bScanEndTag2 = default(bool);
					// The child parser moves Position through the child's content and reports
					// whether an end tag follows.
					can_CLUSTERCAN_CLUSTER_VARIANTS.m_CAN_CLUSTER_CONDITIONAL.Add(ValreRex.ASLL.CAN_CLUSTER_CONDITIONAL.Parse(s, out bScanEndTag2));
					if (bScanEndTag2)
					{
						// The end tag takes 25 characters ("</" plus the 23-character name), and
						// one more is needed for the '>' check.
						s.EnsureSize(26u);
						if (((uint)(*(int*)((nint)s.Buffer + (nint)s.Position * 2) - 3080252) | *(long*)((nint)s.Buffer + (nint)(s.Position + 2) * 2) - 12666708963688515L | *(long*)((nint)s.Buffer + (nint)(s.Position + 6) * 2) - 23362788144185411L | *(long*)((nint)s.Buffer + (nint)(s.Position + 10) * 2) - 12666726143819860L | *(long*)((nint)s.Buffer + (nint)(s.Position + 14) * 2) - 19140633428951107L | *(long*)((nint)s.Buffer + (nint)(s.Position + 18) * 2) - 22236836698259529L | (uint)(*(int*)((nint)s.Buffer + (nint)(s.Position + 22) * 2) - 4259918) | (char)(*(char*)((nint)s.Buffer + (nint)(s.Position + 24) * 2) - 'L')) != 0L)
						{
							s.ThrowEndTagMismatch("CAN-CLUSTER-CONDITIONAL");
						}
						s.Position += 25u;
						if (*(char*)((nint)s.Buffer + (nint)s.Position * 2) == '>')
						{
							s.Position++;
						}
						else
						{
							// Whitespace or other text before '>' is passed over here.
							s.SkipToTagEnd();
						}
					}
				}
				if (can_CLUSTERCAN_CLUSTER_VARIANTS.m_CAN_CLUSTER_CONDITIONAL != null)
				{
					// Frees spare capacity; the list stays null if no child was found.
					can_CLUSTERCAN_CLUSTER_VARIANTS.m_CAN_CLUSTER_CONDITIONAL.TrimExcess();
				}
				s.Depth--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return can_CLUSTERCAN_CLUSTER_VARIANTS;
		}
	}
}
