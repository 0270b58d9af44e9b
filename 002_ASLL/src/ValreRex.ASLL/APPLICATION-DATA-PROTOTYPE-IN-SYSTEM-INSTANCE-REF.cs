/*
 * Converts one reference element between an object tree and XML text. ToXml writes an opening tag
 * with optional S and T attributes, then every non-null child element in a fixed order, then the
 * closing tag. FromXml wraps the input string in a scanner and passes it to anr. anr reads the
 * attributes in any order, then reads the same children in the same fixed order by comparing raw
 * character units at the scanner's cursor. Each child type's own ToXml or parse method (anl, anm,
 * ann, ano, anp, anq) handles that child's content, and every parse method advances the one shared
 * scanner cursor and depth-indexed name array.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;
    using static __ne1bf3cb5cc3d292e69c859c8;
    public  partial class APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF: ARObjectBase
    {
        /// <summary>
        /// Null when the element was absent from the input, and ToXml then omits it.
        /// </summary>
        protected APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF m_CONTEXT_COMPOSITION_REF;
        public APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF CONTEXT_COMPOSITION_REF
        {
            get { return m_CONTEXT_COMPOSITION_REF; }
            set { m_CONTEXT_COMPOSITION_REF = value; }
        }
        /// <summary>
        /// Stays null when no matching element was read, because anr creates the list only on the
        /// first match. Null entries inside it are skipped by ToXml.
        /// </summary>
        protected System.Collections.Generic.List<APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF> m_CONTEXT_COMPONENT_REF;
        public System.Collections.Generic.List<APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF> CONTEXT_COMPONENT_REF
        {
            get { return m_CONTEXT_COMPONENT_REF; }
            set { m_CONTEXT_COMPONENT_REF = value; }
        }
        /// <summary>
        /// Null when absent, and ToXml then writes nothing for it.
        /// </summary>
        protected APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF m_CONTEXT_PORT_REF;
        public APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF CONTEXT_PORT_REF
        {
            get { return m_CONTEXT_PORT_REF; }
            set { m_CONTEXT_PORT_REF = value; }
        }
        protected APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFROOT_DATA_PROTOTYPE_REF m_ROOT_DATA_PROTOTYPE_REF;
        public APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFROOT_DATA_PROTOTYPE_REF ROOT_DATA_PROTOTYPE_REF
        {
            get { return m_ROOT_DATA_PROTOTYPE_REF; }
            set { m_ROOT_DATA_PROTOTYPE_REF = value; }
        }
        /// <summary>
        /// Repeating child with the same lazy-creation rule as m_CONTEXT_COMPONENT_REF.
        /// </summary>
        protected System.Collections.Generic.List<APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF> m_CONTEXT_DATA_PROTOTYPE_REF;
        public System.Collections.Generic.List<APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF> CONTEXT_DATA_PROTOTYPE_REF
        {
            get { return m_CONTEXT_DATA_PROTOTYPE_REF; }
            set { m_CONTEXT_DATA_PROTOTYPE_REF = value; }
        }
        protected APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF m_TARGET_DATA_PROTOTYPE_REF;
        public APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF TARGET_DATA_PROTOTYPE_REF
        {
            get { return m_TARGET_DATA_PROTOTYPE_REF; }
            set { m_TARGET_DATA_PROTOTYPE_REF = value; }
        }
        /// <summary>
        /// Public entry point. It writes the whole element through the inner method and then a CR
        /// and LF pair after the closing tag.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
        }
        /// <summary>
        /// Writes the opening tag, the attributes, the children in the same order that anr reads
        /// them, and the closing tag named by sTag. Reordering the child blocks here without
        /// changing anr would produce output that anr cannot read back.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType)
        {
            // Size estimate for the element: fixed overheads plus the tag length plus 8 per
            // character of each present attribute value. For example, sTag "REF" (3 characters),
            // m_S null and m_T of length 2 give 5+3+5+0+5+16+49+12 = 95.
            int a=0;
            a
            =5
            +sTag.Length
            +5
            +(m_S!=null
                 ?m_S.Length*8
                 :0)
            +5
            +(m_T!=null
                 ?m_T.Length*8
                 :0)
            +49
            +12;
            // The estimate is handed to the writer before the first character of the element is
            // written.
            sbXml.__n25847212264bcb4a2fbc2383((uint)(a));
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The xsi:type attribute is emitted only when the caller's type name differs from this
            // element's own. A parent that passes its own declared type name for this slot
            // therefore gets the attribute written.
            if(sType!="APPLICATION-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"APPLICATION-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REF\"");
            }
            // Attributes are written only when set. The value goes through a different writer
            // method from the literal markup around it.
            if(m_S!=null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if(m_T!=null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            // The opening tag is closed and followed by CR LF before any child is written.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');
            // The order of the blocks below must match anr: composition, component list, port,
            // root, data prototype list, target.
            if(m_CONTEXT_COMPOSITION_REF!=null)
            {
                m_CONTEXT_COMPOSITION_REF.ToXml(sbXml,"CONTEXT-COMPOSITION-REF","APPLICATION-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPOSITION-REF");
            }
            // A null list writes nothing, and null entries inside a list are skipped individually.
            if(m_CONTEXT_COMPONENT_REF!=null)
            {
                foreach(APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF componentRef in m_CONTEXT_COMPONENT_REF)
                {
                    if(componentRef!=null)
                    {
                        componentRef.ToXml(sbXml,"CONTEXT-COMPONENT-REF","APPLICATION-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPONENT-REF");
                    }
                }
            }
            if(m_CONTEXT_PORT_REF!=null)
            {
                m_CONTEXT_PORT_REF.ToXml(sbXml,"CONTEXT-PORT-REF","APPLICATION-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-PORT-REF");
            }
            if(m_ROOT_DATA_PROTOTYPE_REF!=null)
            {
                m_ROOT_DATA_PROTOTYPE_REF.ToXml(sbXml,"ROOT-DATA-PROTOTYPE-REF","APPLICATION-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFROOT-DATA-PROTOTYPE-REF");
            }
            if(m_CONTEXT_DATA_PROTOTYPE_REF!=null)
            {
                foreach(APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF dataPrototypeRef in m_CONTEXT_DATA_PROTOTYPE_REF)
                {
                    if(dataPrototypeRef!=null)
                    {
                        dataPrototypeRef.ToXml(sbXml,"CONTEXT-DATA-PROTOTYPE-REF","APPLICATION-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-REF");
                    }
                }
            }
            if(m_TARGET_DATA_PROTOTYPE_REF!=null)
            {
                m_TARGET_DATA_PROTOTYPE_REF.ToXml(sbXml,"TARGET-DATA-PROTOTYPE-REF","APPLICATION-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFTARGET-DATA-PROTOTYPE-REF");
            }
            // Ends the element using the same sTag that opened it.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// Parses a complete XML string whose root is this element. The using block disposes the
        /// scanner even when parsing throws, and the end-tag flag from anr is discarded.
        /// </summary>
        public static APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (__n6045912dfca806d1449910ff s=new __n6045912dfca806d1449910ff(sXml, "APPLICATION-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REF",false))
            {
                bool scanEndTag;
                return anr(s, out scanEndTag);
            }
        }
        /// <summary>
        /// Builds a new object from the scanner at its current cursor and returns it; any part not
        /// found stays null. bScanEndTag reports whether a closing sequence should follow, and the
        /// callers in this file verify that sequence whenever a child returns true.
        /// </summary>
        internal static unsafe APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF anr(__n6045912dfca806d1449910ff s,out bool bScanEndTag)
        {
            APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF o=new APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF();
            // These flags make a repeated S or T attribute an error instead of a silent overwrite.
            bool hasS=false;
            bool hasT=false;
            for(;;)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(2);
                // The attribute name being tried is stored on the scanner before the comparison;
                // it is cleared to null once the attribute loop ends.
                s.__n24ab43d3dfc57203cd8291af="S";
                // The buffer is read as base pointer plus cursor times 2, so the cursor counts
                // 2-byte units. Reading a uint compares two adjacent units at once against a
                // constant, and a match moves the cursor past both units.
                if ( *(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==0x3d0053u)
                {
                    s.__nfbf985a0b409cfd823ca7453+=2;
                    if(hasS)
                    {
                        // A second S throws XmlScanException with the attribute name and the
                        // scanner's current value for that field.
                        throw new XmlScanException (Error.multiple_occurrence_of_tag_value   , "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    o.m_S=s.__n895a7a184db74916e849a5ff();
                    // Set only after the value has been read, so the duplicate check applies to
                    // the next occurrence.
                    hasS=true;
                }
                else
                {
                    s.__n24ab43d3dfc57203cd8291af="T";
                    if (*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==0x3d0054u)
                    {
                        s.__nfbf985a0b409cfd823ca7453+=2;
                        if(hasT)
                        {
                            throw new XmlScanException (Error.multiple_occurrence_of_tag_value   , "T", s.__nc56c8504fd170a4b9af90909);
                        }
                        o.m_T=s.__n895a7a184db74916e849a5ff();
                        hasT=true;
                    }
                    else
                    {
                        // The loop ends only when the unit at the cursor matches one constant, or
                        // the units at cursor and cursor+1 match a second pair. Anything else goes
                        // to the scanner helper and the loop repeats, so S and T may appear in
                        // either order among other content.
                        if( *(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==62 || (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==47 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2))==62 ) )
                        {
                            break;
                        }
                        s.__n81a45d805e05f83160c284ff();
                    }
                }
            }
            s.__n24ab43d3dfc57203cd8291af=null;
            // The flag defaults to true and is overwritten by the scanner call whenever the
            // single-unit check after the attributes fails.
            bScanEndTag=true;
            if( *(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==62*0x0001 )
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag=s.__nfe493f531edc16447b242354();
            }
            // When the flag is false no children are read, and the object is returned with at most
            // its attributes set.
            if(bScanEndTag)
            {
			    s.__n5e747b5623309ecb8547ce49();
				// The depth counter goes up one level and the child name is stored in that slot of
				// the scanner's name array for the duration of the child.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="CONTEXT-COMPOSITION-REF";
				s.__n25847212264bcb4a2fbc2383(25);
				// All of these comparisons must hold: a single unit at the cursor, a unit at +11,
				// 8-byte chunks at +1, +5, +9, +13 and +17, a uint at +21, a unit at +23, and the
				// scanner check with 24. The reads touch up to 24 units past the cursor, and the
				// length check with 25 is made before any of them.
				if ( *(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==60 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+11)*2))==77 && *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2))==23644233056321603 && *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*2))==12666734734999621 && *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+9)*2))==22518328854511683 && *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+13)*2))==23644211581747279 && *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+17)*2))==12666708964606025 && *(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+21)*2))==4522066u && *(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+23)*2))==70 && s.__nc8d19c0233e2ff22d8e08c18(24))
				{
					// On a match the cursor moves 24 units onto the child's content, and anl
					// parses it.
					s.__nfbf985a0b409cfd823ca7453+=24;
					bool compositionEndTag;o.m_CONTEXT_COMPOSITION_REF=APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF.anl(s,out compositionEndTag);
					if(compositionEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(26);
						// The closing check reuses the same 8-byte chunks shifted by one unit, so
						// the closing sequence is one unit longer than the opening. A mismatch
						// reports the child name through the scanner's error method.
						if ( *(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))!=3080252u || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2))!=23644233056321603 || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*2))!=12666734734999621 || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+10)*2))!=22518328854511683 || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+14)*2))!=23644211581747279 || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+18)*2))!=12666708964606025 || *(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+22)*2))!=4522066u || *(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+24)*2))!=70 )
						{
							s.__ne0e72642323c3b9944a1ee93("CONTEXT-COMPOSITION-REF");
						}
						// The cursor moves over the 25 matched units. The final unit either
						// matches and is stepped over, or the scanner's other helper takes over.
						s.__nfbf985a0b409cfd823ca7453+=25;
						if( *(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==62*0x0001 )
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
			    // The decrement and increment cancel out, so the next child name overwrites the
			    // same depth slot.
			    s.__n422bc3492ff34cb974613531--;
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="CONTEXT-COMPONENT-REF";
				// Reads as many consecutive component entries as match. The first mismatch ends
				// the loop without consuming anything.
				for(;;)
				{
				    s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383(23);
					if( *(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))!=60 || *(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+11)*2))!=77 || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2))!=23644233056321603 || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*2))!=12666734734999621 || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+9)*2))!=22518328854511683 || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+13)*2))!=21955344541286479 || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+17)*2))!=19422125583302740 || *(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+21)*2))!=70 || !s.__nc8d19c0233e2ff22d8e08c18(22))
					{
						break;
					}
					s.__nfbf985a0b409cfd823ca7453+=22;
					// Created only on the first match, so input without this element leaves the
					// field null.
					if(o.m_CONTEXT_COMPONENT_REF==null)
					{
						o.m_CONTEXT_COMPONENT_REF=new System.Collections.Generic.List<APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF>();
					}
					// Each anm call consumes one entry, and its flag decides whether that entry's
					// closing sequence is checked here.
					bool componentEndTag;o.m_CONTEXT_COMPONENT_REF.Add(APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF.anm(s,out componentEndTag));
					if(componentEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(24);
						if( *(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))!=3080252u || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2))!=23644233056321603 || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*2))!=12666734734999621 || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+10)*2))!=22518328854511683 || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+14)*2))!=21955344541286479 || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+18)*2))!=19422125583302740 || *(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+22)*2))!=70 )
						{
							s.__ne0e72642323c3b9944a1ee93("CONTEXT-COMPONENT-REF");
						}
						s.__nfbf985a0b409cfd823ca7453+=23;
						if( *(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==62*0x0001 )
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				// TrimExcess shrinks the list's capacity to its final count once no more entries
				// can be added.
				if(o.m_CONTEXT_COMPONENT_REF!=null)
				{
					o.m_CONTEXT_COMPONENT_REF.TrimExcess();
				}
			    // The slot is popped, the scanner helper runs between children, and the slot is
			    // pushed again for the next name.
			    s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="CONTEXT-PORT-REF";
				s.__n25847212264bcb4a2fbc2383(18);
				// Same pattern with a shorter name: an opening match advances 17 units and a
				// closing match advances 18.
				if ( *(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==60 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+11)*2))==82 && *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2))==23644233056321603 && *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*2))==12666734734999621 && *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+9)*2))==23644250236190800 && *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+13)*2))==19703544727863341 && s.__nc8d19c0233e2ff22d8e08c18(17))
				{
					s.__nfbf985a0b409cfd823ca7453+=17;
					bool portEndTag;o.m_CONTEXT_PORT_REF=APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF.ann(s,out portEndTag);
					if(portEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(19);
						if ( *(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))!=3080252u || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2))!=23644233056321603 || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*2))!=12666734734999621 || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+10)*2))!=23644250236190800 || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+14)*2))!=19703544727863341 )
						{
							s.__ne0e72642323c3b9944a1ee93("CONTEXT-PORT-REF");
						}
						s.__nfbf985a0b409cfd823ca7453+=18;
						if( *(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==62*0x0001 )
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
			    s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				// If an earlier single child was absent, its name still occupied this slot and is
				// replaced here.
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="ROOT-DATA-PROTOTYPE-REF";
				s.__n25847212264bcb4a2fbc2383(25);
				// The opening match advances 24 units and the closing match advances 25, as for
				// the composition child.
				if ( *(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==60 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+11)*2))==80 && *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2))==23644237351288914 && *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*2))==23644177221025837 && *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+9)*2))==23081291690606657 && *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+13)*2))==23644237351616591 && *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+17)*2))==12666670309965913 && *(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+21)*2))==4522066u && *(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+23)*2))==70 && s.__nc8d19c0233e2ff22d8e08c18(24) )
				{
					s.__nfbf985a0b409cfd823ca7453+=24;
					bool rootEndTag;o.m_ROOT_DATA_PROTOTYPE_REF=APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFROOT_DATA_PROTOTYPE_REF.ano(s,out rootEndTag);
					if(rootEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(26);
						if ( *(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))!=3080252u || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2))!=23644237351288914 || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*2))!=23644177221025837 || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+10)*2))!=23081291690606657 || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+14)*2))!=23644237351616591 || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+18)*2))!=12666670309965913 || *(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+22)*2))!=4522066u || *(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+24)*2))!=70 )
						{
							s.__ne0e72642323c3b9944a1ee93("ROOT-DATA-PROTOTYPE-REF");
						}
						s.__nfbf985a0b409cfd823ca7453+=25;
						if( *(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==62*0x0001 )
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
			    s.__n422bc3492ff34cb974613531--;
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="CONTEXT-DATA-PROTOTYPE-REF";
				// Second repeating child. It breaks on the first mismatch, just as the component
				// loop does.
				for(;;)
				{
				    s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383(28);
					// An opening match advances 27 units and a closing match advances 28.
					if ( *(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))!=60 || *(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+11)*2))!=84 || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2))!=23644233056321603 || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*2))!=12666734734999621 || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+9)*2))!=18296234267705412 || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+13)*2))!=22236875352703021 || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+17)*2))!=25051633709678676 || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+21)*2))!=23081141368324176 || *(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+25)*2))!=4587589u || !s.__nc8d19c0233e2ff22d8e08c18(27))
					{
						break;
					}
					s.__nfbf985a0b409cfd823ca7453+=27;
					if(o.m_CONTEXT_DATA_PROTOTYPE_REF==null)
					{
						o.m_CONTEXT_DATA_PROTOTYPE_REF=new System.Collections.Generic.List<APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF>();
					}
					bool dataPrototypeEndTag;o.m_CONTEXT_DATA_PROTOTYPE_REF.Add(APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF.anp(s,out dataPrototypeEndTag));
					if(dataPrototypeEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(29);
						if( *(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))!=3080252u || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2))!=23644233056321603 || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*2))!=12666734734999621 || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+10)*2))!=18296234267705412 || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+14)*2))!=22236875352703021 || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+18)*2))!=25051633709678676 || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+22)*2))!=23081141368324176 || *(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+26)*2))!=4587589u )
						{
							s.__ne0e72642323c3b9944a1ee93("CONTEXT-DATA-PROTOTYPE-REF");
						}
						s.__nfbf985a0b409cfd823ca7453+=28;
						if( *(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==62*0x0001 )
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				// TrimExcess is applied only when at least one entry was read.
				if(o.m_CONTEXT_DATA_PROTOTYPE_REF!=null)
				{
					o.m_CONTEXT_DATA_PROTOTYPE_REF.TrimExcess();
				}
			    s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="TARGET-DATA-PROTOTYPE-REF";
				s.__n25847212264bcb4a2fbc2383(27);
				// Last child: an opening match advances 26 units and a closing match advances 27.
				if ( *(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==60 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+11)*2))==65 && *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2))==19985075538034772 && *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*2))==19140491695358021 && *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+9)*2))==12666653130358849 && *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+13)*2))==23644237351485520 && *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+17)*2))==22518380394446927 && *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+21)*2))==19422125583302725 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+25)*2))==70 && s.__nc8d19c0233e2ff22d8e08c18(26))
				{
					s.__nfbf985a0b409cfd823ca7453+=26;
					bool targetEndTag;o.m_TARGET_DATA_PROTOTYPE_REF=APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF.anq(s,out targetEndTag);
					if(targetEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(28);
						if( *(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))!=3080252u || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2))!=19985075538034772 || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*2))!=19140491695358021 || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+10)*2))!=12666653130358849 || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+14)*2))!=23644237351485520 || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+18)*2))!=22518380394446927 || *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+22)*2))!=19422125583302725 || *(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+26)*2))!=70 )
						{
							s.__ne0e72642323c3b9944a1ee93("TARGET-DATA-PROTOTYPE-REF");
						}
						s.__nfbf985a0b409cfd823ca7453+=27;
						if( *(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==62*0x0001 )
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
			    // The counter returns to the level it had before the children were read.
			    s.__n422bc3492ff34cb974613531--;
			    s.__n5e747b5623309ecb8547ce49();
			}
            else
            {
                // The no-children path still runs the scanner helper, so both branches end after
                // the same call.
                s.__n5e747b5623309ecb8547ce49();

            }
			// Returned even when nothing matched. Callers cannot tell an empty element from one
			// whose children were out of order, since both leave the fields null.
			return o;
        }
    }
}
