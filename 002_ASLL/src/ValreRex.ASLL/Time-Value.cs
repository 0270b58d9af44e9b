/*
 * Converts a TIME-VALUE element, a double written as element text, to and from XML, along with
 * optional S and T attribute strings. WriteElement writes the start tag, attributes, the number in
 * invariant format, and the end tag; ToXml adds a CR LF after it. FromXml wraps a string in a
 * scanner and calls Scan. Scan reads the attributes up to > or /> and, only when content follows
 * the start tag, parses the text with ReadDouble.
 */
using ValreRex.Xml.Dialects.File_Time_Value;
using System.Globalization;
using ValreRex.Toolbox.DevTools.Extensions;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class TIME_VALUE : ARObjectBase
    {
        /// <summary>
        /// Element value. It stays 0.0 when Scan reads no content.
        /// </summary>
        protected double m_Value;
        
        public double Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        
        /// <summary>
        /// Checks LibraryGuard, writes the element, and ends the line with CR LF.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            LibraryGuard.Check();
            WriteElement(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        
        /// <summary>
        /// Writes the element only; any line break is left to ToXml.
        /// </summary>
        internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate: overheads, tag length, eight per character of S and T, 10 for the
            // number, and 12 more. Tag "T" with a 3-char S gives 5+1+5+24+5+10+12 = 62.
            int nSize = 5 + sTag.Length + 5 + (m_S!=null?m_S.Length*8:0) + 5 + (m_T!=null?m_T.Length*8:0)  + 10 + 12;
            sbXml.EnsureCapacity((uint)nSize); 
            // xsi:type is written only when the expected type differs from TIME-VALUE.
            sbXml.Append('<'); sbXml.Append(sTag); if (sType != "TIME-VALUE") { sbXml.Append(" xsi:type=\"TIME-VALUE\""); }
            // Null attributes are omitted; present ones are escaped.
            if (m_S!=null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('\"'); }
            if (m_T!=null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('\"'); }
            sbXml.Append('>');
            // Passing InvariantInfo keeps the decimal separator independent of the current
            // culture.
            sbXml.AppendText(m_Value.ToStringR(NumberFormatInfo.InvariantInfo));
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Scans a whole string as a TIME-VALUE; the scanner is disposed afterwards and the content
        /// flag is dropped.
        /// </summary>
        public static TIME_VALUE FromXml(string sXml)
        {
            LibraryGuard.Check();
            using(var scanner=new global::Native.XmlStreamScanner(sXml, "TIME-VALUE", false))
            return Scan(scanner, out _);
        }
        
        /// <summary>
        /// Reads attributes, then the number if content follows; bScanEndTag reports whether it
        /// did.
        /// </summary>
        internal static unsafe TIME_VALUE Scan(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
        {
            var result = new TIME_VALUE();
            // The flags make a second S or T an error.
            for(bool bHasS=false, bHasT=false;;)
            {
                scanner.SkipWhitespace(); //white spaces
                // Two units must be readable for the paired-char tests below.
                scanner.EnsureCapacity(2);
                // On a little-endian machine the first char is the low half of the uint read, so
                // the test below matches S=.
                scanner.CurrentAttribute = "S";
                //attribut S
                if (*(uint*)((nint)scanner.Buffer + (nint)(scanner.Position*2)) == 'S' + 0x3Du*0x10000u)
                {
                    // Advances past S=.
                    scanner.Position = scanner.Position + 2;
                    // A duplicate S throws Double_attribute.
                    if (bHasS) throw new XmlScanException(Error.Double_attribute, "S", scanner.Location);
                    result.m_S = scanner.ReadAttributeValue();
                    bHasS = true;
                }
                else
                {
                    // Same paired test for T=.
                    scanner.CurrentAttribute = "T";
                    //Attribut T
                    if (*(uint*)((nint)scanner.Buffer + (nint)(scanner.Position*2)) == 'T' + 0x3Du*0x10000u)
                    {
                        scanner.Position = scanner.Position + 2;
                        // A duplicate T is rejected as well.
                        if (bHasT) throw new XmlScanException(Error.Double_attribute, "T", scanner.Location);
                        result.m_T = scanner.ReadAttributeValue();
                        bHasT = true;
                    }
                    else
                    {
                        // The loop ends only at > or />; anything else goes to
                        // SkipInvalidAttribute.
                        if ((*(ushort*)((nint)scanner.Buffer + (nint)(scanner.Position*2)) == '>') 
                            || ((*(ushort*)((nint)scanner.Buffer + (nint)(scanner.Position*2)) == '/') 
                                && (*(ushort*)((nint)scanner.Buffer + (nint)((scanner.Position+1)*2)) == '>'))) {break;}
                        scanner.SkipInvalidAttribute(); //invalid
                    }
                }
            }

            // Attribute reading is finished.
            scanner.CurrentAttribute = null;
            bScanEndTag = true;
            // A bare > keeps the flag true and is consumed. Otherwise ReadElementClose reads the /
            // and sets the flag.
            if (*(ushort*)((nint)scanner.Buffer + (nint)(scanner.Position*2)) == '>'){scanner.Position++;}
            else {bScanEndTag = scanner.ReadElementClose();}
            
            if (bScanEndTag)
            {
                scanner.SkipWhitespace();
                // ReadDouble parses the content between the skipped whitespace.
                result.m_Value = scanner.ReadDouble();
                scanner.SkipWhitespace();
            }
            else {scanner.SkipWhitespace();}

            // Without content, Value remains 0.0.
            return result;
        }
    }
}
