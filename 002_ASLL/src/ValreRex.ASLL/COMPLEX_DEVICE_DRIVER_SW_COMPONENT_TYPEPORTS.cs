/*
 * Reads and writes an XML element whose content is a mixed run of P-PORT-PROTOTYPE,
 * PR-PORT-PROTOTYPE and R-PORT-PROTOTYPE children, kept in one list of their common base type in
 * document order. ToXml picks each entry's tag from its runtime type. FromXml loops over a shared
 * XmlStreamScanner. Each pass tries the three start tags in a fixed order, parses the first that
 * matches with that type's FromXml and appends the result. The loop stops at the first tag that
 * matches none of them. Child end tags are consumed here when the child parser reports it left
 * them unread.
 */
using StringIterator = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEPORTS;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

using ValreRex.Xml.Helper;
using d.h;

namespace ValreRex.ASLL
{
    public partial class COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEPORTS
    {
        /// <summary>
        /// Null until the first port is parsed; entries may be any of the three port types, in the
        /// order they appeared.
        /// </summary>
        protected List<ARIdentifiable> m_Choice;
        /// <summary>
        /// <para xml:space="preserve">XML Element 'P-PORT-PROTOTYPE'|'PR-PORT-PROTOTYPE'|'R-PORT-PROTOTYPE'</para>
        /// 
        /// <para xml:space="preserve">&lt;xs:element name="P-PORT-PROTOTYPE" type="P-PORT-PROTOTYPE" form="unqualified" maxOccurs="unbounded"/&gt;&lt;xs:element name="PR-PORT-PROTOTYPE" type="PR-PORT-PROTOTYPE" form="unqualified" maxOccurs="unbounded"/&gt;&lt;xs:element name="R-PORT-PROTOTYPE" type="R-PORT-PROTOTYPE" form="unqualified" maxOccurs="unbounded"/&gt;</para>
        /// </summary>
		public List<ARIdentifiable> Choice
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
        public void ToXml( XmlStreamWriter sbXml, string sTag )
        {
			oop.EnsureInitialized();
            ToXmlInternal(sbXml,sTag);
			sbXml.Write('\r','\n');
        }
        internal void ToXmlInternal( XmlStreamWriter sbXml, string sTag )
        {
            uint length = (uint)(5 + sTag.Length);
			sbXml.Required_length( length );
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>','\r','\n');
            if ( m_Choice != null )
            {
				foreach (ARIdentifiable _i in m_Choice)
				{
					// The type tests are separate ifs, not else-ifs, so each entry is checked
					// against all three. A null entry, or one of another ARIdentifiable type,
					// matches none and is written nowhere.
					if ( _i is P_PORT_PROTOTYPE _P_PORT_PROTOTYPE )
					{
						_P_PORT_PROTOTYPE.ToXml(sbXml, "P-PORT-PROTOTYPE", "P-PORT-PROTOTYPE");
					}
					if ( _i is PR_PORT_PROTOTYPE _PR_PORT_PROTOTYPE )
					{
						_PR_PORT_PROTOTYPE.ToXml(sbXml, "PR-PORT-PROTOTYPE", "PR-PORT-PROTOTYPE");
					}
					if ( _i is R_PORT_PROTOTYPE _R_PORT_PROTOTYPE )
					{
						_R_PORT_PROTOTYPE.ToXml(sbXml, "R-PORT-PROTOTYPE", "R-PORT-PROTOTYPE");
					}
				}
            }
            // An empty or null list still produces the open and end tags.
            sbXml.WriteEndTag(sTag);
        }
        public static COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEPORTS FromXml( string sXml )
        {
			oop.EnsureInitialized();
			const bool @CompilerGlobalScopeMember = false;
			using ( StringIterator s = new StringIterator(sXml,"PORTS",@CompilerGlobalScopeMember) )
			{
				bool bScanEntityEndTag = true;
				return FromXml(
					/*StringIterator*/ s
					,out bScanEntityEndTag
					);
			}
        }
        internal static unsafe COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEPORTS FromXml( StringIterator s, out bool bScanEndTag )
        {
            COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEPORTS ThisClass= new COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEPORTS();
			bScanEndTag = true;
			// On a '>' the start tag is done and children follow. Otherwise bScanTagClose decides,
			// and false skips straight to the next tag start with a null list.
			if ( s.m_psz[s.m_nCursorPosition] == '>' ) s.m_nCursorPosition++;
			else bScanEndTag = s.bScanTagClose();
			if ( bScanEndTag )
			{
				while (true)
				{
					s.SkipEverythingUpToTheNextTagStart();
					// Reset on each pass; it holds whichever of the three branches matched, and
					// the later branches run only while it is still null.
					ARIdentifiable _P_PORT_PROTOTYPE = null;
                    // The name is pushed on the scanner's path stack only for each single attempt
                    // and popped right after, so the depth is the same whether or not the tag
                    // matched.
                    s.m_nParsePath++;
					s.m_Path[s.m_nParsePath] = "P-PORT-PROTOTYPE";
					s.Required_length( 18 );
					// '<P-PORT-PROTOTYPE' is 17 chars: four longs cover the 16-char name from
					// offset 1, and offset 17 must pass bScanAtLeastOneWhitespace, hence 18
					// required. '<PR-PORT-PROTOTYPE' also starts with '<P' but fails here because
					// its third char is 'R', not '-'.
					if ( s.m_psz[s.m_nCursorPosition] == '<' && s.m_psz[s.m_nCursorPosition+1] == 'P' && ( *(long*)&s.m_psz[s.m_nCursorPosition+1] - ((long)'P'|(long)'-'<<16|(long)'P'<<32|(long)'O'<<48) | *(long*)&s.m_psz[s.m_nCursorPosition+5] - ((long)'R'|(long)'T'<<16|(long)'-'<<32|(long)'P'<<48) | *(long*)&s.m_psz[s.m_nCursorPosition+9] - ((long)'R'|(long)'O'<<16|(long)'T'<<32|(long)'O'<<48) | *(long*)&s.m_psz[s.m_nCursorPosition+13] - ((long)'T'|(long)'Y'<<16|(long)'P'<<32|(long)'E'<<48) ) == 0L && s.bScanAtLeastOneWhitespace(17) )
					{
						s.m_nCursorPosition += 17;
						if ( _P_PORT_PROTOTYPE != null ) throw new XmlScanException(Error.MultipleEntries,"P-PORT-PROTOTYPE",s.m_nCursor);
						bool bSpecialSkipFirst;
						_P_PORT_PROTOTYPE = ValreRex.ASLL.P_PORT_PROTOTYPE.FromXml(  s,   out bSpecialSkipFirst);
						// A true flag means '</P-PORT-PROTOTYPE' (18 chars, hence 19 required) is
						// still ahead and must match or ThrowParseError runs. The cursor then
						// moves past it and its '>' or the rest of the tag.
						if ( bSpecialSkipFirst )
						{
							s.Required_length( 19 );
							if ( ( (long)(*(uint*)&s.m_psz[s.m_nCursorPosition] - (uint)('<'|'/'<<16)) | *(long*)&s.m_psz[s.m_nCursorPosition+2] - ((long)'P'|(long)'-'<<16|(long)'P'<<32|(long)'O'<<48) | *(long*)&s.m_psz[s.m_nCursorPosition+6] - ((long)'R'|(long)'T'<<16|(long)'-'<<32|(long)'P'<<48) | *(long*)&s.m_psz[s.m_nCursorPosition+10] - ((long)'R'|(long)'O'<<16|(long)'T'<<32|(long)'O'<<48) | *(long*)&s.m_psz[s.m_nCursorPosition+14] - ((long)'T'|(long)'Y'<<16|(long)'P'<<32|(long)'E'<<48) ) != 0L ) s.ThrowParseError( "P-PORT-PROTOTYPE" );
							s.m_nCursorPosition += 18;
							if ( s.m_psz[s.m_nCursorPosition] == '>' ) s.m_nCursorPosition++;
							else s.ScanEntireEmptyTag();
						}
					}
                    s.m_nParsePath--;
					// Tried only when the P branch found nothing; this order leaves the P and PR
					// tests on the same start-of-tag position.
					if ( _P_PORT_PROTOTYPE == null )
					{
                        s.m_nParsePath++;
						s.m_Path[s.m_nParsePath] = "PR-PORT-PROTOTYPE";
						s.Required_length( 19 );
						// The name is 17 chars, so four longs plus one ushort at offset 17 cover
						// it, and the check after it is at 18. Its end tag is 19 chars, hence 20
						// required below.
						if ( s.m_psz[s.m_nCursorPosition] == '<' && s.m_psz[s.m_nCursorPosition+1] == 'P' && ( *(long*)&s.m_psz[s.m_nCursorPosition+1] - ((long)'P'|(long)'R'<<16|(long)'-'<<32|(long)'P'<<48) | *(long*)&s.m_psz[s.m_nCursorPosition+5] - ((long)'O'|(long)'R'<<16|(long)'T'<<32|(long)'-'<<48) | *(long*)&s.m_psz[s.m_nCursorPosition+9] - ((long)'P'|(long)'R'<<16|(long)'O'<<32|(long)'T'<<48) | *(long*)&s.m_psz[s.m_nCursorPosition+13] - ((long)'O'|(long)'T'<<16|(long)'Y'<<32|(long)'P'<<48) | (long)(uint)(*(ushort*)&s.m_psz[s.m_nCursorPosition+17] - (ushort)('E')) ) == 0L && s.bScanAtLeastOneWhitespace(18) )
						{
							s.m_nCursorPosition += 18;
							if ( _P_PORT_PROTOTYPE != null ) throw new XmlScanException(Error.MultipleEntries,"PR-PORT-PROTOTYPE",s.m_nCursor);
							bool bSpecialSkipFirst;
							_P_PORT_PROTOTYPE = ValreRex.ASLL.PR_PORT_PROTOTYPE.FromXml(  s,   out bSpecialSkipFirst);
							if ( bSpecialSkipFirst )
							{
								s.Required_length( 20 );
								if ( ( (long)(*(uint*)&s.m_psz[s.m_nCursorPosition] - (uint)('<'|'/'<<16)) | *(long*)&s.m_psz[s.m_nCursorPosition+2] - ((long)'P'|(long)'R'<<16|(long)'-'<<32|(long)'P'<<48) | *(long*)&s.m_psz[s.m_nCursorPosition+6] - ((long)'O'|(long)'R'<<16|(long)'T'<<32|(long)'-'<<48) | *(long*)&s.m_psz[s.m_nCursorPosition+10] - ((long)'P'|(long)'R'<<16|(long)'O'<<32|(long)'T'<<48) | *(long*)&s.m_psz[s.m_nCursorPosition+14] - ((long)'O'|(long)'T'<<16|(long)'Y'<<32|(long)'P'<<48) | (long)(uint)(*(ushort*)&s.m_psz[s.m_nCursorPosition+18] - (ushort)('E')) ) != 0L ) s.ThrowParseError( "PR-PORT-PROTOTYPE" );
								s.m_nCursorPosition += 19;
								if ( s.m_psz[s.m_nCursorPosition] == '>' ) s.m_nCursorPosition++;
								else s.ScanEntireEmptyTag();
							}
						}
                        s.m_nParsePath--;
					}
					if ( _P_PORT_PROTOTYPE == null )
					{
                        s.m_nParsePath++;
						s.m_Path[s.m_nParsePath] = "R-PORT-PROTOTYPE";
						s.Required_length( 18 );
						// Same layout as the P test but with 'R' first: 17 chars up to the check
						// at offset 17, and an 18-char end tag.
						if ( s.m_psz[s.m_nCursorPosition] == '<' && s.m_psz[s.m_nCursorPosition+1] == 'R' && ( *(long*)&s.m_psz[s.m_nCursorPosition+1] - ((long)'R'|(long)'-'<<16|(long)'P'<<32|(long)'O'<<48) | *(long*)&s.m_psz[s.m_nCursorPosition+5] - ((long)'R'|(long)'T'<<16|(long)'-'<<32|(long)'P'<<48) | *(long*)&s.m_psz[s.m_nCursorPosition+9] - ((long)'R'|(long)'O'<<16|(long)'T'<<32|(long)'O'<<48) | *(long*)&s.m_psz[s.m_nCursorPosition+13] - ((long)'T'|(long)'Y'<<16|(long)'P'<<32|(long)'E'<<48) ) == 0L && s.bScanAtLeastOneWhitespace(17) )
						{
							s.m_nCursorPosition += 17;
							if ( _P_PORT_PROTOTYPE != null ) throw new XmlScanException(Error.MultipleEntries,"R-PORT-PROTOTYPE",s.m_nCursor);
							bool bSpecialSkipFirst;
							_P_PORT_PROTOTYPE = ValreRex.ASLL.R_PORT_PROTOTYPE.FromXml(  s,   out bSpecialSkipFirst);
							if ( bSpecialSkipFirst )
							{
								s.Required_length( 19 );
								if ( ( (long)(*(uint*)&s.m_psz[s.m_nCursorPosition] - (uint)('<'|'/'<<16)) | *(long*)&s.m_psz[s.m_nCursorPosition+2] - ((long)'R'|(long)'-'<<16|(long)'P'<<32|(long)'O'<<48) | *(long*)&s.m_psz[s.m_nCursorPosition+6] - ((long)'R'|(long)'T'<<16|(long)'-'<<32|(long)'P'<<48) | *(long*)&s.m_psz[s.m_nCursorPosition+10] - ((long)'R'|(long)'O'<<16|(long)'T'<<32|(long)'O'<<48) | *(long*)&s.m_psz[s.m_nCursorPosition+14] - ((long)'T'|(long)'Y'<<16|(long)'P'<<32|(long)'E'<<48) ) != 0L ) s.ThrowParseError( "R-PORT-PROTOTYPE" );
								s.m_nCursorPosition += 18;
								if ( s.m_psz[s.m_nCursorPosition] == '>' ) s.m_nCursorPosition++;
								else s.ScanEntireEmptyTag();
							}
						}
                        s.m_nParsePath--;
					}
					// None of the three names matched, so the run of ports is over; the cursor is
					// left on that tag for the close skip below.
					if ( _P_PORT_PROTOTYPE == null ) break;
					if ( ThisClass.m_Choice == null ) ThisClass.m_Choice = new List<ARIdentifiable>();
					ThisClass.m_Choice.Add(_P_PORT_PROTOTYPE);
				} //end of while
				// Shrinks the list to its count once parsing ends; skipped when no port was found.
				if ( ThisClass.m_Choice != null ) ThisClass.m_Choice.TrimExcess();
				// Now parse tag close
				s.SkipEverythingUpToTheNextTagStart();
			}
			else
			{
				s.SkipEverythingUpToTheNextTagStart();
			}
			return ThisClass;
        }
    }
}
