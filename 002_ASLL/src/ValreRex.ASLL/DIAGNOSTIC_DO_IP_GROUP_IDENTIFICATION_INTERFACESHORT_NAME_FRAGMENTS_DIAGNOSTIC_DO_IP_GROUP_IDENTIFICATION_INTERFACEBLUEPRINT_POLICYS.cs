/*
 * Reads and writes one XML element whose body is zero or more SHORT-NAME-FRAGMENT children, kept
 * in order in one list. WriteContent emits the start tag and each non-null fragment through its
 * own ToXml. FromXml creates a scanner for the string and calls Scan. Scan matches each child
 * start tag in place, lets SHORT_NAME_FRAGMENT.Scan read the body, and then checks the matching
 * end tag.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACESHORT_NAME_FRAGMENTS_DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACEBLUEPRINT_POLICYS;
using System.Collections.Generic;
using System.Runtime;
using ValreRex.Xml.Helper;

using DM = System.Diagnostics.Debug;
using static System.Runtime.CompilerServices.MethodImplOptions;
using static System.Runtime.GCLatencyMode;
using static d.h.oop;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACESHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Fragments in document order; null when no fragment was read.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT=value; }
		}

		public void ToXml(XmlStreamWriter sbXml,string sTag)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			WriteContent(sbXml,sTag);
			// Only ToXml adds this final CR LF after the element.
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
		}
		internal void WriteContent(XmlStreamWriter sbXml,string sTag)
		{
			// For the tag "SHORT-NAME-FRAGMENTS" (20 characters) this is 25.
			int sbilapacity=5+sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)sbilapacity);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');
			// Null entries are skipped, so the output can hold fewer fragments than the list.
			if(m_SHORT_NAME_FRAGMENT!=null)
				foreach(SHORT_NAME_FRAGMENT fragment in m_SHORT_NAME_FRAGMENT)
					if(fragment!=null)
						{
							fragment.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
						}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			// The scanner is disposed after Scan, and Scan's end-tag flag is not used.
			using(global::Native.XmlStreamScanner s=new global::Native.XmlStreamScanner(sXml,"SHORT-NAME-FRAGMENTS",false))
				return Scan(s,out bool bScanEndTag);
		}

		/// <summary>
		/// bScanEndTag is false when no body was scanned, and the caller then skips the closing
		/// tag.
		/// </summary>
		internal unsafe static DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACESHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s,out bool bScanEndTag)
		{
			DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACESHORT_NAME_FRAGMENTS i=new DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACESHORT_NAME_FRAGMENTS();
			bScanEndTag=true;
			if(*(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)=='>')
				{
					s.__nfbf985a0b409cfd823ca7453++;
				}
			else
				{
					bScanEndTag=s.__nb20b79d72fb45f4d02c9b038();
				}
			if(bScanEndTag)
				{
					// One depth slot is pushed for the whole loop and popped after it, because
					// there is only one kind of child.
					s.__n422bc3492ff34cb974613531++;
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SHORT-NAME-FRAGMENT";
					while(true)
						{
							s.__n5e747b5623309ecb8547ce49();
							s.__n25847212264bcb4a2fbc2383(21);
							// The loop ends unless the buffer holds '<', then 'S', then characters
							// equal to every packed constant, and the call with 20 returns true.
							if(*(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)!='<'||*(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+1)!='S'||(*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+1))-0x0052004F00480053L|*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+5))-0x0041004E002D0054L|*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+9))-0x0046002D0045004DL|*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+13))-0x004D004700410052L
							|(long)(*((uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+17))-0x004E0045u)|(long)(uint)(*((ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+19))-0x54))!=0L||!s.__nc8d19c0233e2ff22d8e08c18(20))
								{
									break;
								}
							// 20 is '<' plus the 19 characters of "SHORT-NAME-FRAGMENT".
							s.__nfbf985a0b409cfd823ca7453+=20;
							if(i.m_SHORT_NAME_FRAGMENT==null)
								{
									i.m_SHORT_NAME_FRAGMENT=new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
								}
							// The fragment is added before its end tag is checked, so a failing
							// end-tag call leaves it in the list.
							i.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Scan(s,out bool bScanEndTag1));
							if(bScanEndTag1)
								{
									s.__n25847212264bcb4a2fbc2383(22);
									// A nonzero result means the end tag differs from the expected
									// characters, and the tag name is passed to the call below.
									if(((long)(*((uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453))-0x002F003Cu)|*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+2))-0x0052004F00480053L|*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+6))-0x0041004E002D0054L|*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+10))-0x0046002D0045004DL|*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+14))-0x004D004700410052L
									|(long)(*((uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+18))-0x004E0045u)|(long)(uint)(*((ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+20))-0x54))!=0L)
										{
											s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
										}
									// 21 is "</" plus 19 characters; the offset advances even
									// after a mismatch.
									s.__nfbf985a0b409cfd823ca7453+=21;
									// Any character other than '>' after the end tag is handed to
									// the call below.
									if(*(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)=='>')
										{
											s.__nfbf985a0b409cfd823ca7453++;
										}
									else
										{
											s.__nf4a8642634f5dd9ed1159f35();
										}
								}
						}
					if(i.m_SHORT_NAME_FRAGMENT!=null)
						{
							// Runs only if at least one fragment was added; it drops spare list
							// capacity.
							i.m_SHORT_NAME_FRAGMENT.TrimExcess();
						}
					s.__n422bc3492ff34cb974613531--;
					s.__n5e747b5623309ecb8547ce49();
				}
			else
				{
					s.__n5e747b5623309ecb8547ce49();
				}
			return i;
		}
	}
}
