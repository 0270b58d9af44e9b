using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RUNNABLE_ENTITY_GROUP;
using System.Text;
using System.Xml;

using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
    /// <summary>
    /// <para>
    /// UML stereotype
    /// </para>
    /// <para>
    /// UML class</para>
    /// <para>
    /// This element is a logical container for groups of RunnableEntities. It
    /// is needed to support the modeling style where data access APIs are
    /// grouped together. These APIs are also referred to as Server APIs.
    /// </para>
    /// <para>
    /// Tags: atp.Status=obsolete</para>
    /// </summary>
    public partial class RUNNABLE_ENTITY_GROUP : ARIdentifiable
    {
        #region SHORT_NAME_FRAGMENTS
		/// <summary>
        /// Mandatory.
        /// </summary>
        protected RUNNABLE_ENTITY_GROUPSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// <para>
        /// The AUTOSAR Model allows the specification of fragments based on
        /// which the short name is built automatically. This can be useful via
        /// evaluating these fragments to establish workspace wide renaming of
        /// elements.
        /// </para>
        /// <para>
        /// The evaluation of these fragments leads to the short name of the
        /// containing Identifiable. This is done via the replacement of the
        /// placeholders in the format string defined in
        /// TIME-SCOPE.FORMAT-STRING. The values in the SHORT-NAME-FRAGMENT.TEXT
        /// attributes do not directly correlate to actual identifiers of model
        /// elements but represent the atpIdentifierRefs of the tagged values
        /// (UID).
        /// </para>
        /// <para>
        /// This allows to determinstically replace all identifiers throughout
        /// the model via evalutation of these fragments and the replacement of
        /// the identifier occurences (based on the atpIdentifierRefs) by the
        /// new identifiers.
        /// </para>
        /// <para>
        /// Tags: xml.sequenceOffset=&quot;30&quot; xml.typeName=&quot;SHORT-NAME-FRAGMENTS&quot;</para>
        /// </summary>
        public RUNNABLE_ENTITY_GROUPSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
				return m_SHORT_NAME_FRAGMENTS;
            }
            set
            {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }
        #endregion

        #region RUNNABLE_ENTITY_GROUP_IREFS
		/// <summary>
        /// Optional.
        /// </summary>
        protected RUNNABLE_ENTITY_GROUPRUNNABLE_ENTITY_GROUP_IREFS m_RUNNABLE_ENTITY_GROUP_IREFS;

        /// <summary>
        /// <para>
        /// This represent the inclusion of a RUNNABLE-ENTITY-GROUP in another
        /// RUNNABLE-ENTITY-GROUP. This modelling construct is required in case
        /// related RunnableEntities are reused within a composition. One
        /// example is a composition with a Front_Left_Brake_Disk and a
        /// Front_Right_Brake_Disk. Both Disks could deploy a common
        /// RunnableEntity for getting the current temperature over a
        /// ClientServerOperation
        /// </para>
        /// <para>
        /// Tags: xml.sequenceOffset=&quot;40&quot; xml.typeName=&quot;RUNNABLE-ENTITY-GROUP-IREFS&quot;</para>
        /// </summary>
        public RUNNABLE_ENTITY_GROUPRUNNABLE_ENTITY_GROUP_IREFS RUNNABLE_ENTITY_GROUP_IREFS
        {
            get
            {
				return m_RUNNABLE_ENTITY_GROUP_IREFS;
            }
            set
            {
                m_RUNNABLE_ENTITY_GROUP_IREFS = value;
            }
        }
        #endregion

        #region RUNNABLE_ENTITY_IREFS
		/// <summary>
        /// Optional.
        /// </summary>
        protected RUNNABLE_ENTITY_GROUPRUNNABLE_ENTITY_IREFS m_RUNNABLE_ENTITY_IREFS;

        /// <summary>
        /// <para>
        /// This represents the inclusion of a RunnableEntity in the group.
        /// </para>
        /// <para>
        /// Tags: xml.sequenceOffset=&quot;50&quot; xml.typeName=&quot;RUNNABLE-ENTITY-IREFS&quot;</para>
        /// </summary>
        public RUNNABLE_ENTITY_GROUPRUNNABLE_ENTITY_IREFS RUNNABLE_ENTITY_IREFS
        {
            get
            {
				return m_RUNNABLE_ENTITY_IREFS;
            }
            set
            {
                m_RUNNABLE_ENTITY_IREFS = value;
            }
        }
        #endregion

        #region VARIATION_POINT
		/// <summary>
        /// Optional.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// <para>
        /// This represents a variation point within a RunnableEntityGroup,
        /// where alternative RunnableEntityGroup could be bound.
        /// </para>
        /// <para>
        /// Tags: xml.sequenceOffset=&quot;60&quot; xml.typeName=&quot;VARIATION-POINT&quot;</para>
        /// </summary>
        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
				return m_VARIATION_POINT;
            }
            set
            {
                m_VARIATION_POINT = value;
            }
        }
        #endregion
        #region methods
        // Xml
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
#if USE_MTTRACE
            Trace.EnterMethod();
#endif
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
		}

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int nCapacityRequired = (5 + sTag.Length) + 5 + (((m_S != null)? m_S.Length*8: 0)) + 5 + (((m_T != null)? m_T.Length*8: 0)) + 8 + (((m_UUID != null)? m_UUID.Length*8: 0)) + 21 + 12;
            sbXml.EnsureCapacity((uint)nCapacityRequired);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (sType != "RUNNABLE-ENTITY-GROUP")
			{
				sbXml.Append(" xsi:type=\"RUNNABLE-ENTITY-GROUP\"");
			}
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendAttributeValue(m_S);
				sbXml.Append('\"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendAttributeValue(m_T);
				sbXml.Append('\"');
			}
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendAttributeValue(m_UUID);
				sbXml.Append('\"');
			}
			sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            #region serialize
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (m_RUNNABLE_ENTITY_GROUP_IREFS != null)
            {
                m_RUNNABLE_ENTITY_GROUP_IREFS.ToXml(sbXml, "RUNNABLE-ENTITY-GROUP-IREFS");
            }
            if (m_RUNNABLE_ENTITY_IREFS != null)
            {
                m_RUNNABLE_ENTITY_IREFS.ToXml(sbXml, "RUNNABLE-ENTITY-IREFS");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            #endregion
			sbXml.AppendEndTag(sTag);
        } // WriteXml(...)
		
		/// <summary>
		///   Creates an instance of this type from a XML string representation.
		/// </summary>
		/// <param name="sXml">
		///   The XML string; typically generated by XmlSerializer.
		/// </param>
		/// <returns>
		///   The new instance of this type.
		/// </returns>
		/// <exception cref="XmlScanException">
		///   If the XML string cannot be parsed; e.g. if the design does not match.
		/// </exception>
		public static RUNNABLE_ENTITY_GROUP FromXml(string sXml)
        {
#if USE_MTTRACE
             Trace.EnterMethod(/* sXml */);
#endif
			using(XmlScanner sc = new XmlScanner(sXml, "RUNNABLE-ENTITY-GROUP", false))
				return FromXml(sc, out var bScanEndTag);
        } // FromXml(...)

        /// <summary>
        ///   Converts an XML string to an instance of the ARIdentifiable type
        ///   <see cref="RUNNABLE_ENTITY_GROUP"/>.
        /// </summary>
        /// <param name="sc">
        ///   The scanner holding the XML string.
        /// </param>
        /// <param name="bScanEndTag">
        /// </param>
        /// <returns>
        /// </returns>
        internal static unsafe RUNNABLE_ENTITY_GROUP FromXml(XmlScanner sc, out bool bScanEndTag)
        {
#if USE_MTTRACE
            Trace.EnterMethod(/* sc */);
#endif
            RUNNABLE_ENTITY_GROUP c = new RUNNABLE_ENTITY_GROUP();
            var Getter_S = false;
            var Getter_T = false;
            var Getter_UUID = false;
            while (true)
            {
                sc.SkipWhiteSpace();
				sc.EnsureLookahead(5);
                sc.AttributeName = "S";
                if 
                (
                    sc.IsNextL("S=")
                )
                {
                    sc.Position += 2;
                    if (Getter_S)
                        throw new XmlScanException(Error.IllegalRepeatInXml, "S", sc.Line);
                    c.m_S = sc.GetString();
                    Getter_S = true;
                    continue;
                }
                sc.AttributeName = "T";
                if 
                (
                    sc.IsNextL("T=")
                )
                {
                    sc.Position += 2;
                    if (Getter_T)
                        throw new XmlScanException(Error.IllegalRepeatInXml, "T", sc.Line);
                    c.m_T = sc.GetString();
                    Getter_T = true;
                    continue;
                }
                sc.AttributeName = "UUID";
                if 
                (
                    sc.IsNextL("UUID=")
                )
                {
                    sc.Position += 5;
                    if (Getter_UUID)
                        throw new XmlScanException(Error.IllegalRepeatInXml, "UUID", sc.Line);
                    c.m_UUID = sc.GetString();
                    Getter_UUID = true;
                    continue;
                }
                if 
                (
                    (sc.IsNext(">")) || ( sc.IsNextL("/>") )
                )
                {
                    break;
                }
                sc.SkipAttribute();
			}
            sc.AttributeName = null;
            bScanEndTag = true;
            if ( sc.IsNext(">"))
                ++sc.Position;
            else
                bScanEndTag = sc.ScanEndTag();
            if (bScanEndTag)
            {
                sc.SkipWhiteSpace();
                ++sc.Depth;
                sc.DepthElementName[sc.Depth] = "SHORT-NAME";
                sc.EnsureLookahead(12);
                if 
                (
                        sc.IsNextL("<SHORT-NAME")
                    &&  sc.IsLookaheadAvailable(11)        
                )
                {
                    sc.Position += 11;
                    c.m_SHORT_NAME = IDENTIFIER.FromXml(
                    sc, out var Deserialized_SHORT_NAME);
                    if (Deserialized_SHORT_NAME)
                   {
                        sc.EnsureLookahead(13);
                        if 
                        (
                                !sc.IsNextL("</SHORT-NAME")
                        )
                        {
                            sc.UnexpectedEndTag("SHORT-NAME");
                        }
                        sc.Position += 12;
                        if ( sc.IsNext(">"))
                            ++sc.Position;
                        else
                            sc.SkipUntilEndTag();
                    }
                }
                else
                    throw new XmlScanException(Error.EndTagExpected, "SHORT-NAME", sc.Line);
                --sc.Depth;
                sc.SkipWhiteSpace();
                ++sc.Depth;
                sc.DepthElementName[sc.Depth] = "SHORT-NAME-FRAGMENTS";
                sc.EnsureLookahead(22);
                while 
                (
                        sc.IsNextL("<SHORT-NAME-FRAGMENTS")
                    &&  sc.IsLookaheadAvailable(21)        
                )
                {
                    sc.Position += 21;
                    c.m_SHORT_NAME_FRAGMENTS = RUNNABLE_ENTITY_GROUPSHORT_NAME_FRAGMENTS.FromXml(
                    sc, out var Deserialized_SHORT_NAME_FRAGMENTS);
                    if (Deserialized_SHORT_NAME_FRAGMENTS)
                   {
                        sc.EnsureLookahead(23);
                        if 
                        (
                                !sc.IsNextL("</SHORT-NAME-FRAGMENTS")
                        )
                        {
                            sc.UnexpectedEndTag("SHORT-NAME-FRAGMENTS");
                        }
                        sc.Position += 22;
                        if ( sc.IsNext(">"))
                            ++sc.Position;
                        else
                            sc.SkipUntilEndTag();
                    }
                    break;
                }
                --sc.Depth;
                sc.SkipWhiteSpace();
                ++sc.Depth;
                sc.DepthElementName[sc.Depth] = "LONG-NAME";
                sc.EnsureLookahead(11);
                while 
                (
                        sc.IsNextL("<LONG-NAME")
                    &&  sc.IsLookaheadAvailable(10)        
                )
                {
                    sc.Position += 10;
                    c.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(
                    sc, out var Deserialized_LONG_NAME);
                    if (Deserialized_LONG_NAME)
                   {
                        sc.EnsureLookahead(12);
                        if 
                        (
                                !sc.IsNextL("</LONG-NAME")
                        )
                        {
                            sc.UnexpectedEndTag("LONG-NAME");
                        }
                        sc.Position += 11;
                        if ( sc.IsNext(">"))
                            ++sc.Position;
                        else
                            sc.SkipUntilEndTag();
                    }
                    break;
                }
                --sc.Depth;
                sc.SkipWhiteSpace();
                ++sc.Depth;
                sc.DepthElementName[sc.Depth] = "DESC";
                sc.EnsureLookahead(6);
                while 
                (
                        sc.IsNextL("<DESC")
                    &&  sc.IsLookaheadAvailable(5)        
                )
                {
                    sc.Position += 5;
                    c.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(
                    sc, out var Deserialized_DESC);
                    if (Deserialized_DESC)
                   {
                        sc.EnsureLookahead(7);
                        if 
                        (
                                !sc.IsNextL("</DESC")
                        )
                        {
                            sc.UnexpectedEndTag("DESC");
                        }
                        sc.Position += 6;
                        if ( sc.IsNext(">"))
                            ++sc.Position;
                        else
                            sc.SkipUntilEndTag();
                    }
                    break;
                }
                --sc.Depth;
                sc.SkipWhiteSpace();
                ++sc.Depth;
                sc.DepthElementName[sc.Depth] = "CATEGORY";
                sc.EnsureLookahead(10);
                while 
                (
                        sc.IsNextL("<CATEGORY")
                    &&  sc.IsLookaheadAvailable(9)        
                )
                {
                    sc.Position += 9;
                    c.m_CATEGORY = CATEGORY_STRING.FromXml(
                    sc, out var Deserialized_CATEGORY);
                    if (Deserialized_CATEGORY)
                   {
                        sc.EnsureLookahead(11);
                        if 
                        (
                                !sc.IsNextL("</CATEGORY")
                        )
                        {
                            sc.UnexpectedEndTag("CATEGORY");
                        }
                        sc.Position += 10;
                        if ( sc.IsNext(">"))
                            ++sc.Position;
                        else
                            sc.SkipUntilEndTag();
                    }
                    break;
                }
                --sc.Depth;
                sc.SkipWhiteSpace();
                ++sc.Depth;
                sc.DepthElementName[sc.Depth] = "ADMIN-DATA";
                sc.EnsureLookahead(12);
                while 
                (
                        sc.IsNextL("<ADMIN-DATA")
                    &&  sc.IsLookaheadAvailable(11)        
                )
                {
                    sc.Position += 11;
                    c.m_ADMIN_DATA = ADMIN_DATA.FromXml(
                    sc, out var Deserialized_ADMIN_DATA);
                    if (Deserialized_ADMIN_DATA)
                   {
                        sc.EnsureLookahead(13);
                        if 
                        (
                                !sc.IsNextL("</ADMIN-DATA")
                        )
                        {
                            sc.UnexpectedEndTag("ADMIN-DATA");
                        }
                        sc.Position += 12;
                        if ( sc.IsNext(">"))
                            ++sc.Position;
                        else
                            sc.SkipUntilEndTag();
                    }
                    break;
                }
                --sc.Depth;
                sc.SkipWhiteSpace();
                ++sc.Depth;
                sc.DepthElementName[sc.Depth] = "INTRODUCTION";
                sc.EnsureLookahead(14);
                while 
                (
                        sc.IsNextL("<INTRODUCTION")
                    &&  sc.IsLookaheadAvailable(13)        
                )
                {
                    sc.Position += 13;
                    c.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(
                    sc, out var Deserialized_INTRODUCTION);
                    if (Deserialized_INTRODUCTION)
                   {
                        sc.EnsureLookahead(15);
                        if 
                        (
                                !sc.IsNextL("</INTRODUCTION")
                        )
                        {
                            sc.UnexpectedEndTag("INTRODUCTION");
                        }
                        sc.Position += 14;
                        if ( sc.IsNext(">"))
                            ++sc.Position;
                        else
                            sc.SkipUntilEndTag();
                    }
                    break;
                }
                --sc.Depth;
                sc.SkipWhiteSpace();
                ++sc.Depth;
                sc.DepthElementName[sc.Depth] = "ANNOTATIONS";
                sc.EnsureLookahead(13);
                while 
                (
                        sc.IsNextL("<ANNOTATIONS")
                    &&  sc.IsLookaheadAvailable(12)        
                )
                {
                    sc.Position += 12;
                    c.m_ANNOTATIONS = ANNOTATIONS.FromXml(
                    sc, out var Deserialized_ANNOTATIONS);
                    if (Deserialized_ANNOTATIONS)
                   {
                        sc.EnsureLookahead(14);
                        if 
                        (
                                !sc.IsNextL("</ANNOTATIONS")
                        )
                        {
                            sc.UnexpectedEndTag("ANNOTATIONS");
                        }
                        sc.Position += 13;
                        if ( sc.IsNext(">"))
                            ++sc.Position;
                        else
                            sc.SkipUntilEndTag();
                    }
                    break;
                }
                --sc.Depth;
                sc.SkipWhiteSpace();
                ++sc.Depth;
                sc.DepthElementName[sc.Depth] = "RUNNABLE-ENTITY-GROUP-IREFS";
                sc.EnsureLookahead(29);
                while 
                (
                        sc.IsNextL("<RUNNABLE-ENTITY-GROUP-IREFS")
                    &&  sc.IsLookaheadAvailable(28)        
                )
                {
                    sc.Position += 28;
                    c.m_RUNNABLE_ENTITY_GROUP_IREFS = RUNNABLE_ENTITY_GROUPRUNNABLE_ENTITY_GROUP_IREFS.FromXml(
                    sc, out var Deserialized_RUNNABLE_ENTITY_GROUP_IREFS);
                    if (Deserialized_RUNNABLE_ENTITY_GROUP_IREFS)
                   {
                        sc.EnsureLookahead(30);
                        if 
                        (
                                !sc.IsNextL("</RUNNABLE-ENTITY-GROUP-IREFS")
                        )
                        {
                            sc.UnexpectedEndTag("RUNNABLE-ENTITY-GROUP-IREFS");
                        }
                        sc.Position += 29;
                        if ( sc.IsNext(">"))
                            ++sc.Position;
                        else
                            sc.SkipUntilEndTag();
                    }
                    break;
                }
                --sc.Depth;
                sc.SkipWhiteSpace();
                ++sc.Depth;
                sc.DepthElementName[sc.Depth] = "RUNNABLE-ENTITY-IREFS";
                sc.EnsureLookahead(23);
                while 
                (
                        sc.IsNextL("<RUNNABLE-ENTITY-IREFS")
                    &&  sc.IsLookaheadAvailable(22)        
                )
                {
                    sc.Position += 22;
                    c.m_RUNNABLE_ENTITY_IREFS = RUNNABLE_ENTITY_GROUPRUNNABLE_ENTITY_IREFS.FromXml(
                    sc, out var Deserialized_RUNNABLE_ENTITY_IREFS);
                    if (Deserialized_RUNNABLE_ENTITY_IREFS)
                   {
                        sc.EnsureLookahead(24);
                        if 
                        (
                                !sc.IsNextL("</RUNNABLE-ENTITY-IREFS")
                        )
                        {
                            sc.UnexpectedEndTag("RUNNABLE-ENTITY-IREFS");
                        }
                        sc.Position += 23;
                        if ( sc.IsNext(">"))
                            ++sc.Position;
                        else
                            sc.SkipUntilEndTag();
                    }
                    break;
                }
                --sc.Depth;
                sc.SkipWhiteSpace();
                ++sc.Depth;
                sc.DepthElementName[sc.Depth] = "VARIATION-POINT";
                sc.EnsureLookahead(17);
                while 
                (
                        sc.IsNextL("<VARIATION-POINT")
                    &&  sc.IsLookaheadAvailable(16)        
                )
                {
                    sc.Position += 16;
                    c.m_VARIATION_POINT = VARIATION_POINT.FromXml(
                    sc, out var Deserialized_VARIATION_POINT);
                    if (Deserialized_VARIATION_POINT)
                   {
                        sc.EnsureLookahead(18);
                        if 
                        (
                                !sc.IsNextL("</VARIATION-POINT")
                        )
                        {
                            sc.UnexpectedEndTag("VARIATION-POINT");
                        }
                        sc.Position += 17;
                        if ( sc.IsNext(">"))
                            ++sc.Position;
                        else
                            sc.SkipUntilEndTag();
                    }
                    break;
                }
                --sc.Depth;
                sc.SkipWhiteSpace();
            } // if(bScanEndTag)
			else
				sc.SkipWhiteSpace();
            return c;
        } // RUNNABLE_ENTITY_GROUP FromXml(...)
        #endregion
    }
}
