/*
 * Converts one reference element between an object and XML text, keeping a required DEST enum, the
 * element's text as Value, and the optional attributes S, T, BASE, BLUEPRINT-VALUE and INDEX.
 * ToXml calls VToolbox.INSTANCE.require(), then ToXmlInner, then writes a line break. FromXml
 * wraps a string in an XmlStreamScanner and hands it to FromXmlInner, which builds a new instance
 * by reading attributes until '>' or "/>" and then the text content. Both directions use the same
 * table, EnumNames.ApplicationCompositeElementDataPrototypeSubtypes: the writer indexes it with
 * the enum's integer value, and the reader's Lookup returns an index into it.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF;
using System.Xml;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
        /// <summary>
        /// Generated Auto AUTOSAR Tag Code.
        /// </summary>
        public partial class DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF : ARRefBase
        {
                /// <summary>
                /// The enum's integer value is used directly as an index into the subtype name
                /// table. FromXmlInner throws if DEST is absent, so every parsed instance has it
                /// set.
                /// </summary>
                protected APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
                /// <summary>
                /// This is the element's text content. ToXmlInner writes an empty body when it is
                /// null. FromXmlInner sets it only on the branch that scans for an end tag.
                /// </summary>
                protected string m_Value;

                public APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
                {
                        set
                        {
                                m_DEST = value;
                        }
                        get
                        {
                                return m_DEST;
                        }
                }

                public string Value
                {
                        set
                        {
                                m_Value = value;
                        }
                        get
                        {
                                return m_Value;
                        }
                }

            /// <summary>
            /// Outputs tag with End tag.
            /// </summary>
            /// <param name="sbXml"></param>
            /// <param name="sTag"></param>
            /// <param name="sType"></param>
            public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
                {
                        // require() runs before anything is written. ToXml adds CRLF after the
                        // element, while the internal ToXmlInner writes the element with no
                        // trailing line break.
                        global::ValreRex.ASLL.VToolbox.INSTANCE.require();
                        ToXmlInner(sbXml,sTag,sType);
                        sbXml.Write('\r','\n');
                }

            internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
                {
			int nStr;
			// nStr is the capacity passed to AllocWs before any write. It adds fixed counts for
			// the punctuation, the type name and each attribute's literal text, plus eight per
			// character of every non-null optional attribute. For example, S="ab" alone adds 2×8 =
			// 16 to the fixed part.
			nStr=5/*<></>*/+sTag.Length
			+8/*" xsi:type=""*/
			+ 44/*DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-REF*/
			+5/*"*/
			+(null==m_S?0:m_S.Length*8)
			+5/*"*/
			+(null==m_T?0:m_T.Length*8)
			+8/*"*/
			+(null==m_BASE?0:m_BASE.Length*8)
			+19/*"*/
			+(null==m_BLUEPRINT_VALUE?0:m_BLUEPRINT_VALUE.Length*8)
			+9/*"*/
			+(null==m_INDEX?0:m_INDEX.Length*8)
			+63/*""*/
			+12;/*</></>*/

			sbXml.AllocWs((uint)nStr);
                        sbXml.Write('<');
			sbXml.Write( sTag);
			// C# string != compares contents. The xsi:type attribute is therefore written only
			// when sType is a different string from this element's own type name.
			if("DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-REF"!=sType)
			{
			    sbXml.Write(" xsi:type=\"DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-REF\"");
			}
                        sbXml.Write(" DEST=\"");
			// Only enum values 0 to 3 index the name table. Any larger value produces DEST=""
			// instead of an out-of-range exception.
			if((int)m_DEST<4)
				sbXml.WriteRaw(global::ValreRex.ASLL.EnumNames.ApplicationCompositeElementDataPrototypeSubtypes[(int)m_DEST]);

                        sbXml.Write('"');
                        // Each optional attribute is written only when it is non-null. The order
                        // is always S, T, BASE, BLUEPRINT-VALUE, INDEX, and each value goes
                        // through WriteAttrib.
                        if(null!=m_S)
			{
                                sbXml.Write(" S=\"");
				sbXml.WriteAttrib(m_S);
				sbXml.Write('"');
			}
                        if(null!=m_T)
			{
                                sbXml.Write(" T=\"");
				sbXml.WriteAttrib(m_T);
				sbXml.Write('"');
			}
                        if(null!=m_BASE)
			{
                                sbXml.Write(" BASE=\"");
				sbXml.WriteAttrib(m_BASE);
				sbXml.Write('"');
			}
                        if(null!=m_BLUEPRINT_VALUE)
			{
                                sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteAttrib(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
                        if(null!=m_INDEX)
			{
                                sbXml.Write(" INDEX=\"");
				sbXml.WriteAttrib(m_INDEX);
				sbXml.Write('"');
			}
                        sbXml.Write('>');  
			// Value is written between the start and end tags. When it is null, the end tag
			// follows the '>' directly.
			if(null!= m_Value)
				sbXml.WriteAttrib(m_Value);
                        sbXml.WriteEndTag(sTag);
                }

                /// <summary>
                /// Initializes instance from XML document
                /// </summary>
                /// <param name="sXml">Xml Element Tag</param>
                /// <returns></returns>
                public static DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF FromXml(string sXml)
                {
                        global::ValreRex.ASLL.VToolbox.INSTANCE.require();
                        // The scanner gets the whole string and the element name
                        // "CONTEXT-DATA-PROTOTYPE-REF". The using block disposes it once parsing
                        // returns, and bScanEnd is discarded because no outer parser continues
                        // after it.
                        using(XmlScanner sp=new XmlScanner(sXml,"CONTEXT-DATA-PROTOTYPE-REF",false))
                        {
                                bool bScanEnd;
                                return FromXmlInner(sp,out bScanEnd);
                        }
                }

            internal static unsafe DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF FromXmlInner(XmlScanner s, out bool bScanEndTag)
                {
                        DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF a=new DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF();
                        // Each flag marks an attribute as seen, so a second occurrence throws
                        // DupAttrib instead of silently replacing the first value.
                        bool  b_DEST=false;
                        bool  b_S=false;
                        bool  b_T=false;
                        bool  b_BASE=false;
                        bool  b_BLUEPRINT_VALUE=false;
                        bool  b_INDEX=false;
                        while(true)
                        {
                                // Every pass moves to the next token and tries the known names in
                                // a fixed order. On a match, s.i is advanced past the name and its
                                // '=', the value is read, and continue starts the next pass.
                                s.MoveNext();
				// The widest comparison below reads 16 chars, from s.i through s.i+15, which
				// equals the 2+14 asserted here.
				s.AssertAtLeast(2+14); //<X></x>
				s.dbg_func="DEST";
				// The check on s.p[s.i+1] rejects most names with one character compare. The long
				// read then compares the four 16-bit chars "DEST" at once, with the first char in
				// the low bits, and the ushort read checks the '='. The differences are ORed, so
				// the result is zero only when every char matches; "DESK=" gives a nonzero
				// difference and fails.
				if('E'== s.p[s.i+1] && 0==( (*(long*)(s.p+s.i)- ('D'+((long)'E'<<16)+((long)'S'<<32)+((long)'T'<<48))) | (*(ushort*)(s.p+s.i+4) - '=')))
				{
                                        s.i+=5;
                                        if(b_DEST)
                                                throw new XmlScanException(Error.DupAttrib,"DEST",s.n); 
                                        	// Lookup returns the value's index in the same table
                                        	// that ToXmlInner writes from, so a written DEST reads
                                        	// back as the same enum value.
                                        	a.m_DEST=(APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE__SUBTYPES_ENUM)s.Lookup(global::ValreRex.ASLL.EnumNames.ApplicationCompositeElementDataPrototypeSubtypes);
                                        b_DEST=true;
                                	continue;
				}
                                s.dbg_func="S";
				// S= is only two chars, so one uint holds both the name and the '='. No
				// single-character precheck comes first.
				if(0==(*(uint*)(s.p+s.i)-((uint)'S'+((uint)'='<<16))))
				{
                                        s.i+=2;
                                        if(b_S)
                                                throw new XmlScanException(Error.DupAttrib,"S",s.n); 
                                        	a.m_S=s.AttribValue();
                                        b_S=true;
                                	continue;
				}
                                s.dbg_func="T";
				if(0==(*(uint*)(s.p+s.i)-((uint)'T'+((uint)'='<<16))))
				{
                                        s.i+=2;
                                        if(b_T)
                                                throw new XmlScanException(Error.DupAttrib,"T",s.n); 
                                        	a.m_T=s.AttribValue();
                                        b_T=true;
                                	continue;
				}
                                s.dbg_func="BASE";
				// BASE= follows the same layout as DEST=: an 'A' precheck, four chars in a long,
				// then '=' in a ushort.
				if('A'== s.p[s.i+1] && 0==( (*(long*)(s.p+s.i)- ('B'+((long)'A'<<16)+((long)'S'<<32)+((long)'E'<<48))) | (*(ushort*)(s.p+s.i+4) - '=')))
				{
                                        s.i+=5;
                                        if(b_BASE)
                                                throw new XmlScanException(Error.DupAttrib,"BASE",s.n); 
                                        	a.m_BASE=s.AttribValue();
                                        b_BASE=true;
                                	continue;
				}
                                s.dbg_func="BLUEPRINT-VALUE";
				// BLUEPRINT-VALUE= is 16 chars, compared as four longs covering "BLUE", "PRIN",
				// "T-VA" and "LUE=". This is why s.i advances by 16.
				if('L'== s.p[s.i+1] && 0==( (*(long*)(s.p+s.i)- ('B'+((long)'L'<<16)+((long)'U'<<32)+((long)'E'<<48))) | (*(long*)(s.p+s.i+4) - ('P'+((long)'R'<<16)+((long)'I'<<32)+((long)'N'<<48))) |
				(*(long*)(s.p+s.i+8) - ('T'+((long)'-'<<16)+((long)'V'<<32)+((long)'A'<<48))) | (*(long*)(s.p+s.i+12) - ('L'+((long)'U'<<16)+((long)'E'<<32)+((long)'='<<48))) ))
				{
                                        s.i+=16;
                                        if(b_BLUEPRINT_VALUE)
                                                throw new XmlScanException(Error.DupAttrib,"BLUEPRINT-VALUE",s.n); 
                                        	a.m_BLUEPRINT_VALUE=s.AttribValue();
                                        b_BLUEPRINT_VALUE=true;
                                	continue;
				}
                                s.dbg_func="INDEX";
				// INDEX= is six chars: a long covers "INDE" and a uint covers "X=".
				if('N'== s.p[s.i+1] && 0==( (*(long*)(s.p+s.i)- ('I'+((long)'N'<<16)+((long)'D'<<32)+((long)'E'<<48))) | (*(uint*)(s.p+s.i+4) - ((uint)'X'+((uint)'='<<16))) ))
				{
                                        s.i+=6;
                                        if(b_INDEX)
                                                throw new XmlScanException(Error.DupAttrib,"INDEX",s.n); 
                                        	a.m_INDEX=s.AttribValue();
                                        b_INDEX=true;
                                	continue;
				}
				// Attribute scanning stops at '>' or "/>". Anything unmatched before that is
				// passed to SkipUnknown, so unexpected attributes do not stop the parse.
				if('>'==s.p[s.i] || ('/'==s.p[s.i] && '>'==s.p[s.i+1]))
					break;

				//unknown attrib skip
				s.SkipUnknown();
                        } //while
                        s.dbg_func=null;

                        // DEST is the only required attribute. The error names the full type and
                        // reports s.n.
                        if(false==b_DEST)
                                throw new XmlScanException(Error.MissingAttrib,"DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-REF",s.n); 

                        // When the tag closes with '>', the '>' is consumed and bScanEndTag stays
                        // true because content and an end tag follow. Otherwise the scanner is at
                        // '/', and IsEmptyTag sets the flag.
                        bScanEndTag=true;  //scan for end tag of outer tag.
                        if('>'==s.p[s.i])
                        {
                                s.i++;
                        }
                        else
                        {
                                bScanEndTag=s.IsEmptyTag();
                        }
                        if(bScanEndTag)
			{
                                // Value is the scanned text joined with whatever string
                                // ExpectEndTag returns. MoveNext then advances past the element.
                                string s1=s.ScanText();
                                a.m_Value=s1 + s.ExpectEndTag();
				s.MoveNext();
			}
                        else
			{
				// No text is scanned on this path, so Value keeps its default null.
				s.MoveNext();
			}
                        return a;
                }
        }
}
