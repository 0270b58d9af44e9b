/*
 * Holds one condition element chosen from five alternatives and converts it to and from XML text.
 * ToXml writes an element under the caller's tag with the chosen child nested inside, and FromXml
 * scans a string with a scanner started on "CONDITION", then delegates to __FromXml. __FromXml
 * tries each alternative tag in a fixed order and keeps the one that matched. Nested types call
 * the double-underscore methods directly so they can share one writer or scanner.
 */
using ValreRex.Xml.Dialects.File_INVERT_CONDITIONCONDITION;
using ValreRex.ASLL;
using ARObjectBase = ValreRex.ASLL.ARObjectBase;

using Xml = ValreRex.Xml.Helper;
using Sw = ValreRex.Xml.Helper.XmlStreamWriter;
using Key = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
	public partial class INVERT_CONDITIONCONDITION
	{ 
		/// <summary>
		/// Null, or one of the five condition types; any other type is skipped when writing.
		/// </summary>
		protected ARObjectBase m_Choice;

                public ARObjectBase Choice
                {
                    get
                    {
                        return m_Choice;
                    }

                    set
                    {
                        m_Choice = value;
                    }
                }

        /// <summary>
        /// A top-level entry point: it ends the output with a line break that nested __ToXml calls
        /// do not add.
        /// </summary>
        public void ToXml(Sw sbXml, string sTag)
		{
			CodeMon.Init();

			__ToXml( sbXml, sTag );
			sbXml.AppendLine();
		}

		internal void __ToXml(Sw sbXml, string sTag)
		{
			// For a tag such as "CONDITION" (9 characters) this reserves 14 characters ahead of
			// the '<', tag, '>' and CR LF appends.
			long l = 5 + sTag.Length;
			sbXml.WillAppend( (uint)l );

			sbXml.Append('<');
                    sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');

	        // At most one of these casts succeeds, so at most one child is written; a null Choice
	        // yields an element with no child.
	        AGGREGATION_CONDITION si1 = m_Choice as AGGREGATION_CONDITION;
	        if ( si1 != null  ) si1.ToXml(sbXml,"AGGREGATION-CONDITION", "AGGREGATION-CONDITION");
	        INVERT_CONDITION si2 = m_Choice as INVERT_CONDITION;
	        if ( si2 != null  ) si2.ToXml(sbXml,"INVERT-CONDITION", "INVERT-CONDITION");
	        PRIMITIVE_ATTRIBUTE_CONDITION si3 = m_Choice as PRIMITIVE_ATTRIBUTE_CONDITION;
	        if ( si3 != null  ) si3.ToXml(sbXml,"PRIMITIVE-ATTRIBUTE-CONDITION", "PRIMITIVE-ATTRIBUTE-CONDITION");
	        REFERENCE_CONDITION si4 = m_Choice as REFERENCE_CONDITION;
	        if ( si4 != null  ) si4.ToXml(sbXml,"REFERENCE-CONDITION", "REFERENCE-CONDITION");
	        TEXTUAL_CONDITION si5 = m_Choice as TEXTUAL_CONDITION;
	        if ( si5 != null  ) si5.ToXml(sbXml,"TEXTUAL-CONDITION", "TEXTUAL-CONDITION");

			sbXml.FinishElement(sTag);
            
      }

        public static INVERT_CONDITIONCONDITION FromXml(string sXml)
	    {
		    CodeMon.Init();
		    // The scanner is disposed when parsing ends, and the end-tag flag from __FromXml is
		    // not needed here.
		    using (Key scanner = new Key(sXml, "CONDITION", false))
		    {
			    bool _;
			    return __FromXml(scanner, out _);
		    }
	    }

	    internal static INVERT_CONDITIONCONDITION __FromXml(Key s, out bool bScanEndTag)
		{
			INVERT_CONDITIONCONDITION oSelf = new INVERT_CONDITIONCONDITION();

			bScanEndTag = true;
			// When Gt fails, EmptyStartTag decides whether content and an end tag follow; a false
			// result leaves the choice null.
			if ( !s.Gt() ) bScanEndTag = s.EmptyStartTag();

			if ( bScanEndTag )
			{
				s.ScanWhitespace();

				// ---------------- Test all choices --------------------

				ARObjectBase oTmp = null;
				bool b;

				// Each alternative pushes its name on the scanner's path at the next depth and
				// pops it afterwards, so errors raised while parsing it report that name.
				s.__counter++;
				s.__path[s.__counter] = "AGGREGATION-CONDITION";
				// "<AGGREGATION-CONDITION" is 22 characters, so 23 are requested, Anums is checked
				// at offset 22, and the cursor advances by 22.
				s.WillScan( 23 );
				if ( s.s( "<AGGREGATION-CONDITION"
					) && s.Anums(22) ) {
					s.__c += 22;
					// A second matching alternative is rejected, since the element holds a single
					// choice.
					if ( oTmp != null ) throw new Xml.Helper.XmlScanException( Xml.Helper.Error.IllegalChoice, "AGGREGATION-CONDITION", s.__locator );

					oTmp = AGGREGATION_CONDITION.__FromXml(s, out b);
					// The end tag is read only when the child reports one;
					// "</AGGREGATION-CONDITION" is 23 characters, so 24 are requested and the
					// cursor moves 23 before the closing '>'.
					if ( b )
					{
						s.WillScan( 24 );
						if (!s.s( "</AGGREGATION-CONDITION")) s.ScanEndError( "AGGREGATION-CONDITION" );
						s.__c += 23;
						if ( !s.Gt() ) s.GtError();
					}
				}

				s.__counter--;
				s.__counter++;
				s.__path[s.__counter] = "INVERT-CONDITION";
				s.WillScan( 18 );
				if ( s.s( "<INVERT-CONDITION"
					) && s.Anums(17) ) {
					s.__c += 17;
					if ( oTmp != null ) throw new Xml.Helper.XmlScanException( Xml.Helper.Error.IllegalChoice, "INVERT-CONDITION", s.__locator );

					oTmp = INVERT_CONDITION.__FromXml(s, out b);
					if ( b )
					{
						s.WillScan( 19 );
						if (!s.s( "</INVERT-CONDITION")) s.ScanEndError( "INVERT-CONDITION" );
						s.__c += 18;
						if ( !s.Gt() ) s.GtError();
					}
				}

				s.__counter--;
				s.__counter++;
				s.__path[s.__counter] = "PRIMITIVE-ATTRIBUTE-CONDITION";
				s.WillScan( 31 );
				if ( s.s( "<PRIMITIVE-ATTRIBUTE-CONDITION"
					) && s.Anums(30) ) {
					s.__c += 30;
					if ( oTmp != null ) throw new Xml.Helper.XmlScanException( Xml.Helper.Error.IllegalChoice, "PRIMITIVE-ATTRIBUTE-CONDITION", s.__locator );

					oTmp = PRIMITIVE_ATTRIBUTE_CONDITION.__FromXml(s, out b);
					if ( b )
					{
						s.WillScan( 32 );
						if (!s.s( "</PRIMITIVE-ATTRIBUTE-CONDITION")) s.ScanEndError( "PRIMITIVE-ATTRIBUTE-CONDITION" );
						s.__c += 31;
						if ( !s.Gt() ) s.GtError();
					}
				}

				s.__counter--;
				s.__counter++;
				s.__path[s.__counter] = "REFERENCE-CONDITION";
				s.WillScan( 21 );
				if ( s.s( "<REFERENCE-CONDITION"
					) && s.Anums(20) ) {
					s.__c += 20;
					if ( oTmp != null ) throw new Xml.Helper.XmlScanException( Xml.Helper.Error.IllegalChoice, "REFERENCE-CONDITION", s.__locator );

					oTmp = REFERENCE_CONDITION.__FromXml(s, out b);
					if ( b )
					{
						s.WillScan( 22 );
						if (!s.s( "</REFERENCE-CONDITION")) s.ScanEndError( "REFERENCE-CONDITION" );
						s.__c += 21;
						if ( !s.Gt() ) s.GtError();
					}
				}

				s.__counter--;
				s.__counter++;
				s.__path[s.__counter] = "TEXTUAL-CONDITION";
				s.WillScan( 19 );
				if ( s.s( "<TEXTUAL-CONDITION"
					) && s.Anums(18) ) {
					s.__c += 18;
					if ( oTmp != null ) throw new Xml.Helper.XmlScanException( Xml.Helper.Error.IllegalChoice, "TEXTUAL-CONDITION", s.__locator );

					oTmp = TEXTUAL_CONDITION.__FromXml(s, out b);
					if ( b )
					{
						s.WillScan( 20 );
						if (!s.s( "</TEXTUAL-CONDITION")) s.ScanEndError( "TEXTUAL-CONDITION" );
						s.__c += 19;
						if ( !s.Gt() ) s.GtError();
					}
				}

				s.__counter--;
				// Stays null when no alternative tag matched.
				oSelf.m_Choice = oTmp;
				s.ScanWhitespace();
			}
			else s.ScanWhitespace();
			return oSelf;
		}
	}
}
