/*
 * Reads and writes the PARAMETERS element of a parameter interface, which holds a list of
 * PARAMETER-DATA-PROTOTYPE children. WriteXml emits the start tag, delegates each non-null child
 * to its own ToXml, and closes the tag; the public ToXml wraps it and adds a line break. Parsing
 * works on a shared scanner positioned after the element name. It pushes the child name on the
 * scanner's tag stack, then reads children one after another until the next tag is something else.
 * After each child it consumes that child's end tag, and at the end it pops the stack.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PARAMETER_INTERFACEPARAMETERS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class PARAMETER_INTERFACEPARAMETERS
	{
		/// <summary>
		/// This is null whenever no child has been read or assigned, so callers must allow for a
		/// null list.
		/// </summary>
		protected List<PARAMETER_DATA_PROTOTYPE> m_PARAMETER_DATA_PROTOTYPE;

		public List<PARAMETER_DATA_PROTOTYPE> PARAMETER_DATA_PROTOTYPE
		{
			get
			{
				return m_PARAMETER_DATA_PROTOTYPE;
			}
			set
			{
				m_PARAMETER_DATA_PROTOTYPE = value;
			}
		}

		/// <summary>
		/// Xml serialization of Element Document'PARAMETER_INTERFACE; Type='PARAMETERS'; type S 
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Protection.Guard.Check();
			this.WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// The buffer check covers the tag plus five characters. For a tag of PARAMETERS, which
			// is 10 characters, that is 15.
			int l = 5 + sTag.Length;
			sbXml.CheckBufferSize((uint) l);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			// Without a list only the start and end tags are written, and null items inside the
			// list are left out.
			if (m_PARAMETER_DATA_PROTOTYPE != null)
				foreach(PARAMETER_DATA_PROTOTYPE iPARAMETER_DATA_PROTOTYPE in m_PARAMETER_DATA_PROTOTYPE)
					if (iPARAMETER_DATA_PROTOTYPE != null)
						iPARAMETER_DATA_PROTOTYPE.ToXml(sbXml, "PARAMETER-DATA-PROTOTYPE", "PARAMETER-DATA-PROTOTYPE");

			sbXml.AppendEndTag(sTag);
		}

		public static PARAMETER_INTERFACEPARAMETERS FromXml(string sXml)
        {
            Protection.Guard.Check();
            // The scanner is created with PARAMETERS as its root name and is disposed once parsing
            // returns. The end-tag flag is not used by this caller.
            using (XmlParser xip = new XmlParser(sXml, "PARAMETERS", false))
            {
                bool bScanEndTag;
                return FromXml(xip, out bScanEndTag);
            }
        }

		internal static unsafe PARAMETER_INTERFACEPARAMETERS FromXml(XmlParser xip, out bool bScanEndTag)
		{
			PARAMETER_INTERFACEPARAMETERS returnValue = new PARAMETER_INTERFACEPARAMETERS();
			bScanEndTag = true;
			// If the start tag closes at once with '>', children follow. If not, the flag returned
			// by ScanTagClose decides whether the loop runs at all.
			if (*((char*) xip.ptrBuffer + xip.pos) == '>')
				xip.pos++;
			else
				bScanEndTag = xip.ScanTagClose();

			if (bScanEndTag)
			{
				xip.iXmlStack++;
				// The tag stack holds the child name while the loop runs and is restored
				// afterwards.
				xip.sXmlTagStack[xip.iXmlStack] = "PARAMETER-DATA-PROTOTYPE";
				while (true)
				{
					xip.Scan();
					xip.CheckBufferSize(26);
					// The buffer check of 26 covers '<' at pos and 24 name characters at pos+1 to
					// pos+24. Those characters are compared as six packed blocks, and all
					// differences are OR'd so any mismatch ends the loop. IsEndOfName at pos+25
					// rejects names that only start the same way.
					if (*((char*) xip.ptrBuffer + xip.pos) != '<' || *((char*) xip.ptrBuffer + xip.pos + 1) != 'P' || (*(long*) ((char*) xip.ptrBuffer + xip.pos + 1) - 0x0041005200410050L | *(long*) ((char*) xip.ptrBuffer + xip.pos + 5) - 0x004500540045004DL | *(long*) ((char*) xip.ptrBuffer + xip.pos + 9) - 0x00410044002D0052L | *(long*) ((char*) xip.ptrBuffer + xip.pos + 13) - 0x0050002D00410054L | *(long*) ((char*) xip.ptrBuffer + xip.pos + 17) - 0x004F0054004F0052L | *(long*) ((char*) xip.ptrBuffer + xip.pos + 21) - 0x0045005000590054L) != 0L || !xip.IsEndOfName(25u))
						break;

					xip.pos += 25u;
					if (returnValue.m_PARAMETER_DATA_PROTOTYPE == null)
						returnValue.m_PARAMETER_DATA_PROTOTYPE = new List<PARAMETER_DATA_PROTOTYPE>();

					bool bJoinScanEndTag;
					// The child parser reports through bJoinScanEndTag whether its closing tag
					// still has to be consumed here.
					returnValue.m_PARAMETER_DATA_PROTOTYPE.Add(ValreRex.ASLL.PARAMETER_DATA_PROTOTYPE.FromXml(xip, out bJoinScanEndTag));
					if (bJoinScanEndTag)
					{
						xip.CheckBufferSize(27);
						// There are 27 characters available: 2 leading characters plus 24 name
						// characters are checked, which is 26, and the character at pos+26 is read
						// next. Any difference throws for a missing end tag.
						if ((*(uint*) ((char*) xip.ptrBuffer + xip.pos) - 0x002F003Cu | *(long*) ((char*) xip.ptrBuffer + xip.pos + 2) - 0x0041005200410050L | *(long*) ((char*) xip.ptrBuffer + xip.pos + 6) - 0x004500540045004DL | *(long*) ((char*) xip.ptrBuffer + xip.pos + 10) - 0x00410044002D0052L | *(long*) ((char*) xip.ptrBuffer + xip.pos + 14) - 0x0050002D00410054L | *(long*) ((char*) xip.ptrBuffer + xip.pos + 18) - 0x004F0054004F0052L | *(long*) ((char*) xip.ptrBuffer + xip.pos + 22) - 0x0045005000590054L) != 0L)
							xip.ThrowMissingEndTag("PARAMETER-DATA-PROTOTYPE");

						xip.pos += 26u;
						// A '>' directly after the name is taken, and anything else before it is
						// skipped by SkipTagClose.
						if (*((char*) xip.ptrBuffer + xip.pos) == '>')
							xip.pos++;
						else
							xip.SkipTagClose();
					}
				}

				// The list shrinks to its item count once all children are read.
				if (returnValue.m_PARAMETER_DATA_PROTOTYPE != null)
					returnValue.m_PARAMETER_DATA_PROTOTYPE.TrimExcess();

				xip.iXmlStack--;
				// Scanning resumes only after the stack has been popped, so this element's end tag
				// is matched against its own level.
				xip.Scan();
			}
			else
				xip.Scan();

			// When the start tag gave no content, the object comes back with a null list.
			return returnValue;
		}
	}
}
