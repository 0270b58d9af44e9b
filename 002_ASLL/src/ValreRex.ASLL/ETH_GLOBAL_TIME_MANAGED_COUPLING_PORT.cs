/*
 * Converts one ETH-GLOBAL-TIME-MANAGED-COUPLING-PORT element between XML text and an object with
 * five optional child values. ToXml writes the start tag, then its optional xsi:type, S and T
 * attributes, then each non-null child in a fixed order, then the end tag. FromXml wraps the
 * string in a Native.XmlStreamScanner and hands it to ggb. ggb reads the attributes, then tests
 * for each child exactly once, in that same order, by comparing raw 16-bit units against packed
 * constants. Child values are built by their own types' static readers (gga, oha, nvw), and both
 * entry points call VToolbox.INSTANCE.require() before any other work.
 */
using ValreRex.Xml.Dialects.File_ETH_GLOBAL_TIME_MANAGED_COUPLING_PORT;
using System;
using System.Xml;
using ValreRex.Xml.Helper;


using s=global::Native.XmlStreamScanner;
using System.Runtime.CompilerServices;
#nullable enable


using ValreRex.ASLL;

namespace ValreRex.ASLL {
    /// <summary>
    /// Each child property is a plain get/set over a protected field with no checks, so null is the
    /// only way to say a child is absent.
    /// </summary>
    public class ETH_GLOBAL_TIME_MANAGED_COUPLING_PORT : ARObjectBase {

        /// <summary>
        /// On write, a null value drops the COUPLING-PORT-REF element entirely. On read, the field
        /// is assigned only when that element is matched at its expected position.
        /// </summary>
        protected ETH_GLOBAL_TIME_MANAGED_COUPLING_PORTCOUPLING_PORT_REF m_COUPLING_PORT_REF;
        public ETH_GLOBAL_TIME_MANAGED_COUPLING_PORTCOUPLING_PORT_REF COUPLING_PORT_REF { 
            get{
                return this.m_COUPLING_PORT_REF;
            }
            set{
                this.m_COUPLING_PORT_REF = value;
            }
        }

        /// <summary>
        /// The three TIME_VALUE fields are written with the type name "TIME-VALUE" and read through
        /// TIME_VALUE.oha. They differ only in their tag names and in their position in the child
        /// order.
        /// </summary>
        protected TIME_VALUE m_PDELAY_LATENCY_THRESHOLD;
        public TIME_VALUE PDELAY_LATENCY_THRESHOLD { 
            get{
                return this.m_PDELAY_LATENCY_THRESHOLD;
            }
            set{
                this.m_PDELAY_LATENCY_THRESHOLD = value;
            }
        }

        protected TIME_VALUE m_PDELAY_REQUEST_PERIOD;
        public TIME_VALUE PDELAY_REQUEST_PERIOD { 
            get{
                return this.m_PDELAY_REQUEST_PERIOD;
            }
            set{
                this.m_PDELAY_REQUEST_PERIOD = value;
            }
        }

        protected TIME_VALUE m_PDELAY_RESP_AND_RESP_FOLLOW_UP_TIMEOUT;
        public TIME_VALUE PDELAY_RESP_AND_RESP_FOLLOW_UP_TIMEOUT { 
            get{
                return this.m_PDELAY_RESP_AND_RESP_FOLLOW_UP_TIMEOUT;
            }
            set{
                this.m_PDELAY_RESP_AND_RESP_FOLLOW_UP_TIMEOUT = value;
            }
        }

        /// <summary>
        /// Read through BOOLEAN.nvw and written last, with the type name "BOOLEAN".
        /// </summary>
        protected BOOLEAN m_PDELAY_RESPONSE_ENABLED;
        public BOOLEAN PDELAY_RESPONSE_ENABLED { 
            get{
                return this.m_PDELAY_RESPONSE_ENABLED;
            }
            set{
                this.m_PDELAY_RESPONSE_ENABLED = value;
            }
        }

        /// <summary>
        /// Public writer: it wraps the element body written by __n2db1beb22c24b1d2b270bcc3 with the
        /// require call before it and a line break after it.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType){
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            this.__n2db1beb22c24b1d2b270bcc3(sbXml,sTag,sType);
            // Characters 13 and 10 (CR, LF) follow the end tag, so consecutive elements written by
            // ToXml start on separate lines.
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)13,(char)10);
        }
        
        /// <summary>
        /// Writes the start tag, attributes, children and end tag without the require call or the
        /// trailing CR LF that ToXml adds.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType){
            // The sum grows with the tag length and by 8 for every character of m_S and m_T. With
            // sTag "ETH-GLOBAL-TIME-MANAGED-COUPLING-PORT" (37 characters) and both attributes
            // null, it is 5+37+5+0+5+0+37+12 = 101. A three-character m_S would add 24.
            var __l=5+sTag.Length+5+(this.m_S!=null?this.m_S.Length*8:0)+5+(this.m_T!=null?this.m_T.Length*8:0)+37+12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)__l);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The xsi:type attribute appears only when the caller's sType differs from this
            // element's own type name. Passing that exact name therefore omits it.
            if (sType != "ETH-GLOBAL-TIME-MANAGED-COUPLING-PORT"){
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"ETH-GLOBAL-TIME-MANAGED-COUPLING-PORT\"");
            }
            // S is written before T, and each is written only when non-null. An empty string is
            // still written as an attribute.
            if (this.m_S != null){
                sbXml.__n34ba19e9bfdbd1b774bd8080(@" S=""");
                sbXml.__n3a49d911419a67196df561c9(this.m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if (this.m_T != null){
                sbXml.__n34ba19e9bfdbd1b774bd8080(@" T=""");
                sbXml.__n3a49d911419a67196df561c9(this.m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            // '>' and a line break are written even when every child is null. The element
            // therefore never takes the self-closing form.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>',(char)13,(char)10);
            // This child order must match the order in which ggb tests for children. ggb checks
            // each child once, in sequence, and never returns to an earlier one, so a reordered
            // write would not be read back.
            if (this.m_COUPLING_PORT_REF != null){
                this.m_COUPLING_PORT_REF.ToXml(sbXml,"COUPLING-PORT-REF","ETH-GLOBAL-TIME-MANAGED-COUPLING-PORTCOUPLING-PORT-REF");
            }
            if (this.m_PDELAY_LATENCY_THRESHOLD != null){
                this.m_PDELAY_LATENCY_THRESHOLD.ToXml(sbXml,"PDELAY-LATENCY-THRESHOLD","TIME-VALUE");
            }
            if (this.m_PDELAY_REQUEST_PERIOD != null){
                this.m_PDELAY_REQUEST_PERIOD.ToXml(sbXml,"PDELAY-REQUEST-PERIOD","TIME-VALUE");
            }
            if (this.m_PDELAY_RESP_AND_RESP_FOLLOW_UP_TIMEOUT != null){
                this.m_PDELAY_RESP_AND_RESP_FOLLOW_UP_TIMEOUT.ToXml(sbXml,"PDELAY-RESP-AND-RESP-FOLLOW-UP-TIMEOUT","TIME-VALUE");
            }
            if (this.m_PDELAY_RESPONSE_ENABLED != null){
                this.m_PDELAY_RESPONSE_ENABLED.ToXml(sbXml,"PDELAY-RESPONSE-ENABLED","BOOLEAN");
            }
            // The end tag uses the same sTag as the start tag, including a caller-supplied tag
            // that differs from the type name.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        
        public static ETH_GLOBAL_TIME_MANAGED_COUPLING_PORT FromXml(string sXml){
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is disposed when the using block ends, including when ggb throws. The
            // element name and false are passed to its constructor.
            using (var s=new global::Native.XmlStreamScanner(sXml,"ETH-GLOBAL-TIME-MANAGED-COUPLING-PORT", false)){
                bool __dummy; 
                // FromXml has no use for the end-tag flag, so the out value is discarded.
                return ggb(s, out __dummy);
            }
        }

        /// <summary>
        /// Reads attributes up to the end of the start tag. Then, if bScanEndTag is true, it reads
        /// the five children in fixed order, and bScanEndTag is returned to the caller.
        /// </summary>
        internal static unsafe ETH_GLOBAL_TIME_MANAGED_COUPLING_PORT ggb(global::Native.XmlStreamScanner s, out bool bScanEndTag){
            var __r=new ETH_GLOBAL_TIME_MANAGED_COUPLING_PORT();
            // __b0 and __b1 record whether S and T have already been read, so a repeated attribute
            // can be rejected.
            bool __b0=false;
            bool __b1=false;
            while (true){
                s.__n5e747b5623309ecb8547ce49();
                // Each call to __n25847212264bcb4a2fbc2383 passes the number of 16-bit units that
                // the following reads inspect. Here it is 2, for the single two-unit uint compare.
                s.__n25847212264bcb4a2fbc2383(2);
                s.S="S";
                if (*(uint*)((nint)s.B+(nint)((s.I)*2))==3997779u){
                    s.I+=2;
                    // A second S attribute throws XmlScanException with the attribute name. The
                    // same rule applies to T in the other branch.
                    if (__b0)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.__na46d5aa81b1f936c434d481f,"S",s.T);
                    __r.m_S=s.__n895a7a184db74916e849a5ff();
                    __b0=true;
                } else {
                    s.S="T";
                    if (*(uint*)((nint)s.B+(nint)((s.I)*2))==3997780u){
                        s.I+=2;
                        if (__b1)
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.__na46d5aa81b1f936c434d481f,"T",s.T);
                        __r.m_T=s.__n895a7a184db74916e849a5ff();
                        __b1=true;
                    } else if (*(ushort*)((nint)s.B+(nint)((s.I)*2))==62 || *(ushort*)((nint)s.B+(nint)((s.I)*2))==47 && *(ushort*)((nint)s.B+(nint)((s.I+1)*2))==62){//">" or "/>"
                        break;
                    } else {
                        // Any other attribute is passed to __n81a45d805e05f83160c284ff, and the
                        // loop runs again. Attributes are examined until one of the terminators is
                        // found.
                        s.__n81a45d805e05f83160c284ff();
                    }
                }
            }
            // s.S is reset to null once attribute scanning ends, after being set to "S" or "T"
            // before each test.
            s.S=null;
            bScanEndTag=true;
            // After ">", one unit is consumed and bScanEndTag stays true. Otherwise the "/>" form
            // was found, and bScanEndTag takes whatever __nfe493f531edc16447b242354 returns.
            if (*(ushort*)((nint)s.B+(nint)((s.I)*2))==62){//">"
                s.I++;
            } else {
                bScanEndTag=s.__nfe493f531edc16447b242354();
            }
            // Children are read only when bScanEndTag is true. When it is false, every child field
            // is left unassigned.
            if (bScanEndTag){
                s.__n5e747b5623309ecb8547ce49();
                // The counter is incremented and the child's tag name is stored at that index. The
                // matching decrement after the block runs whether or not the child matched, so the
                // counter returns to its starting value.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="COUPLING-PORT-REF";
                s.__n25847212264bcb4a2fbc2383(19);
                if (*(ushort*)((nint)s.B+(nint)((s.I)*2))==60  && *(ushort*)((nint)s.B+(nint)((s.I+12)*2))==82  && (*(long*)((nint)s.B+(nint)((s.I+1)*2))-22518363214250051L | *(long*)((nint)s.B+(nint)((s.I+5)*2))-19985058358689868L | *(long*)((nint)s.B+(nint)((s.I+9)*2))-23081287397933101L | *(long*)((nint)s.B+(nint)((s.I+13)*2))-19422125583302740L | (long)*(ushort*)((nint)s.B+(nint)((s.I+17)*2))-70)==0 && s.__nc8d19c0233e2ff22d8e08c18(18)){//"<COUPLING-PORT-REF>"
                    s.I+=18;
                    bool __b2;
                    // The child reader's out flag decides whether a closing tag must be verified
                    // here. When it is false, nothing more is consumed for this child.
                    __r.m_COUPLING_PORT_REF=ETH_GLOBAL_TIME_MANAGED_COUPLING_PORTCOUPLING_PORT_REF.gga(s,out __b2);
                    if (__b2){
                        s.__n25847212264bcb4a2fbc2383(20);
                        if ((long)(ulong)(*(uint*)((nint)s.B+(nint)((s.I)*2))-3080252 | *(long*)((nint)s.B+(nint)((s.I+2)*2))-22518363214250051L | *(long*)((nint)s.B+(nint)((s.I+6)*2))-19985058358689868L | *(long*)((nint)s.B+(nint)((s.I+10)*2))-23081287397933101L | *(long*)((nint)s.B+(nint)((s.I+14)*2))-19422125583302740L | (long)*(ushort*)((nint)s.B+(nint)((s.I+18)*2))-70)!=0)//"</COUPLING-PORT-REF>"
                            s.__ne0e72642323c3b9944a1ee93("COUPLING-PORT-REF");
                        s.I+=19;
                        if (*(ushort*)((nint)s.B+(nint)((s.I)*2))==62)//">"
                            s.I++;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="PDELAY-LATENCY-THRESHOLD";
                s.__n25847212264bcb4a2fbc2383(26);
                if (*(ushort*)((nint)s.B+(nint)((s.I)*2))==60  && *(ushort*)((nint)s.B+(nint)((s.I+12)*2))==78  && (*(long*)((nint)s.B+(nint)((s.I+1)*2))-21392394587209808L | *(long*)((nint)s.B+(nint)((s.I+5)*2))-21392291509370945L | *(long*)((nint)s.B+(nint)((s.I+9)*2))-21955344541679681L | *(long*)((nint)s.B+(nint)((s.I+13)*2))-23644091323056195L | *(long*)((nint)s.B+(nint)((s.I+17)*2))-23362719425101896L | *(long*)((nint)s.B+(nint)((s.I+21)*2))-19140624839016520L)==0 && s.__nc8d19c0233e2ff22d8e08c18(25)){//"<PDELAY-LATENCY-THRESHOLD>"
                    s.I+=25;
                    bool __b3;
                    // The same oha reader serves all three TIME_VALUE children. Only the tag name
                    // stored before the call and the tag text compared around it differ.
                    __r.m_PDELAY_LATENCY_THRESHOLD=TIME_VALUE.oha(s,out __b3);
                    if (__b3){
                        s.__n25847212264bcb4a2fbc2383(27);
                        if ((long)(ulong)(*(uint*)((nint)s.B+(nint)((s.I)*2))-3080252 | *(long*)((nint)s.B+(nint)((s.I+2)*2))-21392394587209808L | *(long*)((nint)s.B+(nint)((s.I+6)*2))-21392291509370945L | *(long*)((nint)s.B+(nint)((s.I+10)*2))-21955344541679681L | *(long*)((nint)s.B+(nint)((s.I+14)*2))-23644091323056195L | *(long*)((nint)s.B+(nint)((s.I+18)*2))-23362719425101896L | *(long*)((nint)s.B+(nint)((s.I+22)*2))-19140624839016520L)!=0)//"</PDELAY-LATENCY-THRESHOLD>"
                            s.__ne0e72642323c3b9944a1ee93("PDELAY-LATENCY-THRESHOLD");
                        s.I+=26;
                        if (*(ushort*)((nint)s.B+(nint)((s.I)*2))==62)//">"
                            s.I++;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="PDELAY-REQUEST-PERIOD";
                s.__n25847212264bcb4a2fbc2383(23);
                if (*(ushort*)((nint)s.B+(nint)((s.I)*2))==60  && *(ushort*)((nint)s.B+(nint)((s.I+12)*2))==69  && (*(long*)((nint)s.B+(nint)((s.I+1)*2))-21392394587209808L | *(long*)((nint)s.B+(nint)((s.I+5)*2))-23081141369634881L | *(long*)((nint)s.B+(nint)((s.I+9)*2))-19422138470563909L | *(long*)((nint)s.B+(nint)((s.I+13)*2))-22518191415885907L | *(long*)((nint)s.B+(nint)((s.I+17)*2))-22236836698128453L | (long)*(ushort*)((nint)s.B+(nint)((s.I+21)*2))-68)==0 && s.__nc8d19c0233e2ff22d8e08c18(22)){//"<PDELAY-REQUEST-PERIOD>"
                    s.I+=22;
                    bool __b4;
                    __r.m_PDELAY_REQUEST_PERIOD=TIME_VALUE.oha(s,out __b4);
                    if (__b4){
                        s.__n25847212264bcb4a2fbc2383(24);
                        if ((long)(ulong)(*(uint*)((nint)s.B+(nint)((s.I)*2))-3080252 | *(long*)((nint)s.B+(nint)((s.I+2)*2))-21392394587209808L | *(long*)((nint)s.B+(nint)((s.I+6)*2))-23081141369634881L | *(long*)((nint)s.B+(nint)((s.I+10)*2))-19422138470563909L | *(long*)((nint)s.B+(nint)((s.I+14)*2))-22518191415885907L | *(long*)((nint)s.B+(nint)((s.I+18)*2))-22236836698128453L | (long)*(ushort*)((nint)s.B+(nint)((s.I+22)*2))-68)!=0)//"</PDELAY-REQUEST-PERIOD>"
                            s.__ne0e72642323c3b9944a1ee93("PDELAY-REQUEST-PERIOD");
                        s.I+=23;
                        if (*(ushort*)((nint)s.B+(nint)((s.I)*2))==62)//">"
                            s.I++;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="PDELAY-RESP-AND-RESP-FOLLOW-UP-TIMEOUT";
                s.__n25847212264bcb4a2fbc2383(40);
                // This is the longest tag, at 39 units, so its last two units are read as a uint
                // after nine long reads. As for every child, 41 is passed to
                // __n25847212264bcb4a2fbc2383 for the closing compare.
                if (*(ushort*)((nint)s.B+(nint)((s.I)*2))==60  && *(ushort*)((nint)s.B+(nint)((s.I+12)*2))==45  && (*(long*)((nint)s.B+(nint)((s.I+1)*2))-21392394587209808L | *(long*)((nint)s.B+(nint)((s.I+5)*2))-23081141369634881L | *(long*)((nint)s.B+(nint)((s.I+9)*2))-12666717554802757L | *(long*)((nint)s.B+(nint)((s.I+13)*2))-12666666014867521L | *(long*)((nint)s.B+(nint)((s.I+17)*2))-22518354623660114L | *(long*)((nint)s.B+(nint)((s.I+21)*2))-21392437537013805L | *(long*)((nint)s.B+(nint)((s.I+25)*2))-12666747619311692L | *(long*)((nint)s.B+(nint)((s.I+29)*2))-23644091322466389L | *(long*)((nint)s.B+(nint)((s.I+33)*2))-22236819517931593L | (long)(ulong)(*(uint*)((nint)s.B+(nint)((s.I+37)*2))-5505109))==0 && s.__nc8d19c0233e2ff22d8e08c18(39)){//"<PDELAY-RESP-AND-RESP-FOLLOW-UP-TIMEOUT>"
                    s.I+=39;
                    bool __b5;
                    __r.m_PDELAY_RESP_AND_RESP_FOLLOW_UP_TIMEOUT=TIME_VALUE.oha(s,out __b5);
                    if (__b5){
                        s.__n25847212264bcb4a2fbc2383(41);
                        if ((long)(ulong)(*(uint*)((nint)s.B+(nint)((s.I)*2))-3080252 | *(long*)((nint)s.B+(nint)((s.I+2)*2))-21392394587209808L | *(long*)((nint)s.B+(nint)((s.I+6)*2))-23081141369634881L | *(long*)((nint)s.B+(nint)((s.I+10)*2))-12666717554802757L | *(long*)((nint)s.B+(nint)((s.I+14)*2))-12666666014867521L | *(long*)((nint)s.B+(nint)((s.I+18)*2))-22518354623660114L | *(long*)((nint)s.B+(nint)((s.I+22)*2))-21392437537013805L | *(long*)((nint)s.B+(nint)((s.I+26)*2))-12666747619311692L | *(long*)((nint)s.B+(nint)((s.I+30)*2))-23644091322466389L | *(long*)((nint)s.B+(nint)((s.I+34)*2))-22236819517931593L | (long)(ulong)(*(uint*)((nint)s.B+(nint)((s.I+38)*2))-5505109))!=0)//"</PDELAY-RESP-AND-RESP-FOLLOW-UP-TIMEOUT>"
                            s.__ne0e72642323c3b9944a1ee93("PDELAY-RESP-AND-RESP-FOLLOW-UP-TIMEOUT");
                        s.I+=40;
                        if (*(ushort*)((nint)s.B+(nint)((s.I)*2))==62)//">"
                            s.I++;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="PDELAY-RESPONSE-ENABLED";
                s.__n25847212264bcb4a2fbc2383(25);
                if (*(ushort*)((nint)s.B+(nint)((s.I)*2))==60  && *(ushort*)((nint)s.B+(nint)((s.I+12)*2))==79  && (*(long*)((nint)s.B+(nint)((s.I+1)*2))-21392394587209808L | *(long*)((nint)s.B+(nint)((s.I+5)*2))-23081141369634881L | *(long*)((nint)s.B+(nint)((s.I+9)*2))-22236866762965061L | *(long*)((nint)s.B+(nint)((s.I+13)*2))-12666670310162510L | *(long*)((nint)s.B+(nint)((s.I+17)*2))-18577627640889413L | (long)(ulong)(*(uint*)((nint)s.B+(nint)((s.I+21)*2))-4522060) | (long)*(ushort*)((nint)s.B+(nint)((s.I+23)*2))-68)==0 && s.__nc8d19c0233e2ff22d8e08c18(24)){//"<PDELAY-RESPONSE-ENABLED>"
                    s.I+=24;
                    bool __b6;
                    // BOOLEAN.nvw reads the last child, whose closing-tag check ends with a uint
                    // read followed by a single ushort.
                    __r.m_PDELAY_RESPONSE_ENABLED=BOOLEAN.nvw(s,out __b6);
                    if (__b6){
                        s.__n25847212264bcb4a2fbc2383(26);
                        if ((long)(ulong)(*(uint*)((nint)s.B+(nint)((s.I)*2))-3080252 | *(long*)((nint)s.B+(nint)((s.I+2)*2))-21392394587209808L | *(long*)((nint)s.B+(nint)((s.I+6)*2))-23081141369634881L | *(long*)((nint)s.B+(nint)((s.I+10)*2))-22236866762965061L | *(long*)((nint)s.B+(nint)((s.I+14)*2))-12666670310162510L | *(long*)((nint)s.B+(nint)((s.I+18)*2))-18577627640889413L | (long)(ulong)(*(uint*)((nint)s.B+(nint)((s.I+22)*2))-4522060) | (long)*(ushort*)((nint)s.B+(nint)((s.I+24)*2))-68)!=0)//"</PDELAY-RESPONSE-ENABLED>"
                            s.__ne0e72642323c3b9944a1ee93("PDELAY-RESPONSE-ENABLED");
                        s.I+=25;
                        if (*(ushort*)((nint)s.B+(nint)((s.I)*2))==62)//">"
                            s.I++;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                // The final decrement restores the counter to its value before the children were
                // read. The scanner is then called once more before returning.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            } else {
                // Without children to read, only this single scanner call follows the start tag.
                s.__n5e747b5623309ecb8547ce49();
            }
            // Children that were absent, or that appeared out of order, leave their fields
            // unassigned in the returned object.
            return __r;
        }
    }

}
