/*
 * Converts a container element that holds a sequence of ECUC-VALIDATION-CONDITION children to and
 * from XML text in UTF-16. ToXml writes the opening tag, serializes each non-null child through
 * the child's own ToXml, and then writes the end tag. FromXml creates a scanner over a string and
 * hands it to FromXml_Internal. That method reads child start tags one after another by comparing
 * raw memory at the scanner position, delegates each child body to
 * ECUC_VALIDATION_CONDITION.FromXml_Internal, and consumes each child's closing tag itself. The
 * scanner's pos, depth and stack_of_tags are shared with every nested parser, so each step has to
 * leave pos exactly where the next step expects it.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_ENUMERATION_PARAM_DEFECUC_VALIDATION_CONDS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

using XML = ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class ECUC_ENUMERATION_PARAM_DEFECUC_VALIDATION_CONDS
  {
    /// <summary>
    /// The list stays null until the first child is parsed, so a container with no children comes
    /// back with a null list, not an empty one.
    /// </summary>
    protected List<ECUC_VALIDATION_CONDITION> m_ECUC_VALIDATION_CONDITION;
    public List<ECUC_VALIDATION_CONDITION> ECUC_VALIDATION_CONDITION
    {
      get => m_ECUC_VALIDATION_CONDITION;
      set => m_ECUC_VALIDATION_CONDITION = value;
    }

    /// <summary>
    /// This wraps ToXml_Internal with the CallGuard check and ends the element with CR LF. Nested
    /// elements call the internal form, which writes no trailing line break.
    /// </summary>
    public void ToXml( XmlStreamWriter sbXml, string sTag )
    {
      CallGuard.Check();
      ToXml_Internal( sbXml, sTag );
      sbXml.WriteNoChk('\r', '\n');
    }

    internal void ToXml_Internal( XmlStreamWriter sbXml, string sTag )
    {
      // This reserves buffer room for the unchecked opening tag writes that follow. For example,
      // the 21-character tag ECUC-VALIDATION-CONDS reserves 26 characters. Each child's ToXml
      // makes its own buffer reservation.
      var ec = 5 + sTag.Length;

      sbXml.CheckAndAdjustBuffer( (uint)ec );
      sbXml.WriteNoChk('<');
      sbXml.WriteNoChk(sTag);
      sbXml.WriteNoChk('>','\r','\n');

      // When the list is null, only the opening and end tags are written. Null entries are
      // skipped, so they do not survive a write-and-read round trip.
      if( m_ECUC_VALIDATION_CONDITION != null )
      {
        foreach( var v in m_ECUC_VALIDATION_CONDITION )
          if( v != null )
            v.ToXml( sbXml, "ECUC-VALIDATION-CONDITION", "ECUC-VALIDATION-CONDITION" );
      }

      sbXml.WriteEndTag(sTag);
    }

    /// <summary>
    /// The scanner is created with the container's tag name and is disposed when parsing ends. The
    /// root's end-of-tag flag is discarded.
    /// </summary>
    public static ECUC_ENUMERATION_PARAM_DEFECUC_VALIDATION_CONDS FromXml( string sXml )
    {
      CallGuard.Check();
      using( var xs = new XmlScan(sXml, "ECUC-VALIDATION-CONDS", false) )
        return FromXml_Internal(xs, out _);
    }

    /// <summary>
    /// Precondition: xs.pos points at the character right after the element name. On return, the
    /// children and any whitespace after them have been consumed, but the container's own closing
    /// tag has not; the caller consumes it. bScanEndTag tells the caller whether such a closing tag
    /// is expected.
    /// </summary>
    internal unsafe static ECUC_ENUMERATION_PARAM_DEFECUC_VALIDATION_CONDS FromXml_Internal( XmlScan xs, out bool bScanEndTag )
    {
      var @this = new ECUC_ENUMERATION_PARAM_DEFECUC_VALIDATION_CONDS();

      bScanEndTag = true;
      // A '>' right after the name means the tag has no attributes. Otherwise ScanIgnoreAttributes
      // skips them, and its result decides whether any child content is parsed.
      if( *(char*)((byte*)xs.psz + xs.pos * 2) == '>' )
        xs.pos++;
      else
        bScanEndTag = xs.ScanIgnoreAttributes();

      if( bScanEndTag )
      {
        // The child tag name is pushed at the new depth while children are parsed, and the depth
        // is popped after the loop.
        xs.depth++;
        xs.stack_of_tags[xs.depth] = "ECUC-VALIDATION-CONDITION";

        while(true)
        {
          xs.SkipWS();
          // 27 characters are needed: 26 for "<ECUC-VALIDATION-CONDITION" and one more for the
          // IsLetterFollower check at offset 26.
          xs.CheckAndAdjustBuffer(27);

          // Anything other than a matching child start tag ends the loop, typically the
          // container's own closing tag, which is left for the caller.
          if( !(   *(char*)((byte*)xs.psz + xs.pos * 2)      == '<'
                 && *(char*)((byte*)xs.psz + (xs.pos    +1) * 2) == 'E'
                 && ( *(long*)((byte*)xs.psz + (xs.pos + 1) * 2)           == 0x0043005500430045L      && // UTF-16LE("ECUC-VALIDATION-CONDITION")
                      *(long*)((byte*)xs.psz + (xs.pos + 5) * 2)           == 0x004C00410056002DL      &&
                      *(long*)((byte*)xs.psz + (xs.pos + 9) * 2)           == 0x0054004100440049L      &&
                      *(long*)((byte*)xs.psz + (xs.pos + 13) * 2)          == 0x002D004E004F0049L      &&
                      *(long*)((byte*)xs.psz + (xs.pos + 17) * 2)          == 0x0044004E004F0043L      &&
                      *(long*)((byte*)xs.psz + (xs.pos + 21) * 2)          == 0x004F004900540049L      &&
                      *(ushort*)((byte*)xs.psz + (xs.pos + 25) * 2)        == 0x4E
                    ) && xs.IsLetterFollower(26) ) )
            break;

          // This skips the 26 characters of the start tag, so the child parser begins right after
          // the name, matching its own precondition.
          xs.pos += 26;

          if( @this.m_ECUC_VALIDATION_CONDITION == null )
            @this.m_ECUC_VALIDATION_CONDITION = new List<ECUC_VALIDATION_CONDITION>();

          @this.m_ECUC_VALIDATION_CONDITION.Add( ValreRex.ASLL.ECUC_VALIDATION_CONDITION.FromXml_Internal( xs, out bool bEndTag1 ) );

          if( bEndTag1 )  // only if the inner class is not ignoring
          {
            // 28 characters cover the 27-character closing name plus the '>' read after it.
            xs.CheckAndAdjustBuffer( 28 );

            // A mismatch is reported through OnIllogicalXmlTag, but pos is still advanced by 27
            // characters afterward.
            if( !(   *(uint*)((byte*)xs.psz + xs.pos * 2)       == 0x002F003Cu              && // UTF-16LE("</ECUC-VALIDATION-CONDITION")
                     *(long*)((byte*)xs.psz + (xs.pos + 2) * 2) == 0x0043005500430045L      &&
                     *(long*)((byte*)xs.psz + (xs.pos + 6) * 2) == 0x004C00410056002DL      &&
                     *(long*)((byte*)xs.psz + (xs.pos + 10) * 2)== 0x0054004100440049L      &&
                     *(long*)((byte*)xs.psz + (xs.pos + 14) * 2)== 0x002D004E004F0049L      &&
                     *(long*)((byte*)xs.psz + (xs.pos + 18) * 2)== 0x0044004E004F0043L      &&
                     *(long*)((byte*)xs.psz + (xs.pos + 22) * 2)== 0x004F004900540049L      &&
                     *(ushort*)((byte*)xs.psz + (xs.pos + 26) * 2) == 0x004E ) )
              xs.OnIllogicalXmlTag( "ECUC-VALIDATION-CONDITION" );

            xs.pos += 27;  // length of "</ECUC-VALIDATION-CONDITION"

            // A '>' right after the closing name is consumed directly. Anything else, such as
            // whitespace, is left to IgnoreUntilEndTag.
            if( *(char*)((byte*)xs.psz + xs.pos * 2) == '>' )
              xs.pos++;
            else
              xs.IgnoreUntilEndTag();
          }
        }

        // This releases the spare list capacity left over from repeated Add calls once the child
        // count is final.
        if( @this.m_ECUC_VALIDATION_CONDITION != null )
          @this.m_ECUC_VALIDATION_CONDITION.TrimExcess();
        // This restores the depth raised before the loop so the enclosing parser sees its own
        // level again.
        xs.depth--;
        xs.SkipWS();
      }
      else
        xs.SkipWS();

      return @this;
    }
  }
}
