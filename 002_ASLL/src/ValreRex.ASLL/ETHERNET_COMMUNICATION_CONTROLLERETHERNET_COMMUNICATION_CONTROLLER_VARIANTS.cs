/*
 * Converts a wrapper element that holds a repeated list of conditional child elements between XML
 * text and objects. ToXml writes the start tag, then each non-null child through the child's own
 * ToXml, then the end tag. FromXml wraps a string in a scanner and passes it to FromXmlIntern.
 * FromXmlIntern moves the scanner's shared cursor (uPos) through the buffer, has the child type's
 * FromXmlIntern parse each child, and consumes each child's closing tag itself. The element's own
 * closing tag is left to the caller, and the out flag tells the caller whether there is one.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETHERNET_COMMUNICATION_CONTROLLERETHERNET_COMMUNICATION_CONTROLLER_VARIANTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class ETHERNET_COMMUNICATION_CONTROLLERETHERNET_COMMUNICATION_CONTROLLER_VARIANTS
  {
    /// <summary>
    /// Stays null until the parser meets a first child, so an element with no children reads back
    /// with a null list, not an empty one.
    /// </summary>
    protected List<ETHERNET_COMMUNICATION_CONTROLLER_CONDITIONAL> m_ETHERNET_COMMUNICATION_CONTROLLER_CONDITIONAL;


    public List<ETHERNET_COMMUNICATION_CONTROLLER_CONDITIONAL> ETHERNET_COMMUNICATION_CONTROLLER_CONDITIONAL
    {
      get
      {
        return m_ETHERNET_COMMUNICATION_CONTROLLER_CONDITIONAL;
      }
      set
      {
        m_ETHERNET_COMMUNICATION_CONTROLLER_CONDITIONAL = value;
      }
    }

    /// <summary>
    /// Writes the element even when the list is null or empty, giving a bare start and end tag
    /// pair; null entries in the list are skipped.
    /// </summary>
    public void ToXml ( XmlStreamWriter sbXml, string sTag )
    {
      // Space is reserved up front because the start tag is then written piece by piece.
      int iLen = 5 + sTag.Length;
      sbXml.Reserve ( (uint) iLen );

      sbXml.Write ( '<' );
      sbXml.Write ( sTag );
      sbXml.Write ( '>', '\r', '\n' );

      if ( m_ETHERNET_COMMUNICATION_CONTROLLER_CONDITIONAL != null )
      {
        foreach ( var elem in m_ETHERNET_COMMUNICATION_CONTROLLER_CONDITIONAL )
        {
          if ( elem != null )
          {
            elem.ToXml ( sbXml, "ETHERNET-COMMUNICATION-CONTROLLER-CONDITIONAL", "ETHERNET-COMMUNICATION-CONTROLLER-CONDITIONAL" );
          }
        }
      }

      sbXml.EndTag ( sTag );
      sbXml.Write ( '\r', '\n' );
    }

    /// <summary>
    /// Parses a whole element from a string; the scanner is disposed when parsing ends, and the
    /// end-tag flag is dropped because no enclosing element needs it.
    /// </summary>
    public static ETHERNET_COMMUNICATION_CONTROLLERETHERNET_COMMUNICATION_CONTROLLER_VARIANTS FromXml ( string sXml )
    {
      using ( XmlScanner stream = new XmlScanner ( sXml, "ETHERNET-COMMUNICATION-CONTROLLER-VARIANTS", false ) )
      {
        return FromXmlIntern ( stream, out bool bDummy );
      }
    }

    /// <summary>
    /// Expects the cursor just after the element's name inside its start tag. bScanEndTag comes
    /// back true when the element has a body, so the caller must match and consume its closing tag,
    /// and false when FindEndOfTag reports none, in which case no children are read.
    /// </summary>
    internal unsafe static ETHERNET_COMMUNICATION_CONTROLLERETHERNET_COMMUNICATION_CONTROLLER_VARIANTS FromXmlIntern ( XmlScanner s, out bool bScanEndTag )
    {
      ETHERNET_COMMUNICATION_CONTROLLERETHERNET_COMMUNICATION_CONTROLLER_VARIANTS Z = new ETHERNET_COMMUNICATION_CONTROLLERETHERNET_COMMUNICATION_CONTROLLER_VARIANTS ( );

      bScanEndTag = true;

      // A '>' straight after the name closes the start tag; otherwise FindEndOfTag scans past
      // whatever follows and decides whether a body exists.
      if ( s.xPos[ s.uPos ] == '>' )
      {
        s.uPos ++;
      }
      else
      {
        bScanEndTag = s.FindEndOfTag ( );
      }

      if ( bScanEndTag )
      {
        // The child tag name is recorded at the next depth for the length of the loop, and the
        // depth is restored after it, so nested parsing sees the expected name.
        s.xDepth ++;
        s.xTags[ s.xDepth ] = "ETHERNET-COMMUNICATION-CONTROLLER-CONDITIONAL";

        while ( true )
        {
          s.SkipWhiteSpace ( );
          // 47 chars are requested: the 46 chars of the start-tag literal that the unsafe reads
          // below touch, plus one more.
          s.ReserveRead ( 47 );

          // Each XOR against a fixed value is zero only where the chars match, so the OR of all of
          // them is zero only when every chunk matches. Any mismatch or a ClosedRead failure ends
          // the loop, which is how the parent's closing tag or any other element stops the scan.
          if (*( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos ) != '<' || *( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos + 1 ) != 'E' || ( (*(long*)( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos + 1 ) ^ (long) 19422082636185669) | (*(long*)( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos + 5 ) ^ (long) 23644194401550418) | (*(long*)( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos + 9 ) ^ (long) 21673912513527853) | (*(long*)( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos + 13 ) ^ (long) 20548008312897613) | (*(long*)( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos + 17 ) ^ (long) 20548034081390659) | (*(long*)( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos + 21 ) ^ (long) 18859016718254159) | (*(long*)( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos + 25 ) ^ (long) 23081308872638543) | (*(long*)( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos + 29 ) ^ (long) 19422099815530575) | (*(long*)( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos + 33 ) ^ (long) 22236810925899858) | (*(long*)( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos + 37 ) ^ (long) 23644211580764238) | (*(long*)( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos + 41 ) ^ (long) 18296208498819145) | (long) ( *(short*) ( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos + 45 ) ^ 76 ) ) != (long) 0 || !s.ClosedRead ( (uint) "<ETHERNET-COMMUNICATION-CONTROLLER-CONDITIONAL".Length ) )
          {
            break;
          }
          // Moves the cursor past the tag name, so the child parser starts where this method
          // itself expects to start.
          s.uPos += (uint) "<ETHERNET-COMMUNICATION-CONTROLLER-CONDITIONAL".Length;

          if ( Z.m_ETHERNET_COMMUNICATION_CONTROLLER_CONDITIONAL == null )
          {
            Z.m_ETHERNET_COMMUNICATION_CONTROLLER_CONDITIONAL = new List<ETHERNET_COMMUNICATION_CONTROLLER_CONDITIONAL> ( );
          }
          // The child reports through bHadEndTag whether it had a body, and only then is its
          // closing tag left to consume here.
          Z.m_ETHERNET_COMMUNICATION_CONTROLLER_CONDITIONAL.Add ( ValreRex.ASLL.ETHERNET_COMMUNICATION_CONTROLLER_CONDITIONAL.FromXmlIntern ( s, out bool bHadEndTag ) );
          if ( bHadEndTag )
          {
            // 48 chars cover the 47-char closing-tag literal and the '>' checked after it.
            s.ReserveRead ( 48 );
            // The same XOR scheme checks the closing tag, but here a mismatch throws instead of
            // ending the loop.
            if ( ( (long) ( *(int*) ( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos ) ^ (int) 3080252 ) | (*(long*)( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos + 2 ) ^ (long) 19422082636185669) | (*(long*)( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos + 6 ) ^ (long) 23644194401550418) | (*(long*)( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos + 10 ) ^ (long) 21673912513527853) | (*(long*)( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos + 14 ) ^ (long) 20548008312897613) | (*(long*)( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos + 18 ) ^ (long) 20548034081390659) | (*(long*)( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos + 22 ) ^ (long) 18859016718254159) | (*(long*)( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos + 26 ) ^ (long) 23081308872638543) | (*(long*)( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos + 30 ) ^ (long) 19422099815530575) | (*(long*)( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos + 34 ) ^ (long) 22236810925899858) | (*(long*)( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos + 38 ) ^ (long) 23644211580764238) | (*(long*)( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos + 42 ) ^ (long) 18296208498819145) | (long) ( *(short*) ( ( (char*) s.xPos.Handle.ToPointer ( ) ) + s.uPos + 46 ) ^ 76 ) ) != (long) 0 )
            {
              s.ThrowErrorExpectedEndTag ( "ETHERNET-COMMUNICATION-CONTROLLER-CONDITIONAL" );
            }
            s.uPos += (uint) "</ETHERNET-COMMUNICATION-CONTROLLER-CONDITIONAL".Length;

            // The '>' must follow the name directly, so whitespace before it in a closing tag
            // throws.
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

        if ( Z.m_ETHERNET_COMMUNICATION_CONTROLLER_CONDITIONAL != null )
        {
          // Drops spare list capacity once no more children can be added.
          Z.m_ETHERNET_COMMUNICATION_CONTROLLER_CONDITIONAL.TrimExcess ( );
        }
        
        s.xDepth --;
        s.SkipWhiteSpace ( );
      }
      else
      {
        // An element with no body has nothing to parse, so the object keeps a null list.
        s.SkipWhiteSpace ( );
      }

      return Z;
    }
  }
}
