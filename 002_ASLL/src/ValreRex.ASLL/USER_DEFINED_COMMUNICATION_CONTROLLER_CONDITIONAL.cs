/*
 * Reads and writes the USER-DEFINED-COMMUNICATION-CONTROLLER-CONDITIONAL XML element, which
 * carries the optional attributes S and T and two optional child objects. ToXml writes the opening
 * tag with any xsi:type, S and T attributes, then each non-null child in a fixed order, then the
 * closing tag. FromXml opens a scanner on a string and hands it to nma. nma reads attributes until
 * the opening tag ends, then looks for the two children in the same order the writer uses. All
 * parsing steps share one scanner's character position and depth counter, so each step must leave
 * the position just past what it consumed.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_COMMUNICATION_CONTROLLER_CONDITIONAL;
namespace ValreRex.ASLL
{
    using System;
    using ValreRex.Xml.Helper;
    using static __ne1bf3cb5cc3d292e69c859c8;

    public
    partial class USER_DEFINED_COMMUNICATION_CONTROLLER_CONDITIONAL : ARObjectBase
    {
        /// <summary>
        /// Null when the child was absent from the parsed XML or was never set; the writer then
        /// emits nothing for it, and the same holds for m_VARIATION_POINT.
        /// </summary>
        protected BOOLEAN m_WAKE_UP_BY_CONTROLLER_SUPPORTED;
        protected VARIATION_POINT m_VARIATION_POINT;


		public BOOLEAN WAKE_UP_BY_CONTROLLER_SUPPORTED
		{
			get { return m_WAKE_UP_BY_CONTROLLER_SUPPORTED;}
			set { m_WAKE_UP_BY_CONTROLLER_SUPPORTED = value;}
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT;}
			set { m_VARIATION_POINT = value;}
		}

		/// <summary>
		/// Adds a CR LF pair after the closing tag, so an element written through this public entry
		/// ends its own line; the internal writer below adds no trailing break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
			d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)13);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)10);
        }
        /// <summary>
        /// sTag is the element name to write and sType is the type name the caller expects, which
        /// decides whether an xsi:type attribute is needed.
        /// </summary>
        internal  void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate for the opening tag and attributes only, since each child sizes its
            // own output. For example, with sTag "ABC" and both m_S and m_T null it is 5 + 3 + 5 +
            // 0 + 5 + 0 + 49 + 12 = 79.
            int nSizeEstimate = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length *8) : 0) + 5 + ((m_T != null) ? (m_T.Length *8) : 0) + 49 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)nSizeEstimate);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is written only when the caller expected some other type name. A parent
            // passing this class's own name gets a plain tag, and any other sType gets the extra
            // attribute.
            if (sType != "USER-DEFINED-COMMUNICATION-CONTROLLER-CONDITIONAL")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"USER-DEFINED-COMMUNICATION-CONTROLLER-CONDITIONAL\"");
            }
            // m_S and m_T are written only when non-null, and their values go through a different
            // writer call than the plain appends used for markup.
            if (m_S != null) 
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_T != null) 
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            // The opening tag always ends with '>' and CR LF, so even an element with no children
            // gets a separate closing tag rather than a self-closing form.
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)62, (char)13, (char)10 );
            // Children are written in this order, which is the order nma looks for them in when
            // reading back.
            if (m_WAKE_UP_BY_CONTROLLER_SUPPORTED != null)
            {
                m_WAKE_UP_BY_CONTROLLER_SUPPORTED.ToXml(sbXml, "WAKE-UP-BY-CONTROLLER-SUPPORTED", "BOOLEAN");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// The using block disposes the scanner even if parsing throws. The end-tag flag that nma
        /// reports is discarded here.
        /// </summary>
        public static USER_DEFINED_COMMUNICATION_CONTROLLER_CONDITIONAL FromXml(string sXml)
        {
			d.h.oop.__n27e57941036901c1dd22e0d4();
            unsafe
            {
                using(__n6045912dfca806d1449910ff __scan__ = new __n6045912dfca806d1449910ff(sXml, "USER-DEFINED-COMMUNICATION-CONTROLLER-CONDITIONAL", false))
                {
                    bool _tmp;
                    return nma(__scan__, out _tmp);
                }
            }
        }
        /// <summary>
        /// Fills a new instance from the scanner's current position. bScanEndTag tells the caller
        /// whether the element had content after its opening tag, which in this method decides
        /// whether children are read.
        /// </summary>
        internal unsafe static USER_DEFINED_COMMUNICATION_CONTROLLER_CONDITIONAL nma(__n6045912dfca806d1449910ff __scan__, out bool bScanEndTag)
        {
            USER_DEFINED_COMMUNICATION_CONTROLLER_CONDITIONAL __this = new USER_DEFINED_COMMUNICATION_CONTROLLER_CONDITIONAL();
            // These flags turn a repeated S or T attribute into an error instead of a silent
            // overwrite.
            bool __bS_found__ = false;
            bool __bT_found__ = false;
            
            // Each pass tests for S, then T, then the end of the opening tag. Anything else goes
            // to a scanner call and the loop repeats, so S and T may come in either order.
            while(true)
            {
            __scan__.__n5e747b5623309ecb8547ce49();
            __scan__.__n25847212264bcb4a2fbc2383(2);
            __scan__.__n24ab43d3dfc57203cd8291af="S";
            // The two characters at the position are read as one 32-bit value and compared with a
            // fixed constant. The byte offset is the position times 2 because the position counts
            // 2-byte characters.
            if (*(uint*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+(__scan__.__nfbf985a0b409cfd823ca7453*2)) == 3997779)
            {
                // Steps past the two matched characters before the duplicate check and the value
                // read.
                __scan__.__nfbf985a0b409cfd823ca7453+=2;
                if (__bS_found__)
                {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedAttribute, "S", __scan__.__nc56c8504fd170a4b9af90909);
                }
                __this.m_S = __scan__.__n895a7a184db74916e849a5ff();
                __bS_found__=true;
            }
            else
            {
            __scan__.__n24ab43d3dfc57203cd8291af="T";
            if (*(uint*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+(__scan__.__nfbf985a0b409cfd823ca7453*2)) == 3997780)
            {
                __scan__.__nfbf985a0b409cfd823ca7453+=2;
                if (__bT_found__)
                {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedAttribute, "T", __scan__.__nc56c8504fd170a4b9af90909);
                }
                __this.m_T = __scan__.__n895a7a184db74916e849a5ff();
                __bT_found__=true;
            }
            else
            {
            // The opening tag ends at '>' or at '/>'. Because of the && short-circuit, the
            // character after '/' is read only when the current one is '/'.
            if ((*(ushort*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+(__scan__.__nfbf985a0b409cfd823ca7453*2)) == '>')
             || ((*(ushort*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+(__scan__.__nfbf985a0b409cfd823ca7453*2)) == '/') && ((*(ushort*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+1)*2)) == '>'))))
            {
                break;
            }
            else
            {
                __scan__.__n81a45d805e05f83160c284ff();
            } }}}
            // The name set before each attribute test is cleared once the opening tag has ended.
            __scan__.__n24ab43d3dfc57203cd8291af=null;
            bScanEndTag = true;
            // '>' means the element has content, so it is consumed and the flag stays true. For
            // '/>' the flag comes from the scanner call instead.
            if (*(ushort*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+(__scan__.__nfbf985a0b409cfd823ca7453*2)) == '>')
            {
                __scan__.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag=__scan__.__nfe493f531edc16447b242354();
            }
            // Children are read only when the flag is true. Otherwise one scanner call is made and
            // the instance is returned with both children null.
            if (bScanEndTag)
            {
                __scan__.__n5e747b5623309ecb8547ce49();
                // Raises the depth counter and records the expected child name in that depth's
                // slot.
                __scan__.__n422bc3492ff34cb974613531++;
                __scan__.__n47583fe7b7ca5a7c666238e6[__scan__.__n422bc3492ff34cb974613531] = "WAKE-UP-BY-CONTROLLER-SUPPORTED";
                // Called with 33, which is one more than the 32 characters, positions 0 to 31,
                // that the next test reads.
                __scan__.__n25847212264bcb4a2fbc2383(33);
                // A child start matches only if the characters are '<' and 'W', every 8-, 4- and
                // 2-byte block equals its fixed constant, and the scanner call with 32 returns
                // true. Each block has its constant subtracted and the differences are ORed
                // together, so the total is zero only when every block matches exactly. The
                // leading character tests skip the block reads on an early mismatch.
                if ((*(ushort*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+(__scan__.__nfbf985a0b409cfd823ca7453*2)) == '<')&&(*(ushort*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+1)*2)) == 'W') && (((*(long*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+1)*2)) -19422095519842391L)
                | (*(long*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+5)*2)) -12666717554933805L)
                | (*(long*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+9)*2)) -18859016718975042L)
                | (*(long*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+13)*2)) -23081308872638543L)
                | (*(long*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+17)*2)) -19422099815530575L)
                | (*(long*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+21)*2)) -23925729505640530L)
                | (*(long*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+25)*2)) -23081287397933136L)
                | ((*(uint*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+29)*2))) -4522068L)
                | (*(ushort*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+31)*2)) -68)) == 0L) && (__scan__.__nc8d19c0233e2ff22d8e08c18(32)))
                {
                // Moves past the 32 matched characters so BOOLEAN.nvw starts where the opening-tag
                // match ended.
                __scan__.__nfbf985a0b409cfd823ca7453+=32;
                bool __bWAKE_UP_BY_CONTROLLER_SUPPORTED__;
                // The result is stored whatever the out flag says. Only when the flag is true does
                // the closing tag still have to be matched here, as with this method's own
                // bScanEndTag.
                __this.m_WAKE_UP_BY_CONTROLLER_SUPPORTED = BOOLEAN.nvw(__scan__, out __bWAKE_UP_BY_CONTROLLER_SUPPORTED__);
                if (__bWAKE_UP_BY_CONTROLLER_SUPPORTED__)
                {
                    __scan__.__n25847212264bcb4a2fbc2383(34);
                    // Compares the 33 characters at the position against fixed constants using the
                    // same subtract-and-OR scheme. A mismatch hands the element name to the
                    // scanner call below.
                    if ((((*(uint*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+(__scan__.__nfbf985a0b409cfd823ca7453*2))) -3080252L)
                    | (*(long*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+2)*2)) -19422095519842391L)
                    | (*(long*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+6)*2)) -12666717554933805L)
                    | (*(long*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+10)*2)) -18859016718975042L)
                    | (*(long*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+14)*2)) -23081308872638543L)
                    | (*(long*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+18)*2)) -19422099815530575L)
                    | (*(long*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+22)*2)) -23925729505640530L)
                    | (*(long*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+26)*2)) -23081287397933136L)
                    | ((*(uint*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+30)*2))) -4522068L)
                    | (*(ushort*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+32)*2)) -68)) != 0L)
                    {
                        __scan__.__ne0e72642323c3b9944a1ee93("WAKE-UP-BY-CONTROLLER-SUPPORTED");
                    }
                    // Advances past the 33 compared characters, then consumes a '>' directly or
                    // leaves the rest to a scanner call.
                    __scan__.__nfbf985a0b409cfd823ca7453+=33;
                    if (*(ushort*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+(__scan__.__nfbf985a0b409cfd823ca7453*2)) == '>')
                    {
                        __scan__.__nfbf985a0b409cfd823ca7453++;
                    }
                    else
                    {
                        __scan__.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                }
                // Lowers the depth back before the second child is tried, so both child names are
                // recorded in the same slot.
                __scan__.__n422bc3492ff34cb974613531--;
                __scan__.__n5e747b5623309ecb8547ce49();
                __scan__.__n422bc3492ff34cb974613531++;
                __scan__.__n47583fe7b7ca5a7c666238e6[__scan__.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
                // 17 is one more than the 16 characters, positions 0 to 15, that the following
                // test reads.
                __scan__.__n25847212264bcb4a2fbc2383(17);
                // Same matching scheme as for the first child, with 'V' as the second character
                // and its own constants. On a match the position moves 16 characters.
                if ((*(ushort*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+(__scan__.__nfbf985a0b409cfd823ca7453*2)) == '<')&&(*(ushort*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+1)*2)) == 'V') && (((*(long*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+1)*2)) -20548025491456086L)
                | (*(long*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+5)*2)) -22236836698259521L)
                | (*(long*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+9)*2)) -22236866760474702L)
                | ((*(uint*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+13)*2))) -5111881L)
                | (*(ushort*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+15)*2)) -84)) == 0L) && (__scan__.__nc8d19c0233e2ff22d8e08c18(16)))
                {
                __scan__.__nfbf985a0b409cfd823ca7453+=16;
                bool __bVARIATION_POINT__;
                // Handled like the first child: the result is stored regardless of the flag, and a
                // true flag means the closing tag must be matched below.
                __this.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(__scan__, out __bVARIATION_POINT__);
                if (__bVARIATION_POINT__)
                {
                    __scan__.__n25847212264bcb4a2fbc2383(18);
                    // This closing-tag test spans 17 characters, matching the advance of 17 that
                    // follows.
                    if ((((*(uint*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+(__scan__.__nfbf985a0b409cfd823ca7453*2))) -3080252L)
                    | (*(long*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+2)*2)) -20548025491456086L)
                    | (*(long*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+6)*2)) -22236836698259521L)
                    | (*(long*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+10)*2)) -22236866760474702L)
                    | ((*(uint*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+14)*2))) -5111881L)
                    | (*(ushort*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+16)*2)) -84)) != 0L)
                    {
                        __scan__.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
                    }
                    __scan__.__nfbf985a0b409cfd823ca7453+=17;
                    if (*(ushort*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+(__scan__.__nfbf985a0b409cfd823ca7453*2)) == '>')
                    {
                        __scan__.__nfbf985a0b409cfd823ca7453++;
                    }
                    else
                    {
                        __scan__.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                }
                // Restores the depth to its value before the children section, so the caller sees
                // the counter unchanged.
                __scan__.__n422bc3492ff34cb974613531--;
                __scan__.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                __scan__.__n5e747b5623309ecb8547ce49();
            }
            // Any attribute or child that was not found stays null on the returned instance.
            return __this;
        }
    }
}
