/*
 * Two partial classes that turn XML elements into objects and write them back: a text-valued
 * reference element with a mandatory DEST attribute, and a container that holds a list of
 * SWC_BSW_SYNCHRONIZED_MODE_GROUP_PROTOTYPE items. Writing runs ToXml → GenToXml into an
 * XmlStreamWriter. Reading runs FromXml → ParseXml over an XmlStreamScanner, whose iIndex cursor
 * moves forward through raw UTF-16 characters. The container's ParseXml calls the item type's
 * ParseXml on the same scanner and uses the bScanEndTag out flag to decide whether it must consume
 * the item's closing tag. Both public entry points call RuntimeGuard.Check before doing anything
 * else.
 */
using ValreRex.Xml.Dialects.File_SWC_BSW_MAPPINGSWC_BEHAVIOR_REF;
#pragma warning disable 1591
#region Using directives
using ValreRex.Xml.Helper;
#endregion

namespace ValreRex.ASLL
{
    public partial class SWC_BSW_MAPPINGSWC_BEHAVIOR_REF : ARRefBase
    {
        /// <summary>
        /// Written through the EnumNames.Tables.SwcInternalBehavior table and read back through the
        /// same table, so both directions share one name mapping.
        /// </summary>
        protected SWC_INTERNAL_BEHAVIOR__SUBTYPES_ENUM m_DEST;

/// <summary>
/// A_STRING
/// </summary>
        protected string m_Value;
        #region Properties
        
        public SWC_INTERNAL_BEHAVIOR__SUBTYPES_ENUM DEST { get {return m_DEST;} set {m_DEST = value;} }

/// <summary>
/// A_STRING
/// </summary>
        public string Value { get {return m_Value;} set {m_Value = value;} }

        #endregion

        #region ToXml
        /// <summary>
        /// Writes the element through GenToXml and then a CR LF pair, so each element ends on its
        /// own line.
        /// </summary>
        public override void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType )
        {
                RuntimeGuard.Check();
                #region GenToXml
                GenToXml(sbXml, sTag, sType);
                #endregion
                sbXml.Write( '\x0d', '\x0a' );
        }
        #endregion
        #region GenToXml
        /// <summary>
        /// GenToXml
        /// </summary>
        /// <param name="sbXml">Output destination</param>
        /// <param name="sTag">Tag Name</param>
        /// <param name="sType">Element Type</param>
        internal void GenToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType )
        {
            // Size estimate for EnsureCapacity: fixed overhead plus 8 per character of each
            // non-null attribute string. With a 16-character tag and every optional string null,
            // it gives 5+16+8+21+5+5+8+19+9+31+12 = 139. An m_S of 3 characters would add 24.
            int _n = 5+sTag.Length+8+21+5+(m_S!=null?m_S.Length*8:0)+5+(m_T!=null?m_T.Length*8:0)+8+(m_BASE!=null?m_BASE.Length*8:0)+19+(m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length*8:0)+9+(m_INDEX!=null?m_INDEX.Length*8:0)+31+12;
            sbXml.EnsureCapacity((uint)_n);
            sbXml.Write('\x3c');
            sbXml.Write(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this one, for example when the object stands in a slot declared with another type.
            if (sType!="SWC-BSW-MAPPINGSWC-BEHAVIOR-REF")
            {
                sbXml.Write(" xsi:type=\"SWC-BSW-MAPPINGSWC-BEHAVIOR-REF\"");
            }
            sbXml.Write(" DEST=\"");
            // Only an enum whose int value is below 1 is looked up in the name table. For any
            // other value the quotes stay empty, which gives DEST="".
            if ((int)m_DEST < 1)
                sbXml.WriteName(EnumNames.Tables.SwcInternalBehavior[(int)m_DEST]);
            sbXml.Write('\x22');

            // Each optional attribute is written only when its string is non-null, always in the
            // order S, T, BASE, BLUEPRINT-VALUE, INDEX.
            if(m_S!= null)
            {
                //S
                sbXml.Write(" S=\"");
                sbXml.WriteA( m_S);
                sbXml.Write('\x22');
            }

            if(m_T!= null)
            {
                //T
                sbXml.Write(" T=\"");
                sbXml.WriteA( m_T);
                sbXml.Write('\x22');
            }

            if(m_BASE!= null)
            {
                //BASE
                sbXml.Write(" BASE=\"");
                sbXml.WriteA( m_BASE);
                sbXml.Write('\x22');
            }

            if(m_BLUEPRINT_VALUE!= null)
            {
                //BLUEPRINT-VALUE
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteA( m_BLUEPRINT_VALUE);
                sbXml.Write('\x22');
            }

            if(m_INDEX!= null)
            {
                //INDEX
                sbXml.Write(" INDEX=\"");
                sbXml.WriteA( m_INDEX);
                sbXml.Write('\x22');
            }
            // The start tag is closed before the text, so a null m_Value yields an element with
            // empty content rather than a self-closed tag.
            sbXml.Write('>');
            {
                //A_STRING
                if(m_Value!= null)
                    sbXml.WriteA( m_Value);
            }
            sbXml.EndTag(sTag);
        }
        #endregion

        #region FromXml
        /// <summary>
        /// FromXml
        /// </summary>
        /// <param name="sXml">Input XML-String</param>
        public static SWC_BSW_MAPPINGSWC_BEHAVIOR_REF FromXml( string sXml )
        { RuntimeGuard.Check();
          // The scanner is disposed by the using block once ParseXml returns or throws.
          using ( var xs = new global::Native.XmlStreamScanner( sXml, "SWC-BEHAVIOR-REF", false ) )
          {
            bool bScanEndTag;
            // The end-tag flag only matters to a parent parser, so it is discarded here.
            return ParseXml(xs, out bScanEndTag );
          }
        }
        #endregion

        #region ParseXml
        /// <summary>
        /// ParseXml
        /// </summary>
        /// <param name="s">Character stream</param>
        /// <param name="bScanEndTag">Type marker for scanning</param>
        internal static unsafe SWC_BSW_MAPPINGSWC_BEHAVIOR_REF ParseXml( global::Native.XmlStreamScanner s, out bool bScanEndTag ){
        // Each flag records that its attribute was already read, so a repeated attribute throws
        // DuplicateAttribute instead of silently overwriting the field.
        SWC_BSW_MAPPINGSWC_BEHAVIOR_REF res = new SWC_BSW_MAPPINGSWC_BEHAVIOR_REF();
        bool bDEST = false;
        bool bS = false;
        bool bT = false;
        bool bBASE = false;
        bool bBLUEPRINT_VALUE = false;
        bool bINDEX = false;
        while (true)
        {
            #region Process tag
            s.WhitespaceMaskSkip();
            // The longest comparison below reads an 8-byte block at iIndex+12, which covers
            // characters up to iIndex+15, so 16 characters must be available past the cursor.
            s.CheckMinFreeChars(16);
            s.SequenceName="DEST";
            // A single character at iIndex+1 acts as a cheap filter. Then one 8-byte read covers
            // four characters at the cursor and a fifth is checked against '='. The differences
            // are ORed together, so the branch is taken only when every difference is zero.
            if (*(ushort*)((nint)s.ptrAddr + (nint)((s.iIndex+1) * 2)) == 69 && (*(long*)((nint)s.ptrAddr + (nint)( s.iIndex * 2)) - 23644254530502724L | (*(ushort*)((nint)s.ptrAddr + (nint)((s.iIndex+4) * 2)) - '='))==0)
            {
                // Moves the cursor past the matched characters so the value scan starts right
                // after them.
                s.iIndex+=4+1;
                if(bDEST)
                    throw new XmlScanException ( Error.DuplicateAttribute, "DEST", s.StackContext);

                // ScanValueAttributeValue maps the quoted text through the same table that
                // GenToXml uses to write it.
                res.m_DEST= (SWC_INTERNAL_BEHAVIOR__SUBTYPES_ENUM)s.ScanValueAttributeValue(EnumNames.Tables.SwcInternalBehavior);
                bDEST=true;
            }
            else
            {
                s.SequenceName="S";
                // One 32-bit read compares two characters at the cursor against a single constant.
                if (*(uint*)((nint)s.ptrAddr + (nint)( s.iIndex * 2)) == 3997779u)
                {
                    s.iIndex+=1+1;
                    if(bS)
                        throw new XmlScanException ( Error.DuplicateAttribute, "S", s.StackContext);

                    res.m_S=s.ScanAttributeValue( );
                    bS=true;
                }
                else
                {
                    s.SequenceName="T";
                    if (*(uint*)((nint)s.ptrAddr + (nint)( s.iIndex * 2)) == 3997780u)
                    {
                        s.iIndex+=1+1;
                        if(bT)
                            throw new XmlScanException ( Error.DuplicateAttribute, "T", s.StackContext);

                        res.m_T=s.ScanAttributeValue( );
                        bT=true;
                    }
                    else
                    {
                        s.SequenceName="BASE";
                        if (*(ushort*)((nint)s.ptrAddr + (nint)((s.iIndex+1) * 2)) == 65 && (*(long*)((nint)s.ptrAddr + (nint)( s.iIndex * 2)) - 19422129879580738L | (*(ushort*)((nint)s.ptrAddr + (nint)((s.iIndex+4) * 2)) - '='))==0)
                        {
                            s.iIndex+=4+1;
                            if(bBASE)
                                throw new XmlScanException ( Error.DuplicateAttribute, "BASE", s.StackContext);

                            res.m_BASE=s.ScanAttributeValue( );
                            bBASE=true;
                        }
                        else
                        {
                            s.SequenceName="BLUEPRINT-VALUE";
                            // Four 8-byte reads cover sixteen characters. All four differences
                            // must be zero for the branch to match.
                            if (*(ushort*)((nint)s.ptrAddr + (nint)((s.iIndex+1) * 2)) == 76 && (*(long*)((nint)s.ptrAddr + (nint)( s.iIndex * 2)) - 19422138470236226L | *(long*)((nint)s.ptrAddr + (nint)(( s.iIndex+4) * 2)) - 21955361721417808L| *(long*)((nint)s.ptrAddr + (nint)(( s.iIndex+8) * 2)) - 18296242856329300L| *(long*)((nint)s.ptrAddr + (nint)(( s.iIndex+12) * 2)) - 17170269937664076L)==0)
                            {
                                s.iIndex+=15+1;
                                if(bBLUEPRINT_VALUE)
                                    throw new XmlScanException ( Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.StackContext);

                                res.m_BLUEPRINT_VALUE=s.ScanAttributeValue( );
                                bBLUEPRINT_VALUE=true;
                            }
                            else
                            {
                                s.SequenceName="INDEX";
                                if (*(ushort*)((nint)s.ptrAddr + (nint)((s.iIndex+1) * 2)) == 78 && (*(long*)((nint)s.ptrAddr + (nint)( s.iIndex * 2)) - 19422065455923273L | (*(uint*)((nint)s.ptrAddr + (nint)(( s.iIndex+4) * 2)) - 3997784u))==0)
                                {
                                    s.iIndex+=5+1;
                                    if(bINDEX)
                                        throw new XmlScanException ( Error.DuplicateAttribute, "INDEX", s.StackContext);

                                    res.m_INDEX=s.ScanAttributeValue( );
                                    bINDEX=true;
                                }
                                else if(*(ushort*)((nint)s.ptrAddr + (nint)(s.iIndex * 2)) == ((int)'>') ||
                                    *(ushort*)((nint)s.ptrAddr + (nint)(s.iIndex * 2)) == ((int)'/') && *(ushort*)((nint)s.ptrAddr + (nint)((s.iIndex +1) * 2)) == ((int)'>') )
                                {
                                    // Only '>' or '/>' ends the attribute loop. Any attribute that
                                    // none of the tests recognise is passed over by SkipAttribute,
                                    // and the loop continues.
                                    break;
                                }
                                else s.SkipAttribute();
                            }
                        }
                    }
                }
            }
            #endregion
        }
        s.SequenceName=null;
        #region Check mandatory flags
        // DEST is the only attribute that must be present. The other attributes stay null when
        // they are absent.
        if (!bDEST)
            throw new XmlScanException ( Error.MandatoryAttributeMissing, "SWC-BSW-MAPPINGSWC-BEHAVIOR-REF", s.StackContext);

        #endregion

        bScanEndTag=true;
        // A '>' means content follows, so the cursor steps over it. Otherwise HasEndTag decides
        // whether there is content and a closing tag to read.
        if (*(ushort*)((nint)s.ptrAddr + (nint)( s.iIndex * 2)) == ((int)'>'))
        {
            s.iIndex+=1;         }
        else
            bScanEndTag=s.HasEndTag();
        if (bScanEndTag)
        {
                string _m_Value=s.ScanAValue();
                // The text scanned first is joined with whatever ScanCdEnd returns to form the
                // full value.
                res.m_Value=_m_Value + s.ScanCdEnd();
            s.WhitespaceMaskSkip();
        }
        else s.WhitespaceMaskSkip();
        return res;
        }
        #endregion
    }
}

namespace ValreRex.ASLL
{
    /// <summary>
    /// CLASS: SWC_BSW_MAPPINGSYNCHRONIZED_MODE_GROUPS
    /// </summary>
    public partial class SWC_BSW_MAPPINGSYNCHRONIZED_MODE_GROUPS
    {
        #region Members
        /// <summary>
        /// ELEMENT:list of SWC_BSW_SYNCHRONIZED_MODE_GROUP_PROTOTYPE
        /// </summary>
        protected System.Collections.Generic.List<SWC_BSW_SYNCHRONIZED_MODE_GROUP_PROTOTYPE> m_SWC_BSW_SYNCHRONIZED_MODE_GROUP_PROTOTYPE;
        /// <summary>
        /// Stays null when nothing was parsed or assigned. GenToXml then writes the start and end
        /// tags with no children.
        /// </summary>
        public System.Collections.Generic.List<SWC_BSW_SYNCHRONIZED_MODE_GROUP_PROTOTYPE> SWC_BSW_SYNCHRONIZED_MODE_GROUP_PROTOTYPE { get { return this.m_SWC_BSW_SYNCHRONIZED_MODE_GROUP_PROTOTYPE; } set { this.m_SWC_BSW_SYNCHRONIZED_MODE_GROUP_PROTOTYPE = value; } }
        #endregion

        #region ToXml
        /// <summary>
        /// Writes the element and then a CR LF pair, the same way the reference class does.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)  {
            RuntimeGuard.Check();
            GenToXml(sbXml, sTag);
            sbXml.Write('\x0d', '\x0a');
        }
        #region GenToXml
        internal void GenToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room only for the start tag. Each child's own GenToXml reserves what it
            // needs.
            int _n = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)_n);
                sbXml.Write('<');
                sbXml.Write(sTag);
                sbXml.Write('>', '\x0d', '\x0a');
                if (m_SWC_BSW_SYNCHRONIZED_MODE_GROUP_PROTOTYPE != null)
                {
                    foreach (SWC_BSW_SYNCHRONIZED_MODE_GROUP_PROTOTYPE va in m_SWC_BSW_SYNCHRONIZED_MODE_GROUP_PROTOTYPE)
                    {
                        // Null entries in the list are skipped, so they produce no output.
                        if (va != null)
                        {
                            // Both the tag and the type argument are the item's own name, so the
                            // child writes no xsi:type attribute.
                            va.ToXml(sbXml, "SWC-BSW-SYNCHRONIZED-MODE-GROUP-PROTOTYPE", "SWC-BSW-SYNCHRONIZED-MODE-GROUP-PROTOTYPE");
                        }
                    }
                }
            sbXml.EndTag(sTag);
        }
        #endregion
        #endregion

        #region FromXml
        /// <summary>
        /// FromXml
        /// </summary>
        /// <param name="sXml">Input XML-String</param>
        public static SWC_BSW_MAPPINGSYNCHRONIZED_MODE_GROUPS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The scanner is created for the root element and disposed after parsing.
            using (var xs = new global::Native.XmlStreamScanner(sXml, "SYNCHRONIZED-MODE-GROUPS", false))
            {
                bool bScanEndTag;
                return ParseXml(xs, out bScanEndTag);
            }
        }
        #endregion

        #region ParseXml
        /// <summary>
        /// ParseXml
        /// </summary>
        /// <param name="s">Character stream</param>
        /// <param name="bScanEndTag">Type marker for scanning</param>
        internal static unsafe SWC_BSW_MAPPINGSYNCHRONIZED_MODE_GROUPS ParseXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SWC_BSW_MAPPINGSYNCHRONIZED_MODE_GROUPS res = new SWC_BSW_MAPPINGSYNCHRONIZED_MODE_GROUPS();
            bScanEndTag = true;
            // A '>' right at the cursor means children follow. Otherwise HasElementContent
            // decides, so an element with no content yields an object whose list is null.
            if (*(ushort*)((nint)s.ptrAddr + (nint)(s.iIndex * 2)) == ((int)'>'))
            {
                s.iIndex += 1;
            }
            else
            {
                bScanEndTag = s.HasElementContent();
            }
            if (bScanEndTag)
            {
                // Raises the scanner depth and records the expected child type for that depth. The
                // matching decrement after the loop restores the depth.
                int _n = ++s.ndepth;
                s.typelist[_n] = "SWC-BSW-SYNCHRONIZED-MODE-GROUP-PROTOTYPE";
                while (true)
                {
                    #region Process tag
                    s.WhitespaceMaskSkip();
                    // The comparison that follows reads characters up to iIndex+41, so that many
                    // characters must be buffered ahead.
                    s.CheckMinFreeChars(43);
                    // Two single-character checks filter quickly before the wide comparisons.
                    // SafeAdvance(42) must also succeed before the tag counts as matched. The
                    // first text that does not match ends the loop.
                    if (*(ushort*)((nint)s.ptrAddr + (nint)(s.iIndex * 2)) == 60 && *(ushort*)((nint)s.ptrAddr + (nint)((s.iIndex + 1) * 2)) == 83 && (*(long*)((nint)s.ptrAddr + (nint)((s.iIndex + 1) * 2)) - 12666661720490067L | *(long*)((nint)s.ptrAddr + (nint)((s.iIndex + 5) * 2)) - 12666747619573826L | *(long*)((nint)s.ptrAddr + (nint)((s.iIndex + 9) * 2)) - 18859158452895827L | *(long*)((nint)s.ptrAddr + (nint)((s.iIndex + 13) * 2)) - 21955387491221576L | *(long*)((nint)s.ptrAddr + (nint)((s.iIndex + 17) * 2)) - 19140594774966345L | *(long*)((nint)s.ptrAddr + (nint)((s.iIndex + 21) * 2)) - 19140637723787309L | *(long*)((nint)s.ptrAddr + (nint)((s.iIndex + 25) * 2)) - 23081253035900997L | *(long*)((nint)s.ptrAddr + (nint)((s.iIndex + 29) * 2)) - 12666717554933839L | *(long*)((nint)s.ptrAddr + (nint)((s.iIndex + 33) * 2)) - 23644237351485520L | *(long*)((nint)s.ptrAddr + (nint)((s.iIndex + 37) * 2)) - 22518380394446927L | (ushort)('E') - *(ushort*)((nint)s.ptrAddr + (nint)((s.iIndex + 41) * 2))) == 0 && s.SafeAdvance(42 ))

                    {
                        // Leaves the cursor just after the matched tag name, where the child's
                        // ParseXml expects its attributes to start.
                        s.iIndex += 1 + 41;

                        // The list is created lazily, so it is non-null only when at least one
                        // child was found.
                        if (res.m_SWC_BSW_SYNCHRONIZED_MODE_GROUP_PROTOTYPE == null)
                            res.m_SWC_BSW_SYNCHRONIZED_MODE_GROUP_PROTOTYPE = new System.Collections.Generic.List<SWC_BSW_SYNCHRONIZED_MODE_GROUP_PROTOTYPE>();
                        bool bTag;
                        res.m_SWC_BSW_SYNCHRONIZED_MODE_GROUP_PROTOTYPE.Add(
                            ValreRex.ASLL.SWC_BSW_SYNCHRONIZED_MODE_GROUP_PROTOTYPE.ParseXml(s, out bTag)
                            );

                        // The child reports whether it had content. In that case its closing tag
                        // is still in the stream and must be matched here.
                        if (bTag)
                        {
                            s.CheckMinFreeChars(44);
                            // Compares a 32-bit prefix and the following characters against
                            // constants. Any non-zero difference raises the end-tag-expected
                            // error.
                            if (((*(uint*)((nint)s.ptrAddr + (nint)(s.iIndex * 2)) - 3080252u) | *(long*)((nint)s.ptrAddr + (nint)((s.iIndex + 2) * 2)) - 12666661720490067L | *(long*)((nint)s.ptrAddr + (nint)((s.iIndex + 6) * 2)) - 12666747619573826L | *(long*)((nint)s.ptrAddr + (nint)((s.iIndex + 10) * 2)) - 18859158452895827L | *(long*)((nint)s.ptrAddr + (nint)((s.iIndex + 14) * 2)) - 21955387491221576L | *(long*)((nint)s.ptrAddr + (nint)((s.iIndex + 18) * 2)) - 19140594774966345L | *(long*)((nint)s.ptrAddr + (nint)((s.iIndex + 22) * 2)) - 19140637723787309L | *(long*)((nint)s.ptrAddr + (nint)((s.iIndex + 26) * 2)) - 23081253035900997L | *(long*)((nint)s.ptrAddr + (nint)((s.iIndex + 30) * 2)) - 12666717554933839L | *(long*)((nint)s.ptrAddr + (nint)((s.iIndex + 34) * 2)) - 23644237351485520L | *(long*)((nint)s.ptrAddr + (nint)((s.iIndex + 38) * 2)) - 22518380394446927L | (ushort)('E') - *(ushort*)((nint)s.ptrAddr + (nint)((s.iIndex + 42) * 2))) != 0)
                                s.EndTagExpectedException("SWC-BSW-SYNCHRONIZED-MODE-GROUP-PROTOTYPE");

                            // Steps over the 43 characters just verified.
                            s.iIndex += 1 + 42;


                            if (*(ushort*)((nint)s.ptrAddr + (nint)(s.iIndex * 2)) == ((int)'>'))
                            {
                                s.iIndex += 1;
                            }
                            else
                            {
                                #region SkipTag
                                // Anything between the name and '>' is skipped up to the tag's
                                // end.
                                s.SkipToTagEnd();
                                #endregion
                            }
                        }
                    }
                    else break;
                    #endregion
                }

                //Trim
                if (res.m_SWC_BSW_SYNCHRONIZED_MODE_GROUP_PROTOTYPE != null)
                    res.m_SWC_BSW_SYNCHRONIZED_MODE_GROUP_PROTOTYPE.TrimExcess();

                // Restores the depth raised before the loop, so the parent sees its own level
                // again.
                s.ndepth--;
                s.WhitespaceMaskSkip();
            }
            else s.WhitespaceMaskSkip();
            return res;
        }
        #endregion
    }
}
#pragma warning restore 1591
