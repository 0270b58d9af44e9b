/*
 * Writes and reads one reference element. Its text is a string value. Its attributes are a DEST
 * enum, which parsing requires, plus optional S, T, BASE, BLUEPRINT-VALUE and INDEX strings. ToXml
 * runs LibraryGuard.Check, lets WriteXml produce the element, then appends CR LF. FromXml wraps
 * the input in a scanner and calls GetObject. GetObject reads attributes from the scanner's
 * current position until '>' or '/>', rejects repeats and a missing DEST, then reads the text
 * content.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIN_EVENT_TRIGGERED_FRAMECOLLISION_RESOLVING_SCHEDULE_REF;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
	public partial class LIN_EVENT_TRIGGERED_FRAMECOLLISION_RESOLVING_SCHEDULE_REF : ValreRex.ASLL.ARRefBase
	{
		
		
		// ==========================================================================
		// CLASS Memberfields ==== LIN-EVENT-TRIGGERED-FRAME   /@DEST
		protected LIN_SCHEDULE_TABLE__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// After parsing this stays null only when no content part is read; otherwise it is a
		/// string, possibly empty.
		/// </summary>
		protected string m_Value;


        // ==========================================================================
        // CLASS Properties ==== LIN-EVENT-TRIGGERED-FRAME   /@DEST
		public LIN_SCHEDULE_TABLE__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}



		// ==========================================================================
		// CLASS ToXml

		public override void ToXml(
			XmlStreamWriter sbXml,
			string sTag,
			string sType)
		{
			LibraryGuard.Check();
			this.WriteXml(sbXml, sTag, sType);
			// WriteXml writes no line break; only this public entry adds CR LF after the closing
			// tag.
			sbXml.Append((char)13, (char)10);	// add new line after and this object
		}
		
		
		
		// ==========================================================================
		// CLASS ==== ToXml

		internal void WriteXml(
			XmlStreamWriter sbXml,
			string sTag,
			string sType)
		{
			// Example: tag "X" with every optional string null gives 5+1+8+18+5+5+8+19+9+57+12 =
			// 147; each non-null optional string adds 8 per character.
			int nLength;

			// count the minimum in both directions
			nLength = 5 + sTag.Length + 8 + 18 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 57 + 1 * 12;
		
			// The estimate only presizes the buffer; the Append calls below still write the real
			// text.
			sbXml.EnsureCapacity((uint)nLength);
		
			// add the start tag
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written whenever the caller's sType differs from this element's own type
			// name.
			if (sType != "LIN-EVENT-TRIGGERED-FRAMECOLLISION-RESOLVING-SCHEDULE-REF")
			{
			    sbXml.Append( " xsi:type=\"LIN-EVENT-TRIGGERED-FRAMECOLLISION-RESOLVING-SCHEDULE-REF\"");
			}
			sbXml.Append( " DEST=\"");
			// Only enum values below 1 are looked up in EnumStrings; any other value leaves the
			// DEST attribute empty.
			if ((int)this.m_DEST < 1)
			{
				sbXml.AppendEnum( EnumStrings.LinScheduleTableSubtypes[(int)this.m_DEST] ) ;
			}
			sbXml.Append('"');
			// Each optional attribute is written only when non-null, and its text is encoded; an
			// empty string still yields the attribute with an empty value.
			if (this.m_S != null)
			{
				sbXml.Append( " S=\"");
				sbXml.AppendEncode(this.m_S);
				sbXml.Append('"');
			}
			if (this.m_T != null)
			{
				sbXml.Append( " T=\"");
				sbXml.AppendEncode(this.m_T);
				sbXml.Append('"');
			}
			if (this.m_BASE != null)
			{
				sbXml.Append( " BASE=\"");
				sbXml.AppendEncode(this.m_BASE);
				sbXml.Append('"');
			}
			if (this.m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append( " BLUEPRINT-VALUE=\"");
				sbXml.AppendEncode(this.m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (this.m_INDEX != null)
			{
				sbXml.Append( " INDEX=\"");
				sbXml.AppendEncode(this.m_INDEX);
				sbXml.Append('"');
			}


			// add the end tag start
			sbXml.Append('>');
		
			// add ValreRex.ASLL.ARRefBase
			if (this.m_Value != null)
			{
				// A null Value writes no text, giving an empty element with separate start and end
				// tags.
				sbXml.AppendEncode(this.m_Value);
			}
			// add the end tag
			sbXml.AppendEndTag(sTag);
		}


		
		// ==========================================================================
		// CLASS Methods FromXml


		public static LIN_EVENT_TRIGGERED_FRAMECOLLISION_RESOLVING_SCHEDULE_REF FromXml(string sXml)
		{
			bool bScanEndTag;

			LibraryGuard.Check();

			// The using block disposes the scanner even if GetObject throws; the end-tag flag is
			// discarded here.
			using (XmlScanner s = new XmlScanner(sXml, "COLLISION-RESOLVING-SCHEDULE-REF", false))
			{
				return GetObject(s, out bScanEndTag);
			}
		}


		
		// ==========================================================================
		// CLASS ==== FromXml

		internal unsafe static LIN_EVENT_TRIGGERED_FRAMECOLLISION_RESOLVING_SCHEDULE_REF GetObject(
			XmlScanner s,
			out bool bScanEndTag)
		{
			LIN_EVENT_TRIGGERED_FRAMECOLLISION_RESOLVING_SCHEDULE_REF obj;
			string sTemp;

			// attribute controls
			bool bFound_DEST = false;
			// One flag per attribute, so a second occurrence throws E29 instead of overwriting the
			// first.
			bool bFound_S = false;
			bool bFound_T = false;
			bool bFound_BASE = false;
			bool bFound_BLUEPRINT_VALUE = false;
			bool bFound_INDEX = false;

			obj = new LIN_EVENT_TRIGGERED_FRAMECOLLISION_RESOLVING_SCHEDULE_REF();

			while (true)
			{
				s.SkipWS();
				// 16 is the widest span compared below: the longest test reads a 64-bit word at
				// offset 12, covering characters 12 to 15.
				s.SetEndOfDataPrediction(16);

				
				s.m_sAttribName = "DEST"; //only for debugging information
				// Several characters are read at once as integer words, and their differences from
				// fixed constants are ORed. The result is zero only when every word matches; the
				// second character is then checked on its own.
				if (( 
						( 
							((*(long*)(s.m_pwChar + (s.m_nPos + 0))) - 23644254530502724L) | 
							(*(ushort*)(s.m_pwChar + (s.m_nPos + 4)) - 61)
						) == 0 ) &&
						( 
							(*(ushort*)(s.m_pwChar + (s.m_nPos + 1))) == 69 
						) 
					)
				{
					s.m_nPos += 5;
					if (bFound_DEST == true)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(Error.E29_DoubleAttribute,"DEST", s.m_sXml);
					}
					bFound_DEST = true;
				
					// FindTable returns an index into LinScheduleTableSubtypes, which is cast
					// directly to the enum.
					obj.m_DEST = (LIN_SCHEDULE_TABLE__SUBTYPES_ENUM)s.FindTable(EnumStrings.LinScheduleTableSubtypes);
					continue;
				}
				s.m_sAttribName = "S"; //only for debugging information
				// For one-letter names, a single 32-bit read covers the name and the following
				// character, hence the advance by 2.
				if ((*(uint*)(s.m_pwChar + (s.m_nPos)) == 3997779UL)) 
				{
					s.m_nPos += 2;
					if (bFound_S == true)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(Error.E29_DoubleAttribute,"S", s.m_sXml);
					}
					bFound_S = true;
				
					sTemp = s.FindAttribContent();
					obj.m_S = sTemp;
					continue;
				}
				s.m_sAttribName = "T"; //only for debugging information
				if ((*(uint*)(s.m_pwChar + (s.m_nPos)) == 3997780UL)) 
				{
					s.m_nPos += 2;
					if (bFound_T == true)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(Error.E29_DoubleAttribute,"T", s.m_sXml);
					}
					bFound_T = true;
				
					sTemp = s.FindAttribContent();
					obj.m_T = sTemp;
					continue;
				}
				s.m_sAttribName = "BASE"; //only for debugging information
				if ((
					((*(long*)(s.m_pwChar + (s.m_nPos + 0)) ^ 19422129879580738L) | 
					(*(ushort*)(s.m_pwChar + (s.m_nPos + 4)) - 61)) == 0) &&
					(*(ushort*)(s.m_pwChar + (s.m_nPos + 1)) == 65)
					)
				{
					s.m_nPos += 5;
					if (bFound_BASE == true)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(Error.E29_DoubleAttribute,"BASE", s.m_sXml);
					}
					bFound_BASE = true;
				
					sTemp = s.FindAttribContent();
					obj.m_BASE = sTemp;
					continue;
				}
				s.m_sAttribName = "BLUEPRINT-VALUE"; //only for debugging information
				if (( 
						( 
							((*(long*)(s.m_pwChar + (s.m_nPos + 0))) - 19422138470236226L) | 
							((*(long*)(s.m_pwChar + (s.m_nPos + 4))) - 21955361721417808L) | 
							((*(long*)(s.m_pwChar + (s.m_nPos + 8))) - 18296242856329300L) | 
							((*(long*)(s.m_pwChar + (s.m_nPos + 12))) - 17170269937664076L)
						) == 0 ) &&
						( 
							(*(ushort*)(s.m_pwChar + (s.m_nPos + 1))) == 76 
						) 
					)
				{
					s.m_nPos += 16;
					if (bFound_BLUEPRINT_VALUE == true)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(Error.E29_DoubleAttribute,"BLUEPRINT-VALUE", s.m_sXml);
					}
					bFound_BLUEPRINT_VALUE = true;
				
					sTemp = s.FindAttribContent();
					obj.m_BLUEPRINT_VALUE = sTemp;
					continue;
				}
				s.m_sAttribName = "INDEX"; //only for debugging information
				if ((
					((*(long*)(s.m_pwChar + (s.m_nPos + 0)) - 19422065455923273L) | 
					(long)((*(uint*)(s.m_pwChar + (s.m_nPos + 4))) - 3997784u)) == 0) &&
					(*(ushort*)(s.m_pwChar + (s.m_nPos + 1)) == 78)
					)
				{
					s.m_nPos += 6;
					if (bFound_INDEX == true)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(Error.E29_DoubleAttribute,"INDEX", s.m_sXml);
					}
					bFound_INDEX = true;
				
					sTemp = s.FindAttribContent();
					obj.m_INDEX = sTemp;
					continue;
				}
				// A '>' or '/>' ends the attribute list; the position is left on that character
				// for the content step below.
				if (
					(*(ushort*)(s.m_pwChar + s.m_nPos) == 62) ||   //  >
					(   (*(ushort*)(s.m_pwChar + s.m_nPos) == 47)  && (*(char*)(s.m_pwChar + (s.m_nPos + 1)) == 62)   )   //  />
					)
				{
					break;
				}
				// Any other attribute is skipped by the scanner and the loop tries again.
				s.ScanUnknownAttrib();
			}
			
			// now we should be at the >
	
			s.m_sAttribName = null; //only for debugging information
		
			#region post-process mandatory attributes
			// get the mandatory attribute
			if (bFound_DEST != true)
			{
				// DEST is the only attribute checked for presence; a missing DEST throws E8 naming
				// this element type.
				throw new XmlScanException(Error.E8_MandatoryAttributeMissing, "LIN-EVENT-TRIGGERED-FRAMECOLLISION-RESOLVING-SCHEDULE-REF" , s.m_sXml);
			}
			#endregion

			// get the value node if is exists
			bScanEndTag = true;
			
			// A '>' means content may follow; otherwise GetValueAttrib decides whether a content
			// part is read.
			if (s.m_pwChar[s.m_nPos] == (int)'>')
			{
				s.m_nPos++;
			}
			else
			{
				bScanEndTag = s.GetValueAttrib();
			}

			// The stored text is GetValue's result followed by GetTextValueList, so string
			// concatenation turns a null part into empty text.
			if (bScanEndTag)
			{
				// get the value, if it does not exists this is set to ""
				string sValue = s.GetValue();

				// save the reference to Value of entire class
				obj.m_Value = sValue + s.GetTextValueList();

				// we do not need to scan the tag, because
				// it is already done (in *(pwChar + nPos))
				s.SkipWS();


			}
			else
			{
				// no child elements

				// we do not need to scan the tag, because
				// it is already done (in *(pwChar + nPos))
				s.SkipWS();
			}		

			return obj;
		}



	}
}
