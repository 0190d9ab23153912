using System;


namespace BrareVan.ExchangeObjects {
    /// <summary>
    /// Record for the Fachkontrolle table. Its string setters turn null into "".
    /// </summary>
    [Serializable]
			public class ExoFachkontrolle : ExoBase {


			private int m_iFlags;
			private string m_strAddUser = "";
			private string m_strEditUser = "";
			private System.DateTime m_dtAddDate;
			private System.DateTime m_dtEditDate;
			private string m_strContent = "";

			/// <summary >
			/// This is an object for the Database-Table: Fachkontrolle
			/// Constructor which sets up the table name
			/// </summary >
			public ExoFachkontrolle() {
        m_strTable = "Fachkontrolle";
			}


			/// <summary >
			/// This overrides the vSetData function
			/// </summary >
			public override void vSetData(ExoBase data) {
				// The base copy runs first, then the add and edit users, dates, flags and content
				// are copied from the source.
				base.vSetData(data);
				ExoFachkontrolle v = (ExoFachkontrolle) data;
				this.m_iFlags = v.m_iFlags;
				this.m_strAddUser = v.m_strAddUser;
				this.m_strEditUser = v.m_strEditUser;
				this.m_dtAddDate = v.m_dtAddDate;
				this.m_dtEditDate = v.m_dtEditDate;
				this.m_strContent = v.m_strContent;
			}



			/// <summary>
			/// returns an empty object
			/// </summary>
			/// <returns></returns>
			public override ExoBase pGetEmpty(){
				return new ExoFachkontrolle();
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
			/// table field for: STRAddUser
			/// </summary>
			/// <remarks>
			/// Benutzer Kuerzel
			/// </remarks>
			public string strAddUser {
				get { return this.m_strAddUser; }
				set { 
					string strVal = value;
					if (strVal == null) strVal= "";
					if (!this.m_strAddUser.Equals( strVal )) {
						this.m_bModified = true;
					}
					this.m_strAddUser = strVal; 
				}
			}
					
			/// <summary>
			/// table field for: STREditUser
			/// </summary>
			public string strEditUser {
				get { return this.m_strEditUser; }
				set { 
					string strVal = value;
					if (strVal == null) strVal= "";
					if (!this.m_strEditUser.Equals( strVal )) {
						this.m_bModified = true;
					}
					this.m_strEditUser = strVal; 
				}
			}
					
			/// <summary>
			/// table field for: DTAddDate
			/// </summary>
			public System.DateTime dtAddDate {
				get { return this.m_dtAddDate; }
				set { 
					// Any difference in ticks marks the record modified, even if the short date
					// read by name stays the same.
					if (!this.m_dtAddDate.Equals( value )) {
						this.m_bModified = true;
					}
					this.m_dtAddDate = value; 
				}
			}
					
			/// <summary>
			/// table field for: DTEditDate
			/// </summary>
			public System.DateTime dtEditDate {
				get { return this.m_dtEditDate; }
				set { 
					if (!this.m_dtEditDate.Equals( value )) {
						this.m_bModified = true;
					}
					this.m_dtEditDate = value; 
				}
			}
					
			/// <summary>
			/// table field for: STRContent
			/// </summary>
			public string strContent {
				get { return this.m_strContent; }
				set { 
					string strVal = value;
					if (strVal == null) strVal= "";
					if (!this.m_strContent.Equals( strVal )) {
						this.m_bModified = true;
					}
					this.m_strContent = strVal; 
				}
			}

          		/// <summary>
          		/// This is an indexer - let you acess data in this way: Object["field"]
          		/// </summary>
          		public override string this[ string fieldname ] {
            		get{
              			fieldname = fieldname.ToUpper();
    		  		  // Checked in the order listed; the first name that matches returns, and
    		  		  // unknown names go to the base indexer.
    		  		  if ("IFLAGS".Equals(fieldname))
              				return this.iFlags.ToString();
		  		  if ("STRADDUSER".Equals(fieldname))
              				return this.strAddUser.ToString();
		  		  if ("STREDITUSER".Equals(fieldname))
              				return this.strEditUser.ToString();
		  		  if ("DTADDDATE".Equals(fieldname))
              				return this.dtAddDate.ToShortDateString();
		  		  if ("DTEDITDATE".Equals(fieldname))
              				return this.dtEditDate.ToShortDateString();
		  		  if ("STRCONTENT".Equals(fieldname))
              				return this.strContent.ToString();
                		return base[fieldname];
            		}

				set{
              			fieldname = fieldname.ToUpper();
					// DTADDDATE and DTEDITDATE have no branch, so the dates can be read by name
					// but writes to them fall through to the base indexer.
					if ("IFLAGS".Equals(fieldname))
						this.iFlags = Convert.ToInt32(value);
					else if ("STRADDUSER".Equals(fieldname))
						this.strAddUser = value;
					else if ("STREDITUSER".Equals(fieldname))
						this.strEditUser = value;
					else if ("STRCONTENT".Equals(fieldname))
						this.strContent = value;
					else 
                				base[fieldname] = value;
          			}
          		}
		}

}
