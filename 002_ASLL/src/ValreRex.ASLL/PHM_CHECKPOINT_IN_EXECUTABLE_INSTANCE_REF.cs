/*
 * Converts one PHM-CHECKPOINT-IN-EXECUTABLE-INSTANCE-REF XML element to and from an object that
 * holds four child references plus the S and T attributes from its base. WriteXml emits the start
 * tag with its attributes, then the children in a fixed order: root component, any component
 * entries, R-port, then target checkpoint. ReadFrom reads the attributes and then expects the
 * children in that same order, handing each one to the child type's ReadFrom. The scanner's
 * Position, Depth and ElementStack are shared by every nested reader, so each step leaves Position
 * just past what it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PHM_CHECKPOINT_IN_EXECUTABLE_INSTANCE_REF;
namespace ValreRex.ASLL
{
    using System;
    using ValreRex.Xml.Helper;
    using System.Collections.Generic;
    
    
    public partial class PHM_CHECKPOINT_IN_EXECUTABLE_INSTANCE_REF : ARObjectBase
    {
        
        protected PHM_CHECKPOINT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF;
        
        /// <summary>
        /// Null until the reader meets the first matching child, so an element with no such child
        /// keeps a null list rather than an empty one.
        /// </summary>
        protected System.Collections.Generic.List<PHM_CHECKPOINT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF> m_CONTEXT_COMPONENT_PROTOTYPE_REF;
        
        protected PHM_CHECKPOINT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF m_CONTEXT_R_PORT_PROTOTYPE_REF;
        
        protected PHM_CHECKPOINT_IN_EXECUTABLE_INSTANCE_REFTARGET_PHM_CHECKPOINT_REF m_TARGET_PHM_CHECKPOINT_REF;
        
        public PHM_CHECKPOINT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF
        {
            get
            {
                return this.m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF;
            }
            set
            {
                this.m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF = value;
            }
        }
        
        public System.Collections.Generic.List<PHM_CHECKPOINT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF> CONTEXT_COMPONENT_PROTOTYPE_REF
        {
            get
            {
                return this.m_CONTEXT_COMPONENT_PROTOTYPE_REF;
            }
            set
            {
                this.m_CONTEXT_COMPONENT_PROTOTYPE_REF = value;
            }
        }
        
        public PHM_CHECKPOINT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF CONTEXT_R_PORT_PROTOTYPE_REF
        {
            get
            {
                return this.m_CONTEXT_R_PORT_PROTOTYPE_REF;
            }
            set
            {
                this.m_CONTEXT_R_PORT_PROTOTYPE_REF = value;
            }
        }
        
        public PHM_CHECKPOINT_IN_EXECUTABLE_INSTANCE_REFTARGET_PHM_CHECKPOINT_REF TARGET_PHM_CHECKPOINT_REF
        {
            get
            {
                return this.m_TARGET_PHM_CHECKPOINT_REF;
            }
            set
            {
                this.m_TARGET_PHM_CHECKPOINT_REF = value;
            }
        }

        /// <summary>
        /// Writes the element through WriteXml and then adds a CRLF after its end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeCheck.Ensure();
            this.WriteXml(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }
        
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // This is only a capacity hint for the start tag and does not cover the children. The
            // 41 is the length of the type name and the 12 the rest of the xsi:type attribute
            // text; S and T get eight characters each, leaving room for their escaped form.
            // Example: tag "REF", S null, T of length 2 gives 5+3+5+0+5+16+41+12 = 87.
            int nScanSize = 5 + sTag.Length + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 41 + 12;
            sbXml.EnsureCapacity((uint)(nScanSize));
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is written only when the caller expects a different type than
            // this one, so the reader can tell the actual type.
            if (sType != "PHM-CHECKPOINT-IN-EXECUTABLE-INSTANCE-REF")
            {
                sbXml.Write(" xsi:type=\"PHM-CHECKPOINT-IN-EXECUTABLE-INSTANCE-REF\"");
            }
            if (this.m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(this.m_S);
                sbXml.Write('\"');
            }
            if (this.m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(this.m_T);
                sbXml.Write('\"');
            }
            sbXml.Write('>', '\r', '\n');
            if ((this.m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF != null))
            {
                this.m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF.ToXml(sbXml, "CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF", "PHM-CHECKPOINT-IN-EXECUTABLE-INSTANCE-REFCONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF");
            }
            // A null list writes nothing, and null entries inside the list are skipped, so written
            // output can hold fewer entries than the list.
            if ((this.m_CONTEXT_COMPONENT_PROTOTYPE_REF != null))
            {
                foreach (PHM_CHECKPOINT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF it in this.m_CONTEXT_COMPONENT_PROTOTYPE_REF)
                {
                    if ((it != null))
                    {
                        it.ToXml(sbXml, "CONTEXT-COMPONENT-PROTOTYPE-REF", "PHM-CHECKPOINT-IN-EXECUTABLE-INSTANCE-REFCONTEXT-COMPONENT-PROTOTYPE-REF");
                    }
                }
            }
            if ((this.m_CONTEXT_R_PORT_PROTOTYPE_REF != null))
            {
                this.m_CONTEXT_R_PORT_PROTOTYPE_REF.ToXml(sbXml, "CONTEXT-R-PORT-PROTOTYPE-REF", "PHM-CHECKPOINT-IN-EXECUTABLE-INSTANCE-REFCONTEXT-R-PORT-PROTOTYPE-REF");
            }
            if ((this.m_TARGET_PHM_CHECKPOINT_REF != null))
            {
                this.m_TARGET_PHM_CHECKPOINT_REF.ToXml(sbXml, "TARGET-PHM-CHECKPOINT-REF", "PHM-CHECKPOINT-IN-EXECUTABLE-INSTANCE-REFTARGET-PHM-CHECKPOINT-REF");
            }
            sbXml.WriteEndTag(sTag);
        }
        
        /// <summary>
        /// Scans a whole string whose root element has this type's name; the end-tag flag from
        /// ReadFrom is not used here.
        /// </summary>
        public static PHM_CHECKPOINT_IN_EXECUTABLE_INSTANCE_REF FromXml(string sXml)
        {
            RuntimeCheck.Ensure();
            using (XmlScanner sc = new XmlScanner(sXml, "PHM-CHECKPOINT-IN-EXECUTABLE-INSTANCE-REF", false))
            {

                bool bTemp;
                return (ReadFrom(sc, out bTemp));
            }
        }
        
        /// <summary>
        /// Compares raw buffer characters with no bounds check, so every caller first calls
        /// EnsureCapacity for at least nOffset plus sText.Length characters.
        /// </summary>
        private unsafe static bool MatchesAt(XmlScanner s, uint nOffset, string sText)
        {
            char* p = s.Buffer + s.Position + nOffset;
            for (int i = 0; i < sText.Length; i++)
            {
                if (p[i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        }
        
        /// <summary>
        /// The IsTagNameEnd check stops a name from matching a longer tag that merely starts with
        /// it.
        /// </summary>
        private unsafe static bool IsStartTag(XmlScanner s, string sName)
        {
            return (s.Buffer[s.Position] == '<') 
                        && MatchesAt(s, 1u, sName) 
                        && s.IsTagNameEnd((uint)sName.Length + 1u);
        }
        
        /// <summary>
        /// Needs name length plus 3 characters: "&lt;/", the name, and one character after it.
        /// Throws if the closing tag names a different element; a '&gt;' right after the name is
        /// consumed directly, anything else (such as whitespace) goes through SkipToTagEnd.
        /// </summary>
        private unsafe static void ScanEndTag(XmlScanner s, string sName)
        {
            s.EnsureCapacity((uint)sName.Length + 3u);
            if ((s.Buffer[s.Position] != '<') 
                        || (s.Buffer[s.Position + 1u] != '/') 
                        || !MatchesAt(s, 2u, sName))
            {
                s.ThrowUnexpectedEndTag(sName);
            }
            s.Position += (uint)sName.Length + 2u;
            if (s.Buffer[s.Position] == '>')
            {
                s.Position++;
            }
            else
            {
                s.SkipToTagEnd();
            }
        }
        
        /// <summary>
        /// Expects Position just after this element's tag name, inside the start tag. bScanEndTag
        /// tells the caller whether it must still consume this element's closing tag; it is false
        /// only when the start-tag close path reports no content.
        /// </summary>
        internal unsafe static PHM_CHECKPOINT_IN_EXECUTABLE_INSTANCE_REF ReadFrom(XmlScanner s, out bool bScanEndTag)
        {
            PHM_CHECKPOINT_IN_EXECUTABLE_INSTANCE_REF rv = new PHM_CHECKPOINT_IN_EXECUTABLE_INSTANCE_REF();
            bool bAttrS = false;
            bool bAttrT = false;
            for (; ; )
            {
                s.SkipWhitespace();
                s.EnsureCapacity(2u);
                s.CurrentAttribute = "S";
                // EnsureCapacity(2) above makes this two-character compare stay inside the buffer.
                // A second S attribute throws CANT_PARSE_ATTR rather than overwriting the first.
                if (MatchesAt(s, 0u, "S="))
                {
                    s.Position += 2u;
                    if (bAttrS)
                    {
                        throw new XmlScanException(Error.CANT_PARSE_ATTR, "S", s.Location);
                    }
                    rv.m_S = s.ReadAttributeValue();
                    bAttrS = true;
                    continue;
                }
                s.CurrentAttribute = "T";
                if (MatchesAt(s, 0u, "T="))
                {
                    s.Position += 2u;
                    if (bAttrT)
                    {
                        throw new XmlScanException(Error.CANT_PARSE_ATTR, "T", s.Location);
                    }
                    rv.m_T = s.ReadAttributeValue();
                    bAttrT = true;
                    continue;
                }
                // The loop ends only at '>' or "/>"; any other attribute is skipped, so unknown
                // attributes are ignored.
                if ((s.Buffer[s.Position] == '>') || ((s.Buffer[s.Position] == '/') 
                            && (s.Buffer[s.Position + 1u] == '>')))
                {
                    break;
                }
                s.SkipAttribute();
            }
            s.CurrentAttribute = null;
            bScanEndTag = true;
            // A plain '>' means child content follows; otherwise ScanTagClose decides whether
            // there is content and a closing tag to read.
            if (s.Buffer[s.Position] == '>')
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanTagClose();
            }
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                // Each child step pushes its expected name onto ElementStack at Depth+1 and pops
                // it afterwards, whether or not the child was present.
                s.Depth++;
                s.ElementStack[s.Depth] = "CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF";
                // 41 covers '<', the 39-character name and one more character for IsTagNameEnd;
                // the advance of 40 then leaves Position right after the name, where the child's
                // ReadFrom reads its attributes.
                s.EnsureCapacity(41u);
                if (IsStartTag(s, "CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF"))
                {
                    s.Position += 40u;
                    bool bScanEndAR;
                    rv.m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF = PHM_CHECKPOINT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF.ReadFrom(s, out bScanEndAR);
                    if (bScanEndAR)
                    {
                        ScanEndTag(s, "CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF");
                    }
                }
                s.Depth--;
                s.Depth++;
                s.ElementStack[s.Depth] = "CONTEXT-COMPONENT-PROTOTYPE-REF";
                // Reads consecutive entries until the next tag is something else; 33 and 32 follow
                // the same rule for the 31-character name. Entries separated by another kind of
                // child are not collected here.
                for (; ; )
                {
                    s.SkipWhitespace();
                    s.EnsureCapacity(33u);
                    if (!IsStartTag(s, "CONTEXT-COMPONENT-PROTOTYPE-REF"))
                    {
                        break;
                    }
                    s.Position += 32u;
                    if ((rv.m_CONTEXT_COMPONENT_PROTOTYPE_REF == null))
                    {
                        rv.m_CONTEXT_COMPONENT_PROTOTYPE_REF = new System.Collections.Generic.List<PHM_CHECKPOINT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF>();
                    }
                    bool bScanEndAR2;
                    rv.m_CONTEXT_COMPONENT_PROTOTYPE_REF.Add(PHM_CHECKPOINT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF.ReadFrom(s, out bScanEndAR2));
                    if (bScanEndAR2)
                    {
                        ScanEndTag(s, "CONTEXT-COMPONENT-PROTOTYPE-REF");
                    }
                }
                if ((rv.m_CONTEXT_COMPONENT_PROTOTYPE_REF != null))
                {
                    // Shrinks the list's backing array to its count once all entries are read.
                    rv.m_CONTEXT_COMPONENT_PROTOTYPE_REF.TrimExcess();
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementStack[s.Depth] = "CONTEXT-R-PORT-PROTOTYPE-REF";
                // 30 and 29 come from the 28-character name. Because children are matched strictly
                // in order, an R-port reference placed before the component entries is not read at
                // this step.
                s.EnsureCapacity(30u);
                if (IsStartTag(s, "CONTEXT-R-PORT-PROTOTYPE-REF"))
                {
                    s.Position += 29u;
                    bool bScanEndAR3;
                    rv.m_CONTEXT_R_PORT_PROTOTYPE_REF = PHM_CHECKPOINT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF.ReadFrom(s, out bScanEndAR3);
                    if (bScanEndAR3)
                    {
                        ScanEndTag(s, "CONTEXT-R-PORT-PROTOTYPE-REF");
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementStack[s.Depth] = "TARGET-PHM-CHECKPOINT-REF";
                // 27 and 26 come from the 25-character name; this is the last child the reader
                // looks for before returning to the caller, which then scans the closing tag.
                s.EnsureCapacity(27u);
                if (IsStartTag(s, "TARGET-PHM-CHECKPOINT-REF"))
                {
                    s.Position += 26u;
                    bool bScanEndAR4;
                    rv.m_TARGET_PHM_CHECKPOINT_REF = PHM_CHECKPOINT_IN_EXECUTABLE_INSTANCE_REFTARGET_PHM_CHECKPOINT_REF.ReadFrom(s, out bScanEndAR4);
                    if (bScanEndAR4)
                    {
                        ScanEndTag(s, "TARGET-PHM-CHECKPOINT-REF");
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
            }
            else
            {
                // No content to read, so only trailing whitespace is consumed and all child fields
                // stay null.
                s.SkipWhitespace();
            }
            return rv;
        }
    }
}
