/*
 * Writes and reads a wrapper element holding a list of SHORT-NAME-FRAGMENT children. WriteXml
 * writes the start tag, writes each non-null child through its own ToXml, then writes the end tag.
 * ScanXml raises the scanner depth and reads children one after another through
 * SHORT_NAME_FRAGMENT.ScanXml. It checks each child's closing tag and stops at the first sibling
 * that is not a SHORT-NAME-FRAGMENT.
 */
using ScanState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPING_SHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS
	{
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ushort_zero_terminated.CreateMergedUSHORTCache();
			WriteXml(sbXml, sTag);
			sbXml.Add('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room only for the start tag line. Each child writes itself through its own
			// ToXml call.
			int n = 5 + sTag.Length;
			sbXml.RequireBufferCheck((uint)n);
			sbXml.Add('<');
			sbXml.Add(sTag);
			sbXml.Add('>', '\r', '\n');

			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT p in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries in the list are skipped and produce no output.
					if (p != null)
					{
						p.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}

			sbXml.AddEndTag(sTag);
		}

		public static COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			ushort_zero_terminated.CreateMergedUSHORTCache();
			using (ScanState s = new ScanState(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return ScanXml(s, out bScanEndTag);
			}
		}

		internal unsafe static COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS ScanXml(ScanState s, out bool bScanEndTag)
		{
			COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS r = new COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS();

			bScanEndTag = true;
			if (s.chars[s.pos] == '>') { s.pos++; } else { bScanEndTag = s.ScanStartTagEnd(); }

			if (bScanEndTag)
			{
				// Depth is raised with the expected child name recorded here, and lowered again
				// after the loop.
				s.depth++;
				s.names[s.depth] = "SHORT-NAME-FRAGMENT";

				while (true)
				{
					#region skip whitespaces

					s.scan_white_spaces();

					#endregion
					// 21 characters cover '<', the 19-character name and the one character checked
					// by IsTagNameEnd(20).
					s.RequireBufferCheck(21);

					// The first thing that is not a SHORT-NAME-FRAGMENT start tag ends the loop,
					// and pos is left there.
					if
					(
						s.chars[s.pos] != '<' ||
						s.chars[s.pos + 1] != 'S' ||
						(
							*(long*)(s.chars + (s.pos + 1)) != 23081287397408851 ||
							*(long*)(s.chars + (s.pos + 5)) != 18296208496590932 ||
							*(long*)(s.chars + (s.pos + 9)) != 19703441647796301 ||
							*(long*)(s.chars + (s.pos + 13)) != 21673878153658450 ||
							*(uint*)(s.chars + (s.pos + 17)) != 5111877 ||
							s.chars[s.pos + 19] != 'T'
						) ||
						!s.IsTagNameEnd(20)
					)
					{
						break;
					}

					// Moves past '<' and the name, so the child's ScanXml starts at its
					// attributes.
					s.pos += 20;

					// The list is created only when a first child appears, so an empty wrapper
					// leaves it null.
					if (r.m_SHORT_NAME_FRAGMENT == null)
					{
						r.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
					}

					bool bScanEndTag2;

					r.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanXml(s, out bScanEndTag2));

					// A closing tag is checked only when the child reported content. A mismatch is
					// handed to Skip.
					if (bScanEndTag2)
					{
						s.RequireBufferCheck(22);

						if
						(
							(
								*(uint*)(s.chars + s.pos) != 3080252 ||
								*(long*)(s.chars + (s.pos + 2)) != 23081287397408851 ||
								*(long*)(s.chars + (s.pos + 6)) != 18296208496590932 ||
								*(long*)(s.chars + (s.pos + 10)) != 19703441647796301 ||
								*(long*)(s.chars + (s.pos + 14)) != 21673878153658450 ||
								*(uint*)(s.chars + (s.pos + 18)) != 5111877 ||
								s.chars[s.pos + 20] != 'T'
							)
						)
						{
							s.Skip("SHORT-NAME-FRAGMENT");
						}

						// Moves past '</' and the name. A '>' is consumed directly, and anything
						// else goes to SkipUnlimited.
						s.pos += 21;
						if (s.chars[s.pos] == '>') { s.pos++; } else { s.SkipUnlimited(); }
					}
				}

				// Shrinks the list's capacity to its count once all children are read.
				if (r.m_SHORT_NAME_FRAGMENT != null) { r.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
				s.depth--;

				#region skip whitespaces

				s.scan_white_spaces();

				#endregion
				}
			else
			{
				#region skip whitespaces

				s.scan_white_spaces();

				#endregion
				}

			return r;
		}
	}
}
