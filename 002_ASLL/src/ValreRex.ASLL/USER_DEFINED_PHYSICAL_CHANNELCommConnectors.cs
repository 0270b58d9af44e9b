/*
 * Serializes and parses a wrapper element whose only content is a list of
 * COMMUNICATION_CONNECTOR_REF_CONDITIONAL children. ToXml_Unsigned writes the opening tag, has
 * each non-null child write itself, then closes the tag. FromXml wraps a string in a scanner and
 * hands it to FromXml_Unsigned. That method walks the shared XmlStreamReader, advancing its
 * position, nesting level and tag stack. It calls the child type's FromXml_Unsigned for each
 * matching child and consumes that child's closing tag itself.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_PHYSICAL_CHANNELCommConnectors;
using System.Collections.Generic;


using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class USER_DEFINED_PHYSICAL_CHANNELCOMM_CONNECTORS
	{
		/// <summary>
		/// Stays null until a child is parsed or the property is assigned; writing tolerates null,
		/// emitting only the open and close tags.
		/// </summary>
		protected List<COMMUNICATION_CONNECTOR_REF_CONDITIONAL> m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL;

		public List<COMMUNICATION_CONNECTOR_REF_CONDITIONAL> COMMUNICATION_CONNECTOR_REF_CONDITIONAL
		{
			get
			{
				return m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL;
			}
			set
			{
				m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL = value;
			}
		}

		/// <summary>
		/// Public entry: Register.UseReference runs first, then the element is written and followed
		/// by a CRLF that ToXml_Unsigned does not emit.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Register.UseReference();
			ToXml_Unsigned(sbXml, sTag);
			sbXml.WriteChars('\r', '\n');
		}

		internal void ToXml_Unsigned(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for '<', the tag, '>' and CRLF; for an 8-character tag that is 5 + 8 =
			// 13 characters, one more than the 12 written.
			int num = 5 + sTag.Length;
			sbXml.EnsureBufferSize((uint)num);
			sbXml.WriteChars('<');
			sbXml.WriteChars(sTag);
			sbXml.WriteChars('>', '\r', '\n');
			if (m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL != null)
			{
				foreach (COMMUNICATION_CONNECTOR_REF_CONDITIONAL item in m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL)
				{
					// Null entries are skipped, so they are not written out.
					if (item != null)
					{
						item.ToXml(sbXml, "COMMUNICATION-CONNECTOR-REF-CONDITIONAL", "COMMUNICATION-CONNECTOR-REF-CONDITIONAL");
					}
				}
			}
			sbXml.EndTag(sTag);
		}

		public static USER_DEFINED_PHYSICAL_CHANNELCOMM_CONNECTORS FromXml(string sXml)
		{
			Register.UseReference();
			// The scanner is disposed when FromXml_Unsigned returns or throws; its out flag is
			// discarded.
			using (XmlStreamReader sR = new XmlStreamReader(sXml, "COMM-CONNECTORS", false))
			{
				bool bScanEndTag;
				return FromXml_Unsigned(sR, out bScanEndTag);
			}
		}

		/// <summary>
		/// Expects the scanner just past the element name; when ScanEndTag returns false the body
		/// is not parsed and the list stays null.
		/// </summary>
		internal unsafe static USER_DEFINED_PHYSICAL_CHANNELCOMM_CONNECTORS FromXml_Unsigned(XmlStreamReader sR, out bool bScanEndTag)
		{
			USER_DEFINED_PHYSICAL_CHANNELCOMM_CONNECTORS uSER_DEFINED_PHYSICAL_CHANNELCOMM_CONNECTORS = new USER_DEFINED_PHYSICAL_CHANNELCOMM_CONNECTORS();
			bScanEndTag = true;
			if (sR.lpChars[sR._iLocation] == '>')
			{
				sR._iLocation++;
			}
			else
			{
				bScanEndTag = sR.ScanEndTag();
			}
			if (bScanEndTag)
			{
				sR._iLevel++;
				// Records the expected child name at the new nesting level; the level is restored
				// after the loop.
				sR._sTags[sR._iLevel] = "COMMUNICATION-CONNECTOR-REF-CONDITIONAL";
				while (true)
				{
					sR.SkipWhiteSpace();
					// Makes 41 characters readable so the 40-character comparison below stays
					// inside the buffer.
					sR.EnsureBufferSize(41u);
					char* lpCur = sR.lpChars + sR._iLocation;
					// Checks '<', then compares the characters up to offset 39 against fixed
					// constants using 8-, 4- and 2-byte reads; a closing tag such as '</...' fails
					// the second check, and any mismatch ends the loop.
					if (*lpCur != '<' || lpCur[1] != 'C' || *(long*)(lpCur + 1) - 21673903924379715L != 0 || *(long*)(lpCur + 5) - 18859136977338453L != 0 || *(long*)(lpCur + 9) - 22236836698259521L != 0 || *(long*)(lpCur + 13) - 22236810925899854L != 0 || *(long*)(lpCur + 17) - 18859119797469262L != 0 || *(long*)(lpCur + 21) - 12666726144475220L != 0 || *(long*)(lpCur + 25) - 12666674604212306L != 0 || *(long*)(lpCur + 29) - 19140633428951107L != 0 || *(long*)(lpCur + 33) - 22236836698259529L != 0 || (long)(*(uint*)(lpCur + 37) - 4259918u) != 0L || (long)(*(ushort*)(lpCur + 39) - 76) != 0L || !sR.IsEnlargableBuffer(40u))
					{
						break;
					}
					// Skips the 40 matched characters so the child parser starts just past them.
					sR._iLocation += 40u;
					if (uSER_DEFINED_PHYSICAL_CHANNELCOMM_CONNECTORS.m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL == null)
					{
						uSER_DEFINED_PHYSICAL_CHANNELCOMM_CONNECTORS.m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL = new List<COMMUNICATION_CONNECTOR_REF_CONDITIONAL>();
					}
					bool bScanEndTag2;
					uSER_DEFINED_PHYSICAL_CHANNELCOMM_CONNECTORS.m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL.Add(ValreRex.ASLL.COMMUNICATION_CONNECTOR_REF_CONDITIONAL.FromXml_Unsigned(sR, out bScanEndTag2));
					// When the child reported a body, its closing tag is checked here: a fixed
					// 4-byte prefix plus the same constants over 41 characters, with 42 buffered,
					// and a mismatch goes to TagError.
					if (bScanEndTag2)
					{
						sR.EnsureBufferSize(42u);
						lpCur = sR.lpChars + sR._iLocation;
						if ((long)(*(uint*)lpCur - 3080252u) != 0L || *(long*)(lpCur + 2) - 21673903924379715L != 0 || *(long*)(lpCur + 6) - 18859136977338453L != 0 || *(long*)(lpCur + 10) - 22236836698259521L != 0 || *(long*)(lpCur + 14) - 22236810925899854L != 0 || *(long*)(lpCur + 18) - 18859119797469262L != 0 || *(long*)(lpCur + 22) - 12666726144475220L != 0 || *(long*)(lpCur + 26) - 12666674604212306L != 0 || *(long*)(lpCur + 30) - 19140633428951107L != 0 || *(long*)(lpCur + 34) - 22236836698259529L != 0 || (long)(*(uint*)(lpCur + 38) - 4259918u) != 0L || (long)(*(ushort*)(lpCur + 40) - 76) != 0L)
						{
							sR.TagError("COMMUNICATION-CONNECTOR-REF-CONDITIONAL");
						}
						sR._iLocation += 41u;
						// A '>' right after the closing name is consumed directly; anything else
						// goes to ScanEndTag2.
						if (sR.lpChars[sR._iLocation] == '>')
						{
							sR._iLocation++;
						}
						else
						{
							sR.ScanEndTag2();
						}
					}
				}
				if (uSER_DEFINED_PHYSICAL_CHANNELCOMM_CONNECTORS.m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL != null)
				{
					// Drops spare list capacity once all children are added.
					uSER_DEFINED_PHYSICAL_CHANNELCOMM_CONNECTORS.m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL.TrimExcess();
				}
				sR._iLevel--;
				sR.SkipWhiteSpace();
			}
			else
			{
				sR.SkipWhiteSpace();
			}
			return uSER_DEFINED_PHYSICAL_CHANNELCOMM_CONNECTORS;
		}
	}
}
