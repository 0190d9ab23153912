using System;


namespace BrareVan.ExchangeObjects {
    /// <summary>
    /// Record for the ExportFromNGuA table. Unlike the other records, its string setters keep null
    /// as given.
    /// </summary>
    [Serializable]
			public class ExoExportFromNGuA : ExoBase {


			private string m_strName = "";
			private string m_strMaxGGradVerbundID = "";
			private string m_strAuftragsart = "";
			private string m_strDatentraegerTyp = "";
			private string m_strEmpfaenger = "";
			private string m_strAnmerkung = "";
			private string m_strDateien = "";
			private System.DateTime m_dtExportDatum;
			private int m_iFlags;
			private string m_strTgbNrID = "";
			private string m_strTgbNr = "";
			private string m_strJobIDVerbund = "";
			private string m_strBetreff = "";
			private string m_strErsteller = "";
			private string m_strSperrvermerke = "";

			/// <summary >
			/// This is an object for the Database-Table: ExportFromNGuA
			/// Constructor which sets up the table name
			/// </summary >
			public ExoExportFromNGuA() {
        m_strTable = "ExportFromNGuA";
			}


			/// <summary >
			/// This overrides the vSetData function
			/// </summary >
			public override void vSetData(ExoBase data) {
				// The base copy runs first, then every column of this table is copied as a plain
				// assignment.
				base.vSetData(data);
				ExoExportFromNGuA v = (ExoExportFromNGuA) data;
				this.m_strName = v.m_strName;
				this.m_strMaxGGradVerbundID = v.m_strMaxGGradVerbundID;
				this.m_strAuftragsart = v.m_strAuftragsart;
				this.m_strDatentraegerTyp = v.m_strDatentraegerTyp;
				this.m_strEmpfaenger = v.m_strEmpfaenger;
				this.m_strAnmerkung = v.m_strAnmerkung;
				this.m_strDateien = v.m_strDateien;
				this.m_dtExportDatum = v.m_dtExportDatum;
				this.m_iFlags = v.m_iFlags;
				this.m_strTgbNrID = v.m_strTgbNrID;
				this.m_strTgbNr = v.m_strTgbNr;
				this.m_strJobIDVerbund = v.m_strJobIDVerbund;
				this.m_strBetreff = v.m_strBetreff;
				this.m_strErsteller = v.m_strErsteller;
				this.m_strSperrvermerke = v.m_strSperrvermerke;
			}



			/// <summary>
			/// returns an empty object
			/// </summary>
			/// <returns></returns>
			public override ExoBase pGetEmpty(){
				return new ExoExportFromNGuA();
			}



			/// <summary>
			/// table field for: STRName
			/// </summary>
			public string strName {
				get { return this.m_strName; }
				set { 
					// The static string.Equals compares safely when either value is null. The other
					// string setters in this class do the same.
					if (!string.Equals(this.m_strName, value)) {
						this.m_bModified = true;
					}
					this.m_strName = value; 
				}
			}
					
			/// <summary>
			/// table field for: STRMaxGGradVerbundID
			/// </summary>
			public string strMaxGGradVerbundID {
				get { return this.m_strMaxGGradVerbundID; }
				set { 
					if (!string.Equals(this.m_strMaxGGradVerbundID, value)) {
						this.m_bModified = true;
					}
					this.m_strMaxGGradVerbundID = value; 
				}
			}
					
			/// <summary>
			/// table field for: STRAuftragsart
			/// </summary>
			/// <remarks>
			/// selbst definiert:
			///EKN Auftrag = 0
			///EScheine = 1
			///Geodaten = 2
			///Laborauftrag Wasser = 3
			/// </remarks>
			public string strAuftragsart {
				get { return this.m_strAuftragsart; }
				set { 
					// The column is a string, so the remarks' codes 0 to 3 are kept as text and
					// are not checked against that list.
					if (!string.Equals(this.m_strAuftragsart, value)) {
						this.m_bModified = true;
					}
					this.m_strAuftragsart = value; 
				}
			}
					
			/// <summary>
			/// table field for: STRDatentraegerTyp
			/// </summary>
			/// <remarks>
			/// selbst definierte Datentraegerart
			///Fax
			///CD
			///HTTP
			///Massenmail
			/// </remarks>
			public string strDatentraegerTyp {
				get { return this.m_strDatentraegerTyp; }
				set { 
					if (!string.Equals(this.m_strDatentraegerTyp, value)) {
						this.m_bModified = true;
					}
					this.m_strDatentraegerTyp = value; 
				}
			}
					
			/// <summary>
			/// table field for: STREmpfaenger
			/// </summary>
			public string strEmpfaenger {
				get { return this.m_strEmpfaenger; }
				set { 
					if (!string.Equals(this.m_strEmpfaenger, value)) {
						this.m_bModified = true;
					}
					this.m_strEmpfaenger = value; 
				}
			}
					
			/// <summary>
			/// table field for: STRAnmerkung
			/// </summary>
			public string strAnmerkung {
				get { return this.m_strAnmerkung; }
				set { 
					if (!string.Equals(this.m_strAnmerkung, value)) {
						this.m_bModified = true;
					}
					this.m_strAnmerkung = value; 
				}
			}
					
			/// <summary>
			/// table field for: STRDateien
			/// </summary>
			public string strDateien {
				get { return this.m_strDateien; }
				set { 
					if (!string.Equals(this.m_strDateien, value)) {
						this.m_bModified = true;
					}
					this.m_strDateien = value; 
				}
			}
					
			/// <summary>
			/// table field for: DTExportDatum
			/// </summary>
			public System.DateTime dtExportDatum {
				get { return this.m_dtExportDatum; }
				set { 
					if (!this.m_dtExportDatum.Equals( value )) {
						this.m_bModified = true;
					}
					// A write that changes only the time of day still marks the record modified,
					// even though a read by name shows only the date.
					this.m_dtExportDatum = value; 
				}
			}
					
			/// <summary>
			/// table field for: IFlags
			/// </summary>
			public int iFlags {
				get { return this.m_iFlags; }
				set { 
					if (!this.m_iFlags.Equals( value )) {
						this.m_bModified = true;
					}
					this.m_iFlags = value; 
				}
			}

			/// <summary>
			/// table field for: STRTgbNrID
			/// </summary>
			/// <remarks>
			/// Aus DB Tabelle NGuA
			/// </remarks>
			public string strTgbNrID {
				get { return this.m_strTgbNrID; }
				set { 
					if (!string.Equals(this.m_strTgbNrID, value)) {
						this.m_bModified = true;
					}
					this.m_strTgbNrID = value; 
				}
			}
					
			/// <summary>
			/// table field for: STRTgbNr
			/// </summary>
			/// <remarks>
			/// Aus DB Tabelle NGuA
			/// </remarks>
			public string strTgbNr {
				get { return this.m_strTgbNr; }
				set { 
					if (!string.Equals(this.m_strTgbNr, value)) {
						this.m_bModified = true;
					}
					this.m_strTgbNr = value; 
				}
			}
					
			/// <summary>
			/// table field for: STRJobIDVerbund
			/// </summary>
			/// <remarks>
			/// Tabelle Verbundjob
			/// </remarks>
			public string strJobIDVerbund {
				get { return this.m_strJobIDVerbund; }
				set { 
					if (!string.Equals(this.m_strJobIDVerbund, value)) {
						this.m_bModified = true;
					}
					this.m_strJobIDVerbund = value; 
				}
			}
					
			/// <summary>
			/// table field for: STRBetreff
			/// </summary>
			public string strBetreff {
				get { return this.m_strBetreff; }
				set { 
					if (!string.Equals(this.m_strBetreff, value)) {
						this.m_bModified = true;
					}
					this.m_strBetreff = value; 
				}
			}
					
			/// <summary>
			/// table field for: STRErsteller
			/// </summary>
			/// <remarks>
			/// Benutzer des Verbundjob
			/// </remarks>
			public string strErsteller {
				get { return this.m_strErsteller; }
				set { 
					if (!string.Equals(this.m_strErsteller, value)) {
						this.m_bModified = true;
					}
					this.m_strErsteller = value; 
				}
			}
					
			/// <summary>
			/// table field for: STRSperrvermerke
			/// </summary>
			public string strSperrvermerke {
				get { return this.m_strSperrvermerke; }
				set { 
					if (!string.Equals(this.m_strSperrvermerke, value)) {
						this.m_bModified = true;
					}
					this.m_strSperrvermerke = value; 
				}
			}

          		/// <summary>
          		/// This is an indexer - let you acess data in this way: Object["field"]
          		/// </summary>
          		public override string this[ string fieldname ] {
            		get{
              			// A null field name throws NullReferenceException here, before any column
              			// is matched.
              			fieldname = fieldname.ToUpper();
    		  		  if ("STRNAME".Equals(fieldname))
              				return this.strName;
		  		  if ("STRMAXGGRADVERBUNDID".Equals(fieldname))
              				return this.strMaxGGradVerbundID;
		  		  if ("STRAUFTRAGSART".Equals(fieldname))
              				return this.strAuftragsart;
		  		  if ("STRDATENTRAEGERTYP".Equals(fieldname))
              				return this.strDatentraegerTyp;
		  		  if ("STREMPFAENGER".Equals(fieldname))
              				return this.strEmpfaenger;
		  		  if ("STRANMERKUNG".Equals(fieldname))
              				return this.strAnmerkung;
		  		  if ("STRDATEIEN".Equals(fieldname))
              				return this.strDateien;
		  		  if ("DTEXPORTDATUM".Equals(fieldname))
              				return this.dtExportDatum.ToShortDateString();
		  		  if ("IFLAGS".Equals(fieldname))
              				return this.iFlags.ToString();
		  		  if ("STRTGBNRID".Equals(fieldname))
              				return this.strTgbNrID;
		  		  if ("STRTGBNR".Equals(fieldname))
              				return this.strTgbNr;
		  		  if ("STRJOBIDVERBUND".Equals(fieldname))
              				return this.strJobIDVerbund;
		  		  if ("STRBETREFF".Equals(fieldname))
              				return this.strBetreff;
		  		  if ("STRERSTELLER".Equals(fieldname))
              				return this.strErsteller;
		  		  if ("STRSPERRVERMERKE".Equals(fieldname))
              				return this.strSperrvermerke;
                		return base[fieldname];
            		}

				set{
              			fieldname = fieldname.ToUpper();
					// DTEXPORTDATUM has no branch in this chain, so writing it by name goes to the
					// base indexer.
					if ("STRNAME".Equals(fieldname))
						this.strName = value;
					else if ("STRMAXGGRADVERBUNDID".Equals(fieldname))
						this.strMaxGGradVerbundID = value;
					else if ("STRAUFTRAGSART".Equals(fieldname))
						this.strAuftragsart = value;
					else if ("STRDATENTRAEGERTYP".Equals(fieldname))
						this.strDatentraegerTyp = value;
					else if ("STREMPFAENGER".Equals(fieldname))
						this.strEmpfaenger = value;
					else if ("STRANMERKUNG".Equals(fieldname))
						this.strAnmerkung = value;
					else if ("STRDATEIEN".Equals(fieldname))
						this.strDateien = value;
					else if ("IFLAGS".Equals(fieldname))
						this.iFlags = Convert.ToInt32(value);
					else if ("STRTGBNRID".Equals(fieldname))
						this.strTgbNrID = value;
					else if ("STRTGBNR".Equals(fieldname))
						this.strTgbNr = value;
					else if ("STRJOBIDVERBUND".Equals(fieldname))
						this.strJobIDVerbund = value;
					else if ("STRBETREFF".Equals(fieldname))
						this.strBetreff = value;
					else if ("STRERSTELLER".Equals(fieldname))
						this.strErsteller = value;
					else if ("STRSPERRVERMERKE".Equals(fieldname))
						this.strSperrvermerke = value;
					else 
                				base[fieldname] = value;
          			}
          		}
		}

}
