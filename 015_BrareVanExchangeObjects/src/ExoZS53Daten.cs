/*
 * Holds one record made of an integer id and a long list of string values on top of ExoBase. It
 * tracks whether any value changed and exposes every value both as a typed property and, through
 * the indexer, by a case-insensitive name. Each property setter turns null into an empty string
 * and sets the inherited m_bModified flag only when the new value differs from the stored one.
 * vSetData copies all values from another instance straight into the fields, and pGetEmpty hands
 * out a blank instance of this type. Names the indexer does not know go on to the ExoBase indexer,
 * so this class only adds its own fields to whatever the base already handles.
 */
using System;

namespace BrareVan.ExchangeObjects
{
	/// <summary>
	/// Marked [Serializable] so that serializers honouring the attribute can write and restore all
	/// instance fields, private ones included. Every string field starts as an empty string. Within
	/// this class, each later write either goes through a setter that replaces null with an empty
	/// string or copies from another instance of the same type. Because of this, the setters can
	/// call Equals on the stored value without first checking it for null.
	/// </summary>
	[Serializable]
	public class ExoZS53Daten : ExoBase
	{
		//Attribute
		private int m_iFirmaID;
		/// <summary>
		/// Each string field is initialised to an empty string rather than null. C# runs these
		/// initialisers before the base constructor, so the empty values are already in place while
		/// ExoBase is still being constructed.
		/// </summary>
		private string m_strNAME = "";
		/// <summary>
		/// Like every field below, this one has a matching property whose name is the field name
		/// without the m_ prefix. Its indexer key is that property name upper-cased, here STRZSNR.
		/// </summary>
		private string m_strZSNR = "";
		private string m_strPLZ = "";
		private string m_strSTRASSE = "";
		private string m_strBUNDESLAND = "";
		private string m_strSIBETELEFON = "";
		private string m_strSIBEFAX = "";
		private string m_strRECHTSFORM = "";
		/// <summary>
		/// The three ORT fields are independent values. Nothing in this class checks one against
		/// another or requires any of them to be set, so each may stay empty while the others hold
		/// text.
		/// </summary>
		private string m_strORT1 = "";
		private string m_strORT2 = "";
		private string m_strORT3 = "";
		/// <summary>
		/// From here on most names are a prefix followed only by digits or letter-digit groups. The
		/// code treats them as plain identifiers and attaches no rule to any single one beyond the
		/// shared null and change handling.
		/// </summary>
		private string m_str61 = "";
		private string m_str62 = "";
		private string m_str63 = "";
		private string m_str64 = "";
		private string m_str71 = "";
		private string m_str72 = "";
		/// <summary>
		/// The indexer matches keys as whole strings, so a request for STR8 reaches only this field
		/// and never one whose key merely starts with the same characters.
		/// </summary>
		private string m_str8 = "";
		private string m_str9 = "";
		private string m_str101 = "";
		private string m_str102 = "";
		/// <summary>
		/// The 11x run starts at 112 here. The names 111a and 111b are declared near the end of the
		/// list, and vSetData and the indexer handle both like any other field.
		/// </summary>
		private string m_str112 = "";
		private string m_str113 = "";
		private string m_str114 = "";
		private string m_str115 = "";
		private string m_str121 = "";
		private string m_str122 = "";
		private string m_str123 = "";
		private string m_str124 = "";
		private string m_str125 = "";
		private string m_str126 = "";
		private string m_str127 = "";
		/// <summary>
		/// The 12A entries continue with 12A3a and 12A3b at the end of the field list. Declaration
		/// order has no effect on copying or lookup, because every field is named explicitly in
		/// each place.
		/// </summary>
		private string m_str12A1 = "";
		private string m_str12A2 = "";
		private string m_str131 = "";
		private string m_str132 = "";
		private string m_str133 = "";
		private string m_str134 = "";
		private string m_str135 = "";
		private string m_str136 = "";
		private string m_str137 = "";
		private string m_str13A1 = "";
		private string m_str13A2 = "";
		/// <summary>
		/// 141 is followed by 143 to 147, and 142 is declared after 147. Because vSetData and the
		/// indexer name each field individually, this order changes nothing at run time.
		/// </summary>
		private string m_str141 = "";
		private string m_str143 = "";
		private string m_str144 = "";
		private string m_str145 = "";
		private string m_str146 = "";
		private string m_str147 = "";
		private string m_str142 = "";
		private string m_str14A1 = "";
		private string m_str151 = "";
		private string m_str152 = "";
		private string m_str153 = "";
		private string m_str154 = "";
		private string m_str155 = "";
		private string m_str156 = "";
		private string m_str157 = "";
		private string m_str161 = "";
		/// <summary>
		/// An ordinary string like the others. This class enforces no uniqueness, format or length
		/// on it, and it starts as an empty string in every new instance.
		/// </summary>
		private string m_strUNQID = "";
		/// <summary>
		/// 128 and 138 are declared apart from the 12x and 13x runs above. They are still copied,
		/// exposed and looked up in the same way as their neighbours.
		/// </summary>
		private string m_str128 = "";
		private string m_str138 = "";
		/// <summary>
		/// Start of a run of twenty fields, 4A11 to 4A120. The trailing digits have no separator,
		/// so 4A11 and 4A110 are distinct names that share a prefix. The indexer compares whole
		/// upper-cased strings, so asking for STR4A11 reaches this field and never str4A110.
		/// </summary>
		private string m_str4A11 = "";
		private string m_str4A12 = "";
		private string m_str4A13 = "";
		private string m_str4A14 = "";
		private string m_str4A15 = "";
		private string m_str4A16 = "";
		private string m_str4A17 = "";
		private string m_str4A18 = "";
		private string m_str4A19 = "";
		private string m_str4A110 = "";
		private string m_str4A111 = "";
		private string m_str4A112 = "";
		private string m_str4A113 = "";
		private string m_str4A114 = "";
		private string m_str4A115 = "";
		private string m_str4A116 = "";
		private string m_str4A117 = "";
		private string m_str4A118 = "";
		private string m_str4A119 = "";
		private string m_str4A120 = "";
		/// <summary>
		/// Second run of twenty, 4A21 to 4A220, built the same way as the run above. 4A21 and 4A210
		/// are likewise separate fields that only the full key tells apart.
		/// </summary>
		private string m_str4A21 = "";
		private string m_str4A22 = "";
		private string m_str4A23 = "";
		private string m_str4A24 = "";
		private string m_str4A25 = "";
		private string m_str4A26 = "";
		private string m_str4A27 = "";
		private string m_str4A28 = "";
		private string m_str4A29 = "";
		private string m_str4A210 = "";
		private string m_str4A211 = "";
		private string m_str4A212 = "";
		private string m_str4A213 = "";
		private string m_str4A214 = "";
		private string m_str4A215 = "";
		private string m_str4A216 = "";
		private string m_str4A217 = "";
		private string m_str4A218 = "";
		private string m_str4A219 = "";
		private string m_str4A220 = "";
		/// <summary>
		/// The 4B1 run mirrors the 4A1 run: twenty fields from 4B11 to 4B120, each with its own
		/// property and indexer key, such as STR4B115.
		/// </summary>
		private string m_str4B11 = "";
		private string m_str4B12 = "";
		private string m_str4B13 = "";
		private string m_str4B14 = "";
		private string m_str4B15 = "";
		private string m_str4B16 = "";
		private string m_str4B17 = "";
		private string m_str4B18 = "";
		private string m_str4B19 = "";
		private string m_str4B110 = "";
		private string m_str4B111 = "";
		private string m_str4B112 = "";
		private string m_str4B113 = "";
		private string m_str4B114 = "";
		private string m_str4B115 = "";
		private string m_str4B116 = "";
		private string m_str4B117 = "";
		private string m_str4B118 = "";
		private string m_str4B119 = "";
		private string m_str4B120 = "";
		/// <summary>
		/// Last run of twenty, 4B21 to 4B220. Together the four runs give eighty fields of the same
		/// shape.
		/// </summary>
		private string m_str4B21 = "";
		private string m_str4B22 = "";
		private string m_str4B23 = "";
		private string m_str4B24 = "";
		private string m_str4B25 = "";
		private string m_str4B26 = "";
		private string m_str4B27 = "";
		private string m_str4B28 = "";
		private string m_str4B29 = "";
		private string m_str4B210 = "";
		private string m_str4B211 = "";
		private string m_str4B212 = "";
		private string m_str4B213 = "";
		private string m_str4B214 = "";
		private string m_str4B215 = "";
		private string m_str4B216 = "";
		private string m_str4B217 = "";
		private string m_str4B218 = "";
		private string m_str4B219 = "";
		private string m_str4B220 = "";
		/// <summary>
		/// Fifty fields follow, named 511 to 515, 521 to 525 and so on up to 591 to 595, then 5101
		/// to 5105.
		/// </summary>
		private string m_str511 = "";
		private string m_str512 = "";
		private string m_str513 = "";
		private string m_str514 = "";
		private string m_str515 = "";
		private string m_str521 = "";
		private string m_str522 = "";
		private string m_str523 = "";
		private string m_str524 = "";
		private string m_str525 = "";
		private string m_str531 = "";
		private string m_str532 = "";
		private string m_str533 = "";
		private string m_str534 = "";
		private string m_str535 = "";
		private string m_str541 = "";
		private string m_str542 = "";
		private string m_str543 = "";
		private string m_str544 = "";
		private string m_str545 = "";
		private string m_str551 = "";
		private string m_str552 = "";
		private string m_str553 = "";
		private string m_str554 = "";
		private string m_str555 = "";
		private string m_str561 = "";
		private string m_str562 = "";
		private string m_str563 = "";
		private string m_str564 = "";
		private string m_str565 = "";
		private string m_str571 = "";
		private string m_str572 = "";
		private string m_str573 = "";
		private string m_str574 = "";
		private string m_str575 = "";
		private string m_str581 = "";
		private string m_str582 = "";
		private string m_str583 = "";
		private string m_str584 = "";
		private string m_str585 = "";
		private string m_str591 = "";
		private string m_str592 = "";
		private string m_str593 = "";
		private string m_str594 = "";
		private string m_str595 = "";
		/// <summary>
		/// 5101 to 5105 close the 5 series. Keys that do not exist in this class, such as STR510,
		/// match nothing here and fall through to the ExoBase indexer.
		/// </summary>
		private string m_str5101 = "";
		private string m_str5102 = "";
		private string m_str5103 = "";
		private string m_str5104 = "";
		private string m_str5105 = "";
		/// <summary>
		/// The a/b pairs use a lower-case letter in the field and property name, but their indexer
		/// keys are fully upper-cased, for example STR111A. Incoming names are upper-cased before
		/// comparison, so str111a, STR111A and Str111a all reach this field.
		/// </summary>
		private string m_str111a = "";
		private string m_str111b = "";
		private string m_str12A3a = "";
		private string m_str12A3b = "";
		private string m_str13A3a = "";
		private string m_str13A3b = "";
		private string m_str14A2a = "";
		/// <summary>
		/// Last field of the class. A new field added after it needs a matching copy line in
		/// vSetData, a property, and entries in both indexer accessors; otherwise copying skips it
		/// and it cannot be reached by name.
		/// </summary>
		private string m_str14A2b = "";

		/// <summary>
		/// Runs the ExoBase constructor first and only then sets the table name, so the value
		/// assigned here replaces anything the base constructor put into m_strTable. The string
		/// field initialisers have already run by then, so the new object has id 0 and every string
		/// empty.
		/// </summary>
		public ExoZS53Daten()
			: base()
		{
			// Every instance, including each blank one from pGetEmpty, carries this same value in
			// the inherited m_strTable field. What reads it is left to ExoBase and its callers.
			m_strTable = "ZS53Daten";
		}

		#region methods
		/// <summary>
		/// Overwrites this object's values with those of data, field by field, so afterwards both
		/// objects hold the same id and the same string references. Values go straight into the
		/// fields, not through the properties. As a result, this class neither applies the null
		/// rule nor touches m_bModified here, and any change tracking during a copy is left to the
		/// base call.
		/// </summary>
		public override void vSetData(ExoBase data)
		{
			// Copies the inherited part first, then the fields declared here. Because the cast
			// comes after this call, an argument of the wrong type throws only after base.vSetData
			// has already run.
			base.vSetData(data);

			// The cast accepts this type or any subclass and throws InvalidCastException for any
			// other ExoBase. A null argument passes the cast as null, and the first field read
			// below then throws NullReferenceException, unless the base call has already thrown.
			ExoZS53Daten col = (ExoZS53Daten)data;

			// The id is a value type, so the copy is independent of the source, and later changes
			// to either object's id do not affect the other.
			this.m_iFirmaID = col.m_iFirmaID;
			// Strings are immutable, so sharing the source's reference is enough: neither object
			// can alter the text the other sees, only replace its own reference. Since every
			// source field is non-null under the class's own rules, the copies are non-null too.
			this.m_strNAME = col.m_strNAME;
			this.m_strZSNR = col.m_strZSNR;
			this.m_strPLZ = col.m_strPLZ;
			this.m_strSTRASSE = col.m_strSTRASSE;
			this.m_strBUNDESLAND = col.m_strBUNDESLAND;
			this.m_strSIBETELEFON = col.m_strSIBETELEFON;
			this.m_strSIBEFAX = col.m_strSIBEFAX;
			this.m_strRECHTSFORM = col.m_strRECHTSFORM;
			this.m_strORT1 = col.m_strORT1;
			this.m_strORT2 = col.m_strORT2;
			this.m_strORT3 = col.m_strORT3;
			// The copy lines follow the declaration order, which makes a missing line easy to spot
			// when comparing the two lists. A field left out here would keep its previous value
			// after vSetData.
			this.m_str61 = col.m_str61;
			this.m_str62 = col.m_str62;
			this.m_str63 = col.m_str63;
			this.m_str64 = col.m_str64;
			this.m_str71 = col.m_str71;
			this.m_str72 = col.m_str72;
			this.m_str8 = col.m_str8;
			this.m_str9 = col.m_str9;
			this.m_str101 = col.m_str101;
			this.m_str102 = col.m_str102;
			this.m_str112 = col.m_str112;
			this.m_str113 = col.m_str113;
			this.m_str114 = col.m_str114;
			this.m_str115 = col.m_str115;
			this.m_str121 = col.m_str121;
			this.m_str122 = col.m_str122;
			this.m_str123 = col.m_str123;
			this.m_str124 = col.m_str124;
			this.m_str125 = col.m_str125;
			this.m_str126 = col.m_str126;
			this.m_str127 = col.m_str127;
			this.m_str12A1 = col.m_str12A1;
			this.m_str12A2 = col.m_str12A2;
			this.m_str131 = col.m_str131;
			this.m_str132 = col.m_str132;
			this.m_str133 = col.m_str133;
			this.m_str134 = col.m_str134;
			this.m_str135 = col.m_str135;
			this.m_str136 = col.m_str136;
			this.m_str137 = col.m_str137;
			this.m_str13A1 = col.m_str13A1;
			this.m_str13A2 = col.m_str13A2;
			this.m_str141 = col.m_str141;
			this.m_str143 = col.m_str143;
			this.m_str144 = col.m_str144;
			this.m_str145 = col.m_str145;
			this.m_str146 = col.m_str146;
			this.m_str147 = col.m_str147;
			this.m_str142 = col.m_str142;
			this.m_str14A1 = col.m_str14A1;
			this.m_str151 = col.m_str151;
			this.m_str152 = col.m_str152;
			this.m_str153 = col.m_str153;
			this.m_str154 = col.m_str154;
			this.m_str155 = col.m_str155;
			this.m_str156 = col.m_str156;
			this.m_str157 = col.m_str157;
			this.m_str161 = col.m_str161;
			this.m_strUNQID = col.m_strUNQID;
			this.m_str128 = col.m_str128;
			this.m_str138 = col.m_str138;
			// Example: if the source has str4A11 = "x" and this object has "y", this object ends
			// with "x". m_bModified keeps whatever value it had before, because no setter runs.
			this.m_str4A11 = col.m_str4A11;
			this.m_str4A12 = col.m_str4A12;
			this.m_str4A13 = col.m_str4A13;
			this.m_str4A14 = col.m_str4A14;
			this.m_str4A15 = col.m_str4A15;
			this.m_str4A16 = col.m_str4A16;
			this.m_str4A17 = col.m_str4A17;
			this.m_str4A18 = col.m_str4A18;
			this.m_str4A19 = col.m_str4A19;
			this.m_str4A110 = col.m_str4A110;
			this.m_str4A111 = col.m_str4A111;
			this.m_str4A112 = col.m_str4A112;
			this.m_str4A113 = col.m_str4A113;
			this.m_str4A114 = col.m_str4A114;
			this.m_str4A115 = col.m_str4A115;
			this.m_str4A116 = col.m_str4A116;
			this.m_str4A117 = col.m_str4A117;
			this.m_str4A118 = col.m_str4A118;
			this.m_str4A119 = col.m_str4A119;
			this.m_str4A120 = col.m_str4A120;
			this.m_str4A21 = col.m_str4A21;
			this.m_str4A22 = col.m_str4A22;
			this.m_str4A23 = col.m_str4A23;
			this.m_str4A24 = col.m_str4A24;
			this.m_str4A25 = col.m_str4A25;
			this.m_str4A26 = col.m_str4A26;
			this.m_str4A27 = col.m_str4A27;
			this.m_str4A28 = col.m_str4A28;
			this.m_str4A29 = col.m_str4A29;
			this.m_str4A210 = col.m_str4A210;
			this.m_str4A211 = col.m_str4A211;
			this.m_str4A212 = col.m_str4A212;
			this.m_str4A213 = col.m_str4A213;
			this.m_str4A214 = col.m_str4A214;
			this.m_str4A215 = col.m_str4A215;
			this.m_str4A216 = col.m_str4A216;
			this.m_str4A217 = col.m_str4A217;
			this.m_str4A218 = col.m_str4A218;
			this.m_str4A219 = col.m_str4A219;
			this.m_str4A220 = col.m_str4A220;
			// Each run of the 4B block is copied in full. Copying never filters or merges, so an
			// empty string in the source replaces a non-empty one here.
			this.m_str4B11 = col.m_str4B11;
			this.m_str4B12 = col.m_str4B12;
			this.m_str4B13 = col.m_str4B13;
			this.m_str4B14 = col.m_str4B14;
			this.m_str4B15 = col.m_str4B15;
			this.m_str4B16 = col.m_str4B16;
			this.m_str4B17 = col.m_str4B17;
			this.m_str4B18 = col.m_str4B18;
			this.m_str4B19 = col.m_str4B19;
			this.m_str4B110 = col.m_str4B110;
			this.m_str4B111 = col.m_str4B111;
			this.m_str4B112 = col.m_str4B112;
			this.m_str4B113 = col.m_str4B113;
			this.m_str4B114 = col.m_str4B114;
			this.m_str4B115 = col.m_str4B115;
			this.m_str4B116 = col.m_str4B116;
			this.m_str4B117 = col.m_str4B117;
			this.m_str4B118 = col.m_str4B118;
			this.m_str4B119 = col.m_str4B119;
			this.m_str4B120 = col.m_str4B120;
			this.m_str4B21 = col.m_str4B21;
			this.m_str4B22 = col.m_str4B22;
			this.m_str4B23 = col.m_str4B23;
			this.m_str4B24 = col.m_str4B24;
			this.m_str4B25 = col.m_str4B25;
			this.m_str4B26 = col.m_str4B26;
			this.m_str4B27 = col.m_str4B27;
			this.m_str4B28 = col.m_str4B28;
			this.m_str4B29 = col.m_str4B29;
			this.m_str4B210 = col.m_str4B210;
			this.m_str4B211 = col.m_str4B211;
			this.m_str4B212 = col.m_str4B212;
			this.m_str4B213 = col.m_str4B213;
			this.m_str4B214 = col.m_str4B214;
			this.m_str4B215 = col.m_str4B215;
			this.m_str4B216 = col.m_str4B216;
			this.m_str4B217 = col.m_str4B217;
			this.m_str4B218 = col.m_str4B218;
			this.m_str4B219 = col.m_str4B219;
			this.m_str4B220 = col.m_str4B220;
			// The fifty 5-series fields are copied one by one, with no loop or reflection.
			// Renaming one of them needs the same rename in this list, in the property and in both
			// indexer accessors.
			this.m_str511 = col.m_str511;
			this.m_str512 = col.m_str512;
			this.m_str513 = col.m_str513;
			this.m_str514 = col.m_str514;
			this.m_str515 = col.m_str515;
			this.m_str521 = col.m_str521;
			this.m_str522 = col.m_str522;
			this.m_str523 = col.m_str523;
			this.m_str524 = col.m_str524;
			this.m_str525 = col.m_str525;
			this.m_str531 = col.m_str531;
			this.m_str532 = col.m_str532;
			this.m_str533 = col.m_str533;
			this.m_str534 = col.m_str534;
			this.m_str535 = col.m_str535;
			this.m_str541 = col.m_str541;
			this.m_str542 = col.m_str542;
			this.m_str543 = col.m_str543;
			this.m_str544 = col.m_str544;
			this.m_str545 = col.m_str545;
			this.m_str551 = col.m_str551;
			this.m_str552 = col.m_str552;
			this.m_str553 = col.m_str553;
			this.m_str554 = col.m_str554;
			this.m_str555 = col.m_str555;
			this.m_str561 = col.m_str561;
			this.m_str562 = col.m_str562;
			this.m_str563 = col.m_str563;
			this.m_str564 = col.m_str564;
			this.m_str565 = col.m_str565;
			this.m_str571 = col.m_str571;
			this.m_str572 = col.m_str572;
			this.m_str573 = col.m_str573;
			this.m_str574 = col.m_str574;
			this.m_str575 = col.m_str575;
			this.m_str581 = col.m_str581;
			this.m_str582 = col.m_str582;
			this.m_str583 = col.m_str583;
			this.m_str584 = col.m_str584;
			this.m_str585 = col.m_str585;
			this.m_str591 = col.m_str591;
			this.m_str592 = col.m_str592;
			this.m_str593 = col.m_str593;
			this.m_str594 = col.m_str594;
			this.m_str595 = col.m_str595;
			this.m_str5101 = col.m_str5101;
			this.m_str5102 = col.m_str5102;
			this.m_str5103 = col.m_str5103;
			this.m_str5104 = col.m_str5104;
			this.m_str5105 = col.m_str5105;
			// The a/b pairs are copied last, matching their place in the declarations.
			this.m_str111a = col.m_str111a;
			this.m_str111b = col.m_str111b;
			this.m_str12A3a = col.m_str12A3a;
			this.m_str12A3b = col.m_str12A3b;
			this.m_str13A3a = col.m_str13A3a;
			this.m_str13A3b = col.m_str13A3b;
			this.m_str14A2a = col.m_str14A2a;
			// After this line every field declared in the class has been assigned from the source.
			// A call that passes the object itself leaves every field declared here as it was.
			this.m_str14A2b = col.m_str14A2b;

		}

		/// <summary>
		/// Returns a new, blank instance of this exact type: id 0, every string empty, and the
		/// table name set by the constructor. Code that only holds an ExoBase can use it to make an
		/// object of the right type. For example, e = x.pGetEmpty() followed by e.vSetData(x) gives
		/// a separate object holding x's values.
		/// </summary>
		public override ExoBase pGetEmpty()
		{
			// A fresh object on each call; no instance is cached or shared between callers.
			return new ExoZS53Daten();
		}
		#endregion

		#region properties
		/// <summary>
		/// The only integer property. Its setter follows the same change rule as the string ones
		/// but has no null case, since an int cannot be null.
		/// </summary>
		public int iFirmaID
		{
			get
			{
				return this.m_iFirmaID;
			}
			set
			{
				// m_bModified is only ever set to true in this class, never back to false.
				// Example: with the id at 0, assigning 0 leaves the flag alone and assigning 7
				// sets it. Assigning 0 again afterwards keeps the flag set, even though the value
				// is back where it started.
				if (!this.m_iFirmaID.Equals(value)) { m_bModified = true; }
				this.m_iFirmaID = value;
			}
		}

		/// <summary>
		/// Pattern shared by every string property: the getter returns the stored reference, and
		/// the setter normalises, compares and stores as traced below.
		/// </summary>
		public string strNAME
		{
			get
			{
				// Never null under the class's rules, so callers can use the result, for instance
				// read its Length, without a null check.
				return this.m_strNAME;
			}
			set
			{
				String newValue = value;
				// Null is stored as an empty string. Example: with the field at its initial empty
				// string, assigning null gives newValue = "", which equals the stored value, so
				// m_bModified is not set.
				if (newValue == null) { newValue = ""; }
				// String.Equals(string) compares ordinally and case-sensitively, so "Abc" against
				// "abc" counts as a change. Any difference in surrounding spaces counts too,
				// because no trimming or case folding happens first.
				if (!this.m_strNAME.Equals(newValue)) { m_bModified = true; }
				// The store happens whether or not the value changed; for equal strings it only
				// swaps one reference for an equal one.
				this.m_strNAME = newValue;
			}
		}

		/// <summary>
		/// Also reached through the indexer key STRZSNR. Both routes run this same setter, so null
		/// handling and change tracking are identical whichever one is used.
		/// </summary>
		public string strZSNR
		{
			get
			{
				return this.m_strZSNR;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_strZSNR.Equals(newValue)) { m_bModified = true; }
				this.m_strZSNR = newValue;
			}
		}

		/// <summary>
		/// The stored text is exactly what was assigned, apart from null. The setter neither trims
		/// nor changes case, so later readers see the caller's own spelling.
		/// </summary>
		public string strPLZ
		{
			get
			{
				return this.m_strPLZ;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_strPLZ.Equals(newValue)) { m_bModified = true; }
				this.m_strPLZ = newValue;
			}
		}

		/// <summary>
		/// Example of the change test with whitespace: stored "A" and new "A " differ by the
		/// trailing space, so the flag is set and the value with the space is kept.
		/// </summary>
		public string strSTRASSE
		{
			get
			{
				return this.m_strSTRASSE;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_strSTRASSE.Equals(newValue)) { m_bModified = true; }
				this.m_strSTRASSE = newValue;
			}
		}

		/// <summary>
		/// Ordinal comparison works on UTF-16 code units. The same visible text in two Unicode
		/// normal forms, such as a precomposed letter against a letter plus combining mark,
		/// therefore counts as a change.
		/// </summary>
		public string strBUNDESLAND
		{
			get
			{
				return this.m_strBUNDESLAND;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_strBUNDESLAND.Equals(newValue)) { m_bModified = true; }
				this.m_strBUNDESLAND = newValue;
			}
		}

		/// <summary>
		/// Once any property has set m_bModified, later assignments to this one cannot clear it;
		/// any reset has to happen outside this class.
		/// </summary>
		public string strSIBETELEFON
		{
			get
			{
				return this.m_strSIBETELEFON;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_strSIBETELEFON.Equals(newValue)) { m_bModified = true; }
				this.m_strSIBETELEFON = newValue;
			}
		}

		/// <summary>
		/// A round trip still counts: changing "a" to "b" and back to "a" leaves the same text
		/// stored but m_bModified set. Each step is compared only with the value just before it,
		/// not with the original.
		/// </summary>
		public string strSIBEFAX
		{
			get
			{
				return this.m_strSIBEFAX;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_strSIBEFAX.Equals(newValue)) { m_bModified = true; }
				this.m_strSIBEFAX = newValue;
			}
		}

		public string strRECHTSFORM
		{
			get
			{
				return this.m_strRECHTSFORM;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_strRECHTSFORM.Equals(newValue)) { m_bModified = true; }
				this.m_strRECHTSFORM = newValue;
			}
		}

		/// <summary>
		/// strORT1 to strORT3 are set one at a time and independently, and setting one never
		/// changes the others.
		/// </summary>
		public string strORT1
		{
			get
			{
				return this.m_strORT1;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_strORT1.Equals(newValue)) { m_bModified = true; }
				this.m_strORT1 = newValue;
			}
		}

		public string strORT2
		{
			get
			{
				return this.m_strORT2;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_strORT2.Equals(newValue)) { m_bModified = true; }
				this.m_strORT2 = newValue;
			}
		}

		/// <summary>
		/// On an object from pGetEmpty every string starts empty, so the first non-empty assignment
		/// to this or any other string property sets m_bModified.
		/// </summary>
		public string strORT3
		{
			get
			{
				return this.m_strORT3;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_strORT3.Equals(newValue)) { m_bModified = true; }
				this.m_strORT3 = newValue;
			}
		}

		/// <summary>
		/// The numbered properties from here on behave exactly like the named ones above; only the
		/// backing field and the indexer key, here STR61, differ.
		/// </summary>
		public string str61
		{
			get
			{
				return this.m_str61;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str61.Equals(newValue)) { m_bModified = true; }
				this.m_str61 = newValue;
			}
		}

		public string str62
		{
			get
			{
				return this.m_str62;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str62.Equals(newValue)) { m_bModified = true; }
				this.m_str62 = newValue;
			}
		}

		public string str63
		{
			get
			{
				return this.m_str63;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str63.Equals(newValue)) { m_bModified = true; }
				this.m_str63 = newValue;
			}
		}

		public string str64
		{
			get
			{
				return this.m_str64;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str64.Equals(newValue)) { m_bModified = true; }
				this.m_str64 = newValue;
			}
		}

		public string str71
		{
			get
			{
				return this.m_str71;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str71.Equals(newValue)) { m_bModified = true; }
				this.m_str71 = newValue;
			}
		}

		public string str72
		{
			get
			{
				return this.m_str72;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str72.Equals(newValue)) { m_bModified = true; }
				this.m_str72 = newValue;
			}
		}

		/// <summary>
		/// The keys for this and str9, STR8 and STR9, are the shortest numbered keys. The lookup
		/// checks equality only, never prefixes.
		/// </summary>
		public string str8
		{
			get
			{
				return this.m_str8;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str8.Equals(newValue)) { m_bModified = true; }
				this.m_str8 = newValue;
			}
		}

		public string str9
		{
			get
			{
				return this.m_str9;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str9.Equals(newValue)) { m_bModified = true; }
				this.m_str9 = newValue;
			}
		}

		public string str101
		{
			get
			{
				return this.m_str101;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str101.Equals(newValue)) { m_bModified = true; }
				this.m_str101 = newValue;
			}
		}

		public string str102
		{
			get
			{
				return this.m_str102;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str102.Equals(newValue)) { m_bModified = true; }
				this.m_str102 = newValue;
			}
		}

		/// <summary>
		/// This run begins at 112. There is no str111 property, only str111a and str111b further
		/// down, so the key STR111 is not handled here and goes to the ExoBase indexer.
		/// </summary>
		public string str112
		{
			get
			{
				return this.m_str112;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str112.Equals(newValue)) { m_bModified = true; }
				this.m_str112 = newValue;
			}
		}

		public string str113
		{
			get
			{
				return this.m_str113;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str113.Equals(newValue)) { m_bModified = true; }
				this.m_str113 = newValue;
			}
		}

		public string str114
		{
			get
			{
				return this.m_str114;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str114.Equals(newValue)) { m_bModified = true; }
				this.m_str114 = newValue;
			}
		}

		public string str115
		{
			get
			{
				return this.m_str115;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str115.Equals(newValue)) { m_bModified = true; }
				this.m_str115 = newValue;
			}
		}

		/// <summary>
		/// Like every property, this one is reached through routes that must stay in step: the
		/// property itself, its vSetData copy line, and its getter and setter entries in the
		/// indexer.
		/// </summary>
		public string str121
		{
			get
			{
				return this.m_str121;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str121.Equals(newValue)) { m_bModified = true; }
				this.m_str121 = newValue;
			}
		}

		public string str122
		{
			get
			{
				return this.m_str122;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str122.Equals(newValue)) { m_bModified = true; }
				this.m_str122 = newValue;
			}
		}

		public string str123
		{
			get
			{
				return this.m_str123;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str123.Equals(newValue)) { m_bModified = true; }
				this.m_str123 = newValue;
			}
		}

		public string str124
		{
			get
			{
				return this.m_str124;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str124.Equals(newValue)) { m_bModified = true; }
				this.m_str124 = newValue;
			}
		}

		public string str125
		{
			get
			{
				return this.m_str125;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str125.Equals(newValue)) { m_bModified = true; }
				this.m_str125 = newValue;
			}
		}

		public string str126
		{
			get
			{
				return this.m_str126;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str126.Equals(newValue)) { m_bModified = true; }
				this.m_str126 = newValue;
			}
		}

		public string str127
		{
			get
			{
				return this.m_str127;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str127.Equals(newValue)) { m_bModified = true; }
				this.m_str127 = newValue;
			}
		}

		/// <summary>
		/// str12A1 and str12A2 have siblings str12A3a and str12A3b near the end. These are separate
		/// properties with separate keys, and setting one never affects the others.
		/// </summary>
		public string str12A1
		{
			get
			{
				return this.m_str12A1;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str12A1.Equals(newValue)) { m_bModified = true; }
				this.m_str12A1 = newValue;
			}
		}

		public string str12A2
		{
			get
			{
				return this.m_str12A2;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str12A2.Equals(newValue)) { m_bModified = true; }
				this.m_str12A2 = newValue;
			}
		}

		/// <summary>
		/// Changing str131 marks the whole object as modified, not just this value. The class keeps
		/// one flag for all fields, so callers cannot tell from it which property changed.
		/// </summary>
		public string str131
		{
			get
			{
				return this.m_str131;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str131.Equals(newValue)) { m_bModified = true; }
				this.m_str131 = newValue;
			}
		}

		public string str132
		{
			get
			{
				return this.m_str132;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str132.Equals(newValue)) { m_bModified = true; }
				this.m_str132 = newValue;
			}
		}

		public string str133
		{
			get
			{
				return this.m_str133;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str133.Equals(newValue)) { m_bModified = true; }
				this.m_str133 = newValue;
			}
		}

		public string str134
		{
			get
			{
				return this.m_str134;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str134.Equals(newValue)) { m_bModified = true; }
				this.m_str134 = newValue;
			}
		}

		public string str135
		{
			get
			{
				return this.m_str135;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str135.Equals(newValue)) { m_bModified = true; }
				this.m_str135 = newValue;
			}
		}

		public string str136
		{
			get
			{
				return this.m_str136;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str136.Equals(newValue)) { m_bModified = true; }
				this.m_str136 = newValue;
			}
		}

		public string str137
		{
			get
			{
				return this.m_str137;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str137.Equals(newValue)) { m_bModified = true; }
				this.m_str137 = newValue;
			}
		}

		public string str13A1
		{
			get
			{
				return this.m_str13A1;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str13A1.Equals(newValue)) { m_bModified = true; }
				this.m_str13A1 = newValue;
			}
		}

		public string str13A2
		{
			get
			{
				return this.m_str13A2;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str13A2.Equals(newValue)) { m_bModified = true; }
				this.m_str13A2 = newValue;
			}
		}

		/// <summary>
		/// str141 to str147 are declared with str142 after str147. Neither the order of
		/// declarations nor the order of indexer checks matters, because every key is distinct and
		/// compared in full.
		/// </summary>
		public string str141
		{
			get
			{
				return this.m_str141;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str141.Equals(newValue)) { m_bModified = true; }
				this.m_str141 = newValue;
			}
		}

		public string str143
		{
			get
			{
				return this.m_str143;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str143.Equals(newValue)) { m_bModified = true; }
				this.m_str143 = newValue;
			}
		}

		public string str144
		{
			get
			{
				return this.m_str144;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str144.Equals(newValue)) { m_bModified = true; }
				this.m_str144 = newValue;
			}
		}

		public string str145
		{
			get
			{
				return this.m_str145;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str145.Equals(newValue)) { m_bModified = true; }
				this.m_str145 = newValue;
			}
		}

		public string str146
		{
			get
			{
				return this.m_str146;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str146.Equals(newValue)) { m_bModified = true; }
				this.m_str146 = newValue;
			}
		}

		public string str147
		{
			get
			{
				return this.m_str147;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str147.Equals(newValue)) { m_bModified = true; }
				this.m_str147 = newValue;
			}
		}

		public string str142
		{
			get
			{
				return this.m_str142;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str142.Equals(newValue)) { m_bModified = true; }
				this.m_str142 = newValue;
			}
		}

		public string str14A1
		{
			get
			{
				return this.m_str14A1;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str14A1.Equals(newValue)) { m_bModified = true; }
				this.m_str14A1 = newValue;
			}
		}

		/// <summary>
		/// An empty string is a normal value here, not a marker for unset. Assigning "" to a
		/// property holding "x" counts as a change and sets the flag.
		/// </summary>
		public string str151
		{
			get
			{
				return this.m_str151;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str151.Equals(newValue)) { m_bModified = true; }
				this.m_str151 = newValue;
			}
		}

		public string str152
		{
			get
			{
				return this.m_str152;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str152.Equals(newValue)) { m_bModified = true; }
				this.m_str152 = newValue;
			}
		}

		public string str153
		{
			get
			{
				return this.m_str153;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str153.Equals(newValue)) { m_bModified = true; }
				this.m_str153 = newValue;
			}
		}

		public string str154
		{
			get
			{
				return this.m_str154;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str154.Equals(newValue)) { m_bModified = true; }
				this.m_str154 = newValue;
			}
		}

		public string str155
		{
			get
			{
				return this.m_str155;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str155.Equals(newValue)) { m_bModified = true; }
				this.m_str155 = newValue;
			}
		}

		public string str156
		{
			get
			{
				return this.m_str156;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str156.Equals(newValue)) { m_bModified = true; }
				this.m_str156 = newValue;
			}
		}

		public string str157
		{
			get
			{
				return this.m_str157;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str157.Equals(newValue)) { m_bModified = true; }
				this.m_str157 = newValue;
			}
		}

		/// <summary>
		/// The setter throws for no string input: null, empty and very long values are all accepted
		/// and stored, null as an empty string.
		/// </summary>
		public string str161
		{
			get
			{
				return this.m_str161;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str161.Equals(newValue)) { m_bModified = true; }
				this.m_str161 = newValue;
			}
		}

		/// <summary>
		/// The setter checks no uniqueness or format. The same text may be stored in any number of
		/// objects, and the empty default stays until it is replaced.
		/// </summary>
		public string strUNQID
		{
			get
			{
				return this.m_strUNQID;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_strUNQID.Equals(newValue)) { m_bModified = true; }
				this.m_strUNQID = newValue;
			}
		}

		/// <summary>
		/// Declared after str161 although its name follows str127. Its key STR128 is checked at the
		/// matching place in both indexer accessors.
		/// </summary>
		public string str128
		{
			get
			{
				return this.m_str128;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str128.Equals(newValue)) { m_bModified = true; }
				this.m_str128 = newValue;
			}
		}

		public string str138
		{
			get
			{
				return this.m_str138;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str138.Equals(newValue)) { m_bModified = true; }
				this.m_str138 = newValue;
			}
		}

		/// <summary>
		/// First of eighty near-identical properties in four runs of twenty. For example, str4A11
		/// reads and writes m_str4A11 and answers to the key STR4A11.
		/// </summary>
		public string str4A11
		{
			get
			{
				return this.m_str4A11;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4A11.Equals(newValue)) { m_bModified = true; }
				this.m_str4A11 = newValue;
			}
		}

		public string str4A12
		{
			get
			{
				return this.m_str4A12;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4A12.Equals(newValue)) { m_bModified = true; }
				this.m_str4A12 = newValue;
			}
		}

		public string str4A13
		{
			get
			{
				return this.m_str4A13;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4A13.Equals(newValue)) { m_bModified = true; }
				this.m_str4A13 = newValue;
			}
		}

		public string str4A14
		{
			get
			{
				return this.m_str4A14;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4A14.Equals(newValue)) { m_bModified = true; }
				this.m_str4A14 = newValue;
			}
		}

		public string str4A15
		{
			get
			{
				return this.m_str4A15;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4A15.Equals(newValue)) { m_bModified = true; }
				this.m_str4A15 = newValue;
			}
		}

		public string str4A16
		{
			get
			{
				return this.m_str4A16;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4A16.Equals(newValue)) { m_bModified = true; }
				this.m_str4A16 = newValue;
			}
		}

		public string str4A17
		{
			get
			{
				return this.m_str4A17;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4A17.Equals(newValue)) { m_bModified = true; }
				this.m_str4A17 = newValue;
			}
		}

		public string str4A18
		{
			get
			{
				return this.m_str4A18;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4A18.Equals(newValue)) { m_bModified = true; }
				this.m_str4A18 = newValue;
			}
		}

		public string str4A19
		{
			get
			{
				return this.m_str4A19;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4A19.Equals(newValue)) { m_bModified = true; }
				this.m_str4A19 = newValue;
			}
		}

		/// <summary>
		/// Example of the undelimited names: str4A110 and str4A11 are separate properties. The key
		/// STR4A110 matches only this one, because keys are compared as whole strings.
		/// </summary>
		public string str4A110
		{
			get
			{
				return this.m_str4A110;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4A110.Equals(newValue)) { m_bModified = true; }
				this.m_str4A110 = newValue;
			}
		}

		public string str4A111
		{
			get
			{
				return this.m_str4A111;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4A111.Equals(newValue)) { m_bModified = true; }
				this.m_str4A111 = newValue;
			}
		}

		public string str4A112
		{
			get
			{
				return this.m_str4A112;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4A112.Equals(newValue)) { m_bModified = true; }
				this.m_str4A112 = newValue;
			}
		}

		public string str4A113
		{
			get
			{
				return this.m_str4A113;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4A113.Equals(newValue)) { m_bModified = true; }
				this.m_str4A113 = newValue;
			}
		}

		public string str4A114
		{
			get
			{
				return this.m_str4A114;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4A114.Equals(newValue)) { m_bModified = true; }
				this.m_str4A114 = newValue;
			}
		}

		public string str4A115
		{
			get
			{
				return this.m_str4A115;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4A115.Equals(newValue)) { m_bModified = true; }
				this.m_str4A115 = newValue;
			}
		}

		public string str4A116
		{
			get
			{
				return this.m_str4A116;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4A116.Equals(newValue)) { m_bModified = true; }
				this.m_str4A116 = newValue;
			}
		}

		public string str4A117
		{
			get
			{
				return this.m_str4A117;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4A117.Equals(newValue)) { m_bModified = true; }
				this.m_str4A117 = newValue;
			}
		}

		public string str4A118
		{
			get
			{
				return this.m_str4A118;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4A118.Equals(newValue)) { m_bModified = true; }
				this.m_str4A118 = newValue;
			}
		}

		public string str4A119
		{
			get
			{
				return this.m_str4A119;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4A119.Equals(newValue)) { m_bModified = true; }
				this.m_str4A119 = newValue;
			}
		}

		public string str4A120
		{
			get
			{
				return this.m_str4A120;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4A120.Equals(newValue)) { m_bModified = true; }
				this.m_str4A120 = newValue;
			}
		}

		/// <summary>
		/// Second run of twenty, which keeps its own values; setting str4A21 leaves str4A11 and
		/// every other field untouched.
		/// </summary>
		public string str4A21
		{
			get
			{
				return this.m_str4A21;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4A21.Equals(newValue)) { m_bModified = true; }
				this.m_str4A21 = newValue;
			}
		}

		public string str4A22
		{
			get
			{
				return this.m_str4A22;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4A22.Equals(newValue)) { m_bModified = true; }
				this.m_str4A22 = newValue;
			}
		}

		public string str4A23
		{
			get
			{
				return this.m_str4A23;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4A23.Equals(newValue)) { m_bModified = true; }
				this.m_str4A23 = newValue;
			}
		}

		public string str4A24
		{
			get
			{
				return this.m_str4A24;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4A24.Equals(newValue)) { m_bModified = true; }
				this.m_str4A24 = newValue;
			}
		}

		public string str4A25
		{
			get
			{
				return this.m_str4A25;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4A25.Equals(newValue)) { m_bModified = true; }
				this.m_str4A25 = newValue;
			}
		}

		public string str4A26
		{
			get
			{
				return this.m_str4A26;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4A26.Equals(newValue)) { m_bModified = true; }
				this.m_str4A26 = newValue;
			}
		}

		public string str4A27
		{
			get
			{
				return this.m_str4A27;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4A27.Equals(newValue)) { m_bModified = true; }
				this.m_str4A27 = newValue;
			}
		}

		public string str4A28
		{
			get
			{
				return this.m_str4A28;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4A28.Equals(newValue)) { m_bModified = true; }
				this.m_str4A28 = newValue;
			}
		}

		public string str4A29
		{
			get
			{
				return this.m_str4A29;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4A29.Equals(newValue)) { m_bModified = true; }
				this.m_str4A29 = newValue;
			}
		}

		public string str4A210
		{
			get
			{
				return this.m_str4A210;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4A210.Equals(newValue)) { m_bModified = true; }
				this.m_str4A210 = newValue;
			}
		}

		public string str4A211
		{
			get
			{
				return this.m_str4A211;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4A211.Equals(newValue)) { m_bModified = true; }
				this.m_str4A211 = newValue;
			}
		}

		public string str4A212
		{
			get
			{
				return this.m_str4A212;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4A212.Equals(newValue)) { m_bModified = true; }
				this.m_str4A212 = newValue;
			}
		}

		public string str4A213
		{
			get
			{
				return this.m_str4A213;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4A213.Equals(newValue)) { m_bModified = true; }
				this.m_str4A213 = newValue;
			}
		}

		public string str4A214
		{
			get
			{
				return this.m_str4A214;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4A214.Equals(newValue)) { m_bModified = true; }
				this.m_str4A214 = newValue;
			}
		}

		public string str4A215
		{
			get
			{
				return this.m_str4A215;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4A215.Equals(newValue)) { m_bModified = true; }
				this.m_str4A215 = newValue;
			}
		}

		public string str4A216
		{
			get
			{
				return this.m_str4A216;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4A216.Equals(newValue)) { m_bModified = true; }
				this.m_str4A216 = newValue;
			}
		}

		public string str4A217
		{
			get
			{
				return this.m_str4A217;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4A217.Equals(newValue)) { m_bModified = true; }
				this.m_str4A217 = newValue;
			}
		}

		public string str4A218
		{
			get
			{
				return this.m_str4A218;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4A218.Equals(newValue)) { m_bModified = true; }
				this.m_str4A218 = newValue;
			}
		}

		public string str4A219
		{
			get
			{
				return this.m_str4A219;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4A219.Equals(newValue)) { m_bModified = true; }
				this.m_str4A219 = newValue;
			}
		}

		/// <summary>
		/// Last property of the 4A block; the next property begins the 4B block, which follows the
		/// same naming and behaviour.
		/// </summary>
		public string str4A220
		{
			get
			{
				return this.m_str4A220;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4A220.Equals(newValue)) { m_bModified = true; }
				this.m_str4A220 = newValue;
			}
		}

		public string str4B11
		{
			get
			{
				return this.m_str4B11;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4B11.Equals(newValue)) { m_bModified = true; }
				this.m_str4B11 = newValue;
			}
		}

		public string str4B12
		{
			get
			{
				return this.m_str4B12;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4B12.Equals(newValue)) { m_bModified = true; }
				this.m_str4B12 = newValue;
			}
		}

		public string str4B13
		{
			get
			{
				return this.m_str4B13;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4B13.Equals(newValue)) { m_bModified = true; }
				this.m_str4B13 = newValue;
			}
		}

		public string str4B14
		{
			get
			{
				return this.m_str4B14;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4B14.Equals(newValue)) { m_bModified = true; }
				this.m_str4B14 = newValue;
			}
		}

		public string str4B15
		{
			get
			{
				return this.m_str4B15;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4B15.Equals(newValue)) { m_bModified = true; }
				this.m_str4B15 = newValue;
			}
		}

		public string str4B16
		{
			get
			{
				return this.m_str4B16;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4B16.Equals(newValue)) { m_bModified = true; }
				this.m_str4B16 = newValue;
			}
		}

		public string str4B17
		{
			get
			{
				return this.m_str4B17;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4B17.Equals(newValue)) { m_bModified = true; }
				this.m_str4B17 = newValue;
			}
		}

		public string str4B18
		{
			get
			{
				return this.m_str4B18;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4B18.Equals(newValue)) { m_bModified = true; }
				this.m_str4B18 = newValue;
			}
		}

		public string str4B19
		{
			get
			{
				return this.m_str4B19;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4B19.Equals(newValue)) { m_bModified = true; }
				this.m_str4B19 = newValue;
			}
		}

		public string str4B110
		{
			get
			{
				return this.m_str4B110;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4B110.Equals(newValue)) { m_bModified = true; }
				this.m_str4B110 = newValue;
			}
		}

		public string str4B111
		{
			get
			{
				return this.m_str4B111;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4B111.Equals(newValue)) { m_bModified = true; }
				this.m_str4B111 = newValue;
			}
		}

		public string str4B112
		{
			get
			{
				return this.m_str4B112;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4B112.Equals(newValue)) { m_bModified = true; }
				this.m_str4B112 = newValue;
			}
		}

		public string str4B113
		{
			get
			{
				return this.m_str4B113;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4B113.Equals(newValue)) { m_bModified = true; }
				this.m_str4B113 = newValue;
			}
		}

		public string str4B114
		{
			get
			{
				return this.m_str4B114;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4B114.Equals(newValue)) { m_bModified = true; }
				this.m_str4B114 = newValue;
			}
		}

		public string str4B115
		{
			get
			{
				return this.m_str4B115;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4B115.Equals(newValue)) { m_bModified = true; }
				this.m_str4B115 = newValue;
			}
		}

		public string str4B116
		{
			get
			{
				return this.m_str4B116;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4B116.Equals(newValue)) { m_bModified = true; }
				this.m_str4B116 = newValue;
			}
		}

		public string str4B117
		{
			get
			{
				return this.m_str4B117;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4B117.Equals(newValue)) { m_bModified = true; }
				this.m_str4B117 = newValue;
			}
		}

		public string str4B118
		{
			get
			{
				return this.m_str4B118;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4B118.Equals(newValue)) { m_bModified = true; }
				this.m_str4B118 = newValue;
			}
		}

		public string str4B119
		{
			get
			{
				return this.m_str4B119;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4B119.Equals(newValue)) { m_bModified = true; }
				this.m_str4B119 = newValue;
			}
		}

		public string str4B120
		{
			get
			{
				return this.m_str4B120;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4B120.Equals(newValue)) { m_bModified = true; }
				this.m_str4B120 = newValue;
			}
		}

		/// <summary>
		/// Start of the final run of twenty, str4B21 to str4B220.
		/// </summary>
		public string str4B21
		{
			get
			{
				return this.m_str4B21;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4B21.Equals(newValue)) { m_bModified = true; }
				this.m_str4B21 = newValue;
			}
		}

		public string str4B22
		{
			get
			{
				return this.m_str4B22;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4B22.Equals(newValue)) { m_bModified = true; }
				this.m_str4B22 = newValue;
			}
		}

		public string str4B23
		{
			get
			{
				return this.m_str4B23;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4B23.Equals(newValue)) { m_bModified = true; }
				this.m_str4B23 = newValue;
			}
		}

		public string str4B24
		{
			get
			{
				return this.m_str4B24;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4B24.Equals(newValue)) { m_bModified = true; }
				this.m_str4B24 = newValue;
			}
		}

		public string str4B25
		{
			get
			{
				return this.m_str4B25;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4B25.Equals(newValue)) { m_bModified = true; }
				this.m_str4B25 = newValue;
			}
		}

		public string str4B26
		{
			get
			{
				return this.m_str4B26;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4B26.Equals(newValue)) { m_bModified = true; }
				this.m_str4B26 = newValue;
			}
		}

		public string str4B27
		{
			get
			{
				return this.m_str4B27;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4B27.Equals(newValue)) { m_bModified = true; }
				this.m_str4B27 = newValue;
			}
		}

		public string str4B28
		{
			get
			{
				return this.m_str4B28;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4B28.Equals(newValue)) { m_bModified = true; }
				this.m_str4B28 = newValue;
			}
		}

		public string str4B29
		{
			get
			{
				return this.m_str4B29;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4B29.Equals(newValue)) { m_bModified = true; }
				this.m_str4B29 = newValue;
			}
		}

		public string str4B210
		{
			get
			{
				return this.m_str4B210;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4B210.Equals(newValue)) { m_bModified = true; }
				this.m_str4B210 = newValue;
			}
		}

		public string str4B211
		{
			get
			{
				return this.m_str4B211;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4B211.Equals(newValue)) { m_bModified = true; }
				this.m_str4B211 = newValue;
			}
		}

		public string str4B212
		{
			get
			{
				return this.m_str4B212;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4B212.Equals(newValue)) { m_bModified = true; }
				this.m_str4B212 = newValue;
			}
		}

		public string str4B213
		{
			get
			{
				return this.m_str4B213;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4B213.Equals(newValue)) { m_bModified = true; }
				this.m_str4B213 = newValue;
			}
		}

		public string str4B214
		{
			get
			{
				return this.m_str4B214;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4B214.Equals(newValue)) { m_bModified = true; }
				this.m_str4B214 = newValue;
			}
		}

		public string str4B215
		{
			get
			{
				return this.m_str4B215;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4B215.Equals(newValue)) { m_bModified = true; }
				this.m_str4B215 = newValue;
			}
		}

		public string str4B216
		{
			get
			{
				return this.m_str4B216;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4B216.Equals(newValue)) { m_bModified = true; }
				this.m_str4B216 = newValue;
			}
		}

		public string str4B217
		{
			get
			{
				return this.m_str4B217;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4B217.Equals(newValue)) { m_bModified = true; }
				this.m_str4B217 = newValue;
			}
		}

		public string str4B218
		{
			get
			{
				return this.m_str4B218;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4B218.Equals(newValue)) { m_bModified = true; }
				this.m_str4B218 = newValue;
			}
		}

		public string str4B219
		{
			get
			{
				return this.m_str4B219;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4B219.Equals(newValue)) { m_bModified = true; }
				this.m_str4B219 = newValue;
			}
		}

		public string str4B220
		{
			get
			{
				return this.m_str4B220;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str4B220.Equals(newValue)) { m_bModified = true; }
				this.m_str4B220 = newValue;
			}
		}

		/// <summary>
		/// First of fifty 5-series properties. Each is an independent string with the shared null
		/// and change handling.
		/// </summary>
		public string str511
		{
			get
			{
				return this.m_str511;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str511.Equals(newValue)) { m_bModified = true; }
				this.m_str511 = newValue;
			}
		}

		public string str512
		{
			get
			{
				return this.m_str512;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str512.Equals(newValue)) { m_bModified = true; }
				this.m_str512 = newValue;
			}
		}

		public string str513
		{
			get
			{
				return this.m_str513;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str513.Equals(newValue)) { m_bModified = true; }
				this.m_str513 = newValue;
			}
		}

		public string str514
		{
			get
			{
				return this.m_str514;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str514.Equals(newValue)) { m_bModified = true; }
				this.m_str514 = newValue;
			}
		}

		public string str515
		{
			get
			{
				return this.m_str515;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str515.Equals(newValue)) { m_bModified = true; }
				this.m_str515 = newValue;
			}
		}

		public string str521
		{
			get
			{
				return this.m_str521;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str521.Equals(newValue)) { m_bModified = true; }
				this.m_str521 = newValue;
			}
		}

		public string str522
		{
			get
			{
				return this.m_str522;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str522.Equals(newValue)) { m_bModified = true; }
				this.m_str522 = newValue;
			}
		}

		public string str523
		{
			get
			{
				return this.m_str523;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str523.Equals(newValue)) { m_bModified = true; }
				this.m_str523 = newValue;
			}
		}

		public string str524
		{
			get
			{
				return this.m_str524;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str524.Equals(newValue)) { m_bModified = true; }
				this.m_str524 = newValue;
			}
		}

		public string str525
		{
			get
			{
				return this.m_str525;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str525.Equals(newValue)) { m_bModified = true; }
				this.m_str525 = newValue;
			}
		}

		public string str531
		{
			get
			{
				return this.m_str531;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str531.Equals(newValue)) { m_bModified = true; }
				this.m_str531 = newValue;
			}
		}

		public string str532
		{
			get
			{
				return this.m_str532;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str532.Equals(newValue)) { m_bModified = true; }
				this.m_str532 = newValue;
			}
		}

		public string str533
		{
			get
			{
				return this.m_str533;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str533.Equals(newValue)) { m_bModified = true; }
				this.m_str533 = newValue;
			}
		}

		public string str534
		{
			get
			{
				return this.m_str534;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str534.Equals(newValue)) { m_bModified = true; }
				this.m_str534 = newValue;
			}
		}

		public string str535
		{
			get
			{
				return this.m_str535;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str535.Equals(newValue)) { m_bModified = true; }
				this.m_str535 = newValue;
			}
		}

		public string str541
		{
			get
			{
				return this.m_str541;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str541.Equals(newValue)) { m_bModified = true; }
				this.m_str541 = newValue;
			}
		}

		public string str542
		{
			get
			{
				return this.m_str542;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str542.Equals(newValue)) { m_bModified = true; }
				this.m_str542 = newValue;
			}
		}

		public string str543
		{
			get
			{
				return this.m_str543;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str543.Equals(newValue)) { m_bModified = true; }
				this.m_str543 = newValue;
			}
		}

		public string str544
		{
			get
			{
				return this.m_str544;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str544.Equals(newValue)) { m_bModified = true; }
				this.m_str544 = newValue;
			}
		}

		public string str545
		{
			get
			{
				return this.m_str545;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str545.Equals(newValue)) { m_bModified = true; }
				this.m_str545 = newValue;
			}
		}

		public string str551
		{
			get
			{
				return this.m_str551;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str551.Equals(newValue)) { m_bModified = true; }
				this.m_str551 = newValue;
			}
		}

		public string str552
		{
			get
			{
				return this.m_str552;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str552.Equals(newValue)) { m_bModified = true; }
				this.m_str552 = newValue;
			}
		}

		public string str553
		{
			get
			{
				return this.m_str553;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str553.Equals(newValue)) { m_bModified = true; }
				this.m_str553 = newValue;
			}
		}

		public string str554
		{
			get
			{
				return this.m_str554;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str554.Equals(newValue)) { m_bModified = true; }
				this.m_str554 = newValue;
			}
		}

		public string str555
		{
			get
			{
				return this.m_str555;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str555.Equals(newValue)) { m_bModified = true; }
				this.m_str555 = newValue;
			}
		}

		public string str561
		{
			get
			{
				return this.m_str561;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str561.Equals(newValue)) { m_bModified = true; }
				this.m_str561 = newValue;
			}
		}

		public string str562
		{
			get
			{
				return this.m_str562;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str562.Equals(newValue)) { m_bModified = true; }
				this.m_str562 = newValue;
			}
		}

		public string str563
		{
			get
			{
				return this.m_str563;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str563.Equals(newValue)) { m_bModified = true; }
				this.m_str563 = newValue;
			}
		}

		public string str564
		{
			get
			{
				return this.m_str564;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str564.Equals(newValue)) { m_bModified = true; }
				this.m_str564 = newValue;
			}
		}

		public string str565
		{
			get
			{
				return this.m_str565;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str565.Equals(newValue)) { m_bModified = true; }
				this.m_str565 = newValue;
			}
		}

		public string str571
		{
			get
			{
				return this.m_str571;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str571.Equals(newValue)) { m_bModified = true; }
				this.m_str571 = newValue;
			}
		}

		public string str572
		{
			get
			{
				return this.m_str572;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str572.Equals(newValue)) { m_bModified = true; }
				this.m_str572 = newValue;
			}
		}

		public string str573
		{
			get
			{
				return this.m_str573;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str573.Equals(newValue)) { m_bModified = true; }
				this.m_str573 = newValue;
			}
		}

		public string str574
		{
			get
			{
				return this.m_str574;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str574.Equals(newValue)) { m_bModified = true; }
				this.m_str574 = newValue;
			}
		}

		public string str575
		{
			get
			{
				return this.m_str575;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str575.Equals(newValue)) { m_bModified = true; }
				this.m_str575 = newValue;
			}
		}

		public string str581
		{
			get
			{
				return this.m_str581;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str581.Equals(newValue)) { m_bModified = true; }
				this.m_str581 = newValue;
			}
		}

		public string str582
		{
			get
			{
				return this.m_str582;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str582.Equals(newValue)) { m_bModified = true; }
				this.m_str582 = newValue;
			}
		}

		public string str583
		{
			get
			{
				return this.m_str583;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str583.Equals(newValue)) { m_bModified = true; }
				this.m_str583 = newValue;
			}
		}

		public string str584
		{
			get
			{
				return this.m_str584;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str584.Equals(newValue)) { m_bModified = true; }
				this.m_str584 = newValue;
			}
		}

		public string str585
		{
			get
			{
				return this.m_str585;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str585.Equals(newValue)) { m_bModified = true; }
				this.m_str585 = newValue;
			}
		}

		public string str591
		{
			get
			{
				return this.m_str591;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str591.Equals(newValue)) { m_bModified = true; }
				this.m_str591 = newValue;
			}
		}

		public string str592
		{
			get
			{
				return this.m_str592;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str592.Equals(newValue)) { m_bModified = true; }
				this.m_str592 = newValue;
			}
		}

		public string str593
		{
			get
			{
				return this.m_str593;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str593.Equals(newValue)) { m_bModified = true; }
				this.m_str593 = newValue;
			}
		}

		public string str594
		{
			get
			{
				return this.m_str594;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str594.Equals(newValue)) { m_bModified = true; }
				this.m_str594 = newValue;
			}
		}

		public string str595
		{
			get
			{
				return this.m_str595;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str595.Equals(newValue)) { m_bModified = true; }
				this.m_str595 = newValue;
			}
		}

		/// <summary>
		/// str5101 to str5105 close the 5 series. No key such as STR510 exists here, so a request
		/// for it goes on to the ExoBase indexer.
		/// </summary>
		public string str5101
		{
			get
			{
				return this.m_str5101;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str5101.Equals(newValue)) { m_bModified = true; }
				this.m_str5101 = newValue;
			}
		}

		public string str5102
		{
			get
			{
				return this.m_str5102;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str5102.Equals(newValue)) { m_bModified = true; }
				this.m_str5102 = newValue;
			}
		}

		public string str5103
		{
			get
			{
				return this.m_str5103;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str5103.Equals(newValue)) { m_bModified = true; }
				this.m_str5103 = newValue;
			}
		}

		public string str5104
		{
			get
			{
				return this.m_str5104;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str5104.Equals(newValue)) { m_bModified = true; }
				this.m_str5104 = newValue;
			}
		}

		public string str5105
		{
			get
			{
				return this.m_str5105;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str5105.Equals(newValue)) { m_bModified = true; }
				this.m_str5105 = newValue;
			}
		}

		/// <summary>
		/// The property name ends in a lower-case letter, but its indexer key STR111A is
		/// upper-case. Names are upper-cased before comparison, so str111a, STR111A and Str111A all
		/// reach this property.
		/// </summary>
		public string str111a
		{
			get
			{
				return this.m_str111a;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str111a.Equals(newValue)) { m_bModified = true; }
				this.m_str111a = newValue;
			}
		}

		public string str111b
		{
			get
			{
				return this.m_str111b;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str111b.Equals(newValue)) { m_bModified = true; }
				this.m_str111b = newValue;
			}
		}

		public string str12A3a
		{
			get
			{
				return this.m_str12A3a;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str12A3a.Equals(newValue)) { m_bModified = true; }
				this.m_str12A3a = newValue;
			}
		}

		public string str12A3b
		{
			get
			{
				return this.m_str12A3b;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str12A3b.Equals(newValue)) { m_bModified = true; }
				this.m_str12A3b = newValue;
			}
		}

		public string str13A3a
		{
			get
			{
				return this.m_str13A3a;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str13A3a.Equals(newValue)) { m_bModified = true; }
				this.m_str13A3a = newValue;
			}
		}

		public string str13A3b
		{
			get
			{
				return this.m_str13A3b;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str13A3b.Equals(newValue)) { m_bModified = true; }
				this.m_str13A3b = newValue;
			}
		}

		/// <summary>
		/// Reading a property never changes the flag. Only setters touch m_bModified in this class,
		/// so getters, vSetData and pGetEmpty leave it as it is.
		/// </summary>
		public string str14A2a
		{
			get
			{
				return this.m_str14A2a;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str14A2a.Equals(newValue)) { m_bModified = true; }
				this.m_str14A2a = newValue;
			}
		}

		/// <summary>
		/// Last typed property; the indexer below lists this one and every property above in both
		/// of its accessors.
		/// </summary>
		public string str14A2b
		{
			get
			{
				return this.m_str14A2b;
			}
			set
			{
				String newValue = value;
				if (newValue == null) { newValue = ""; }
				if (!this.m_str14A2b.Equals(newValue)) { m_bModified = true; }
				this.m_str14A2b = newValue;
			}
		}
		#endregion

		/// <summary>
		/// Reads and writes any value of this class by name. The name is upper-cased and compared
		/// against a fixed list of keys, each being a property name upper-cased. The first match
		/// returns or assigns through the typed property, and an unmatched name is handed to the
		/// ExoBase indexer. Values travel as strings, so the integer id is formatted on reading and
		/// parsed on writing.
		/// </summary>
		public override string this[string fieldname]
		{
			get
			{
				// Upper-casing makes the lookup case-insensitive, so "strZsnr" becomes "STRZSNR".
				// ToUpper follows the current culture's casing rules. A null name throws
				// NullReferenceException here, before any comparison.
				fieldname = fieldname.ToUpper();

				// The id is formatted with int.ToString under the current culture, so 1234 gives
				// "1234" and the default 0 gives "0".
				if (fieldname.Equals("IFIRMAID")) { return this.iFirmaID.ToString(); }
				// ToString on a string returns that same string, so each string key simply yields
				// the stored value, or an empty string when nothing has been set.
				if (fieldname.Equals("STRNAME")) { return this.strNAME.ToString(); }
				if (fieldname.Equals("STRZSNR")) { return this.strZSNR.ToString(); }
				if (fieldname.Equals("STRPLZ")) { return this.strPLZ.ToString(); }
				if (fieldname.Equals("STRSTRASSE")) { return this.strSTRASSE.ToString(); }
				if (fieldname.Equals("STRBUNDESLAND")) { return this.strBUNDESLAND.ToString(); }
				if (fieldname.Equals("STRSIBETELEFON")) { return this.strSIBETELEFON.ToString(); }
				if (fieldname.Equals("STRSIBEFAX")) { return this.strSIBEFAX.ToString(); }
				if (fieldname.Equals("STRRECHTSFORM")) { return this.strRECHTSFORM.ToString(); }
				if (fieldname.Equals("STRORT1")) { return this.strORT1.ToString(); }
				if (fieldname.Equals("STRORT2")) { return this.strORT2.ToString(); }
				if (fieldname.Equals("STRORT3")) { return this.strORT3.ToString(); }
				// Checks run top to bottom and stop at the first match, so a name near the end,
				// such as STR14A2B, is first compared against every earlier key. The result does
				// not depend on this order, because no key appears twice.
				if (fieldname.Equals("STR61")) { return this.str61.ToString(); }
				if (fieldname.Equals("STR62")) { return this.str62.ToString(); }
				if (fieldname.Equals("STR63")) { return this.str63.ToString(); }
				if (fieldname.Equals("STR64")) { return this.str64.ToString(); }
				if (fieldname.Equals("STR71")) { return this.str71.ToString(); }
				if (fieldname.Equals("STR72")) { return this.str72.ToString(); }
				if (fieldname.Equals("STR8")) { return this.str8.ToString(); }
				if (fieldname.Equals("STR9")) { return this.str9.ToString(); }
				if (fieldname.Equals("STR101")) { return this.str101.ToString(); }
				if (fieldname.Equals("STR102")) { return this.str102.ToString(); }
				if (fieldname.Equals("STR112")) { return this.str112.ToString(); }
				if (fieldname.Equals("STR113")) { return this.str113.ToString(); }
				if (fieldname.Equals("STR114")) { return this.str114.ToString(); }
				if (fieldname.Equals("STR115")) { return this.str115.ToString(); }
				if (fieldname.Equals("STR121")) { return this.str121.ToString(); }
				if (fieldname.Equals("STR122")) { return this.str122.ToString(); }
				if (fieldname.Equals("STR123")) { return this.str123.ToString(); }
				if (fieldname.Equals("STR124")) { return this.str124.ToString(); }
				if (fieldname.Equals("STR125")) { return this.str125.ToString(); }
				if (fieldname.Equals("STR126")) { return this.str126.ToString(); }
				if (fieldname.Equals("STR127")) { return this.str127.ToString(); }
				if (fieldname.Equals("STR12A1")) { return this.str12A1.ToString(); }
				if (fieldname.Equals("STR12A2")) { return this.str12A2.ToString(); }
				if (fieldname.Equals("STR131")) { return this.str131.ToString(); }
				if (fieldname.Equals("STR132")) { return this.str132.ToString(); }
				if (fieldname.Equals("STR133")) { return this.str133.ToString(); }
				if (fieldname.Equals("STR134")) { return this.str134.ToString(); }
				if (fieldname.Equals("STR135")) { return this.str135.ToString(); }
				if (fieldname.Equals("STR136")) { return this.str136.ToString(); }
				if (fieldname.Equals("STR137")) { return this.str137.ToString(); }
				if (fieldname.Equals("STR13A1")) { return this.str13A1.ToString(); }
				if (fieldname.Equals("STR13A2")) { return this.str13A2.ToString(); }
				if (fieldname.Equals("STR141")) { return this.str141.ToString(); }
				if (fieldname.Equals("STR143")) { return this.str143.ToString(); }
				if (fieldname.Equals("STR144")) { return this.str144.ToString(); }
				if (fieldname.Equals("STR145")) { return this.str145.ToString(); }
				if (fieldname.Equals("STR146")) { return this.str146.ToString(); }
				if (fieldname.Equals("STR147")) { return this.str147.ToString(); }
				if (fieldname.Equals("STR142")) { return this.str142.ToString(); }
				if (fieldname.Equals("STR14A1")) { return this.str14A1.ToString(); }
				if (fieldname.Equals("STR151")) { return this.str151.ToString(); }
				if (fieldname.Equals("STR152")) { return this.str152.ToString(); }
				if (fieldname.Equals("STR153")) { return this.str153.ToString(); }
				if (fieldname.Equals("STR154")) { return this.str154.ToString(); }
				if (fieldname.Equals("STR155")) { return this.str155.ToString(); }
				if (fieldname.Equals("STR156")) { return this.str156.ToString(); }
				if (fieldname.Equals("STR157")) { return this.str157.ToString(); }
				if (fieldname.Equals("STR161")) { return this.str161.ToString(); }
				// Keys keep exactly the spelling of the properties. A caller asking for UNQID
				// without the str prefix therefore gets no match here and reaches the base
				// indexer.
				if (fieldname.Equals("STRUNQID")) { return this.strUNQID.ToString(); }
				if (fieldname.Equals("STR128")) { return this.str128.ToString(); }
				if (fieldname.Equals("STR138")) { return this.str138.ToString(); }
				if (fieldname.Equals("STR4A11")) { return this.str4A11.ToString(); }
				if (fieldname.Equals("STR4A12")) { return this.str4A12.ToString(); }
				if (fieldname.Equals("STR4A13")) { return this.str4A13.ToString(); }
				if (fieldname.Equals("STR4A14")) { return this.str4A14.ToString(); }
				if (fieldname.Equals("STR4A15")) { return this.str4A15.ToString(); }
				if (fieldname.Equals("STR4A16")) { return this.str4A16.ToString(); }
				if (fieldname.Equals("STR4A17")) { return this.str4A17.ToString(); }
				if (fieldname.Equals("STR4A18")) { return this.str4A18.ToString(); }
				if (fieldname.Equals("STR4A19")) { return this.str4A19.ToString(); }
				// STR4A110 is compared in full: the name "str4a110" matches this line and not the
				// earlier STR4A11 line, since Equals needs the whole string to agree.
				if (fieldname.Equals("STR4A110")) { return this.str4A110.ToString(); }
				if (fieldname.Equals("STR4A111")) { return this.str4A111.ToString(); }
				if (fieldname.Equals("STR4A112")) { return this.str4A112.ToString(); }
				if (fieldname.Equals("STR4A113")) { return this.str4A113.ToString(); }
				if (fieldname.Equals("STR4A114")) { return this.str4A114.ToString(); }
				if (fieldname.Equals("STR4A115")) { return this.str4A115.ToString(); }
				if (fieldname.Equals("STR4A116")) { return this.str4A116.ToString(); }
				if (fieldname.Equals("STR4A117")) { return this.str4A117.ToString(); }
				if (fieldname.Equals("STR4A118")) { return this.str4A118.ToString(); }
				if (fieldname.Equals("STR4A119")) { return this.str4A119.ToString(); }
				if (fieldname.Equals("STR4A120")) { return this.str4A120.ToString(); }
				if (fieldname.Equals("STR4A21")) { return this.str4A21.ToString(); }
				if (fieldname.Equals("STR4A22")) { return this.str4A22.ToString(); }
				if (fieldname.Equals("STR4A23")) { return this.str4A23.ToString(); }
				if (fieldname.Equals("STR4A24")) { return this.str4A24.ToString(); }
				if (fieldname.Equals("STR4A25")) { return this.str4A25.ToString(); }
				if (fieldname.Equals("STR4A26")) { return this.str4A26.ToString(); }
				if (fieldname.Equals("STR4A27")) { return this.str4A27.ToString(); }
				if (fieldname.Equals("STR4A28")) { return this.str4A28.ToString(); }
				if (fieldname.Equals("STR4A29")) { return this.str4A29.ToString(); }
				if (fieldname.Equals("STR4A210")) { return this.str4A210.ToString(); }
				if (fieldname.Equals("STR4A211")) { return this.str4A211.ToString(); }
				if (fieldname.Equals("STR4A212")) { return this.str4A212.ToString(); }
				if (fieldname.Equals("STR4A213")) { return this.str4A213.ToString(); }
				if (fieldname.Equals("STR4A214")) { return this.str4A214.ToString(); }
				if (fieldname.Equals("STR4A215")) { return this.str4A215.ToString(); }
				if (fieldname.Equals("STR4A216")) { return this.str4A216.ToString(); }
				if (fieldname.Equals("STR4A217")) { return this.str4A217.ToString(); }
				if (fieldname.Equals("STR4A218")) { return this.str4A218.ToString(); }
				if (fieldname.Equals("STR4A219")) { return this.str4A219.ToString(); }
				if (fieldname.Equals("STR4A220")) { return this.str4A220.ToString(); }
				// Example: this["str4b15"] upper-cases to "STR4B15", fails every 4A check and
				// returns str4B15 a few lines below.
				if (fieldname.Equals("STR4B11")) { return this.str4B11.ToString(); }
				if (fieldname.Equals("STR4B12")) { return this.str4B12.ToString(); }
				if (fieldname.Equals("STR4B13")) { return this.str4B13.ToString(); }
				if (fieldname.Equals("STR4B14")) { return this.str4B14.ToString(); }
				if (fieldname.Equals("STR4B15")) { return this.str4B15.ToString(); }
				if (fieldname.Equals("STR4B16")) { return this.str4B16.ToString(); }
				if (fieldname.Equals("STR4B17")) { return this.str4B17.ToString(); }
				if (fieldname.Equals("STR4B18")) { return this.str4B18.ToString(); }
				if (fieldname.Equals("STR4B19")) { return this.str4B19.ToString(); }
				if (fieldname.Equals("STR4B110")) { return this.str4B110.ToString(); }
				if (fieldname.Equals("STR4B111")) { return this.str4B111.ToString(); }
				if (fieldname.Equals("STR4B112")) { return this.str4B112.ToString(); }
				if (fieldname.Equals("STR4B113")) { return this.str4B113.ToString(); }
				if (fieldname.Equals("STR4B114")) { return this.str4B114.ToString(); }
				if (fieldname.Equals("STR4B115")) { return this.str4B115.ToString(); }
				if (fieldname.Equals("STR4B116")) { return this.str4B116.ToString(); }
				if (fieldname.Equals("STR4B117")) { return this.str4B117.ToString(); }
				if (fieldname.Equals("STR4B118")) { return this.str4B118.ToString(); }
				if (fieldname.Equals("STR4B119")) { return this.str4B119.ToString(); }
				if (fieldname.Equals("STR4B120")) { return this.str4B120.ToString(); }
				if (fieldname.Equals("STR4B21")) { return this.str4B21.ToString(); }
				if (fieldname.Equals("STR4B22")) { return this.str4B22.ToString(); }
				if (fieldname.Equals("STR4B23")) { return this.str4B23.ToString(); }
				if (fieldname.Equals("STR4B24")) { return this.str4B24.ToString(); }
				if (fieldname.Equals("STR4B25")) { return this.str4B25.ToString(); }
				if (fieldname.Equals("STR4B26")) { return this.str4B26.ToString(); }
				if (fieldname.Equals("STR4B27")) { return this.str4B27.ToString(); }
				if (fieldname.Equals("STR4B28")) { return this.str4B28.ToString(); }
				if (fieldname.Equals("STR4B29")) { return this.str4B29.ToString(); }
				if (fieldname.Equals("STR4B210")) { return this.str4B210.ToString(); }
				if (fieldname.Equals("STR4B211")) { return this.str4B211.ToString(); }
				if (fieldname.Equals("STR4B212")) { return this.str4B212.ToString(); }
				if (fieldname.Equals("STR4B213")) { return this.str4B213.ToString(); }
				if (fieldname.Equals("STR4B214")) { return this.str4B214.ToString(); }
				if (fieldname.Equals("STR4B215")) { return this.str4B215.ToString(); }
				if (fieldname.Equals("STR4B216")) { return this.str4B216.ToString(); }
				if (fieldname.Equals("STR4B217")) { return this.str4B217.ToString(); }
				if (fieldname.Equals("STR4B218")) { return this.str4B218.ToString(); }
				if (fieldname.Equals("STR4B219")) { return this.str4B219.ToString(); }
				if (fieldname.Equals("STR4B220")) { return this.str4B220.ToString(); }
				// The same rule holds for the fifty 5-series keys: the property value comes back
				// unchanged and never null.
				if (fieldname.Equals("STR511")) { return this.str511.ToString(); }
				if (fieldname.Equals("STR512")) { return this.str512.ToString(); }
				if (fieldname.Equals("STR513")) { return this.str513.ToString(); }
				if (fieldname.Equals("STR514")) { return this.str514.ToString(); }
				if (fieldname.Equals("STR515")) { return this.str515.ToString(); }
				if (fieldname.Equals("STR521")) { return this.str521.ToString(); }
				if (fieldname.Equals("STR522")) { return this.str522.ToString(); }
				if (fieldname.Equals("STR523")) { return this.str523.ToString(); }
				if (fieldname.Equals("STR524")) { return this.str524.ToString(); }
				if (fieldname.Equals("STR525")) { return this.str525.ToString(); }
				if (fieldname.Equals("STR531")) { return this.str531.ToString(); }
				if (fieldname.Equals("STR532")) { return this.str532.ToString(); }
				if (fieldname.Equals("STR533")) { return this.str533.ToString(); }
				if (fieldname.Equals("STR534")) { return this.str534.ToString(); }
				if (fieldname.Equals("STR535")) { return this.str535.ToString(); }
				if (fieldname.Equals("STR541")) { return this.str541.ToString(); }
				if (fieldname.Equals("STR542")) { return this.str542.ToString(); }
				if (fieldname.Equals("STR543")) { return this.str543.ToString(); }
				if (fieldname.Equals("STR544")) { return this.str544.ToString(); }
				if (fieldname.Equals("STR545")) { return this.str545.ToString(); }
				if (fieldname.Equals("STR551")) { return this.str551.ToString(); }
				if (fieldname.Equals("STR552")) { return this.str552.ToString(); }
				if (fieldname.Equals("STR553")) { return this.str553.ToString(); }
				if (fieldname.Equals("STR554")) { return this.str554.ToString(); }
				if (fieldname.Equals("STR555")) { return this.str555.ToString(); }
				if (fieldname.Equals("STR561")) { return this.str561.ToString(); }
				if (fieldname.Equals("STR562")) { return this.str562.ToString(); }
				if (fieldname.Equals("STR563")) { return this.str563.ToString(); }
				if (fieldname.Equals("STR564")) { return this.str564.ToString(); }
				if (fieldname.Equals("STR565")) { return this.str565.ToString(); }
				if (fieldname.Equals("STR571")) { return this.str571.ToString(); }
				if (fieldname.Equals("STR572")) { return this.str572.ToString(); }
				if (fieldname.Equals("STR573")) { return this.str573.ToString(); }
				if (fieldname.Equals("STR574")) { return this.str574.ToString(); }
				if (fieldname.Equals("STR575")) { return this.str575.ToString(); }
				if (fieldname.Equals("STR581")) { return this.str581.ToString(); }
				if (fieldname.Equals("STR582")) { return this.str582.ToString(); }
				if (fieldname.Equals("STR583")) { return this.str583.ToString(); }
				if (fieldname.Equals("STR584")) { return this.str584.ToString(); }
				if (fieldname.Equals("STR585")) { return this.str585.ToString(); }
				if (fieldname.Equals("STR591")) { return this.str591.ToString(); }
				if (fieldname.Equals("STR592")) { return this.str592.ToString(); }
				if (fieldname.Equals("STR593")) { return this.str593.ToString(); }
				if (fieldname.Equals("STR594")) { return this.str594.ToString(); }
				if (fieldname.Equals("STR595")) { return this.str595.ToString(); }
				if (fieldname.Equals("STR5101")) { return this.str5101.ToString(); }
				if (fieldname.Equals("STR5102")) { return this.str5102.ToString(); }
				if (fieldname.Equals("STR5103")) { return this.str5103.ToString(); }
				if (fieldname.Equals("STR5104")) { return this.str5104.ToString(); }
				if (fieldname.Equals("STR5105")) { return this.str5105.ToString(); }
				// The a/b keys end in an upper-case A or B because the incoming name has already
				// been upper-cased; a key written here in lower case could never match.
				if (fieldname.Equals("STR111A")) { return this.str111a.ToString(); }
				if (fieldname.Equals("STR111B")) { return this.str111b.ToString(); }
				if (fieldname.Equals("STR12A3A")) { return this.str12A3a.ToString(); }
				if (fieldname.Equals("STR12A3B")) { return this.str12A3b.ToString(); }
				if (fieldname.Equals("STR13A3A")) { return this.str13A3a.ToString(); }
				if (fieldname.Equals("STR13A3B")) { return this.str13A3b.ToString(); }
				if (fieldname.Equals("STR14A2A")) { return this.str14A2a.ToString(); }
				if (fieldname.Equals("STR14A2B")) { return this.str14A2b.ToString(); }

				// Reached only when no key above matched. The base indexer receives the
				// upper-cased name, not the caller's spelling, because fieldname was reassigned at
				// the start. What comes back for names the base does not know is decided by
				// ExoBase.
				return base[fieldname];
				
			}
			// Assigns a value by name through the typed properties. Null strings therefore become
			// empty, and m_bModified is set only for real changes, exactly as with direct property
			// use.
			set
			{
				// Same upper-casing as the getter: any spelling of a key reaches the same
				// property, and a null name throws here.
				fieldname = fieldname.ToUpper();

				// Convert.ToInt32(string) parses using the current culture. "42" stores 42 and a
				// null value becomes 0. Text that is not a number throws FormatException, and a
				// value outside the int range throws OverflowException. When it throws, the id and
				// the flag stay unchanged.
				if (fieldname.Equals("IFIRMAID")) { this.iFirmaID = System.Convert.ToInt32(value); return; }
				// Each string branch hands the value to the property setter and returns at once.
				// For example, this["strname"] = null stores "" in m_strNAME, and sets the flag
				// only if strNAME held text before.
				if (fieldname.Equals("STRNAME")) { this.strNAME = value; return; }
				if (fieldname.Equals("STRZSNR")) { this.strZSNR = value; return; }
				if (fieldname.Equals("STRPLZ")) { this.strPLZ = value; return; }
				if (fieldname.Equals("STRSTRASSE")) { this.strSTRASSE = value; return; }
				if (fieldname.Equals("STRBUNDESLAND")) { this.strBUNDESLAND = value; return; }
				if (fieldname.Equals("STRSIBETELEFON")) { this.strSIBETELEFON = value; return; }
				if (fieldname.Equals("STRSIBEFAX")) { this.strSIBEFAX = value; return; }
				if (fieldname.Equals("STRRECHTSFORM")) { this.strRECHTSFORM = value; return; }
				if (fieldname.Equals("STRORT1")) { this.strORT1 = value; return; }
				if (fieldname.Equals("STRORT2")) { this.strORT2 = value; return; }
				if (fieldname.Equals("STRORT3")) { this.strORT3 = value; return; }
				if (fieldname.Equals("STR61")) { this.str61 = value; return; }
				if (fieldname.Equals("STR62")) { this.str62 = value; return; }
				if (fieldname.Equals("STR63")) { this.str63 = value; return; }
				if (fieldname.Equals("STR64")) { this.str64 = value; return; }
				if (fieldname.Equals("STR71")) { this.str71 = value; return; }
				if (fieldname.Equals("STR72")) { this.str72 = value; return; }
				if (fieldname.Equals("STR8")) { this.str8 = value; return; }
				if (fieldname.Equals("STR9")) { this.str9 = value; return; }
				if (fieldname.Equals("STR101")) { this.str101 = value; return; }
				if (fieldname.Equals("STR102")) { this.str102 = value; return; }
				if (fieldname.Equals("STR112")) { this.str112 = value; return; }
				if (fieldname.Equals("STR113")) { this.str113 = value; return; }
				if (fieldname.Equals("STR114")) { this.str114 = value; return; }
				if (fieldname.Equals("STR115")) { this.str115 = value; return; }
				if (fieldname.Equals("STR121")) { this.str121 = value; return; }
				if (fieldname.Equals("STR122")) { this.str122 = value; return; }
				if (fieldname.Equals("STR123")) { this.str123 = value; return; }
				if (fieldname.Equals("STR124")) { this.str124 = value; return; }
				if (fieldname.Equals("STR125")) { this.str125 = value; return; }
				if (fieldname.Equals("STR126")) { this.str126 = value; return; }
				if (fieldname.Equals("STR127")) { this.str127 = value; return; }
				if (fieldname.Equals("STR12A1")) { this.str12A1 = value; return; }
				if (fieldname.Equals("STR12A2")) { this.str12A2 = value; return; }
				if (fieldname.Equals("STR131")) { this.str131 = value; return; }
				if (fieldname.Equals("STR132")) { this.str132 = value; return; }
				if (fieldname.Equals("STR133")) { this.str133 = value; return; }
				if (fieldname.Equals("STR134")) { this.str134 = value; return; }
				if (fieldname.Equals("STR135")) { this.str135 = value; return; }
				if (fieldname.Equals("STR136")) { this.str136 = value; return; }
				if (fieldname.Equals("STR137")) { this.str137 = value; return; }
				if (fieldname.Equals("STR13A1")) { this.str13A1 = value; return; }
				if (fieldname.Equals("STR13A2")) { this.str13A2 = value; return; }
				if (fieldname.Equals("STR141")) { this.str141 = value; return; }
				if (fieldname.Equals("STR143")) { this.str143 = value; return; }
				if (fieldname.Equals("STR144")) { this.str144 = value; return; }
				if (fieldname.Equals("STR145")) { this.str145 = value; return; }
				if (fieldname.Equals("STR146")) { this.str146 = value; return; }
				if (fieldname.Equals("STR147")) { this.str147 = value; return; }
				if (fieldname.Equals("STR142")) { this.str142 = value; return; }
				if (fieldname.Equals("STR14A1")) { this.str14A1 = value; return; }
				if (fieldname.Equals("STR151")) { this.str151 = value; return; }
				if (fieldname.Equals("STR152")) { this.str152 = value; return; }
				if (fieldname.Equals("STR153")) { this.str153 = value; return; }
				if (fieldname.Equals("STR154")) { this.str154 = value; return; }
				if (fieldname.Equals("STR155")) { this.str155 = value; return; }
				if (fieldname.Equals("STR156")) { this.str156 = value; return; }
				if (fieldname.Equals("STR157")) { this.str157 = value; return; }
				if (fieldname.Equals("STR161")) { this.str161 = value; return; }
				// A string key assignment never converts or validates; STRUNQID takes the given
				// text as it is, after the null rule.
				if (fieldname.Equals("STRUNQID")) { this.strUNQID = value; return; }
				if (fieldname.Equals("STR128")) { this.str128 = value; return; }
				if (fieldname.Equals("STR138")) { this.str138 = value; return; }
				// Example: this["STR4A11"] = "x" on a blank object stores "x" and sets
				// m_bModified. Repeating the same call afterwards leaves both the value and the
				// flag as they are.
				if (fieldname.Equals("STR4A11")) { this.str4A11 = value; return; }
				if (fieldname.Equals("STR4A12")) { this.str4A12 = value; return; }
				if (fieldname.Equals("STR4A13")) { this.str4A13 = value; return; }
				if (fieldname.Equals("STR4A14")) { this.str4A14 = value; return; }
				if (fieldname.Equals("STR4A15")) { this.str4A15 = value; return; }
				if (fieldname.Equals("STR4A16")) { this.str4A16 = value; return; }
				if (fieldname.Equals("STR4A17")) { this.str4A17 = value; return; }
				if (fieldname.Equals("STR4A18")) { this.str4A18 = value; return; }
				if (fieldname.Equals("STR4A19")) { this.str4A19 = value; return; }
				if (fieldname.Equals("STR4A110")) { this.str4A110 = value; return; }
				if (fieldname.Equals("STR4A111")) { this.str4A111 = value; return; }
				if (fieldname.Equals("STR4A112")) { this.str4A112 = value; return; }
				if (fieldname.Equals("STR4A113")) { this.str4A113 = value; return; }
				if (fieldname.Equals("STR4A114")) { this.str4A114 = value; return; }
				if (fieldname.Equals("STR4A115")) { this.str4A115 = value; return; }
				if (fieldname.Equals("STR4A116")) { this.str4A116 = value; return; }
				if (fieldname.Equals("STR4A117")) { this.str4A117 = value; return; }
				if (fieldname.Equals("STR4A118")) { this.str4A118 = value; return; }
				if (fieldname.Equals("STR4A119")) { this.str4A119 = value; return; }
				if (fieldname.Equals("STR4A120")) { this.str4A120 = value; return; }
				if (fieldname.Equals("STR4A21")) { this.str4A21 = value; return; }
				if (fieldname.Equals("STR4A22")) { this.str4A22 = value; return; }
				if (fieldname.Equals("STR4A23")) { this.str4A23 = value; return; }
				if (fieldname.Equals("STR4A24")) { this.str4A24 = value; return; }
				if (fieldname.Equals("STR4A25")) { this.str4A25 = value; return; }
				if (fieldname.Equals("STR4A26")) { this.str4A26 = value; return; }
				if (fieldname.Equals("STR4A27")) { this.str4A27 = value; return; }
				if (fieldname.Equals("STR4A28")) { this.str4A28 = value; return; }
				if (fieldname.Equals("STR4A29")) { this.str4A29 = value; return; }
				if (fieldname.Equals("STR4A210")) { this.str4A210 = value; return; }
				if (fieldname.Equals("STR4A211")) { this.str4A211 = value; return; }
				if (fieldname.Equals("STR4A212")) { this.str4A212 = value; return; }
				if (fieldname.Equals("STR4A213")) { this.str4A213 = value; return; }
				if (fieldname.Equals("STR4A214")) { this.str4A214 = value; return; }
				if (fieldname.Equals("STR4A215")) { this.str4A215 = value; return; }
				if (fieldname.Equals("STR4A216")) { this.str4A216 = value; return; }
				if (fieldname.Equals("STR4A217")) { this.str4A217 = value; return; }
				if (fieldname.Equals("STR4A218")) { this.str4A218 = value; return; }
				if (fieldname.Equals("STR4A219")) { this.str4A219 = value; return; }
				if (fieldname.Equals("STR4A220")) { this.str4A220 = value; return; }
				// Each branch ends with return, so a matched key stops here. Without it, every
				// matched write would go on through the remaining checks and also reach the base
				// indexer.
				if (fieldname.Equals("STR4B11")) { this.str4B11 = value; return; }
				if (fieldname.Equals("STR4B12")) { this.str4B12 = value; return; }
				if (fieldname.Equals("STR4B13")) { this.str4B13 = value; return; }
				if (fieldname.Equals("STR4B14")) { this.str4B14 = value; return; }
				if (fieldname.Equals("STR4B15")) { this.str4B15 = value; return; }
				if (fieldname.Equals("STR4B16")) { this.str4B16 = value; return; }
				if (fieldname.Equals("STR4B17")) { this.str4B17 = value; return; }
				if (fieldname.Equals("STR4B18")) { this.str4B18 = value; return; }
				if (fieldname.Equals("STR4B19")) { this.str4B19 = value; return; }
				if (fieldname.Equals("STR4B110")) { this.str4B110 = value; return; }
				if (fieldname.Equals("STR4B111")) { this.str4B111 = value; return; }
				if (fieldname.Equals("STR4B112")) { this.str4B112 = value; return; }
				if (fieldname.Equals("STR4B113")) { this.str4B113 = value; return; }
				if (fieldname.Equals("STR4B114")) { this.str4B114 = value; return; }
				if (fieldname.Equals("STR4B115")) { this.str4B115 = value; return; }
				if (fieldname.Equals("STR4B116")) { this.str4B116 = value; return; }
				if (fieldname.Equals("STR4B117")) { this.str4B117 = value; return; }
				if (fieldname.Equals("STR4B118")) { this.str4B118 = value; return; }
				if (fieldname.Equals("STR4B119")) { this.str4B119 = value; return; }
				if (fieldname.Equals("STR4B120")) { this.str4B120 = value; return; }
				if (fieldname.Equals("STR4B21")) { this.str4B21 = value; return; }
				if (fieldname.Equals("STR4B22")) { this.str4B22 = value; return; }
				if (fieldname.Equals("STR4B23")) { this.str4B23 = value; return; }
				if (fieldname.Equals("STR4B24")) { this.str4B24 = value; return; }
				if (fieldname.Equals("STR4B25")) { this.str4B25 = value; return; }
				if (fieldname.Equals("STR4B26")) { this.str4B26 = value; return; }
				if (fieldname.Equals("STR4B27")) { this.str4B27 = value; return; }
				if (fieldname.Equals("STR4B28")) { this.str4B28 = value; return; }
				if (fieldname.Equals("STR4B29")) { this.str4B29 = value; return; }
				if (fieldname.Equals("STR4B210")) { this.str4B210 = value; return; }
				if (fieldname.Equals("STR4B211")) { this.str4B211 = value; return; }
				if (fieldname.Equals("STR4B212")) { this.str4B212 = value; return; }
				if (fieldname.Equals("STR4B213")) { this.str4B213 = value; return; }
				if (fieldname.Equals("STR4B214")) { this.str4B214 = value; return; }
				if (fieldname.Equals("STR4B215")) { this.str4B215 = value; return; }
				if (fieldname.Equals("STR4B216")) { this.str4B216 = value; return; }
				if (fieldname.Equals("STR4B217")) { this.str4B217 = value; return; }
				if (fieldname.Equals("STR4B218")) { this.str4B218 = value; return; }
				if (fieldname.Equals("STR4B219")) { this.str4B219 = value; return; }
				if (fieldname.Equals("STR4B220")) { this.str4B220 = value; return; }
				// The 5-series assignments follow the same order as the getter, which keeps the
				// two lists easy to compare when a key is added or renamed.
				if (fieldname.Equals("STR511")) { this.str511 = value; return; }
				if (fieldname.Equals("STR512")) { this.str512 = value; return; }
				if (fieldname.Equals("STR513")) { this.str513 = value; return; }
				if (fieldname.Equals("STR514")) { this.str514 = value; return; }
				if (fieldname.Equals("STR515")) { this.str515 = value; return; }
				if (fieldname.Equals("STR521")) { this.str521 = value; return; }
				if (fieldname.Equals("STR522")) { this.str522 = value; return; }
				if (fieldname.Equals("STR523")) { this.str523 = value; return; }
				if (fieldname.Equals("STR524")) { this.str524 = value; return; }
				if (fieldname.Equals("STR525")) { this.str525 = value; return; }
				if (fieldname.Equals("STR531")) { this.str531 = value; return; }
				if (fieldname.Equals("STR532")) { this.str532 = value; return; }
				if (fieldname.Equals("STR533")) { this.str533 = value; return; }
				if (fieldname.Equals("STR534")) { this.str534 = value; return; }
				if (fieldname.Equals("STR535")) { this.str535 = value; return; }
				if (fieldname.Equals("STR541")) { this.str541 = value; return; }
				if (fieldname.Equals("STR542")) { this.str542 = value; return; }
				if (fieldname.Equals("STR543")) { this.str543 = value; return; }
				if (fieldname.Equals("STR544")) { this.str544 = value; return; }
				if (fieldname.Equals("STR545")) { this.str545 = value; return; }
				if (fieldname.Equals("STR551")) { this.str551 = value; return; }
				if (fieldname.Equals("STR552")) { this.str552 = value; return; }
				if (fieldname.Equals("STR553")) { this.str553 = value; return; }
				if (fieldname.Equals("STR554")) { this.str554 = value; return; }
				if (fieldname.Equals("STR555")) { this.str555 = value; return; }
				if (fieldname.Equals("STR561")) { this.str561 = value; return; }
				if (fieldname.Equals("STR562")) { this.str562 = value; return; }
				if (fieldname.Equals("STR563")) { this.str563 = value; return; }
				if (fieldname.Equals("STR564")) { this.str564 = value; return; }
				if (fieldname.Equals("STR565")) { this.str565 = value; return; }
				if (fieldname.Equals("STR571")) { this.str571 = value; return; }
				if (fieldname.Equals("STR572")) { this.str572 = value; return; }
				if (fieldname.Equals("STR573")) { this.str573 = value; return; }
				if (fieldname.Equals("STR574")) { this.str574 = value; return; }
				if (fieldname.Equals("STR575")) { this.str575 = value; return; }
				if (fieldname.Equals("STR581")) { this.str581 = value; return; }
				if (fieldname.Equals("STR582")) { this.str582 = value; return; }
				if (fieldname.Equals("STR583")) { this.str583 = value; return; }
				if (fieldname.Equals("STR584")) { this.str584 = value; return; }
				if (fieldname.Equals("STR585")) { this.str585 = value; return; }
				if (fieldname.Equals("STR591")) { this.str591 = value; return; }
				if (fieldname.Equals("STR592")) { this.str592 = value; return; }
				if (fieldname.Equals("STR593")) { this.str593 = value; return; }
				if (fieldname.Equals("STR594")) { this.str594 = value; return; }
				if (fieldname.Equals("STR595")) { this.str595 = value; return; }
				if (fieldname.Equals("STR5101")) { this.str5101 = value; return; }
				if (fieldname.Equals("STR5102")) { this.str5102 = value; return; }
				if (fieldname.Equals("STR5103")) { this.str5103 = value; return; }
				if (fieldname.Equals("STR5104")) { this.str5104 = value; return; }
				if (fieldname.Equals("STR5105")) { this.str5105 = value; return; }
				// As in the getter, the a/b keys are written upper-case, so this["str12a3b"] = "v"
				// becomes STR12A3B and stores "v" in m_str12A3b.
				if (fieldname.Equals("STR111A")) { this.str111a = value; return; }
				if (fieldname.Equals("STR111B")) { this.str111b = value; return; }
				if (fieldname.Equals("STR12A3A")) { this.str12A3a = value; return; }
				if (fieldname.Equals("STR12A3B")) { this.str12A3b = value; return; }
				if (fieldname.Equals("STR13A3A")) { this.str13A3a = value; return; }
				if (fieldname.Equals("STR13A3B")) { this.str13A3b = value; return; }
				if (fieldname.Equals("STR14A2A")) { this.str14A2a = value; return; }
				// Last key this class handles. A new field needs its key added here and in the
				// getter; otherwise reads and writes by that name go to the base indexer instead.
				if (fieldname.Equals("STR14A2B")) { this.str14A2b = value; return; }

				// Names that matched none of the keys above are passed on, upper-cased, to the
				// ExoBase indexer. Whether the value is stored, ignored or rejected there is up to
				// ExoBase.
				base[fieldname] = value;				
			}
		}
	}
}
