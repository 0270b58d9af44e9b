/*
 * Reads and writes the CRYPTO-SERVICE-JOB-NEEDS XML element. ToXml and ToXmlA write the start tag
 * with optional S, T and UUID attributes, then each non-null child element in a fixed order, then
 * the end tag. FromXml wraps a string in an XmlStreamReader and passes it to FromXmlA. FromXmlA
 * walks the scanner's character buffer by index, reading the attributes in any order and then the
 * child elements in the same fixed order the writer uses. Each child is parsed by its own type's
 * FromXmlA or Scan, and all of them share the scanner's position, nesting level and track array.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_SERVICE_JOB_NEEDS;
using System . Collections . Generic ;
using System . Diagnostics ;
using System . IO ;
using System . Linq ;
using System . Text ;
using System . Xml ;
using ValreRex . Xml . Helper ;

namespace ValreRex . ASLL
{
public class CRYPTO_SERVICE_JOB_NEEDS:ARIdentifiable
{
	/// <summary>
	/// Optional child. When it is null the element is not written, and it stays null when parsing
	/// finds no matching element.
	/// </summary>
	protected CRYPTO_SERVICE_JOB_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
	public CRYPTO_SERVICE_JOB_NEEDSSHORT_NAME_FRAGMENTS
			SHORT_NAME_FRAGMENTS
	{ get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
	}
	/// <param name="sbXml"></param>
	/// <param name="sTag"></param>
	/// <param name="sType"></param>
	public override void ToXml(XmlStreamWriter sbXml,string sTag,
			string sType)
	{
			// ToXmlA ends right after the end tag, so this wrapper adds the CRLF that follows the
			// element.
			ToXmlA(sbXml,sTag,sType);
			sbXml.Append('\r','\n');
	}
	/// <param name="sbXml"></param>
	/// <param name="sTag"></param>
	/// <param name="sType"></param>
	internal void ToXmlA(XmlStreamWriter sbXml,string sTag,
			string sType)
	{
// Size estimate passed to AddLength before anything is written: fixed counts for the markup plus
// eight per attribute character. For example, a ten-character tag with an S of length 2 and null T
// and UUID gives 5+10+5+16+5+0+8+0+24+12 = 85.
int nLength=
 + 5
 + sTag.Length
 + 5
 + ( m_S!= null ? m_S.Length*8:0 )
 + 5
 + ( m_T!= null ? m_T.Length*8:0 )
 + 8
 + ( m_UUID!= null ? m_UUID.Length*8:0 )
 +24
 +12;
		sbXml.AddLength((uint)nLength);
		sbXml.Append('<');
		sbXml.Append(sTag);
		// The xsi:type attribute is written only when the type the caller expects differs from
		// this element's own type name.
		if(sType!="CRYPTO-SERVICE-JOB-NEEDS")
		sbXml.Append(" xsi:type=\"CRYPTO-SERVICE-JOB-NEEDS\"");
		// A null attribute is left out entirely; a non-null value is escaped before it is written.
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
		sbXml.Append('>'
			,'\r','\n' );
		// Children are written in the same fixed order that FromXmlA matches them, so changing the
		// order here would produce output the parser does not read back into the same fields.
		if(m_SHORT_NAME!=null)
			m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
		if(m_SHORT_NAME_FRAGMENTS!=null)
			m_SHORT_NAME_FRAGMENTS.ToXml(sbXml ,
			 "SHORT-NAME-FRAGMENTS");
		if(m_LONG_NAME!=null)
			m_LONG_NAME.ToXml(sbXml,"LONG-NAME",
			 "MULTILANGUAGE-LONG-NAME");
		if(m_DESC!=null)
			m_DESC.ToXml(sbXml,"DESC",
			 "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
		if(m_CATEGORY!=null)
			m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
		if(m_ADMIN_DATA!=null)
			m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
		if(m_INTRODUCTION!=null)
			m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION",
			 "DOCUMENTATION-BLOCK");
		if(m_ANNOTATIONS!=null)
			m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
		sbXml.AppendEndTag(sTag);

	}
static unsafe public new CRYPTO_SERVICE_JOB_NEEDS FromXml(string sXml)
{
	#pragma warning disable CS8625
	// The scanner is disposed once FromXmlA returns, and the end-tag flag it reports is not used
	// here.
	using(XmlStreamReader s=new XmlStreamReader( sXml,
		 "CRYPTO-SERVICE-JOB-NEEDS",false))
	return FromXmlA(s,out bool bScanEndTag);


	#pragma warning restore CS8625
}

 static unsafe internal  CRYPTO_SERVICE_JOB_NEEDS
		 FromXmlA(XmlStreamReader s,out bool bScanEndTag)
{
	// One flag per attribute records whether that attribute has already been read, so a second
	// occurrence throws a REPETITION error.
	CRYPTO_SERVICE_JOB_NEEDS a=new CRYPTO_SERVICE_JOB_NEEDS();
	bool fS=false;
	bool fT=false;
	bool fUUID=false;

	// Attribute loop: attributes may come in any order. The loop exits only on '>' or '/>', and
	// any other text is handed to s.Issue.
	for(;;)
	{
		s.SkipWhite();
		s.AddLength(5);
		// aLast names the attribute currently being tried, and it is cleared after the loop.
		s.aLast="S";
		// Shifting i left by one turns the character index into a byte offset into buf, because
		// each character is read as two bytes. Reading a uint compares two characters at once,
		// here S followed by '=', and i then moves past both.
		if(*(uint*)(s.buf + (s.i << 1))==
		 ((uint)'S' | ((uint)'=' << 16)))
		{
			s.i+=2;
			if(fS) throw new
		  XmlScanException(Error.REPETITION,"S",s.sFileName);
				a.m_S=s.ScanQuotedValue();
			fS=true;
		}
  else
		{
			s.aLast="T";
			if(*(uint*)(s.buf + (s.i << 1))==
			 ((uint)'T' | ((uint)'=' << 16)))
			{
				s.i+=2;
				if(fT) throw new
			  XmlScanException(Error.REPETITION,"T",s.sFileName);
					a.m_T=s.ScanQuotedValue();
				fT=true;
			}
	 else
			{
				s.aLast="UUID";
				// The first character is tested alone as a cheap check. The next comparison reads
				// four characters as one long and subtracts a constant, and the fifth must be '='.
				// OR-ing the differences gives zero only when every part matches, and i then moves
				// past all five.
				if(*(ushort*)(s.buf + (s.i << 1))==(ushort)'U' &&
				 ( *(long*)(s.buf + (s.i << 1))-19140611954507861L |
				 *(ushort*)(s.buf + ((s.i+4) << 1))-(long)'=')==0)
				{
					s.i+=5;
					if(fUUID) throw new
				  XmlScanException(Error.REPETITION,"UUID",s.sFileName);
						a.m_UUID=s.ScanQuotedValue();
					fUUID=true;
				}
	  else
				{
					// Either ending leaves the cursor on '>' or '/' for the code after the loop.
					if(*(ushort *)(s.buf + (s.i << 1))==(ushort)'>' ||
					 *(ushort *)(s.buf + (s.i << 1))==(ushort)'/' &&
					 *(ushort *)(s.buf + ((s.i+1) << 1))==(ushort)'>' )
					{

						break;
					}
					s.Issue();
				}
			}
		}


	} // for(;;)

	 s.aLast=null;
	 // A plain '>' is consumed and the children are scanned. Otherwise ScanEndTag's result
	 // decides, and when it is false only whitespace is skipped and the object is returned with
	 // its attributes alone.
	 bScanEndTag=true;
	 if(*(ushort*)(s.buf + (s.i << 1))==(ushort)'>')
		s.i++;
	else
		bScanEndTag=s.ScanEndTag();
	if(bScanEndTag)
	{
		s.SkipWhite();
		// Each child pushes its name onto aTrack before matching and pops it with nLevel--
		// afterwards. This returns the level to where it started whether or not the child was
		// present.
		s.aTrack[++s.nLevel]="SHORT-NAME";
		s.AddLength(12);
		// The opening tag is matched by OR-ing the differences between packed buffer reads and
		// constants, together with the s.Codes check. SHORT-NAME is required, so if it is not the
		// next element a MANDATORY exception is thrown.
		if(*(ushort*)(s.buf + (s.i << 1))==(ushort)'<' &&
		 *(ushort*)(s.buf + ((s.i+1) << 1))==(ushort)'S' &&
		 ( *(long*)(s.buf + ((s.i+1) << 1))-23081287397408851L |
		 *(long*)(s.buf + ((s.i+5) << 1))-18296208496590932L|
		 *(uint*)(s.buf + ((s.i+9) << 1))-4522061U
		 )==0 &&
		 s.Codes(11))
		{
			s.i+=11;

			// b reports whether a separate closing tag follows. If it does, that tag is compared
			// the same way: a mismatch calls s.Fail, and a character other than '>' after the name
			// leads to s.Cancel.
			a.m_SHORT_NAME=IDENTIFIER.Scan(s,out bool b);
			if(b)
			{
	 s.AddLength(13);
				if(( *(uint*)(s.buf + (s.i << 1))-0x2F003CU |
				 *(long*)(s.buf + ((s.i+2) << 1))-23081287397408851L |
				 *(long*)(s.buf + ((s.i+6) << 1))-18296208496590932L|
				 *(uint*)(s.buf + ((s.i+10) << 1))-4522061U)!=0)
					s.Fail("SHORT-NAME");

				s.i+=12;
				if(*(ushort *)(s.buf + (s.i << 1))==(ushort)'>')
					s.i++;
				else
					s.Cancel();
			}
		}
	  else
			throw new
			XmlScanException(Error.MANDATORY,"SHORT-NAME",
							s.sFileName);
		 s.nLevel--;
		s.SkipWhite();
		// The remaining children are optional and are tried only in this order. An absent child is
		// skipped, and one appearing out of order is not matched at its expected position.
		s.aTrack[++s.nLevel]="SHORT-NAME-FRAGMENTS";
		s.AddLength(22);
		if(*(ushort*)(s.buf + (s.i << 1))==(ushort)'<' &&
		 *(ushort*)(s.buf + ((s.i+1) << 1))==(ushort)'S' &&
		 ( *(long*)(s.buf + ((s.i+1) << 1))-23081287397408851L |
		 *(long*)(s.buf + ((s.i+5) << 1))-18296208496590932L|
		 *(long*)(s.buf + ((s.i+9) << 1))-19703441647796301L|
		 *(long*)(s.buf + ((s.i+13) << 1))-21673878153658450L|
		 *(long*)(s.buf + ((s.i+17) << 1))-23362783849349189L
		 )==0 &&
		 s.Codes(21))
		{
			s.i+=21;
			bool bScanE;
			// The child's FromXmlA advances the shared scanner and reports through bScanE whether
			// its closing tag still has to be checked here.
			a.m_SHORT_NAME_FRAGMENTS =CRYPTO_SERVICE_JOB_NEEDSSHORT_NAME_FRAGMENTS.FromXmlA( s,out  bScanE );
			if(bScanE)
			{
	 s.AddLength(23);
				 if((
					*(uint*)(s.buf + (s.i << 1))-0x2F003CU|
					 *(long*)(s.buf + ((s.i+2) << 1))-23081287397408851L |
					 *(long*)(s.buf + ((s.i+6) << 1))-18296208496590932L|
					 *(long*)(s.buf + ((s.i+10) << 1))-19703441647796301L|
					 *(long*)(s.buf + ((s.i+14) << 1))-21673878153658450L|
					 *(long*)(s.buf + ((s.i+18) << 1))-23362783849349189L )!=0)
						s.Fail("SHORT-NAME-FRAGMENTS");

				// Moves past the closing-tag characters checked above, leaving the cursor on the
				// expected '>'.
				s.i+=22;
				if(*(ushort *)(s.buf + (s.i << 1))==(ushort)'>')
					s.i++;
				else
					s.Cancel();
			}
		}
		s.nLevel--;
		s.SkipWhite();
		s.aTrack[++s.nLevel]="LONG-NAME";
		s.AddLength(11);
		if(*(ushort*)(s.buf + (s.i << 1))==(ushort)'<' &&
		 *(ushort*)(s.buf + ((s.i+1) << 1))==(ushort)'L' &&
		 ( *(long*)(s.buf + ((s.i+1) << 1))-19985058359083084L |
		 *(long*)(s.buf + ((s.i+5) << 1))-21673852384706605L|
		 *(ushort*)(s.buf + ((s.i+9) << 1))-(long)'E'
		 )==0 &&
		 s.Codes(10))
		{
			s.i+=10;
			bool bScanE;
			a.m_LONG_NAME =MULTILANGUAGE_LONG_NAME.FromXmlA( s,out  bScanE );
			if(bScanE)
			{
	 s.AddLength(12);
				 if((
					*(uint*)(s.buf + (s.i << 1))-0x2F003CU|
					 *(long*)(s.buf + ((s.i+2) << 1))-19985058359083084L |
					 *(long*)(s.buf + ((s.i+6) << 1))-21673852384706605L|
					 *(ushort*)(s.buf + ((s.i+10) << 1))-(long)'E' )!=0)
						s.Fail("LONG-NAME");

				s.i+=11;
				if(*(ushort *)(s.buf + (s.i << 1))==(ushort)'>')
					s.i++;
				else
					s.Cancel();
			}
		}
		s.nLevel--;
		s.SkipWhite();
		s.aTrack[++s.nLevel]="DESC";
		s.AddLength(6);
		if(*(ushort*)(s.buf + (s.i << 1))==(ushort)'<' &&
		 *(ushort*)(s.buf + ((s.i+1) << 1))==(ushort)'D' &&
		 ( *(long*)(s.buf + ((s.i+1) << 1))-18859179926421572L
		 )==0 &&
		 s.Codes(5))
		{
			s.i+=5;
			bool bScanE;
			a.m_DESC =MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlA( s,out  bScanE );
			if(bScanE)
			{
	 s.AddLength(7);
				 if((
					*(uint*)(s.buf + (s.i << 1))-0x2F003CU|
					 *(long*)(s.buf + ((s.i+2) << 1))-18859179926421572L
					 )!=0)
						s.Fail("DESC");

				s.i+=6;
				if(*(ushort *)(s.buf + (s.i << 1))==(ushort)'>')
					s.i++;
				else
					s.Cancel();
			}
		}
		s.nLevel--;
		s.SkipWhite();
		s.aTrack[++s.nLevel]="CATEGORY";
		s.AddLength(10);
		if(*(ushort*)(s.buf + (s.i << 1))==(ushort)'<' &&
		 *(ushort*)(s.buf + ((s.i+1) << 1))==(ushort)'C' &&
		 ( *(long*)(s.buf + ((s.i+1) << 1))-19422134174548035L |
		 *(long*)(s.buf + ((s.i+5) << 1))-25051625119744071L
		 )==0 &&
		 s.Codes(9))
		{
			s.i+=9;
			bool bScanE;
			a.m_CATEGORY =CATEGORY_STRING.FromXmlA( s,out  bScanE );
			if(bScanE)
			{
	 s.AddLength(11);
				 if((
					*(uint*)(s.buf + (s.i << 1))-0x2F003CU|
					 *(long*)(s.buf + ((s.i+2) << 1))-19422134174548035L |
					 *(long*)(s.buf + ((s.i+6) << 1))-25051625119744071L
					 )!=0)
						s.Fail("CATEGORY");

				s.i+=10;
				if(*(ushort *)(s.buf + (s.i << 1))==(ushort)'>')
					s.i++;
				else
					s.Cancel();
			}
		}
		s.nLevel--;
			s.SkipWhite();
		s.aTrack[++s.nLevel]="ADMIN-DATA";
		s.AddLength(12);
		if(*(ushort*)(s.buf + (s.i << 1))==(ushort)'<' &&
		 *(ushort*)(s.buf + ((s.i+1) << 1))==(ushort)'A' &&
		 ( *(long*)(s.buf + ((s.i+1) << 1))-20548004016816193L |
		 *(long*)(s.buf + ((s.i+5) << 1))-18296165546917966L|
		 *(uint*)(s.buf + ((s.i+9) << 1))-4259924U
		 )==0 &&
		 s.Codes(11))
		{
			s.i+=11;
			bool bScanE;
			a.m_ADMIN_DATA =ValreRex.ASLL.ADMIN_DATA.FromXmlA( s,out  bScanE );
			if(bScanE)
			{
	 s.AddLength(13);
				 if((
					*(uint*)(s.buf + (s.i << 1))- 0x2F003CU |
					 *(long*)(s.buf + ((s.i+2) << 1))-20548004016816193L |
					 *(long*)(s.buf + ((s.i+6) << 1))-18296165546917966L|
					 *(uint*)(s.buf + ((s.i+10) << 1))-4259924U )!=0)
						s.Fail("ADMIN-DATA");

				s.i+=12;
				if(*(ushort *)(s.buf + (s.i << 1))==(ushort)'>')
					s.i++;
				else
					s.Cancel();
			}
		}
		s.nLevel--;
			s.SkipWhite();
		s.aTrack[++s.nLevel]="INTRODUCTION";
		s.AddLength(14);
		if(*(ushort*)(s.buf + (s.i << 1))==(ushort)'<' &&
		 *(ushort*)(s.buf + ((s.i+1) << 1))==(ushort)'I' &&
		 ( *(long*)(s.buf + ((s.i+1) << 1))-23081308872638537L|
		 *(long*)(s.buf + ((s.i+5) << 1))-18859188516290639L|
		 *(long*)(s.buf + ((s.i+9) << 1))-21955387490631764L
		 )==0 &&
		 s.Codes(13))
		{
			s.i+=13;
			bool bScanE;
			a.m_INTRODUCTION =DOCUMENTATION_BLOCK.FromXmlA( s,out  bScanE );
			if(bScanE)
			{
	 s.AddLength(15);
				 if((
					*(uint*)(s.buf + (s.i << 1))- 0x2F003CU |
					 *(long*)(s.buf + ((s.i+2) << 1))-23081308872638537L|
					 *(long*)(s.buf + ((s.i+6) << 1))-18859188516290639L|
					 *(long*)(s.buf + ((s.i+10) << 1))-21955387490631764L )!=0)
						s.Fail("INTRODUCTION");

				s.i+=14;
				if(*(ushort *)(s.buf + (s.i << 1))==(ushort)'>')
					s.i++;
				else
					s.Cancel();
			}
		}
		s.nLevel--;
		s.SkipWhite();
		s.aTrack[++s.nLevel]="ANNOTATIONS";
		s.AddLength(13);
		if(*(ushort*)(s.buf + (s.i << 1))==(ushort)'<' &&
		 *(ushort*)(s.buf + ((s.i+1) << 1))==(ushort)'A' &&
		 ( *(long*)(s.buf + ((s.i+1) << 1))-22236858172702785L
		 |*(long*)(s.buf + ((s.i+5) << 1))-20548034081390676L
		 |*(uint*)(s.buf + ((s.i+9) << 1))-5111887U
		 |*(ushort*)(s.buf + ((s.i+11) << 1))-(long)'S'
		 )==0 &&
		 s.Codes(12))
		{
			s.i+=12;
			bool bScanE;
			a.m_ANNOTATIONS =ValreRex.ASLL.ANNOTATIONS.FromXmlA( s,out  bScanE );
			if(bScanE)
			{
	 s.AddLength(14);
				 if((
					*(uint*)(s.buf + (s.i << 1))-0x2F003CU |
					 *(long*)(s.buf + ((s.i+2) << 1))-22236858172702785L
					 |*(long*)(s.buf + ((s.i+6) << 1))-20548034081390676L
					 |*(uint*)(s.buf + ((s.i+10) << 1))-5111887U
					 |*(ushort*)(s.buf + ((s.i+12) << 1))-(long)'S' )!=0)
						s.Fail("ANNOTATIONS");

				s.i+=13;
				if(*(ushort *)(s.buf + (s.i << 1))==(ushort)'>')
					s.i++;
				else
					s.Cancel();
			}
		}
		s.nLevel--;
		s.SkipWhite();

	}
	else
		s.SkipWhite();

	// The object is returned even when optional children were absent, and their fields stay null.
	return a;
}
/// <summary>
/// Parameterless constructor used by FromXmlA; the field declared in this class starts null.
/// </summary>
public  CRYPTO_SERVICE_JOB_NEEDS()
{
	
}
}
}
