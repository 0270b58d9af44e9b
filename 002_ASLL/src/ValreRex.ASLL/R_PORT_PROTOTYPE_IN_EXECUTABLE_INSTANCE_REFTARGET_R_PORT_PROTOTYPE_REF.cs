/*
 * Reads and writes one XML element that holds a required DEST enum attribute, the optional string
 * attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and text content, mapping each onto this
 * object's fields. ToXml wraps __ToXml, which reserves writer space and then writes the start tag
 * with the attributes that are set, the escaped content and the end tag. FromXml opens a scanner
 * over a string and hands it to __FromXml. __FromXml fills a new instance by matching attributes
 * in any order until the start tag closes, rejects repeated attributes and a missing DEST, and
 * then reads the element content into Value.
 */
using ValreRex.Xml.Dialects.File_R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_R_PORT_PROTOTYPE_REF;
using System;
using ValreRex.Xml.Helper;
using s = global::Native.XmlStreamScanner;
using c = ValreRex.ASLL;

namespace ValreRex.ASLL
{
    public partial class R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_R_PORT_PROTOTYPE_REF : ARRefBase
    {
        protected R_PORT_PROTOTYPE__SUBTYPES_ENUM m_DEST;

        /// <summary>Gets or sets Attribute DEST</summary>
        public R_PORT_PROTOTYPE__SUBTYPES_ENUM DEST {
            get { return m_DEST; }
            set { m_DEST = value; }
        }


        protected string m_Value;

        /// <summary>Gets or sets element contents</summary>
        public string Value {
            get { return m_Value; }
            set { m_Value = value; }
        }

        #region Generated method ToXml


        /// <summary>ToXml one block with \r\n at the end.</summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            Xdf.Oop.IsBlockSLT();
            __ToXml(sbXml, sTag, sType);
            sbXml.AddBlockNewLine();
        }

        /// <summary>Write object as xml without \r\n after tag.</summary>
        internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            // Size estimate passed to Reserve before any writing: fixed counts for the markup plus
            // 8 per character of each non-null string attribute. With a one-character tag and
            // every string null the total is 5+1+8+16+5+5+8+19+9+70+12 = 158.
            int iLen = 5+sTag.Length+8+16+5+((m_S!=null)?m_S.Length*8:0)+5+((m_T!=null)?m_T.Length*8:0)+8+((m_BASE!=null)?m_BASE.Length*8:0)+19+((m_BLUEPRINT_VALUE!=null)?m_BLUEPRINT_VALUE.Length*8:0)+9+((m_INDEX!=null)?m_INDEX.Length*8:0)+70+12;
            sbXml.Reserve((uint)iLen);
            sbXml.AddChar('<');
            sbXml.AddBlock(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this element's own type name.
            if(sType!="R-PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REFTARGET-R-PORT-PROTOTYPE-REF") {
                sbXml.AddBlock(@" xsi:type=""R-PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REFTARGET-R-PORT-PROTOTYPE-REF""");
            }
            sbXml.AddBlock(@" DEST=""");
            // The enum text is written only when DEST's integer value is below 1. Any other value
            // leaves the attribute present but empty, as DEST="".
            if(((int)m_DEST < 1)) {
                sbXml.AddEnum(c.e.mw[(int)m_DEST]);
            }
            sbXml.AddChar('"');
            // Each optional attribute is omitted entirely when its field is null and is escaped
            // when present.
            if(m_S!=null) {
                sbXml.AddBlock(@" S=""");
                sbXml.AddBlockEsc(m_S);
                sbXml.AddChar('"');
            }
            if(m_T!=null) {
                sbXml.AddBlock(@" T=""");
                sbXml.AddBlockEsc(m_T);
                sbXml.AddChar('"');
            }
            if(m_BASE!=null) {
                sbXml.AddBlock(@" BASE=""");
                sbXml.AddBlockEsc(m_BASE);
                sbXml.AddChar('"');
            }
            if(m_BLUEPRINT_VALUE!=null) {
                sbXml.AddBlock(@" BLUEPRINT-VALUE=""");
                sbXml.AddBlockEsc(m_BLUEPRINT_VALUE);
                sbXml.AddChar('"');
            }
            if(m_INDEX!=null) {
                sbXml.AddBlock(@" INDEX=""");
                sbXml.AddBlockEsc(m_INDEX);
                sbXml.AddChar('"');
            }
            sbXml.AddChar('>');
            // A null Value gives an element with no content, still written with a separate end tag
            // rather than "/>".
            if(m_Value!=null) {
                sbXml.AddBlockEsc(m_Value);
            }
            sbXml.AddBlock("</");
            sbXml.AddBlock(sTag);
            sbXml.AddChar('>');
        }


        /// <summary>Parse xml and generate a new object. Start at block '&lt;TARGET-R-PORT-PROTOTYPE-REF...'.</summary>
        public static R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_R_PORT_PROTOTYPE_REF FromXml(string sXml) {
            Xdf.Oop.IsBlockSLT();

            using(var xs=new s(sXml,"TARGET-R-PORT-PROTOTYPE-REF",false)) {
                // The end-tag flag from __FromXml is not used here.
                return(__FromXml(xs,out bool bScanEndTag));
            }
        }

        /// <summary>Parse xml without trailing \r\n. Start at block '&lt;TARGET-R-PORT-PROTOTYPE-REF...'.</summary>
        internal unsafe static R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_R_PORT_PROTOTYPE_REF __FromXml(s xR, out bool bScanEndTag) {
            var _=new R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_R_PORT_PROTOTYPE_REF();
            // One flag per attribute; a second occurrence of the same attribute throws
            // Error._6099.
            bool IsDEST = false;
            bool IsS = false;
            bool IsT = false;
            bool IsBASE = false;
            bool IsBLUEPRINTVALUE = false;
            bool IsINDEX = false;

            while(true) {
                xR.msGCAttSkipSpaces();
                // The longest test below reads 16 characters from p, at offsets 0 to 15, which
                // matches the 16 passed here.
                xR.__InitPos(sizeof(ulong)*2);
                char* p=(char*)xR.pBuf+xR.uPos;

                // Loop through each attribute.
                xR.fTag="DEST";
                // fTag is set before each test to the attribute being tried. The single-character
                // check runs first, and && short-circuits, so the wider word comparisons run only
                // when that character matches. Each match then advances past the compared prefix
                // by the count given to __NextPos.
                if(p[1]=='E' && *(long*)p==0x0054005300450044L && p[4]=='=') {
                    xR.__NextPos(5);
                    if(IsDEST) throw new XmlScanException(Error._6099,"DEST",xR.sPrevAtt);
                    _.m_DEST=(R_PORT_PROTOTYPE__SUBTYPES_ENUM)xR.__GetEnumFromCurrentPoint(c.e.mw);
                    IsDEST=true;
                } else {
                    xR.fTag="S";
                    if(*(uint*)p==0x003D0053u) {
                        xR.__NextPos(2);
                        if(IsS) throw new XmlScanException(Error._6099,"S",xR.sPrevAtt);
                        _.m_S=xR.__GetStringFromCurrentPoint();
                        IsS=true;
                    } else {
                        xR.fTag="T";
                        if(*(uint*)p==0x003D0054u) {
                            xR.__NextPos(2);
                            if(IsT) throw new XmlScanException(Error._6099,"T",xR.sPrevAtt);
                            _.m_T=xR.__GetStringFromCurrentPoint();
                            IsT=true;
                        } else {
                            xR.fTag="BASE";
                            if(p[1]=='A' && *(long*)p==0x0045005300410042L && p[4]=='=') {
                                xR.__NextPos(5);
                                if(IsBASE) throw new XmlScanException(Error._6099,"BASE",xR.sPrevAtt);
                                _.m_BASE=xR.__GetStringFromCurrentPoint();
                                IsBASE=true;
                            } else {
                                xR.fTag="BLUEPRINT-VALUE";
                                if(p[1]=='L' && *(long*)p==0x00450055004C0042L && *(long*)(p+4)==0x004E004900520050L && *(long*)(p+8)==0x00410056002D0054L && *(long*)(p+12)==0x003D00450055004CL) {
                                    xR.__NextPos(16);
                                    if(IsBLUEPRINTVALUE) throw new XmlScanException(Error._6099,"BLUEPRINT-VALUE",xR.sPrevAtt);
                                    _.m_BLUEPRINT_VALUE=xR.__GetStringFromCurrentPoint();
                                    IsBLUEPRINTVALUE=true;
                                } else {
                                    xR.fTag="INDEX";
                                    if(p[1]=='N' && *(long*)p==0x00450044004E0049L && *(uint*)(p+4)==0x003D0058u) {
                                        xR.__NextPos(6);
                                        if(IsINDEX) throw new XmlScanException(Error._6099,"INDEX",xR.sPrevAtt);
                                        _.m_INDEX=xR.__GetStringFromCurrentPoint();
                                        IsINDEX=true;
                                    } else {
                                        // When no attribute matches, '>' or "/>" ends the
                                        // attribute loop; anything else goes to msGCInvalidTag.
                                        if(xR.msGCGetChar()=='>') break;
                                        if(xR.msGCGetCharInString()=='/' && xR.msGCGetCharInNextString()=='>') break;
                                        xR.msGCInvalidTag();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            xR.fTag=null;

            // Check prerequisites.
            if(!IsDEST) throw new XmlScanException(Error._6103,"R-PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REFTARGET-R-PORT-PROTOTYPE-REF",xR.sPrevAtt);

            // Find end tag.
            bScanEndTag=true;
            // A '>' here means the start tag closed normally, so the cursor steps past it and
            // content follows with bScanEndTag left true. Otherwise msGC__QuitAfterEndTag decides
            // the flag.
            if(xR.msGCGetCharInString()=='>') {
                xR.msGCNextPosCheckThis();
            } else {
                bScanEndTag=xR.msGC__QuitAfterEndTag();
            }

            // Read element contents.
            if(bScanEndTag) {
                // Value joins the string read at the cursor with the remainder returned by
                // msGC__ReadElementContents_LT_And_A. When bScanEndTag is false, Value stays null.
                string sCharacterData=xR.__GetStringFromCurrentPoint();
                _.m_Value=sCharacterData+xR.msGC__ReadElementContents_LT_And_A();
                xR.msGCAttSkipSpaces();
            } else {
                xR.msGCAttSkipSpaces();
            }
            return(_);
        }

        /// <summary>
        /// Used by __FromXml to start from an empty instance, with DEST at its zero value until
        /// parsed.
        /// </summary>
        public R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_R_PORT_PROTOTYPE_REF() {
        }
        #endregion
    }
}
