/*
 * Converts a list of SOMEIP_PROVIDED_EVENT_GROUP children to and from XML text. Writing runs ToXml
 * into jza, which emits an opening tag, each non-null child under a fixed child tag, and a closing
 * tag. Reading runs FromXml into jzb, which moves a scanner cursor over the text, matches each
 * child opening tag and hands the child's body to SOMEIP_PROVIDED_EVENT_GROUP.lsp. The only state
 * is the child list, which stays null until a child is read or the property is set.
 */
using ValreRex.Xml.Dialects.File_PROVIDED_SOMEIP_SERVICE_INSTANCEPROVIDED_EVENT_GROUPS;
using XmlScanReader = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
	public partial class PROVIDED_SOMEIP_SERVICE_INSTANCEPROVIDED_EVENT_GROUPS
	{
		protected System.Collections.Generic.List<SOMEIP_PROVIDED_EVENT_GROUP> m_SOMEIP_PROVIDED_EVENT_GROUP;
		/// <summary>
		/// Get and set hand over the same list instance, so callers that change it change this
		/// object.
		/// </summary>
		public System.Collections.Generic.List<SOMEIP_PROVIDED_EVENT_GROUP> SOMEIP_PROVIDED_EVENT_GROUP
		{
			get => m_SOMEIP_PROVIDED_EVENT_GROUP;
			set => m_SOMEIP_PROVIDED_EVENT_GROUP = value;
		}
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// jza does the element itself; this wrapper only adds the line break after the closing
			// tag.
			jza(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void jza(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Reserved length grows with the tag: for sTag "PROVIDED-EVENT-GROUPS" (21 characters)
			// 26 is requested.
			int nNeededLength = (5+sTag.Length);
			sbXml.__n25847212264bcb4a2fbc2383((uint)nNeededLength);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// A null list and null entries are skipped, so both give just the opening and closing
			// tags.
			if (((!(m_SOMEIP_PROVIDED_EVENT_GROUP==null))))
			{
				foreach (SOMEIP_PROVIDED_EVENT_GROUP _SOMEIP_PROVIDED_EVENT_GROUP in m_SOMEIP_PROVIDED_EVENT_GROUP)
				{
					if (((!(_SOMEIP_PROVIDED_EVENT_GROUP==null))))
					{
						_SOMEIP_PROVIDED_EVENT_GROUP.ToXml(sbXml, "SOMEIP-PROVIDED-EVENT-GROUP", "SOMEIP-PROVIDED-EVENT-GROUP");
					}
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		public static PROVIDED_SOMEIP_SERVICE_INSTANCEPROVIDED_EVENT_GROUPS FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The scanner is disposed when the using block ends, and the end-tag flag from jzb is
			// discarded.
			using(XmlScanReader s = new XmlScanReader(sXml, "PROVIDED-EVENT-GROUPS", false))
			{
				bool bScanEndTag;
				return jzb(s, out bScanEndTag);
			}
		}
		internal static unsafe PROVIDED_SOMEIP_SERVICE_INSTANCEPROVIDED_EVENT_GROUPS jzb(XmlScanReader s, out bool bScanEndTag)
		{
			PROVIDED_SOMEIP_SERVICE_INSTANCEPROVIDED_EVENT_GROUPS self0 = new PROVIDED_SOMEIP_SERVICE_INSTANCEPROVIDED_EVENT_GROUPS();
			bScanEndTag = true;
			// A '>' at the cursor is consumed directly; otherwise the call's result decides
			// whether any children are read.
			if (((s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]==(ushort)'>')))
			{
				++s.__nfbf985a0b409cfd823ca7453;
			}
			else
			{
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			}
			if (((bScanEndTag)))
			{
				// The index goes up here and back down after the loop, so the stored child tag
				// name applies only while this element's children are scanned.
				++s.__n422bc3492ff34cb974613531;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SOMEIP-PROVIDED-EVENT-GROUP";
				while(true)
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383(29);
					// Checks '<' and 27 further characters against constants, eight, four or two
					// bytes at a time, OR-ing the differences so one zero test decides the match;
					// anything else ends the loop.
					if (!(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]==(ushort)'<'
					&& s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1u]=='S'
					&& ((*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1u]-0x0045004D004F0053l)
					|(*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+5u]-0x0050002D00500049l)
					|(*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+9u]-0x00490056004F0052l)
					|(*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+13u]-0x002D004400450044l)
					|(*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+17u]-0x004E004500560045l)
					|(*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+21u]-0x00520047002D0054l)
					|((long)(*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+25u]-0x0055004Fu))
					|((long)((uint)(*(ushort*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+27u]-'P')))
					)==0
					&& (s.__nc8d19c0233e2ff22d8e08c18(28))))
					{
						break;
					}
					// Skips the 28 matched characters so lsp starts just after the child tag name.
					s.__nfbf985a0b409cfd823ca7453+=28u;
					// The list is created only on the first child, so an element with no children
					// leaves it null.
					if (((self0.m_SOMEIP_PROVIDED_EVENT_GROUP==null)))
					{
						self0.m_SOMEIP_PROVIDED_EVENT_GROUP=(new global::System.Collections.Generic.List<SOMEIP_PROVIDED_EVENT_GROUP>());
					}
					bool bOwn_1;
					self0.m_SOMEIP_PROVIDED_EVENT_GROUP.Add(ValreRex.ASLL.SOMEIP_PROVIDED_EVENT_GROUP.lsp(s, out bOwn_1));
					// When bOwn_1 is true the child's closing tag is consumed here: 2 leading
					// characters plus the same 27, hence the advance of 29.
					if (((bOwn_1)))
					{
						s.__n25847212264bcb4a2fbc2383(30);
						if ((((*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]-0x002F003Cu)
						|(*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+2u]-0x0045004D004F0053l)
						|(*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+6u]-0x0050002D00500049l)
						|(*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+10u]-0x00490056004F0052l)
						|(*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+14u]-0x002D004400450044l)
						|(*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+18u]-0x004E004500560045l)
						|(*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+22u]-0x00520047002D0054l)
						|((long)(*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+26u]-0x0055004Fu))
						|((long)((uint)(*(ushort*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+28u]-'P')))
						))!=0)
						{
							// Called with the expected child tag name when the closing tag does
							// not match.
							s.__ne0e72642323c3b9944a1ee93("SOMEIP-PROVIDED-EVENT-GROUP");
						}
						s.__nfbf985a0b409cfd823ca7453+=29u;
						if (((s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]==(ushort)'>')))
						{
							++s.__nfbf985a0b409cfd823ca7453;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				// Trims spare capacity once all children are read.
				if (((self0.m_SOMEIP_PROVIDED_EVENT_GROUP!=null)))
				{
					(self0.m_SOMEIP_PROVIDED_EVENT_GROUP).TrimExcess();
				}
				--s.__n422bc3492ff34cb974613531;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return self0;
		}
	}
}
