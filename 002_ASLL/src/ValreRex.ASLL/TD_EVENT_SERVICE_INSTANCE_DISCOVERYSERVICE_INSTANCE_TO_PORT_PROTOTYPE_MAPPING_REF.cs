/*
 * Holds a reference value, made of a DEST subtype and string content, and converts it to and from
 * XML. WriteXml emits the start tag, an xsi:type when the caller's declared type differs, the DEST
 * attribute, any non-null inherited attributes and then the escaped text; ToXml adds a CRLF after
 * it. FromXml accepts the attributes in any order, rejects a repeated attribute or a missing DEST,
 * then reads the element content into Value. The string overload wraps the scanner overload in a
 * using block, so the scanner is disposed when it returns.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_SERVICE_INSTANCE_DISCOVERYSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
		public class TD_EVENT_SERVICE_INSTANCE_DISCOVERYSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF : ARRefBase
		{
			/// <summary>
			/// Subtype chosen by the DEST attribute: parsing stores the index that ReadSReference
			/// returns for the subtype name table, and writing looks the name up in the same table.
			/// </summary>
			protected SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING__SUBTYPES_ENUM m_DEST;
			public SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING__SUBTYPES_ENUM DEST
			{
				get
				{
					return this.m_DEST;
				}
				set
				{
					this.m_DEST = value;
				}
			}

			/// <summary>
			/// Element text content; a null value writes an empty body between the start and end
			/// tags.
			/// </summary>
			protected string m_Value;
			public string Value
			{
				get
				{
					return this.m_Value;
				}
				set
				{
					this.m_Value = value;
				}
			}

      /// <summary>
      /// Writes the element and then a CRLF line break; WriteXml writes the same element without
      /// the line break.
      /// </summary>
      public override void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType )
      {
        WriteXml( sbXml, sTag, sType );
        sbXml.Write( '\r', '\n' );
      }

      internal void WriteXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType )
      {
        // Estimated buffer size, made of fixed parts plus eight per character of each non-null
        // inherited attribute, so that one EnsureCapacity call covers the writes below.
        int nSize = 5 + sTag.Length + 8 + 42 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 81 + 12;
        sbXml.EnsureCapacity(((uint)nSize));
        sbXml.Write( '<' );
        sbXml.Write( sTag );
        // xsi:type is written only when the caller's declared type differs from this element's own
        // type, so an element written into a slot of another declared type still records its
        // concrete type.
        if (sType != "TD-EVENT-SERVICE-INSTANCE-DISCOVERYSERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF")
        {
          sbXml.Write( " xsi:type=\"TD-EVENT-SERVICE-INSTANCE-DISCOVERYSERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF\"" );
        }
		    sbXml.Write( " DEST=\"" );
		    // The DEST attribute is always written, but its name text is written only when the
		    // enum value is below 1.
		    if ((int)this.m_DEST < 1)
		    {
		      sbXml.WriteAscii( ARefTypeMappings.SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING__SUBTYPES[(int)this.m_DEST] );
		    }
		    sbXml.Write( '\"' );
        // Each inherited attribute is written only when it is non-null, and its value is escaped.
        if (this.m_S != null)
        {
          sbXml.Write( " S=\"" );
          sbXml.WriteEscape( this.m_S );
          sbXml.Write( '\"' );
        }
        if (this.m_T != null)
        {
          sbXml.Write( " T=\"" );
          sbXml.WriteEscape( this.m_T );
          sbXml.Write( '\"' );
        }
        if (this.m_BASE != null)
        {
          sbXml.Write( " BASE=\"" );
          sbXml.WriteEscape( this.m_BASE );
          sbXml.Write( '\"' );
        }
        if (this.m_BLUEPRINT_VALUE != null)
        {
          sbXml.Write( " BLUEPRINT-VALUE=\"" );
          sbXml.WriteEscape( this.m_BLUEPRINT_VALUE );
          sbXml.Write( '\"' );
        }
        if (this.m_INDEX != null)
        {
          sbXml.Write( " INDEX=\"" );
          sbXml.WriteEscape( this.m_INDEX );
          sbXml.Write( '\"' );
        }
        sbXml.Write('>');
        if (this.m_Value != null)
        {
          sbXml.WriteEscape( this.m_Value );
        }
        sbXml.WriteEndTag(sTag);
      }

      public static TD_EVENT_SERVICE_INSTANCE_DISCOVERYSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF FromXml(String sXml)
      {
        // The end-tag flag from the scanner overload is not used here; only the parsed item is
        // returned.
        using (Scanner s = new Scanner(sXml, "SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF", false))
		{
          bool bScanEndTag;
          return FromXml(s, out bScanEndTag);
		}
      }

      internal static unsafe TD_EVENT_SERVICE_INSTANCE_DISCOVERYSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF FromXml(Scanner s, out bool bScanEndTag)
      {
  		TD_EVENT_SERVICE_INSTANCE_DISCOVERYSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF item;
  	    item = new TD_EVENT_SERVICE_INSTANCE_DISCOVERYSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF();
        // These flags record which attributes have been seen, so that a repeat throws AttERepeated
        // and a missing DEST is caught after the loop.
        bool bDEST = false;
        bool bS = false;
        bool bT = false;
        bool bBASE = false;
        bool bBLUEPRINT_VALUE = false;
        bool bINDEX = false;
        while (true)
    	{
    		s.SkipWS();
    		// Sixteen is the length of the longest prefix tested below, "BLUEPRINT-VALUE=".
    		s.EnsureCapacity(16);
    		s.att = "DEST";
    		// Subtracting each expected character and OR-ing the differences gives zero only when
    		// every character matches. For example, "DEST=" passes and "DESC=" fails; the trailing
    		// '=' stops a longer name with the same prefix from matching.
    		if(((s.chrs[s.pos] - 'D') | (s.chrs[s.pos + 1] - 'E') | (s.chrs[s.pos + 2] - 'S') | (s.chrs[s.pos + 3] - 'T') | (s.chrs[s.pos + 4] - '=')) == 0)
    		{
    			s.pos += 5;
    			if (bDEST)
                {
                  throw new XmlScanException(Error.AttERepeated, "DEST", s.curFileName);
                }
      			item.m_DEST = (SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING__SUBTYPES_ENUM)( s.ReadSReference( ARefTypeMappings.SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING__SUBTYPES ) );
      			bDEST = true;
    		}
    		else
    		{
    			s.att = "S";
    			if(((s.chrs[s.pos] - 'S') | (s.chrs[s.pos + 1] - '=')) == 0)
    			{
        			s.pos += 2;
      				if (bS)
                    {
                      throw new XmlScanException(Error.AttERepeated, "S", s.curFileName);
                    }
          			item.m_S = s.ReadRequiredAttributeValue();
          			bS = true;
    			}
    			else
    			{
    				s.att = "T";
    				if(((s.chrs[s.pos] - 'T') | (s.chrs[s.pos + 1] - '=')) == 0)
    				{
        				s.pos += 2;
      					if (bT)
                        {
                          throw new XmlScanException(Error.AttERepeated, "T", s.curFileName);
                        }
          				item.m_T = s.ReadRequiredAttributeValue();
          				bT = true;
    				}
    				else
    				{
    					s.att = "BASE";
    					// BASE and BLUEPRINT-VALUE both start with 'B', but the second character
    					// tells them apart, so the order of these two checks does not matter.
    					if(((s.chrs[s.pos] - 'B') | (s.chrs[s.pos + 1] - 'A') | (s.chrs[s.pos + 2] - 'S') | (s.chrs[s.pos + 3] - 'E') | (s.chrs[s.pos + 4] - '=')) == 0)
    					{
            				s.pos += 5;
          					if (bBASE)
                            {
                              throw new XmlScanException(Error.AttERepeated, "BASE", s.curFileName);
                            }
              				item.m_BASE = s.ReadRequiredAttributeValue();
              				bBASE = true;
    					}
    					else
    					{
    						s.att = "BLUEPRINT-VALUE";
    						if(((s.chrs[s.pos] - 'B') | (s.chrs[s.pos + 1] - 'L') | (s.chrs[s.pos + 2] - 'U') | (s.chrs[s.pos + 3] - 'E') | (s.chrs[s.pos + 4] - 'P') | (s.chrs[s.pos + 5] - 'R') | (s.chrs[s.pos + 6] - 'I') | (s.chrs[s.pos + 7] - 'N') | (s.chrs[s.pos + 8] - 'T') | (s.chrs[s.pos + 9] - '-') | (s.chrs[s.pos + 10] - 'V') | (s.chrs[s.pos + 11] - 'A') | (s.chrs[s.pos + 12] - 'L') | (s.chrs[s.pos + 13] - 'U') | (s.chrs[s.pos + 14] - 'E') | (s.chrs[s.pos + 15] - '=')) == 0)
    						{
                				s.pos += 16;
              					if (bBLUEPRINT_VALUE)
                                {
                                  throw new XmlScanException(Error.AttERepeated, "BLUEPRINT-VALUE", s.curFileName);
                                }
                  				item.m_BLUEPRINT_VALUE = s.ReadRequiredAttributeValue();
                  				bBLUEPRINT_VALUE = true;
    						}
    						else
    						{
    							s.att = "INDEX";
    							if(((s.chrs[s.pos] - 'I') | (s.chrs[s.pos + 1] - 'N') | (s.chrs[s.pos + 2] - 'D') | (s.chrs[s.pos + 3] - 'E') | (s.chrs[s.pos + 4] - 'X') | (s.chrs[s.pos + 5] - '=')) == 0)
    							{
                    				s.pos += 6;
                  					if (bINDEX)
                                    {
                                      throw new XmlScanException(Error.AttERepeated, "INDEX", s.curFileName);
                                    }
                      				item.m_INDEX = s.ReadRequiredAttributeValue();
                      				bINDEX = true;
    							}
    							else
    							{
    								// Text that matches none of the names ends the loop at '>' or
    								// '/>'; any other attribute goes to ReadCommonAttribute.
    								if (s.chrs[s.pos] == '>' || (s.chrs[s.pos] == '/' && s.chrs[s.pos + 1] == '>'))
                    				{
                      					break;
                    				}
                  					else
                  					{
                    					s.ReadCommonAttribute();
                  					}
    							}
    						}
    					}
    				}
    			}
    		}
    	}
    	s.att = null;
        // DEST is the one required attribute; the others keep their null values when they are
        // absent.
        if (!bDEST)
        {
          throw new XmlScanException(Error.AttMissed, "TD-EVENT-SERVICE-INSTANCE-DISCOVERYSERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF", s.curFileName);
        }
		// bScanEndTag tells the caller whether content and an end tag follow. It is true after a
		// plain '>' and when ReadEndOfValueTag returns true, and false otherwise, in which case
		// Value stays null.
		bScanEndTag = true;
        if(s.chrs[s.pos] == '>')
        {
          s.pos++;
        }
        else if(!s.ReadEndOfValueTag())
        {
          bScanEndTag = false;
        }
        if(bScanEndTag)
        {
          string sText = s.UnescapeText();
          // Value is the unescaped leading text joined with whatever ReadInnerContent returns for
          // the rest of the content.
          item.m_Value = (sText) + (s.ReadInnerContent());
          s.SkipWS();
        }
        else
        {
          s.SkipWS();
        }
        return item;
      }

    }
}
