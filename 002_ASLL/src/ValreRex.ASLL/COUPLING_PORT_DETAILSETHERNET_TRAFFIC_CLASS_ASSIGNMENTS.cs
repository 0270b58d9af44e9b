/*
 * Maps a list of traffic class assignment child elements to and from XML for the enclosing class.
 * Writing emits the opening tag, each non-null child through its own ToXml, and then the closing
 * tag. Reading walks a shared scanner that exposes its buffer position, depth and tag stack. Each
 * matching child start tag is handed to the child type's FromXmlInternal, and the child's end tag
 * is consumed here whenever that call reports one is due.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COUPLING_PORT_DETAILSETHERNET_TRAFFIC_CLASS_ASSIGNMENTS;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
using B1=System.Int64;
using B2=System.IntPtr;
using B3=System.Int32;
using B4=System.UInt32;

using XmlError=ValreRex.Xml.Helper.Error;


namespace ValreRex.ASLL
{
    public partial class COUPLING_PORT_DETAILSETHERNET_TRAFFIC_CLASS_ASSIGNMENTS
	{
        protected List<COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENT> m_COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENT;
        /// <summary>
        /// The property exposes the list field itself. Left null or set to null, no child elements
        /// are written.
        /// </summary>
        public List<COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENT> COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENT { get { return m_COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENT; } set { m_COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENT = value; } }


		/// <summary>
		/// Produce Xml for COUPLING_PORT_DETAILSETHERNET_TRAFFIC_CLASS_ASSIGNMENTS object.
		/// </summary>
		/// <param name="sbXml">Target Xml string</param>
		/// <param name="sTag">Xml tag name</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag) { Guard.Check(); ToXmlInternal(sbXml, sTag); sbXml.Append('\r', '\n'); }
		/// <summary>
		/// Assumes the caller has already run Guard.Check. ToXml performs that check and then adds
		/// the trailing CR LF after the closing tag.
		/// </summary>
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{ 
			int nTotalTag = 5 + sTag.Length;
			// Reserves buffer space up front so the opening tag and its line break can be appended
			// without further growth checks.
			sbXml.EnsureMore((uint)nTotalTag);
			sbXml.Append('<'); sbXml.Append(sTag); sbXml.Append('>', '\r', '\n');

            if (m_COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENT != null)
            {
                foreach (COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENT _val in m_COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENT)
                {
                    // Null entries are skipped, so they leave no trace in the output.
                    if (_val != null) _val.ToXml(sbXml, "COUPLING-PORT-TRAFFIC-CLASS-ASSIGNMENT", "COUPLING-PORT-TRAFFIC-CLASS-ASSIGNMENT");
                }
            }

			sbXml.EndTag(sTag);
		}

		/// <summary>
		/// Parse an Xml string to create a new COUPLING_PORT_DETAILSETHERNET_TRAFFIC_CLASS_ASSIGNMENTS object.
		/// </summary>
		/// <param name="sXml">Source Xml string</param>
		/// <returns>A COUPLING_PORT_DETAILSETHERNET_TRAFFIC_CLASS_ASSIGNMENTS object</returns>
		public static COUPLING_PORT_DETAILSETHERNET_TRAFFIC_CLASS_ASSIGNMENTS FromXml(string sXml)
		{
            Guard.Check();
            // The scanner is disposed when parsing ends. The end-tag flag from FromXmlInternal is
            // not needed at the top level and is dropped.
            using (XmlScanner s = new XmlScanner(sXml, "ETHERNET-TRAFFIC-CLASS-ASSIGNMENTS", false))
            {
                Boolean bScanEndTag;
                return FromXmlInternal(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// The buffer holds UTF-16 characters and nPos counts characters, so nPos &lt;&lt; 1 is the
        /// byte offset. If the flag comes back true, the caller must consume this element's end
        /// tag. If it comes back false, the object is returned with a null list.
        /// </summary>
        internal unsafe static COUPLING_PORT_DETAILSETHERNET_TRAFFIC_CLASS_ASSIGNMENTS FromXmlInternal(XmlScanner s, out Boolean bScanEndTag)
        {
            COUPLING_PORT_DETAILSETHERNET_TRAFFIC_CLASS_ASSIGNMENTS r = new COUPLING_PORT_DETAILSETHERNET_TRAFFIC_CLASS_ASSIGNMENTS();
            bScanEndTag = true;
            if (*(UInt16*)((Byte*)s.pBuffer + (s.nPos << 1)) == '>') s.nPos++;
            else bScanEndTag = s.ScanStartTagClose();
            if (bScanEndTag)
            {
                // Pushes the child name onto the scanner's tag stack. The matching s.nDepth--
                // below pops it once the loop ends.
                s.nDepth++; s.aTagStack[s.nDepth] = "COUPLING-PORT-TRAFFIC-CLASS-ASSIGNMENT";
                while (true)
                {
                    s.SkipWhitespace();
                    // The name test reads up to character nPos+38, and IsNameEnd looks at nPos+39,
                    // so 40 characters must be buffered.
                    s.EnsureMore(40);
                    // Each 8-byte read XORed with a constant is zero only when those four
                    // characters match. OR-ing every result tests 38 characters (nPos+1 to
                    // nPos+38) in one comparison. Any mismatch, or any other content, ends the
                    // loop.
                    if (*(UInt16*)((Byte*)s.pBuffer + (s.nPos << 1)) != '<' || *(UInt16*)((Byte*)s.pBuffer + ((s.nPos + 1) << 1)) != 'C' ||
                        ((*(Int64*)((Byte*)s.pBuffer + ((s.nPos + 1) << 1)) ^ 0x500055004F0043) | (*(Int64*)((Byte*)s.pBuffer + ((s.nPos + 5) << 1)) ^ 0x47004E0049004C) | (*(Int64*)((Byte*)s.pBuffer + ((s.nPos + 9) << 1)) ^ 0x52004F0050002D) | (*(Int64*)((Byte*)s.pBuffer + ((s.nPos + 13) << 1)) ^ 0x520054002D0054) |
                        (*(Int64*)((Byte*)s.pBuffer + ((s.nPos + 17) << 1)) ^ 0x49004600460041) | (*(Int64*)((Byte*)s.pBuffer + ((s.nPos + 21) << 1)) ^ 0x4C0043002D0043) | (*(Int64*)((Byte*)s.pBuffer + ((s.nPos + 25) << 1)) ^ 0x2D005300530041) | (*(Int64*)((Byte*)s.pBuffer + ((s.nPos + 29) << 1)) ^ 0x49005300530041) |
                        (*(Int64*)((Byte*)s.pBuffer + ((s.nPos + 33) << 1)) ^ 0x45004D004E0047) | (*(UInt32*)((Byte*)s.pBuffer + ((s.nPos + 37) << 1)) ^ 0x54004E)) != 0 || !s.IsNameEnd(39))
                        break;
                    s.nPos += 39;

                	// The list is created only when the first child is found, so content with no
                	// children leaves it null.
                	if (r.m_COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENT == null) r.m_COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENT = new List<COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENT>();
					Boolean b_COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENT;
					r.m_COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENT.Add(global::ValreRex.ASLL.COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENT.FromXmlInternal(s, out b_COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENT));
					if (b_COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENT)
					{
						// The end tag spans 40 characters ("</" plus the 38-character name), and
						// the character after it is read next, which makes 41.
						s.EnsureMore(41);
						if (((*(UInt32*)((Byte*)s.pBuffer + (s.nPos << 1)) ^ 0x2F003C) | (*(Int64*)((Byte*)s.pBuffer + ((s.nPos + 2) << 1)) ^ 0x500055004F0043) | (*(Int64*)((Byte*)s.pBuffer + ((s.nPos + 6) << 1)) ^ 0x47004E0049004C) | (*(Int64*)((Byte*)s.pBuffer + ((s.nPos + 10) << 1)) ^ 0x52004F0050002D) |
						    (*(Int64*)((Byte*)s.pBuffer + ((s.nPos + 14) << 1)) ^ 0x520054002D0054) | (*(Int64*)((Byte*)s.pBuffer + ((s.nPos + 18) << 1)) ^ 0x49004600460041) | (*(Int64*)((Byte*)s.pBuffer + ((s.nPos + 22) << 1)) ^ 0x4C0043002D0043) | (*(Int64*)((Byte*)s.pBuffer + ((s.nPos + 26) << 1)) ^ 0x2D005300530041) |
						    (*(Int64*)((Byte*)s.pBuffer + ((s.nPos + 30) << 1)) ^ 0x49005300530041) | (*(Int64*)((Byte*)s.pBuffer + ((s.nPos + 34) << 1)) ^ 0x45004D004E0047) | (*(UInt32*)((Byte*)s.pBuffer + ((s.nPos + 38) << 1)) ^ 0x54004E)) != 0) 
							s.ThrowExpectedEndTag("COUPLING-PORT-TRAFFIC-CLASS-ASSIGNMENT");
						s.nPos += 40;

						if (*(UInt16*)((Byte*)s.pBuffer + (s.nPos << 1)) == '>') s.nPos++;
						else s.ScanEndTagClose();
					}
				}
				// Releases unused list capacity once all children have been read.
				if (r.m_COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENT != null) r.m_COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENT.TrimExcess();
                s.nDepth--; s.SkipWhitespace();
            }
			else s.SkipWhitespace();
            return r;
        }
	}
}
