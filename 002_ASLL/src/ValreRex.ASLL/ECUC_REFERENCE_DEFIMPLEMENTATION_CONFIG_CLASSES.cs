/*
 * Reads and writes an XML element whose content is a run of
 * ECUC-IMPLEMENTATION-CONFIGURATION-CLASS children, collected into one list. FromXml continues on
 * a shared XmlScanner left just after the element's start-tag name. It completes the start tag,
 * pushes the child name onto the scanner's name stack, and parses each child in turn with
 * ECUC_IMPLEMENTATION_CONFIGURATION_CLASS.FromXml. It then reads that child's end tag when one is
 * pending and stops at the first token that is not another such child. WriteXml writes the tag
 * pair around each non-null child, and ToXml follows it with a newline.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class ECUC_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES
    {
        protected List<ECUC_IMPLEMENTATION_CONFIGURATION_CLASS> m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS;
        public List<ECUC_IMPLEMENTATION_CONFIGURATION_CLASS> ECUC_IMPLEMENTATION_CONFIGURATION_CLASS { get { return m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS; } set { m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS = value; } }
        #region ToXml
        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            WriteXml(sbXml, sTag);
            sbXml.NewLine();
        }
        internal void WriteXml(XmlStreamWriter sbXml, String sTag)
        {

            // Only the opening tag and a few markup characters are reserved here, because each
            // child requests its own buffer space as it writes.
            Int32 iXmlLength = 5 + sTag.Length;
            sbXml.RequestMem((UInt32)iXmlLength);
            sbXml.Less().Write(sTag);
            sbXml.Greater().NewLine();
            // With a null list the element is written empty; null list entries are silently passed
            // over.
            if (m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS != null)
                foreach (ECUC_IMPLEMENTATION_CONFIGURATION_CLASS o in m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS)
                {
                    if (o != null) o.ToXml(sbXml, "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS", "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS");
                }
            sbXml.Close(sTag);
        }
        #endregion
        #region FromXml
        /// <summary>
        /// Standalone entry point: the scanner expects IMPLEMENTATION-CONFIG-CLASSES as root, is
        /// disposed on return, and the inner end-tag flag is ignored.
        /// </summary>
        public static ECUC_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES FromXml(String sXml)
        {
            using (XmlScanner s = new XmlScanner(sXml, "IMPLEMENTATION-CONFIG-CLASSES", false))
            {
                return FromXml(s, out Boolean bScanEndTag);
            }
        }
        internal static unsafe ECUC_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES FromXml(XmlScanner s, out Boolean bScanEndTag)
        {
            ECUC_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES o = new ECUC_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES();
            // Check for short end tag
            bScanEndTag = true;
            // '>' means content follows directly. Otherwise ScanTagEnd consumes the rest of the
            // start tag, and a false result skips content scanning, leaving the list null.
            if (s.Char[s.Pos] == '>')
            {
                s.Pos++;
            }
            else
            bScanEndTag = s.ScanTagEnd();
            // Scan content of element
            if (bScanEndTag)
            {
                // The depth increment here and the decrement after the loop must stay paired, or
                // the caller would see the wrong name stack.
                s._XmlNameDepth++;
                s._aXmlName2[s._XmlNameDepth] = "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS";
                while (true)
                {
                    s.SkipWhiteSpace();
                    // 41 characters cover the '<', the 39-character child name, and the name-end
                    // test at offset 40.
                    s.RequestMem(41);
                    // Packed 32- and 64-bit reads compare several characters at once against fixed
                    // constants after a cheap check of the first two characters. A mismatch or a
                    // longer name breaks out, which ends the children at the parent's closing tag
                    // or at any other element.
                    if (s.Char[s.Pos] != '<' || s.Char[s.Pos + 1] != 'E' || *(Int64*)&s.Char[s.Pos + 1] != 18859188516225093L || *(Int64*)&s.Char[s.Pos + 5] != 22518328854118445L || *(Int64*)&s.Char[s.Pos + 9] != 19422104110039116L || *(Int64*)&s.Char[s.Pos + 13] != 23644177222074446L || *(Int64*)&s.Char[s.Pos + 17] != 12666708964606025L || *(Int64*)&s.Char[s.Pos + 21] != 19703583382372419L || *(Int64*)&s.Char[s.Pos + 25] != 23081313167147081L || *(Int64*)&s.Char[s.Pos + 29] != 22236836698259521L || *(Int64*)&s.Char[s.Pos + 33] != 21392385995767886L || *(Int32*)&s.Char[s.Pos + 37] != 5439553 || s.Char[s.Pos + 39] != 'S' || !s.IsNameEnd(40))
                        break;
                    // XML element found: <ECUC-IMPLEMENTATION-CONFIGURATION-CLASS
                    s.Pos += 40;
                    // Created only on the first matching child, so an element without children
                    // keeps a null list.
                    if (o.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS == null) o.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS = new List<ECUC_IMPLEMENTATION_CONFIGURATION_CLASS>();
                    Boolean bEndTag;
                    o.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS.Add((ValreRex.ASLL.ECUC_IMPLEMENTATION_CONFIGURATION_CLASS.FromXml(s, out bEndTag)));
                    // A child with content leaves its end tag unread. The fast path expects '</'
                    // plus the 39-character name (41 characters, hence RequestMem(42)) and falls
                    // back to ScanEndTag on a mismatch. The closing '>' is then consumed directly
                    // or found by SearchEndTag.
                    if (bEndTag)
                    {
                        s.RequestMem(42);
                        if (*(Int32*)&s.Char[s.Pos] != 3080252 || *(Int64*)&s.Char[s.Pos + 2] != 18859188516225093L || *(Int64*)&s.Char[s.Pos + 6] != 22518328854118445L || *(Int64*)&s.Char[s.Pos + 10] != 19422104110039116L || *(Int64*)&s.Char[s.Pos + 14] != 23644177222074446L || *(Int64*)&s.Char[s.Pos + 18] != 12666708964606025L || *(Int64*)&s.Char[s.Pos + 22] != 19703583382372419L || *(Int64*)&s.Char[s.Pos + 26] != 23081313167147081L || *(Int64*)&s.Char[s.Pos + 30] != 22236836698259521L || *(Int64*)&s.Char[s.Pos + 34] != 21392385995767886L || *(Int32*)&s.Char[s.Pos + 38] != 5439553 || s.Char[s.Pos + 40] != 'S')
                        s.ScanEndTag("ECUC-IMPLEMENTATION-CONFIGURATION-CLASS");
                        s.Pos += 41;
                        if (s.Char[s.Pos] == '>')
                        {
                            s.Pos++;
                        }
                        else
                        s.SearchEndTag();
                    }
                }
                // Shrinks the list to its final count after parsing.
                if (o.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS != null)
                o.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS.TrimExcess();
                s._XmlNameDepth--;
                s.SkipWhiteSpace();
            }
            else
            s.SkipWhiteSpace();
            // Returned even when no children were found, with the list then null.
            return o;
        }
        #endregion
    }
}
