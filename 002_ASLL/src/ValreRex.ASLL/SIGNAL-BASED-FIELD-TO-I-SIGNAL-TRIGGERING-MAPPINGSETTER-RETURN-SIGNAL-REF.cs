using ValreRex.Xml.Dialects.File_SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGSETTER_RETURN_SIGNAL_REF;
using d.h;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// SigMapSetterReturn-->Message
	/// </summary>
	public class SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGSETTER_RETURN_SIGNAL_REF:ARRefBase
	{
		#region mComplex
		protected I_SIGNAL_TRIGGERING__SUBTYPES_ENUM m_DEST; 
		protected string m_Value; // Reference_ClrType(String (0), Mode(1)): 

		public I_SIGNAL_TRIGGERING__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		#endregion
		#region mSerialize

		/// <summary>
		/// Serialize elements of class SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGSETTER_RETURN_SIGNAL_REF.
		/// </summary>
		/// <param name="sbXml">XmlWriter</param>
		/// <param name="sTag">Element tag</param>
		/// <param name="sType">Element type</param>
		public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
		{
			oop.__n27e57941036901c1dd22e0d4();

			__n2db1beb22c24b1d2b270bcc3(sbXml,sTag,sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080((char)'\r',(char)'\n');
		}

		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml,string sTag,string sType)
		{
			// Buffer preallocation
			int iPreambule=5 + sTag.Length + 8 /* "<seTag" */
				+ 19 /* " xsi:type..-SIGNAL-REF\"" */
				+ 5 + (m_S != null ? m_S.Length*8 : 0)
				+ 5 + (m_T != null ? m_T.Length*8 : 0)
				+ 8 + (m_BASE != null ? m_BASE.Length*8 : 0)
				+ 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0)
				+ 9 + (m_INDEX != null ? m_INDEX.Length*8 : 0)
				+ 73
				+ 12; /* "</seTag>\r\n" */
			sbXml.__n25847212264bcb4a2fbc2383((uint)iPreambule);

			// Analyze enum attribute values
			sbXml.__n34ba19e9bfdbd1b774bd8080((char)'<');

			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);

			if (sType != "SIGNAL-BASED-FIELD-TO-I-SIGNAL-TRIGGERING-MAPPINGSETTER-RETURN-SIGNAL-REF") 
			{ 
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SIGNAL-BASED-FIELD-TO-I-SIGNAL-TRIGGERING-MAPPINGSETTER-RETURN-SIGNAL-REF\"");
			}

			// Adding elements of class SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGSETTER_RETURN_SIGNAL_REF:
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			if((int)m_DEST >= 1)
				System.Diagnostics.Debug.Assert(false);
			else
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.oj[(int)m_DEST]);
			sbXml.__n34ba19e9bfdbd1b774bd8080((char)'\"');
			if (m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080((char)'\"');
			}
			if (m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080((char)'\"');
			}
			if (m_BASE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080((char)'\"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080((char)'\"');
			}
			if (m_INDEX != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080((char)'\"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080((char)'>');
			if (m_Value != null)
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		#endregion
		#region mParse

		/// <summary>
		/// De-serialize class elements. The parser object is set at the beginning of the element
		/// and at function return parser is staying on the end tag of the current element or
		/// on the start tag of the element to start with in case that caller doesn`t scan the end tag.
		/// Caller must analyze the element that was parsed. Function throws AnyScanException.
		/// </summary>
		/// <param name="s">The parser object.</param>
		/// <param name="bScanEndTag">Flag set by deserialize function: true -the current element was parsed and
		/// the parser s is staying on the end tag of the current element, false - the current element was parsed and
		/// the parser s is staying on the start tag of the element to start with.</param>
		/// <returns>Function returns class object</returns>
		public unsafe static SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGSETTER_RETURN_SIGNAL_REF FromXml(string sXml)
		{
			#region oop.__n27e57941036901c1dd22e0d4();
			oop.__n27e57941036901c1dd22e0d4();
			#endregion

			using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml,"SETTER-RETURN-SIGNAL-REF",false))
			{
				bool b;
				return FromXml(s,out b);
			}
		}

		internal static unsafe SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGSETTER_RETURN_SIGNAL_REF FromXml(global::Native.XmlStreamScanner s,out bool bScanEndTag)
		{
			SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGSETTER_RETURN_SIGNAL_REF obj = new SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGSETTER_RETURN_SIGNAL_REF();
			bool __bDest=false;
			bool __bS=false;
			bool __bT=false;
			bool __bBase=false;
			bool __bBluePrintValue=false;
			bool __bIndex=false;
			while(true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16);
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == 'E' && *(long *)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453) == 0x0054005300450044L && (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+4]^(uint)'=')==0)
				{ // DEST="Reference_ClrType(I-SIGNAL-TRIGGERING(47))"
					s.__nfbf985a0b409cfd823ca7453 += 5;
					if (__bDest) // Throw if duplicity Particle:Role_R
						throw new XmlScanException(Error.DuplicatedAttribute,"DEST",s.__nc56c8504fd170a4b9af90909);
					obj.m_DEST = (I_SIGNAL_TRIGGERING__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.oj);
						__bDest = true;
					continue; // Next Particle
				}
				s.__n24ab43d3dfc57203cd8291af = "S";
				if (*(uint *)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453) == 0x003D0053u) // S=
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if (__bS) // Throw if duplicity Particle:Role_R
						throw new XmlScanException(Error.DuplicatedAttribute,"S",s.__nc56c8504fd170a4b9af90909);
					obj.m_S = s.__n895a7a184db74916e849a5ff();
						__bS = true;
					continue; // Next Particle
				}
				s.__n24ab43d3dfc57203cd8291af = "T";
				if (*(uint *)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453) == 0x003D0054u) // T=
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if (__bT) // Throw if duplicity Particle:Role_R
						throw new XmlScanException(Error.DuplicatedAttribute,"T",s.__nc56c8504fd170a4b9af90909);
					obj.m_T = s.__n895a7a184db74916e849a5ff();
						__bT = true;
					continue; // Next Particle
				}
				s.__n24ab43d3dfc57203cd8291af = "BASE";
				if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == 'A' && *(long *)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453) == 0x0045005300410042L && (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+4]^(uint)'=')==0)
				{ // BASE="Reference_ClrType(SYSTEM-SIGNAL-GROUP(50))"
					s.__nfbf985a0b409cfd823ca7453 += 5;
					if (__bBase) // Throw if duplicity Particle:Role_R
						throw new XmlScanException(Error.DuplicatedAttribute,"BASE",s.__nc56c8504fd170a4b9af90909);
					obj.m_BASE = s.__n895a7a184db74916e849a5ff();
						__bBase = true;
					continue; // Next Particle
				}
				s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
				if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == 'L' && *(long *)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453) == 0x00450055004C0042L && (*(long *)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+4) == 0x004E004900520050L && *(long *)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+8) == 0x00410056002D0054L && *(long *)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+12) == 0x003D00450055004CL))
				{ // BLUEPRINT-VALUE="Reference_ClrType(String(16))"
					s.__nfbf985a0b409cfd823ca7453 += 16;
					if (__bBluePrintValue) // Throw if duplicity Particle:Role_R
						throw new XmlScanException(Error.DuplicatedAttribute,"BLUEPRINT-VALUE",s.__nc56c8504fd170a4b9af90909);
					obj.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
						__bBluePrintValue = true;
					continue; // Next Particle
				}
				s.__n24ab43d3dfc57203cd8291af = "INDEX";
				if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == 'N' && *(long *)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453) == 0x00450044004E0049L && *(uint *)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+4) == 0x003D0058u)
				{ // INDEX="Reference_ClrType(String(6))"
					s.__nfbf985a0b409cfd823ca7453 += 6;
					if (__bIndex) // Throw if duplicity Particle:Role_R
						throw new XmlScanException(Error.DuplicatedAttribute,"INDEX",s.__nc56c8504fd170a4b9af90909);
					obj.m_INDEX = s.__n895a7a184db74916e849a5ff();
						__bIndex = true;
					continue; // Next Particle
				}
				if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>' || 
					( (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '/')
						&& s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] == '>'))
					break;

				s.__n81a45d805e05f83160c284ff();
			}
			s.__n24ab43d3dfc57203cd8291af = null;

			// Check mandatory attributes
			if (! __bDest) // Particle:Role_R parameter:DEST
				throw new XmlScanException(Error.MissingMandatoryAttributes,"SIGNAL-BASED-FIELD-TO-I-SIGNAL-TRIGGERING-MAPPINGSETTER-RETURN-SIGNAL-REF",s.__nc56c8504fd170a4b9af90909);



			bScanEndTag = true; // '/>' found
			if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
				s.__nfbf985a0b409cfd823ca7453++;
			else // attribute or end tag should be here
				bScanEndTag = s.__nfe493f531edc16447b242354();

			if (bScanEndTag == true)
			{
				string sText = s.__n07a82d4871b7af9b64a27f37();
				obj.m_Value = sText + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else // Not complex type
				s.__n5e747b5623309ecb8547ce49();
			return obj;
		}
		#endregion
	}
}
