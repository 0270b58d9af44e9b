/*
 * Maps an XML element that has optional S and T attributes and up to four optional children, each
 * held in its own field and written or read through that child type's ToXml and FromXml. Writing
 * emits the attributes, then ENHANCED-MODE-API, MODE-GROUP-REF, MODE-SWITCHED-ACK and QUEUE-LENGTH
 * in that order, leaving out null fields. Reading scans the attributes first, then tests each
 * child once in the same order, so a child out of that order is not matched here and stays
 * unconsumed. The scanner's position, depth and element stack are shared with the child parsers,
 * and each one continues from where the previous step stopped.
 */
using ValreRex.Xml.Dialects.File_MODE_SWITCH_SENDER_COM_SPEC;
namespace ValreRex.ASLL
{
	/**<summary>ARXML-Element MODE-SWITCH-SENDER-COM-SPEC</summary>*/
	public partial class MODE_SWITCH_SENDER_COM_SPEC:ARObjectBase
	{
		//  ENHANCED-MODE-API
		protected BOOLEAN m_ENHANCED_MODE_API;
		//  -----------------

		//  MODE-GROUP-REF
		protected MODE_SWITCH_SENDER_COM_SPECMODE_GROUP_REF m_MODE_GROUP_REF;
		//  --------------

		//  MODE-SWITCHED-ACK
		protected MODE_SWITCHED_ACK_REQUEST m_MODE_SWITCHED_ACK;
		//  -----------------

		//  QUEUE-LENGTH
		protected POSITIVE_INTEGER m_QUEUE_LENGTH;
		//  ------------

		public BOOLEAN ENHANCED_MODE_API
		{
			get
			{
				return(m_ENHANCED_MODE_API);
			}
			set
			{
				m_ENHANCED_MODE_API=value;
			}
		}
		public MODE_SWITCH_SENDER_COM_SPECMODE_GROUP_REF MODE_GROUP_REF
		{
			get
			{
				return(m_MODE_GROUP_REF);
			}
			set
			{
				m_MODE_GROUP_REF=value;
			}
		}
		public MODE_SWITCHED_ACK_REQUEST MODE_SWITCHED_ACK
		{
			get
			{
				return(m_MODE_SWITCHED_ACK);
			}
			set
			{
				m_MODE_SWITCHED_ACK=value;
			}
		}
		public POSITIVE_INTEGER QUEUE_LENGTH
		{
			get
			{
				return(m_QUEUE_LENGTH);
			}
			set
			{
				m_QUEUE_LENGTH=value;
			}
		}

		/**<summary>Generates a string from the AUTOSAR xml-object.</summary>*/
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType)
		{
			System.Diagnostics.Trace.Assert(sTag!=null);
			// Only this element's own type name and two other type names pass the assertion.
			System.Diagnostics.Trace.Assert(sType=="MODE-SWITCH-SENDER-COM-SPEC"
				||sType=="RECEIVER-COM-SPEC"
				||sType=="SENDER-COM-SPEC");
			ToXmlHelper(sbXml,sTag,sType);
			sbXml.Append('\r');
			sbXml.Append('\n');
		}

		internal void ToXmlHelper(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType)
		{
			// The estimate is built from the tag length, eight characters per character of S and
			// T, and fixed amounts; it is used to reserve buffer room before anything is written.
			int nEstimatedSize=5+sTag.Length+5
				+(m_S!=null?m_S.Length*8:0)+5
				+(m_T!=null?m_T.Length*8:0)+27+12;
			sbXml.ReserveCapacity((uint)nEstimatedSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// When the element is written under a different type name, an xsi:type attribute
			// records the concrete type.
			if(sType!="MODE-SWITCH-SENDER-COM-SPEC")
			{
				sbXml.Append(" xsi:type=\"MODE-SWITCH-SENDER-COM-SPEC\"");
			}
			if(m_S!=null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendXmlEscaped(m_S);
				sbXml.Append('"');
			}
			if(m_T!=null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendXmlEscaped(m_T);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			sbXml.Append('\r');
			sbXml.Append('\n');

			// Children are written in the same fixed order that FromXml checks them, and a null
			// field is left out entirely.
			if(m_ENHANCED_MODE_API!=null)
			{
				m_ENHANCED_MODE_API.ToXml(sbXml,"ENHANCED-MODE-API","BOOLEAN");
			}
			if(m_MODE_GROUP_REF!=null)
			{
				m_MODE_GROUP_REF.ToXml(sbXml,"MODE-GROUP-REF",
					"MODE-SWITCH-SENDER-COM-SPECMODE-GROUP-REF");
			}
			if(m_MODE_SWITCHED_ACK!=null)
			{
				m_MODE_SWITCHED_ACK.ToXml(sbXml,"MODE-SWITCHED-ACK","MODE-SWITCHED-ACK-REQUEST");
			}
			if(m_QUEUE_LENGTH!=null)
			{
				m_QUEUE_LENGTH.ToXml(sbXml,"QUEUE-LENGTH","POSITIVE-INTEGER");
			}

			sbXml.AppendEndTag(sTag);
		}

		public static MODE_SWITCH_SENDER_COM_SPEC FromXml(string sXml)
		{
			// Parses a whole string by creating a disposable scanner for it and calling the
			// scanner overload; the flag about the end tag is discarded.
			using(global::Native.XmlStreamScanner s=
				new global::Native.XmlStreamScanner(sXml,"MODE-SWITCH-SENDER-COM-SPEC",false))
			{
				bool bScanEndTag;
				return(FromXml(s,out bScanEndTag));
			}
		}

		internal static MODE_SWITCH_SENDER_COM_SPEC FromXml(
			global::Native.XmlStreamScanner s,out bool bScanEndTag)
		{
			// The scanner must sit just after this element's tag name, possibly before attributes.
			// Fields are set only for what is found, and the rest stay null.
			MODE_SWITCH_SENDER_COM_SPEC o=new MODE_SWITCH_SENDER_COM_SPEC();

			bool bS=false;
			bool bT=false;

			unsafe
			{
				while(true)
				{
					// Each pass of the attribute loop skips junk, then tests two characters at
					// once for S or T followed directly by the value. Two characters are made
					// available for that test.
					s.SkipJunk();
					s.EnsureAvailableDataLength(2);
					// DataLocationText names the attribute being examined; it is cleared once the
					// loop ends.
					s.DataLocationText="S";
					if(*(uint*)(s.DataPtr+s.DataIndex)==0x3D0053)
					{
						s.DataIndex+=2;
						// A repeated S or T throws an XmlScanException with InvalidAttribute
						// instead of overwriting the first value.
						if(bS==true)
						{
							throw(new ValreRex.Xml.Helper.XmlScanException(
								ValreRex.Xml.Helper.Error.InvalidAttribute,
								"S",s.Buffer));
						}
						o.m_S=s.ScanAttributeValue();
						bS=true;
						continue;
					}

					s.DataLocationText="T";
					if(*(uint*)(s.DataPtr+s.DataIndex)==0x3D0054)
					{
						s.DataIndex+=2;
						if(bT==true)
						{
							throw(new ValreRex.Xml.Helper.XmlScanException(
								ValreRex.Xml.Helper.Error.InvalidAttribute,
								"T",s.Buffer));
						}
						o.m_T=s.ScanAttributeValue();
						bT=true;
						continue;
					}

					// Either '>' or '/>' ends the attribute list. Because && binds tighter than
					// ||, a '/' counts only when '>' follows it.
					if(s.DataPtr[s.DataIndex]=='>' || s.DataPtr[s.DataIndex] == '/' && s.DataPtr[s.DataIndex+1] == '>')
					{
						break;
					}

					//  Skip unknown attribute
					s.TraceUnknownText("Unknown attribute skipped:");
					s.SkipUnknownAttribute();
				}
				s.DataLocationText=null;

				bScanEndTag=true;
				// After '>' the children follow. Otherwise ScanEndOfTagHelper handles the rest of
				// the tag, and a false result means no children or end tag are read.
				if(s.DataPtr[s.DataIndex]=='>')
				{
					++s.DataIndex;
				}
				else
				{
					bScanEndTag=s.ScanEndOfTagHelper();
				}

				if(bScanEndTag)
				{
					// The four optional children are tested once each, in a fixed order. For each
					// one, the element stack holds its name at depth+1 during the test, and the
					// depth is restored before the next child.
					s.SkipJunk();
					++s.XmlDepth;
					s.XmlElementStack[s.XmlDepth]="ENHANCED-MODE-API";

					s.EnsureAvailableDataLength(19);
					// This is one combined test. The first and seventh characters are checked
					// directly, then chunk differences from constants are ORed so that zero means
					// all chunks match, and IsEndOfTagName(18) rules out a longer name. The 19
					// characters made available cover '<', the 17-character name and the character
					// after it.
					if(s.DataPtr[s.DataIndex]=='<'&&
						s.DataPtr[s.DataIndex+6]=='C'&&
						(*(long*)(s.DataPtr+s.DataIndex+1)-0x410048004E0045l
						|*(long*)(s.DataPtr+s.DataIndex+5)-0x4400450043004El
						|*(long*)(s.DataPtr+s.DataIndex+9)-0x44004F004D002Dl
						|*(long*)(s.DataPtr+s.DataIndex+13)-0x500041002D0045l
						|(long)(s.DataPtr[s.DataIndex+17]-'I'))==0&&
						s.IsEndOfTagName(18))
					{
						s.DataIndex+=18;
						bool bScanEndTag2;
						o.ENHANCED_MODE_API=BOOLEAN.FromXml(s,out bScanEndTag2);
						if(bScanEndTag2)
						{
							s.EnsureAvailableDataLength(20);
							// The 20 characters made available are the 19 skipped ('</' plus the
							// name) and the next one. That next character must be '>', or it is
							// handed to ScanEndOfTagOrError.
							if(((long)*(uint*)(s.DataPtr+s.DataIndex)-0x2F003Cl
								|*(long*)(s.DataPtr+s.DataIndex+2)-0x410048004E0045l
								|*(long*)(s.DataPtr+s.DataIndex+6)-0x4400450043004El
								|*(long*)(s.DataPtr+s.DataIndex+10)-0x44004F004D002Dl
								|*(long*)(s.DataPtr+s.DataIndex+14)-0x500041002D0045l
								|(long)(s.DataPtr[s.DataIndex+18]-'I'))!=0)
							{
								// A failed quick comparison goes to ScanEndElementOrError with the
								// expected name, and the index still advances by 19 afterwards.
								s.ScanEndElementOrError("ENHANCED-MODE-API");
							}
							s.DataIndex+=19;
							if(s.DataPtr[s.DataIndex]=='>')
							{
								++s.DataIndex;
							}
							else
							{
								s.ScanEndOfTagOrError();
							}
						}
					}
					// This step runs whether or not the child matched, and an absent child leaves
					// its field null.
					--s.XmlDepth;
					s.SkipJunk();
					++s.XmlDepth;
					s.XmlElementStack[s.XmlDepth]="MODE-GROUP-REF";

					s.EnsureAvailableDataLength(16);
					// MODE-GROUP-REF follows the same pattern with a 14-character name. The start
					// tag skip is 15 and the end tag skip is 16, with one more character made
					// available each time.
					if(s.DataPtr[s.DataIndex]=='<'&&
						s.DataPtr[s.DataIndex+6]=='G'&&
						(*(long*)(s.DataPtr+s.DataIndex+1)-0x450044004F004Dl
						|*(long*)(s.DataPtr+s.DataIndex+5)-0x4F00520047002Dl
						|*(long*)(s.DataPtr+s.DataIndex+9)-0x52002D00500055l
						|(long)*(uint*)(s.DataPtr+s.DataIndex+13)-0x460045l)==0&&
						s.IsEndOfTagName(15))
					{
						s.DataIndex+=15;
						bool bScanEndTag2;
						o.MODE_GROUP_REF=MODE_SWITCH_SENDER_COM_SPECMODE_GROUP_REF.FromXml(s,out bScanEndTag2);
						if(bScanEndTag2)
						{
							s.EnsureAvailableDataLength(17);
							if(((long)*(uint*)(s.DataPtr+s.DataIndex)-0x2F003Cl
								|*(long*)(s.DataPtr+s.DataIndex+2)-0x450044004F004Dl
								|*(long*)(s.DataPtr+s.DataIndex+6)-0x4F00520047002Dl
								|*(long*)(s.DataPtr+s.DataIndex+10)-0x52002D00500055l
								|(long)*(uint*)(s.DataPtr+s.DataIndex+14)-0x460045l)!=0)
							{
								s.ScanEndElementOrError("MODE-GROUP-REF");
							}
							s.DataIndex+=16;
							if(s.DataPtr[s.DataIndex]=='>')
							{
								++s.DataIndex;
							}
							else
							{
								s.ScanEndOfTagOrError();
							}
						}
					}
					--s.XmlDepth;
					s.SkipJunk();
					++s.XmlDepth;
					s.XmlElementStack[s.XmlDepth]="MODE-SWITCHED-ACK";

					s.EnsureAvailableDataLength(19);
					// MODE-SWITCHED-ACK has the same 17-character length as ENHANCED-MODE-API, so
					// the offsets 18 and 19 repeat.
					if(s.DataPtr[s.DataIndex]=='<'&&
						s.DataPtr[s.DataIndex+6]=='S'&&
						(*(long*)(s.DataPtr+s.DataIndex+1)-0x450044004F004Dl
						|*(long*)(s.DataPtr+s.DataIndex+5)-0x4900570053002Dl
						|*(long*)(s.DataPtr+s.DataIndex+9)-0x45004800430054l
						|*(long*)(s.DataPtr+s.DataIndex+13)-0x430041002D0044l
						|(long)(s.DataPtr[s.DataIndex+17]-'K'))==0&&
						s.IsEndOfTagName(18))
					{
						s.DataIndex+=18;
						bool bScanEndTag2;
						o.MODE_SWITCHED_ACK=MODE_SWITCHED_ACK_REQUEST.FromXml(s,out bScanEndTag2);
						if(bScanEndTag2)
						{
							s.EnsureAvailableDataLength(20);
							if(((long)*(uint*)(s.DataPtr+s.DataIndex)-0x2F003Cl
								|*(long*)(s.DataPtr+s.DataIndex+2)-0x450044004F004Dl
								|*(long*)(s.DataPtr+s.DataIndex+6)-0x4900570053002Dl
								|*(long*)(s.DataPtr+s.DataIndex+10)-0x45004800430054l
								|*(long*)(s.DataPtr+s.DataIndex+14)-0x430041002D0044l
								|(long)(s.DataPtr[s.DataIndex+18]-'K'))!=0)
							{
								s.ScanEndElementOrError("MODE-SWITCHED-ACK");
							}
							s.DataIndex+=19;
							if(s.DataPtr[s.DataIndex]=='>')
							{
								++s.DataIndex;
							}
							else
							{
								s.ScanEndOfTagOrError();
							}
						}
					}
					--s.XmlDepth;
					s.SkipJunk();
					++s.XmlDepth;
					s.XmlElementStack[s.XmlDepth]="QUEUE-LENGTH";

					s.EnsureAvailableDataLength(14);
					// QUEUE-LENGTH has 12 characters, so the start tag skip is 13 and the end tag
					// skip is 14.
					if(s.DataPtr[s.DataIndex]=='<'&&
						s.DataPtr[s.DataIndex+6]=='-'&&
						(*(long*)(s.DataPtr+s.DataIndex+1)-0x55004500550051l
						|*(long*)(s.DataPtr+s.DataIndex+5)-0x45004C002D0045l
						|*(long*)(s.DataPtr+s.DataIndex+9)-0x4800540047004El)==0&&
						s.IsEndOfTagName(13))
					{
						s.DataIndex+=13;
						bool bScanEndTag2;
						o.QUEUE_LENGTH=POSITIVE_INTEGER.FromXml(s,out bScanEndTag2);
						if(bScanEndTag2)
						{
							s.EnsureAvailableDataLength(15);
							if(((long)*(uint*)(s.DataPtr+s.DataIndex)-0x2F003Cl
								|*(long*)(s.DataPtr+s.DataIndex+2)-0x55004500550051l
								|*(long*)(s.DataPtr+s.DataIndex+6)-0x45004C002D0045l
								|*(long*)(s.DataPtr+s.DataIndex+10)-0x4800540047004El)!=0)
							{
								s.ScanEndElementOrError("QUEUE-LENGTH");
							}
							s.DataIndex+=14;
							if(s.DataPtr[s.DataIndex]=='>')
							{
								++s.DataIndex;
							}
							else
							{
								s.ScanEndOfTagOrError();
							}
						}
					}
					// Whatever follows the last child, including a child that appeared out of
					// order, is left for the caller. The caller gets bScanEndTag to decide whether
					// to scan this element's end tag.
					--s.XmlDepth;
					s.SkipJunk();
				}
				else
				{
					// The element has no content, so only trailing junk is skipped.
					s.SkipJunk();
				}
			}
			return(o);
		}
	}
}
