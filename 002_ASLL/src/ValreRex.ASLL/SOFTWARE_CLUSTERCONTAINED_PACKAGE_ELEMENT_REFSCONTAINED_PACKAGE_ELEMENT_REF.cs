/*
 * Reads and writes the XML element CONTAINED-PACKAGE-ELEMENT-REFS as an object holding a list of
 * child reference objects. ToXml writes the start tag, hands each non-null list entry to that
 * entry's own ToXml, then writes the end tag. FromXml wraps the string in a scanner and calls
 * FromXmlInternal. FromXmlInternal expects the scanner to sit just past the element name and
 * consumes child elements until the next tag no longer matches. Each child parses itself; this
 * class then consumes the child's end tag.
 */
using ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFSCONTAINED_PACKAGE_ELEMENT_REF;
namespace ValreRex.ASLL
{
    using System;
    using System.Collections.Generic;
    using global::ValreRex.Toolbox;
    using global::ValreRex.Xml.Helper;
    // using XmlScan = global::ValreRex.Xml.Helper.XmlScanUtils;

    /// <summary>
    /// <pre>
    /// Class SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFS
    /// Abstract  : false
    /// Base      : 
    /// Subclasses: 
    /// Composition ContainerMemberHints: 
    /// Roles:
    ///   name: CONTAINED_PACKAGE_ELEMENT_REF
    ///     type: SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFSCONTAINED_PACKAGE_ELEMENT_REF 
    ///     Is not Association End
    ///     Aggregation kind: none
    ///     multiplicity: 0..*
    ///     Is not navigable
    /// Attributes: 
    /// XML-start: &lt;CONTAINED-PACKAGE-ELEMENT-REFS&gt;
    /// XML-end:   &lt;/CONTAINED-PACKAGE-ELEMENT-REFS&gt;
    /// Namespace: CommonStructure::Identification
    /// </pre>
    /// </summary>
    public partial class SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFS
    {
	


        #region Class Attribute Variables


        #region COLLECTION # Member Variables

        /// <summary>Member Variable for XML-Collection CONTAINED-PACKAGE-ELEMENT-REF</summary>
        protected List<SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFSCONTAINED_PACKAGE_ELEMENT_REF> m_CONTAINED_PACKAGE_ELEMENT_REF;
        #endregion // COLLECTION # Member Variables


        #region COLLECTION # Class Attribute Variable Properties

        /// <summary>Gets or sets the XML-Collection CONTAINED-PACKAGE-ELEMENT-REF</summary>
        public List<SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFSCONTAINED_PACKAGE_ELEMENT_REF> CONTAINED_PACKAGE_ELEMENT_REF
        {
          get
          {
            // Returns the stored list itself; callers edit the same instance, and it is null when
            // nothing was parsed or set.
            return this.m_CONTAINED_PACKAGE_ELEMENT_REF;
          }
          set
          {
            this.m_CONTAINED_PACKAGE_ELEMENT_REF = value;
          }
        }

        #endregion // COLLECTION # Class Attribute Variable Properties

        #endregion // Class Attribute Variables

	

        #region SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFS Conversion to Xml

        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {	
          DevTools.Profiler.StartProfile();
          // The trailing CRLF is added only here, after ToXmlInternal has written the end tag.
          ToXmlInternal(sbXml, sTag);
          sbXml.Append('\r', '\n');
        } // ToXml //

        internal void ToXmlInternal(XmlStreamWriter sbXml, String sTag)
        {
          // Reserves room before writing; for example, a 30-character tag reserves 35.
          int m_iLenXml = 5 + sTag.Length;
          sbXml.AppendCapacity((UInt32) (m_iLenXml));
          sbXml.AppendChar('<');
          sbXml.Append(sTag);
          sbXml.Append ('>', '\r', '\n');
	
          // A null list still writes an empty start/end pair.
          if (this.m_CONTAINED_PACKAGE_ELEMENT_REF != null)
          {
            foreach(SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFSCONTAINED_PACKAGE_ELEMENT_REF m_CONTAINED_PACKAGE_ELEMENT_REF in this.m_CONTAINED_PACKAGE_ELEMENT_REF)
            {
              // Null entries are skipped, so they leave no element in the output.
              if (m_CONTAINED_PACKAGE_ELEMENT_REF != null)
              {
                m_CONTAINED_PACKAGE_ELEMENT_REF.ToXml (sbXml, "CONTAINED-PACKAGE-ELEMENT-REF", "SOFTWARE-CLUSTERCONTAINED-PACKAGE-ELEMENT-REFSCONTAINED-PACKAGE-ELEMENT-REF");
              }
            }
          }
	
          sbXml.AppendEndTag (sTag);
        } // ToXmlInternal //

        #endregion // SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFS Conversion to Xml


        #region SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFS Conversion from Xml

        public static SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFS FromXml(String sXml)
        {
          DevTools.Profiler.StartProfile();
          // The using block disposes the scanner even when parsing throws.
          using(global::Native.XmlStreamScanner Log = new global::Native.XmlStreamScanner(sXml, "CONTAINED-PACKAGE-ELEMENT-REFS", false))
          {
            Boolean bScanEndTag;
            // Only the object is returned; the end-tag flag is not used at this level.
            return SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFS.FromXmlInternal (	Log, out bScanEndTag);
          } // using //
        } // FromXml //

        internal static unsafe SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFS FromXmlInternal (global::Native.XmlStreamScanner Log, out Boolean bScanEndTag)
        {
          SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFS m_Object = new SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFS();

          bScanEndTag = true;
          // A '>' here means the start tag closes immediately; otherwise SkipToTagEnd decides
          // whether child content and an end tag follow.
          if (Log.m_pData[Log.m_iCur] == '>')
          { // <CONTAINED-PACKAGE-ELEMENT-REFS>...</CONTAINED-PACKAGE-ELEMENT-REFS> //
            Log.m_iCur++;
          }
          else
          {
            bScanEndTag = Log.SkipToTagEnd();
          }

          if (bScanEndTag)
          {
            // The list name pushed here stays on the stack for the whole loop and is popped after
            // it, so depth stays balanced.
            Log.m_uiListsDepth++;
            Log.m_ppszListStack[Log.m_uiListsDepth] = "CONTAINED-PACKAGE-ELEMENT-REF";
            while(true)
            {
              Log.SkipWhiteSpace();
              // The test below reads offsets 0 through 30, so 31 characters must be buffered.
              Log.EnsureLeft(31);
              // The packed 64-bit subtractions are ORed together, so any differing character makes
              // the result nonzero. A mismatch, or a name that does not end at offset 30, stops
              // the list without consuming anything.
              if (Log.m_pData[Log.m_iCur]!=(UInt16) '<'
              || Log.m_pData[Log.m_iCur+1]!=(UInt16) 'C'
              || ((*(UInt64 *)(Log.m_pData+Log.m_iCur+1) - 23644233056321603
              | *(UInt64 *)(Log.m_pData+(Log.m_iCur+5)) - 19422108405268545
              | *(UInt64 *)(Log.m_pData+(Log.m_iCur+9)) - 18296217086525508
              | *(UInt64 *)(Log.m_pData+(Log.m_iCur+13)) - 19985002524246083
              | *(UInt64 *)(Log.m_pData+(Log.m_iCur+17)) - 21392394585702469
              | *(UInt64 *)(Log.m_pData+(Log.m_iCur+21)) - 21955344541220933
              | *(UInt64 *)(Log.m_pData+(Log.m_iCur+25)) - 19422125583302740
              | (UInt64)((UInt16)(Log.m_pData[Log.m_iCur+29]-'F'))))!=0
              || !Log.IsTagEnd (30))
              {
                break;
              }
              // Skips '<' plus the 29 compared characters, leaving the cursor where the child
              // parser expects it.
              Log.m_iCur+=30;
              // The list is created lazily, so an element with no children keeps it null.
              if(m_Object.m_CONTAINED_PACKAGE_ELEMENT_REF == null)
              { // new list //
                m_Object.m_CONTAINED_PACKAGE_ELEMENT_REF = new List<SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFSCONTAINED_PACKAGE_ELEMENT_REF>();
              }
              Boolean iscans;
              m_Object.m_CONTAINED_PACKAGE_ELEMENT_REF.Add (SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFSCONTAINED_PACKAGE_ELEMENT_REF.FromXmlInternal (	Log, out iscans));
              // When the child reports a separate end tag, this loop consumes it; otherwise the
              // child has already finished its element.
              if(iscans)
              {
                // The end-tag test reads 31 characters and then the character after them, hence
                // 32.
                Log.EnsureLeft(32);
                
                // The first read covers two characters and eight 64-bit reads cover four each,
                // followed by one single character, checking offsets 0 through 30.
                if(((UInt64)(*(UInt32 *)(Log.m_pData+Log.m_iCur) - 3080252)
                | *(UInt64 *)(Log.m_pData+(Log.m_iCur+2)) - 23644233056321603
                | *(UInt64 *)(Log.m_pData+(Log.m_iCur+6)) - 19422108405268545
                | *(UInt64 *)(Log.m_pData+(Log.m_iCur+10)) - 18296217086525508
                | *(UInt64 *)(Log.m_pData+(Log.m_iCur+14)) - 19985002524246083
                | *(UInt64 *)(Log.m_pData+(Log.m_iCur+18)) - 21392394585702469
                | *(UInt64 *)(Log.m_pData+(Log.m_iCur+22)) - 21955344541220933
                | *(UInt64 *)(Log.m_pData+(Log.m_iCur+26)) - 19422125583302740
                | (UInt64)((UInt16)(Log.m_pData[Log.m_iCur+30]-'F'))) != 0)
                {
                  // A mismatching end tag is passed to AssertEndTag with the expected child name.
                  Log.AssertEndTag( "CONTAINED-PACKAGE-ELEMENT-REF" );
                }
                // Moves past the 31 matched characters of the child end tag.
                Log.m_iCur+=31;




                if(Log.m_pData[Log.m_iCur]=='>')
                {
                  ++Log.m_iCur;
                }
                else
                {
                  // Anything other than '>' right away, such as whitespace, is left to
                  // ConsumeTagClose.
                  Log.ConsumeTagClose();
                }

              }

            } // while (List) //
            if(m_Object.m_CONTAINED_PACKAGE_ELEMENT_REF !=null)
            {
              // Drops spare capacity once the list is complete.
              m_Object.m_CONTAINED_PACKAGE_ELEMENT_REF.TrimExcess();
            }
            Log.m_uiListsDepth--;
            Log.SkipWhiteSpace();
          }
          else
          {
            // With no content or end tag to scan, only trailing whitespace is skipped, and the
            // list stays null.
            Log.SkipWhiteSpace();
          }
          return m_Object; // return type is this!
        } // FromXmlInternal //




        #endregion // SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFS Conversion from Xml

	
    } // SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFS //

} // end namespace //
