/*
 * Reads and writes a BSW-CLIENT-POLICY XML element: the S and T attributes plus three optional
 * children, ENABLE-TAKE-ADDRESS, REQUIRED-CLIENT-SERVER-ENTRY-REF and VARIATION-POINT. ToXml
 * delegates to ToXml_BSW_CLIENT_POLICY, which writes the start tag, any non-null children in that
 * fixed order, then the end tag. FromXml opens an XmlStreamScanner over the string and calls
 * FromXml_BSW_CLIENT_POLICY. That method compares raw UTF-16 code units in the scanner buffer,
 * advances s.iCurrent, and hands each child to that child type's own FromXml_ method. Children are
 * recognised only in the same order that the writer emits them.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_CLIENT_POLICY;
using System;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{    
    public partial class BSW_CLIENT_POLICY : ARObjectBase
    {
        /// <summary>
        /// Null means the child is absent; ToXml then writes nothing for it, and the parser leaves
        /// it null when the element is missing.
        /// </summary>
        protected BOOLEAN m_ENABLE_TAKE_ADDRESS;
        public BOOLEAN ENABLE_TAKE_ADDRESS	
        { 
			get 
			{
                return m_ENABLE_TAKE_ADDRESS;
			}
			set 
			{
			    m_ENABLE_TAKE_ADDRESS = value;
			}
        }

        /// <summary>
        /// Null when REQUIRED-CLIENT-SERVER-ENTRY-REF is absent; it is written second and parsed
        /// second.
        /// </summary>
        protected BSW_CLIENT_POLICYREQUIRED_CLIENT_SERVER_ENTRY_REF m_REQUIRED_CLIENT_SERVER_ENTRY_REF;
        public BSW_CLIENT_POLICYREQUIRED_CLIENT_SERVER_ENTRY_REF REQUIRED_CLIENT_SERVER_ENTRY_REF	
        { 
			get 
			{
                return m_REQUIRED_CLIENT_SERVER_ENTRY_REF;
			}
			set 
			{
			    m_REQUIRED_CLIENT_SERVER_ENTRY_REF = value;
			}
        }

        /// <summary>
        /// Null when VARIATION-POINT is absent; it is the last child in both write and parse order.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        public VARIATION_POINT VARIATION_POINT	
        { 
			get 
			{
                return m_VARIATION_POINT;
			}
			set 
			{
			    m_VARIATION_POINT = value;
			}
        }
    	/// <summary>
    	/// Public entry for writing this object as element sTag; sType is the declared type name,
    	/// which decides whether an xsi:type attribute is added. A CRLF is appended after the
    	/// element's end tag.
    	/// </summary>
    	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	    {
            ValreRex.Toolbox.DevTools.Registration.RegisterForDevTools();
		    ToXml_BSW_CLIENT_POLICY(sbXml, sTag, sType);
	        sbXml.Append("\r\n");
	    }
        
        internal void ToXml_BSW_CLIENT_POLICY(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves buffer room for the start tag: bracket and tag, 5 plus eight units per
            // character of each attribute value (AppendEscaped may lengthen it), plus 17 + 12 =
            // 29, the length of the xsi:type text. For example, a 17-character tag with S = "ab"
            // and T null gives 5+17+5+16+5+0+17+12 = 77.
            int uiMinLength = 5 + sTag.Length + 5 + ((null == m_S) ? 0 : m_S.Length * 8) +                 5 + ((null == m_T) ? 0 : m_T.Length * 8) +                 17 + 12;
            sbXml.AssureFreeBufferSpace((UInt32)uiMinLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's declared type differs, so a
            // plain BSW-CLIENT-POLICY element carries no type annotation.
            if (sType != @"BSW-CLIENT-POLICY")
            {
                sbXml.Append(" xsi:type=\"BSW-CLIENT-POLICY\"");
            }
            if (null != m_S) {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (null != m_T) {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            // The start tag is closed before any child is written, so this element is never
            // written in self-closing form.
            sbXml.Append('>', '\r', '\n');
            // Children are written in the same order that FromXml_BSW_CLIENT_POLICY expects them;
            // reordering these blocks would make written output unreadable by the parser.
            if (null != m_ENABLE_TAKE_ADDRESS)
            {
                m_ENABLE_TAKE_ADDRESS.ToXml(sbXml, "ENABLE-TAKE-ADDRESS", "BOOLEAN");
            }
            if (null != m_REQUIRED_CLIENT_SERVER_ENTRY_REF)
            {
                m_REQUIRED_CLIENT_SERVER_ENTRY_REF.ToXml(sbXml, "REQUIRED-CLIENT-SERVER-ENTRY-REF", "BSW-CLIENT-POLICYREQUIRED-CLIENT-SERVER-ENTRY-REF");
            }
            if (null != m_VARIATION_POINT)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

	        sbXml.EndElement(sTag);
        }

        /// <summary>
        /// Parses a complete XML string whose root is expected to be BSW-CLIENT-POLICY. The end-tag
        /// flag is discarded at this level, and the using block disposes the scanner when parsing
        /// ends.
        /// </summary>
        public static BSW_CLIENT_POLICY FromXml(string sXml)
        {
            ValreRex.Toolbox.DevTools.Registration.RegisterForDevTools();
            
            using (XmlScanner s = new XmlScanner(sXml, @"BSW-CLIENT-POLICY", false))
            {
                Boolean bIgnore;
                return FromXml_BSW_CLIENT_POLICY(s, out bIgnore);
            }
        }
        
        /// <summary>
        /// Called with s.iCurrent just past the element name. It reads the attributes, then the
        /// children, and returns the object. bScanEndTag is true when the start tag was not
        /// self-closing, which tells the caller to match the closing tag itself, as this method
        /// does for its own children.
        /// </summary>
        internal unsafe static BSW_CLIENT_POLICY FromXml_BSW_CLIENT_POLICY(XmlScanner s, out Boolean bScanEndTag)
        {
            BSW_CLIENT_POLICY obj = new BSW_CLIENT_POLICY();
            Boolean bS = false;
            Boolean bT = false;
            // Attribute loop: each pass consumes one attribute, or exits at '>' or "/>".
            // Attributes other than S and T are skipped.
            while (true)
            {
                s.SkipWhites();
                // A single 32-bit read compares two UTF-16 units at once against the packed
                // attribute-name constant. On a match it advances past those two units, and a
                // second S throws XmlScanException with AttributeAppearsMultipleTimes.
                s.AssureFreeBufferSpace(2); s.eExpected = "S"; if ((*(UInt32*)((ushort*)s.pBuffer + s.iCurrent) == 0x3d0053)) { s.iCurrent = s.iCurrent + 2; if (bS) throw new XmlScanException(Error.AttributeAppearsMultipleTimes, "S", s.sFilename);
                obj.m_S = s.ParseStringValue(); bS = true; continue; } s.eExpected = "T"; if ((*(UInt32*)((ushort*)s.pBuffer + s.iCurrent) == 0x3d0054)) { s.iCurrent = s.iCurrent + 2; if (bT) throw new XmlScanException(Error.AttributeAppearsMultipleTimes, "T", s.sFilename);
                // Only '>' or the two units '/' '>' end the loop; any other text is treated as an
                // unknown attribute.
                obj.m_T = s.ParseStringValue(); bT = true; continue; } if (*(UInt16*)((ushort*)s.pBuffer + s.iCurrent) == '>' || (*(UInt16*)((ushort*)s.pBuffer + s.iCurrent) == '/' && (*(UInt16*)((ushort*)s.pBuffer + s.iCurrent + 1) == '>')))
                    break;
                s.SkipAttribute();
            }
            s.eExpected = null;
            bScanEndTag = true;
            // A bare '>' is consumed here. Any other ending goes to ScanEndOfStartTag, and its
            // result decides whether children are read.
            if ((*(UInt16*)((ushort*)s.pBuffer + s.iCurrent) == '>')) {
                s.iCurrent++;
            } else {
                bScanEndTag = s.ScanEndOfStartTag();
            }

                // Each child gets an optional read: push its name on asExpected, try to match its
                // start tag, pop. A child that is missing or out of order is left null and the
                // scan moves on to the next expected name.
                if (bScanEndTag) {
                s.SkipWhites();
                ++s.iDepth; s.asExpected[s.iDepth] = "ENABLE-TAKE-ADDRESS";
                // The start tag "<ENABLE-TAKE-ADDRESS" is 20 units: '<' plus the 19-character
                // name. The name is compared as four Int64 reads of four UTF-16 characters each, a
                // UInt32 read and a UInt16 read. Each read minus its expected packed value is
                // OR'ed together, so the whole result is zero only if every unit matches.
                // BufferAvailable(20) confirms that those units are really present.
                s.AssureFreeBufferSpace(21); if ((*(UInt16*)((ushort*)s.pBuffer + s.iCurrent) == '<') && (*(UInt16*)((ushort*)s.pBuffer + s.iCurrent + 1) == 'E') && (((*(Int64*)((ushort*)s.pBuffer + s.iCurrent + 1) - (unchecked((Int64)(((UInt64)('E' | ('N' << 16))) | (((UInt64)('A' | ('B' << 16))) << 32))))) | (*(Int64*)((ushort*)s.pBuffer + s.iCurrent + 5) - (unchecked((Int64)(((UInt64)('L' | ('E' << 16))) | (((UInt64)('-' | ('T' << 16))) << 32))))) | (*(Int64*)((ushort*)s.pBuffer + s.iCurrent + 9) - (unchecked((Int64)(((UInt64)('A' | ('K' << 16))) | (((UInt64)('E' | ('-' << 16))) << 32))))) | (*(Int64*)((ushort*)s.pBuffer + s.iCurrent + 13) - (unchecked((Int64)(((UInt64)('A' | ('D' << 16))) | (((UInt64)('D' | ('R' << 16))) << 32))))) | ((Int64)(*(UInt32*)((ushort*)s.pBuffer + s.iCurrent + 17)) - (unchecked((Int64)'E' | ('S' << 16)))) | ((Int64)(*(UInt16*)((ushort*)s.pBuffer + s.iCurrent + 19)) - (unchecked((Int64)'S')))) == 0) && (s.BufferAvailable(20))) {
                    // The child parser starts right after the name, so it sees that child's
                    // attributes.
                    s.iCurrent += 20; Boolean bIgnore4; obj.m_ENABLE_TAKE_ADDRESS = BOOLEAN.FromXml_BOOLEAN(s, out bIgnore4);
                    // When the child reports an open element, the 21 units "</ENABLE-TAKE-ADDRESS"
                    // are compared the same way, starting with "</" as one UInt32. A difference
                    // goes to ReportMismatch; then the closing '>' is consumed directly or through
                    // ScanEndOfEndTag.
                    if (bIgnore4) {s.AssureFreeBufferSpace(22); if ((((Int64)(*(UInt32*)((ushort*)s.pBuffer + s.iCurrent)) - (unchecked((Int64)'<' | ('/' << 16)))) | (*(Int64*)((ushort*)s.pBuffer + s.iCurrent + 2) - (unchecked((Int64)(((UInt64)('E' | ('N' << 16))) | (((UInt64)('A' | ('B' << 16))) << 32))))) | (*(Int64*)((ushort*)s.pBuffer + s.iCurrent + 6) - (unchecked((Int64)(((UInt64)('L' | ('E' << 16))) | (((UInt64)('-' | ('T' << 16))) << 32))))) | (*(Int64*)((ushort*)s.pBuffer + s.iCurrent + 10) - (unchecked((Int64)(((UInt64)('A' | ('K' << 16))) | (((UInt64)('E' | ('-' << 16))) << 32))))) | (*(Int64*)((ushort*)s.pBuffer + s.iCurrent + 14) - (unchecked((Int64)(((UInt64)('A' | ('D' << 16))) | (((UInt64)('D' | ('R' << 16))) << 32))))) | ((Int64)(*(UInt32*)((ushort*)s.pBuffer + s.iCurrent + 18)) - (unchecked((Int64)'E' | ('S' << 16)))) | ((Int64)(*(UInt16*)((ushort*)s.pBuffer + s.iCurrent + 20)) - (unchecked((Int64)'S')))) != 0) s.ReportMismatch("ENABLE-TAKE-ADDRESS"); s.iCurrent += 21; if ((*(UInt16*)((ushort*)s.pBuffer + s.iCurrent) == '>')) {
                    s.iCurrent++; } else { s.ScanEndOfEndTag(); } } } --s.iDepth; s.SkipWhites();
                ++s.iDepth; s.asExpected[s.iDepth] = "REQUIRED-CLIENT-SERVER-ENTRY-REF";
                // "<REQUIRED-CLIENT-SERVER-ENTRY-REF" is 33 units: '<' plus 32 name characters,
                // which fill exactly eight Int64 reads at offsets 1 through 29, so no shorter tail
                // reads are needed.
                s.AssureFreeBufferSpace(34); if ((*(UInt16*)((ushort*)s.pBuffer + s.iCurrent) == '<') && (*(UInt16*)((ushort*)s.pBuffer + s.iCurrent + 1) == 'R') && (((*(Int64*)((ushort*)s.pBuffer + s.iCurrent + 1) - (unchecked((Int64)(((UInt64)('R' | ('E' << 16))) | (((UInt64)('Q' | ('U' << 16))) << 32))))) | (*(Int64*)((ushort*)s.pBuffer + s.iCurrent + 5) - (unchecked((Int64)(((UInt64)('I' | ('R' << 16))) | (((UInt64)('E' | ('D' << 16))) << 32))))) | (*(Int64*)((ushort*)s.pBuffer + s.iCurrent + 9) - (unchecked((Int64)(((UInt64)('-' | ('C' << 16))) | (((UInt64)('L' | ('I' << 16))) << 32))))) | (*(Int64*)((ushort*)s.pBuffer + s.iCurrent + 13) - (unchecked((Int64)(((UInt64)('E' | ('N' << 16))) | (((UInt64)('T' | ('-' << 16))) << 32))))) | (*(Int64*)((ushort*)s.pBuffer + s.iCurrent + 17) - (unchecked((Int64)(((UInt64)('S' | ('E' << 16))) | (((UInt64)('R' | ('V' << 16))) << 32))))) | (*(Int64*)((ushort*)s.pBuffer + s.iCurrent + 21) - (unchecked((Int64)(((UInt64)('E' | ('R' << 16))) | (((UInt64)('-' | ('E' << 16))) << 32))))) | (*(Int64*)((ushort*)s.pBuffer + s.iCurrent + 25) - (unchecked((Int64)(((UInt64)('N' | ('T' << 16))) | (((UInt64)('R' | ('Y' << 16))) << 32))))) | (*(Int64*)((ushort*)s.pBuffer + s.iCurrent + 29) - (unchecked((Int64)(((UInt64)('-' | ('R' << 16))) | (((UInt64)('E' | ('F' << 16))) << 32)))))) == 0) && (s.BufferAvailable(33))) {
                    s.iCurrent += 33; Boolean bIgnore5; obj.m_REQUIRED_CLIENT_SERVER_ENTRY_REF = BSW_CLIENT_POLICYREQUIRED_CLIENT_SERVER_ENTRY_REF.FromXml_BSW_CLIENT_POLICYREQUIRED_CLIENT_SERVER_ENTRY_REF(s, out bIgnore5);
                    if (bIgnore5) {s.AssureFreeBufferSpace(35); if ((((Int64)(*(UInt32*)((ushort*)s.pBuffer + s.iCurrent)) - (unchecked((Int64)'<' | ('/' << 16)))) | (*(Int64*)((ushort*)s.pBuffer + s.iCurrent + 2) - (unchecked((Int64)(((UInt64)('R' | ('E' << 16))) | (((UInt64)('Q' | ('U' << 16))) << 32))))) | (*(Int64*)((ushort*)s.pBuffer + s.iCurrent + 6) - (unchecked((Int64)(((UInt64)('I' | ('R' << 16))) | (((UInt64)('E' | ('D' << 16))) << 32))))) | (*(Int64*)((ushort*)s.pBuffer + s.iCurrent + 10) - (unchecked((Int64)(((UInt64)('-' | ('C' << 16))) | (((UInt64)('L' | ('I' << 16))) << 32))))) | (*(Int64*)((ushort*)s.pBuffer + s.iCurrent + 14) - (unchecked((Int64)(((UInt64)('E' | ('N' << 16))) | (((UInt64)('T' | ('-' << 16))) << 32))))) | (*(Int64*)((ushort*)s.pBuffer + s.iCurrent + 18) - (unchecked((Int64)(((UInt64)('S' | ('E' << 16))) | (((UInt64)('R' | ('V' << 16))) << 32))))) | (*(Int64*)((ushort*)s.pBuffer + s.iCurrent + 22) - (unchecked((Int64)(((UInt64)('E' | ('R' << 16))) | (((UInt64)('-' | ('E' << 16))) << 32))))) | (*(Int64*)((ushort*)s.pBuffer + s.iCurrent + 26) - (unchecked((Int64)(((UInt64)('N' | ('T' << 16))) | (((UInt64)('R' | ('Y' << 16))) << 32))))) | (*(Int64*)((ushort*)s.pBuffer + s.iCurrent + 30) - (unchecked((Int64)(((UInt64)('-' | ('R' << 16))) | (((UInt64)('E' | ('F' << 16))) << 32)))))) != 0) s.ReportMismatch("REQUIRED-CLIENT-SERVER-ENTRY-REF"); s.iCurrent += 34; if ((*(UInt16*)((ushort*)s.pBuffer + s.iCurrent) == '>')) {
                    s.iCurrent++; } else { s.ScanEndOfEndTag(); } } } --s.iDepth; s.SkipWhites();
                ++s.iDepth; s.asExpected[s.iDepth] = "VARIATION-POINT";
                // "<VARIATION-POINT" is '<' plus 15 characters, 16 units in all, matched by three
                // Int64 reads plus UInt32 and UInt16 tail reads.
                s.AssureFreeBufferSpace(17); if ((*(UInt16*)((ushort*)s.pBuffer + s.iCurrent) == '<') && (*(UInt16*)((ushort*)s.pBuffer + s.iCurrent + 1) == 'V') && (((*(Int64*)((ushort*)s.pBuffer + s.iCurrent + 1) - (unchecked((Int64)(((UInt64)('V' | ('A' << 16))) | (((UInt64)('R' | ('I' << 16))) << 32))))) | (*(Int64*)((ushort*)s.pBuffer + s.iCurrent + 5) - (unchecked((Int64)(((UInt64)('A' | ('T' << 16))) | (((UInt64)('I' | ('O' << 16))) << 32))))) | (*(Int64*)((ushort*)s.pBuffer + s.iCurrent + 9) - (unchecked((Int64)(((UInt64)('N' | ('-' << 16))) | (((UInt64)('P' | ('O' << 16))) << 32))))) | ((Int64)(*(UInt32*)((ushort*)s.pBuffer + s.iCurrent + 13)) - (unchecked((Int64)'I' | ('N' << 16)))) | ((Int64)(*(UInt16*)((ushort*)s.pBuffer + s.iCurrent + 15)) - (unchecked((Int64)'T')))) == 0) && (s.BufferAvailable(16))) {
                    s.iCurrent += 16; Boolean bIgnore6; obj.m_VARIATION_POINT = VARIATION_POINT.FromXml_VARIATION_POINT(s, out bIgnore6);
                    if (bIgnore6) {s.AssureFreeBufferSpace(18); if ((((Int64)(*(UInt32*)((ushort*)s.pBuffer + s.iCurrent)) - (unchecked((Int64)'<' | ('/' << 16)))) | (*(Int64*)((ushort*)s.pBuffer + s.iCurrent + 2) - (unchecked((Int64)(((UInt64)('V' | ('A' << 16))) | (((UInt64)('R' | ('I' << 16))) << 32))))) | (*(Int64*)((ushort*)s.pBuffer + s.iCurrent + 6) - (unchecked((Int64)(((UInt64)('A' | ('T' << 16))) | (((UInt64)('I' | ('O' << 16))) << 32))))) | (*(Int64*)((ushort*)s.pBuffer + s.iCurrent + 10) - (unchecked((Int64)(((UInt64)('N' | ('-' << 16))) | (((UInt64)('P' | ('O' << 16))) << 32))))) | ((Int64)(*(UInt32*)((ushort*)s.pBuffer + s.iCurrent + 14)) - (unchecked((Int64)'I' | ('N' << 16)))) | ((Int64)(*(UInt16*)((ushort*)s.pBuffer + s.iCurrent + 16)) - (unchecked((Int64)'T')))) != 0) s.ReportMismatch("VARIATION-POINT"); s.iCurrent += 17; if ((*(UInt16*)((ushort*)s.pBuffer + s.iCurrent) == '>')) {
                    // With a self-closing start tag no children are read, and all three properties
                    // stay null.
                    s.iCurrent++; } else { s.ScanEndOfEndTag(); } } } --s.iDepth; s.SkipWhites(); } else { s.SkipWhites(); }
            return obj;
        }
    }
}
