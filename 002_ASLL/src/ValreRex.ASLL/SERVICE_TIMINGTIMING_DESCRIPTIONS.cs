/*
 * Reads and writes an XML element that holds an ordered list of timing-description children, each
 * a different ARIdentifiable subtype. Writing goes from ToXml to lil, which wraps the list in the
 * caller's tag and hands each item to its own type's ToXml with a fixed tag name. Reading goes
 * from FromXml to lim, which opens a scanner rooted at TIMING-DESCRIPTIONS. lim then asks
 * ParseChoice to try each known child tag in turn, appending the first match until none matches.
 * CharAt and IsAt read the scanner's raw buffer directly, so ParseChoice reserves room with
 * EnsureCapacity before comparing tag text.
 */
using CStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVICE_TIMINGTIMING_DESCRIPTIONS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class SERVICE_TIMINGTIMING_DESCRIPTIONS
	{
		/// <summary>
		/// Stays null until the first child is added while parsing; when it is null, lil writes the
		/// element with no children.
		/// </summary>
		protected System.Collections.Generic.List<ARIdentifiable> m_Choice;
		public System.Collections.Generic.List<ARIdentifiable> Choice { get => m_Choice; set => m_Choice = value; }
		// ToXml
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			StreamVersion.Expected();
			// lil writes the element itself, and the trailing CR LF is added only here, not inside
			// lil.
			lil(sbXml, sTag);
			sbXml.Put('\r', '\n');
		}
		internal void lil(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// '<', the tag, '>' and CR LF take sTag.Length + 4 characters, which this reservation
			// covers; for example, a 17-character tag reserves 22.
			int _Size = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)(_Size));
			sbXml.Put('<');
			sbXml.Put(sTag);
			sbXml.Put('>', '\r', '\n');

			// The list order is the output order, and an item whose runtime type matches none of
			// the checks below writes nothing.
			if (m_Choice != null)
				foreach (var _r in m_Choice)
				{
					if (_r is TD_EVENT_BSW_INTERNAL_BEHAVIOR)
						((TD_EVENT_BSW_INTERNAL_BEHAVIOR)_r).ToXml(sbXml, "TD-EVENT-BSW-INTERNAL-BEHAVIOR", "TD-EVENT-BSW-INTERNAL-BEHAVIOR");
					if (_r is TD_EVENT_BSW_MODE_DECLARATION)
						((TD_EVENT_BSW_MODE_DECLARATION)_r).ToXml(sbXml, "TD-EVENT-BSW-MODE-DECLARATION", "TD-EVENT-BSW-MODE-DECLARATION");
					if (_r is TD_EVENT_BSW_MODULE)
						((TD_EVENT_BSW_MODULE)_r).ToXml(sbXml, "TD-EVENT-BSW-MODULE", "TD-EVENT-BSW-MODULE");
					if (_r is TD_EVENT_COMPLEX)
						((TD_EVENT_COMPLEX)_r).ToXml(sbXml, "TD-EVENT-COMPLEX", "TD-EVENT-COMPLEX");
					if (_r is TD_EVENT_FR_CLUSTER_CYCLE_START)
						((TD_EVENT_FR_CLUSTER_CYCLE_START)_r).ToXml(sbXml, "TD-EVENT-FR-CLUSTER-CYCLE-START", "TD-EVENT-FR-CLUSTER-CYCLE-START");
					if (_r is TD_EVENT_FRAME)
						((TD_EVENT_FRAME)_r).ToXml(sbXml, "TD-EVENT-FRAME", "TD-EVENT-FRAME");
					if (_r is TD_EVENT_FRAME_ETHERNET)
						((TD_EVENT_FRAME_ETHERNET)_r).ToXml(sbXml, "TD-EVENT-FRAME-ETHERNET", "TD-EVENT-FRAME-ETHERNET");
					if (_r is TD_EVENT_I_PDU)
						((TD_EVENT_I_PDU)_r).ToXml(sbXml, "TD-EVENT-I-PDU", "TD-EVENT-I-PDU");
					if (_r is TD_EVENT_I_SIGNAL)
						((TD_EVENT_I_SIGNAL)_r).ToXml(sbXml, "TD-EVENT-I-SIGNAL", "TD-EVENT-I-SIGNAL");
					if (_r is TD_EVENT_MODE_DECLARATION)
						((TD_EVENT_MODE_DECLARATION)_r).ToXml(sbXml, "TD-EVENT-MODE-DECLARATION", "TD-EVENT-MODE-DECLARATION");
					if (_r is TD_EVENT_OPERATION)
						((TD_EVENT_OPERATION)_r).ToXml(sbXml, "TD-EVENT-OPERATION", "TD-EVENT-OPERATION");
					if (_r is TD_EVENT_SERVICE_INSTANCE_DISCOVERY)
						((TD_EVENT_SERVICE_INSTANCE_DISCOVERY)_r).ToXml(sbXml, "TD-EVENT-SERVICE-INSTANCE-DISCOVERY", "TD-EVENT-SERVICE-INSTANCE-DISCOVERY");
					if (_r is TD_EVENT_SERVICE_INSTANCE_EVENT)
						((TD_EVENT_SERVICE_INSTANCE_EVENT)_r).ToXml(sbXml, "TD-EVENT-SERVICE-INSTANCE-EVENT", "TD-EVENT-SERVICE-INSTANCE-EVENT");
					if (_r is TD_EVENT_SERVICE_INSTANCE_FIELD)
						((TD_EVENT_SERVICE_INSTANCE_FIELD)_r).ToXml(sbXml, "TD-EVENT-SERVICE-INSTANCE-FIELD", "TD-EVENT-SERVICE-INSTANCE-FIELD");
					if (_r is TD_EVENT_SERVICE_INSTANCE_METHOD)
						((TD_EVENT_SERVICE_INSTANCE_METHOD)_r).ToXml(sbXml, "TD-EVENT-SERVICE-INSTANCE-METHOD", "TD-EVENT-SERVICE-INSTANCE-METHOD");
					if (_r is TD_EVENT_SWC_INTERNAL_BEHAVIOR)
						((TD_EVENT_SWC_INTERNAL_BEHAVIOR)_r).ToXml(sbXml, "TD-EVENT-SWC-INTERNAL-BEHAVIOR", "TD-EVENT-SWC-INTERNAL-BEHAVIOR");
					if (_r is TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE)
						((TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE)_r).ToXml(sbXml, "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE", "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE");
					if (_r is TD_EVENT_TRIGGER)
						((TD_EVENT_TRIGGER)_r).ToXml(sbXml, "TD-EVENT-TRIGGER", "TD-EVENT-TRIGGER");
					if (_r is TD_EVENT_TT_CAN_CYCLE_START)
						((TD_EVENT_TT_CAN_CYCLE_START)_r).ToXml(sbXml, "TD-EVENT-TT-CAN-CYCLE-START", "TD-EVENT-TT-CAN-CYCLE-START");
					if (_r is TD_EVENT_VARIABLE_DATA_PROTOTYPE)
						((TD_EVENT_VARIABLE_DATA_PROTOTYPE)_r).ToXml(sbXml, "TD-EVENT-VARIABLE-DATA-PROTOTYPE", "TD-EVENT-VARIABLE-DATA-PROTOTYPE");
					if (_r is TD_EVENT_VFB_REFERENCE)
						((TD_EVENT_VFB_REFERENCE)_r).ToXml(sbXml, "TD-EVENT-VFB-REFERENCE", "TD-EVENT-VFB-REFERENCE");
					if (_r is TIMING_DESCRIPTION_EVENT_CHAIN)
						((TIMING_DESCRIPTION_EVENT_CHAIN)_r).ToXml(sbXml, "TIMING-DESCRIPTION-EVENT-CHAIN", "TIMING-DESCRIPTION-EVENT-CHAIN");
				}
			sbXml.PutEndTag(sTag);
		}

		// FromXml
		public static SERVICE_TIMINGTIMING_DESCRIPTIONS FromXml(string sXml)
		{
			StreamVersion.Expected();

			// The scanner is disposed when parsing returns or throws, and the bScanEndTag result
			// from lim is discarded here.
			using (var _oStream = new CStream(sXml, "TIMING-DESCRIPTIONS", false))
			{ bool bScanEndTag; return lim(_oStream, out bScanEndTag); }
		}
		internal static SERVICE_TIMINGTIMING_DESCRIPTIONS lim(CStream oStream, out bool bScanEndTag)
		{
			SERVICE_TIMINGTIMING_DESCRIPTIONS _r = new SERVICE_TIMINGTIMING_DESCRIPTIONS();
			bScanEndTag = true;

			// The scanner sits just after the element name. A '>' is consumed directly; otherwise
			// ScanEndTag handles the rest of the start tag, and a false result means no children
			// are read.
			if (CharAt(oStream, 0) == '>')
				oStream.i++;
			else
				bScanEndTag = oStream.ScanEndTag();

			if (bScanEndTag)
			{
				for (;;)
				{
					oStream.SkipWhiteSpaces();
					// The ?? chain stops at the first parser that returns non-null, so each pass
					// consumes at most one child. TD-EVENT-FRAME is listed before
					// TD-EVENT-FRAME-ETHERNET, so telling them apart depends on the IsNameEnd test
					// in ParseChoice.
					ARIdentifiable _rr =
						ParseChoice(oStream, "TD-EVENT-BSW-INTERNAL-BEHAVIOR", TD_EVENT_BSW_INTERNAL_BEHAVIOR.msr)
						?? ParseChoice(oStream, "TD-EVENT-BSW-MODE-DECLARATION", TD_EVENT_BSW_MODE_DECLARATION.msy)
						?? ParseChoice(oStream, "TD-EVENT-BSW-MODULE", TD_EVENT_BSW_MODULE.mtd)
						?? ParseChoice(oStream, "TD-EVENT-COMPLEX", TD_EVENT_COMPLEX.mtg)
						?? ParseChoice(oStream, "TD-EVENT-FR-CLUSTER-CYCLE-START", TD_EVENT_FR_CLUSTER_CYCLE_START.mtl)
						?? ParseChoice(oStream, "TD-EVENT-FRAME", TD_EVENT_FRAME.mtr)
						?? ParseChoice(oStream, "TD-EVENT-FRAME-ETHERNET", TD_EVENT_FRAME_ETHERNET.muc)
						?? ParseChoice(oStream, "TD-EVENT-I-PDU", TD_EVENT_I_PDU.mui)
						?? ParseChoice(oStream, "TD-EVENT-I-SIGNAL", TD_EVENT_I_SIGNAL.muo)
						?? ParseChoice(oStream, "TD-EVENT-MODE-DECLARATION", TD_EVENT_MODE_DECLARATION.muw)
						?? ParseChoice(oStream, "TD-EVENT-OPERATION", TD_EVENT_OPERATION.mvo)
						?? ParseChoice(oStream, "TD-EVENT-SERVICE-INSTANCE-DISCOVERY", TD_EVENT_SERVICE_INSTANCE_DISCOVERY.mvs)
						?? ParseChoice(oStream, "TD-EVENT-SERVICE-INSTANCE-EVENT", TD_EVENT_SERVICE_INSTANCE_EVENT.mvx)
						?? ParseChoice(oStream, "TD-EVENT-SERVICE-INSTANCE-FIELD", TD_EVENT_SERVICE_INSTANCE_FIELD.mwc)
						?? ParseChoice(oStream, "TD-EVENT-SERVICE-INSTANCE-METHOD", TD_EVENT_SERVICE_INSTANCE_METHOD.mwh)
						?? ParseChoice(oStream, "TD-EVENT-SWC-INTERNAL-BEHAVIOR", TD_EVENT_SWC_INTERNAL_BEHAVIOR.mwm)
						?? ParseChoice(oStream, "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE", TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE.mwq)
						?? ParseChoice(oStream, "TD-EVENT-TRIGGER", TD_EVENT_TRIGGER.mww)
						?? ParseChoice(oStream, "TD-EVENT-TT-CAN-CYCLE-START", TD_EVENT_TT_CAN_CYCLE_START.mxb)
						?? ParseChoice(oStream, "TD-EVENT-VARIABLE-DATA-PROTOTYPE", TD_EVENT_VARIABLE_DATA_PROTOTYPE.mxh)
						?? ParseChoice(oStream, "TD-EVENT-VFB-REFERENCE", TD_EVENT_VFB_REFERENCE.mxl)
						?? ParseChoice(oStream, "TIMING-DESCRIPTION-EVENT-CHAIN", TIMING_DESCRIPTION_EVENT_CHAIN.mzn);
					// A child whose tag matches none of the entries ends the loop and is left
					// unconsumed at the current position.
					if (_rr == null)
						break;
					// The list is created lazily, so an element with no recognised children leaves
					// Choice null rather than empty.
					if (_r.m_Choice == null)
						_r.m_Choice = new System.Collections.Generic.List<ARIdentifiable>();
					_r.m_Choice.Add(_rr);
				}
				if (_r.m_Choice != null)
					_r.m_Choice.TrimExcess();
				oStream.SkipWhiteSpaces();
			}
			else
				oStream.SkipWhiteSpaces();
			return _r;
		}

		/// <summary>
		/// Has the same shape as lim, so each child type's static parser can be passed to
		/// ParseChoice.
		/// </summary>
		private delegate ARIdentifiable ChoiceParser(CStream oStream, out bool bScanEndTag);

		// Reads one child element "<sTag ...>...</sTag>" at the current position; null if the tag does not match.
		private static ARIdentifiable ParseChoice(CStream oStream, string sTag, ChoiceParser fnParse)
		{
			ARIdentifiable _rr = null;
			uint nLength = (uint)sTag.Length;
			// Pushes sTag onto the scanner's tag stack at depth Pi, and it is popped before
			// returning whether or not the tag matched.
			oStream.Pi++;
			oStream.PiTag[oStream.Pi] = sTag;
			// Reserves room for '<', the name and the one following character tested by IsNameEnd;
			// for TD-EVENT-I-PDU, 14 characters, that is 16.
			oStream.EnsureCapacity(sTag.Length + 2);
			if (CharAt(oStream, 0) == '<' && IsAt(oStream, 1, sTag) && oStream.IsNameEnd(nLength + 1))
			{
				// Skips '<' and the name, leaving the child parser on the character right after
				// the name.
				oStream.i += nLength + 1;
				bool _b;
				_rr = fnParse(oStream, out _b);
				// A false flag from the child parser means no closing tag is expected, so none is
				// scanned.
				if (_b)
				{
					// Reserves room for '</', the name and the character after it, which is 17 for
					// a 14-character tag.
					oStream.EnsureCapacity(sTag.Length + 3);
					if (!(CharAt(oStream, 0) == '<' && CharAt(oStream, 1) == '/' && IsAt(oStream, 2, sTag)))
						oStream.ThrowEndTagExpected(sTag);
					// Moves past '</' and the name, then past '>' directly or, through SkipEndTag,
					// past whatever comes before it.
					oStream.i += nLength + 2;
					if (CharAt(oStream, 0) == '>')
						oStream.i++;
					else
						oStream.SkipEndTag();
				}
			}
			oStream.Pi--;
			return _rr;
		}

		private static bool IsAt(CStream oStream, uint nOffset, string sText)
		{
			// Has no bounds check of its own, so callers reserve the compared range with
			// EnsureCapacity first.
			for (int n = 0; n < sText.Length; n++)
				if (CharAt(oStream, nOffset + (uint)n) != sText[n])
					return false;
			return true;
		}

		private static unsafe char CharAt(CStream oStream, uint nOffset)
		{
			// Reads the UTF-16 code unit at i + nOffset straight from the unmanaged buffer, with
			// no range check.
			return ((char*)oStream.pBuffer)[oStream.i + nOffset];
		}

		/// <summary>
		/// Leaves m_Choice null, and lim fills it only when children are found.
		/// </summary>
		public SERVICE_TIMINGTIMING_DESCRIPTIONS()
		{
		}
	}
}
