/*
 * Converts a container element to and from a list of BSW_TRIGGER_DIRECT_IMPLEMENTATION children.
 * ToXmlImpl writes the opening tag, each non-null child through the child's ToXml, and the closing
 * tag. FromXmlImpl reads from a scanner positioned after the element name. It finishes the opening
 * tag, then collects children until the next text no longer matches the child start tag. Each
 * child body is delegated to BSW_TRIGGER_DIRECT_IMPLEMENTATION.FromXmlImpl2, and this method
 * closes the child tag when told to.
 */
using XmlScanWrapper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_INTERNAL_BEHAVIORTRIGGER_DIRECT_IMPLEMENTATIONS;
using System.Collections.Generic;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class BSW_INTERNAL_BEHAVIORTRIGGER_DIRECT_IMPLEMENTATIONS
	{
		protected System.Collections.Generic.List<ValreRex.ASLL.BSW_TRIGGER_DIRECT_IMPLEMENTATION> m_BSW_TRIGGER_DIRECT_IMPLEMENTATION;
		public System.Collections.Generic.List<ValreRex.ASLL.BSW_TRIGGER_DIRECT_IMPLEMENTATION> BSW_TRIGGER_DIRECT_IMPLEMENTATION { get => m_BSW_TRIGGER_DIRECT_IMPLEMENTATION; set => m_BSW_TRIGGER_DIRECT_IMPLEMENTATION = value; }
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			ToXmlImpl(sbXml, sTag);
			sbXml.Append('\r','\n');
		}
		internal void ToXmlImpl(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Capacity is called with five plus the tag length before any text is written. For
			// example, a 10-character tag gives 15.
			int iLen = 5 + sTag.Length;
			sbXml.Capacity((uint)((uint)iLen));
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>','\r','\n');

			if (m_BSW_TRIGGER_DIRECT_IMPLEMENTATION != null)
			{
				foreach(ValreRex.ASLL.BSW_TRIGGER_DIRECT_IMPLEMENTATION obj in m_BSW_TRIGGER_DIRECT_IMPLEMENTATION)
				{
					if(obj != null)
					{
						// Null entries in the list are skipped, so they do not appear in the
						// output.
						obj.ToXml(sbXml, "BSW-TRIGGER-DIRECT-IMPLEMENTATION", "BSW-TRIGGER-DIRECT-IMPLEMENTATION");
					}
				}
			}
			sbXml.Append("</", ( sTag), ">", "\r", "\n");
		}

		public static ValreRex.ASLL.BSW_INTERNAL_BEHAVIORTRIGGER_DIRECT_IMPLEMENTATIONS FromXml(string sXml)
		{
			using(XmlScanWrapper r = new XmlScanWrapper(sXml, "TRIGGER-DIRECT-IMPLEMENTATIONS", false))
			{ return FromXmlImpl(r, out var bScanEndTag);}
		}
		/// <summary>
		/// bScanEndTag is true when the opening tag ended with '&gt;' directly; otherwise it is
		/// ScanTagClosing's result. Callers learn from it whether this element had a body.
		/// </summary>
		internal unsafe static ValreRex.ASLL.BSW_INTERNAL_BEHAVIORTRIGGER_DIRECT_IMPLEMENTATIONS FromXmlImpl(XmlScanWrapper s, out bool bScanEndTag)
		{
			ValreRex.ASLL.BSW_INTERNAL_BEHAVIORTRIGGER_DIRECT_IMPLEMENTATIONS obj = new BSW_INTERNAL_BEHAVIORTRIGGER_DIRECT_IMPLEMENTATIONS();

			bScanEndTag = true;
			if(*((ushort*)(s.begin + s.pos)) == '>')
			{
				s.pos += 1;
			}
			else
			{
				bScanEndTag = s.ScanTagClosing();
			}
			if(bScanEndTag)
			{
				// The depth increase is undone at the end of this branch, but only on that path.
				// When no body is read, level is left untouched.
				s.level += 1;
				s.tags[s.level] = "BSW-TRIGGER-DIRECT-IMPLEMENTATION";

				for (;;)
				{
					s.CheckBufferSize();
					s.EnsureBufferSize(35);
					// The start tag here is 34 characters. Eight 64-bit reads at offsets 1, 5, …,
					// 29 cover characters 1 to 32, and a 16-bit read at 33 covers the last. Every
					// difference must be zero for the OR to be zero. SafeSkip is evaluated only
					// after the whole match succeeds. Whenever the loop continues, pos advances
					// past all 34 characters.
					if (!(*((ushort*)(s.begin + s.pos)) == '<' && *((ushort*)(s.begin + (s.pos + 1))) == 'B' && ((*((long*)(s.begin + (s.pos + 1))) - 12666747619573826) | (*((long*)(s.begin + (s.pos + 5))) - 19985036884443220) | (*((long*)(s.begin + (s.pos + 9))) - 12666726143819847) | (*((long*)(s.begin + (s.pos + 13))) - 19422125585137732) | (*((long*)(s.begin + (s.pos + 17))) - 20547866578911299) | (*((long*)(s.begin + (s.pos + 21))) - 19422099815792717) | (*((long*)(s.begin + (s.pos + 25))) - 23644233055666253) | (*((long*)(s.begin + (s.pos + 29))) - 22236836698259521) | (*((ushort*)(s.begin + (s.pos + 33))) - 78)) == 0 && s.SafeSkip(34u))) break;

					s.pos += 34;

					if(obj.m_BSW_TRIGGER_DIRECT_IMPLEMENTATION == null)obj.m_BSW_TRIGGER_DIRECT_IMPLEMENTATION = new System.Collections.Generic.List<ValreRex.ASLL.BSW_TRIGGER_DIRECT_IMPLEMENTATION>();
					bool bScanClosingTag;
					obj.m_BSW_TRIGGER_DIRECT_IMPLEMENTATION.Add(ValreRex.ASLL.BSW_TRIGGER_DIRECT_IMPLEMENTATION.FromXmlImpl2(s, out bScanClosingTag));
					if(bScanClosingTag)
					{
						s.EnsureBufferSize(36);
						// The closing tag is 35 characters: a 32-bit read of two characters, eight
						// 64-bit reads, and a final 16-bit read at offset 34. Any nonzero
						// difference reports an error naming the child tag, and pos then advances
						// 35 characters to the '>'.
						if (((*((uint*)(s.begin + s.pos)) - 3080252) | (*((long*)(s.begin + (s.pos + 2))) - 12666747619573826) | (*((long*)(s.begin + (s.pos + 6))) - 19985036884443220) | (*((long*)(s.begin + (s.pos + 10))) - 12666726143819847) | (*((long*)(s.begin + (s.pos + 14))) - 19422125585137732) | (*((long*)(s.begin + (s.pos + 18))) - 20547866578911299) | (*((long*)(s.begin + (s.pos + 22))) - 19422099815792717) | (*((long*)(s.begin + (s.pos + 26))) - 23644233055666253) | (*((long*)(s.begin + (s.pos + 30))) - 22236836698259521) | (*((ushort*)(s.begin + (s.pos + 34))) - 78)) != 0) s.Error("BSW-TRIGGER-DIRECT-IMPLEMENTATION");
						s.pos += 35;
						if(*((ushort*)(s.begin + s.pos)) == '>')
						{
							s.pos += 1;
						}
						else
						{
							// Any character other than '>' after the closing name is handed to
							// ScanGTError.
							s.ScanGTError();
						}
					}
				}
				if (obj.m_BSW_TRIGGER_DIRECT_IMPLEMENTATION != null)obj.m_BSW_TRIGGER_DIRECT_IMPLEMENTATION.TrimExcess();
				s.level -= 1;
				s.CheckBufferSize();
			}
			else
			{
				s.CheckBufferSize();
			}
			return obj;
		}
	}
}
