using System;


namespace BrareVan.ExchangeObjects {
    /// <summary>
    /// Record for the Files table. Its string setters have no null guard, so storing null makes the
    /// next write throw.
    /// </summary>
    [Serializable]
			public class ExoFiles : ExoBase {


			private System.DateTime m_dtDateAdd;
			private string m_strUserAdd = "";
			private string m_strBriefingID = "";
			private string m_strFilename = "";
			private string m_strPath = "";

			/// <summary >
			/// This is an object for the Database-Table: Files
			/// Constructor which sets up the table name
			/// </summary >
			public ExoFiles() {
        m_strTable = "Files";
			}


			/// <summary >
			/// This overrides the vSetData function
			/// </summary >
			public override void vSetData(ExoBase data) {
				// The base copy runs first, then the add date, user, briefing ID, file name and
				// path are copied as plain assignments.
				base.vSetData(data);
				ExoFiles v = (ExoFiles) data;
				this.m_dtDateAdd = v.m_dtDateAdd;
				this.m_strUserAdd = v.m_strUserAdd;
				this.m_strBriefingID = v.m_strBriefingID;
				this.m_strFilename = v.m_strFilename;
				this.m_strPath = v.m_strPath;
			}



			/// <summary>
			/// returns an empty object
			/// </summary>
			/// <returns></returns>
			public override ExoBase pGetEmpty(){
				return new ExoFiles();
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
			/// table field for: STRUserAdd
			/// </summary>
			public string strUserAdd {
				get { return this.m_strUserAdd; }
				set { 
					// The static comparison also handles a field that holds null from an earlier write.
					if (!string.Equals( this.m_strUserAdd, value )) {
						this.m_bModified = true;
					}
					this.m_strUserAdd = value; 
				}
			}
					
			/// <summary>
			/// table field for: STRBriefingID
			/// </summary>
			public string strBriefingID {
				get { return this.m_strBriefingID; }
				set { 
					if (!string.Equals( this.m_strBriefingID, value )) {
						this.m_bModified = true;
					}
					this.m_strBriefingID = value; 
				}
			}
					
			/// <summary>
			/// table field for: STRFilename
			/// </summary>
			public string strFilename {
				get { return this.m_strFilename; }
				set { 
					if (!string.Equals( this.m_strFilename, value )) {
						this.m_bModified = true;
					}
					this.m_strFilename = value; 
				}
			}
					
			/// <summary>
			/// table field for: STRpath
			/// </summary>
			public string strPath {
				get { return this.m_strPath; }
				set { 
					if (!string.Equals( this.m_strPath, value )) {
						this.m_bModified = true;
					}
					this.m_strPath = value; 
				}
			}

          		/// <summary>
          		/// This is an indexer - let you acess data in this way: Object["field"]
          		/// </summary>
          		public override string this[ string fieldname ] {
            		get{
              			fieldname = fieldname.ToUpper();
    		  		  if ("DTDATEADD".Equals(fieldname))
              				return this.dtDateAdd.ToShortDateString();
		  		  if ("STRUSERADD".Equals(fieldname))
              				return this.strUserAdd;
		  		  if ("STRBRIEFINGID".Equals(fieldname))
              				return this.strBriefingID;
		  		  if ("STRFILENAME".Equals(fieldname))
              				return this.strFilename;
		  		  if ("STRPATH".Equals(fieldname))
              				return this.strPath;
                		return base[fieldname];
            		}

				set{
              			fieldname = fieldname.ToUpper();
					// DTDATEADD can be read by name but has no branch here, so a write to it goes
					// to the base indexer.
					if ("STRUSERADD".Equals(fieldname))
						this.strUserAdd = value;
					else if ("STRBRIEFINGID".Equals(fieldname))
						this.strBriefingID = value;
					else if ("STRFILENAME".Equals(fieldname))
						this.strFilename = value;
					else if ("STRPATH".Equals(fieldname))
						this.strPath = value;
					else 
                				base[fieldname] = value;
          			}
          		}
		}

}
