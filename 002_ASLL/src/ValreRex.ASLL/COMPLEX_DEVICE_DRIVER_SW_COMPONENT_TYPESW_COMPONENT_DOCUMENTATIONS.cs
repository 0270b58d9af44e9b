/*
 * Reads and writes an XML element whose content is a run of SW-COMPONENT-DOCUMENTATION children,
 * kept as a list. ToXml writes the open tag, passes each non-null entry to
 * SW_COMPONENT_DOCUMENTATION.ToXml and writes the end tag. FromXml moves a shared XmlStreamScanner
 * cursor, matches each child start tag by comparing raw UTF-16 chars, and leaves the child's body
 * to SW_COMPONENT_DOCUMENTATION.FromXml. It reads the child's end tag itself when that call
 * reports it left it unread.
 */
using StringIterator = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

using ValreRex.Xml.Helper;
using d.h;

namespace ValreRex.ASLL
{
    public partial class COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS
    {
        /// <summary>
        /// Null until a first child is parsed, so an element with no children comes back with a
        /// null list.
        /// </summary>
        protected List<SW_COMPONENT_DOCUMENTATION> m_SW_COMPONENT_DOCUMENTATION;
        /// <summary>
        /// <para xml:space="preserve">XML Element 'SW-COMPONENT-DOCUMENTATION'</para>
        /// 
        /// <para xml:space="preserve">&lt;xs:element name="SW-COMPONENT-DOCUMENTATION" form="unqualified"&gt;&lt;xs:complexType&gt;&lt;xs:group ref="SW-COMPONENT-DOCUMENTATION.MODELLING.ANNOTATIONS"/&gt;&lt;/xs:complexType&gt;&lt;/xs:element&gt;</para>
        /// </summary>
		public List<SW_COMPONENT_DOCUMENTATION> SW_COMPONENT_DOCUMENTATION
        {
            get
            {
				return m_SW_COMPONENT_DOCUMENTATION;
            }
            set
            {
				m_SW_COMPONENT_DOCUMENTATION = value;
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
            // For the tag 'SW-COMPONENT-DOCUMENTATIONS' (27 chars) this reserves 32, covering '<',
            // the tag, '>' and CR LF written next.
            uint length = (uint)(5 + sTag.Length);
			sbXml.Required_length( length );
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>','\r','\n');
            // A null list or null entries write no children, leaving an empty element.
            if ( m_SW_COMPONENT_DOCUMENTATION != null )
            {
				foreach (SW_COMPONENT_DOCUMENTATION _i in m_SW_COMPONENT_DOCUMENTATION)
				{
					if ( _i != null )
					{
						_i.ToXml(sbXml, "SW-COMPONENT-DOCUMENTATION", "SW-COMPONENT-DOCUMENTATION");
					}
				}
            }
            sbXml.WriteEndTag(sTag);
        }
        public static COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS FromXml( string sXml )
        {
			oop.EnsureInitialized();
			const bool @CompilerGlobalScopeMember = false;
			// The scanner is disposed when parsing ends, even if a parse error is thrown; the out
			// flag from the inner overload is not used.
			using ( StringIterator s = new StringIterator(sXml,"SW-COMPONENT-DOCUMENTATIONS",@CompilerGlobalScopeMember) )
			{
				bool bScanEntityEndTag = true;
				return FromXml(
					/*StringIterator*/ s
					,out bScanEntityEndTag
					);
			}
        }
        internal static unsafe COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS FromXml( StringIterator s, out bool bScanEndTag )
        {
            COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS ThisClass= new COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS();
			bScanEndTag = true;
			if ( s.m_psz[s.m_nCursorPosition] == '>' ) s.m_nCursorPosition++;
			else bScanEndTag = s.bScanTagClose();
			// When bScanTagClose gives false, the child loop below is skipped and the object
			// returns with a null list.
			if ( bScanEndTag )
			{
                // Pushed once for the whole child loop and popped after it, so the path depth is
                // back to the caller's level before the final skip.
                s.m_nParsePath++;
				s.m_Path[s.m_nParsePath] = "SW-COMPONENT-DOCUMENTATION";
				while (true)
				{
					s.SkipEverythingUpToTheNextTagStart();
					s.Required_length( 28 );
					// '<SW-COMPONENT-DOCUMENTATION' is 27 chars: six longs cover 24 name chars
					// from offset 1 and one uint covers the last two. The check at offset 27
					// brings the required count to 28. Any other tag, including this element's own
					// end tag, ends the loop.
					if ( s.m_psz[s.m_nCursorPosition] != '<' || s.m_psz[s.m_nCursorPosition+1] != 'S' || ( *(long*)&s.m_psz[s.m_nCursorPosition+1] - ((long)'S'|(long)'W'<<16|(long)'-'<<32|(long)'C'<<48) | *(long*)&s.m_psz[s.m_nCursorPosition+5] - ((long)'O'|(long)'M'<<16|(long)'P'<<32|(long)'O'<<48) | *(long*)&s.m_psz[s.m_nCursorPosition+9] - ((long)'N'|(long)'E'<<16|(long)'N'<<32|(long)'T'<<48) | *(long*)&s.m_psz[s.m_nCursorPosition+13] - ((long)'-'|(long)'D'<<16|(long)'O'<<32|(long)'C'<<48) | *(long*)&s.m_psz[s.m_nCursorPosition+17] - ((long)'U'|(long)'M'<<16|(long)'E'<<32|(long)'N'<<48) | *(long*)&s.m_psz[s.m_nCursorPosition+21] - ((long)'T'|(long)'A'<<16|(long)'T'<<32|(long)'I'<<48) | (long)(*(uint*)&s.m_psz[s.m_nCursorPosition+25] - (uint)('O'|'N'<<16)) ) != 0L || !s.bScanAtLeastOneWhitespace(27) ) break;
					s.m_nCursorPosition += 27;
					if ( ThisClass.m_SW_COMPONENT_DOCUMENTATION == null ) ThisClass.m_SW_COMPONENT_DOCUMENTATION = new List<SW_COMPONENT_DOCUMENTATION>();
					bool bSpecialSkipFirst;
					ThisClass.m_SW_COMPONENT_DOCUMENTATION.Add(ValreRex.ASLL.SW_COMPONENT_DOCUMENTATION.FromXml(  s,   out bSpecialSkipFirst));
					// A true flag means '</SW-COMPONENT-DOCUMENTATION' (28 chars, hence 29
					// required) must match next or ThrowParseError runs. The cursor then moves
					// past it and its '>' or the rest of the tag.
					if ( bSpecialSkipFirst )
					{
						s.Required_length( 29 );
						if ( ( (long)(*(uint*)&s.m_psz[s.m_nCursorPosition] - (uint)('<'|'/'<<16)) | *(long*)&s.m_psz[s.m_nCursorPosition+2] - ((long)'S'|(long)'W'<<16|(long)'-'<<32|(long)'C'<<48) | *(long*)&s.m_psz[s.m_nCursorPosition+6] - ((long)'O'|(long)'M'<<16|(long)'P'<<32|(long)'O'<<48) | *(long*)&s.m_psz[s.m_nCursorPosition+10] - ((long)'N'|(long)'E'<<16|(long)'N'<<32|(long)'T'<<48) | *(long*)&s.m_psz[s.m_nCursorPosition+14] - ((long)'-'|(long)'D'<<16|(long)'O'<<32|(long)'C'<<48) | *(long*)&s.m_psz[s.m_nCursorPosition+18] - ((long)'U'|(long)'M'<<16|(long)'E'<<32|(long)'N'<<48) | *(long*)&s.m_psz[s.m_nCursorPosition+22] - ((long)'T'|(long)'A'<<16|(long)'T'<<32|(long)'I'<<48) | (long)(*(uint*)&s.m_psz[s.m_nCursorPosition+26] - (uint)('O'|'N'<<16)) ) != 0L ) s.ThrowParseError( "SW-COMPONENT-DOCUMENTATION" );
						s.m_nCursorPosition += 28;
						if ( s.m_psz[s.m_nCursorPosition] == '>' ) s.m_nCursorPosition++;
						else s.ScanEntireEmptyTag();
					}
				} //end of while
				// Drops spare capacity left by the list's growth; skipped when the list is still
				// null.
				if ( ThisClass.m_SW_COMPONENT_DOCUMENTATION != null ) ThisClass.m_SW_COMPONENT_DOCUMENTATION.TrimExcess();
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
