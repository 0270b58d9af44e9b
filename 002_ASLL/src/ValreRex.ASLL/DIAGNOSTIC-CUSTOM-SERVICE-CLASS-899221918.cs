/*
 * Maps one DIAGNOSTIC-CUSTOM-SERVICE-CLASS XML element to an object and back. ToXml and
 * WriteElement emit the start tag with the inherited S, T and UUID attributes, then each non-null
 * child in a fixed order, then the end tag. FromXml wraps a string in a scanner and hands it to
 * Scan. Scan reads the attributes, then tries each child element in that same order against the
 * raw UTF-16 buffer, handing the body of every child to that child type's own Scan. Scan and its
 * callers share the scanner's Position, Depth and TagStack, and the flag returned through
 * bScanEndTag tells a caller whether it still has to match the closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CUSTOM_SERVICE_CLASS_899221918;
using ValreRex.Xml.Helper;

using System;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Adds four optional children to the identifiable base; SHORT-NAME, which comes from the base,
	/// is the only child Scan insists on.
	/// </summary>
	public class DIAGNOSTIC_CUSTOM_SERVICE_CLASS :
		ARIdentifiable
	{
		/// <summary>
		/// Each child field stays null when its element is absent: Scan leaves it unset and
		/// WriteElement skips it.
		/// </summary>
		protected DIAGNOSTIC_CUSTOM_SERVICE_CLASSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected DIAGNOSTIC_CUSTOM_SERVICE_CLASSACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;
		protected DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM m_ACCESS_PERMISSION_VALIDITY;
		protected POSITIVE_INTEGER m_CUSTOM_SERVICE_ID;

		public DIAGNOSTIC_CUSTOM_SERVICE_CLASSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get =>m_SHORT_NAME_FRAGMENTS;
			set =>m_SHORT_NAME_FRAGMENTS = value;
		}
		public VARIATION_POINT VARIATION_POINT
		{
			get =>m_VARIATION_POINT;
			set =>m_VARIATION_POINT = value;
		}
		public DIAGNOSTIC_CUSTOM_SERVICE_CLASSACCESS_PERMISSION_REF ACCESS_PERMISSION_REF
		{
			get =>m_ACCESS_PERMISSION_REF;
			set =>m_ACCESS_PERMISSION_REF = value;
		}
		public DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM ACCESS_PERMISSION_VALIDITY
		{
			get =>m_ACCESS_PERMISSION_VALIDITY;
			set =>m_ACCESS_PERMISSION_VALIDITY = value;
		}
		public POSITIVE_INTEGER CUSTOM_SERVICE_ID
		{
			get =>m_CUSTOM_SERVICE_ID;
			set =>m_CUSTOM_SERVICE_ID = value;
		}

		/// <summary>
		/// Writes the whole element and then a CRLF, so the next sibling written after it starts on
		/// a new line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			WriteElement(sbXml, sTag, sType);

			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Writes start tag, children and end tag but no trailing line break; ToXml adds that.
		/// </summary>
		internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			//--- Calculate length

			int nLength=5 + sTag.Length+
				5 +
					(m_S != null ? m_S.Length * 8 : 0)+
				5 +
					(m_T != null ? m_T.Length * 8 : 0)+
				8 +
					(m_UUID != null ? m_UUID.Length * 8 : 0)+
				31+12;

			// The fixed terms follow the literal text written: ' S="' or ' T="' plus its closing
			// quote is 5 units, ' UUID="' plus its quote is 8, and 31+12 = 43 is the length of the
			// whole xsi:type attribute text; attribute values are counted at eight units per
			// character.
			sbXml.Reserve((uint)nLength);

			//--- Write tag

			sbXml.Append('<');
			sbXml.Append(sTag);

			// The xsi:type attribute is added only when the type name the caller expects differs
			// from this class's; when the slot names this type exactly, the tag stays bare.
			if (sType!="DIAGNOSTIC-CUSTOM-SERVICE-CLASS")
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-CUSTOM-SERVICE-CLASS\"");

			// Values go through AppendEscaped so XML-special characters in S, T or UUID cannot
			// break the attribute quoting.
			if(m_S!=null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if(m_T!=null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if(m_UUID!=null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('"');
			}
			// The start tag is closed and children begin on the next line.
			sbXml.Append('>', '\r', '\n');

			// Children are written in the order Scan tries them; Scan looks for each element only
			// at its own step, so an element emitted out of this order would not be matched at a
			// later step.
			if (m_SHORT_NAME!=null)
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");

			if (m_SHORT_NAME_FRAGMENTS!=null)
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");

			if (m_LONG_NAME!=null)
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");

			if (m_DESC!=null)
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");

			if (m_CATEGORY!=null)
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");

			if (m_ADMIN_DATA!=null)
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");

			if (m_INTRODUCTION!=null)
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");

			if (m_ANNOTATIONS!=null)
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");

			if (m_VARIATION_POINT!=null)
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");

			if (m_ACCESS_PERMISSION_REF!=null)
				m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-CUSTOM-SERVICE-CLASSACCESS-PERMISSION-REF");

			if (m_ACCESS_PERMISSION_VALIDITY!=null)
				m_ACCESS_PERMISSION_VALIDITY.ToXml(sbXml, "ACCESS-PERMISSION-VALIDITY", "DIAGNOSTIC-ACCESS-PERMISSION-VALIDITY-ENUM");

			if (m_CUSTOM_SERVICE_ID!=null)
				m_CUSTOM_SERVICE_ID.ToXml(sbXml, "CUSTOM-SERVICE-ID", "POSITIVE-INTEGER");

			//--- Write end of tag
			sbXml.AppendEndTag(sTag);
		}

		///<summary>Creates a <see cref="DIAGNOSTIC_CUSTOM_SERVICE_CLASS"/> object from an XML string</summary>
		///<param name="sXml">The XML string</param>
		///<returns>The created <see cref="DIAGNOSTIC_CUSTOM_SERVICE_CLASS"/> object</returns>
		public static DIAGNOSTIC_CUSTOM_SERVICE_CLASS FromXml(string sXml)
		{
			// The scanner is set up for the expected root tag, and the using block disposes it
			// even when Scan throws.
			using(XmlScanner xs=new XmlScanner(sXml, "DIAGNOSTIC-CUSTOM-SERVICE-CLASS", false))
			{
				// The end-tag flag from Scan is discarded here; only the object is returned.
				bool bScanEndTag;return Scan(xs,out bScanEndTag);
			}
		}
		/// <summary>
		/// Starts just after the element's tag name, as the callers in this file leave it, and ends
		/// with Position after the last recognised child. bScanEndTag is true when the start tag
		/// ended with a plain '&gt;', otherwise it is whatever ScanStartTagEnd returns; when it is
		/// false no children are read at all.
		/// </summary>
		internal static unsafe DIAGNOSTIC_CUSTOM_SERVICE_CLASS Scan(XmlScanner s, out bool bScanEndTag)
		{
			// A fresh object starts with all fields null; each step below sets only the field
			// whose tag it finds.
			DIAGNOSTIC_CUSTOM_SERVICE_CLASS o=new DIAGNOSTIC_CUSTOM_SERVICE_CLASS();
			
			{ // Scan attributes
				// One flag per known attribute, so a repeated S, T or UUID throws
				// ErrVal_RedefinedAtt instead of overwriting the first value.
				bool bS=false;
				bool bT=false;
				bool bUUID=false;
				// Runs once per attribute until the start tag's '>' or '/>' is reached; any
				// attribute other than S, T and UUID is passed over by SkipAttribute.
				while (true)
				{
					s.SkipWhitespace();
					// Reserving 5 units makes the widest read below safe: the UUID test loads four
					// units with one 64-bit read and then checks the unit at Position+4.
					s.Reserve(5);
					s.AttributeName="S";
					// One 32-bit read compares two UTF-16 units, the name and the '=' after it, in
					// a single step; on a match Position skips both, 2 units, before
					// ReadAttributeValue.
					if(*(uint*)(s.Buffer+s.Position)==0x003D0053u)
					{s.Position+=2;if(bS)throw new XmlScanException(Error.ErrVal_RedefinedAtt,"S",s.ErrorContext);o.m_S=s.ReadAttributeValue();bS=true;}
					else
					{
						s.AttributeName="T";
						if(*(uint*)(s.Buffer+s.Position)==0x003D0054u)
						{s.Position+=2;if(bT)throw new XmlScanException(Error.ErrVal_RedefinedAtt,"T",s.ErrorContext);o.m_T=s.ReadAttributeValue();bT=true;}
						else
						{
							s.AttributeName="UUID";
							// The first-unit test rejects most input cheaply; the 64-bit
							// difference covers the four name units and is ORed with the '='
							// difference at Position+4, so the expression is zero only when all
							// five units match, and Position then moves by 5.
							if(s.Buffer[s.Position]=='U' && ((*(long*)(s.Buffer+s.Position)-0x0044004900550055) | (uint)(s.Buffer[s.Position+4]-'='))==0)
							{s.Position+=5;if(bUUID)throw new XmlScanException(Error.ErrVal_RedefinedAtt,"UUID",s.ErrorContext);o.m_UUID=s.ReadAttributeValue();bUUID=true;}
							else if(s.Buffer[s.Position]=='>' || (s.Buffer[s.Position]=='/' && s.Buffer[s.Position+1]=='>'))break;
							else s.SkipAttribute();
						}
					}
				}
			}
			
			// Cleared once attributes are done, so it no longer names the last attribute tried.
			s.AttributeName=null;
			bScanEndTag=true;
			// The loop stopped on '>' or on the '/' of '/>'; a plain '>' is consumed here, and the
			// other case is left to ScanStartTagEnd, whose result decides whether content follows.
			if(s.Buffer[s.Position]=='>')s.Position++;
			else bScanEndTag=s.ScanStartTagEnd();

			// Without content no child is read, so a self-closing element yields an object with
			// only its attributes set, and the missing SHORT-NAME does not throw.
			if (bScanEndTag) 
			{
				// SHORT-NAME must come first; if the next tag is anything else the scan throws
				// ErrVal_MissingElement.
				s.SkipWhitespace();
				// Depth and TagStack are raised before the match so the scanner records which
				// element it is inside while the child is read; Depth drops again after each step,
				// whether the child was there or not. Reserve(12) covers the reads up to
				// Position+10 and the unit after the name.
				s.Depth++;s.TagStack[s.Depth]="SHORT-NAME";s.Reserve(12);
				// Matches '<SHORT-NAME' (1 + 10 = 11 units) by ORing the differences of
				// overlapping wide reads, so one zero test confirms every unit; IsNameEnd(11)
				// keeps the longer SHORT-NAME-FRAGMENTS tag from matching here as a prefix.
				if (s.Buffer[s.Position]=='<' && s.Buffer[s.Position+2]=='H' && ((*(long*)(s.Buffer+s.Position+1)-0x0052004F00480053) | (*(long*)(s.Buffer+s.Position+5)-0x0041004E002D0054) | (*(uint*)(s.Buffer+s.Position+9)-0x0045004Du))==0 && s.IsNameEnd(11))
				{s.Position+=11;
					bool b;
					// The child's own Scan reads its attributes and content; its flag b says
					// whether a closing tag must follow.
					o.m_SHORT_NAME=IDENTIFIER.Scan(s,out b);
					if(b)
					{
						s.Reserve(13);
						// Checks '</SHORT-NAME' as 2 + 10 = 12 units, having reserved 13 so the
						// unit after it can be inspected; any difference is reported as an end-tag
						// mismatch.
						if (((*(uint*)(s.Buffer+s.Position)-0x002F003Cu) | (*(long*)(s.Buffer+s.Position+2)-0x0052004F00480053) |
							(*(long*)(s.Buffer+s.Position+6)-0x0041004E002D0054) | (*(uint*)(s.Buffer+s.Position+10)-0x0045004Du))!=0)
							s.ThrowEndTagMismatch("SHORT-NAME");
						s.Position+=12;
						
						// Scan end of tag
						if(s.Buffer[s.Position]=='>')s.Position++;
						else s.ScanToTagEnd();
					}
				}
				else
				throw new XmlScanException(Error.ErrVal_MissingElement,"SHORT-NAME",s.ErrorContext);

				s.Depth--;
				s.SkipWhitespace();
				// Each optional child repeats the same pattern with its own lengths: here 1 + 20 =
				// 21 units for the start tag and 2 + 20 = 22 for the end tag.
				s.Depth++;s.TagStack[s.Depth]="SHORT-NAME-FRAGMENTS";s.Reserve(22);
				if (s.Buffer[s.Position]=='<' && s.Buffer[s.Position+2]=='H' && ((*(long*)(s.Buffer+s.Position+1)-0x0052004F00480053) | (*(long*)(s.Buffer+s.Position+5)-0x0041004E002D0054) | (*(long*)(s.Buffer+s.Position+9)-0x0046002D0045004D) | (*(long*)(s.Buffer+s.Position+13)-0x004D004700410052) | (*(long*)(s.Buffer+s.Position+17)-0x00530054004E0045))==0 && s.IsNameEnd(21))
				{s.Position+=21;
					bool b;
					o.m_SHORT_NAME_FRAGMENTS=DIAGNOSTIC_CUSTOM_SERVICE_CLASSSHORT_NAME_FRAGMENTS.Scan(s,out b);
					if(b)
					{
						s.Reserve(23);
						if (((*(uint*)(s.Buffer+s.Position)-0x002F003Cu) | (*(long*)(s.Buffer+s.Position+2)-0x0052004F00480053) |
							(*(long*)(s.Buffer+s.Position+6)-0x0041004E002D0054) | (*(long*)(s.Buffer+s.Position+10)-0x0046002D0045004D) | (*(long*)(s.Buffer+s.Position+14)-0x004D004700410052) | (*(long*)(s.Buffer+s.Position+18)-0x00530054004E0045))!=0)
							s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
						s.Position+=22;
						
						// Scan end of tag
						if(s.Buffer[s.Position]=='>')s.Position++;
						else s.ScanToTagEnd();
					}
				}
				// When the expected tag is not next, nothing beyond whitespace is consumed and the
				// next step tries the following child name at the same position.
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;s.TagStack[s.Depth]="LONG-NAME";s.Reserve(11);
				if (s.Buffer[s.Position]=='<' && s.Buffer[s.Position+2]=='O' && ((*(long*)(s.Buffer+s.Position+1)-0x0047004E004F004C) | (*(long*)(s.Buffer+s.Position+5)-0x004D0041004E002D) | (uint)(s.Buffer[s.Position+9]-'E'))==0 && s.IsNameEnd(10))
				{s.Position+=10;
					bool b;
					o.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.Scan(s,out b);
					if(b)
					{
						s.Reserve(12);
						if (((*(uint*)(s.Buffer+s.Position)-0x002F003Cu) | (*(long*)(s.Buffer+s.Position+2)-0x0047004E004F004C) |
							(*(long*)(s.Buffer+s.Position+6)-0x004D0041004E002D) | (uint)(s.Buffer[s.Position+10]-'E'))!=0)
							s.ThrowEndTagMismatch("LONG-NAME");
						s.Position+=11;
						
						// Scan end of tag
						if(s.Buffer[s.Position]=='>')s.Position++;
						else s.ScanToTagEnd();
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;s.TagStack[s.Depth]="DESC";s.Reserve(6);
				// DESC fits in one 64-bit read of four units after '<', so no OR chain is needed.
				if (s.Buffer[s.Position]=='<' && s.Buffer[s.Position+2]=='E' && *(long*)(s.Buffer+s.Position+1)-0x0043005300450044==0 && s.IsNameEnd(5))
				{s.Position+=5;
					bool b;
					o.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s,out b);
					if(b)
					{
						s.Reserve(7);
						if (((*(uint*)(s.Buffer+s.Position)-0x002F003Cu) | (*(long*)(s.Buffer+s.Position+2)-0x0043005300450044))!=0)
							s.ThrowEndTagMismatch("DESC");
						s.Position+=6;
						
						// Scan end of tag
						if(s.Buffer[s.Position]=='>')s.Position++;
						else s.ScanToTagEnd();
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;s.TagStack[s.Depth]="CATEGORY";s.Reserve(10);
				if (s.Buffer[s.Position]=='<' && s.Buffer[s.Position+2]=='A' && ((*(long*)(s.Buffer+s.Position+1)-0x0045005400410043) | (*(long*)(s.Buffer+s.Position+5)-0x00590052004F0047))==0 && s.IsNameEnd(9))
				{s.Position+=9;
					bool b;
					o.m_CATEGORY=CATEGORY_STRING.Scan(s,out b);
					if(b)
					{
						s.Reserve(11);
						if (((*(uint*)(s.Buffer+s.Position)-0x002F003Cu) | (*(long*)(s.Buffer+s.Position+2)-0x0045005400410043) |
							(*(long*)(s.Buffer+s.Position+6)-0x00590052004F0047))!=0)
							s.ThrowEndTagMismatch("CATEGORY");
						s.Position+=10;
						
						// Scan end of tag
						if(s.Buffer[s.Position]=='>')s.Position++;
						else s.ScanToTagEnd();
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;s.TagStack[s.Depth]="ADMIN-DATA";s.Reserve(12);
				if (s.Buffer[s.Position]=='<' && s.Buffer[s.Position+2]=='D' && ((*(long*)(s.Buffer+s.Position+1)-0x0049004D00440041) | (*(long*)(s.Buffer+s.Position+5)-0x00410044002D004E) | (*(uint*)(s.Buffer+s.Position+9)-0x00410054u))==0 && s.IsNameEnd(11))
				{s.Position+=11;
					bool b;
					o.m_ADMIN_DATA=ADMIN_DATA.Scan(s,out b);
					if(b)
					{
						s.Reserve(13);
						if (((*(uint*)(s.Buffer+s.Position)-0x002F003Cu) | (*(long*)(s.Buffer+s.Position+2)-0x0049004D00440041) |
							(*(long*)(s.Buffer+s.Position+6)-0x00410044002D004E) | (*(uint*)(s.Buffer+s.Position+10)-0x00410054u))!=0)
							s.ThrowEndTagMismatch("ADMIN-DATA");
						s.Position+=12;
						
						// Scan end of tag
						if(s.Buffer[s.Position]=='>')s.Position++;
						else s.ScanToTagEnd();
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;s.TagStack[s.Depth]="INTRODUCTION";s.Reserve(14);
				if (s.Buffer[s.Position]=='<' && s.Buffer[s.Position+2]=='N' && ((*(long*)(s.Buffer+s.Position+1)-0x00520054004E0049) | (*(long*)(s.Buffer+s.Position+5)-0x004300550044004F) | (*(long*)(s.Buffer+s.Position+9)-0x004E004F00490054))==0 && s.IsNameEnd(13))
				{s.Position+=13;
					bool b;
					o.m_INTRODUCTION=DOCUMENTATION_BLOCK.Scan(s,out b);
					if(b)
					{
						s.Reserve(15);
						if (((*(uint*)(s.Buffer+s.Position)-0x002F003Cu) | (*(long*)(s.Buffer+s.Position+2)-0x00520054004E0049) |
							(*(long*)(s.Buffer+s.Position+6)-0x004300550044004F) | (*(long*)(s.Buffer+s.Position+10)-0x004E004F00490054))!=0)
							s.ThrowEndTagMismatch("INTRODUCTION");
						s.Position+=14;
						
						// Scan end of tag
						if(s.Buffer[s.Position]=='>')s.Position++;
						else s.ScanToTagEnd();
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;s.TagStack[s.Depth]="ANNOTATIONS";s.Reserve(13);
				if (s.Buffer[s.Position]=='<' && s.Buffer[s.Position+2]=='N' && ((*(long*)(s.Buffer+s.Position+1)-0x004F004E004E0041) | (*(long*)(s.Buffer+s.Position+5)-0x0049005400410054) | (*(uint*)(s.Buffer+s.Position+9)-0x004E004Fu) | (uint)(s.Buffer[s.Position+11]-'S'))==0 && s.IsNameEnd(12))
				{s.Position+=12;
					bool b;
					o.m_ANNOTATIONS=ANNOTATIONS.Scan(s,out b);
					if(b)
					{
						s.Reserve(14);
						if (((*(uint*)(s.Buffer+s.Position)-0x002F003Cu) | (*(long*)(s.Buffer+s.Position+2)-0x004F004E004E0041) |
							(*(long*)(s.Buffer+s.Position+6)-0x0049005400410054) | (*(uint*)(s.Buffer+s.Position+10)-0x004E004Fu) | (uint)(s.Buffer[s.Position+12]-'S'))!=0)
							s.ThrowEndTagMismatch("ANNOTATIONS");
						s.Position+=13;
						
						// Scan end of tag
						if(s.Buffer[s.Position]=='>')s.Position++;
						else s.ScanToTagEnd();
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;s.TagStack[s.Depth]="VARIATION-POINT";s.Reserve(17);
				if (s.Buffer[s.Position]=='<' && s.Buffer[s.Position+2]=='A' && ((*(long*)(s.Buffer+s.Position+1)-0x0049005200410056) | (*(long*)(s.Buffer+s.Position+5)-0x004F004900540041) | (*(long*)(s.Buffer+s.Position+9)-0x004F0050002D004E) | (*(uint*)(s.Buffer+s.Position+13)-0x004E0049u) | (uint)(s.Buffer[s.Position+15]-'T'))==0 && s.IsNameEnd(16))
				{s.Position+=16;
					bool b;
					o.m_VARIATION_POINT=VARIATION_POINT.Scan(s,out b);
					if(b)
					{
						s.Reserve(18);
						if (((*(uint*)(s.Buffer+s.Position)-0x002F003Cu) | (*(long*)(s.Buffer+s.Position+2)-0x0049005200410056) |
							(*(long*)(s.Buffer+s.Position+6)-0x004F004900540041) | (*(long*)(s.Buffer+s.Position+10)-0x004F0050002D004E) | (*(uint*)(s.Buffer+s.Position+14)-0x004E0049u) | (uint)(s.Buffer[s.Position+16]-'T'))!=0)
							s.ThrowEndTagMismatch("VARIATION-POINT");
						s.Position+=17;
						
						// Scan end of tag
						if(s.Buffer[s.Position]=='>')s.Position++;
						else s.ScanToTagEnd();
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				// ACCESS-PERMISSION-REF and ACCESS-PERMISSION-VALIDITY share their first 18 name
				// units; the later reads and IsNameEnd(22) tell them apart, so a VALIDITY tag
				// falls through to the next step.
				s.Depth++;s.TagStack[s.Depth]="ACCESS-PERMISSION-REF";s.Reserve(23);
				if (s.Buffer[s.Position]=='<' && s.Buffer[s.Position+2]=='C' && ((*(long*)(s.Buffer+s.Position+1)-0x0045004300430041) | (*(long*)(s.Buffer+s.Position+5)-0x0050002D00530053) | (*(long*)(s.Buffer+s.Position+9)-0x0049004D00520045) | (*(long*)(s.Buffer+s.Position+13)-0x004F004900530053) | (*(long*)(s.Buffer+s.Position+17)-0x00450052002D004E) | (uint)(s.Buffer[s.Position+21]-'F'))==0 && s.IsNameEnd(22))
				{s.Position+=22;
					bool b;
					o.m_ACCESS_PERMISSION_REF=DIAGNOSTIC_CUSTOM_SERVICE_CLASSACCESS_PERMISSION_REF.Scan(s,out b);
					if(b)
					{
						s.Reserve(24);
						if (((*(uint*)(s.Buffer+s.Position)-0x002F003Cu) | (*(long*)(s.Buffer+s.Position+2)-0x0045004300430041) |
							(*(long*)(s.Buffer+s.Position+6)-0x0050002D00530053) | (*(long*)(s.Buffer+s.Position+10)-0x0049004D00520045) | (*(long*)(s.Buffer+s.Position+14)-0x004F004900530053) | (*(long*)(s.Buffer+s.Position+18)-0x00450052002D004E) | (uint)(s.Buffer[s.Position+22]-'F'))!=0)
							s.ThrowEndTagMismatch("ACCESS-PERMISSION-REF");
						s.Position+=23;
						
						// Scan end of tag
						if(s.Buffer[s.Position]=='>')s.Position++;
						else s.ScanToTagEnd();
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;s.TagStack[s.Depth]="ACCESS-PERMISSION-VALIDITY";s.Reserve(28);
				// Here '<' plus the 26-unit name gives 27, which is why Position moves by 27 and
				// the end tag is checked as 2 + 26 = 28 units.
				if (s.Buffer[s.Position]=='<' && s.Buffer[s.Position+2]=='C' && ((*(long*)(s.Buffer+s.Position+1)-0x0045004300430041) | (*(long*)(s.Buffer+s.Position+5)-0x0050002D00530053) | (*(long*)(s.Buffer+s.Position+9)-0x0049004D00520045) | (*(long*)(s.Buffer+s.Position+13)-0x004F004900530053) | (*(long*)(s.Buffer+s.Position+17)-0x00410056002D004E) | (*(long*)(s.Buffer+s.Position+21)-0x004900440049004C) | (*(uint*)(s.Buffer+s.Position+25)-0x00590054u))==0 && s.IsNameEnd(27))
				{s.Position+=27;
					bool b;
					o.m_ACCESS_PERMISSION_VALIDITY=DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM.Scan(s,out b);
					if(b)
					{
						s.Reserve(29);
						if (((*(uint*)(s.Buffer+s.Position)-0x002F003Cu) | (*(long*)(s.Buffer+s.Position+2)-0x0045004300430041) |
							(*(long*)(s.Buffer+s.Position+6)-0x0050002D00530053) | (*(long*)(s.Buffer+s.Position+10)-0x0049004D00520045) | (*(long*)(s.Buffer+s.Position+14)-0x004F004900530053) | (*(long*)(s.Buffer+s.Position+18)-0x00410056002D004E) | (*(long*)(s.Buffer+s.Position+22)-0x004900440049004C) |
							(*(uint*)(s.Buffer+s.Position+26)-0x00590054u))!=0)
							s.ThrowEndTagMismatch("ACCESS-PERMISSION-VALIDITY");
						s.Position+=28;
						
						// Scan end of tag
						if(s.Buffer[s.Position]=='>')s.Position++;
						else s.ScanToTagEnd();
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;s.TagStack[s.Depth]="CUSTOM-SERVICE-ID";s.Reserve(19);
				// CUSTOM-SERVICE-ID is the last child tried; anything after it is left for the
				// caller, which matches this element's end tag when bScanEndTag is true.
				if (s.Buffer[s.Position]=='<' && s.Buffer[s.Position+2]=='U' && ((*(long*)(s.Buffer+s.Position+1)-0x0054005300550043) | (*(long*)(s.Buffer+s.Position+5)-0x0053002D004D004F) | (*(long*)(s.Buffer+s.Position+9)-0x0049005600520045) | (*(long*)(s.Buffer+s.Position+13)-0x0049002D00450043) | (uint)(s.Buffer[s.Position+17]-'D'))==0 && s.IsNameEnd(18))
				{s.Position+=18;
					bool b;
					o.m_CUSTOM_SERVICE_ID=POSITIVE_INTEGER.Scan(s,out b);
					if(b)
					{
						s.Reserve(20);
						if (((*(uint*)(s.Buffer+s.Position)-0x002F003Cu) | (*(long*)(s.Buffer+s.Position+2)-0x0054005300550043) |
							(*(long*)(s.Buffer+s.Position+6)-0x0053002D004D004F) | (*(long*)(s.Buffer+s.Position+10)-0x0049005600520045) | (*(long*)(s.Buffer+s.Position+14)-0x0049002D00450043) | (uint)(s.Buffer[s.Position+18]-'D'))!=0)
							s.ThrowEndTagMismatch("CUSTOM-SERVICE-ID");
						s.Position+=19;
						
						// Scan end of tag
						if(s.Buffer[s.Position]=='>')s.Position++;
						else s.ScanToTagEnd();
					}
				}
				// After the last child, whitespace is skipped so Position rests on the next
				// markup.
				s.Depth--;
				s.SkipWhitespace();
			}
			else s.SkipWhitespace();
			// The object comes back with every child whose tag was not found still null.
			return o;
		}
	}
}
