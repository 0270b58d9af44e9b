/*
 * Converts a SHORT-NAME-FRAGMENTS element, which holds a list of SHORT-NAME-FRAGMENT children, to
 * and from XML text. Writing emits the start tag, hands each non-null child to its own ToXml on
 * the same writer, then closes the tag. Reading wraps the string in a scanner stream and walks it
 * in place. Child start tags are matched by comparing raw UTF-16 memory, each child is parsed by
 * SHORT_NAME_FRAGMENT.FromXml__SHORT_NAME_FRAGMENT, and its closing tag is consumed here. Parent
 * and child share the stream position, and an out bool tells the caller whether a closing tag
 * remains to be scanned.
 */
using XmlToObjectStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_J_1939_SPNSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
  public partial class DIAGNOSTIC_J_1939_SPNSHORT_NAME_FRAGMENTS
  {
    #region STARTOF: Local member variables
    /// <summary>
    /// Stays null until the first child is read or assigned, and a null list serializes as an
    /// element with no children.
    /// </summary>
    protected System.Collections.Generic.List
      <SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

    #region STARTOF: Property declaration of SHORT_NAME_FRAGMENT
    public System.Collections.Generic.List
      <SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
      get { return m_SHORT_NAME_FRAGMENT; }
      set { m_SHORT_NAME_FRAGMENT = value; }
    }
    #endregion ENDOF:   Property declaration of SHORT_NAME_FRAGMENT
    #endregion ENDOF:   Local member variables


    #region STARTOF: ToXML generated code
    //---------------------------------------------------------------------
    public void ToXml( XmlStreamWriter sbXml,
                       string sTag )
    {
      // Called at the start of both public entry points, before any writing or reading.
      XML_TO_OBJECT_OPTIMIZER.CalibrationFinished();

      #region STARTOF: Process This Element
      ToXml__DIAGNOSTIC_J_1939_SPNSHORT_NAME_FRAGMENTS( sbXml,
                                                       sTag );
      // The line break follows only the outermost element; the internal writer ends right after
      // '>', so nested calls control their own spacing.
      sbXml.Add( '\r', '\n' );
      #endregion ENDOF:   Process This Element

      return;
    }

    #region STARTOF: ToXml__DIAGNOSTIC_J_1939_SPNSHORT_NAME_FRAGMENTS
    //---------------------------------------------------------------------
    internal void ToXml__DIAGNOSTIC_J_1939_SPNSHORT_NAME_FRAGMENTS( XmlStreamWriter sbXml,
                                                                   string sTag )
    {
      #region STARTOF: Ensure Memory Block
#pragma warning disable RS0030 // Do not use banned APIs
      unsafe
#pragma warning restore RS0030 // Do not use banned APIs
      {
        int nMemoryRequired;
        // For example, a tag "SHORT-NAME-FRAGMENTS" of 20 characters reserves 25.
        nMemoryRequired = 5 + sTag.Length; // '<' + sTag + '>' + CR + LF + NUL

        sbXml.EnsureFreeSpaceLeft( (uint) nMemoryRequired ); // '<' + sTag + '>' + CR + LF + NUL
      }

      #endregion ENDOF:   Ensure Memory Block

      #region STARTOF: Put Start Tag
      sbXml.Add( '<' );
      sbXml.Add( sTag );

      // The line break after the start tag puts the first child on its own line.
      sbXml.Add( '>', '\r', '\n' );
      #endregion ENDOF:   Put Start Tag

      #region STARTOF: Process Local Member Variables
      if( m_SHORT_NAME_FRAGMENT != null )
      {
        foreach( SHORT_NAME_FRAGMENT obj in m_SHORT_NAME_FRAGMENT )
        {
          if( obj != null )
          {
            // Null entries are skipped, so fewer children can be written than the list holds.
            obj.ToXml( sbXml,
                       "SHORT-NAME-FRAGMENT",
                       "SHORT-NAME-FRAGMENT" );
          }
        }
      }
      #endregion ENDOF:   Process Local Member Variables

      #region STARTOF: Put End Tag
      sbXml.Add( "</" ); // No need to check available memory; we have been there 'recently'
      sbXml.Add( sTag );
      sbXml.Add( '>' );
      #endregion ENDOF:   Put End Tag

      return;
    }
    #endregion ENDOF:   ToXml__DIAGNOSTIC_J_1939_SPNSHORT_NAME_FRAGMENTS
    #endregion ENDOF:   ToXML generated code

    #region STARTOF: FromXML generated code
    //---------------------------------------------------------------------
    public static DIAGNOSTIC_J_1939_SPNSHORT_NAME_FRAGMENTS FromXml( string sXml )
    {
      XML_TO_OBJECT_OPTIMIZER.CalibrationFinished();

      // The stream is disposed when parsing returns, and the end-tag flag from the root is not
      // used.
      using( XmlToObjectStream s = new XmlToObjectStream( sXml, "SHORT-NAME-FRAGMENTS", false ) )
      {
        return FromXml__DIAGNOSTIC_J_1939_SPNSHORT_NAME_FRAGMENTS( s,
                                                                  out bool bScanEndTag );
      }
    }

    #region STARTOF: FromXml_DIAGNOSTIC_J_1939_SPNSHORT_NAME_FRAGMENTS
    //---------------------------------------------------------------------
    internal static unsafe DIAGNOSTIC_J_1939_SPNSHORT_NAME_FRAGMENTS FromXml__DIAGNOSTIC_J_1939_SPNSHORT_NAME_FRAGMENTS( XmlToObjectStream s,
                                                                                                                         out bool bScanEndTag )
    {
      DIAGNOSTIC_J_1939_SPNSHORT_NAME_FRAGMENTS obj_DIAGNOSTIC_J_1939_SPNSHORT_NAME_FRAGMENTS
        = new DIAGNOSTIC_J_1939_SPNSHORT_NAME_FRAGMENTS();

      #region STARTOF: Start Tag Processing
      // Stays true when the start tag closes with a plain '>', meaning children and a closing tag
      // follow.
      bScanEndTag = true;

      if( s.CharBuffer[s.ReadPosition] == (char) 0x003E ) // '>'
      {
        s.Position_Unicode++;
      }
      else
      {
        // The helper decides the flag when the next character is not '>'; a false result takes the
        // else branch below and returns the empty object.
        bScanEndTag = s.MoveOverStartOnlyTagEnd();
      }

      if( bScanEndTag == true )
      {
        #region STARTOF: BIG WHILE
        // Ends in an unconditional break, so the body runs exactly once.
        for( ; ; )
        {
          #region STARTOF: Handle a SHORT-NAME-FRAGMENT tag
          // Pushed before the children are scanned and popped after the loop, so the stream's name
          // list reflects the current nesting.
          s.ElementNameListAdd( "SHORT-NAME-FRAGMENT" );

          // Each pass reads one child; the first text that is not a matching start tag ends the
          // loop and leaves the position on it, normally the parent's closing tag.
          for( ; ; )
          {
            s.SkipBlank();
            // One more than the 20-character pattern, so the character after the name can also be
            // read.
            s.EnsureCharactersAvailable( 21 );
            // ==> s.IsX( "<SHORT-NAME-FRAGMENT", 20, 0 )
            if( ( s.CharBuffer[s.ReadPosition] == (char) 0x003C ) // '<'
                &&
                ( s.CharBuffer[s.ReadPosition + 1] == (char) 0x0053 ) // 'S'
                &&
                ( ( ( *(long*) ( (byte*) s.DataPtr_Unicode + ( s.Position_Unicode + 1 ) * 2 ) - 0x0052004F00480053L ) | // SHOR
                    ( *(long*) ( (byte*) s.DataPtr_Unicode + ( s.Position_Unicode + 5 ) * 2 ) - 0x0041004E002D0054L ) | // T-NA
                    ( *(long*) ( (byte*) s.DataPtr_Unicode + ( s.Position_Unicode + 9 ) * 2 ) - 0x0046002D0045004DL ) | // ME-F
                    ( *(long*) ( (byte*) s.DataPtr_Unicode + ( s.Position_Unicode + 13 ) * 2 ) - 0x004D004700410052L ) | // RAGM
                    (long) ( *(uint*) ( (byte*) s.DataPtr_Unicode + ( s.Position_Unicode + 17 ) * 2 ) - 0x004E0045U ) | // EN
                    (long) ( *(ushort*) ( (byte*) s.DataPtr_Unicode + ( s.Position_Unicode + 19 ) * 2 ) - 0x0054 ) ) == 0L ) // T
                &&
                ( s.AreThereXCharactersLeft( 20 ) == true )
              )
            {
              // The child parser starts just past the element name, at the '>' or the attributes
              // of its start tag.
              s.Position_Unicode += 20;

              // Creating the list lazily keeps it null when no child is found.
              if( obj_DIAGNOSTIC_J_1939_SPNSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null )
              {
                obj_DIAGNOSTIC_J_1939_SPNSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
              }

              obj_DIAGNOSTIC_J_1939_SPNSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml__SHORT_NAME_FRAGMENT( s,
                                                                                                                                                    out bool bScanChildEndTag ) );

              if( bScanChildEndTag == true )
              {
                // Covers the 21 characters of the closing name plus the one after it.
                s.EnsureCharactersAvailable( 22 );
                // ==> s.IsX( "</SHORT-NAME-FRAGMENT", 21, 0 )
                if( ( (long) ( *(uint*) ( (byte*) s.DataPtr_Unicode + s.Position_Unicode * 2 ) - 0x002F003CU ) | // </
                      ( *(long*) ( (byte*) s.DataPtr_Unicode + ( s.Position_Unicode + 2 ) * 2 ) - 0x0052004F00480053L ) | // SHOR
                      ( *(long*) ( (byte*) s.DataPtr_Unicode + ( s.Position_Unicode + 6 ) * 2 ) - 0x0041004E002D0054L ) | // T-NA
                      ( *(long*) ( (byte*) s.DataPtr_Unicode + ( s.Position_Unicode + 10 ) * 2 ) - 0x0046002D0045004DL ) | // ME-F
                      ( *(long*) ( (byte*) s.DataPtr_Unicode + ( s.Position_Unicode + 14 ) * 2 ) - 0x004D004700410052L ) | // RAGM
                      (long) ( *(uint*) ( (byte*) s.DataPtr_Unicode + ( s.Position_Unicode + 18 ) * 2 ) - 0x004E0045U ) | // EN
                      (long) ( *(ushort*) ( (byte*) s.DataPtr_Unicode + ( s.Position_Unicode + 20 ) * 2 ) - 0x0054 ) ) // T
                      != 0L
                    )
                {
                  // Called only when the next 21 characters differ from the expected closing name.
                  s.SkipEndTag( "SHORT-NAME-FRAGMENT" );
                }

                // Afterwards the position rests on what follows the name, normally '>'.
                s.Position_Unicode += 21; // '</SHORT-NAME-FRAGMENT'

                // A plain '>' is stepped over directly; anything else, such as blanks before it,
                // goes to the helper.
                if( s.CharBuffer[s.ReadPosition] == (char) 0x003E ) // '>'
                {
                  s.Position_Unicode++;
                }
                else
                {
                  s.MoveOverEndTagEnd();
                }
              }
            }
            else // Found the end of the tag
            {
              break;
            }
          }
          // Finished with SHORT-NAME-FRAGMENT tag
          #endregion ENDOF:   Handle a SHORT-NAME-FRAGMENT tag
          break;
        }

        if( obj_DIAGNOSTIC_J_1939_SPNSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null )
        {
          // Shrinks the capacity to the number of children read.
          obj_DIAGNOSTIC_J_1939_SPNSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
        }

        s.ElementNameListRemove();
        // Leaves the position on the next markup, normally the parent's closing tag, for the
        // caller to check.
        s.SkipBlank();

        #endregion ENDOF:   BIG WHILE
      }
      else
      {
        // With no children to read, only blanks are skipped and the object keeps a null list.
        s.SkipBlank();
      }
      #endregion ENDOF:   Start Tag Processing

      return obj_DIAGNOSTIC_J_1939_SPNSHORT_NAME_FRAGMENTS;
    }
    #endregion ENDOF:   FromXml_DIAGNOSTIC_J_1939_SPNSHORT_NAME_FRAGMENTS

    #endregion ENDOF:   FromXML generated code
  }
}
