/*
 * Reads and writes one XML element whose body is an ordered, repeatable mix of three kinds of
 * child element: BLUEPRINT-POLICY-LIST, BLUEPRINT-POLICY-NOT-MODIFIABLE and
 * BLUEPRINT-POLICY-SINGLE. The children are kept together in the Choice list. WriteContent emits
 * the start tag, each child through its own ToXml, then passes sTag on once more. FromXml wraps
 * the string in a scanner and calls Scan. Scan walks the character buffer by offset, tries the
 * three child tags in a fixed order on each pass, and delegates each child body to that child
 * type's Scan.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACEBLUEPRINT_POLICYS;
using System.Collections.Generic;
using System.Runtime;
using ValreRex.Xml.Helper;

using DM = System.Diagnostics.Debug;
using static System.Runtime.CompilerServices.MethodImplOptions;
using static System.Runtime.GCLatencyMode;
using static d.h.oop;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACEBLUEPRINT_POLICYS
	{
		/// <summary>
		/// Children in document order. It stays null until Scan finds the first child, so an
		/// element with no children leaves it null rather than empty.
		/// </summary>
		protected System.Collections.Generic.List<ARObjectBase> m_Choice;
		public System.Collections.Generic.List<ARObjectBase> Choice
		{
			get { return m_Choice; }
			set { m_Choice=value; }
		}

		public void ToXml(XmlStreamWriter sbXml,string sTag)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			WriteContent(sbXml,sTag);
			// WriteContent does not add this trailing CR LF, so only output written through ToXml
			// ends the element with a line break.
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
		}
		/// <summary>
		/// The start tag is followed by its own CR LF before any child is written.
		/// </summary>
		internal void WriteContent(XmlStreamWriter sbXml,string sTag)
		{
			// The value is sTag plus five extra characters. For the tag "BLUEPRINT-POLICYS" (17
			// characters) the value is 22, passed as uint.
			int sbilapacity=5+sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)sbilapacity);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');
			// Each entry is tested against the three types in turn and written under that type's
			// tag. A null entry, or an entry of none of these types, writes nothing, and list
			// order is kept in the output.
			if(m_Choice!=null)
				foreach(ARObjectBase c in m_Choice)
					{
						if(c is BLUEPRINT_POLICY_LIST policyList)
							{
								policyList.ToXml(sbXml,"BLUEPRINT-POLICY-LIST","BLUEPRINT-POLICY-LIST");
							}
						if(c is BLUEPRINT_POLICY_NOT_MODIFIABLE notModifiable)
							{
								notModifiable.ToXml(sbXml,"BLUEPRINT-POLICY-NOT-MODIFIABLE","BLUEPRINT-POLICY-NOT-MODIFIABLE");
							}
						if(c is BLUEPRINT_POLICY_SINGLE single)
							{
								single.ToXml(sbXml,"BLUEPRINT-POLICY-SINGLE","BLUEPRINT-POLICY-SINGLE");
							}
					}
			// Called with sTag after the last child, so it is the final write for this element.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// The bScanEndTag result is dropped here. The scanner is disposed by the using block once
		/// Scan returns.
		/// </summary>
		public static DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACEBLUEPRINT_POLICYS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			using(global::Native.XmlStreamScanner s=new global::Native.XmlStreamScanner(sXml,"BLUEPRINT-POLICYS",false))
				return Scan(s,out bool bScanEndTag);
		}

		/// <summary>
		/// Returns a new instance even when the element has no body. bScanEndTag reports whether a
		/// body was scanned, which tells the caller whether a closing tag must follow; the child
		/// calls below use their own flag the same way.
		/// </summary>
		internal unsafe static DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACEBLUEPRINT_POLICYS Scan(global::Native.XmlStreamScanner s,out bool bScanEndTag)
		{
			DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACEBLUEPRINT_POLICYS i=new DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACEBLUEPRINT_POLICYS();
			bScanEndTag=true;
			// The scanner position is an offset into the character buffer pointer. A '>' here ends
			// the start tag, and the body follows.
			if(*(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)=='>')
				{
					s.__nfbf985a0b409cfd823ca7453++;
				}
			else
				{
					// Otherwise this call's result alone decides whether a body and closing tag
					// are read.
					bScanEndTag=s.__nb20b79d72fb45f4d02c9b038();
				}
			if(bScanEndTag)
				{
					// Holds the child matched in the current pass; it is reset to null at the top
					// of each pass.
					ARObjectBase c=null;
					while(true)
						{
							s.__n5e747b5623309ecb8547ce49();
							c=null;
							// Pushes a depth slot and stores the candidate tag name there. Each
							// alternative pushes and pops its own slot.
							s.__n422bc3492ff34cb974613531++;
							s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="BLUEPRINT-POLICY-LIST";
							s.__n25847212264bcb4a2fbc2383(23);
							// A quick single-character test at offset 18 comes first; that
							// character differs between the three alternatives. The packed
							// comparisons are then ORed together, so the result is zero only if
							// every character matches its constant. The call with 22 must also
							// return true for the branch to be taken.
							if(*(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)=='<'&&*(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+18)=='L'&&(*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+1))-0x00450055004C0042L|*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+5))-0x004E004900520050L|*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+9))-0x004F0050002D0054L|*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+13))-0x005900430049004CL
							|*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+17))-0x00530049004C002DL|(long)(uint)(*((ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+21))-0x54))==0L&&s.__nc8d19c0233e2ff22d8e08c18(22))
								{
									// 22 is '<' plus the 21 characters of "BLUEPRINT-POLICY-LIST".
									s.__nfbf985a0b409cfd823ca7453+=22;
									if(c!=null)
										{
											throw new XmlScanException(Error.MoreThanOneXmlTag,"BLUEPRINT-POLICY-LIST",s.__nc56c8504fd170a4b9af90909);
										}
									c=BLUEPRINT_POLICY_LIST.Scan(s,out bool bScanEndTag1);
									if(bScanEndTag1)
										{
											s.__n25847212264bcb4a2fbc2383(24);
											// The closing tag is compared the same way, starting
											// with a fixed two-character prefix. On a mismatch the
											// tag name is passed to the call below.
											if(((long)(*((uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453))-0x002F003Cu)|*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+2))-0x00450055004C0042L|*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+6))-0x004E004900520050L|*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+10))-0x004F0050002D0054L|*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+14))-0x005900430049004CL
											|*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+18))-0x00530049004C002DL|(long)(uint)(*((ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+22))-0x54))!=0L)
												{
													s.__ne0e72642323c3b9944a1ee93("BLUEPRINT-POLICY-LIST");
												}
											// The offset advances by 23 ("</" plus 21 characters)
											// whether or not the compare above matched.
											s.__nfbf985a0b409cfd823ca7453+=23;
											// A '>' closes the end tag; any other character is
											// handed to the call below.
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
							// Pops this alternative's depth slot whether or not it matched.
							s.__n422bc3492ff34cb974613531--;
							// The second alternative is tried only when the first did not match,
							// so at most one child is taken per pass.
							if(c==null)
								{
									s.__n422bc3492ff34cb974613531++;
									s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="BLUEPRINT-POLICY-NOT-MODIFIABLE";
									s.__n25847212264bcb4a2fbc2383(33);
									// Offset 18 must hold 'N' here. The call with 32 covers '<'
									// plus the 31-character name.
									if(*(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)=='<'&&*(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+18)=='N'&&(*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+1))-0x00450055004C0042L|*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+5))-0x004E004900520050L|*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+9))-0x004F0050002D0054L|*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+13))-0x005900430049004CL
									|*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+17))-0x0054004F004E002DL|*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+21))-0x0044004F004D002DL|*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+25))-0x0041004900460049L|(long)(*((uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+29))-0x004C0042u)|(long)(uint)(*((ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+31))-0x45))==0L&&s.__nc8d19c0233e2ff22d8e08c18(32))
										{
											s.__nfbf985a0b409cfd823ca7453+=32;
											if(c!=null)
												{
													throw new XmlScanException(Error.MoreThanOneXmlTag,"BLUEPRINT-POLICY-NOT-MODIFIABLE",s.__nc56c8504fd170a4b9af90909);
												}
											c=BLUEPRINT_POLICY_NOT_MODIFIABLE.Scan(s,out bool bScanEndTag1);
											if(bScanEndTag1)
												{
													s.__n25847212264bcb4a2fbc2383(34);
													if(((long)(*((uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453))-0x002F003Cu)|*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+2))-0x00450055004C0042L|*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+6))-0x004E004900520050L|*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+10))-0x004F0050002D0054L|*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+14))-0x005900430049004CL
													|*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+18))-0x0054004F004E002DL|*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+22))-0x0044004F004D002DL|*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+26))-0x0041004900460049L|(long)(*((uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+30))-0x004C0042u)|(long)(uint)(*((ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+32))-0x45))!=0L)
														{
															s.__ne0e72642323c3b9944a1ee93("BLUEPRINT-POLICY-NOT-MODIFIABLE");
														}
													// 33 is "</" plus 31 characters.
													s.__nfbf985a0b409cfd823ca7453+=33;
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
									s.__n422bc3492ff34cb974613531--;
								}
							// The third alternative is reached only if both earlier ones failed.
							if(c==null)
								{
									s.__n422bc3492ff34cb974613531++;
									s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="BLUEPRINT-POLICY-SINGLE";
									s.__n25847212264bcb4a2fbc2383(25);
									if(*(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)=='<'&&*(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+18)=='S'&&(*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+1))-0x00450055004C0042L|*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+5))-0x004E004900520050L|*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+9))-0x004F0050002D0054L|*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+13))-0x005900430049004CL
									|*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+17))-0x004E00490053002DL|(long)(*((uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+21))-0x004C0047u)|(long)(uint)(*((ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+23))-0x45))==0L&&s.__nc8d19c0233e2ff22d8e08c18(24))
										{
											// 24 is '<' plus the 23 characters of
											// "BLUEPRINT-POLICY-SINGLE"; the end tag below uses
											// 25.
											s.__nfbf985a0b409cfd823ca7453+=24;
											if(c!=null)
												{
													throw new XmlScanException(Error.MoreThanOneXmlTag,"BLUEPRINT-POLICY-SINGLE",s.__nc56c8504fd170a4b9af90909);
												}
											c=BLUEPRINT_POLICY_SINGLE.Scan(s,out bool bScanEndTag1);
											if(bScanEndTag1)
												{
													s.__n25847212264bcb4a2fbc2383(26);
													if(((long)(*((uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453))-0x002F003Cu)|*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+2))-0x00450055004C0042L|*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+6))-0x004E004900520050L|*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+10))-0x004F0050002D0054L|*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+14))-0x005900430049004CL
													|*((long*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+18))-0x004E00490053002DL|(long)(*((uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+22))-0x004C0047u)|(long)(uint)(*((ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453+24))-0x45))!=0L)
														{
															s.__ne0e72642323c3b9944a1ee93("BLUEPRINT-POLICY-SINGLE");
														}
													s.__nfbf985a0b409cfd823ca7453+=25;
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
									s.__n422bc3492ff34cb974613531--;
								}
							// Any other element or end tag stops the loop, with the scanner left
							// at that point for the caller.
							if(c==null)
								{
									break;
								}
							// The list is created on the first match, which keeps an empty body as
							// null.
							if(i.m_Choice==null)
									{
										i.m_Choice=new System.Collections.Generic.List<ARObjectBase>();
									}
							i.m_Choice.Add(c);
						}
					if(i.m_Choice!=null)
						{
							// Drops spare list capacity once no more children will be added.
							i.m_Choice.TrimExcess();
						}
					// Makes the same call as at the start of each pass, before returning to the
					// caller.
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
