/*
 * Converts a wrapper element that holds repeated short-name fragment children between XML text and
 * objects. It follows the same pattern as the sibling wrapper types. ToXml writes the start tag,
 * the non-null children and the end tag. FromXmlIntern moves the shared scanner cursor through the
 * start tags of the children and hands each child body to the child type's parser. It then
 * consumes each child's closing tag and leaves its own closing tag to the caller.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETHERNET_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class ETHERNET_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS
  {
    /// <summary>
    /// Null until parsing finds a first fragment; ToXml treats null and empty the same way.
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;


    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
      get
      {
        return m_SHORT_NAME_FRAGMENT;
      }
      set
      {
        m_SHORT_NAME_FRAGMENT = value;
      }
    }

    /// <summary>
    /// Null fragments are skipped, so writing and then reading back can give a shorter list.
    /// </summary>
    public void ToXml ( XmlStreamWriter sbXml, string sTag )
    {
      int iLen = 5 + sTag.Length;
      sbXml.Reserve ( (uint) iLen );

      sbXml.Write ( '<' );
      sbXml.Write ( sTag );
      sbXml.Write ( '>', '\r', '\n' );

      if ( m_SHORT_NAME_FRAGMENT != null )
      {
        foreach ( var elem in m_SHORT_NAME_FRAGMENT )
        {
          if ( elem != null )
          {
            elem.ToXml ( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
          }
        }
      }

      sbXml.EndTag ( sTag );
      sbXml.Write ( '\r', '\n' );
    }

    /// <summary>
    /// The root tag name is handed to the scanner; the end-tag flag is not needed at top level.
    /// </summary>
    public static ETHERNET_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS FromXml ( string sXml )
    {
      using ( XmlScanner stream = new XmlScanner ( sXml, "SHORT-NAME-FRAGMENTS", false ) )
      {
        return FromXmlIntern ( stream, out bool bDummy );
      }
    }

    /// <summary>
    /// Entry point for an enclosing parser, with the cursor just after the element name. The out
    /// flag tells that caller whether a closing tag still follows.
    /// </summary>
    internal unsafe static ETHERNET_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS FromXmlIntern ( XmlScanner s, out bool bScanEndTag )
    {
      ETHERNET_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS Z = new ETHERNET_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS ( );

      bScanEndTag = true;

      // Either the start tag ends right here, or FindEndOfTag decides whether a body follows.
      if ( *( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos ) == '>' )
      {
        s.uPos ++;
      }
      else
      {
        bScanEndTag = s.FindEndOfTag ( );
      }

      if ( bScanEndTag )
      {
        // Pushes the expected child name one level deeper for the loop; it is popped at the end.
        s.xDepth ++;
        s.xTags[ s.xDepth ] = "SHORT-NAME-FRAGMENT";

        while ( true )
        {
          s.SkipWhiteSpace ( );
          // 21 chars: the 20-char start-tag literal read below plus one more.
          s.ReserveRead ( 21 );

          // The OR of the XOR results is zero only if every chunk matches its fixed value. On a
          // mismatch, or when ClosedRead rejects, the loop ends without consuming anything.
          if (*( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos ) != '<' || *( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos + 1 ) != 'S' || ( (*(long*)( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos + 1 ) ^ (long) 23081287397408851) | (*(long*)( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos + 5 ) ^ (long) 18296208496590932) | (*(long*)( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos + 9 ) ^ (long) 19703441647796301) | (*(long*)( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos + 13 ) ^ (long) 21673878153658450) | (long) ( *(int*) ( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos + 17 ) ^ (int) 5111877 ) | (long) ( *(short*) ( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos + 19 ) ^ 84 ) ) != (long) 0 || !s.ClosedRead ( (uint) "<SHORT-NAME-FRAGMENT".Length ) )
          {
            break;
          }
          s.uPos += (uint) "<SHORT-NAME-FRAGMENT".Length;

          if ( Z.m_SHORT_NAME_FRAGMENT == null )
          {
            Z.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT> ( );
          }
          // The child parser starts just past the name and reports whether a closing tag remains.
          Z.m_SHORT_NAME_FRAGMENT.Add ( ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlIntern ( s, out bool bHadEndTag ) );
          if ( bHadEndTag )
          {
            // 22 chars: the 21-char closing-tag literal plus the '>' after it.
            s.ReserveRead ( 22 );
            // A wrong closing tag here is an error rather than the end of the list.
            if ( ( (long) ( *(int*) ( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos ) ^ (int) 3080252 ) | (*(long*)( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos + 2 ) ^ (long) 23081287397408851) | (*(long*)( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos + 6 ) ^ (long) 18296208496590932) | (*(long*)( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos + 10 ) ^ (long) 19703441647796301) | (*(long*)( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos + 14 ) ^ (long) 21673878153658450) | (long) ( *(int*) ( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos + 18 ) ^ (int) 5111877 ) | (long) ( *(short*) ( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos + 20 ) ^ 84 ) ) != (long) 0 )
            {
              s.ThrowErrorExpectedEndTag ( "SHORT-NAME-FRAGMENT" );
            }
            s.uPos += (uint) "</SHORT-NAME-FRAGMENT".Length;

            // Only a '>' directly after the name is accepted.
            if ( *( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos ) == '>' )
            {
              s.uPos ++;
            }
            else
            {
              s.ThrowCannotSkipEntireStartTag ( );
            }
          }
        }

        // Frees unused capacity now that the list is complete.
        if ( Z.m_SHORT_NAME_FRAGMENT != null )
        {
          Z.m_SHORT_NAME_FRAGMENT.TrimExcess ( );
        }
        
        s.xDepth --;
        s.SkipWhiteSpace ( );
      }
      else
      {
        // With no body, only trailing whitespace is skipped, and the list stays null.
        s.SkipWhiteSpace ( );
      }

      return Z;
    }
  }
}
