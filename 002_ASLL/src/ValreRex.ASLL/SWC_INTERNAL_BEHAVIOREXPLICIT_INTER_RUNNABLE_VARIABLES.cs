/*
 * Converts a container element to and from XML text that holds a list of VARIABLE_DATA_PROTOTYPE
 * children. ToXml writes the opening tag, lets each non-null child write itself under one fixed
 * tag name, and then closes the element. FromXml builds a scanner over a string with this
 * container's root name, and FromXml_Internal then reads children one after another with a char
 * pointer until it meets a start that does not match. The parser and each child parser share the
 * scanner's cursor nIndex and its txtParents/nParentIndex stack, so each one must leave the cursor
 * just past what it read and keep the stack balanced.
 */
using XmlCharBuffer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_INTERNAL_BEHAVIOREXPLICIT_INTER_RUNNABLE_VARIABLES;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

using System.Runtime.CompilerServices;
namespace ValreRex.ASLL
{
    public partial class SWC_INTERNAL_BEHAVIOREXPLICIT_INTER_RUNNABLE_VARIABLES
    {
        /// <summary>SWC_DATA_PROTOTYPE: VARIABLE-DATA-PROTOTYPE Class</summary>
		protected List<VARIABLE_DATA_PROTOTYPE> m_VARIABLE_DATA_PROTOTYPE;

        /// <summary>SWC_DATA_PROTOTYPE: VARIABLE-DATA-PROTOTYPE Class</summary>
		public List<VARIABLE_DATA_PROTOTYPE> VARIABLE_DATA_PROTOTYPE {get {return m_VARIABLE_DATA_PROTOTYPE;} set {m_VARIABLE_DATA_PROTOTYPE = value;} }

        /// <summary>
        /// Appends a CRLF after the element for a readable file end; ToXml_Internal omits it so
        /// that it can be nested.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
#pragma warning disable 618
            // Called with obsolete-member warning CS0618 suppressed around it; nothing is read
            // back from it.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
#pragma warning restore 618
            ToXml_Internal(sbXml, sTag);
            sbXml.Append((char)13, (char)10); // new line for readability of Xml file
        }

        internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag)
        {
            // Space for '<', four more chars and the tag; for "EXPLICIT-INTER-RUNNABLE-VARIABLES"
            // (33 chars) this is 1 + 4 + 33 = 38.
            int nTagLenght = 1 + 4 /* bracket left + bracket right + backslash + new line */+ sTag.Length;
            sbXml.AssureBuffer((uint)nTagLenght);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append((char)62, (char)13, (char)10); // end tag + new line
            // With a null list, only the opening and end tags are written; null entries are
            // skipped and so are lost on a round trip.
            if (m_VARIABLE_DATA_PROTOTYPE != null)
            {
                foreach(VARIABLE_DATA_PROTOTYPE val in m_VARIABLE_DATA_PROTOTYPE)
                {
                    if (val != null)
                    {
                        // Each child gets the same fixed name for both tag arguments, whatever
                        // sTag this container was written under.
                        val.ToXml(sbXml, "VARIABLE-DATA-PROTOTYPE", "VARIABLE-DATA-PROTOTYPE");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static SWC_INTERNAL_BEHAVIOREXPLICIT_INTER_RUNNABLE_VARIABLES FromXml(string sXml)
        {
#pragma warning disable 618
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
#pragma warning restore 618
            // The scanner is disposed after parsing, and the closing-tag flag from
            // FromXml_Internal is dropped here.
            using (XmlCharBuffer r = new XmlCharBuffer(sXml, "EXPLICIT-INTER-RUNNABLE-VARIABLES", false))
            {
                bool bScanEndTag;
                return FromXml_Internal(r, out bScanEndTag);
            }
        }

        internal static unsafe SWC_INTERNAL_BEHAVIOREXPLICIT_INTER_RUNNABLE_VARIABLES FromXml_Internal(XmlCharBuffer r, out bool bScanEndTag)
        {
            SWC_INTERNAL_BEHAVIOREXPLICIT_INTER_RUNNABLE_VARIABLES item = new SWC_INTERNAL_BEHAVIOREXPLICIT_INTER_RUNNABLE_VARIABLES();
            bScanEndTag = true; // default if any error occurds and we return before this was set

            if (*(r.orgFile + r.nIndex) == '>') { r.nIndex += 1; } else { bScanEndTag = r.ScanEndTag(); } // no scan needed if tag is closed directly (i.e. '>' immediately follows tag name)
            // A false result from ScanEndTag returns the item with its list null, before anything
            // is pushed on the name stack.
            if (bScanEndTag == false) { r.SkipWhiteSpaces(); return item; }
            r.nParentIndex += 1; r.txtParents[r.nParentIndex] = @"VARIABLE-DATA-PROTOTYPE";

            while (true)
            {
                r.SkipWhiteSpaces();
                r.AssureBuffer(25); //minimal length: <VARIABLE-DATA-PROTOTYPE x >                    
                // Checks '<' and then 23 chars: five 8-byte reads of four UTF-16 chars each at
                // offsets 1 to 20, a 4-byte read for 21 to 22, a 2-byte read for 23, and
                // IsEndOfTagName(24) for what follows. Any other start leaves the loop with the
                // cursor on it.
                if ((*(ushort*)(r.orgFile + r.nIndex) == '<') && (*(long*)(r.orgFile + r.nIndex + 1) == 0x0049005200410056) 
            && (*(long*)(r.orgFile + r.nIndex + 5) == 0x0045004C00420041) 
            && (*(long*)(r.orgFile + r.nIndex + 9) == 0x005400410044002D) 
            && (*(long*)(r.orgFile + r.nIndex + 13) == 0x00520050002D0041) 
            && (*(long*)(r.orgFile + r.nIndex + 17) == 0x0054004F0054004F) && (*(uint*)(r.orgFile + r.nIndex + 21) == 0x00500059) 
            && (*(ushort*)(r.orgFile + r.nIndex + 23) == 69)
            && (r.IsEndOfTagName(24))
                )
                {
                    // 24 = '<' plus the 23 matched chars, placing the cursor after the child's
                    // name.
                    r.nIndex += 24; // tag is equal, so skip
                    // The list is created only on the first match, so a container without children
                    // keeps it null.
                    if (item.m_VARIABLE_DATA_PROTOTYPE == null)
                    {
                        item.m_VARIABLE_DATA_PROTOTYPE = new List<VARIABLE_DATA_PROTOTYPE>();
                    }

                    bool tmpScanTag;
                    // tmpScanTag true means the child left its closing tag for this loop to
                    // consume.
                    item.m_VARIABLE_DATA_PROTOTYPE.Add(ValreRex.ASLL.VARIABLE_DATA_PROTOTYPE.FromXml_Internal(r, out tmpScanTag));
                    if (tmpScanTag == true)
                    {
                        r.AssureBuffer(26);  // '</' + max tag len + '>';
                        // The uint compares '<' and '/' at once, '<' in the low half on
                        // little-endian hosts; the remaining reads recheck the 23 name chars at
                        // offsets 2 to 24.
                        if (  (*(uint*)(r.orgFile + r.nIndex) != 60 + (47 << 16) /* '<' + '/' */)
						    || *(long*)(r.orgFile + r.nIndex + 2) != 0x0049005200410056
                            || *(long*)(r.orgFile + r.nIndex + 6) != 0x0045004C00420041
                            || *(long*)(r.orgFile + r.nIndex + 10) != 0x005400410044002D
                            || *(long*)(r.orgFile + r.nIndex + 14) != 0x00520050002D0041
                            || *(long*)(r.orgFile + r.nIndex + 18) != 0x0054004F0054004F
                            || *(uint*)(r.orgFile + r.nIndex + 22) != 0x00500059
                            || *(ushort*)(r.orgFile + r.nIndex + 24) != 69
                            )
                        {
                            // After any mismatch, ScanUntil moves the cursor using the child name
                            // before the fixed skip below.
                            r.ScanUntil("VARIABLE-DATA-PROTOTYPE");
                        }
                        // 25 = 2 for '</' plus 23 name chars; a '>' right after is consumed
                        // directly, and anything else goes to SkipEndTag.
                        r.nIndex += 25;
                        //expected ending of xml '</' + max tag len + '>';
                        if (*(ushort*)(r.orgFile + r.nIndex) == '>') { r.nIndex += 1; } else { r.SkipEndTag(); }
                    }
                }
                else
                {
                    break;
                }
            } // while
            
                if (item.m_VARIABLE_DATA_PROTOTYPE != null)
                {
                    item.m_VARIABLE_DATA_PROTOTYPE.TrimExcess();
                }
            
            // Pops the pushed name and skips whitespace so the caller's next tag check starts on
            // markup.
            r.nParentIndex -= 1; r.SkipWhiteSpaces();
            return item;
        } // FromXml
    } // class
}
