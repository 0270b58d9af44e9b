/*
 * Reads and writes the XML form of a signal I-PDU replication element: an opening tag with
 * optional S and T attributes, followed by up to three optional children in a fixed order
 * (PDU-REPLICATION-VOTING, REPLICA-PDUS-REFS, VARIATION-POINT). ToXml wraps WriteXml, and FromXml
 * wraps Scan. Both directions share the protected fields, and a null field means the element is
 * absent. Scan walks the scanner's UTF-16 buffer directly. It keeps the scanner's TagStack and
 * TagDepth in step as each child is probed, then hands each child to that type's own Scan.
 */
using ValreRex.Xml.Dialects.File_SIGNAL_I_PDU_REPLICATION;
using System;
using System.Linq;

namespace ValreRex.ASLL
{
    public partial class SIGNAL_I_PDU_REPLICATION : ARObjectBase
    {
        #region Properties

        /// <summary>
        /// A null value makes WriteXml leave the child out. Scan leaves it null when no matching
        /// child element is found.
        /// </summary>
        protected INTEGER m_PDU_REPLICATION_VOTING;
        public INTEGER PDU_REPLICATION_VOTING { get => m_PDU_REPLICATION_VOTING; set => m_PDU_REPLICATION_VOTING = value; }

        protected SIGNAL_I_PDU_REPLICATIONREPLICA_PDUS_REFS m_REPLICA_PDUS_REFS;
        public SIGNAL_I_PDU_REPLICATIONREPLICA_PDUS_REFS REPLICA_PDUS_REFS { get => m_REPLICA_PDUS_REFS; set => m_REPLICA_PDUS_REFS = value; }

        protected VARIATION_POINT m_VARIATION_POINT;
        public VARIATION_POINT VARIATION_POINT { get => m_VARIATION_POINT; set => m_VARIATION_POINT = value; }
        #endregion Properties

        #region Xml
        /// <summary>
        /// Runs the licence check, writes the element through WriteXml, then appends a CR LF pair,
        /// so the caller's output continues on a new line.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            Licensing.LicenseGuard.Check();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append((char)13, (char)10);
        }
        
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves space before appending, allowing eight units per character of m_S and m_T.
            // For example, a 10-character tag with both attributes null gives 5+10+5+0+5+0+24+12 =
            // 61; a 3-character S adds 24, for 85.
            int iCapacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 24 + 12;
            sbXml.MakeSpaceAtEnd((uint)iCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);				
            // The xsi:type attribute is written only when the caller expects a different type
            // name, so a plain element of this type carries no type attribute.
            if (sType != "SIGNAL-I-PDU-REPLICATION")
            {
                sbXml.Append(" xsi:type=\"SIGNAL-I-PDU-REPLICATION\"");
            }
            // Each attribute is emitted only when non-null, and its value passes through
            // AppendEscaped rather than being copied raw.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }				
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }				
            sbXml.Append('>',(char)13, (char)10);
            // Children are written in the same order in which Scan probes for them, so written
            // output can be read back by Scan.
            if (m_PDU_REPLICATION_VOTING != null)
            {
                m_PDU_REPLICATION_VOTING.ToXml(sbXml,"PDU-REPLICATION-VOTING", "INTEGER");
            }
            if (m_REPLICA_PDUS_REFS != null)
            {
                m_REPLICA_PDUS_REFS.ToXml(sbXml,"REPLICA-PDUS-REFS");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT", "VARIATION-POINT");
            }
            sbXml.End(sTag);
        }
        
        /// <summary>Create a new instance of this class from an XML string.</summary>
        /// <returns>New instance of this class</returns>
        public static SIGNAL_I_PDU_REPLICATION FromXml(string sXml)
        {
            Licensing.LicenseGuard.Check();
            // The scanner is created with the expected root tag name, and the using block disposes
            // it once Scan returns.
            using (var s = new global::Native.XmlStreamScanner(sXml, "SIGNAL-I-PDU-REPLICATION", false))
            {
                return Scan(s, out _);
            }
        }
        
        /// <summary>
        /// Expects Position to sit just after the tag name. It returns the filled object and sets
        /// bScanEndTag to tell the caller whether a closing tag follows that it must consume.
        /// </summary>
        internal static unsafe SIGNAL_I_PDU_REPLICATION Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SIGNAL_I_PDU_REPLICATION o = new SIGNAL_I_PDU_REPLICATION();
            var bS = false;
            var bT = false;
            while (true)
            {
                s.SkipWhitespace();			
                // Two units must be in the buffer before the four-byte read below looks at the
                // current and next character.
                s.EnsureAvailable(2);
                s.CurrentAttribute = "S";
                // A single 32-bit read tests two characters at once. Seeing the same attribute a
                // second time throws DuplicateAttribute instead of overwriting the first value.
                if (*(uint*)(s.Buffer + s.Position * 2) == 3997779)                
                {
                    s.Position += 2;
                    if (bS)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.Location);
                    }
                    o.m_S = s.ReadAttributeValue();
                    bS = true;
                }
                else
                {
                    s.CurrentAttribute = "T";
                    if (*(uint*)(s.Buffer + s.Position * 2) == 3997780)                    
                    {
                        s.Position += 2;
                        if (bT)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.Location);
                        }
                        o.m_T = s.ReadAttributeValue();
                        bT = true;
                    }
                    else
                    {
                        // The attribute loop ends only at '>' or '/>'. Any other attribute name is
                        // skipped by SkipUnknownAttribute, so unknown attributes do not cause an
                        // error.
                        if (*(ushort*)(s.Buffer + s.Position * 2) == (ushort)'>' ||
                            (*(ushort*)(s.Buffer + s.Position * 2) == (ushort)'/' && *(ushort*)(s.Buffer + (s.Position + 1) * 2) == (ushort)'>'))
                        {
                            break;
                        }
                        s.SkipUnknownAttribute();
                    }
                }			
            }
            // CurrentAttribute is cleared so later errors are not reported against the last
            // attribute tried.
            s.CurrentAttribute = null;
            bScanEndTag = true;
            // A bare '>' means child content follows. Otherwise FinishStartTag decides, and its
            // result controls whether children are read at all.
            if (*(ushort*)(s.Buffer + s.Position * 2) == (ushort)'>')
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.FinishStartTag();
            }
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                // The child's name is pushed before probing and popped at TagDepth-- whether or
                // not it matched, so TagDepth comes back to its value before the probe.
                s.TagDepth++; s.TagStack[s.TagDepth] = "PDU-REPLICATION-VOTING";
                // 24 units cover '<', the 22-character name, and the one character that
                // IsNameEnd(23) inspects after it.
                s.EnsureAvailable(24);
                // Each wide read has its expected constant subtracted, and the differences are
                // ORed together, so the sum is zero only if every read matched. IsNameEnd stops a
                // longer name that begins the same way from matching.
                if (*(ushort*)(s.Buffer + s.Position * 2) == (ushort)'<' &&
                    *(ushort*)(s.Buffer + (s.Position + 1) * 2) == (ushort)'P' &&
                    ((*(long*)(s.Buffer + (s.Position + 1) * 2) - 12666739028656208) | (*(long*)(s.Buffer + (s.Position + 5) * 2) - 21392441831915602) | (*(long*)(s.Buffer + (s.Position + 9) * 2) - 23644177220960329) | (*(long*)(s.Buffer + (s.Position + 13) * 2) - 12666708964606025) | (*(long*)(s.Buffer + (s.Position + 17) * 2) - 20548034082308182) | (*(uint*)(s.Buffer + (s.Position + 21) * 2) - (uint)4653134)) == 0 &&				
                    s.IsNameEnd(23))
                {
                    // Skips '<' and the 22-character name (1+22 = 23), leaving the child's Scan at
                    // its attributes.
                    s.Position += 23;
                    // bResult comes from the child Scan and says whether a closing tag still has
                    // to be consumed here.
                    o.m_PDU_REPLICATION_VOTING = INTEGER.Scan(s, out bool bResult);
                    if (bResult)
                    {
    
                        s.EnsureAvailable(25);
                        // The next 24 units are compared as a whole against the expected closing
                        // tag; any difference throws through ThrowEndTagMismatch with the tag
                        // name.
                        if (((uint)((uint)(*(uint*)(s.Buffer + s.Position * 2)) - (uint)3080252) | (*(long*)(s.Buffer + (s.Position + 2) * 2) - 12666739028656208) | (*(long*)(s.Buffer + (s.Position + 6) * 2) - 21392441831915602) | (*(long*)(s.Buffer + (s.Position + 10) * 2) - 23644177220960329) | (*(long*)(s.Buffer + (s.Position + 14) * 2) - 12666708964606025) | (*(long*)(s.Buffer + (s.Position + 18) * 2) - 20548034082308182) | (*(uint*)(s.Buffer + (s.Position + 22) * 2) - (uint)4653134)) != 0)
                        {
                            s.ThrowEndTagMismatch("PDU-REPLICATION-VOTING");
                        }
                        s.Position += 24;
    					
                        // After the name, a '>' is stepped over directly; anything else, such as
                        // whitespace before it, is left to SkipToTagClose.
                        if (*(ushort*)(s.Buffer + s.Position * 2) == (ushort)'>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }			
                s.TagDepth--;
                s.SkipWhitespace();
                // Same probe pattern as the voting child. '<' plus 17 name characters gives the
                // 18-unit skip, and the closing tag takes 19 units.
                s.TagDepth++; s.TagStack[s.TagDepth] = "REPLICA-PDUS-REFS";
                s.EnsureAvailable(19);
                if (*(ushort*)(s.Buffer + s.Position * 2) == (ushort)'<' &&
                    *(ushort*)(s.Buffer + (s.Position + 1) * 2) == (ushort)'R' &&
                    ((*(long*)(s.Buffer + (s.Position + 1) * 2) - 21392441831915602) | (*(long*)(s.Buffer + (s.Position + 5) * 2) - 12666653129244745) | (*(long*)(s.Buffer + (s.Position + 9) * 2) - 23362788143661136) | (*(long*)(s.Buffer + (s.Position + 13) * 2) - 19703544727863341) | ((uint)(*(ushort*)(s.Buffer + (s.Position + 17) * 2) - 83) )) == 0 && 				
                    s.IsNameEnd(18))
                {
                    s.Position += 18;
                    o.m_REPLICA_PDUS_REFS = SIGNAL_I_PDU_REPLICATIONREPLICA_PDUS_REFS.Scan(s, out bool bResult);
                    if (bResult)
                    {
    
                        s.EnsureAvailable(20);
                        if (((uint)((uint)(*(uint*)(s.Buffer + s.Position * 2)) - (uint)3080252) | (*(long*)(s.Buffer + (s.Position + 2) * 2) - 21392441831915602) | (*(long*)(s.Buffer + (s.Position + 6) * 2) - 12666653129244745) | (*(long*)(s.Buffer + (s.Position + 10) * 2) - 23362788143661136) | (*(long*)(s.Buffer + (s.Position + 14) * 2) - 19703544727863341) | ((uint)(*(ushort*)(s.Buffer + (s.Position + 18) * 2) - 83) )) != 0)
                        {
                            s.ThrowEndTagMismatch("REPLICA-PDUS-REFS");
                        }
                        s.Position += 19;
    					
                        if (*(ushort*)(s.Buffer + s.Position * 2) == (ushort)'>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }			
                s.TagDepth--;
                s.SkipWhitespace();
                // Last optional child. '<' plus 15 name characters gives 16, and its closing tag
                // takes 17 units. Because children are probed once each in this order, an element
                // that appears out of order is not matched by a probe it has already passed.
                s.TagDepth++; s.TagStack[s.TagDepth] = "VARIATION-POINT";
                s.EnsureAvailable(17);
                if (*(ushort*)(s.Buffer + s.Position * 2) == (ushort)'<' &&
                    *(ushort*)(s.Buffer + (s.Position + 1) * 2) == (ushort)'V' &&
                    ((*(long*)(s.Buffer + (s.Position + 1) * 2) - 20548025491456086) | (*(long*)(s.Buffer + (s.Position + 5) * 2) - 22236836698259521) | (*(long*)(s.Buffer + (s.Position + 9) * 2) - 22236866760474702) | (*(uint*)(s.Buffer + (s.Position + 13) * 2) - (uint)5111881) | ((uint)(*(ushort*)(s.Buffer + (s.Position + 15) * 2) - 84) )) == 0 && 				
                    s.IsNameEnd(16))
                {
                    s.Position += 16;
                    o.m_VARIATION_POINT = VARIATION_POINT.Scan(s, out bool bResult);
                    if (bResult)
                    {
    
                        s.EnsureAvailable(18);
                        if (((uint)((uint)(*(uint*)(s.Buffer + s.Position * 2)) - (uint)3080252) | (*(long*)(s.Buffer + (s.Position + 2) * 2) - 20548025491456086) | (*(long*)(s.Buffer + (s.Position + 6) * 2) - 22236836698259521) | (*(long*)(s.Buffer + (s.Position + 10) * 2) - 22236866760474702) | (*(uint*)(s.Buffer + (s.Position + 14) * 2) - (uint)5111881) | ((uint)(*(ushort*)(s.Buffer + (s.Position + 16) * 2) - 84) )) != 0)
                        {
                            s.ThrowEndTagMismatch("VARIATION-POINT");
                        }
                        s.Position += 17;
    					
                        if (*(ushort*)(s.Buffer + s.Position * 2) == (ushort)'>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }			
                // After the final pop and whitespace skip, Position is left at whatever follows,
                // normally the parent's own closing tag, which the caller consumes.
                s.TagDepth--;
                s.SkipWhitespace();			
            }
            else
            {
                // With no content to read, only trailing whitespace is skipped and the object
                // keeps just its attributes.
                s.SkipWhitespace();
            }
            return o;		
        }
        #endregion  Xml
    }
}
