/*
 * Writes and reads an element whose children are DDS_EVENT_QOS_PROPS items, kept in one list.
 * ToXml writes the opening tag named by sTag, then each non-null item under a fixed child name,
 * then the closing tag through __n6d83278b37037cb5896dce68, and the public wrapper adds CR LF.
 * FromXml(string) wraps the text in a global::Native.XmlStreamScanner and passes it to the scanner
 * overload. That overload matches child tags by raw character reads at the scanner cursor and
 * hands each child's body to DDS_EVENT_QOS_PROPS.FromXml.
 */
using ValreRex.Xml.Dialects.File_DDS_PROVIDED_SERVICE_INSTANCEEVENT_QOS_PROPSS;
using System;
using System.Collections.Generic; 

using d.h;


namespace ValreRex.ASLL
{
    public partial class DDS_PROVIDED_SERVICE_INSTANCEEVENT_QOS_PROPSS
    {

		/// <summary>
		/// Stays null until it is set or until the parser meets a first child, so parsing with no
		/// children leaves it null; null and empty both write only the surrounding tags.
		/// </summary>
		protected List<DDS_EVENT_QOS_PROPS> m_DDS_EVENT_QOS_PROPS;
		public List<DDS_EVENT_QOS_PROPS> DDS_EVENT_QOS_PROPS
		{
			get { return m_DDS_EVENT_QOS_PROPS; }
			set { m_DDS_EVENT_QOS_PROPS = value; }
		}

		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			oop.__n27e57941036901c1dd22e0d4();

			ToXml_DDS_PROVIDED_SERVICE_INSTANCEEVENT_QOS_PROPSS(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
			
		}

		internal void ToXml_DDS_PROVIDED_SERVICE_INSTANCEEVENT_QOS_PROPSS(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{			
			// k is five plus the tag length, so a 16-char tag gives 21; it is passed as UInt32
			// before any characters are written.
			int k = 1 + 2 + 2 + sTag.Length;

			sbXml.__n25847212264bcb4a2fbc2383((UInt32)k);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');


			if (m_DDS_EVENT_QOS_PROPS != null)
			{
				foreach (var oDDS_EVENT_QOS_PROPS in m_DDS_EVENT_QOS_PROPS)
				{
					// Null entries are skipped, so a write followed by a read drops them from the
					// list.
					if (oDDS_EVENT_QOS_PROPS == null) continue;
					// The child name is fixed whatever sTag is, and it is the name the parser's
					// byte comparison expects.
					oDDS_EVENT_QOS_PROPS.ToXml(sbXml, "DDS-EVENT-QOS-PROPS", "DDS-EVENT-QOS-PROPS");
				}
			}


            sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static DDS_PROVIDED_SERVICE_INSTANCEEVENT_QOS_PROPSS FromXml(string sXml)
		{
			oop.__n27e57941036901c1dd22e0d4();


			// The using block disposes the scanner even if parsing throws; the end-tag flag from
			// the inner call is ignored.
			using (global::Native.XmlStreamScanner xs = new global::Native.XmlStreamScanner(sXml, "EVENT-QOS-PROPSS", false))
			{
				bool bScanEndTag;

				
				return DDS_PROVIDED_SERVICE_INSTANCEEVENT_QOS_PROPSS.FromXml(xs, out bScanEndTag);
			}
		}


		internal unsafe static DDS_PROVIDED_SERVICE_INSTANCEEVENT_QOS_PROPSS FromXml(global::Native.XmlStreamScanner xs, out bool bScanEndTag)
		{
			DDS_PROVIDED_SERVICE_INSTANCEEVENT_QOS_PROPSS C = new DDS_PROVIDED_SERVICE_INSTANCEEVENT_QOS_PROPSS();
			

			bScanEndTag = true;
			
			// The cursor is a char index: it is shifted left by one to form a byte offset from the
			// base pointer, so cursor 7 reads bytes 14–15.
			if ((*((char*)((long)xs.__nc02178d24f5ed778c06f45b1 + ((long)xs.__nfbf985a0b409cfd823ca7453 << 1) + 0)) == '>'))
			{
				xs.__nfbf985a0b409cfd823ca7453 += 1;
			}
			else
			{
				// When this returns false, the object is returned with its list still null.
				bScanEndTag = xs.__nb20b79d72fb45f4d02c9b038();
			}

			if (bScanEndTag)
			{
				// The depth counter rises here and falls again after the loop, so every entry into
				// this branch must reach that decrement.
				xs.__n422bc3492ff34cb974613531 += 1;

				xs.__n47583fe7b7ca5a7c666238e6[xs.__n422bc3492ff34cb974613531] = "DDS-EVENT-QOS-PROPS";

				
				while (true)
				{
					xs.__n5e747b5623309ecb8547ce49();
					
					xs.__n25847212264bcb4a2fbc2383(21);

					// The loop ends when the cursor is not at '<', the next char is not 'D', or
					// __nc8d19c0233e2ff22d8e08c18(20) is false. It also ends when any wide read
					// from byte 2 onward differs from its constant, since the differences are
					// OR-ed and any mismatch leaves a nonzero result. Because of this, any other
					// element stops child parsing instead of being skipped.
					if (((((((*((char*)((long)xs.__nc02178d24f5ed778c06f45b1 + ((long)xs.__nfbf985a0b409cfd823ca7453 << 1) + 0)) != '<') || (*((char*)((long)xs.__nc02178d24f5ed778c06f45b1 + ((long)xs.__nfbf985a0b409cfd823ca7453 << 1) + 2)) != 'D')) 
						|| (((*((Int64*)((long)xs.__nc02178d24f5ed778c06f45b1 + ((long)xs.__nfbf985a0b409cfd823ca7453 << 1) + 2)) - 12666730438721604L) 
						| (*((Int64*)((long)xs.__nc02178d24f5ed778c06f45b1 + ((long)xs.__nfbf985a0b409cfd823ca7453 << 1) + 10)) - 21955344541810757L) 
						| (*((Int64*)((long)xs.__nc02178d24f5ed778c06f45b1 + ((long)xs.__nfbf985a0b409cfd823ca7453 << 1) + 18)) - 22236871055442004L) 
						| (*((Int64*)((long)xs.__nc02178d24f5ed778c06f45b1 + ((long)xs.__nfbf985a0b409cfd823ca7453 << 1) + 26)) - 23081291690606675L) 
						| (*((Int32*)((long)xs.__nc02178d24f5ed778c06f45b1 + ((long)xs.__nfbf985a0b409cfd823ca7453 << 1) + 34)) - 5242959) 
						| (*((Int16*)((long)xs.__nc02178d24f5ed778c06f45b1 + ((long)xs.__nfbf985a0b409cfd823ca7453 << 1) + 38)) - (Int16)83)) != 0))))) || (!xs.__nc8d19c0233e2ff22d8e08c18(20)))
					{
						break;
					}

					// Moves the cursor 20 chars, past the matched part of the child's opening tag.
					xs.__nfbf985a0b409cfd823ca7453 += 20;

					if (C.m_DDS_EVENT_QOS_PROPS == null) { C.m_DDS_EVENT_QOS_PROPS = new List<DDS_EVENT_QOS_PROPS>(); }

					bool bScanDDS_EVENT_QOS_PROPS;
					// The child parser's out flag decides whether a closing tag must follow.
					C.m_DDS_EVENT_QOS_PROPS.Add(ValreRex.ASLL.DDS_EVENT_QOS_PROPS.FromXml(xs, out bScanDDS_EVENT_QOS_PROPS));
					if (bScanDDS_EVENT_QOS_PROPS)
					{
					
						xs.__n25847212264bcb4a2fbc2383(22);
						// The closing tag is checked over 21 chars: the first four bytes against
						// one constant, then the same constants as the opening check, shifted two
						// bytes further on.
						if (((((((*((uint*)((long)xs.__nc02178d24f5ed778c06f45b1 + ((long)xs.__nfbf985a0b409cfd823ca7453 << 1) + 0)) - (uint)0x2F003C) 
							| (*((Int64*)((long)xs.__nc02178d24f5ed778c06f45b1 + ((long)xs.__nfbf985a0b409cfd823ca7453 << 1) + 4)) - 12666730438721604L) 
							| (*((Int64*)((long)xs.__nc02178d24f5ed778c06f45b1 + ((long)xs.__nfbf985a0b409cfd823ca7453 << 1) + 12)) - 21955344541810757L) 
							| (*((Int64*)((long)xs.__nc02178d24f5ed778c06f45b1 + ((long)xs.__nfbf985a0b409cfd823ca7453 << 1) + 20)) - 22236871055442004L) 
							| (*((Int64*)((long)xs.__nc02178d24f5ed778c06f45b1 + ((long)xs.__nfbf985a0b409cfd823ca7453 << 1) + 28)) - 23081291690606675L) 
							| (*((Int32*)((long)xs.__nc02178d24f5ed778c06f45b1 + ((long)xs.__nfbf985a0b409cfd823ca7453 << 1) + 36)) - 5242959) 
							| (*((Int16*)((long)xs.__nc02178d24f5ed778c06f45b1 + ((long)xs.__nfbf985a0b409cfd823ca7453 << 1) + 40)) - (Int16)83)) != 0)))))
						{
							// A mismatch is reported with the expected child name.
							xs.__ne0e72642323c3b9944a1ee93("DDS-EVENT-QOS-PROPS");
						}

						xs.__nfbf985a0b409cfd823ca7453 += 21;

						if ((*((char*)((long)xs.__nc02178d24f5ed778c06f45b1 + ((long)xs.__nfbf985a0b409cfd823ca7453 << 1) + 0)) == '>'))
						{
							xs.__nfbf985a0b409cfd823ca7453 += 1;
						}
						else
						{
							xs.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}

				// Trims capacity down to the count.
				if (C.m_DDS_EVENT_QOS_PROPS != null) { C.m_DDS_EVENT_QOS_PROPS.TrimExcess(); }

                xs.__n422bc3492ff34cb974613531 -= 1;


				xs.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				xs.__n5e747b5623309ecb8547ce49();
			}

			return C;
		}


    }
}
