/*
 * Writes and parses a container element whose only content is a list of
 * INSTANTIATION_DATA_DEF_PROPS children. ToXml emits an opening tag named by the caller, then each
 * non-null child through the child's own ToXml, then the end tag. FromXml wraps the string in a
 * scanner and hands it to ReadElement. ReadElement matches each child start tag directly in the
 * scanner's UTF-16 buffer and delegates the child body to the child type's ReadElement. Position,
 * Depth and TagStack on the shared scanner are advanced in place by both levels.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NV_BLOCK_DESCRIPTORINSTANTIATION_DATA_DEF_PROPSS;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using V = ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
	public partial class NV_BLOCK_DESCRIPTORINSTANTIATION_DATA_DEF_PROPSS
	{
		/// <summary>
		/// Stays null until ReadElement meets the first child, so an element with no children reads
		/// back as null rather than an empty list.
		/// </summary>
		protected List<INSTANTIATION_DATA_DEF_PROPS> m_INSTANTIATION_DATA_DEF_PROPS;
		public List<INSTANTIATION_DATA_DEF_PROPS> INSTANTIATION_DATA_DEF_PROPS
		{
			get
			{
				return m_INSTANTIATION_DATA_DEF_PROPS;
			}
			set { m_INSTANTIATION_DATA_DEF_PROPS = value; }
		}

		/// <summary>
		/// RuntimeGuard.Check runs before anything is appended, so a failing check leaves the
		/// writer untouched.
		/// </summary>
		public void ToXml(V.XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			this.WriteElement(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void WriteElement(V.XmlStreamWriter sbXml, string sTag)
		{
			// Reserves sTag.Length plus 5 characters before the opening tag is appended, for
			// example 34 for a 29-character tag.
			int num = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_INSTANTIATION_DATA_DEF_PROPS != null)
			{
				foreach (INSTANTIATION_DATA_DEF_PROPS item in m_INSTANTIATION_DATA_DEF_PROPS)
				{
					// Null entries are skipped, so a list holding nulls writes fewer children than
					// its Count and reads back shorter.
					if (item != null)
					{
						item.ToXml(sbXml, "INSTANTIATION-DATA-DEF-PROPS", "INSTANTIATION-DATA-DEF-PROPS");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}

		public static NV_BLOCK_DESCRIPTORINSTANTIATION_DATA_DEF_PROPSS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// The using block disposes the scanner even when parsing throws, and the end-tag flag
			// from ReadElement is discarded.
			using (XmlScanner sb = new XmlScanner(sXml, "INSTANTIATION-DATA-DEF-PROPSS", false))
			{
				bool bScanEndTag;
				return ValreRex.ASLL.NV_BLOCK_DESCRIPTORINSTANTIATION_DATA_DEF_PROPSS.ReadElement(sb, out bScanEndTag);
			}
		}

		internal unsafe static NV_BLOCK_DESCRIPTORINSTANTIATION_DATA_DEF_PROPSS ReadElement(XmlScanner s, 
			out bool bScanEndTag)
		{
			NV_BLOCK_DESCRIPTORINSTANTIATION_DATA_DEF_PROPSS result = new NV_BLOCK_DESCRIPTORINSTANTIATION_DATA_DEF_PROPSS();
			bScanEndTag = true;
			// The buffer is addressed in 2-byte code units, so Position 10 means byte offset 20. A
			// match here is stepped over and ScanAttributes is skipped.
			if (*(ushort*)((byte*)s.Buffer + (nint)s.Position * 2) == 62)
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ScanAttributes();
			}
			// When this is false no children are read, and the result keeps a null list.
			if (bScanEndTag)
			{
				// Depth and TagStack describe the current nesting while children are read. Depth
				// is lowered again only after the loop, so an exception from a child leaves it
				// raised.
				s.Depth++;
				s.TagStack[s.Depth] = "INSTANTIATION-DATA-DEF-PROPS";
				while (true)
				{
					s.SkipWhitespace();
					// The tests below reach Position+28 and IsNameEnd looks at Position+29, 30
					// code units in all.
					s.EnsureAvailable(30);
					// Each 8-byte read minus its constant is zero only on an exact match, and
					// OR-ing the differences makes one nonzero block fail the whole test.
					// IsNameEnd rejects a longer name that shares this prefix. Any mismatch ends
					// the loop with Position still at that tag.
					if (*(ushort*)((byte*)s.Buffer + (nint)s.Position * 2) != 60 || *(ushort*)((byte*)s.Buffer + (nint)(s.Position + 1uL) * 2) != 73 || (*(long*)((byte*)s.Buffer + (nint)(s.Position + 1uL) * 2) - 23644254531092553L | *(long*)((byte*)s.Buffer + (nint)(s.Position + 5uL) * 2) - 20548034082242625L | *(long*)((byte*)s.Buffer + (nint)(s.Position + 9uL) * 2) - 22236836698259521L | *(long*)((byte*)s.Buffer + (nint)(s.Position + 13uL) * 2) - 18296165546917966L | *(long*)((byte*)s.Buffer + (nint)(s.Position + 17uL) * 2) - 19140491694112852L | *(long*)((byte*)s.Buffer + (nint)(s.Position + 21uL) * 2) - 22518191414968389L | *(long*)((byte*)s.Buffer + (nint)(s.Position + 25uL) * 2) - 23362766669545554L) != 0L || !s.IsNameEnd(29u))
					{
						break;
					}
					// Moves past the 29 matched units, so the child reader starts where this
					// method started on its own element.
					s.Position += 29u;
					if (result.m_INSTANTIATION_DATA_DEF_PROPS == null)
					{
						result.m_INSTANTIATION_DATA_DEF_PROPS = new List<INSTANTIATION_DATA_DEF_PROPS>();
					}
					bool bItemEndTag;
					result.m_INSTANTIATION_DATA_DEF_PROPS.Add(ValreRex.ASLL.INSTANTIATION_DATA_DEF_PROPS.ReadElement(s, out bItemEndTag));
					// When true, the child's end tag must follow. A 4-byte block plus seven 8-byte
					// blocks cover its first 30 code units, and any difference throws.
					if (bItemEndTag)
					{
						s.EnsureAvailable(31);
						if (((long)(*(uint*)((byte*)s.Buffer + (nint)s.Position * 2) - 3080252u) | *(long*)((byte*)s.Buffer + (nint)(s.Position + 2uL) * 2) - 23644254531092553L | *(long*)((byte*)s.Buffer + (nint)(s.Position + 6uL) * 2) - 20548034082242625L | *(long*)((byte*)s.Buffer + (nint)(s.Position + 10uL) * 2) - 22236836698259521L | *(long*)((byte*)s.Buffer + (nint)(s.Position + 14uL) * 2) - 18296165546917966L | *(long*)((byte*)s.Buffer + (nint)(s.Position + 18uL) * 2) - 19140491694112852L | *(long*)((byte*)s.Buffer + (nint)(s.Position + 22uL) * 2) - 22518191414968389L | *(long*)((byte*)s.Buffer + (nint)(s.Position + 26uL) * 2) - 23362766669545554L) != 0L)
						{
							s.ThrowUnexpectedEndTag("INSTANTIATION-DATA-DEF-PROPS");
						}
						// After the 30 matched units, a single matching code unit is stepped over,
						// and anything else is skipped by SkipToTagClose.
						s.Position += 30u;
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
				if (result.m_INSTANTIATION_DATA_DEF_PROPS != null)
				{
					// Drops spare list capacity once no more children can be added.
					result.m_INSTANTIATION_DATA_DEF_PROPS.TrimExcess();
				}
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
