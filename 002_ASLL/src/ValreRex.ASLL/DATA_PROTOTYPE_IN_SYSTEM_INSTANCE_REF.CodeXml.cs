/*
 * Converts one DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REF object to and from XML text. ToXml writes the
 * S and T attributes, then the optional and repeated child references in a fixed order, and each
 * child writes itself through its own ToXml. FromXml wraps the string in an XmlStreamScanner and
 * hands it to FromXml_Internal. That method reads the attributes, then matches child start tags by
 * comparing packed character blocks at the scanner position, and passes each child body to that
 * child type's FromXml_Internal. Reading and writing use the same child order, so a child placed
 * out of order in the input is not picked up here.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF_CodeXml;
namespace ValreRex.ASLL
{
    using System;
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;
    using ValreRex.Toolbox.DevTools;

    /// <summary>MM Class</summary>
    public partial class DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF : ARObjectBase
    {
        /// <summary>XML serialization-method</summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            // ToXml_Internal writes the whole element, closing tag included; only this public
            // entry appends the CR LF after it.
            ToXml_Internal(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');

        }


        internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            {
                // Size estimate for the start tag, the attributes and the closing tag, counting 8
                // characters for each attribute character plus fixed overhead. Example: tag "X",
                // an S of 3 characters and a null T give 5+1 + 5+24 + 5+0 + 37 + 12 = 89. Child
                // elements are not part of iLen.
                int iLen=5 + sTag.Length 
                      + 5 + ((m_S==null) ? 0 : m_S.Length*8)
                      + 5 + ((m_T==null) ? 0 : m_T.Length*8)
                      + (5+32) + 12;

                sbXml.Reserve((uint)iLen);
            }

            #region ╔attributes╗
            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is written only when the type name the caller expects differs from this
            // element's own. Writing the element under its own type name therefore adds no
            // attribute.
            if (sType != "DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REF") { sbXml.Write(" xsi:type=\"DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REF\""); }
            // A null S or T is left out entirely. Non-null values go through WriteEncoded rather
            // than a raw Write.
            if(m_S!=null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEncoded(m_S);
                sbXml.Write('"');
            }
          
            if(m_T!=null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEncoded(m_T);
                sbXml.Write('"');
            }
           
            #endregion

            // The start tag always ends with '>' and a line break and is never self-closed. The
            // closing tag at the end is therefore required even when no child is set.
            sbXml.Write('>', '\r', '\n');

            #region ╔elements╗
            // Children are written in the order FromXml_Internal expects: root composition,
            // component list, port, data-prototype list, target. Each call gets its tag name and a
            // qualified type name.
            if(m_CONTEXT_ROOT_COMPOSITION_REF!=null)
            {
                m_CONTEXT_ROOT_COMPOSITION_REF.ToXml(sbXml,"CONTEXT-ROOT-COMPOSITION-REF", "DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-ROOT-COMPOSITION-REF");
            }

            // A null list writes nothing, and null entries inside a list are skipped. A list
            // holding only nulls therefore produces no CONTEXT-COMPONENT-REF elements.
            if(m_CONTEXT_COMPONENT_REF!=null)
            {
                foreach(DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF o in m_CONTEXT_COMPONENT_REF)
                {
                    if (o != null) { o.ToXml(sbXml,"CONTEXT-COMPONENT-REF", "DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPONENT-REF"); }
                }
            }

            if(m_CONTEXT_PORT_REF!=null)
            {
                m_CONTEXT_PORT_REF.ToXml(sbXml,"CONTEXT-PORT-REF", "DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-PORT-REF");
            }

            // Same handling as the component list: a null list and null entries both write
            // nothing.
            if(m_CONTEXT_DATA_PROTOTYPE_REF!=null)
            {
                foreach(DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF o in m_CONTEXT_DATA_PROTOTYPE_REF)
                {
                    if (o != null) { o.ToXml(sbXml,"CONTEXT-DATA-PROTOTYPE-REF", "DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-REF"); }
                }
            }

            if(m_TARGET_DATA_PROTOTYPE_REF!=null)
            {
                m_TARGET_DATA_PROTOTYPE_REF.ToXml(sbXml,"TARGET-DATA-PROTOTYPE-REF", "DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFTARGET-DATA-PROTOTYPE-REF");
            }
            #endregion
            sbXml.WriteClosingTag(sTag); //Always Needed
        }

        /// <summary>XML deserialization-method</summary>
        public static DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            // The scanner is disposed whether parsing returns or throws. The end-tag flag is not
            // needed at top level and is discarded.
            using(XmlStreamScanner s=new XmlStreamScanner(sXml, "DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REF", false))
            {
                Boolean bScanEndTag;
                return FromXml_Internal(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner positioned just after the element name in the start tag, as the
        /// child calls below arrange. It returns the filled object and sets bScanEndTag to true
        /// when the start tag ended with '&gt;'. The caller then has to consume the matching
        /// closing tag itself, as this method does for each of its children.
        /// </summary>
        internal static unsafe DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF FromXml_Internal(XmlStreamScanner s, out Boolean bScanEndTag)
        {
            DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF o=new DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF();
           
            // These flags let S and T each appear at most once. A second occurrence throws
            // XmlScanException with Error.XmlScan_DuplicateAttribute.
            Boolean bSAlreadyFound=false;
            Boolean bTAlreadyFound=false;

            #region ╔attributes╗
            // Each pass consumes one attribute or stops at the end of the start tag. The next two
            // characters are read as one uint and compared with a constant; on a match the scanner
            // skips 2 and reads the quoted value.
            while(true)
            {
                s.__Skip_Ignorable();

                // The count 2 matches the width of the uint read below.
                s.ReserveElements(2);
            
                s.__Attribute="S";
                if(*(uint*)(s.m_sXml + s.m_iInd) == 3997779u) //S=
                {
                    s.m_iInd+=2;

                    if(bSAlreadyFound) throw new XmlScanException(Error.XmlScan_DuplicateAttribute, "S", s.ErrorContext);
                    o.m_S=s.ReadAttributeString();
                    bSAlreadyFound=true;

                }else{
                    s.__Attribute="T";
                    if(*(uint*)(s.m_sXml + s.m_iInd) == 3997780u) //T=
                    {
                        s.m_iInd+=2;

                        if(bTAlreadyFound) throw new XmlScanException(Error.XmlScan_DuplicateAttribute, "T", s.ErrorContext);
                        o.m_T=s.ReadAttributeString();
                        bTAlreadyFound=true;

                    }else{
                        // Anything other than S, T or the end of the start tag goes to
                        // ScanUnknownAttribute. That call has to move m_iInd forward, or this loop
                        // would not progress.
                        if(s.m_sXml[s.m_iInd]==0x3E || (s.m_sXml[s.m_iInd]==0x2F && s.m_sXml[s.m_iInd+1]==0x3E)) //'>' or '/>'
                        {
                            break;
                        }
                        s.ScanUnknownAttribute();
                    }
                }
            }

            #region ╔cleanup╗
            // __Attribute held the candidate name while matching and is cleared once the attribute
            // phase ends.
            s.__Attribute=null;
            #endregion
            // A plain '>' means content may follow, so bScanEndTag is true. Otherwise
            // __End_With_Slash sets the flag for the '/>' form.
            if(s.m_sXml[s.m_iInd]==0x3E) //'>'
            {
                s.m_iInd++;
                bScanEndTag=true; 
            }
            else
            {
                bScanEndTag=s.__End_With_Slash();
            }
            #endregion
            

            // Only a start tag closed by '>' can have children. With '/>' every child field of the
            // object stays null.
            if(bScanEndTag){
                char* c;
                s.__Skip_Ignorable();

                // For each child slot the depth is raised and the slot's tag name stored in
                // m_asElementPath at that depth, then lowered afterward. The path therefore names
                // the element currently being matched.
                s.m_iElementDepth++;
                s.m_asElementPath[s.m_iElementDepth]="CONTEXT-ROOT-COMPOSITION-REF";
                // 30 covers '<', the 28-character name and index 29 passed to __Is_Tag_End. The
                // closing check below reserves 31 for '</', the name and the next character.
                s.ReserveElements(30);
                #region ╔elements╗
                //Ref : TAR-REF
                c=s.m_sXml+s.m_iInd;
                // The c[9] test rejects most other tags cheaply before the block test. The OR of
                // the differences of overlapping 8-byte blocks is zero only when every block
                // matches. __Is_Tag_End(29u) then confirms the name ends there, so a longer tag
                // sharing this prefix is not taken.
                if(c[0]=='<' && c[9]=='R'
                    && ((*(long*)(c+1) - 23644233056321603L)
                      | (*(long*)(c+5) - 12666734734999621L)
                      | (*(long*)(c+9) - 23644237351288914L)
                      | (*(long*)(c+13) - 21673912513527853L)
                      | (*(long*)(c+17) - 20548029787340880L)
                      | (*(long*)(c+21) - 21955387490631764L)
                      | (*(long*)(c+25) - 19703544727863341L))==0L
                    && s.__Is_Tag_End(29u))
                { /*'<'+CONTEXT-ROOT-COMPOSITION-REF */
                    // Skips '<' plus the 28 name characters, leaving the scanner where the child's
                    // FromXml_Internal begins.
                    s.m_iInd+=29;
                    Boolean bTAR;
                    o.m_CONTEXT_ROOT_COMPOSITION_REF=DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF.FromXml_Internal(s, out bTAR);

                    // When the child had content, its closing tag must follow at once, and a
                    // mismatch goes to __Invalid_Element. After '</' and the name (30 characters),
                    // a direct '>' is consumed; otherwise __End_Scanned handles the rest.
                    if (bTAR)
                    {
                        s.ReserveElements(31);

                        c=s.m_sXml+s.m_iInd;
                        if (((long)(*(uint*)c - 3080252u)
                            | (*(long*)(c+2) - 23644233056321603L)
                            | (*(long*)(c+6) - 12666734734999621L)
                            | (*(long*)(c+10) - 23644237351288914L)
                            | (*(long*)(c+14) - 21673912513527853L)
                            | (*(long*)(c+18) - 20548029787340880L)
                            | (*(long*)(c+22) - 21955387490631764L)
                            | (*(long*)(c+26) - 19703544727863341L))!=0L)//'</'+CONTEXT-ROOT-COMPOSITION-REF
                        {
                            s.__Invalid_Element("CONTEXT-ROOT-COMPOSITION-REF"/*CONTEXT-ROOT-COMPOSITION-REF*/);
                        }
                        s.m_iInd += 30;

                        if(s.m_sXml[s.m_iInd]==0x3E)//'>'
                        {
                            s.m_iInd++;
                        }else{
                            s.__End_Scanned();
                        }//endif      
                    }//End of scan-successfull

                }

                // If no match was found, m_CONTEXT_ROOT_COMPOSITION_REF stays null and only
                // ignorable content has been skipped before the next slot.
                s.m_iElementDepth--; //"CONTEXT-ROOT-COMPOSITION-REF" 
                s.m_iElementDepth++;
                s.m_asElementPath[s.m_iElementDepth]="CONTEXT-COMPONENT-REF";//ITAR 
                // References (ITAR or ATPL)
                while(true)
                {
                    // Each pass takes one CONTEXT-COMPONENT-REF, and the loop ends at the first
                    // tag that is something else. 23 covers '<', the 21-character name and the
                    // tag-end check at index 22.
                    s.__Skip_Ignorable();

                    s.ReserveElements(23);

                    c=s.m_sXml+s.m_iInd;
                    if(
                        !(
                            c[0]=='<' && c[9]=='C'
                            && ((*(long*)(c+1) - 23644233056321603L)
                              | (*(long*)(c+5) - 12666734734999621L)
                              | (*(long*)(c+9) - 22518328854511683L)
                              | (*(long*)(c+13) - 21955344541286479L)
                              | (*(long*)(c+17) - 19422125583302740L)
                              | (long)(c[21] - 'F'))==0L
                            && s.__Is_Tag_End(22u)))
                    { /*'<'+CONTEXT-COMPONENT-REF*/
                      break; /*end of "unbounded"-scanning-loop*/
                    }

                    s.m_iInd+=22;
                    
                    // The list is created on the first match only, so zero occurrences leave it
                    // null rather than empty. ToXml skips a null list in the same way.
                    if(o.m_CONTEXT_COMPONENT_REF==null){        o.m_CONTEXT_COMPONENT_REF=new List<DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF>(); }//endif
                     
                    Boolean bITAR;
                    o.m_CONTEXT_COMPONENT_REF.Add(DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF.FromXml_Internal(s, out bITAR));


                    if (bITAR) {
                        s.ReserveElements(24);
                        c=s.m_sXml+s.m_iInd;
                        // Closing tag check: '</' plus the 21 name characters make 23, the advance
                        // below, followed by '>' or __End_Scanned.
                        if (((long)(*(uint*)c - 3080252u)
                            | (*(long*)(c+2) - 23644233056321603L)
                            | (*(long*)(c+6) - 12666734734999621L)
                            | (*(long*)(c+10) - 22518328854511683L)
                            | (*(long*)(c+14) - 21955344541286479L)
                            | (*(long*)(c+18) - 19422125583302740L)
                            | (long)(c[22] - 'F'))!=0L)//'</'+CONTEXT-COMPONENT-REF
                        {
                            s.__Invalid_Element("CONTEXT-COMPONENT-REF"/*CONTEXT-COMPONENT-REF*/);
                        }
                        s.m_iInd += 23;

                        if(s.m_sXml[s.m_iInd]==0x3E)//'>'
                        {
                            s.m_iInd++;

                        }else{
                            s.__End_Scanned();
                        }//endif      
                    }//End of scan-successfull
                }//while

                // TrimExcess drops spare capacity once no further entries can be added.
                if(o.m_CONTEXT_COMPONENT_REF!=null){o.m_CONTEXT_COMPONENT_REF.TrimExcess();}//endif
                s.m_iElementDepth--; //"CONTEXT-COMPONENT-REF"
                s.__Skip_Ignorable();

                s.m_iElementDepth++;
                s.m_asElementPath[s.m_iElementDepth]="CONTEXT-PORT-REF";

                // 18 covers '<', the 16-character CONTEXT-PORT-REF name and the tag-end check at
                // index 17.
                s.ReserveElements(18);
                //Ref : TAR-REF
                c=s.m_sXml+s.m_iInd;
                if(c[0]=='<' && c[9]=='P'
                    && ((*(long*)(c+1) - 23644233056321603L)
                      | (*(long*)(c+5) - 12666734734999621L)
                      | (*(long*)(c+9) - 23644250236190800L)
                      | (*(long*)(c+13) - 19703544727863341L))==0L
                    && s.__Is_Tag_End(17u))
                { /*'<'+CONTEXT-PORT-REF*/
                    s.m_iInd+=17;
                    Boolean bTAR;
                    o.m_CONTEXT_PORT_REF=DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF.FromXml_Internal(s, out bTAR);

                    if (bTAR)
                    {
                        s.ReserveElements(19);

                        c=s.m_sXml+s.m_iInd;
                        // '</' plus the 16 name characters is 18, which matches the advance below.
                        if (((long)(*(uint*)c - 3080252u)
                            | (*(long*)(c+2) - 23644233056321603L)
                            | (*(long*)(c+6) - 12666734734999621L)
                            | (*(long*)(c+10) - 23644250236190800L)
                            | (*(long*)(c+14) - 19703544727863341L))!=0L)//'</'+CONTEXT-PORT-REF
                        {
                            s.__Invalid_Element("CONTEXT-PORT-REF"/*CONTEXT-PORT-REF*/);
                        }
                        s.m_iInd += 18;

                        if(s.m_sXml[s.m_iInd]==0x3E)//'>'
                        {
                            s.m_iInd++;
                        }else{
                            s.__End_Scanned();
                        }//endif      
                    }//End of scan-successfull

                }

                s.m_iElementDepth--; //"CONTEXT-PORT-REF" 
                s.m_iElementDepth++;
                s.m_asElementPath[s.m_iElementDepth]="CONTEXT-DATA-PROTOTYPE-REF";//ITAR 
                // References (ITAR or ATPL)
                while(true)
                {
                    s.__Skip_Ignorable();

                    // Same pattern as the component list, with a 26-character name: the start tag
                    // spans 27 and the closing tag 28, hence reserves of 28 and 29.
                    s.ReserveElements(28);

                    c=s.m_sXml+s.m_iInd;
                    if(
                        !(
                            c[0]=='<' && c[9]=='D'
                            && ((*(long*)(c+1) - 23644233056321603L)
                              | (*(long*)(c+5) - 12666734734999621L)
                              | (*(long*)(c+9) - 18296234267705412L)
                              | (*(long*)(c+13) - 22236875352703021L)
                              | (*(long*)(c+17) - 25051633709678676L)
                              | (*(long*)(c+21) - 23081141368324176L)
                              | (long)(*(uint*)(c+25) - 4587589u))==0L
                            && s.__Is_Tag_End(27u)))
                    { /*'<'+CONTEXT-DATA-PROTOTYPE-REF*/
                      break; /*end of "unbounded"-scanning-loop*/
                    }

                    s.m_iInd+=27;
                    
                    // Created on the first match only; with no matches the field stays null, which
                    // ToXml treats as nothing to write.
                    if(o.m_CONTEXT_DATA_PROTOTYPE_REF==null){        o.m_CONTEXT_DATA_PROTOTYPE_REF=new List<DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF>(); }//endif
                     
                    Boolean bITAR;
                    o.m_CONTEXT_DATA_PROTOTYPE_REF.Add(DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF.FromXml_Internal(s, out bITAR));


                    if (bITAR) {
                        s.ReserveElements(29);
                        c=s.m_sXml+s.m_iInd;
                        if (((long)(*(uint*)c - 3080252u)
                            | (*(long*)(c+2) - 23644233056321603L)
                            | (*(long*)(c+6) - 12666734734999621L)
                            | (*(long*)(c+10) - 18296234267705412L)
                            | (*(long*)(c+14) - 22236875352703021L)
                            | (*(long*)(c+18) - 25051633709678676L)
                            | (*(long*)(c+22) - 23081141368324176L)
                            | (long)(*(uint*)(c+26) - 4587589u))!=0L)//'</'+CONTEXT-DATA-PROTOTYPE-REF
                        {
                            s.__Invalid_Element("CONTEXT-DATA-PROTOTYPE-REF"/*CONTEXT-DATA-PROTOTYPE-REF*/);
                        }
                        s.m_iInd += 28;

                        if(s.m_sXml[s.m_iInd]==0x3E)//'>'
                        {
                            s.m_iInd++;

                        }else{
                            s.__End_Scanned();
                        }//endif      
                    }//End of scan-successfull
                }//while

                // Shrinks the finished list to its element count.
                if(o.m_CONTEXT_DATA_PROTOTYPE_REF!=null){o.m_CONTEXT_DATA_PROTOTYPE_REF.TrimExcess();}//endif
                s.m_iElementDepth--; //"CONTEXT-DATA-PROTOTYPE-REF"
                s.__Skip_Ignorable();

                s.m_iElementDepth++;
                s.m_asElementPath[s.m_iElementDepth]="TARGET-DATA-PROTOTYPE-REF";

                // TARGET-DATA-PROTOTYPE-REF has 25 characters, so the start tag spans 26 and the
                // closing tag 27. The reserves of 27 and 28 add one for the following character.
                s.ReserveElements(27);
                //Ref : TAR-REF
                c=s.m_sXml+s.m_iInd;
                if(c[0]=='<' && c[9]=='A'
                    && ((*(long*)(c+1) - 19985075538034772L)
                      | (*(long*)(c+5) - 19140491695358021L)
                      | (*(long*)(c+9) - 12666653130358849L)
                      | (*(long*)(c+13) - 23644237351485520L)
                      | (*(long*)(c+17) - 22518380394446927L)
                      | (*(long*)(c+21) - 19422125583302725L)
                      | (long)(c[25] - 'F'))==0L
                    && s.__Is_Tag_End(26u))
                { /*'<'+TARGET-DATA-PROTOTYPE-REF*/
                    s.m_iInd+=26;
                    Boolean bTAR;
                    o.m_TARGET_DATA_PROTOTYPE_REF=DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF.FromXml_Internal(s, out bTAR);

                    if (bTAR)
                    {
                        s.ReserveElements(28);

                        c=s.m_sXml+s.m_iInd;
                        if (((long)(*(uint*)c - 3080252u)
                            | (*(long*)(c+2) - 19985075538034772L)
                            | (*(long*)(c+6) - 19140491695358021L)
                            | (*(long*)(c+10) - 12666653130358849L)
                            | (*(long*)(c+14) - 23644237351485520L)
                            | (*(long*)(c+18) - 22518380394446927L)
                            | (*(long*)(c+22) - 19422125583302725L)
                            | (long)(c[26] - 'F'))!=0L)//'</'+TARGET-DATA-PROTOTYPE-REF
                        {
                            s.__Invalid_Element("TARGET-DATA-PROTOTYPE-REF"/*TARGET-DATA-PROTOTYPE-REF*/);
                        }
                        s.m_iInd += 27;

                        if(s.m_sXml[s.m_iInd]==0x3E)//'>'
                        {
                            s.m_iInd++;
                        }else{
                            s.__End_Scanned();
                        }//endif      
                    }//End of scan-successfull

                }

                // An element still left after this slot, such as a CONTEXT- tag out of order,
                // matches nothing here and stays at the scanner position for the caller.
                s.m_iElementDepth--; //"TARGET-DATA-PROTOTYPE-REF" 
                #endregion
                // Ignorable content is skipped on both branches, so the caller resumes at the next
                // significant character. After '>' this is the element's own closing tag, which
                // the caller checks.
                s.__Skip_Ignorable();
            }
            else
            {
                s.__Skip_Ignorable();
            }//endif

            // The object is returned even when no attribute or child was found; absent fields stay
            // null.
            return o;
        }
    }
}
