/*
 * Converts a NAMESPACES element of a parameter interface to and from XML, keeping its repeated
 * SYMBOL-PROPS children in a list. On output, ToXml calls WriteXml, which writes the start tag,
 * each non-null child through the child's own ToXml, and the end tag. On input, a string goes
 * through a scanner that the string overload creates and disposes. The scanner must already sit
 * just past the element name; the method then reads consecutive SYMBOL-PROPS children through the
 * child's FromXml until the next tag differs.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PARAMETER_INTERFACENAMESPACES;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class PARAMETER_INTERFACENAMESPACES
	{
		/// <summary>
		/// Stays null until the first child is parsed or a list is assigned, and the writer treats
		/// null as having no children.
		/// </summary>
		protected List<SYMBOL_PROPS> m_SYMBOL_PROPS;

		public List<SYMBOL_PROPS> SYMBOL_PROPS
		{
			get
			{
				return m_SYMBOL_PROPS;
			}
			set
			{
				m_SYMBOL_PROPS = value;
			}
		}

		/// <summary>
		/// Xml serialization of Element Document'PARAMETER_INTERFACE; Type='NAMESPACES'; type S 
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Protection.Guard.Check();
			this.WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the tag plus five characters, so a tag of 10 characters such as
			// NAMESPACES reserves 15.
			int l = 5 + sTag.Length;
			sbXml.CheckBufferSize((uint) l);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			// A null list gives an element with only its start and end tags, and null entries are
			// skipped, not written.
			if (m_SYMBOL_PROPS != null)
				foreach(SYMBOL_PROPS iSYMBOL_PROPS in m_SYMBOL_PROPS)
					if (iSYMBOL_PROPS != null)
						iSYMBOL_PROPS.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");

			sbXml.AppendEndTag(sTag);
		}

		public static PARAMETER_INTERFACENAMESPACES FromXml(string sXml)
        {
            Protection.Guard.Check();
            using (XmlParser xip = new XmlParser(sXml, "NAMESPACES", false))
            {
                bool bScanEndTag;
                return FromXml(xip, out bScanEndTag);
            }
        }

		internal static unsafe PARAMETER_INTERFACENAMESPACES FromXml(XmlParser xip, out bool bScanEndTag)
		{
			PARAMETER_INTERFACENAMESPACES returnValue = new PARAMETER_INTERFACENAMESPACES();
			bScanEndTag = true;
			// A '>' right after the name is consumed here. Otherwise ScanTagClose reads the rest
			// of the start tag, and its result decides whether any child content is read.
			if (*((char*) xip.ptrBuffer + xip.pos) == '>')
				xip.pos++;
			else
				bScanEndTag = xip.ScanTagClose();

			if (bScanEndTag)
			{
				xip.iXmlStack++;
				xip.sXmlTagStack[xip.iXmlStack] = "SYMBOL-PROPS";
				while (true)
				{
					xip.Scan();
					xip.CheckBufferSize(14);
					// This needs 14 characters. The first is '<' at pos, and pos+1 to pos+12 are
					// compared as three packed blocks whose OR'd differences are zero only on a
					// full match. A name-end check at pos+13 keeps a longer name from matching.
					if (*((char*) xip.ptrBuffer + xip.pos) != '<' || *((char*) xip.ptrBuffer + xip.pos + 1) != 'S' || (*(long*) ((char*) xip.ptrBuffer + xip.pos + 1) - 0x0042004D00590053L | *(long*) ((char*) xip.ptrBuffer + xip.pos + 5) - 0x0050002D004C004FL | *(long*) ((char*) xip.ptrBuffer + xip.pos + 9) - 0x00530050004F0052L) != 0L || !xip.IsEndOfName(13u))
						break;

					xip.pos += 13u;
					if (returnValue.m_SYMBOL_PROPS == null)
						returnValue.m_SYMBOL_PROPS = new List<SYMBOL_PROPS>();

					bool bJoinScanEndTag;
					returnValue.m_SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS.FromXml(xip, out bJoinScanEndTag));
					if (bJoinScanEndTag)
					{
						xip.CheckBufferSize(15);
						// The two leading characters and the next twelve are compared as one OR'd
						// difference. That covers 14 characters, and the 15th, at pos+14, is then
						// read for '>'.
						if ((*(uint*) ((char*) xip.ptrBuffer + xip.pos) - 0x002F003Cu | *(long*) ((char*) xip.ptrBuffer + xip.pos + 2) - 0x0042004D00590053L | *(long*) ((char*) xip.ptrBuffer + xip.pos + 6) - 0x0050002D004C004FL | *(long*) ((char*) xip.ptrBuffer + xip.pos + 10) - 0x00530050004F0052L) != 0L)
							xip.ThrowMissingEndTag("SYMBOL-PROPS");

						xip.pos += 14u;
						if (*((char*) xip.ptrBuffer + xip.pos) == '>')
							xip.pos++;
						else
							xip.SkipTagClose();
					}
				}

				// When the element has no children, the list stays null rather than empty.
				if (returnValue.m_SYMBOL_PROPS != null)
					returnValue.m_SYMBOL_PROPS.TrimExcess();

				// The child entry pushed before the loop must be popped before scanning past this
				// element.
				xip.iXmlStack--;
				xip.Scan();
			}
			else
				xip.Scan();

			return returnValue;
		}
	}
}
