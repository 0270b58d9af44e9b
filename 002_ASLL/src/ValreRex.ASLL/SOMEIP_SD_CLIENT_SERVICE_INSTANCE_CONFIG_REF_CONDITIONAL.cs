/*
 * Serializes and parses one XML element with optional S and T attributes and up to two optional
 * children: a config reference and a variation point. ToXml wraps WriteXml. WriteXml writes the
 * start tag and the attributes, passes each non-null child to that child's own ToXml, then closes
 * the tag. FromXml opens a scanner on a string and calls Scan. Scan reads the attributes, then
 * tries each child in the order WriteXml writes them, calling that child type's Scan and matching
 * the child's end tag itself. Scan does not read its own end tag; it reports through bScanEndTag
 * whether the caller still has one to read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL;
namespace ValreRex.ASLL
{
    using ValreRex.ASLL;
    using ValreRex.Xml.Helper;


    using System;
    
    public  partial class SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL : ARObjectBase
    {
        /// <summary>
        /// Null when the child is absent: WriteXml then writes nothing for it, and Scan leaves it
        /// null if the child's name does not match.
        /// </summary>
        protected SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONALSOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF m_SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF;
        
        public SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONALSOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF
        {
            get
            {
                return this.m_SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF;
            }
            set
            {
                this.m_SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF = value;
            }
        }
        
        /// <summary>
        /// Optional like the reference above, and written and scanned after it.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        
        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return this.m_VARIATION_POINT;
            }
            set
            {
                this.m_VARIATION_POINT = value;
            }
        }
        
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ModuleGuard.EnsureInitialized();
            this.WriteXml(sbXml, sTag, sType);
            // The CRLF follows the end tag; children are also written through ToXml, so each
            // element ends on its own line.
            sbXml.Append('\r', '\n');
        }
        
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // S and T each get eight units per character. Example: sTag of length 10, S null and T
            // "ab" gives 5+10+5+0+5+16+56+12 = 109.
            int iCapacity = 5 + sTag.Length + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 56 + 12;
            sbXml.Reserve((uint) iCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's sType differs from this element's own
            // type name; any other value, including null, adds it.
            if (sType != "SOMEIP-SD-CLIENT-SERVICE-INSTANCE-CONFIG-REF-CONDITIONAL")
            {
                sbXml.Append(" xsi:type=\"SOMEIP-SD-CLIENT-SERVICE-INSTANCE-CONFIG-REF-CONDITIONAL\"");
            }
            
            // An attribute is skipped only when it is null; an empty string still writes it, with
            // nothing between the quotes.
            if (this.m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(this.m_S);
                sbXml.Append('"');
            }
            
            if (this.m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(this.m_T);
                sbXml.Append('"');
            }
            
            sbXml.Append('>', '\r', '\n');
            // Children are written in a fixed order, reference before variation point, and Scan
            // looks for them in that same order.
            if (this.m_SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF != null)
            {
                this.m_SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF.ToXml(sbXml, "SOMEIP-SD-CLIENT-SERVICE-INSTANCE-CONFIG-REF", "SOMEIP-SD-CLIENT-SERVICE-INSTANCE-CONFIG-REF-CONDITIONALSOMEIP-SD-CLIENT-SERVICE-INSTANCE-CONFIG-REF");
            }
            
            if (this.m_VARIATION_POINT != null)
            {
                this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            
            sbXml.AppendEndTag(sTag);
        }
        
        /// 
        /// Returns an instance of class SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL which is assigned the data from xml.
        /// The xml passed as an argument to this method is the return value of the ToXml() method on the instance of class SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL. 
        /// 
        public static SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL FromXml(string sXml)
        {
            ModuleGuard.EnsureInitialized();
            using (XmlScanner reader = new XmlScanner(sXml, "SOMEIP-SD-CLIENT-SERVICE-INSTANCE-CONFIG-REF-CONDITIONAL", false))
            {
                bool bEndTag;
                // bEndTag is not used after Scan returns, so FromXml never matches the root end
                // tag itself.
                return SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL.Scan(reader, out bEndTag);
            }
        }
        
        internal static unsafe SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL Scan(XmlScanner s, out bool bScanEndTag)
        {
            SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL o = new SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL();
            // These flags record whether each attribute was already read, so a repeat can be
            // rejected.
            bool bHasS = false;
            bool bHasT = false;
            // Each pass handles one attribute: S, T, or any other, which SkipAttribute passes
            // over. The loop exits only when the tag-ending check below succeeds.
            for (;;)
            {
                s.SkipWhitespace();
                s.Reserve(2);
                // CurrentAttribute names the attribute being tried during each comparison and is
                // cleared after the loop.
                s.CurrentAttribute = "S";
                // Reads two UTF-16 characters at once as a uint and compares them with a constant.
                // Position counts characters, which is why the byte offset is Position * 2. On a
                // match, Position moves past those two characters before the value is read.
                if (*(uint*)((byte*)s.Buffer + s.Position * 2) == 3997779)
                {
                    s.Position += 2;
                    if (bHasS)
                    {
                        // A second S on the same element throws instead of overwriting the first
                        // value; T below follows the same rule.
                        throw new XmlScanException(Error.INTDTD_XMLSCAN_ERROR, "S", s.Location);
                    }
                    
                    o.m_S = s.ReadAttributeValue();
                    bHasS = true;
                }
                else
                {
                    s.CurrentAttribute = "T";
                    if (*(uint*)((byte*)s.Buffer + s.Position * 2) == 3997780)
                    {
                        s.Position += 2;
                        if (bHasT)
                        {
                            throw new XmlScanException(Error.INTDTD_XMLSCAN_ERROR, "T", s.Location);
                        }
                        
                        o.m_T = s.ReadAttributeValue();
                        bHasT = true;
                    }
                    else
                    {
                        // The tag can end on one matching character or on a two-character
                        // sequence; in both cases Position stays put for the code after the loop.
                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62 ||
                        *(ushort*)((byte*)s.Buffer + s.Position * 2) == 47 && *(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) == 62)
                        {
                            break;
                        }
                        
                        s.SkipAttribute();
                    }
                }
            }
            
            s.CurrentAttribute = null;
            bScanEndTag = true;
            // If the one-character form matched, Position steps past it and bScanEndTag stays
            // true, meaning the element has content and the caller must read its end tag.
            // Otherwise ScanStartTagEnd decides, and a false result skips the child parsing.
            if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62)
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
            }
            
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                // Depth is raised while a child is tried, ExpectedTags at that depth records the
                // name sought, and Depth drops again afterwards.
                s.Depth++;
                s.ExpectedTags[s.Depth] = "SOMEIP-SD-CLIENT-SERVICE-INSTANCE-CONFIG-REF";
                // Reserve(46) covers the 45 characters compared plus the one that IsNameEnd(45)
                // inspects.
                s.Reserve(46);
                // Two single-character checks come first, then eleven 8-byte reads of four
                // characters each. Subtracting each constant and OR-ing the differences gives zero
                // only when every word matches, and IsNameEnd then confirms the name stops there.
                // On any difference, the child counts as absent.
                if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 60 && *(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) == 83 && (
                *(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 19422104110694483 |
                *(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 23362616345755721 |
                *(long*)((byte*)s.Buffer + (s.Position + 9) * 2) - 21392385995767876 |
                *(long*)((byte*)s.Buffer + (s.Position + 13) * 2) - 23644233055666249 |
                *(long*)((byte*)s.Buffer + (s.Position + 17) * 2) - 23081244448456749 |
                *(long*)((byte*)s.Buffer + (s.Position + 21) * 2) - 19422061160628310 |
                *(long*)((byte*)s.Buffer + (s.Position + 25) * 2) - 23362758079217709 |
                *(long*)((byte*)s.Buffer + (s.Position + 29) * 2) - 18859158451322964 |
                *(long*)((byte*)s.Buffer + (s.Position + 33) * 2) - 22236810925899845 |
                *(long*)((byte*)s.Buffer + (s.Position + 37) * 2) - 19985036883656782 |
                *(long*)((byte*)s.Buffer + (s.Position + 41) * 2) - 19703544727863341) == 0 && s.IsNameEnd(45))
                {
                    s.Position += 45;
                    bool bScanEndTag2;
                    o.m_SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF = SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONALSOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF.Scan(s, out bScanEndTag2);
                    // The child's Scan reports whether its end tag is still pending. It is matched
                    // here only in that case; a child closed within its start tag leaves nothing
                    // to read.
                    if (bScanEndTag2)
                    {
                        s.Reserve(47);
                        // The end tag is checked as 46 characters: a two-character uint at
                        // Position, then eleven longs from Position + 2. Any difference throws
                        // through ThrowEndTagMismatch with the expected name.
                        if (((*(uint*)((byte*)s.Buffer + s.Position * 2) - 3080252u) |
                        *(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 19422104110694483 |
                        *(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 23362616345755721 |
                        *(long*)((byte*)s.Buffer + (s.Position + 10) * 2) - 21392385995767876 |
                        *(long*)((byte*)s.Buffer + (s.Position + 14) * 2) - 23644233055666249 |
                        *(long*)((byte*)s.Buffer + (s.Position + 18) * 2) - 23081244448456749 |
                        *(long*)((byte*)s.Buffer + (s.Position + 22) * 2) - 19422061160628310 |
                        *(long*)((byte*)s.Buffer + (s.Position + 26) * 2) - 23362758079217709 |
                        *(long*)((byte*)s.Buffer + (s.Position + 30) * 2) - 18859158451322964 |
                        *(long*)((byte*)s.Buffer + (s.Position + 34) * 2) - 22236810925899845 |
                        *(long*)((byte*)s.Buffer + (s.Position + 38) * 2) - 19985036883656782 |
                        *(long*)((byte*)s.Buffer + (s.Position + 42) * 2) - 19703544727863341) != 0)
                        {
                            s.ThrowEndTagMismatch("SOMEIP-SD-CLIENT-SERVICE-INSTANCE-CONFIG-REF");
                        }
                        
                        s.Position += 46;
                        // After the name, one matching character ends the tag directly; anything
                        // else goes to SkipEndTagRest.
                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipEndTagRest();
                        }
                    }
                }
                
                // Depth drops back before the whitespace between children is skipped, then rises
                // again for the next child.
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ExpectedTags[s.Depth] = "VARIATION-POINT";
                s.Reserve(17);
                // Uses the same technique on a 16-character run: the leading checks, three longs,
                // a uint and a ushort, then IsNameEnd(16). Reserve(17) covers the run plus that
                // lookup.
                if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 60 && *(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) == 86 && (
                *(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 20548025491456086 |
                *(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 22236836698259521 |
                *(long*)((byte*)s.Buffer + (s.Position + 9) * 2) - 22236866760474702 |
                (*(uint*)((byte*)s.Buffer + (s.Position + 13) * 2) - 5111881u) |
                (*(ushort*)((byte*)s.Buffer + (s.Position + 15) * 2) - 84)) == 0 && s.IsNameEnd(16))
                {
                    s.Position += 16;
                    bool bScanEndTag3;
                    o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out bScanEndTag3);
                    if (bScanEndTag3)
                    {
                        s.Reserve(18);
                        // This end tag spans 17 characters: a uint at Position, three longs from
                        // Position + 2, a uint at +14 and a ushort at +16.
                        if (((*(uint*)((byte*)s.Buffer + s.Position * 2) - 3080252u) |
                        *(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 20548025491456086 |
                        *(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 22236836698259521 |
                        *(long*)((byte*)s.Buffer + (s.Position + 10) * 2) - 22236866760474702 |
                        (*(uint*)((byte*)s.Buffer + (s.Position + 14) * 2) - 5111881u) |
                        (*(ushort*)((byte*)s.Buffer + (s.Position + 16) * 2) - 84)) != 0)
                        {
                            s.ThrowEndTagMismatch("VARIATION-POINT");
                        }
                        
                        s.Position += 17;
                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipEndTagRest();
                        }
                    }
                }
                
                s.Depth--;
                s.SkipWhitespace();
            }
            else
            {
                // An element without content has no children to read, so both child fields stay
                // null.
                s.SkipWhitespace();
            }
            
            return o;
        }
    }
}
