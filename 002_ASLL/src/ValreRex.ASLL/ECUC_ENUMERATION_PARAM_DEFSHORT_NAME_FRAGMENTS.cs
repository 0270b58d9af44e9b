/*
 * Converts a container element that holds a sequence of SHORT-NAME-FRAGMENT children to and from
 * XML. The writer emits the opening tag, each non-null child through SHORT_NAME_FRAGMENT.ToXml,
 * and the end tag. The reader compares each child start tag as raw UTF-16 memory at the scanner
 * position and hands the child body to SHORT_NAME_FRAGMENT.FromXml_Internal. It then checks and
 * skips that child's closing tag, and stops at the first input that is not a child start tag.
 * Scanner position, depth and the tag stack are shared with the nested parsers.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_ENUMERATION_PARAM_DEFSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

using XML = ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class ECUC_ENUMERATION_PARAM_DEFSHORT_NAME_FRAGMENTS
  {
    /// <summary>
    /// This remains null when no fragment has been parsed, so readers must handle null as well as
    /// an empty list.
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
      get => m_SHORT_NAME_FRAGMENT;
      set => m_SHORT_NAME_FRAGMENT = value;
    }

    /// <summary>
    /// The public form performs the CallGuard check and adds CR LF after the end tag. The internal
    /// form writes no trailing line break, for use inside other elements.
    /// </summary>
    public void ToXml( XmlStreamWriter sbXml, string sTag )
    {
      CallGuard.Check();
      ToXml_Internal( sbXml, sTag );
      sbXml.WriteNoChk('\r', '\n');
    }

    internal void ToXml_Internal( XmlStreamWriter sbXml, string sTag )
    {
      // This reserves room for the unchecked opening tag writes. For example, the tag
      // SHORT-NAME-FRAGMENTS (20 characters) reserves 25.
      var ec = 5 + sTag.Length;

      sbXml.CheckAndAdjustBuffer( (uint)ec );
      sbXml.WriteNoChk('<');
      sbXml.WriteNoChk(sTag);
      sbXml.WriteNoChk('>','\r','\n');

      // A null list yields just the opening and end tags. Null elements are silently omitted from
      // the output.
      if( m_SHORT_NAME_FRAGMENT != null )
      {
        foreach( var v in m_SHORT_NAME_FRAGMENT )
          if( v != null )
            v.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
      }

      sbXml.WriteEndTag(sTag);
    }

    /// <summary>
    /// The root's end-of-tag flag is discarded, and the using statement disposes the scanner even
    /// when parsing throws.
    /// </summary>
    public static ECUC_ENUMERATION_PARAM_DEFSHORT_NAME_FRAGMENTS FromXml( string sXml )
    {
      CallGuard.Check();
      using( var xs = new XmlScan(sXml, "SHORT-NAME-FRAGMENTS", false) )
        return FromXml_Internal(xs, out _);
    }

    /// <summary>
    /// Precondition: xs.pos points just past the element name. Children and trailing whitespace are
    /// consumed, but the container's closing tag is left for the caller.
    /// </summary>
    internal unsafe static ECUC_ENUMERATION_PARAM_DEFSHORT_NAME_FRAGMENTS FromXml_Internal( XmlScan xs, out bool bScanEndTag )
    {
      var @this = new ECUC_ENUMERATION_PARAM_DEFSHORT_NAME_FRAGMENTS();

      bScanEndTag = true;
      // '>' means there are no attributes. Otherwise ScanIgnoreAttributes skips them, and a false
      // result skips the child loop entirely.
      if( *(char*)((byte*)xs.psz + xs.pos * 2) == '>' )
        xs.pos++;
      else
        bScanEndTag = xs.ScanIgnoreAttributes();

      if( bScanEndTag )
      {
        // Depth and stack_of_tags record the child name while children are read, and depth is
        // restored after the loop.
        xs.depth++;
        xs.stack_of_tags[xs.depth] = "SHORT-NAME-FRAGMENT";

        while(true)
        {
          xs.SkipWS();
          // 21 characters cover "<SHORT-NAME-FRAGMENT" (20) plus the character checked by
          // IsLetterFollower(20).
          xs.CheckAndAdjustBuffer(21);

          if( !(   *(char*)((byte*)xs.psz + xs.pos * 2)      == '<'
                 && *(char*)((byte*)xs.psz + (xs.pos    +1) * 2) == 'S'
                 && ( *(long*)((byte*)xs.psz + (xs.pos + 1) * 2)           == 0x0052004F00480053L      && // UTF-16LE("SHORT-NAME-FRAGMENT")
                      *(long*)((byte*)xs.psz + (xs.pos + 5) * 2)           == 0x0041004E002D0054L      &&
                      *(long*)((byte*)xs.psz + (xs.pos + 9) * 2)           == 0x0046002D0045004DL      &&
                      *(long*)((byte*)xs.psz + (xs.pos + 13) * 2)          == 0x004D004700410052L      &&
                      *(uint*)((byte*)xs.psz + (xs.pos + 17) * 2)          == 0x004E0045u              &&
                      *(ushort*)((byte*)xs.psz + (xs.pos + 19) * 2)        == 0x54
                    ) && xs.IsLetterFollower(20) ) )
            break;

          // This skips the 20-character start tag so the child parser starts right after the name.
          xs.pos += 20;

          if( @this.m_SHORT_NAME_FRAGMENT == null )
            @this.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

          @this.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_Internal( xs, out bool bEndTag1 ) );

          if( bEndTag1 )  // only if the inner class is not ignoring
          {
            // 22 characters cover the 21-character closing name and the '>' that follows.
            xs.CheckAndAdjustBuffer( 22 );

            // A wrong closing tag is passed to OnIllogicalXmlTag, and the position then still
            // moves forward 21 characters.
            if( !(   *(uint*)((byte*)xs.psz + xs.pos * 2)       == 0x002F003Cu              && // UTF-16LE("</SHORT-NAME-FRAGMENT")
                     *(long*)((byte*)xs.psz + (xs.pos + 2) * 2) == 0x0052004F00480053L      &&
                     *(long*)((byte*)xs.psz + (xs.pos + 6) * 2) == 0x0041004E002D0054L      &&
                     *(long*)((byte*)xs.psz + (xs.pos + 10) * 2)== 0x0046002D0045004DL      &&
                     *(long*)((byte*)xs.psz + (xs.pos + 14) * 2)== 0x004D004700410052L      &&
                     *(uint*)((byte*)xs.psz + (xs.pos + 18) * 2)== 0x004E0045u              &&
                     *(ushort*)((byte*)xs.psz + (xs.pos + 20) * 2) == 0x0054 ) )
              xs.OnIllogicalXmlTag( "SHORT-NAME-FRAGMENT" );

            xs.pos += 21;  // length of "</SHORT-NAME-FRAGMENT"

            // '>' is consumed directly. Any other character, such as whitespace before '>', goes
            // to IgnoreUntilEndTag.
            if( *(char*)((byte*)xs.psz + xs.pos * 2) == '>' )
              xs.pos++;
            else
              xs.IgnoreUntilEndTag();
          }
        }

        // This trims the spare capacity once all fragments are added, and only when at least one
        // fragment was read.
        if( @this.m_SHORT_NAME_FRAGMENT != null )
          @this.m_SHORT_NAME_FRAGMENT.TrimExcess();
        xs.depth--;
        xs.SkipWS();
      }
      else
        xs.SkipWS();

      return @this;
    }
  }
}
