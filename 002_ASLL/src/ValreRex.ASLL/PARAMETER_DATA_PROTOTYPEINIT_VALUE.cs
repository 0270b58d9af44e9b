/*
 * Holds one init-value choice among twelve value-specification kinds in m_Choice and converts it
 * to and from XML text. ToXml wraps ToXml_DEFAULT, which writes the begin tag, the child element
 * for whichever listed type m_Choice is, and then the end tag. FromXml creates a scanner over a
 * string and hands it to FromXml_DEFAULT. That method tests the twelve child tags once each, in a
 * fixed order, at the scanner's current position. It lets the matching type parse the body and
 * then consumes that child's end tag. Parsing moves the scanner's shared _POS, _DEPTH_ and
 * _DESCENDANCE_ state, and each candidate test restores _DEPTH_ before the next one starts.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PARAMETER_DATA_PROTOTYPEINIT_VALUE;
using System;
using System.Xml;
using System.Xml.XPath;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  /// <note>
  /// UML TYPE: CodeXOROperator
  /// </note>
  /// <summary type="group">
  /// Possible value specifications for the initialization arguments.
  /// </summary>    
  public partial class PARAMETER_DATA_PROTOTYPEINIT_VALUE
  {
    #region Constructor
    #region Variables
    /// <summary>
    /// Possible value specifications for the initialization arguments.
    /// </summary>        
    protected ARObjectBase m_Choice;
    #endregion

    #region properties
    /// <summary>
    /// Possible value specifications for the initialization arguments.
    /// </summary>        
    public ARObjectBase Choice
    {
      get
      {
        return this.m_Choice;
      }
      set
      {
        // Any ARObjectBase is accepted here. ToXml_DEFAULT writes a child only for the twelve
        // types it tests, so a null value or any other type gives an element holding just its
        // begin and end tags.
        this.m_Choice = value;
      }
    }
    #endregion
    #endregion

    #region Serialization
    /// <summary>
    /// Serialize object as XML representation.
    /// </summary>
    /// <param name="sbXml">String builder that will contain XML output.</param>
    /// <param name="sTag">Element tag.</param>
    public void ToXml( XmlStreamWriter sbXml, string sTag )
    {
      // Runs before any output is written, as FromXml also does before scanning.
      LibraryInit.Ensure();
      // The trailing line break is added only by this public entry; ToXml_DEFAULT stops right
      // after the end tag.
      ToXml_DEFAULT( sbXml, sTag);
      sbXml.Write( '\r', '\n' );
      return;
    }

    /// <summary>
    /// Writes the begin tag, the matching child and the end tag, with sTag naming the outer element
    /// while each child gets its own fixed name. The space reserved up front is 5 plus the tag
    /// length, so for sTag "INIT-VALUE" (10 characters) it is 15.
    /// </summary>
    internal void ToXml_DEFAULT( XmlStreamWriter sbXml, string sTag )
    {
      // Element tag length for ending tag processing.
      uint uiLength = 5 + (uint)sTag.Length;
      
      // Ensure space for begin/end tag at once.
      sbXml.EnsureXmlText( uiLength );

      // Begin tag.
      sbXml.Write( '<' );
      sbXml.Write( sTag );
      // The begin tag is always followed by a line break, even when m_Choice produces no child.
      sbXml.Write( '>', '\r', '\n' );      

      // Element content.
      APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION _ApplicationAssocMapValueSpecification_ = this.m_Choice as APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION;
      // Each kind is tested with its own if rather than an else chain. The as cast yields null
      // unless m_Choice is of that type, so a null m_Choice skips every block, and each cast that
      // succeeds writes its element.
      if( _ApplicationAssocMapValueSpecification_ != null )
      {
        // Child element names are the type names with underscores turned into hyphens, and the
        // same name is passed for both string arguments of the child's ToXml.
        _ApplicationAssocMapValueSpecification_.ToXml( sbXml, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION" ); ;
      }
      APPLICATION_RULE_BASED_VALUE_SPECIFICATION _ApplicationRuleBasedValueSpecification_ = this.m_Choice as APPLICATION_RULE_BASED_VALUE_SPECIFICATION;
      if( _ApplicationRuleBasedValueSpecification_ != null )
      {
        _ApplicationRuleBasedValueSpecification_.ToXml( sbXml, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", "APPLICATION-RULE-BASED-VALUE-SPECIFICATION" ); ;
      }
      APPLICATION_VALUE_SPECIFICATION _ApplicationValueSpecification_ = this.m_Choice as APPLICATION_VALUE_SPECIFICATION;
      if( _ApplicationValueSpecification_ != null )
      {
        _ApplicationValueSpecification_.ToXml( sbXml, "APPLICATION-VALUE-SPECIFICATION", "APPLICATION-VALUE-SPECIFICATION" ); ;
      }
      ARRAY_VALUE_SPECIFICATION _ArrayValueSpecification_ = this.m_Choice as ARRAY_VALUE_SPECIFICATION;
      if( _ArrayValueSpecification_ != null )
      {
        _ArrayValueSpecification_.ToXml( sbXml, "ARRAY-VALUE-SPECIFICATION", "ARRAY-VALUE-SPECIFICATION" ); ;
      }
      COMPOSITE_RULE_BASED_VALUE_SPECIFICATION _CompositeRuleBasedValueSpecification_ = this.m_Choice as COMPOSITE_RULE_BASED_VALUE_SPECIFICATION;
      if( _CompositeRuleBasedValueSpecification_ != null )
      {
        _CompositeRuleBasedValueSpecification_.ToXml( sbXml, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION" ); ;
      }
      CONSTANT_REFERENCE _ConstantReference_ = this.m_Choice as CONSTANT_REFERENCE;
      if( _ConstantReference_ != null )
      {
        _ConstantReference_.ToXml( sbXml, "CONSTANT-REFERENCE", "CONSTANT-REFERENCE" ); ;
      }
      NOT_AVAILABLE_VALUE_SPECIFICATION _NotAvailableValueSpecification_ = this.m_Choice as NOT_AVAILABLE_VALUE_SPECIFICATION;
      if( _NotAvailableValueSpecification_ != null )
      {
        _NotAvailableValueSpecification_.ToXml( sbXml, "NOT-AVAILABLE-VALUE-SPECIFICATION", "NOT-AVAILABLE-VALUE-SPECIFICATION" ); ;
      }
      NUMERICAL_RULE_BASED_VALUE_SPECIFICATION _NumericalRuleBasedValueSpecification_ = this.m_Choice as NUMERICAL_RULE_BASED_VALUE_SPECIFICATION;
      if( _NumericalRuleBasedValueSpecification_ != null )
      {
        _NumericalRuleBasedValueSpecification_.ToXml( sbXml, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION" ); ;
      }
      NUMERICAL_VALUE_SPECIFICATION _NumericalValueSpecification_ = this.m_Choice as NUMERICAL_VALUE_SPECIFICATION;
      if( _NumericalValueSpecification_ != null )
      {
        _NumericalValueSpecification_.ToXml( sbXml, "NUMERICAL-VALUE-SPECIFICATION", "NUMERICAL-VALUE-SPECIFICATION" ); ;
      }
      RECORD_VALUE_SPECIFICATION _RecordValueSpecification_ = this.m_Choice as RECORD_VALUE_SPECIFICATION;
      if( _RecordValueSpecification_ != null )
      {
        _RecordValueSpecification_.ToXml( sbXml, "RECORD-VALUE-SPECIFICATION", "RECORD-VALUE-SPECIFICATION" ); ;
      }
      REFERENCE_VALUE_SPECIFICATION _ReferenceValueSpecification_ = this.m_Choice as REFERENCE_VALUE_SPECIFICATION;
      if( _ReferenceValueSpecification_ != null )
      {
        _ReferenceValueSpecification_.ToXml( sbXml, "REFERENCE-VALUE-SPECIFICATION", "REFERENCE-VALUE-SPECIFICATION" ); ;
      }
      // This is the last kind checked; after it the end tag is written whether or not any block
      // ran.
      TEXT_VALUE_SPECIFICATION _TextValueSpecification_ = this.m_Choice as TEXT_VALUE_SPECIFICATION;
      if( _TextValueSpecification_ != null )
      {
        _TextValueSpecification_.ToXml( sbXml, "TEXT-VALUE-SPECIFICATION", "TEXT-VALUE-SPECIFICATION" ); ;
      }
          
      // End tag.      
      sbXml.WriteETag( sTag );
            
      return;
    }

    /// <summary>
    /// Deserialize object from XML representation.
    /// </summary>
    /// <param name="sXml">XML representation.</param>
    /// <returns>Object.</returns>
    public static PARAMETER_DATA_PROTOTYPEINIT_VALUE FromXml( string sXml )
    {
      LibraryInit.Ensure();
      // The scanner is created over sXml with the name INIT-VALUE and is disposed by the using
      // block once parsing returns or throws.
      using( XmlScan xs = new XmlScan( sXml, "INIT-VALUE", false ) )
      {
        bool bScanEndTag;
        // The out flag is not used here, so the caller receives only the parsed object.
        return FromXml_DEFAULT( xs, out bScanEndTag );
      }
    }

    /// <summary>
    /// Compares the XML text at the current scan position plus offset with the given text.
    /// </summary>
    /// <param name="xs">XML scanner.</param>
    /// <param name="uiOffset">Offset from the current scan position.</param>
    /// <param name="sText">Expected text.</param>
    /// <returns>True if the text matches.</returns>
    private static unsafe bool _IsText( XmlScan xs, uint uiOffset, string sText )
    {
      // Characters are read straight from the scanner's buffer at _POS plus uiOffset, and this
      // loop does no length check. Callers therefore call EnsureXmlText first with a count
      // covering uiOffset plus the text length; every call in this file passes offset 0 right
      // after such a call.
      char* pText = (char*)( xs._POINTER_ + xs._POS + uiOffset );
      for( int i = 0; i < sText.Length; ++i )
      {
        // Returns false at the first differing character.
        if( pText[ i ] != sText[ i ] )
        {
          return false;
        }
      }
      // All characters matched. This is a prefix test only, so text after sText is not examined
      // here.
      return true;
    }

    /// <summary>
    /// Expects _POS to sit just after the element's tag name, which is how this method leaves it
    /// for its children before calling their FromXml_DEFAULT. It always returns a new object. It
    /// sets bScanEndTag to tell the caller whether an end tag still has to be consumed, and the
    /// child blocks below check an end tag only when their flag is true.
    /// </summary>
    internal static unsafe PARAMETER_DATA_PROTOTYPEINIT_VALUE FromXml_DEFAULT( XmlScan xs, out bool bScanEndTag )
    {
      PARAMETER_DATA_PROTOTYPEINIT_VALUE _PARAMETER_DATA_PROTOTYPEINIT_VALUE_ = new PARAMETER_DATA_PROTOTYPEINIT_VALUE();      
      // Defaults to true so that the fast path below, where '>' ends the begin tag, reports that
      // content and an end tag follow.
      bScanEndTag = true;

      // End of begin tag.
      if( xs._POINTER_[ xs._POS ] == '>' )
      {
        // Consumes the '>' so that _POS points at the first content character, where the first
        // candidate test begins.
        ++xs._POS;
      }
      else
      {
        // Any other character is left to _TrimScan_, whose result decides whether content and an
        // end tag follow. When it returns false, no child is read and Choice stays null.
        bScanEndTag = xs._TrimScan_( );
      }

      if( bScanEndTag )
      {
        xs._Init( );

        // Holds the one parsed choice and is what the ambiguity checks test. It stays null when
        // none of the twelve tags is found at the tested positions.
        ARObjectBase _Element_ = null;

        // APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION
        xs._DEPTH_ += 1;
        // The candidate's name is stored one level deeper in _DESCENDANCE_ while it is tested and
        // parsed. The matching decrement after the block keeps _DEPTH_ balanced whether or not the
        // tag matched.
        xs._DESCENDANCE_[ xs._DEPTH_ ] = "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION";
        // 43 characters are needed: '<' plus the 41-character name makes 42, and one more covers
        // the position handed to _IsTagNameEnd(42).
        xs.EnsureXmlText( 43 );

        // A match needs both the 42-character prefix and a true result from _IsTagNameEnd at the
        // position just past that prefix.
        if( _IsText( xs, 0, "<APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION" ) && xs._IsTagNameEnd( 42 ) )
        {
          // Tag name is correct.
          xs._POS += 42;

          // Only one choice is allowed.
          if( _Element_ != null )
          {
            // Reached only when a candidate tested earlier in this sequence has already filled
            // _Element_.
            throw new XmlScanException( Error.ElementIsAmbiguous, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", xs._FILE_ );
          }

          bool bScanEndTag_1;
          // The child parser starts with _POS right after its tag name and reports through
          // bScanEndTag_1 whether its end tag still needs scanning.
          _Element_ = APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.FromXml_DEFAULT( xs, out bScanEndTag_1 );

          // End tag (only if needed).
          if( bScanEndTag_1 )
          {
            // 44 is '</' plus the 41-character name (43), plus one character for the '>' test
            // below.
            xs.EnsureXmlText( 44 );

            // Test: </APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION>
            if( !_IsText( xs, 0, "</APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION" ) )
            {
              // A mismatch is reported through the scanner with the expected element name.
              xs._ScanAppendElementError( "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION" );
            }

            // Skips the 43 characters of '</' and the name, leaving _POS on the character after
            // the name.
            xs._POS += 43;
            // A '>' right there closes the tag at once; anything else is handed to _ScanETagEnd to
            // finish the end tag.
            if( xs._POINTER_[ xs._POS ] == '>' )
            {
              ++xs._POS;
            }
            else
            {
              xs._ScanETagEnd( );
            }
          }
        }
        // Pops the name stored above before the next candidate is tested.
        xs._DEPTH_ -= 1;

        // APPLICATION-RULE-BASED-VALUE-SPECIFICATION
        xs._DEPTH_ += 1;
        xs._DESCENDANCE_[ xs._DEPTH_ ] = "APPLICATION-RULE-BASED-VALUE-SPECIFICATION";
        xs.EnsureXmlText( 44 );

        // Tested at the position the previous block left: past the first element if it matched,
        // unchanged otherwise.
        if( _IsText( xs, 0, "<APPLICATION-RULE-BASED-VALUE-SPECIFICATION" ) && xs._IsTagNameEnd( 43 ) )
        {
          // Tag name is correct.
          xs._POS += 43;

          // Only one choice is allowed.
          if( _Element_ != null )
          {
            throw new XmlScanException( Error.ElementIsAmbiguous, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", xs._FILE_ );
          }

          bool bScanEndTag_2;
          // Like every candidate, this one fills the shared _Element_ from its own type's
          // FromXml_DEFAULT.
          _Element_ = APPLICATION_RULE_BASED_VALUE_SPECIFICATION.FromXml_DEFAULT( xs, out bScanEndTag_2 );

          // End tag (only if needed).
          if( bScanEndTag_2 )
          {
            xs.EnsureXmlText( 45 );

            // Test: </APPLICATION-RULE-BASED-VALUE-SPECIFICATION>
            if( !_IsText( xs, 0, "</APPLICATION-RULE-BASED-VALUE-SPECIFICATION" ) )
            {
              xs._ScanAppendElementError( "APPLICATION-RULE-BASED-VALUE-SPECIFICATION" );
            }

            xs._POS += 44;
            if( xs._POINTER_[ xs._POS ] == '>' )
            {
              ++xs._POS;
            }
            else
            {
              xs._ScanETagEnd( );
            }
          }
        }
        xs._DEPTH_ -= 1;

        // APPLICATION-VALUE-SPECIFICATION
        xs._DEPTH_ += 1;
        xs._DESCENDANCE_[ xs._DEPTH_ ] = "APPLICATION-VALUE-SPECIFICATION";
        xs.EnsureXmlText( 33 );

        // '<' plus the 31-character name is 32 characters, so 33 are ensured for the tag-end check
        // at offset 32.
        if( _IsText( xs, 0, "<APPLICATION-VALUE-SPECIFICATION" ) && xs._IsTagNameEnd( 32 ) )
        {
          // Tag name is correct.
          xs._POS += 32;

          // Only one choice is allowed.
          if( _Element_ != null )
          {
            throw new XmlScanException( Error.ElementIsAmbiguous, "APPLICATION-VALUE-SPECIFICATION", xs._FILE_ );
          }

          bool bScanEndTag_3;
          _Element_ = APPLICATION_VALUE_SPECIFICATION.FromXml_DEFAULT( xs, out bScanEndTag_3 );

          // End tag (only if needed).
          if( bScanEndTag_3 )
          {
            xs.EnsureXmlText( 34 );

            // Test: </APPLICATION-VALUE-SPECIFICATION>
            if( !_IsText( xs, 0, "</APPLICATION-VALUE-SPECIFICATION" ) )
            {
              xs._ScanAppendElementError( "APPLICATION-VALUE-SPECIFICATION" );
            }

            // 33 is the length of '</APPLICATION-VALUE-SPECIFICATION'. Every end tag here uses the
            // same skip, then the same '>' check, with its own length.
            xs._POS += 33;
            if( xs._POINTER_[ xs._POS ] == '>' )
            {
              ++xs._POS;
            }
            else
            {
              xs._ScanETagEnd( );
            }
          }
        }
        xs._DEPTH_ -= 1;

        // ARRAY-VALUE-SPECIFICATION
        xs._DEPTH_ += 1;
        xs._DESCENDANCE_[ xs._DEPTH_ ] = "ARRAY-VALUE-SPECIFICATION";
        xs.EnsureXmlText( 27 );

        // The pattern is the same with shorter counts: '<' plus the 25-character name is 26, so 27
        // characters are ensured; the end tag is 27 long, with 28 ensured.
        if( _IsText( xs, 0, "<ARRAY-VALUE-SPECIFICATION" ) && xs._IsTagNameEnd( 26 ) )
        {
          // Tag name is correct.
          xs._POS += 26;

          // Only one choice is allowed.
          if( _Element_ != null )
          {
            throw new XmlScanException( Error.ElementIsAmbiguous, "ARRAY-VALUE-SPECIFICATION", xs._FILE_ );
          }

          bool bScanEndTag_4;
          _Element_ = ARRAY_VALUE_SPECIFICATION.FromXml_DEFAULT( xs, out bScanEndTag_4 );

          // End tag (only if needed).
          if( bScanEndTag_4 )
          {
            xs.EnsureXmlText( 28 );

            // Test: </ARRAY-VALUE-SPECIFICATION>
            if( !_IsText( xs, 0, "</ARRAY-VALUE-SPECIFICATION" ) )
            {
              xs._ScanAppendElementError( "ARRAY-VALUE-SPECIFICATION" );
            }

            xs._POS += 27;
            if( xs._POINTER_[ xs._POS ] == '>' )
            {
              ++xs._POS;
            }
            else
            {
              xs._ScanETagEnd( );
            }
          }
        }
        xs._DEPTH_ -= 1;

        // COMPOSITE-RULE-BASED-VALUE-SPECIFICATION
        xs._DEPTH_ += 1;
        xs._DESCENDANCE_[ xs._DEPTH_ ] = "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION";
        xs.EnsureXmlText( 42 );

        if( _IsText( xs, 0, "<COMPOSITE-RULE-BASED-VALUE-SPECIFICATION" ) && xs._IsTagNameEnd( 41 ) )
        {
          // Tag name is correct.
          xs._POS += 41;

          // Only one choice is allowed.
          if( _Element_ != null )
          {
            throw new XmlScanException( Error.ElementIsAmbiguous, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", xs._FILE_ );
          }

          bool bScanEndTag_5;
          _Element_ = COMPOSITE_RULE_BASED_VALUE_SPECIFICATION.FromXml_DEFAULT( xs, out bScanEndTag_5 );

          // End tag (only if needed).
          if( bScanEndTag_5 )
          {
            xs.EnsureXmlText( 43 );

            // Test: </COMPOSITE-RULE-BASED-VALUE-SPECIFICATION>
            if( !_IsText( xs, 0, "</COMPOSITE-RULE-BASED-VALUE-SPECIFICATION" ) )
            {
              xs._ScanAppendElementError( "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION" );
            }

            xs._POS += 42;
            if( xs._POINTER_[ xs._POS ] == '>' )
            {
              ++xs._POS;
            }
            else
            {
              xs._ScanETagEnd( );
            }
          }
        }
        xs._DEPTH_ -= 1;

        // CONSTANT-REFERENCE
        xs._DEPTH_ += 1;
        xs._DESCENDANCE_[ xs._DEPTH_ ] = "CONSTANT-REFERENCE";
        xs.EnsureXmlText( 20 );

        // For this 18-character name, 19 characters are matched after 20 are ensured, and the end
        // tag is 20 characters after 21 are ensured.
        if( _IsText( xs, 0, "<CONSTANT-REFERENCE" ) && xs._IsTagNameEnd( 19 ) )
        {
          // Tag name is correct.
          xs._POS += 19;

          // Only one choice is allowed.
          if( _Element_ != null )
          {
            throw new XmlScanException( Error.ElementIsAmbiguous, "CONSTANT-REFERENCE", xs._FILE_ );
          }

          bool bScanEndTag_6;
          _Element_ = CONSTANT_REFERENCE.FromXml_DEFAULT( xs, out bScanEndTag_6 );

          // End tag (only if needed).
          if( bScanEndTag_6 )
          {
            xs.EnsureXmlText( 21 );

            // Test: </CONSTANT-REFERENCE>
            if( !_IsText( xs, 0, "</CONSTANT-REFERENCE" ) )
            {
              xs._ScanAppendElementError( "CONSTANT-REFERENCE" );
            }

            xs._POS += 20;
            if( xs._POINTER_[ xs._POS ] == '>' )
            {
              ++xs._POS;
            }
            else
            {
              xs._ScanETagEnd( );
            }
          }
        }
        xs._DEPTH_ -= 1;

        // NOT-AVAILABLE-VALUE-SPECIFICATION
        xs._DEPTH_ += 1;
        xs._DESCENDANCE_[ xs._DEPTH_ ] = "NOT-AVAILABLE-VALUE-SPECIFICATION";
        xs.EnsureXmlText( 35 );

        // '<' plus the 33-character name gives the 34 compared here; 35 were ensured for the check
        // at offset 34.
        if( _IsText( xs, 0, "<NOT-AVAILABLE-VALUE-SPECIFICATION" ) && xs._IsTagNameEnd( 34 ) )
        {
          // Tag name is correct.
          xs._POS += 34;

          // Only one choice is allowed.
          if( _Element_ != null )
          {
            throw new XmlScanException( Error.ElementIsAmbiguous, "NOT-AVAILABLE-VALUE-SPECIFICATION", xs._FILE_ );
          }

          bool bScanEndTag_7;
          _Element_ = NOT_AVAILABLE_VALUE_SPECIFICATION.FromXml_DEFAULT( xs, out bScanEndTag_7 );

          // End tag (only if needed).
          if( bScanEndTag_7 )
          {
            xs.EnsureXmlText( 36 );

            // Test: </NOT-AVAILABLE-VALUE-SPECIFICATION>
            if( !_IsText( xs, 0, "</NOT-AVAILABLE-VALUE-SPECIFICATION" ) )
            {
              xs._ScanAppendElementError( "NOT-AVAILABLE-VALUE-SPECIFICATION" );
            }

            xs._POS += 35;
            if( xs._POINTER_[ xs._POS ] == '>' )
            {
              ++xs._POS;
            }
            else
            {
              xs._ScanETagEnd( );
            }
          }
        }
        xs._DEPTH_ -= 1;

        // NUMERICAL-RULE-BASED-VALUE-SPECIFICATION
        xs._DEPTH_ += 1;
        xs._DESCENDANCE_[ xs._DEPTH_ ] = "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION";
        xs.EnsureXmlText( 42 );

        // Both this tag and NUMERICAL-VALUE-SPECIFICATION are tested, one after the other, at
        // whatever position the scanner has reached.
        if( _IsText( xs, 0, "<NUMERICAL-RULE-BASED-VALUE-SPECIFICATION" ) && xs._IsTagNameEnd( 41 ) )
        {
          // Tag name is correct.
          xs._POS += 41;

          // Only one choice is allowed.
          if( _Element_ != null )
          {
            throw new XmlScanException( Error.ElementIsAmbiguous, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", xs._FILE_ );
          }

          bool bScanEndTag_8;
          _Element_ = NUMERICAL_RULE_BASED_VALUE_SPECIFICATION.FromXml_DEFAULT( xs, out bScanEndTag_8 );

          // End tag (only if needed).
          if( bScanEndTag_8 )
          {
            xs.EnsureXmlText( 43 );

            // Test: </NUMERICAL-RULE-BASED-VALUE-SPECIFICATION>
            if( !_IsText( xs, 0, "</NUMERICAL-RULE-BASED-VALUE-SPECIFICATION" ) )
            {
              xs._ScanAppendElementError( "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION" );
            }

            xs._POS += 42;
            if( xs._POINTER_[ xs._POS ] == '>' )
            {
              ++xs._POS;
            }
            else
            {
              xs._ScanETagEnd( );
            }
          }
        }
        xs._DEPTH_ -= 1;

        // NUMERICAL-VALUE-SPECIFICATION
        xs._DEPTH_ += 1;
        xs._DESCENDANCE_[ xs._DEPTH_ ] = "NUMERICAL-VALUE-SPECIFICATION";
        xs.EnsureXmlText( 31 );

        // This name differs from NUMERICAL-RULE-BASED-VALUE-SPECIFICATION right after
        // 'NUMERICAL-', so the two prefix tests never both match the same text.
        if( _IsText( xs, 0, "<NUMERICAL-VALUE-SPECIFICATION" ) && xs._IsTagNameEnd( 30 ) )
        {
          // Tag name is correct.
          xs._POS += 30;

          // Only one choice is allowed.
          if( _Element_ != null )
          {
            throw new XmlScanException( Error.ElementIsAmbiguous, "NUMERICAL-VALUE-SPECIFICATION", xs._FILE_ );
          }

          bool bScanEndTag_9;
          _Element_ = NUMERICAL_VALUE_SPECIFICATION.FromXml_DEFAULT( xs, out bScanEndTag_9 );

          // End tag (only if needed).
          if( bScanEndTag_9 )
          {
            xs.EnsureXmlText( 32 );

            // Test: </NUMERICAL-VALUE-SPECIFICATION>
            if( !_IsText( xs, 0, "</NUMERICAL-VALUE-SPECIFICATION" ) )
            {
              xs._ScanAppendElementError( "NUMERICAL-VALUE-SPECIFICATION" );
            }

            xs._POS += 31;
            if( xs._POINTER_[ xs._POS ] == '>' )
            {
              ++xs._POS;
            }
            else
            {
              xs._ScanETagEnd( );
            }
          }
        }
        xs._DEPTH_ -= 1;

        // RECORD-VALUE-SPECIFICATION
        xs._DEPTH_ += 1;
        xs._DESCENDANCE_[ xs._DEPTH_ ] = "RECORD-VALUE-SPECIFICATION";
        xs.EnsureXmlText( 28 );

        // '<' plus the 26-character name is 27, so 28 characters were ensured and the end-tag skip
        // below is 28.
        if( _IsText( xs, 0, "<RECORD-VALUE-SPECIFICATION" ) && xs._IsTagNameEnd( 27 ) )
        {
          // Tag name is correct.
          xs._POS += 27;

          // Only one choice is allowed.
          if( _Element_ != null )
          {
            throw new XmlScanException( Error.ElementIsAmbiguous, "RECORD-VALUE-SPECIFICATION", xs._FILE_ );
          }

          bool bScanEndTag_10;
          _Element_ = RECORD_VALUE_SPECIFICATION.FromXml_DEFAULT( xs, out bScanEndTag_10 );

          // End tag (only if needed).
          if( bScanEndTag_10 )
          {
            xs.EnsureXmlText( 29 );

            // Test: </RECORD-VALUE-SPECIFICATION>
            if( !_IsText( xs, 0, "</RECORD-VALUE-SPECIFICATION" ) )
            {
              xs._ScanAppendElementError( "RECORD-VALUE-SPECIFICATION" );
            }

            xs._POS += 28;
            if( xs._POINTER_[ xs._POS ] == '>' )
            {
              ++xs._POS;
            }
            else
            {
              xs._ScanETagEnd( );
            }
          }
        }
        xs._DEPTH_ -= 1;

        // REFERENCE-VALUE-SPECIFICATION
        xs._DEPTH_ += 1;
        xs._DESCENDANCE_[ xs._DEPTH_ ] = "REFERENCE-VALUE-SPECIFICATION";
        xs.EnsureXmlText( 31 );

        // '<' plus the 29-character name is 30 characters, and '</' plus the name is 31.
        if( _IsText( xs, 0, "<REFERENCE-VALUE-SPECIFICATION" ) && xs._IsTagNameEnd( 30 ) )
        {
          // Tag name is correct.
          xs._POS += 30;

          // Only one choice is allowed.
          if( _Element_ != null )
          {
            throw new XmlScanException( Error.ElementIsAmbiguous, "REFERENCE-VALUE-SPECIFICATION", xs._FILE_ );
          }

          bool bScanEndTag_11;
          _Element_ = REFERENCE_VALUE_SPECIFICATION.FromXml_DEFAULT( xs, out bScanEndTag_11 );

          // End tag (only if needed).
          if( bScanEndTag_11 )
          {
            xs.EnsureXmlText( 32 );

            // Test: </REFERENCE-VALUE-SPECIFICATION>
            if( !_IsText( xs, 0, "</REFERENCE-VALUE-SPECIFICATION" ) )
            {
              xs._ScanAppendElementError( "REFERENCE-VALUE-SPECIFICATION" );
            }

            xs._POS += 31;
            if( xs._POINTER_[ xs._POS ] == '>' )
            {
              ++xs._POS;
            }
            else
            {
              xs._ScanETagEnd( );
            }
          }
        }
        xs._DEPTH_ -= 1;

        // TEXT-VALUE-SPECIFICATION
        xs._DEPTH_ += 1;
        xs._DESCENDANCE_[ xs._DEPTH_ ] = "TEXT-VALUE-SPECIFICATION";
        xs.EnsureXmlText( 26 );

        // Last candidate; like the others, it is tested once at the current position.
        if( _IsText( xs, 0, "<TEXT-VALUE-SPECIFICATION" ) && xs._IsTagNameEnd( 25 ) )
        {
          // Tag name is correct.
          xs._POS += 25;

          // Only one choice is allowed.
          if( _Element_ != null )
          {
            throw new XmlScanException( Error.ElementIsAmbiguous, "TEXT-VALUE-SPECIFICATION", xs._FILE_ );
          }

          bool bScanEndTag_12;
          _Element_ = TEXT_VALUE_SPECIFICATION.FromXml_DEFAULT( xs, out bScanEndTag_12 );

          // End tag (only if needed).
          if( bScanEndTag_12 )
          {
            xs.EnsureXmlText( 27 );

            // Test: </TEXT-VALUE-SPECIFICATION>
            if( !_IsText( xs, 0, "</TEXT-VALUE-SPECIFICATION" ) )
            {
              xs._ScanAppendElementError( "TEXT-VALUE-SPECIFICATION" );
            }

            xs._POS += 26;
            if( xs._POINTER_[ xs._POS ] == '>' )
            {
              ++xs._POS;
            }
            else
            {
              xs._ScanETagEnd( );
            }
          }
        }
        // After the last candidate, _DEPTH_ is back at the value it had on entry.
        xs._DEPTH_ -= 1;

        // Stores whichever candidate parsed, or null if none matched at the tested positions.
        _PARAMETER_DATA_PROTOTYPEINIT_VALUE_.m_Choice = _Element_;

        // Xml processed data offset.
        xs._Init( );
      }
      else
      {
        // Taken when no content follows the begin tag, and the object is returned with Choice left
        // null.
        xs._Init( );
      }

      // The result is never null, even when no choice was found.
      return _PARAMETER_DATA_PROTOTYPEINIT_VALUE_;
    }
        
    #endregion
  }
}
