using System;


namespace BrareVan.ExchangeObjects {
    /// <summary>
    /// Record for the EScheinAustausch table. String columns start as "" and their setters turn
    /// null into "", so the Equals checks never run on a null field.
    /// </summary>
    [Serializable]
			public class ExoEScheinAustausch : ExoBase {


			private string m_strEScheinID = "";
			private string m_strInhalt = "";
			private int m_iFlags;
			private string m_strEmpfaengerID = "";
			private string m_strExportPerson = "";
			private System.DateTime m_dtExportDate;

			/// <summary >
			/// This is an object for the Database-Table: EScheinAustausch
			/// Constructor which sets up the table name
			/// </summary >
			public ExoEScheinAustausch() {
        m_strTable = "EScheinAustausch";
			}


			/// <summary >
			/// This overrides the vSetData function
			/// </summary >
			public override void vSetData(ExoBase data) {
				// The base copy runs first so shared columns and state come from the source, then
				// the fields of this table are copied over them.
				base.vSetData(data);
				// A direct cast, so passing a record of any other type throws InvalidCastException
				// before any field of this table is copied.
				ExoEScheinAustausch v = (ExoEScheinAustausch) data;
				this.m_strEScheinID = v.m_strEScheinID;
				this.m_strInhalt = v.m_strInhalt;
				this.m_iFlags = v.m_iFlags;
				this.m_strEmpfaengerID = v.m_strEmpfaengerID;
				this.m_strExportPerson = v.m_strExportPerson;
				this.m_dtExportDate = v.m_dtExportDate;
			}



			/// <summary>
			/// returns an empty object
			/// </summary>
			/// <returns></returns>
			public override ExoBase pGetEmpty(){
				return new ExoEScheinAustausch();
			}



			/// <summary>
			/// table field for: STREScheinID
			/// </summary>
			public string strEScheinID {
				get { return this.m_strEScheinID; }
				set { 
					string strVal = value;
					if (strVal == null) strVal= "";
					// The modified flag is only ever set here, never cleared, so writing back the
					// same value leaves an already clean record clean.
					if (!this.m_strEScheinID.Equals( strVal )) {
						this.m_bModified = true;
					}
					this.m_strEScheinID = strVal; 
				}
			}
					
			/// <summary>
			/// table field for: STRInhalt
			/// </summary>
			public string strInhalt {
				get { return this.m_strInhalt; }
				set { 
					string strVal = value;
					if (strVal == null) strVal= "";
					if (!this.m_strInhalt.Equals( strVal )) {
						this.m_bModified = true;
					}
					this.m_strInhalt = strVal; 
				}
			}
					
			/// <summary>
			/// table field for: IFlags
			/// </summary>
			/// <remarks>
			/// Kennzeichen des Datensatzes:
			///1 = ist Autrag noch nicht uebertragen
			///2 = EScheine sind zwar uebertragen, aber Erfolg noch nicht bestaetigt.
			/// </remarks>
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
			/// table field for: STREmpfaengerID
			/// </summary>
			public string strEmpfaengerID {
				get { return this.m_strEmpfaengerID; }
				set { 
					string strVal = value;
					if (strVal == null) strVal= "";
					if (!this.m_strEmpfaengerID.Equals( strVal )) {
						this.m_bModified = true;
					}
					this.m_strEmpfaengerID = strVal; 
				}
			}
					
			/// <summary>
			/// table field for: STRExportPerson
			/// </summary>
			public string strExportPerson {
				get { return this.m_strExportPerson; }
				set { 
					string strVal = value;
					if (strVal == null) strVal= "";
					if (!this.m_strExportPerson.Equals( strVal )) {
						this.m_bModified = true;
					}
					this.m_strExportPerson = strVal; 
				}
			}
					
			/// <summary>
			/// table field for: DTExportDate
			/// </summary>
			public System.DateTime dtExportDate {
				get { return this.m_dtExportDate; }
				set { 
					if (!this.m_dtExportDate.Equals( value )) {
						// DateTime.Equals compares ticks only, so the same instant with a
						// different Kind still counts as unchanged.
						this.m_bModified = true;
					}
					this.m_dtExportDate = value; 
				}
			}

          		/// <summary>
          		/// This is an indexer - let you acess data in this way: Object["field"]
          		/// </summary>
          		public override string this[ string fieldname ] {
            		get{
              			// Field names match in any case: "iflags" and "IFLAGS" reach the same
              			// column. ToUpper uses the current culture.
              			fieldname = fieldname.ToUpper();
    		  		  if ("STRESCHEINID".Equals(fieldname))
              				return this.strEScheinID.ToString();
		  		  if ("STRINHALT".Equals(fieldname))
              				return this.strInhalt.ToString();
		  		  if ("IFLAGS".Equals(fieldname))
              				return this.iFlags.ToString();
		  		  if ("STREMPFAENGERID".Equals(fieldname))
              				return this.strEmpfaengerID.ToString();
		  		  if ("STREXPORTPERSON".Equals(fieldname))
              				return this.strExportPerson.ToString();
		  		  if ("DTEXPORTDATE".Equals(fieldname))
              				return this.dtExportDate.ToShortDateString();
                		return base[fieldname];
            		}

				set{
              			fieldname = fieldname.ToUpper();
					// The export date has no branch here, so a write to DTEXPORTDATE falls through
					// to the base indexer instead of this field.
					if ("STRESCHEINID".Equals(fieldname))
						this.strEScheinID = value;
					else if ("STRINHALT".Equals(fieldname))
						this.strInhalt = value;
					else if ("IFLAGS".Equals(fieldname))
						this.iFlags = Convert.ToInt32(value);
					else if ("STREMPFAENGERID".Equals(fieldname))
						this.strEmpfaengerID = value;
					else if ("STREXPORTPERSON".Equals(fieldname))
						this.strExportPerson = value;
					else 
                				base[fieldname] = value;
          			}
          		}
		}

}
