using System;


namespace BrareVan.ExchangeObjects {
    /// <summary>
    /// Record for the Files2 table, which holds a file or folder together with its content as a
    /// byte array.
    /// </summary>
    [Serializable]
			public class ExoFiles2 : ExoBase {


			private string m_strRefID = "";
			private string m_strRefTable = "";
			private string m_strPath = "";
			private int m_iFlags;
			private string m_strName = "";
			private byte[] m_blobContent;
			private int m_iTyp;
			private string m_strParentHash = "";
			private string m_strParentPath = "";
			private string m_strUserEdit = "";
			private string m_strUserAdd = "";
			private System.DateTime m_dtDateAdd;
			private System.DateTime m_dtDateEdit;

			/// <summary >
			/// This is an object for the Database-Table: Files2
			/// Constructor which sets up the table name
			/// </summary >
			public ExoFiles2() {
        m_strTable = "Files2";
			}


			/// <summary >
			/// This overrides the vSetData function
			/// </summary >
			public override void vSetData(ExoBase data) {
				base.vSetData(data);
				// The base copy runs first, then the columns of this table are copied from the
				// source.
				ExoFiles2 v = (ExoFiles2) data;
				this.m_strRefID = v.m_strRefID;
				this.m_strRefTable = v.m_strRefTable;
				this.m_strPath = v.m_strPath;
				this.m_iFlags = v.m_iFlags;
				this.m_strName = v.m_strName;
				// The content bytes are cloned, so changing the copy's array later does not change
				// the source record.
				if (v.m_blobContent != null) this.m_blobContent = (byte[])v.m_blobContent.Clone();
				else this.m_blobContent = null;
				this.m_iTyp = v.m_iTyp;
				this.m_strParentHash = v.m_strParentHash;
				this.m_strParentPath = v.m_strParentPath;
				this.m_strUserEdit = v.m_strUserEdit;
				this.m_strUserAdd = v.m_strUserAdd;
				this.m_dtDateAdd = v.m_dtDateAdd;
				this.m_dtDateEdit = v.m_dtDateEdit;
			}



			/// <summary>
			/// returns an empty object
			/// </summary>
			/// <returns></returns>
			public override ExoBase pGetEmpty(){
				return new ExoFiles2();
			}



			/// <summary>
			/// table field for: STRRefID
			/// </summary>
			public string strRefID {
				get { return this.m_strRefID; }
				set { 
					string strVal = value;
					if (strVal == null) strVal= "";
					if (!this.m_strRefID.Equals( strVal )) {
						this.m_bModified = true;
					}
					this.m_strRefID = strVal; 
				}
			}
					
			/// <summary>
			/// table field for: STRRefTable
			/// </summary>
			public string strRefTable {
				get { return this.m_strRefTable; }
				set { 
					string strVal = value;
					if (strVal == null) strVal= "";
					if (!this.m_strRefTable.Equals( strVal )) {
						this.m_bModified = true;
					}
					this.m_strRefTable = strVal; 
				}
			}
					
			/// <summary>
			/// table field for: STRPath
			/// </summary>
			/// <remarks>
			/// Pfad zum Verzeichnis der Datei
			/// Darf nicht leer sein
			/// </remarks>
			public string strPath {
				get { return this.m_strPath; }
				set { 
					string strVal = value;
					if (strVal == null) strVal= "";
					if (!this.m_strPath.Equals( strVal )) {
						this.m_bModified = true;
					}
					this.m_strPath = strVal; 
				}
			}
					
			/// <summary>
			/// table field for: IFlags
			/// </summary>
			/// <remarks>
			/// Status des Datensatzes:
			///0 = Datei EXPORTIEREN
			///1 = Datei IMPORTIEREN
			///2 = Datei wird spaeter uebertragen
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
			/// table field for: STRName
			/// </summary>
			public string strName {
				get { return this.m_strName; }
				set { 
					string strVal = value;
					if (strVal == null) strVal= "";
					if (!this.m_strName.Equals( strVal )) {
						this.m_bModified = true;
					}
					this.m_strName = strVal; 
				}
			}
					
			/// <summary>
			/// table field for: BLOBContent
			/// </summary>
			public byte[] blobContent{
				get { return this.m_blobContent; }
				set { 
					// With no content yet, only a non-null value counts as a change.
					if (this.m_blobContent == null) {
						if (value != null) {
							this.m_bModified = true;
						}
					} else {
						// Arrays are compared by reference, so a new array with the same bytes
						// still marks the record modified. Setting null over existing content also
						// marks it.
						if (!this.m_blobContent.Equals(value)) {
							this.m_bModified = true;
						}
					}
					// The caller's array is stored as it is, so later changes to that array change
					// this record without marking it modified.
					this.m_blobContent = value; 
				}
			}

			/// <summary>
			/// table field for: ITyp
			/// </summary>
			/// <remarks>
			/// Typ des Datensatzes:
			///0 = Datei
			///1 = Ordner
			/// </remarks>
			public int iTyp {
				get { return this.m_iTyp; }
				set { 
					// The remarks use 0 for a file and 1 for a folder; other values are stored
					// without a check.
					if (!this.m_iTyp.Equals( value )) {
						this.m_bModified = true;
					}
					this.m_iTyp = value; 
				}
			}
					
			/// <summary>
			/// table field for: STRParentHash
			/// </summary>
			/// <remarks>
			/// leer bei ITyp==1
			///sonst Hash-Eintrag des uebergeordneten Records (STRXID)
			/// </remarks>
			public string strParentHash {
				get { return this.m_strParentHash; }
				set { 
					string strVal = value;
					if (strVal == null) strVal= "";
					if (!this.m_strParentHash.Equals( strVal )) {
						this.m_bModified = true;
					}
					this.m_strParentHash = strVal; 
				}
			}
					
			/// <summary>
			/// table field for: STRParentPath
			/// </summary>
			/// <remarks>
			/// leer bei ITyp==1 da dort strPath gefüllt ist
			///sonst String des Verzeichnis-Pfades im Ordner den dieser Record
			///beschreibt (Abschluss mit Trennzeichen)
			/// </remarks>
			public string strParentPath {
				get { return this.m_strParentPath; }
				set { 
					string strVal = value;
					if (strVal == null) strVal= "";
					if (!this.m_strParentPath.Equals( strVal )) {
						this.m_bModified = true;
					}
					this.m_strParentPath = strVal; 
				}
			}
					
			/// <summary>
			/// table field for: STRUserEdit
			/// </summary>
			/// <remarks>
			/// Benutzer, welcher die letzte Änderung an der Datei/Ordner
			///vorgenommen hat (Kuerzel)
			/// </remarks>
			public string strUserEdit {
				get { return this.m_strUserEdit; }
				set { 
					string strVal = value;
					if (strVal == null) strVal= "";
					if (!this.m_strUserEdit.Equals( strVal )) {
						this.m_bModified = true;
					}
					this.m_strUserEdit = strVal; 
				}
			}
					
			/// <summary>
			/// table field for: STRUserAdd
			/// </summary>
			/// <remarks>
			/// Benutzer, welcher die Datei/Ordner dem System hinzugefuegt hat
			///(Kuerzel)
			/// </remarks>
			public string strUserAdd {
				get { return this.m_strUserAdd; }
				set { 
					string strVal = value;
					if (strVal == null) strVal= "";
					if (!this.m_strUserAdd.Equals( strVal )) {
						this.m_bModified = true;
					}
					this.m_strUserAdd = strVal; 
				}
			}
					
			/// <summary>
			/// table field for: DTDateAdd
			/// </summary>
			public System.DateTime dtDateAdd {
				get { return this.m_dtDateAdd; }
				set { 
					if (!this.m_dtDateAdd.Equals( value )) {
						this.m_bModified = true;
					}
					this.m_dtDateAdd = value; 
				}
			}
					
			/// <summary>
			/// table field for: DTDateEdit
			/// </summary>
			public System.DateTime dtDateEdit {
				get { return this.m_dtDateEdit; }
				set { 
					if (!this.m_dtDateEdit.Equals( value )) {
						this.m_bModified = true;
					}
					this.m_dtDateEdit = value; 
				}
			}

          		/// <summary>
          		/// This is an indexer - let you acess data in this way: Object["field"]
          		/// </summary>
          		public override string this[ string fieldname ] {
            		get{
              			// A null field name throws NullReferenceException here.
              			fieldname = fieldname.ToUpper();
    		  		  if ("STRREFID".Equals(fieldname))
              				return this.strRefID.ToString();
		  		  if ("STRREFTABLE".Equals(fieldname))
              				return this.strRefTable.ToString();
		  		  if ("STRPATH".Equals(fieldname))
              				return this.strPath.ToString();
		  		  if ("IFLAGS".Equals(fieldname))
              				return this.iFlags.ToString();
		  		  if ("STRNAME".Equals(fieldname))
              				return this.strName.ToString();
		  		  if ("BLOBCONTENT".Equals(fieldname))
              				return this.blobContent == null ? "" : Convert.ToBase64String(this.blobContent);
		  		  if ("ITYP".Equals(fieldname))
              				return this.iTyp.ToString();
		  		  if ("STRPARENTHASH".Equals(fieldname))
              				return this.strParentHash.ToString();
		  		  if ("STRPARENTPATH".Equals(fieldname))
              				return this.strParentPath.ToString();
		  		  if ("STRUSEREDIT".Equals(fieldname))
              				return this.strUserEdit.ToString();
		  		  if ("STRUSERADD".Equals(fieldname))
              				return this.strUserAdd.ToString();
		  		  if ("DTDATEADD".Equals(fieldname))
              				return this.dtDateAdd.ToShortDateString();
		  		  if ("DTDATEEDIT".Equals(fieldname))
              				return this.dtDateEdit.ToShortDateString();
                		return base[fieldname];
            		}

				set{
              			fieldname = fieldname.ToUpper();
					// BLOBCONTENT and the two dates have no branch here, so writing them by name
					// goes to the base indexer.
					if ("STRREFID".Equals(fieldname))
						this.strRefID = value;
					else if ("STRREFTABLE".Equals(fieldname))
						this.strRefTable = value;
					else if ("STRPATH".Equals(fieldname))
						this.strPath = value;
					else if ("IFLAGS".Equals(fieldname))
						this.iFlags = Convert.ToInt32(value);
					else if ("STRNAME".Equals(fieldname))
						this.strName = value;
					else if ("ITYP".Equals(fieldname))
						this.iTyp = Convert.ToInt32(value);
					else if ("STRPARENTHASH".Equals(fieldname))
						this.strParentHash = value;
					else if ("STRPARENTPATH".Equals(fieldname))
						this.strParentPath = value;
					else if ("STRUSEREDIT".Equals(fieldname))
						this.strUserEdit = value;
					else if ("STRUSERADD".Equals(fieldname))
						this.strUserAdd = value;
					else 
                				base[fieldname] = value;
          			}
          		}

		/// <summary>
		/// gets or sets the iFlags bit 0x01
		/// indicating that the file is to be copied to the database
		/// </summary>
		public bool bIsCopyToDB { 
			// Reads bit 0x01 only; the other bits in iFlags have no effect on the result.
			get {return((this.iFlags & 0x01) > 0);}
			set{ 
				// Sets or clears only bit 0x01 and keeps the other bits. The write goes through
				// iFlags, so the record is marked modified only when the value really changes. For
				// example, 2 becomes 3 when set, and 3 becomes 2 when cleared.
				if (value) this.iFlags |= 0x01;
				else this.iFlags &= ~0x01;
			}
		}
		}

}
