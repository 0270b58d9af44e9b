/*
 * Writes and reads an XML reference element whose required DEST attribute holds a
 * PERSISTENCY_KEY_VALUE_STORAGE__SUBTYPES_ENUM value and whose text content is kept in Value,
 * together with the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes held in fields that
 * are not declared here. ToXml hands off to an internal writer that first passes a size estimate,
 * then emits the opening tag, each attribute that is set, the content and the closing tag. FromXml
 * wraps the input string in a scanner and passes it to FromSerializer. FromSerializer recognises
 * attribute names by comparing raw UTF-16 units at the scanner's cursor through unsafe pointer
 * reads.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_Persistency_port_prototype_to_key_value_storage_mappingkey_value_storage_ref;
using System;
using System.Runtime.CompilerServices;
using ValreRex.Xml;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
	public class PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGKEY_VALUE_STORAGE_REF : ARRefBase
	{
							 /// <summary>
							 /// Required on input: FromSerializer throws when DEST is absent, so a
							 /// parsed instance always has it set, while a freshly constructed one
							 /// holds the enum's zero value.
							 /// </summary>
							 protected PERSISTENCY_KEY_VALUE_STORAGE__SUBTYPES_ENUM m_DEST;
			public PERSISTENCY_KEY_VALUE_STORAGE__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
	
							 /// <summary>
							 /// Element text content; when null, the opening tag is followed
							 /// directly by the closing tag.
							 /// </summary>
							 protected string m_Value;
			public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
	
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			// The two characters appended after the element are a carriage return and a line feed,
			// so each element written this way ends its own line.
			sbXml.__n34ba19e9bfdbd1b774bd8080('\x0D', '\x0A');
		}
	
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The estimate counts fixed overhead for every optional attribute even when it is
			// null, plus 8 per character of each set one; with sTag "KEY-VALUE-STORAGE-REF" (21)
			// and all optionals null it is 5+21+8+29+5+5+8+19+9+76+12 = 197, and unchecked lets a
			// huge total wrap rather than throw before the uint cast.
			unchecked
			{ int nLength = 
			5 + sTag.Length
			+ 8 + 29
		  + 5
		  + (null == this.m_S ? 0 : 8 * this.m_S.Length)
		  + 5
		  + (null == this.m_T ? 0 : 8 * this.m_T.Length)
		  + 8
		  + (null == this.m_BASE ? 0 : 8 * this.m_BASE.Length)
		  + 19
		  + (null == this.m_BLUEPRINT_VALUE ? 0 : 8 * this.m_BLUEPRINT_VALUE.Length)
		  + 9
		  + (null == this.m_INDEX ? 0 : 8 * this.m_INDEX.Length)
			+ 76 + 12
			;
				sbXml.__n25847212264bcb4a2fbc2383((uint) nLength );
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
		sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
		// xsi:type is emitted only when the caller's expected type differs from this element's own
		// type name.
		if (sType != "PERSISTENCY-PORT-PROTOTYPE-TO-KEY-VALUE-STORAGE-MAPPINGKEY-VALUE-STORAGE-REF")
		{
		sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"PERSISTENCY-PORT-PROTOTYPE-TO-KEY-VALUE-STORAGE-MAPPINGKEY-VALUE-STORAGE-REF\"");
		}
		sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
		if ( (Int32) this.m_DEST < 1 ) { sbXml.__nb34cdb7d35bdf9c33b336216( c.e.qw[(Int32) this.m_DEST] ); }
		sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		// Optional attributes are written only when non-null, always in the order S, T, BASE,
		// BLUEPRINT-VALUE, INDEX, after DEST.
		if (null != this.m_S)
		{
		sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
  	      	sbXml.__n3a49d911419a67196df561c9(m_S);
		sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		}
		if (null != this.m_T)
		{
		sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
  	      	sbXml.__n3a49d911419a67196df561c9(m_T);
		sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		}
		if (null != this.m_BASE)
		{
		sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
  	      	sbXml.__n3a49d911419a67196df561c9(m_BASE);
		sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		}
		if (null != this.m_BLUEPRINT_VALUE)
		{
		sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
  	      	sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
		sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		}
		if (null != this.m_INDEX)
		{
		sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
  	      	sbXml.__n3a49d911419a67196df561c9(m_INDEX);
		sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		}
		sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			if (null != this.m_Value)
		{
		sbXml.__n3a49d911419a67196df561c9(m_Value);
		}
		sbXml.__n6d83278b37037cb5896dce68(sTag);
			}
		}
		public static PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGKEY_VALUE_STORAGE_REF FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			
			// The scanner is disposed when parsing returns or throws; the end-tag flag from
			// FromSerializer is not used here.
			using ( __n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff( sXml, "KEY-VALUE-STORAGE-REF", false ) )
			{
			bool bFoundEndTag;
			return FromSerializer(s, out bFoundEndTag);
			}
		}
	
		internal static unsafe PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGKEY_VALUE_STORAGE_REF FromSerializer(__n6045912dfca806d1449910ff s, out bool bScanEndTag )
		{
			PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGKEY_VALUE_STORAGE_REF _result = new PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGKEY_VALUE_STORAGE_REF();
			// One flag per attribute lets the loop reject a repeated attribute and lets the code
			// after the loop require DEST.
			bool bHasDEST = false;
			bool bHasS = false;
			bool bHasT = false;
			bool bHasBASE = false;
			bool bHasBLUEPRINT_VALUE = false;
			bool bHasINDEX = false;
			for(;;)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16);
  				// The name of the attribute currently being tried is stored on the scanner before
  				// each test and reset to null once the loop ends.
  				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// One unit at offset 1 is checked first as a cheap filter, then a 64-bit read of
				// four units and a read of the following unit are each subtracted from constants
				// and OR-ed, so the result is zero only when every compared unit matches.
				if 	(
						(*(ushort*) ((byte*)s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * (nuint) 2) == 69)
						 && ( ( ( *(long*) ((byte*)s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 ) * (nuint) 2) )
						 - 0x0054005300450044L ) | ( ( long ) ( uint ) ( *(ushort*) ((byte*)s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 4 ) * (nuint) 2) - 61 ) ) ) == 0x00 )
				{
  					// Moves the cursor past the five units just matched, so the value reader
  					// starts right after them.
  					s.__nfbf985a0b409cfd823ca7453 += 5;
					// A second occurrence of the same attribute throws BadAttribute with the
					// scanner's position instead of overwriting the first value.
					if (bHasDEST) { throw new XmlScanException( Error.BadAttribute, "DEST", s.__nc56c8504fd170a4b9af90909 ); }
					_result.m_DEST = (PERSISTENCY_KEY_VALUE_STORAGE__SUBTYPES_ENUM) s.__n94e3eb4631c0de35e1c1c7c6( c.e.qw );
					bHasDEST = true;
				}
				else
				{
  				s.__n24ab43d3dfc57203cd8291af = "S";
				// S and T need only two units, so one 32-bit read compared with a single constant
				// decides the match.
				if 	(
					(*(uint*) ((byte*)s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 ) * (nuint) 2) == 3997779)
				)
				{
  					s.__nfbf985a0b409cfd823ca7453 += 2;
					if (bHasS) { throw new XmlScanException( Error.BadAttribute, "S", s.__nc56c8504fd170a4b9af90909 ); }
					_result.m_S = s.__n895a7a184db74916e849a5ff();  
					bHasS = true;
				}
				else
				{
  				s.__n24ab43d3dfc57203cd8291af = "T";
				if 	(
					(*(uint*) ((byte*)s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 ) * (nuint) 2) == 3997780)
				)
				{
  					s.__nfbf985a0b409cfd823ca7453 += 2;
					if (bHasT) { throw new XmlScanException( Error.BadAttribute, "T", s.__nc56c8504fd170a4b9af90909 ); }
					_result.m_T = s.__n895a7a184db74916e849a5ff();  
					bHasT = true;
				}
				else
				{
  				s.__n24ab43d3dfc57203cd8291af = "BASE";
				if 	(
						(*(ushort*) ((byte*)s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * (nuint) 2) == 65)
						 && ( ( ( *(long*) ((byte*)s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 ) * (nuint) 2) )
						 - 0x0045005300410042L ) | ( ( long ) ( uint ) ( *(ushort*) ((byte*)s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 4 ) * (nuint) 2) - 61 ) ) ) == 0x00 )
				{
  					s.__nfbf985a0b409cfd823ca7453 += 5;
					if (bHasBASE) { throw new XmlScanException( Error.BadAttribute, "BASE", s.__nc56c8504fd170a4b9af90909 ); }
					_result.m_BASE = s.__n895a7a184db74916e849a5ff();  
					bHasBASE = true;
				}
				else
				{
  				s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
				// After the one-unit filter, four 64-bit reads cover sixteen units; any difference
				// leaves a nonzero bit in the OR, and on a match the cursor moves 16.
				if 	(
						(*(ushort*) ((byte*)s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * (nuint) 2) == 76)
						 && ( ( ( *(long*) ((byte*)s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 ) * (nuint) 2) )
						 - 0x00450055004C0042L ) | ( ( *(long*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * (nuint) 2 ) )
						 - 0x004E004900520050L ) | ( ( *(long*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 8) * (nuint) 2 ) )
						 - 0x00410056002D0054L ) | ( ( *(long*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12) * (nuint) 2 ) )
						 - 0x003D00450055004CL ) ) == 0x00 )
				{
  					s.__nfbf985a0b409cfd823ca7453 += 16;
					if (bHasBLUEPRINT_VALUE) { throw new XmlScanException( Error.BadAttribute, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909 ); }
					_result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();  
					bHasBLUEPRINT_VALUE = true;
				}
				else
				{
  				s.__n24ab43d3dfc57203cd8291af = "INDEX";
				// INDEX combines one 64-bit read with one 32-bit read, covering six units, which
				// matches the advance of 6 below.
				if 	(
						(*(ushort*) ((byte*)s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * (nuint) 2) == 78)
						 && ( ( ( *(long*) ((byte*)s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 ) * (nuint) 2) )
						 - 0x00450044004E0049L ) | ( ( long ) ( ulong ) ( *(uint*) ((byte*)s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 4 ) * (nuint) 2) - 3997784u ) ) ) == 0x00 )
				{
  					s.__nfbf985a0b409cfd823ca7453 += 6;
					if (bHasINDEX) { throw new XmlScanException( Error.BadAttribute, "INDEX", s.__nc56c8504fd170a4b9af90909 ); }
					_result.m_INDEX = s.__n895a7a184db74916e849a5ff();  
					bHasINDEX = true;
				}
				else
				{
  				// The attribute loop ends only at '>' or '/>'; any other unmatched text goes to
  				// the scanner's other routine and the loop tries again.
  				if (
					(*(ushort*) ((byte*)s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 ) * (nuint) 2) == (ushort) '>')
					|| 	(
							(*(ushort*) ((byte*)s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 ) * (nuint) 2) == (ushort) '/')
							&& (*(ushort*) ((byte*)s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * (nuint) 2) == (ushort) '>')
						)
				)
				{
  					break;
				}
				else
				{
   s.__n81a45d805e05f83160c284ff();
				}}}}}}}}s.__n24ab43d3dfc57203cd8291af = null;
			// DEST is checked after the loop, so its position among the attributes does not
			// matter, but leaving it out throws MissingAttribute.
			if (!bHasDEST) { throw new XmlScanException( Error.MissingAttribute, "PERSISTENCY-PORT-PROTOTYPE-TO-KEY-VALUE-STORAGE-MAPPINGKEY-VALUE-STORAGE-REF", s.__nc56c8504fd170a4b9af90909 ); }
			bScanEndTag = true;
			// A plain '>' means content follows, so the cursor moves past it and content is read;
			// otherwise the scanner's own routine decides whether content and an end tag follow.
			if (*(ushort*) ((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453) * (nuint) 2) == (ushort) '>') { s.__nfbf985a0b409cfd823ca7453++; }
			else { bScanEndTag = s.__nfe493f531edc16447b242354(); }
			
			if (bScanEndTag)
			{

				// Value is built by joining the results of two scanner calls, and a final call
				// follows before the instance is returned.
				string sChars = s.__n07a82d4871b7af9b64a27f37();
				 _result.m_Value = sChars + s.__n2b556f842dd784d15915e97c();
  				s.__n5e747b5623309ecb8547ce49();
		}

			else
			{
  				s.__n5e747b5623309ecb8547ce49();
			}
			return _result;
		}
		}
}
