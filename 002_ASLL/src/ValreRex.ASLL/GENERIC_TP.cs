/*
 * Writes and reads a GENERIC-TP element that has optional S and T attributes and two optional
 * STRING children, TP-ADDRESS and then TP-TECHNOLOGY. ToXml writes through __ToXml and ends with a
 * line break. FromXml(String) opens a scanner on the text and passes it to the internal FromXml.
 * That method reads the attributes, then reads the children in a fixed order, and hands each
 * child's content to STRING.FromXml. The parser fills the m_ fields, and the writer emits only the
 * ones that are non-null.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_GENERIC_TP;
using System;
using ValreRex.Xml.Helper;
using d.h;
namespace ValreRex.ASLL
{
    public unsafe partial class GENERIC_TP: ARObjectBase
    {
        /// <summary>
        /// Null means TP-ADDRESS is absent: __ToXml then writes no element for it, and FromXml
        /// leaves it null when the child start tag does not match.
        /// </summary>
        protected STRING m_TP_ADDRESS = null;
        /// <summary>
        /// Provides really fast access to @TP-ADDRESS.
        /// 
        /// XML-Representation:
        /// <TP-ADDRESS>{STRING}</TP-ADDRESS> (minOccurs=0)
        /// 
        /// UML-Representation:
        /// -TP_ADDRESS : STRING [0..1] {ordered}       +GENERIC_TP
        /// </summary>
        public STRING TP_ADDRESS
        {
            get { return this.m_TP_ADDRESS; }
            set { this.m_TP_ADDRESS = value; } 
        }

        /// <summary>
        /// Null means TP-TECHNOLOGY is absent, and it is handled the same way as TP-ADDRESS in both
        /// directions.
        /// </summary>
        protected STRING m_TP_TECHNOLOGY = null;
        /// <summary>
        /// Provides really fast access to @TP-TECHNOLOGY.
        /// 
        /// XML-Representation:
        /// <TP-TECHNOLOGY>{STRING}</TP-TECHNOLOGY> (minOccurs=0)
        /// 
        /// UML-Representation:
        /// -TP_TECHNOLOGY : STRING [0..1] {ordered}       +GENERIC_TP
        /// </summary>
        public STRING TP_TECHNOLOGY
        {
            get { return this.m_TP_TECHNOLOGY; }
            set { this.m_TP_TECHNOLOGY = value; } 
        }

        /// <summary>
        /// Writes the whole element, then a CR LF pair after its end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            oop.ThrowIfSmartTerrorAttackApplication();
            this.__ToXml(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }
        internal void __ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Example for sTag "GENERIC-TP" (10 characters), m_S null and m_T of length 3:
            // 5+10+5+0+5+24+10+12 = 71, so each attribute character is counted as 8.
            int iTotalLength = 5 + sTag.Length + 5 + (this.m_S == null ? 0 : this.m_S.Length * 8) + 5 + (this.m_T == null ? 0 : this.m_T.Length * 8) + 10 + 12;
            sbXml.IncrementTextLength((UInt32)iTotalLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is written only when sType is not "GENERIC-TP", so the reader
            // can recognise this concrete type in a slot declared as another type.
            if (sType != "GENERIC-TP")
            {
                sbXml.Write(" xsi:type=\"GENERIC-TP\"");
            }
            // Attributes are written only when set, and their values go through
            // WriteAttributeValue rather than the raw Write that is used for fixed text.
            if (this.m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteAttributeValue(this.m_S);
                sbXml.Write('\"');
            }
            if (this.m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteAttributeValue(this.m_T);
                sbXml.Write('\"');
            }
            // The children are written in the same order that FromXml reads them, TP-ADDRESS
            // before TP-TECHNOLOGY.
            sbXml.Write('>', '\r', '\n');
            if (this.m_TP_ADDRESS != null)
            {
                this.m_TP_ADDRESS.ToXml(sbXml, "TP-ADDRESS", "STRING");
            }
            if (this.m_TP_TECHNOLOGY != null)
            {
                this.m_TP_TECHNOLOGY.ToXml(sbXml, "TP-TECHNOLOGY", "STRING");
            }
            sbXml.AddEndTag(sTag);
        }
        /// <summary>
        /// Returns a new GENERIC-TP object.
        /// </summary>
        public static GENERIC_TP FromXml(String sXml)
        {
            oop.ThrowIfSmartTerrorAttackApplication();
            // The scanner is disposed when parsing returns or throws, and the bScanEndTag result
            // is discarded here.
            using (XmlScan s = new XmlScan(sXml, "GENERIC-TP", false))
            {
                bool bScanEndTag;
                return GENERIC_TP.FromXml(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Expects the scanner to be positioned inside the start tag, after its name. bScanEndTag
        /// comes back true when the element had content, which means the caller must still read the
        /// matching end tag; it is false when the element was closed as an empty element.
        /// </summary>
        internal static GENERIC_TP FromXml(XmlScan s, out bool bScanEndTag)
        {
            GENERIC_TP _o_ = new GENERIC_TP();
            {
                bool bEscapeWhile=false;
                bool bParseAlwaysFalse=false;
                // Attribute loop: each pass tests the text at Position for S, then for T. Any
                // other attribute is skipped by __ScanAttribute, and the loop exits only when the
                // start tag closes.
                while (true)
                {
                    s.__SetEmptyElementTag();
                    s.IncrementCheckPosition(2);
                    s.T = "S";
                    if(   ( *(UInt32*)(s.Source + s.Position)           & 4294967295U) == 3997779U   )
                    {
                        s.Position += 2;
                        // bEscapeWhile records that S has already been read, so a second S throws
                        // ExpectedXXX instead of overwriting the first.
                        if (bEscapeWhile) { throw new XmlScanException(Error.ExpectedXXX, "S", s.SourcePath); }
                        _o_.m_S = s.GetAndScanIdValue();
                        bEscapeWhile = true;
                    }
                    else
                    {
                        s.T = "T";
                        if(   ( *(UInt32*)(s.Source + s.Position)           & 4294967295U) == 3997780U   )
                        {
                            s.Position += 2;
                            // bParseAlwaysFalse records that T has already been read, so a
                            // repeated T throws rather than replacing m_T.
                            if (bParseAlwaysFalse) { throw new XmlScanException(Error.ExpectedXXX, "T", s.SourcePath); }
                            _o_.m_T = s.GetAndScanIdValue();
                            bParseAlwaysFalse = true;
                        }
                        else
                        {
                            // Stops at the end of the start tag, whether it ends with one closing
                            // character or with the two-character form.
                            if(   ( *(UInt16*)(s.Source + s.Position)           & 65535U) == 62   ||  ( *(UInt16*)(s.Source + s.Position)           & 65535U) == 47   &&  (*(UInt16*)(s.Source + s.Position + (1 * sizeof(Char))) & 65535U) == 62   )
                            {
                                s.T = null;
                                break;
                            }
                            s.__ScanAttribute();
                        }
                    }
                }
            }
            s.T = null;
            bScanEndTag = true;
            // A single closing character means the element has content; otherwise
            // __ScanEmptyElementTag decides, and a false result skips all child parsing.
            if (   ( *(UInt16*)(s.Source + s.Position)           & 65535U) == 62  )
            {
              s.Position++;
            }
            else
            {
              bScanEndTag = s.__ScanEmptyElementTag();
            }
            if (bScanEndTag)
            {
                s.__SetEmptyElementTag();
                // Pushes the child name onto the scanner's path stack. The _Index_-- after the
                // block runs whether or not the child matched, which keeps the stack balanced.
                s._Path_[++s._Index_] = "TP-ADDRESS";
                s.IncrementCheckPosition(12);
                // Matches the full start tag by XORing fixed-width reads against constants and
                // ORing the results, so one zero test covers every chunk; __Check(11) must also
                // pass.
                if(    ( *(UInt16*)(s.Source + s.Position)           & 65535U) == 60   &&  (*(UInt16*)(s.Source + s.Position + (4 * sizeof(Char))) & 65535U) == 65   && (  (*(UInt64*)(s.Source + s.Position + (1 * sizeof(Char))) ^ 18296066764963924)
                  |  (*(UInt64*)(s.Source + s.Position + (5 * sizeof(Char))) ^ 19422125584810052)
                  | ((uint)*(UInt32*)(s.Source + s.Position + (9 * sizeof(Char))) ^ 5439571U) ) == 0    && s.__Check(11)    )
                {
                    // Skips 11 characters, the opening character plus the ten-character name, so
                    // that STRING.FromXml starts at the attributes or at the closing character.
                    s.Position += 11;
                    bool b;
                    _o_.m_TP_ADDRESS = STRING.FromXml(s, out b);
                    if (b)
                    {
                        s.IncrementCheckPosition(13);
                        // Fast test for the exact end tag; only when it does not match does
                        // __ScanEndTag scan for it the general way.
                        if( (((uint)*(UInt32*)(s.Source + s.Position)           ^ 3080252U)
                          |  (*(UInt64*)(s.Source + s.Position + (2 * sizeof(Char))) ^ 18296066764963924)
                          |  (*(UInt64*)(s.Source + s.Position + (6 * sizeof(Char))) ^ 19422125584810052)
                          | ((uint)*(UInt32*)(s.Source + s.Position + (10 * sizeof(Char))) ^ 5439571U) ) != 0 )s.__ScanEndTag("TP-ADDRESS");
                        // 12 is the two opening characters plus the ten-character name. The final
                        // closing character is then either consumed or handed to
                        // __ScanAfterEmptyElementTag.
                        s.Position += 12;
                        if (   ( *(UInt16*)(s.Source + s.Position)           & 65535U) == 62  )
                        {
                          s.Position++;
                        }
                        else
                        {
                          s.__ScanAfterEmptyElementTag();
                        }
                    }
                }
                 s._Index_--;
                s.__SetEmptyElementTag();
                // TP-TECHNOLOGY is tried whether or not TP-ADDRESS was present, so either child
                // may be missing, but they are recognised only in this order.
                s._Path_[++s._Index_] = "TP-TECHNOLOGY";
                s.IncrementCheckPosition(15);
                if(    ( *(UInt16*)(s.Source + s.Position)           & 65535U) == 60   &&  (*(UInt16*)(s.Source + s.Position + (4 * sizeof(Char))) & 65535U) == 84   && (  (*(UInt64*)(s.Source + s.Position + (1 * sizeof(Char))) ^ 23644091322466388)
                  |  (*(UInt64*)(s.Source + s.Position + (5 * sizeof(Char))) ^ 21955357425467461)
                  |  (*(UInt64*)(s.Source + s.Position + (9 * sizeof(Char))) ^ 19985062653853775)
                  | ((uint)*(UInt16*)(s.Source + s.Position + (13 * sizeof(Char))) ^ 89) ) == 0    && s.__Check(14)    )
                {
                    // 14 is one opening character plus the thirteen-character name.
                    s.Position += 14;
                    bool b;
                    _o_.m_TP_TECHNOLOGY = STRING.FromXml(s, out b);
                    if (b)
                    {
                        s.IncrementCheckPosition(16);
                        if( (((uint)*(UInt32*)(s.Source + s.Position)           ^ 3080252U)
                          |  (*(UInt64*)(s.Source + s.Position + (2 * sizeof(Char))) ^ 23644091322466388)
                          |  (*(UInt64*)(s.Source + s.Position + (6 * sizeof(Char))) ^ 21955357425467461)
                          |  (*(UInt64*)(s.Source + s.Position + (10 * sizeof(Char))) ^ 19985062653853775)
                          | ((uint)*(UInt16*)(s.Source + s.Position + (14 * sizeof(Char))) ^ 89) ) != 0 )s.__ScanEndTag("TP-TECHNOLOGY");
                        // 15 is the two opening characters plus the thirteen-character name.
                        s.Position += 15;
                        if (   ( *(UInt16*)(s.Source + s.Position)           & 65535U) == 62  )
                        {
                          s.Position++;
                        }
                        else
                        {
                          s.__ScanAfterEmptyElementTag();
                        }
                    }
                }
                 s._Index_--;
                s.__SetEmptyElementTag();
            }
            else
            {
              s.__SetEmptyElementTag();
            }
            // The object is returned even if no attribute or child matched; anything not found
            // stays null.
            return _o_;
        }
    }
}
