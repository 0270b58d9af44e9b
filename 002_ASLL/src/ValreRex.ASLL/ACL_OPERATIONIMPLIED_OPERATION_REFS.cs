/*
 * Writes and reads an XML container element whose children are IMPLIED-OPERATION-REF elements,
 * each handled by ACL_OPERATIONIMPLIED_OPERATION_REFSIMPLIED_OPERATION_REF. Writing emits the
 * container start tag, then each non-null list entry through the child's own ToXml, then the end
 * tag. Reading works on a shared scanner and loops while the next tag is an IMPLIED-OPERATION-REF
 * start tag. It consumes each child's end tag itself when the child reports that one follows. The
 * scanner's Position and Depth are shared by the nested parsers, so each must be called at the
 * matching point in the document.
 */
using ReadXml = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ACL_OPERATIONIMPLIED_OPERATION_REFS;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public class ACL_OPERATIONIMPLIED_OPERATION_REFS
  {
    /// <summary>
    /// Stays null until the first child is parsed or a list is assigned; writing skips a null list
    /// and null entries in it.
    /// </summary>
    protected System.Collections.Generic.List<ACL_OPERATIONIMPLIED_OPERATION_REFSIMPLIED_OPERATION_REF> m_IMPLIED_OPERATION_REF;
    public System.Collections.Generic.List<ACL_OPERATIONIMPLIED_OPERATION_REFSIMPLIED_OPERATION_REF> IMPLIED_OPERATION_REF { get { return m_IMPLIED_OPERATION_REF; } set { m_IMPLIED_OPERATION_REF = value; } }
    
    public void ToXml(XmlStreamWriter   sbXml, String sTag)
    {
      GlobalParent.EnsureInitialized();
      {
        { 
          
          // WriteXml adds no trailing line break; this public entry point appends CR LF after the
          // end tag.
          this.WriteXml(sbXml, sTag); } sbXml.Append('\r','\n');  
        
        
        return;
      } 
    } 
    
    
    
    
    internal void WriteXml (XmlStreamWriter   sbXml, String sTag)
    {
      
      // 5 + class_sTAG.Length
      Int32 iXmlSize = (                                                                                                                                             5                            + sTag.Length
                         
                       );
      // Reserves room for '<', the tag, '>' CR LF and end-tag overhead; for sTag
      // 'IMPLIED-OPERATION-REFS' (22 characters) that is 27, and each child reserves its own
      // space.
      sbXml.EnsureBuffer((UInt32)iXmlSize);

      // begin writing class properties
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n'); 

      // write the IMPLIED-OPERATION-REF elements
      if (m_IMPLIED_OPERATION_REF != null)
      {
        foreach ( ACL_OPERATIONIMPLIED_OPERATION_REFSIMPLIED_OPERATION_REF sXmlValue1KshART in m_IMPLIED_OPERATION_REF)
        {
          // Passing the child's own type name as sType means the child writes no xsi:type
          // attribute.
          if ( sXmlValue1KshART != null ) { sXmlValue1KshART.ToXml(sbXml, "IMPLIED-OPERATION-REF", "ACL-OPERATIONIMPLIED-OPERATION-REFSIMPLIED-OPERATION-REF"); }
        }
      }
      
      
      // finish writing this object
      sbXml.AppendEndTag(sTag); 
    }

    public static ACL_OPERATIONIMPLIED_OPERATION_REFS FromXml(String sXml)
    {
      GlobalParent.EnsureInitialized();
      // The inner FromXml's end-tag flag is discarded, and the using block disposes the scanner.
      using (ReadXml sRdr = new ReadXml(sXml, "IMPLIED-OPERATION-REFS", false))
        return FromXml(sRdr, out Boolean i);
    }
      
    /// <summary>
    /// Expects Position at the character after the start tag name, either '&gt;' or the rest of the
    /// start tag, which CloseContainerStartTag handles; bScanEndTag reports whether content and an
    /// end tag follow.
    /// </summary>
    internal static ACL_OPERATIONIMPLIED_OPERATION_REFS FromXml(ReadXml s, out Boolean bScanEndTag)
    {
      unsafe
      {
        ACL_OPERATIONIMPLIED_OPERATION_REFS  
              newACLOPERATIONImpliedOperationRefsSimpliedOperAtionRefs 
              = new ACL_OPERATIONIMPLIED_OPERATION_REFS();
        bScanEndTag = true;
        //  < tag ...  > = end tag follows
        //  < tag ... /> = empty
        if (s.Buffer[s.Position] == '>') { s.Position++; }
        else { bScanEndTag = s.CloseContainerStartTag(); }
        
        if (bScanEndTag == true)
        {
      // Depth is raised only when content follows and is lowered after the loop, so an empty
      // element leaves Depth unchanged.
      s.Depth++; s.TagStack[s.Depth] = "IMPLIED-OPERATION-REF";

          for (; ; )
          {
            // scan whitespace before < tag>
            s.SkipWhitespace();
            // Makes offsets 0 to 22 readable, covering the 22 checked characters and the one
            // passed to IsTagNameEnd.
            s.EnsureBuffer(23); // lookahead for '<IMPLIED-OPERATION-REF'
            // Each Int64 read compares four UTF-16 characters at once. The loop stops at the first
            // tag that is not this child, leaving Position at its '<'.
            if (s.Buffer[s.Position] != '<' || s.Buffer[s.Position + 1] != 'I' ||
                *(Int64 *)&s.Buffer[s.Position + 1] != 0x004C_0050_004D_0049L /* "IMPL" */ ||
                *(Int64 *)&s.Buffer[s.Position + 5] != 0x002D_0044_0045_0049L /* "IED-" */ ||
                *(Int64 *)&s.Buffer[s.Position + 9] != 0x0052_0045_0050_004FL /* "OPER" */ ||
                *(Int64 *)&s.Buffer[s.Position + 13] != 0x004F_0049_0054_0041L /* "ATIO" */ ||
                *(Int64 *)&s.Buffer[s.Position + 17] != 0x0045_0052_002D_004EL /* "N-RE" */ ||
                s.Buffer[s.Position + 21] != 'F' ||
                   !s.IsTagNameEnd(22)) { break; }
            // Skips '<' and the 21-character name so that the child parser starts at its
            // attributes.
            s.Position += 22;
            if (newACLOPERATIONImpliedOperationRefsSimpliedOperAtionRefs.m_IMPLIED_OPERATION_REF == null) { newACLOPERATIONImpliedOperationRefsSimpliedOperAtionRefs.m_IMPLIED_OPERATION_REF = new System.Collections.Generic.List<ACL_OPERATIONIMPLIED_OPERATION_REFSIMPLIED_OPERATION_REF>(); }
            Boolean iIMPLIEDOPERATIONREFIMPLIEDOPERATIONRef;
            // The child returns true in its flag when it had content; an empty '/>' child has no
            // end tag to check.
            newACLOPERATIONImpliedOperationRefsSimpliedOperAtionRefs.m_IMPLIED_OPERATION_REF.Add(ACL_OPERATIONIMPLIED_OPERATION_REFSIMPLIED_OPERATION_REF.FromXml(s, out iIMPLIEDOPERATIONREFIMPLIEDOPERATIONRef));
            if (iIMPLIEDOPERATIONREFIMPLIEDOPERATIONRef == true)
            {
              s.EnsureBuffer(24); // required '</IMPLIED-OPERATION-REF'
              // Compares the 23 characters of '</IMPLIED-OPERATION-REF' at Position in one 32-bit
              // read and five 64-bit reads.
              if (*(UInt32 *)&s.Buffer[s.Position] != 0x002F_003Cu /* "</" */ ||
                  *(Int64 *)&s.Buffer[s.Position + 2] != 0x004C_0050_004D_0049L /* "IMPL" */ ||
                  *(Int64 *)&s.Buffer[s.Position + 6] != 0x002D_0044_0045_0049L /* "IED-" */ ||
                  *(Int64 *)&s.Buffer[s.Position + 10] != 0x0052_0045_0050_004FL /* "OPER" */ ||
                  *(Int64 *)&s.Buffer[s.Position + 14] != 0x004F_0049_0054_0041L /* "ATIO" */ ||
                  *(Int64 *)&s.Buffer[s.Position + 18] != 0x0045_0052_002D_004EL /* "N-RE" */ ||
                  s.Buffer[s.Position + 22] != 'F')
                s.ThrowEndTagMismatch("IMPLIED-OPERATION-REF");
                // A '>' right after the name is consumed directly; anything else before the close
                // is left to SkipToTagClose.
                s.Position += 23;
              if (s.Buffer[s.Position] == '>') { s.Position++; }
              else { s.SkipToTagClose(); }
            } 
              
          }
        
          // Drops spare list capacity once all children are read.
          if (newACLOPERATIONImpliedOperationRefsSimpliedOperAtionRefs.m_IMPLIED_OPERATION_REF != null) { newACLOPERATIONImpliedOperationRefsSimpliedOperAtionRefs.m_IMPLIED_OPERATION_REF.TrimExcess(); }
          s.Depth--; 
          s.SkipWhitespace();
        } 
        else
        {
          s.SkipWhitespace();
        }

        // An empty container yields an instance whose list is null, not empty.
        return newACLOPERATIONImpliedOperationRefsSimpliedOperAtionRefs;
      } // unsafe
    }

  

  } // class ACL_OPERATIONIMPLIED_OPERATION_REFS

} // namespace ValreRex.ASLL
