/*
 * Holds a list of TIMING_CONDITION items and converts it to and from XML text. ToXml hands the
 * writer to gmg, which writes the opening tag, each non-null item under the child tag
 * TIMING-CONDITION, and a closing call, then ends with CR LF. FromXml wraps the string in an
 * XmlStreamReader with root name TIMING-CONDITIONS and calls gmh. gmh reads child elements in a
 * loop while moving the reader's shared position and depth fields. Without children the list
 * remains null rather than empty.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EXECUTABLE_TIMINGTIMING_CONDITIONS_Generated;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
using d.h;

namespace ValreRex.ASLL
{
	public partial class EXECUTABLE_TIMINGTIMING_CONDITIONS
	{
		#region Declares

		/// <summary>
		/// Null until it is assigned or until gmh reads a first child; gmg and gmh skip a null
		/// list.
		/// </summary>
		protected System.Collections.Generic.List<TIMING_CONDITION> m_TIMING_CONDITION;

		#endregion

		#region Public methods

		public System.Collections.Generic.List<TIMING_CONDITION> TIMING_CONDITION
		{
			get => m_TIMING_CONDITION;
			set => m_TIMING_CONDITION = value;
		}

		/// <summary>
		/// write xml from the class object.
		/// </summary>
		/// <param name="sbXml">out xml stream that written the xml.</param>
		/// <param name="sTag">Tag to call this method for it.</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			oop.__n27e57941036901c1dd22e0d4();
			gmg(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void gmg(XmlStreamWriter sbXml, string sTag)
		{
			// The count 5 + sTag.Length is passed before '<', sTag, '>' and CR LF are written
			// (sTag.Length + 4 characters); an 18-character tag gives 23.
			int nBuffCount =5
			 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)nBuffCount);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

			// Null entries are skipped, so a list holding only nulls writes an element with no
			// children.
			if(m_TIMING_CONDITION != null)
			{
				foreach(var timing_condition in m_TIMING_CONDITION)
				{
					if(timing_condition != null)
					{
						timing_condition.ToXml(sbXml, "TIMING-CONDITION"
						,"TIMING-CONDITION");
					}
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static EXECUTABLE_TIMINGTIMING_CONDITIONS FromXml(string sXml)
		{
			oop.__n27e57941036901c1dd22e0d4();
			using(var reader = new XmlStreamReader(sXml, "TIMING-CONDITIONS", false))
			{
				return gmh(reader,out var _);
			}
		}

		internal static unsafe EXECUTABLE_TIMINGTIMING_CONDITIONS gmh(XmlStreamReader reader, out bool bScanEndTag)
		{
			var executable_timingtiming_conditions = new EXECUTABLE_TIMINGTIMING_CONDITIONS();
			bScanEndTag = true;
			// A '>' here ends the start tag directly; otherwise __nb20b79d72fb45f4d02c9b038
			// decides bScanEndTag, and false skips the child loop entirely.
			if(reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453] == '>')
			{
				++reader.__nfbf985a0b409cfd823ca7453;
			}
			else
			{
				bScanEndTag = reader.__nb20b79d72fb45f4d02c9b038();
			}
			if(bScanEndTag)
			{
				// Depth and the expected child name are set for the loop and the depth is lowered
				// again after it, so the two must stay paired.
				++reader.__n422bc3492ff34cb974613531;
				reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "TIMING-CONDITION";

				while(true)
				{
					reader.__n5e747b5623309ecb8547ce49();
					reader.__n25847212264bcb4a2fbc2383(18);
					// The check needs '<' and 'T' first, then ORs the differences of four packed
					// chunks from fixed constants, which is zero only on a full match;
					// __nc8d19c0233e2ff22d8e08c18(17) must also pass, or the loop ends.
					if(reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453] != '<' ||
					   reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453+1] != 'T' ||
					   (
						
						   (*(long*)&
							reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453+1]) - 20548004017143892L
						   |
						   (*(long*)&reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453+5]) - 18859016717795406L
						   |
						   (*(long*)&reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453+9]) - 20547965362765903L
						   |
						   (*(long*)&reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453+13]) - 21955387490631764L
					   ) != 0 ||
					   !reader.__nc8d19c0233e2ff22d8e08c18(17)
					)
					{
						break;
					}
					// A match consumes 17 characters before myz parses the child.
					reader.__nfbf985a0b409cfd823ca7453 += 17;

					if(executable_timingtiming_conditions.m_TIMING_CONDITION == null)
					{
						executable_timingtiming_conditions.m_TIMING_CONDITION =
						new System.Collections.Generic.List<TIMING_CONDITION>();
					}
					executable_timingtiming_conditions.m_TIMING_CONDITION.Add(ValreRex.ASLL.TIMING_CONDITION.myz(reader, out bool bl_sa_85));
					// When myz reports true, the closing form is checked the same packed way, with
					// __ne0e72642323c3b9944a1ee93 called on a mismatch; 18 characters are then
					// skipped and '>' or __nf4a8642634f5dd9ed1159f35 completes the tag.
					if(bl_sa_85)
					{
						reader.__n25847212264bcb4a2fbc2383(19);
						if((
						 (uint)((*(uint*)&reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453]) - 3080252)
						   |
						   (*(long*)&
							reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453+2]) - 20548004017143892L
						   |
						   (*(long*)&reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453+6]) - 18859016717795406L
						   |
						   (*(long*)&reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453+10]) - 20547965362765903L
						   |
						   (*(long*)&reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453+14]) - 21955387490631764L
						) != 0)
						{
							reader.__ne0e72642323c3b9944a1ee93("TIMING-CONDITION");
						}
						reader.__nfbf985a0b409cfd823ca7453 += 18;
						if(reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453] == '>')
						{
							++reader.__nfbf985a0b409cfd823ca7453;
						}
						else
						{
							reader.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				if(executable_timingtiming_conditions.m_TIMING_CONDITION != null)
				{
					// List capacity is trimmed down to the number of children read.
					executable_timingtiming_conditions.m_TIMING_CONDITION.TrimExcess();
				}
				--reader.__n422bc3492ff34cb974613531;
				reader.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				reader.__n5e747b5623309ecb8547ce49();
			}
			return executable_timingtiming_conditions;
		}

		#endregion

		#region Constructor & Destructor

		#endregion
	}
}
