/*
 * Reads and writes an HTTP-ACCEPT-ENCODING XML element with optional S and T attributes and one
 * ACCEPT-ENCODING child. ToXml hands off to WriteXmlElement, which writes the start tag and
 * escaped attributes, passes the child to its own ToXml and closes the tag. FromXml opens a
 * scanner over the string and hands it to ParseFromScan. ParseFromScan reads attributes in any
 * order, then handles both a self-closing and an open start tag. For an open tag it parses the
 * child through HTTP_ACCEPT_ENCODING_ENUM.ParseFromScan and checks the child's end tag.
 */
using ValreRex.Xml.Dialects.File_HTTP_ACCEPT_ENCODING;
using System;
using System.Xml;
using System.Diagnostics.CodeAnalysis;


namespace ValreRex.ASLL
{
    public partial class HTTP_ACCEPT_ENCODING : ARObjectBase 
    {
        #region ACCEPT_ENCODING
        /// <summary>
        /// Holds the single child value, written and parsed under the tag name ACCEPT-ENCODING.
        /// </summary>
        protected HTTP_ACCEPT_ENCODING_ENUM m_ACCEPT_ENCODING; // MAIN
        public HTTP_ACCEPT_ENCODING_ENUM ACCEPT_ENCODING {
            get { return m_ACCEPT_ENCODING; }
            set { m_ACCEPT_ENCODING = value; }
        }
        #endregion


        #region ToXml 
        /// <summary>
        /// ToXml 
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The runtime must be initialized before any writing, so ToXml calls EnsureInitialized
            // first.
            ARRuntime.EnsureInitialized();
            WriteXmlElement(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXmlElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves buffer space up front by allowing 8 units per attribute character plus
            // fixed overhead. For a one-character tag with neither attribute set, the estimate is
            // 5+1+5+5+20+12 = 48.
            int iGuessedXmlSize = 5 + sTag.Length + 5
               + (m_S != null ? m_S.Length * 8 : 0)
               + 5 + (m_T != null ? m_T.Length * 8 : 0)
               + 20 + 12;
            sbXml.EnsureCapacity((uint)iGuessedXmlSize);

            sbXml.Append('<');
            sbXml.Append(sTag);

            // xsi:type is written only when the caller expects a different type, so a plain
            // HTTP-ACCEPT-ENCODING slot stays untyped.
            if (sType != "HTTP-ACCEPT-ENCODING"
            )
            {
                sbXml.Append(" xsi:type=\"HTTP-ACCEPT-ENCODING\"");
            }
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }
            // The start tag always ends with '>' and CRLF, so the output is never self-closing
            // even when there is no child.
            sbXml.Append('>', '\r', '\n');



            // object 
            if (m_ACCEPT_ENCODING != null)
                m_ACCEPT_ENCODING.ToXml(sbXml, "ACCEPT-ENCODING", "HTTP-ACCEPT-ENCODING-ENUM");


            // The element is closed with the same tag name passed in by the caller.
            sbXml.WriteEndTag(sTag);
        }




        #endregion

        #region FromXml -
        /// <summary>
        /// FromXml 
        /// </summary>
        public static HTTP_ACCEPT_ENCODING FromXml(string sXml)
        {
            ARRuntime.EnsureInitialized();


            // needed xml scan parser 
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "HTTP-ACCEPT-ENCODING", false))
            {

                bool bScanEndTag;
                // The scanner is built with the expected root name, and parsing starts right after
                // that name, among the attributes.
                return ParseFromScan(s, out bScanEndTag);

            } // 
        } // * FromXml



        [SuppressMessage("Microsoft.Performance",
            "CA1807:AvoidUnnecessaryStringCreation", MessageId = "s")]
        internal static unsafe HTTP_ACCEPT_ENCODING ParseFromScan(
            global::Native.XmlStreamScanner scan, 
            out bool bScanEndTag)
        { // always has an end 
            // WE ARE IN FINAL OBJECT round"|HTTP-ACCEPT-ENCODING" 
            HTTP_ACCEPT_ENCODING o = new HTTP_ACCEPT_ENCODING();
            // These flags reject an S or T attribute that appears a second time.
            bool bSet_S = false;
            bool bSet_T = false;
            while (true)
            {
                // SubChoice : ' ' %HTTP-ACCEPT-ENCODING.ATTLIST 
                // WE ARE IN BETWEEN ATTRIBUTES otherwise in '<'
                scan.SkipWhitespace();
                // 'S' 
                
                scan.EnsureCapacity(2);scan.CurrentAttribute = "S";

                // Reads the next two UTF-16 units as one 32-bit value and compares it with a fixed
                // constant. On a match, the S attribute value is read.
                if (*(uint*)(scan.pBuffer + (int)(scan.uPos * 2L)) == 3997779u)
                {
                    // Skips the two units just matched before reading the quoted value.
                    scan.uPos += 2u;

                    if (bSet_S)
                    {
                        throw new Xml.Helper.XmlScanException(
                            ValreRex.Xml.Helper.Error.XML_ATTRIBUTE_SET_TWICE, "S", scan.Location);
                    }

                    o.m_S = scan.ReadAttributeValue(); // 
                    bSet_S = true;
                    // Going back to the loop top lets S and T appear in either order, each after
                    // optional whitespace.
                    continue;
                } // 
                // 'T' 
                
                scan.CurrentAttribute = "T";

                if (*(uint*)(scan.pBuffer + (int)(scan.uPos * 2L)) == 3997780u)
                {
                    scan.uPos += 2u;

                    if (bSet_T)
                    {
                        throw new Xml.Helper.XmlScanException(
                            ValreRex.Xml.Helper.Error.XML_ATTRIBUTE_SET_TWICE, "T", scan.Location);
                    }

                    o.m_T = scan.ReadAttributeValue(); // 
                    bSet_T = true;
                    continue;
                } // 
                // Attribute parsing stops only at '>' or '/>'. Any other text throws an
                // unexpected-attribute error.
                if (*(ushort*)(scan.pBuffer + (int)(scan.uPos * 2L)) == '>' || *(ushort*)(scan.pBuffer + (int)(scan.uPos * 2L)) == '/' && *(ushort*)(scan.pBuffer + (int)((scan.uPos + 1u) * 2L)) == '>')
                    break; // We ALWAYS break out at > which we have to skip below 
                else scan.ThrowUnexpectedAttribute(); // Throw on unexpected Xml Attribute 

            } /// END DEEPER ROUND indentLevel"HTTP-ACCEPT-ENCODING" 

            // Clears the attribute name set during the loop.
            scan.CurrentAttribute = null;

            bScanEndTag = true;
            // '>' is consumed here. For '/>', ScanTagClose decides the result, and bScanEndTag
            // reports that result to the caller.
            if (*(ushort*)(scan.pBuffer + (int)(scan.uPos * 2L)) == '>') scan.uPos++;
            else
                bScanEndTag = scan.ScanTagClose();

            if (bScanEndTag)
            {
                scan.SkipWhitespace();

                // 
                scan.StackTop++;
                // Pushes the child's name onto the scanner's tag stack. It is popped again once
                // the child branch is done.
                scan.TagStack[scan.StackTop] = "ACCEPT-ENCODING";

                scan.EnsureCapacity(17);
                // The tag is compared as '<' followed by several packed constants. Each value is
                // subtracted and the differences are ORed, so any mismatch gives a nonzero result.
                // IsNameEnd(16) then rejects a longer name that only shares this prefix.
                if (*(ushort*)(scan.pBuffer + (int)(scan.uPos * 2L)) == '<' && *(ushort*)(scan.pBuffer + (int)((scan.uPos + 1u) * 2L)) == 'A' && (*(long*)(scan.pBuffer + (int)((scan.uPos + 1u) * 2L)) - 19422061160235073L | *(long*)(scan.pBuffer + (int)((scan.uPos + 5u) * 2L)) - 19421966672068688L | *(long*)(scan.pBuffer + (int)((scan.uPos + 9u) * 2L)) - 19140637723131982L | (*(uint*)(scan.pBuffer + (int)((scan.uPos + 13u) * 2L)) - 5111881u) | (ushort)(*(ushort*)(scan.pBuffer + (int)((scan.uPos + 15u) * 2L)) - 71)) == 0L && scan.IsNameEnd(16u))
                {
                    scan.uPos += 16u;

                    bool b = false;
                    // Parsing of the child starts right after its name. The child reports through
                    // b whether an end tag follows.
                    o.m_ACCEPT_ENCODING = HTTP_ACCEPT_ENCODING_ENUM.ParseFromScan(scan, out b);

                    if (b)
                    {
                        scan.EnsureCapacity(18);
                        // The end tag is matched with the same subtract-and-OR test over 17 units.
                        // A mismatch throws an end-tag error.
                        if ((*(uint*)(scan.pBuffer + (int)(scan.uPos * 2L)) - 3080252u | *(long*)(scan.pBuffer + (int)((scan.uPos + 2u) * 2L)) - 19422061160235073L | *(long*)(scan.pBuffer + (int)((scan.uPos + 6u) * 2L)) - 19421966672068688L | *(long*)(scan.pBuffer + (int)((scan.uPos + 10u) * 2L)) - 19140637723131982L | (*(uint*)(scan.pBuffer + (int)((scan.uPos + 14u) * 2L)) - 5111881u) | (ushort)(*(ushort*)(scan.pBuffer + (int)((scan.uPos + 16u) * 2L)) - 71)) != 0L)
                        {
                            scan.ThrowEndTagMismatch("ACCEPT-ENCODING");
                        }
                        scan.uPos += 17u;

                        // A '>' right after the end-tag name is consumed directly. Otherwise
                        // ExpectTagClose handles it.
                        if (*(ushort*)(scan.pBuffer + (int)(scan.uPos * 2L)) == '>') scan.uPos++;
                        else
                            scan.ExpectTagClose();
                    }
                } // 
                // Pops the child name whether or not the child was present.
                scan.StackTop--;
                scan.SkipWhitespace();
            } // scan end tag
            else
            {
                scan.SkipWhitespace();
            }

            // Fields whose attributes or child were absent keep their default values.
            return o;
        }
        #endregion
    }
}
