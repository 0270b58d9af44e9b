/*
 * Reads and writes an XML element whose content is a run of CONSISTENCY-NEEDS children, held as a
 * list. ToXml writes the open tag, passes each non-null entry to CONSISTENCY_NEEDS.ToXml and
 * closes the tag. FromXml moves the shared XmlStreamScanner cursor, matches each child start tag
 * by comparing raw UTF-16 chars, and leaves the child's body to CONSISTENCY_NEEDS.FromXml. When
 * that call asks for it, FromXml also reads the child's end tag itself. The string overload builds
 * and disposes the scanner; the scanner overload expects the cursor just past this element's
 * start-tag name.
 */
using StringIterator = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPECONSISTENCY_NEEDSS;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

using ValreRex.Xml.Helper;
using d.h;

namespace ValreRex.ASLL
{
    public partial class COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPECONSISTENCY_NEEDSS
    {
        /// <summary>
        /// Stays null until the first child is parsed, so an element with no children gives a null
        /// list rather than an empty one.
        /// </summary>
        protected List<CONSISTENCY_NEEDS> m_CONSISTENCY_NEEDS;
        /// <summary>
        /// <para xml:space="preserve">XML Element 'CONSISTENCY-NEEDS'</para>
        /// 
        /// <para xml:space="preserve">&lt;xs:element name="CONSISTENCY-NEEDS" form="unqualified" type="CONSISTENCY-NEEDS"/&gt;</para>
        /// </summary>
		public List<CONSISTENCY_NEEDS> CONSISTENCY_NEEDS
        {
            get
            {
				return m_CONSISTENCY_NEEDS;
            }
            set
            {
				m_CONSISTENCY_NEEDS = value;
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
            // Reserves room for the '<', tag, '>' and CR LF written next; a 10-char tag gives 15.
            uint length = (uint)(5 + sTag.Length);
			sbXml.Required_length( length );
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>','\r','\n');
            if ( m_CONSISTENCY_NEEDS != null )
            {
				foreach (CONSISTENCY_NEEDS _i in m_CONSISTENCY_NEEDS)
				{
					if ( _i != null )
					{
						_i.ToXml(sbXml, "CONSISTENCY-NEEDS", "CONSISTENCY-NEEDS");
					}
				}
            }
            sbXml.WriteEndTag(sTag);
        }
        public static COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPECONSISTENCY_NEEDSS FromXml( string sXml )
        {
			oop.EnsureInitialized();
			const bool @CompilerGlobalScopeMember = false;
			using ( StringIterator s = new StringIterator(sXml,"CONSISTENCY-NEEDSS",@CompilerGlobalScopeMember) )
			{
				bool bScanEntityEndTag = true;
				return FromXml(
					/*StringIterator*/ s
					,out bScanEntityEndTag
					);
			}
        }
        internal static unsafe COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPECONSISTENCY_NEEDSS FromXml( StringIterator s, out bool bScanEndTag )
        {
            COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPECONSISTENCY_NEEDSS ThisClass= new COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPECONSISTENCY_NEEDSS();
			bScanEndTag = true;
			// A '>' here means the start tag ended and content follows; otherwise bScanTagClose
			// decides, and false skips the child loop, returning an object with a null list.
			if ( s.m_psz[s.m_nCursorPosition] == '>' ) s.m_nCursorPosition++;
			else bScanEndTag = s.bScanTagClose();
			if ( bScanEndTag )
			{
                s.m_nParsePath++;
				s.m_Path[s.m_nParsePath] = "CONSISTENCY-NEEDS";
				while (true)
				{
					s.SkipEverythingUpToTheNextTagStart();
					s.Required_length( 19 );
					// The loop ends at the first tag that is not '<CONSISTENCY-NEEDS'. The name is
					// compared four chars per long plus one ushort, and each difference is OR-ed,
					// so any mismatch is non-zero. Offset 18 must then pass
					// bScanAtLeastOneWhitespace; the 19 given to Required_length is those 18 chars
					// plus that offset.
					if ( s.m_psz[s.m_nCursorPosition] != '<' || s.m_psz[s.m_nCursorPosition+1] != 'C' || ( *(long*)&s.m_psz[s.m_nCursorPosition+1] - ((long)'C'|(long)'O'<<16|(long)'N'<<32|(long)'S'<<48) | *(long*)&s.m_psz[s.m_nCursorPosition+5] - ((long)'I'|(long)'S'<<16|(long)'T'<<32|(long)'E'<<48) | *(long*)&s.m_psz[s.m_nCursorPosition+9] - ((long)'N'|(long)'C'<<16|(long)'Y'<<32|(long)'-'<<48) | *(long*)&s.m_psz[s.m_nCursorPosition+13] - ((long)'N'|(long)'E'<<16|(long)'E'<<32|(long)'D'<<48) | (long)(uint)(*(ushort*)&s.m_psz[s.m_nCursorPosition+17] - (ushort)('S')) ) != 0L || !s.bScanAtLeastOneWhitespace(18) ) break;
					s.m_nCursorPosition += 18;
					if ( ThisClass.m_CONSISTENCY_NEEDS == null ) ThisClass.m_CONSISTENCY_NEEDS = new List<CONSISTENCY_NEEDS>();
					bool bSpecialSkipFirst;
					ThisClass.m_CONSISTENCY_NEEDS.Add(ValreRex.ASLL.CONSISTENCY_NEEDS.FromXml(  s,   out bSpecialSkipFirst));
					// True means the child left its end tag unread, so '</CONSISTENCY-NEEDS' (19
					// chars, hence 20 required) must match here or ThrowParseError runs. The
					// cursor then moves past that name and its '>' or the rest of the tag.
					if ( bSpecialSkipFirst )
					{
						s.Required_length( 20 );
						if ( ( (long)(*(uint*)&s.m_psz[s.m_nCursorPosition] - (uint)('<'|'/'<<16)) | *(long*)&s.m_psz[s.m_nCursorPosition+2] - ((long)'C'|(long)'O'<<16|(long)'N'<<32|(long)'S'<<48) | *(long*)&s.m_psz[s.m_nCursorPosition+6] - ((long)'I'|(long)'S'<<16|(long)'T'<<32|(long)'E'<<48) | *(long*)&s.m_psz[s.m_nCursorPosition+10] - ((long)'N'|(long)'C'<<16|(long)'Y'<<32|(long)'-'<<48) | *(long*)&s.m_psz[s.m_nCursorPosition+14] - ((long)'N'|(long)'E'<<16|(long)'E'<<32|(long)'D'<<48) | (long)(uint)(*(ushort*)&s.m_psz[s.m_nCursorPosition+18] - (ushort)('S')) ) != 0L ) s.ThrowParseError( "CONSISTENCY-NEEDS" );
						s.m_nCursorPosition += 19;
						if ( s.m_psz[s.m_nCursorPosition] == '>' ) s.m_nCursorPosition++;
						else s.ScanEntireEmptyTag();
					}
				} //end of while
				if ( ThisClass.m_CONSISTENCY_NEEDS != null ) ThisClass.m_CONSISTENCY_NEEDS.TrimExcess();
                s.m_nParsePath--;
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
