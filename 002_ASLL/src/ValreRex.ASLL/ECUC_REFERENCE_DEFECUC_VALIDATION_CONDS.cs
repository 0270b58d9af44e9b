/*
 * Reads and writes an XML element whose only content is a sequence of ECUC-VALIDATION-CONDITION
 * children, kept in one list. FromXml works on a shared XmlScanner that is positioned just after
 * the element's start-tag name. It finishes the start tag, then reads children one after another
 * until the next token is not that child, handing each child to ECUC_VALIDATION_CONDITION.FromXml.
 * WriteXml emits the opening tag, each non-null child and the closing tag, and ToXml adds a
 * trailing newline.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_REFERENCE_DEFECUC_VALIDATION_CONDS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class ECUC_REFERENCE_DEFECUC_VALIDATION_CONDS
    {
        protected List<ECUC_VALIDATION_CONDITION> m_ECUC_VALIDATION_CONDITION;
        public List<ECUC_VALIDATION_CONDITION> ECUC_VALIDATION_CONDITION { get { return m_ECUC_VALIDATION_CONDITION; } set { m_ECUC_VALIDATION_CONDITION = value; } }
        #region ToXml
        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            WriteXml(sbXml, sTag);
            sbXml.NewLine();
        }
        internal void WriteXml(XmlStreamWriter sbXml, String sTag)
        {

            // Reserves buffer space for the opening tag plus a few markup characters; each child
            // reserves its own space when it is written.
            Int32 iXmlLength = 5 + sTag.Length;
            sbXml.RequestMem((UInt32)iXmlLength);
            sbXml.Less().Write(sTag);
            sbXml.Greater().NewLine();
            // A null list still writes an empty open and close pair, and null entries inside the
            // list are skipped.
            if (m_ECUC_VALIDATION_CONDITION != null)
                foreach (ECUC_VALIDATION_CONDITION o in m_ECUC_VALIDATION_CONDITION)
                {
                    if (o != null) o.ToXml(sbXml, "ECUC-VALIDATION-CONDITION", "ECUC-VALIDATION-CONDITION");
                }
            sbXml.Close(sTag);
        }
        #endregion
        #region FromXml
        /// <summary>
        /// Parses a standalone string with ECUC-VALIDATION-CONDS as the expected root. The scanner
        /// is disposed after parsing, and the end-tag flag from the inner overload is discarded.
        /// </summary>
        public static ECUC_REFERENCE_DEFECUC_VALIDATION_CONDS FromXml(String sXml)
        {
            using (XmlScanner s = new XmlScanner(sXml, "ECUC-VALIDATION-CONDS", false))
            {
                return FromXml(s, out Boolean bScanEndTag);
            }
        }
        internal static unsafe ECUC_REFERENCE_DEFECUC_VALIDATION_CONDS FromXml(XmlScanner s, out Boolean bScanEndTag)
        {
            ECUC_REFERENCE_DEFECUC_VALIDATION_CONDS o = new ECUC_REFERENCE_DEFECUC_VALIDATION_CONDS();
            // Check for short end tag
            bScanEndTag = true;
            // A '>' here means the start tag is complete and content follows. Otherwise ScanTagEnd
            // finishes the tag, and its result decides whether content is scanned at all; when it
            // is false the list stays null.
            if (s.Char[s.Pos] == '>')
            {
                s.Pos++;
            }
            else
            bScanEndTag = s.ScanTagEnd();
            // Scan content of element
            if (bScanEndTag)
            {
                // Pushes the expected child name onto the scanner's name stack; the matching
                // decrement further down keeps the depth balanced for the caller.
                s._XmlNameDepth++;
                s._aXmlName2[s._XmlNameDepth] = "ECUC-VALIDATION-CONDITION";
                while (true)
                {
                    s.SkipWhiteSpace();
                    // 27 characters cover the '<', the 25-character child name, and the name-end
                    // check at offset 26.
                    s.RequestMem(27);
                    // The single-character tests reject most input cheaply before the 64-bit reads
                    // compare four characters at a time against fixed constants. Any mismatch, or
                    // a name that continues past offset 26, ends the loop, so a closing tag or any
                    // other element stops the child list.
                    if (s.Char[s.Pos] != '<' || s.Char[s.Pos + 1] != 'E' || *(Int64*)&s.Char[s.Pos + 1] != 18859188516225093L || *(Int64*)&s.Char[s.Pos + 5] != 21392377408520237L || *(Int64*)&s.Char[s.Pos + 9] != 23644177221025865L || *(Int64*)&s.Char[s.Pos + 13] != 12666708964606025L || *(Int64*)&s.Char[s.Pos + 17] != 19140633428951107L || *(Int64*)&s.Char[s.Pos + 21] != 22236836698259529L || s.Char[s.Pos + 25] != 'N' || !s.IsNameEnd(26))
                        break;
                    // XML element found: <ECUC-VALIDATION-CONDITION
                    s.Pos += 26;
                    // The list is created lazily, so an element with no matching children yields a
                    // null list rather than an empty one.
                    if (o.m_ECUC_VALIDATION_CONDITION == null) o.m_ECUC_VALIDATION_CONDITION = new List<ECUC_VALIDATION_CONDITION>();
                    Boolean bEndTag;
                    o.m_ECUC_VALIDATION_CONDITION.Add((ValreRex.ASLL.ECUC_VALIDATION_CONDITION.FromXml(s, out bEndTag)));
                    // When the child had content, its end tag is still unread. A fast check looks
                    // for '</' plus the name and calls ScanEndTag on a mismatch. Pos then skips
                    // those 27 characters and either consumes '>' or searches for it.
                    if (bEndTag)
                    {
                        s.RequestMem(28);
                        if (*(Int32*)&s.Char[s.Pos] != 3080252 || *(Int64*)&s.Char[s.Pos + 2] != 18859188516225093L || *(Int64*)&s.Char[s.Pos + 6] != 21392377408520237L || *(Int64*)&s.Char[s.Pos + 10] != 23644177221025865L || *(Int64*)&s.Char[s.Pos + 14] != 12666708964606025L || *(Int64*)&s.Char[s.Pos + 18] != 19140633428951107L || *(Int64*)&s.Char[s.Pos + 22] != 22236836698259529L || s.Char[s.Pos + 26] != 'N')
                        s.ScanEndTag("ECUC-VALIDATION-CONDITION");
                        s.Pos += 27;
                        if (s.Char[s.Pos] == '>')
                        {
                            s.Pos++;
                        }
                        else
                        s.SearchEndTag();
                    }
                }
                // Drops unused list capacity once every child has been read.
                if (o.m_ECUC_VALIDATION_CONDITION != null)
                o.m_ECUC_VALIDATION_CONDITION.TrimExcess();
                s._XmlNameDepth--;
                s.SkipWhiteSpace();
            }
            else
            s.SkipWhiteSpace();
            return o;
        }
        #endregion
    }
}
