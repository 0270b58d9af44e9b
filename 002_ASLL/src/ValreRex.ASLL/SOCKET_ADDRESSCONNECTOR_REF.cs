/*
 * Writes and reads one reference element whose enum-valued DEST attribute must be present, with S,
 * T, BASE, BLUEPRINT-VALUE and INDEX as optional string attributes and the element text stored in
 * m_Value. ToXml calls XmlWriteObject and then ends the line. FromXml wraps the input string in a
 * scanner and lets XmlScanClass fill a fresh instance. XmlScanClass loops over attributes until
 * the open tag closes, enforces DEST, then collects the content.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOCKET_ADDRESSCONNECTOR_REF;
using System;

namespace ValreRex.ASLL {
    public partial class SOCKET_ADDRESSCONNECTOR_REF : ARRefBase {
        /// <summary>
        /// Must appear once in scanned input; a missing or repeated DEST makes XmlScanClass throw.
        /// </summary>
        protected ETHERNET_COMMUNICATION_CONNECTOR__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text; null writes nothing between the tags.
        /// </summary>
        protected string m_Value;
        public ETHERNET_COMMUNICATION_CONNECTOR__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
        public string Value { get => m_Value; set => m_Value = value; }

        /// <summary>
        /// Same as XmlWriteObject plus a CR LF after the element; sType controls whether xsi:type
        /// is emitted.
        /// </summary>
        public override void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType )
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            //
            // Normal writer body.
            //
            XmlWriteObject( sbXml, sTag, sType );
            sbXml.Write( '\r', '\n' );
        }

        /// <summary>
        /// Emits open tag, attributes, text and end tag in that order, without a trailing line
        /// break.
        /// </summary>
        internal void XmlWriteObject( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType )
        {
            // Estimated size passed to PreserveStorage before any write, at 8 per character of
            // each set string attribute plus fixed overhead; with sTag "CONNECTOR-REF" (13 chars)
            // and all optional strings null it comes to 5+13+8+32+5+5+8+19+9+27+12 = 143.
            int storagesize = 5 + sTag.Length + 8 + 32 + 5 + (m_S!=null?m_S.Length*8:0) + 5 + (m_T!=null?m_T.Length*8:0) + 8 + (m_BASE!=null?m_BASE.Length*8:0) + 19 + (m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length*8:0) + 9 + (m_INDEX!=null?m_INDEX.Length*8:0) + 27 + 12;
            sbXml.PreserveStorage( (uint)storagesize );
            sbXml.Write( '<' );
            sbXml.Write( sTag );
            // When the caller already expects this type, no xsi:type attribute is added.
            if ( sType!="SOCKET-ADDRESSCONNECTOR-REF" ) {
                sbXml.Write( " xsi:type=\"SOCKET-ADDRESSCONNECTOR-REF\"" );
            }
            sbXml.Write( " DEST=\"" );
            // The symbol from cp.mr at the enum's integer value is written only when that value is
            // below 1; other values leave DEST="" in the output.
            if (m_DEST<(ETHERNET_COMMUNICATION_CONNECTOR__SUBTYPES_ENUM)1)
                sbXml.WriteSymbol(cp.mr[(int)m_DEST]);
            sbXml.Write( '"' );
            // Each optional attribute is written only when its field is non-null.
            if ( m_S != null ) {
                sbXml.Write( " S=\"" );
                sbXml.WriteXmlParm( m_S );
                sbXml.Write( '"' );
            }
            if ( m_T != null ) {
                sbXml.Write( " T=\"" );
                sbXml.WriteXmlParm( m_T );
                sbXml.Write( '"' );
            }
            if ( m_BASE != null ) {
                sbXml.Write( " BASE=\"" );
                sbXml.WriteXmlParm( m_BASE );
                sbXml.Write( '"' );
            }
            if ( m_BLUEPRINT_VALUE != null ) {
                sbXml.Write( " BLUEPRINT-VALUE=\"" );
                sbXml.WriteXmlParm( m_BLUEPRINT_VALUE );
                sbXml.Write( '"' );
            }
            if ( m_INDEX != null ) {
                sbXml.Write( " INDEX=\"" );
                sbXml.WriteXmlParm( m_INDEX );
                sbXml.Write( '"' );
            }
            sbXml.Write( '>' );
            // Null text still produces the end tag right after the open tag.
            if (m_Value != null)
                sbXml.WriteXmlParm(m_Value);

            sbXml.WriteEndTag( sTag );
        }


        /// <summary>
        /// Parses one element from a string; the scanner is disposed by the using block on both
        /// return and exception, and bScanEndTag is not used.
        /// </summary>
        public static SOCKET_ADDRESSCONNECTOR_REF FromXml( string sXml )
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            //
            // Normal scanner body.
            //
            using (var s = new XmlScanner( sXml, "CONNECTOR-REF", false )) {
                var sp = XmlScanClass( s, out bool bScanEndTag );
                return sp;
            }
        }


        /// <summary>
        /// Fills a new instance from the scanner, starting at the attribute list, and reports
        /// through bScanEndTag whether content was read.
        /// </summary>
        internal static unsafe SOCKET_ADDRESSCONNECTOR_REF XmlScanClass( XmlScanner s, out bool bScanEndTag )
        {
            SOCKET_ADDRESSCONNECTOR_REF sp = new SOCKET_ADDRESSCONNECTOR_REF();
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;

            // One attribute per pass: compare its name at ScanPtr, read its value, repeat until
            // the open tag closes.
            do {
                s.SkipWhitespace();
                // Sixteen chars are needed for the longest comparison, BLUEPRINT-VALUE=, which
                // reads ScanPtr through ScanPtr+15.
                s.EnsureCharBuffer( 16 );

                //SOCKET-ADDRESSCONNECTOR-REF:DEST
                s.Symbol = "DEST";
                // DEST= is matched by testing the second char, then a 64-bit read of four chars
                // and a check of the fifth against '='; a zero OR means a match and ScanPtr skips
                // 5 chars.
                if ( s.CharParmBuffer[s.ScanPtr + 1] == 'E' && ((unchecked( 0x0054005300450044L ^ *(long*)( s.CharParmBuffer + s.ScanPtr ) ) | (0x003D ^ s.CharParmBuffer[s.ScanPtr + 4])) == 0L) ) {
                    s.ScanPtr+=5;
                    // Duplicate attributes are rejected with an exception instead of being
                    // overwritten.
                    if (bDEST) {
                        throw new Xml.Helper.XmlScanException( Xml.Helper.Error.DuplicateScanForRequiredMemberVariable, "DEST", s.XmlBuffer );
                    }
                    sp.m_DEST = (ETHERNET_COMMUNICATION_CONNECTOR__SUBTYPES_ENUM)s.ScanEnum( cp.mr );
                    bDEST = true;
                }
                else {
                    //SOCKET-ADDRESSCONNECTOR-REF:S
                    s.Symbol = "S";
                    // Single-letter names are matched together with '=' as one 32-bit read, then
                    // ScanPtr skips both chars.
                    if ( *(int*)(s.CharParmBuffer + s.ScanPtr) == 0x003D0053 ) {
                        s.ScanPtr+=2;
                        if (bS) {
                            throw new Xml.Helper.XmlScanException( Xml.Helper.Error.DuplicateScanForRequiredMemberVariable, "S", s.XmlBuffer );
                        }
                        sp.m_S = s.ScanXmlAttributeParm();
                        bS = true;
                    }
                    else {
                        //SOCKET-ADDRESSCONNECTOR-REF:T
                        s.Symbol = "T";
                        if ( *(int*)(s.CharParmBuffer + s.ScanPtr) == 0x003D0054 ) {
                            s.ScanPtr+=2;
                            if (bT) {
                                throw new Xml.Helper.XmlScanException( Xml.Helper.Error.DuplicateScanForRequiredMemberVariable, "T", s.XmlBuffer );
                            }
                            sp.m_T = s.ScanXmlAttributeParm();
                            bT = true;
                        }
                        else {
                            //SOCKET-ADDRESSCONNECTOR-REF:BASE
                            s.Symbol = "BASE";
                            if ( s.CharParmBuffer[s.ScanPtr + 1] == 'A' && ((unchecked( 0x0045005300410042L ^ *(long*)( s.CharParmBuffer + s.ScanPtr ) ) | (0x003D ^ s.CharParmBuffer[s.ScanPtr + 4])) == 0L) ) {
                                s.ScanPtr+=5;
                                if (bBASE) {
                                    throw new Xml.Helper.XmlScanException( Xml.Helper.Error.DuplicateScanForRequiredMemberVariable, "BASE", s.XmlBuffer );
                                }
                                sp.m_BASE = s.ScanXmlAttributeParm();
                                bBASE = true;
                            }
                            else {
                                //SOCKET-ADDRESSCONNECTOR-REF:BLUEPRINT-VALUE
                                s.Symbol = "BLUEPRINT-VALUE";
                                // Four 64-bit reads cover all 16 chars of BLUEPRINT-VALUE=, and
                                // ScanPtr then skips all 16.
                                if ( s.CharParmBuffer[s.ScanPtr + 1] == 'L' && ((unchecked( 0x00450055004C0042L ^ *(long*)( s.CharParmBuffer + s.ScanPtr ) ) | unchecked( 0x004E004900520050L ^ *(long*)( s.CharParmBuffer + s.ScanPtr + 4 ) ) | unchecked( 0x00410056002D0054L ^ *(long*)( s.CharParmBuffer + s.ScanPtr + 8 ) ) | unchecked( 0x003D00450055004CL ^ *(long*)( s.CharParmBuffer + s.ScanPtr + 12 ) )) == 0L) ) {
                                    s.ScanPtr+=16;
                                    if (bBLUEPRINT_VALUE) {
                                        throw new Xml.Helper.XmlScanException( Xml.Helper.Error.DuplicateScanForRequiredMemberVariable, "BLUEPRINT-VALUE", s.XmlBuffer );
                                    }
                                    sp.m_BLUEPRINT_VALUE = s.ScanXmlAttributeParm();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else {
                                    //SOCKET-ADDRESSCONNECTOR-REF:INDEX
                                    s.Symbol = "INDEX";
                                    // Six chars in all: four by a 64-bit read and the X and '=' by
                                    // a 32-bit read, after which ScanPtr skips 6.
                                    if ( s.CharParmBuffer[s.ScanPtr + 1] == 'N' && ((unchecked( 0x00450044004E0049L ^ *(long*)( s.CharParmBuffer + s.ScanPtr ) ) | (*(uint*)( s.CharParmBuffer + s.ScanPtr + 4 ) ^ 0x003D0058u)) == 0L) ) {
                                        s.ScanPtr+=6;
                                        if (bINDEX) {
                                            throw new Xml.Helper.XmlScanException( Xml.Helper.Error.DuplicateScanForRequiredMemberVariable, "INDEX", s.XmlBuffer );
                                        }
                                        sp.m_INDEX = s.ScanXmlAttributeParm();
                                        bINDEX = true;
                                    }
                                    else if ( *(short*)(s.CharParmBuffer + s.ScanPtr)==(short)'>' ||
                                            ( *(short*)(s.CharParmBuffer + s.ScanPtr)==(short)'/' &&
                                              s.CharParmBuffer[ s.ScanPtr + 1 ]==(short)'>' ) ) {
                                        // Stops on '>' or '/>' without consuming it, so the checks
                                        // after the loop can inspect that character.
                                        break;
                                    }
                                    else {
                                        // Unrecognised attributes are skipped instead of failing
                                        // the scan.
                                        s.SkipBeyondAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            } while ( true );

            s.Symbol = null;

            // DEST is checked only after the loop, so it may appear anywhere in the attribute
            // list.
            if (!bDEST) {
                throw new Xml.Helper.XmlScanException( Xml.Helper.Error.ScanForRequiredMemberVariableMissing, "SOCKET-ADDRESSCONNECTOR-REF", s.XmlBuffer );
            }

            // The flag is preset to true in the condition; a '>' is consumed and content follows,
            // otherwise ScanEndTag's result decides.
            if ( (bScanEndTag = true) && *(short*)(s.CharParmBuffer + s.ScanPtr)==(short)'>' ) {
                s.ScanPtr++;
            }
            else {
                bScanEndTag = s.ScanEndTag();
            }

            if ( bScanEndTag ) {
                // The text value joins the ScanValueInParentheses result with the rest of the
                // content up to the end tag.
                string tsbuffer1 = s.ScanValueInParentheses();
                sp.m_Value = String.Concat(tsbuffer1, s.ScanValueUntilEndTag());
                s.SkipWhitespace();
            }
            else {
                s.SkipWhitespace();
            }

            return sp;
        }

    } // class_SOCKET_ADDRESSCONNECTOR_REF

} // namespace ASLL
