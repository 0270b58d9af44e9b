using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ROUTINE_GENERIC_INTERFACE_BLUEPRINT_POLICYS;
using System.Collections.Generic;

using ValreRex.ASLL;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_ROUTINE_GENERIC_INTERFACEBLUEPRINT_POLICYS
    {
		protected List<ARObjectBase> m_Choice;
		//subc=BLUEPRINT-POLICY-LIST,BLUEPRINT-POLICY-NOT-MODIFIABLE,BLUEPRINT-POLICY-SINGLE
		public List<ARObjectBase> Choice
		{
			get {return m_Choice;}
			set {m_Choice = value;}
		}
        #region To XML
        public void ToXml( XmlStreamWriter sbXml, string sTag )
        {
            #if !VALREREX_ASLL_NOSYMBOLSERVER
            if( ( SymbolServer.DomainKey != null ) && !( this is ARObjectBase ) ) { SymbolServer.DomainKey.InitDomain(); }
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
            //subc=BLUEPRINT-POLICY-LIST,BLUEPRINT-POLICY-NOT-MODIFIABLE,BLUEPRINT-POLICY-SINGLE
            if( m_Choice != null )
            {
                foreach( ARObjectBase item in m_Choice )
                {
                    if( item is BLUEPRINT_POLICY_LIST v__BLUEPRINT_POLICY_LIST ) { v__BLUEPRINT_POLICY_LIST.ToXml( sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST" ); }
                    if( item is BLUEPRINT_POLICY_NOT_MODIFIABLE v__BLUEPRINT_POLICY_NOT_MODIFIABLE ) { v__BLUEPRINT_POLICY_NOT_MODIFIABLE.ToXml( sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE" ); }
                    if( item is BLUEPRINT_POLICY_SINGLE v__BLUEPRINT_POLICY_SINGLE ) { v__BLUEPRINT_POLICY_SINGLE.ToXml( sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE" ); }
                }
            }
            sbXml.AppendEndTag( sTag );
        }
        #endregion
        #region From XML
        public static DIAGNOSTIC_ROUTINE_GENERIC_INTERFACEBLUEPRINT_POLICYS FromXml( string sXml )
        {
            #if !VALREREX_ASLL_NOSYMBOLSERVER
            if( SymbolServer.DomainKey != null ) { SymbolServer.DomainKey.InitDomain(); }
            #endif
            using( XmlScanner s = new XmlScanner( sXml, "BLUEPRINT-POLICYS", false ) )
                return FromXmlImpl( s, out bool bScanEndTag );
        }
        internal unsafe static DIAGNOSTIC_ROUTINE_GENERIC_INTERFACEBLUEPRINT_POLICYS FromXmlImpl( XmlScanner s, out bool bScanEndTag )
        {
            DIAGNOSTIC_ROUTINE_GENERIC_INTERFACEBLUEPRINT_POLICYS obj = new DIAGNOSTIC_ROUTINE_GENERIC_INTERFACEBLUEPRINT_POLICYS();
            bScanEndTag = true;
            if( s.m_chunk[s.m_index] == '>' )
                ++s.m_index;
            else
                bScanEndTag = s.ScanOverEndTag();
            if( bScanEndTag )
            {
                for(;;)
                {
                    s.SkipWhiteSpace();
                    ARObjectBase entity = null;
                    s.m_tagLevel++;
                    s.m_tagStack[s.m_tagLevel] = "BLUEPRINT-POLICY-LIST";
                    s.EnsureAtLeast( 23 );
                    if( ( s.m_chunk[s.m_index] == '<' ) && ( s.m_chunk[s.m_index+18] == 'L' ) &&
                        ( ( *( (long*)&s.m_chunk[s.m_index+1] ) - 0x00450055004C0042L |
                        *( (long*)&s.m_chunk[s.m_index+5] ) - 0x004E004900520050L |
                        *( (long*)&s.m_chunk[s.m_index+9] ) - 0x004F0050002D0054L |
                        *( (long*)&s.m_chunk[s.m_index+13] ) - 0x005900430049004CL |
                        *( (long*)&s.m_chunk[s.m_index+17] ) - 0x00530049004C002DL |
                        (long)( s.m_chunk[s.m_index+21] - 'T' ) ) == 0 ) &&
                        ( s.ScanOverTagC( 22 ) ) )
                    {
                        s.m_index+=22;
                        if( entity != null ) { throw new XmlScanException( Error.ChoiceOccurrence, "BLUEPRINT-POLICY-LIST", s.Position ); }
                        entity = BLUEPRINT_POLICY_LIST.FromXmlImpl( s, out bool bScanEndTag2 );
                        if( bScanEndTag2 )
                        {
                            s.EnsureAtLeast( 24 );
                            if( ( (long)( *( (uint*)&s.m_chunk[s.m_index] ) - 0x002F003CU ) |
                                *( (long*)&s.m_chunk[s.m_index+2] ) - 0x00450055004C0042L |
                                *( (long*)&s.m_chunk[s.m_index+6] ) - 0x004E004900520050L |
                                *( (long*)&s.m_chunk[s.m_index+10] ) - 0x004F0050002D0054L |
                                *( (long*)&s.m_chunk[s.m_index+14] ) - 0x005900430049004CL |
                                *( (long*)&s.m_chunk[s.m_index+18] ) - 0x00530049004C002DL |
                                (long)( s.m_chunk[s.m_index+22] - 'T' ) ) != 0 )
                                s.ScanTagException( "BLUEPRINT-POLICY-LIST" );
                            s.m_index+=23;
                            if( s.m_chunk[s.m_index] == '>' )
                                ++s.m_index;
                            else
                                s.ScanOverEndTag();
                        }
                    }
                    s.m_tagLevel--;
                    if( entity == null )
                    {
                        s.m_tagLevel++;
                        s.m_tagStack[s.m_tagLevel] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                        s.EnsureAtLeast( 33 );
                        if( ( s.m_chunk[s.m_index] == '<' ) && ( s.m_chunk[s.m_index+18] == 'N' ) &&
                            ( ( *( (long*)&s.m_chunk[s.m_index+1] ) - 0x00450055004C0042L |
                            *( (long*)&s.m_chunk[s.m_index+5] ) - 0x004E004900520050L |
                            *( (long*)&s.m_chunk[s.m_index+9] ) - 0x004F0050002D0054L |
                            *( (long*)&s.m_chunk[s.m_index+13] ) - 0x005900430049004CL |
                            *( (long*)&s.m_chunk[s.m_index+17] ) - 0x0054004F004E002DL |
                            *( (long*)&s.m_chunk[s.m_index+21] ) - 0x0044004F004D002DL |
                            *( (long*)&s.m_chunk[s.m_index+25] ) - 0x0041004900460049L |
                            (long)( *( (uint*)&s.m_chunk[s.m_index+29] ) - 0x004C0042U ) |
                            (long)( s.m_chunk[s.m_index+31] - 'E' ) ) == 0 ) &&
                            ( s.ScanOverTagC( 32 ) ) )
                        {
                            s.m_index+=32;
                            if( entity != null ) { throw new XmlScanException( Error.ChoiceOccurrence, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.Position ); }
                            entity = BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXmlImpl( s, out bool bScanEndTag2 );
                            if( bScanEndTag2 )
                            {
                                s.EnsureAtLeast( 34 );
                                if( ( (long)( *( (uint*)&s.m_chunk[s.m_index] ) - 0x002F003CU ) |
                                    *( (long*)&s.m_chunk[s.m_index+2] ) - 0x00450055004C0042L |
                                    *( (long*)&s.m_chunk[s.m_index+6] ) - 0x004E004900520050L |
                                    *( (long*)&s.m_chunk[s.m_index+10] ) - 0x004F0050002D0054L |
                                    *( (long*)&s.m_chunk[s.m_index+14] ) - 0x005900430049004CL |
                                    *( (long*)&s.m_chunk[s.m_index+18] ) - 0x0054004F004E002DL |
                                    *( (long*)&s.m_chunk[s.m_index+22] ) - 0x0044004F004D002DL |
                                    *( (long*)&s.m_chunk[s.m_index+26] ) - 0x0041004900460049L |
                                    (long)( *( (uint*)&s.m_chunk[s.m_index+30] ) - 0x004C0042U ) |
                                    (long)( s.m_chunk[s.m_index+32] - 'E' ) ) != 0 )
                                    s.ScanTagException( "BLUEPRINT-POLICY-NOT-MODIFIABLE" );
                                s.m_index+=33;
                                if( s.m_chunk[s.m_index] == '>' )
                                    ++s.m_index;
                                else
                                    s.ScanOverEndTag();
                            }
                        }
                        s.m_tagLevel--;
                    }
                    if( entity == null )
                    {
                        s.m_tagLevel++;
                        s.m_tagStack[s.m_tagLevel] = "BLUEPRINT-POLICY-SINGLE";
                        s.EnsureAtLeast( 25 );
                        if( ( s.m_chunk[s.m_index] == '<' ) && ( s.m_chunk[s.m_index+18] == 'S' ) &&
                            ( ( *( (long*)&s.m_chunk[s.m_index+1] ) - 0x00450055004C0042L |
                            *( (long*)&s.m_chunk[s.m_index+5] ) - 0x004E004900520050L |
                            *( (long*)&s.m_chunk[s.m_index+9] ) - 0x004F0050002D0054L |
                            *( (long*)&s.m_chunk[s.m_index+13] ) - 0x005900430049004CL |
                            *( (long*)&s.m_chunk[s.m_index+17] ) - 0x004E00490053002DL |
                            (long)( *( (uint*)&s.m_chunk[s.m_index+21] ) - 0x004C0047U ) |
                            (long)( s.m_chunk[s.m_index+23] - 'E' ) ) == 0 ) &&
                            ( s.ScanOverTagC( 24 ) ) )
                        {
                            s.m_index+=24;
                            if( entity != null ) { throw new XmlScanException( Error.ChoiceOccurrence, "BLUEPRINT-POLICY-SINGLE", s.Position ); }
                            entity = BLUEPRINT_POLICY_SINGLE.FromXmlImpl( s, out bool bScanEndTag2 );
                            if( bScanEndTag2 )
                            {
                                s.EnsureAtLeast( 26 );
                                if( ( (long)( *( (uint*)&s.m_chunk[s.m_index] ) - 0x002F003CU ) |
                                    *( (long*)&s.m_chunk[s.m_index+2] ) - 0x00450055004C0042L |
                                    *( (long*)&s.m_chunk[s.m_index+6] ) - 0x004E004900520050L |
                                    *( (long*)&s.m_chunk[s.m_index+10] ) - 0x004F0050002D0054L |
                                    *( (long*)&s.m_chunk[s.m_index+14] ) - 0x005900430049004CL |
                                    *( (long*)&s.m_chunk[s.m_index+18] ) - 0x004E00490053002DL |
                                    (long)( *( (uint*)&s.m_chunk[s.m_index+22] ) - 0x004C0047U ) |
                                    (long)( s.m_chunk[s.m_index+24] - 'E' ) ) != 0 )
                                    s.ScanTagException( "BLUEPRINT-POLICY-SINGLE" );
                                s.m_index+=25;
                                if( s.m_chunk[s.m_index] == '>' )
                                    ++s.m_index;
                                else
                                    s.ScanOverEndTag();
                            }
                        }
                        s.m_tagLevel--;
                    }
                    if( entity == null )
                    {
                        break;
                    }
                    if( obj.m_Choice == null ) { obj.m_Choice = new List<ARObjectBase>(); }
                    obj.m_Choice.Add( entity );
                }
                if( obj.m_Choice != null ) { obj.m_Choice.TrimExcess(); }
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
