/*
 * Models one mapping-reference element with a required DEST enumeration attribute, optional string
 * attributes S, T, BASE, BLUEPRINT-VALUE and INDEX held in fields from ARRefBase, and text
 * content. ToXml writes the start tag with its attributes, the escaped text, and the end tag. Scan
 * reads attributes in any order in a loop, rejects a repeated attribute and a missing DEST, then
 * reads the text content. The collection's Scan calls this Scan and checks the closing tag itself
 * when bScanEndTag comes back true.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COUPLING_PORTPNC_MAPPING_REFSPNC_MAPPING_REF;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public class COUPLING_PORTPNC_MAPPING_REFSPNC_MAPPING_REF : ARRefBase
    {
        #region Vars & Props

        #region VARS
        /// <summary>
        /// ToXml looks its name up in PncMappingIdentSubtypes only for values below 1; any other
        /// value writes DEST="" with nothing between the quotes.
        /// </summary>
        protected PNC_MAPPING_IDENT__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Escaped text between start and end tag; null writes nothing there.
		/// </summary>
		protected string m_Value; //c::content container if simple type!
        #endregion

        #region PROPS
        public PNC_MAPPING_IDENT__SUBTYPES_ENUM DEST 
        {
            get{return m_DEST;}
            set{m_DEST=value;}
        }
		public string Value
		{
			get{return m_Value;}
			set{m_Value=value;}
		}
        #endregion

        #endregion

        #region Methods
        #region TOXML
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
			Guard.Instance.Check();
            ToXmlC(sbXml, sTag, sType);
			sbXml.Append((char)13,(char)10);
        }
        internal void ToXmlC(XmlStreamWriter sbXml, string sTag, string sType)
        {
            
			// Each fixed number covers literal text, for example 5 for the characters of ` S=""`.
			// Each present string value is counted at eight times its length.
			int iLen=5/*<,></,>*/+sTag.Length+8+17+5/* S=""*/+(m_S!=null ? m_S.Length*8 : 0)+5/* T=""*/+(m_T!=null ? m_T.Length*8 : 0)+8/* BASE=""*/+(m_BASE!=null ? m_BASE.Length*8 : 0)+19/* BLUEPRINT-VALUE=""*/+(m_BLUEPRINT_VALUE!=null ? m_BLUEPRINT_VALUE.Length*8 : 0)+9/* INDEX=""*/+(m_INDEX!=null ? m_INDEX.Length*8 : 0)+44+12;
		    
            sbXml.IncA(iLen);
            
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type name differs from this
            // class's XML name.
            if(sType!="COUPLING-PORTPNC-MAPPING-REFSPNC-MAPPING-REF") {sbXml.Append(" xsi:type=\"COUPLING-PORTPNC-MAPPING-REFSPNC-MAPPING-REF\"");};
            sbXml.Append(" DEST=\"");
            // The enum's integer value is the table index. Value 0 writes the first entry, the
            // same table Scan reads from.
            if((int)m_DEST<1) {sbXml.AppendRaw(EnumNames.Table.PncMappingIdentSubtypes[(int)m_DEST]);}; sbXml.Append('\"');
            if(m_S!=null) {sbXml.Append(" S=\"");  sbXml.AppendEscaped(m_S); sbXml.Append('\"');};
            if(m_T!=null) {sbXml.Append(" T=\"");  sbXml.AppendEscaped(m_T); sbXml.Append('\"');};
            if(m_BASE!=null) {sbXml.Append(" BASE=\"");  sbXml.AppendEscaped(m_BASE); sbXml.Append('\"');};
            if(m_BLUEPRINT_VALUE!=null) {sbXml.Append(" BLUEPRINT-VALUE=\"");  sbXml.AppendEscaped(m_BLUEPRINT_VALUE); sbXml.Append('\"');};
            if(m_INDEX!=null) {sbXml.Append(" INDEX=\"");  sbXml.AppendEscaped(m_INDEX); sbXml.Append('\"');};

            sbXml.Append('>');
                              
            if(m_Value!=null) {sbXml.AppendEscaped(m_Value);};

            sbXml.AppendEndTag(sTag);
        }
        #endregion

        #region FromXML

        public static COUPLING_PORTPNC_MAPPING_REFSPNC_MAPPING_REF FromXml(string sXml)
        {
			Guard.Instance.Check();
            using (var xs = new XmlScan(sXml, "PNC-MAPPING-REF", false))
            {
                bool bc;
                return Scan(xs, out bc);
            }
        }

        internal static unsafe COUPLING_PORTPNC_MAPPING_REFSPNC_MAPPING_REF Scan(XmlScan s, out bool bScanEndTag)
        {
            COUPLING_PORTPNC_MAPPING_REFSPNC_MAPPING_REF r = new COUPLING_PORTPNC_MAPPING_REFSPNC_MAPPING_REF();	//root
			
			// asat/asar begin (A)
			
			int a_DEST=0;
			// Each counter records how often its attribute has appeared. A second occurrence
			// throws ASATThatExists. a_DEST staying zero causes ARTagMissing after the loop.
			int a_S=0;
			int a_T=0;
			int a_BASE=0;
			int a_BLUEPRINT_VALUE=0;
			int a_INDEX=0;
		
			// Each pass skips whitespace, tests the known names at the position, and on a match
			// consumes the name and separator before reading the value. The pass then restarts, so
			// attribute order does not matter.
			while(true){
				s.Skip();
				s.IncA(16);
				s.CurrentAttribute="DEST";
				// The single-character test runs first, so the wider packed comparison is only
				// evaluated when it matches. A match consumes five characters.
				if(*(ushort*)(s.A+(s.nIA+1)*2)==69 /*DEST*/ && ((*(long*)(s.A+(s.nIA*2))-23644254530502724) 
					| (uint)(*(ushort*)(s.A+(s.nIA+4)*2)-61)) ==0)
				{
					s.nIA+=5;
					if(a_DEST++>0) {throw new XmlScanException(Error.ASATThatExists, "DEST", s.Context);}
					// The integer result is cast straight to the enum; ToXml indexes the same
					// table with it, so the value round-trips.
					r.m_DEST=(PNC_MAPPING_IDENT__SUBTYPES_ENUM)s.ScanEnumContains(EnumNames.Table.PncMappingIdentSubtypes);
					continue;
				}
				s.CurrentAttribute="S";
				// Single-letter names are matched with one 32-bit read covering two characters.
				if(*(uint*)(s.A+(s.nIA*2))==3997779/*S=*/)
				{
					s.nIA+=2;
					if(a_S++>0) {throw new XmlScanException(Error.ASATThatExists, "S", s.Context);}
					r.m_S=s.NextSTRING();continue;
				}
				s.CurrentAttribute="T";
				if(*(uint*)(s.A+(s.nIA*2))==3997780/*T=*/)
				{
					s.nIA+=2;
					if(a_T++>0) {throw new XmlScanException(Error.ASATThatExists, "T", s.Context);}
					r.m_T=s.NextSTRING();continue;
				}
				s.CurrentAttribute="BASE";
				if(*(ushort*)(s.A+(s.nIA+1)*2)==65 /*BASE*/ && ((*(long*)(s.A+(s.nIA*2))-19422129879580738) 
					| (uint)(*(ushort*)(s.A+(s.nIA+4)*2)-61)) ==0)
				{
					s.nIA+=5;
					if(a_BASE++>0) {throw new XmlScanException(Error.ASATThatExists, "BASE", s.Context);}
					r.m_BASE=s.NextSTRING();continue;
				}
				s.CurrentAttribute="BLUEPRINT-VALUE";
				if(*(ushort*)(s.A+(s.nIA+1)*2)==76 /*BLUEPRINT-VALUE*/ && ((*(long*)(s.A+(s.nIA*2))-19422138470236226)
					| (*(long*)(s.A+(s.nIA+4)*2)-21955361721417808)
					| (*(long*)(s.A+(s.nIA+8)*2)-18296242856329300)
					| (*(long*)(s.A+(s.nIA+12)*2)-17170269937664076)) ==0)
				{
					s.nIA+=16;
					if(a_BLUEPRINT_VALUE++>0) {throw new XmlScanException(Error.ASATThatExists, "BLUEPRINT-VALUE", s.Context);}
					r.m_BLUEPRINT_VALUE=s.NextSTRING();continue;
				}
				s.CurrentAttribute="INDEX";
				if(*(ushort*)(s.A+(s.nIA+1)*2)==78 /*INDEX*/ && ((*(long*)(s.A+(s.nIA*2))-19422065455923273)
					| (*(uint*)(s.A+(s.nIA+4)*2)-3997784u)) ==0)
				{
					s.nIA+=6;
					if(a_INDEX++>0) {throw new XmlScanException(Error.ASATThatExists, "INDEX", s.Context);}
					r.m_INDEX=s.NextSTRING();continue;
				}
		
				// Reached only when no known attribute matched. '>' or '/>' ends the loop without
				// being consumed.
				if(*(ushort*)(s.A+(s.nIA*2))==62 /*>*/ || (*(ushort*)(s.A+(s.nIA*2))==47 && *(ushort*)(s.A+(s.nIA+1)*2)==62) /*/>*/) //no attributes
				{
					break;
				}
		
				// Because it advances, an unknown attribute cannot make the loop spin forever.
				s.SkipUnknownAttribute(); //this advances s.A always!
			}//after attribute loop
			// asat/asar ends (A)
			
			// arst/arpt begin (V)
			s.CurrentAttribute=null;
			
			// DEST is required; checking after the loop lets it appear anywhere among the
			// attributes.
			if(a_DEST==0) { throw new XmlScanException(Error.ARTagMissing, "COUPLING-PORTPNC-MAPPING-REFSPNC-MAPPING-REF", s.Context); }
		
			bScanEndTag=true;
			// '>' means content follows and is consumed; otherwise ScanEndTag decides, and false
			// skips reading the value.
			if(*(ushort*)(s.A+(s.nIA*2))==62) {s.nIA++;}
			else
			{
				bScanEndTag=s.ScanEndTag();//true=AR points at next
			}
			
			// arst/arpt ends (V)
			if (bScanEndTag)
			{
				//unknown: Get Value between endtag and next start tag!
				string sV = s.Getvalue();
				// The content is the Getvalue text followed by ValueRemainingAfterLastEmbedded,
				// concatenated in that order.
				r.m_Value = sV + s.ValueRemainingAfterLastEmbedded();
	
				s.Skip();
			}
			else
			{
				s.Skip();
			}

            return r;
        }
        #endregion
        #endregion
    }
}
