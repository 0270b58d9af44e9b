using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ROUTINE_GENERIC_INTERFACE_SHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

using ValreRex.ASLL;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_ROUTINE_GENERIC_INTERFACESHORT_NAME_FRAGMENTS
    {
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get {return m_SHORT_NAME_FRAGMENT;}
			set {m_SHORT_NAME_FRAGMENT = value;}
		}
        #region To XML
        public void ToXml( XmlStreamWriter sbXml, string sTag )
        {
            #if !VALREREX_ASLL_NOSYMBOLSERVER
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            #endif
            ToXmlImpl( sbXml, sTag );
            sbXml.Append( "\r\n" );
        }
        internal void ToXmlImpl( XmlStreamWriter sbXml, string sTag )
        {
            sbXml.EnsureAdditionalCapacity( (uint)( 5 + sTag.Length ) );
            sbXml.Append( '<' );
            sbXml.Append( sTag );
            sbXml.Append( '>' );
            sbXml.Append( '\r', '\n' );
            if( m_SHORT_NAME_FRAGMENT != null )
            {
                foreach( SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT )
                {
                    if( item != null ) { item.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" ); }
                }
            }
            sbXml.AppendEndTag( sTag );
        }
        #endregion
        #region From XML
        public static DIAGNOSTIC_ROUTINE_GENERIC_INTERFACESHORT_NAME_FRAGMENTS FromXml( string sXml )
        {
            #if !VALREREX_ASLL_NOSYMBOLSERVER
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            #endif
            using( XmlScanner s = new XmlScanner( sXml, "SHORT-NAME-FRAGMENTS", false ) )
                return FromXmlImpl( s, out bool bScanEndTag );
        }
        internal unsafe static DIAGNOSTIC_ROUTINE_GENERIC_INTERFACESHORT_NAME_FRAGMENTS FromXmlImpl( XmlScanner s, out bool bScanEndTag )
        {
            DIAGNOSTIC_ROUTINE_GENERIC_INTERFACESHORT_NAME_FRAGMENTS obj = new DIAGNOSTIC_ROUTINE_GENERIC_INTERFACESHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if( s.m_chunk[s.m_index] == '>' )
                ++s.m_index;
            else
                bScanEndTag = s.ScanOverEndTag();
            if( bScanEndTag )
            {
                s.m_tagLevel++;
                s.m_tagStack[s.m_tagLevel] = "SHORT-NAME-FRAGMENT";
                for(;;)
                {
                    s.SkipWhiteSpace();
                    s.EnsureAtLeast( 21 );
                    if( ( s.m_chunk[s.m_index] == '<' ) && ( s.m_chunk[s.m_index+1] == 'S' ) &&
                        ( ( *( (long*)&s.m_chunk[s.m_index+1] ) - 0x0052004F00480053L |
                        *( (long*)&s.m_chunk[s.m_index+5] ) - 0x0041004E002D0054L |
                        *( (long*)&s.m_chunk[s.m_index+9] ) - 0x0046002D0045004DL |
                        *( (long*)&s.m_chunk[s.m_index+13] ) - 0x004D004700410052L |
                        (long)( *( (uint*)&s.m_chunk[s.m_index+17] ) - 0x004E0045U ) |
                        (long)( s.m_chunk[s.m_index+19] - 'T' ) ) == 0 ) &&
                        ( s.ScanOverTagC( 20 ) ) )
                    {
                        s.m_index+=20;
                        SHORT_NAME_FRAGMENT entity;
                        entity = ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlImpl( s, out bool bScanEndTag2 );
                        if( bScanEndTag2 )
                        {
                            s.EnsureAtLeast( 22 );
                            if( ( (long)( *( (uint*)&s.m_chunk[s.m_index] ) - 0x002F003CU ) |
                                *( (long*)&s.m_chunk[s.m_index+2] ) - 0x0052004F00480053L |
                                *( (long*)&s.m_chunk[s.m_index+6] ) - 0x0041004E002D0054L |
                                *( (long*)&s.m_chunk[s.m_index+10] ) - 0x0046002D0045004DL |
                                *( (long*)&s.m_chunk[s.m_index+14] ) - 0x004D004700410052L |
                                (long)( *( (uint*)&s.m_chunk[s.m_index+18] ) - 0x004E0045U ) |
                                (long)( s.m_chunk[s.m_index+20] - 'T' ) ) != 0 )
                                s.ScanTagException( "SHORT-NAME-FRAGMENT" );
                            s.m_index+=21;
                            if( s.m_chunk[s.m_index] == '>' )
                                ++s.m_index;
                            else
                                s.ScanOverEndTag();
                        }
                        if( obj.m_SHORT_NAME_FRAGMENT == null ) { obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); }
                        obj.m_SHORT_NAME_FRAGMENT.Add( entity );
                    }
                    else
                    {
                        break;
                    }
                }
                if( obj.m_SHORT_NAME_FRAGMENT != null ) { obj.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
                s.m_tagLevel--;
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }
            return obj;
        }
        #endregion
    }
}
