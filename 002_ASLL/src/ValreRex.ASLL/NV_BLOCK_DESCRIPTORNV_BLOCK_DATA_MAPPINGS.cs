/*
 * Serializes and deserializes a container element whose children are NV_BLOCK_DATA_MAPPING
 * records. WriteElement writes the caller-named opening tag, each non-null child through the
 * child's ToXml, and the end tag; ToXml adds a trailing line break. FromXml scans a string and
 * passes the scanner to ReadElement. ReadElement loops while the next tag matches the child name
 * in the raw UTF-16 buffer, reads each body through the child type's ReadElement, and verifies the
 * child's end tag when that call asks for it. The scanner's Position, Depth and TagStack are
 * shared between this reader and the child readers.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NV_BLOCK_DESCRIPTORNV_BLOCK_DATA_MAPPINGS;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using V = ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
	public partial class NV_BLOCK_DESCRIPTORNV_BLOCK_DATA_MAPPINGS
	{
		/// <summary>
		/// Created lazily on the first child read, so no children means a null list.
		/// </summary>
		protected List<NV_BLOCK_DATA_MAPPING> m_NV_BLOCK_DATA_MAPPING;
		public List<NV_BLOCK_DATA_MAPPING> NV_BLOCK_DATA_MAPPING
		{
			get
			{
				return m_NV_BLOCK_DATA_MAPPING;
			}
			set { m_NV_BLOCK_DATA_MAPPING = value; }
		}

		public void ToXml(V.XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			this.WriteElement(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void WriteElement(V.XmlStreamWriter sbXml, string sTag)
		{
			// Reserves sTag.Length plus 5 characters, for example 27 for a 22-character tag.
			int num = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_NV_BLOCK_DATA_MAPPING != null)
			{
				foreach (NV_BLOCK_DATA_MAPPING item in m_NV_BLOCK_DATA_MAPPING)
				{
					// Skipping null entries means they are lost when the output is read back.
					if (item != null)
					{
						item.ToXml(sbXml, "NV-BLOCK-DATA-MAPPING", "NV-BLOCK-DATA-MAPPING");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}

		public static NV_BLOCK_DESCRIPTORNV_BLOCK_DATA_MAPPINGS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// The scanner is disposed by using even if parsing throws, and the out flag from
			// ReadElement is unused.
			using (XmlScanner sb = new XmlScanner(sXml, "NV-BLOCK-DATA-MAPPINGS", false))
			{
				bool bScanEndTag;
				return ValreRex.ASLL.NV_BLOCK_DESCRIPTORNV_BLOCK_DATA_MAPPINGS.ReadElement(sb, out bScanEndTag);
			}
		}

		internal unsafe static NV_BLOCK_DESCRIPTORNV_BLOCK_DATA_MAPPINGS ReadElement(XmlScanner s, 
			out bool bScanEndTag)
		{
			NV_BLOCK_DESCRIPTORNV_BLOCK_DATA_MAPPINGS result = new NV_BLOCK_DESCRIPTORNV_BLOCK_DATA_MAPPINGS();
			bScanEndTag = true;
			// One 2-byte code unit is read at byte offset Position*2. A match is consumed,
			// otherwise ScanAttributes runs and its result decides whether children follow.
			if (*(ushort*)((byte*)s.Buffer + (nint)s.Position * 2) == 62)
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ScanAttributes();
			}
			if (bScanEndTag)
			{
				// Depth and TagStack record this nesting level for the child readers and are put
				// back only when the loop ends without an exception.
				s.Depth++;
				s.TagStack[s.Depth] = "NV-BLOCK-DATA-MAPPING";
				while (true)
				{
					s.SkipWhitespace();
					// Five 8-byte blocks cover Position+1 to Position+20, one 2-byte read checks
					// Position+21, and IsNameEnd checks Position+22, so 23 units are needed.
					s.EnsureAvailable(23);
					// Subtracting each constant and OR-ing the results gives zero only when every
					// block and the final single unit match. IsNameEnd excludes longer names with
					// this prefix. Any mismatch leaves Position at that tag and ends the loop.
					if (*(ushort*)((byte*)s.Buffer + (nint)s.Position * 2) != 60 || *(ushort*)((byte*)s.Buffer + (nint)(s.Position + 1uL) * 2) != 78 || (*(long*)((byte*)s.Buffer + (nint)(s.Position + 1uL) * 2) - 18577541742067790L | *(long*)((byte*)s.Buffer + (nint)(s.Position + 5uL) * 2) - 21110911021285452L | *(long*)((byte*)s.Buffer + (nint)(s.Position + 9uL) * 2) - 23644177221025837L | *(long*)((byte*)s.Buffer + (nint)(s.Position + 13uL) * 2) - 18296204201623617L | *(long*)((byte*)s.Buffer + (nint)(s.Position + 17uL) * 2) - 21955361721286736L | (long)(ulong)(uint)(*(ushort*)((byte*)s.Buffer + (nint)(s.Position + 21uL) * 2) - 71)) != 0L || !s.IsNameEnd(22u))
					{
						break;
					}
					// Advances over the 22 matched units so the child reader begins right after
					// the child name.
					s.Position += 22u;
					if (result.m_NV_BLOCK_DATA_MAPPING == null)
					{
						result.m_NV_BLOCK_DATA_MAPPING = new List<NV_BLOCK_DATA_MAPPING>();
					}
					bool bItemEndTag;
					result.m_NV_BLOCK_DATA_MAPPING.Add(ValreRex.ASLL.NV_BLOCK_DATA_MAPPING.ReadElement(s, out bItemEndTag));
					// When set, the child's end tag is checked over 23 units: a 4-byte block, five
					// 8-byte blocks and one 2-byte unit. A mismatch throws.
					if (bItemEndTag)
					{
						s.EnsureAvailable(24);
						if (((long)(*(uint*)((byte*)s.Buffer + (nint)s.Position * 2) - 3080252u) | *(long*)((byte*)s.Buffer + (nint)(s.Position + 2uL) * 2) - 18577541742067790L | *(long*)((byte*)s.Buffer + (nint)(s.Position + 6uL) * 2) - 21110911021285452L | *(long*)((byte*)s.Buffer + (nint)(s.Position + 10uL) * 2) - 23644177221025837L | *(long*)((byte*)s.Buffer + (nint)(s.Position + 14uL) * 2) - 18296204201623617L | *(long*)((byte*)s.Buffer + (nint)(s.Position + 18uL) * 2) - 21955361721286736L | (long)(ulong)(uint)(*(ushort*)((byte*)s.Buffer + (nint)(s.Position + 22uL) * 2) - 71)) != 0L)
						{
							s.ThrowUnexpectedEndTag("NV-BLOCK-DATA-MAPPING");
						}
						// After the end tag, one matching code unit is stepped over, or
						// SkipToTagClose advances instead.
						s.Position += 23u;
						if (*(ushort*)((byte*)s.Buffer + (nint)s.Position * 2) == 62)
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}
				if (result.m_NV_BLOCK_DATA_MAPPING != null)
				{
					result.m_NV_BLOCK_DATA_MAPPING.TrimExcess();
				}
				// Restores the depth raised before the loop.
				s.Depth--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return result;
		}
	}

}
