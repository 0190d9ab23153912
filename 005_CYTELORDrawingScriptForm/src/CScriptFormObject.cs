/*
 * Models one element of a script form page (text, rectangle, line, bitmap, check or radio field,
 * page number or list marker) with its geometry, style bits, database binding and marking state.
 * Most on/off options live as bits of the single integer m_iFlags: the bIs... properties each set
 * or clear one bit, and pFont reads and writes four of them. bSave and bLoad write and read the
 * full definition as an SSO holding one named SSA per attribute, leaving out default values, while
 * bSaveData and bLoadData carry only the entered text and check state. Drawing starts in vCreate,
 * which lets a paint event cancel it, and vDrawObject then dispatches by type to the
 * CScriptDrawClass, always setting its CurrentObject first. Hit tests read rctLastDrawPosition,
 * which this class only reads and never sets.
 */
using CYTELOR.Drawing.ScriptForm.DrawElemente;
using CYTELOR.IO.ScriptSave;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace CYTELOR.Drawing.ScriptForm
{
    public class CScriptFormObject
    {
        #region enums

        /// <summary>
        /// Each member is a distinct power of two, so several options combine in m_iFlags; the
        /// whole integer is saved as BooleanSettings, so renumbering a member changes the meaning
        /// of stored forms.
        /// </summary>
        [Flags]
        private enum FLAGS
        {
            None = 0,
            DrawRound = 1,
            Bold = 2,
            Editable = 4,
            HCenter = 8,
            VCenter = 16,
            Top = 32,
            LineInvisible = 64,
            Italic = 128,
            Right = 256,
            Strikeout = 512,
            Underline = 1024,
            MultiCheck = 2048,
            NoUnderline = 4096,
            ObjectInvisibleAtPrint = 8192,
            Blockset = 16384,
            IsLayout = 32768
        }

        public enum Subtype
        {
            None = 0,
            Special = 1
        }

        #endregion enums

        #region Variablen

        /// <summary>
        /// Saved as its integer value under "Objecttype" and cast back on load, so the numbers must
        /// stay stable; vDrawObject dispatches on it.
        /// </summary>
        public enum objecttype
        {
            NONE = 0x00000000,
            TEXT = 0x00000001,
            RECT = 0x00000002,
            LINE = 0x00000003,
            BITMAP = 0x00000004,
            DATE = 0x00000005,
            PAGENUMBER = 0x00000006,
            HEADERIMPORT = 0x00000007,
            SC_SCRIPT_FORM_MARKABLE = 0x00000008,
            SC_FORMATED_TEXT = 0x00000009,
            SC_GUI_ELEMENT = 0x0000000A,
            LISTMARKER = 0x0000000B
        };

        /// <summary>
        /// Written under "iBarcodeType" only when it differs from AppDefault, so an object loaded
        /// without that attribute keeps its current value.
        /// </summary>
        public enum BarcodeType
        {
            AppDefault = 0,
            ControlNumber = 1,
            Barcode = 2,
            QRCode = 3
        }

        /// <summary>
        /// Passed as the version to every SSO built by bSave and bSaveData.
        /// </summary>
        private const string FormObject_VERSION = "1.0";
        /// <summary>
        /// These names are the SSA keys written by bSave and matched by bLoad; changing one makes
        /// attributes already stored under the old name unreadable.
        /// </summary>
        private const string SSA_OBJECTTYPE = "Objecttype";
        private const string SSA_POSITION = "Position";
        private const string SSA_SIZE = "Size";
        private const string SSA_TEXT = "Text";
        private const string SSA_BOOLEANSETTINGS = "BooleanSettings";
        private const string SSA_DATABASE = "Database";
        private const string SSA_FONT = "Font";
        private const string SSA_MARKSETTINGS = "MarkSettings";
        private const string SSA_TABULATOR = "Tabulator";
        private const string SSA_FGCOLOR = "FgColor";
        private const string SSA_ACTIVATOR = "Activator";
        private const string SSA_COMBINE = "Combine";
        private const string SSA_LINESIZE = "Linesize";
        private const string SSA_BITMAPSIZE = "Bitmapsize";
        private const string SSA_PULLDOWNMENU = "Pulldownmenu";
        private const string SSA_EMBEDDEDFILE = "EmbeddedFile";
        private const string SSA_FORMAT = "Format";
        private const string SSA_HELPTEXT = "Helptext";
        private const string SSA_REQUIREDTEXT = "RequiredText";
        private const string SSA_BKCOLOR = "BkColor";
        private const string SSA_MAXCOUNT = "Maxcount";

        private objecttype m_iObjecttype;
        /// <summary>
        /// Secondary type number; bLoad accepts it as a second Objecttype parameter or as a Subtype
        /// attribute, and bSave writes it only as Subtype and only when non-zero.
        /// </summary>
        private int m_iObjecttype2;
        private PointF m_ptPosition;
        private SizeF m_szSize;
        /// <summary>
        /// Bitmask of FLAGS values; bLoad resets it to 0 before reading, so a definition without
        /// BooleanSettings ends up with every option off.
        /// </summary>
        private int m_iFlags;
        /// <summary>
        /// Height in points, since the pFont setter stores Font.SizeInPoints here.
        /// </summary>
        private float m_fFontheight;
        /// <summary>
        /// Owning page, set through vSetParent; vDrawText reads its page size whenever width or
        /// height is negative, so it must be set before such an object is drawn.
        /// </summary>
        private CScriptFormPage m_pParent;
        private bool m_bMarkable;
        private bool m_bChecked;
        /// <summary>
        /// bLoad sets this and m_bChecked from the same value, but bSave writes only this one, so
        /// the current check state is persisted only through bSaveData.
        /// </summary>
        private bool m_bInitialChecked;
        private int m_iDatabaseindex;
        private bool m_bAktivator;
        private int m_iCombinegroup;
        /// <summary>
        /// Raw bytes of the image file, filled by vSetBitmap or by an EmbeddedFile attribute;
        /// whenever non-null, bSave embeds them.
        /// </summary>
        private byte[] m_pBitmap;
        private int m_iMaxSigncount;
        private SelectPointList m_pSelectPointList;
        private SettingsPoint m_pSettingsPoint;
        private bool m_bTextPosRecalced;

        /// <summary>
        /// Database field name; empty means the object is unbound, which also makes bSave keep its
        /// text when withData is false.
        /// </summary>
        private string m_strDBID = "";
        public BarcodeType iBarcodeType { get; set; }

        internal int iObjecttype2
        {
            get { return m_iObjecttype2; }
            set { m_iObjecttype2 = value; }
        }

        private string m_strText = "";
        private string m_strFontname = "";
        /// <summary>
        /// -1 means no group; vDrawMarkable builds a radio button only for groups above 0.
        /// </summary>
        private int m_iMarkablegroup = -1;
        /// <summary>
        /// -1 means no tab index, and bSave writes Tabulator only for other values.
        /// </summary>
        private int m_iTabulator = -1;

        /// <summary>
        /// Serves as the mark identifier whenever m_strMarkKennung is empty.
        /// </summary>
        private int m_iPosInGroup = -1;
        /// <summary>
        /// When empty, bIsKennung and strGetMarkKennung use m_iPosInGroup as text instead.
        /// </summary>
        private string m_strMarkKennung = "";
        /// <summary>
        /// bSave omits the colours while they equal these defaults, so a loaded object without
        /// FgColor or BkColor keeps black and white.
        /// </summary>
        private Color m_colFgColor = Color.Black;
        private Color m_colBkColor = Color.White;
        private string m_strActivateAttachment = "";
        private string m_strActivateAttachmentID = "";
        /// <summary>
        /// Saved only when it differs from 1.
        /// </summary>
        private int m_iLinesize = 1;

        internal SettingsPoint pSettingsPoint
        {
            get { return m_pSettingsPoint; }
            set { m_pSettingsPoint = value; }
        }

        /// <summary>
        /// Written as BitmapSize only when either coordinate is non-zero.
        /// </summary>
        private PointF m_ptBitmapSize;
        public bool bLock { get; set; }

        public PointF ptBitmapSize
        {
            get { return m_ptBitmapSize; }
            set { m_ptBitmapSize = value; }
        }

        public bool bHideObject { get; set; }
        private List<string> m_straPulldownentries = new List<string>();
        private string m_strFormat = "";
        private string m_strHelpText = "";
        private string m_strRequiredText = "";
        /// <summary>
        /// Stays Empty until set through rctLastDrawPosition; bIsUnderPoint and bIntersectsWithRect
        /// compare against it.
        /// </summary>
        private RectangleF m_rctLastDrawPosition = RectangleF.Empty;

        #region getter setter

        public List<string> straPulldownentries
        {
            get { return m_straPulldownentries; }
            set { m_straPulldownentries = value; }
        }

        public int iMarkablegroup
        {
            get { return m_iMarkablegroup; }
            set { m_iMarkablegroup = value; }
        }

        public int iPosInGroup
        {
            get { return m_iPosInGroup; }
            set { m_iPosInGroup = value; }
        }

        public bool bIsInitialChecked
        {
            get { return m_bInitialChecked; }
            set { m_bInitialChecked = value; }
        }

        public string strActivateAttachmentID
        {
            get { return m_strActivateAttachmentID; }
            set { m_strActivateAttachmentID = value; }
        }

        public string strActivateAttachment
        {
            get { return m_strActivateAttachment; }
            set { m_strActivateAttachment = value; }
        }

        public bool bIsAktivator
        {
            get { return m_bAktivator; }
            set { m_bAktivator = value; }
        }

        public int iTabindex
        {
            get { return m_iTabulator; }
            set { m_iTabulator = value; }
        }

        public int iMaxSigncount
        {
            get { return m_iMaxSigncount; }
            set { m_iMaxSigncount = value; }
        }

        public string strFormat
        {
            get { return m_strFormat; }
            set { m_strFormat = value; }
        }

        public int iDatabaseindex
        {
            get { return m_iDatabaseindex; }
            set { m_iDatabaseindex = value; }
        }

        public string strRequiredText
        {
            get { return m_strRequiredText; }
            set { m_strRequiredText = value; }
        }

        public string strHelpText
        {
            get { return m_strHelpText; }
            set { m_strHelpText = value; }
        }

        public string strDBID
        {
            get { return m_strDBID; }
            set { m_strDBID = value; }
        }

        /// <summary>
        /// Has the position for the text been calculated
        /// </summary>
        public bool bTextPosRecalced
        {
            get { return m_bTextPosRecalced; }
            set { m_bTextPosRecalced = value; }
        }

        public float fFontheight
        {
            get { return m_fFontheight; }
            set { m_fFontheight = value; }
        }

        public SelectPointList pSelectPointList
        {
            get { return m_pSelectPointList; }
            set { m_pSelectPointList = value; }
        }

        public string strFontname
        {
            get { return m_strFontname; }
            set { m_strFontname = value; }
        }

        /// <summary>
        /// Is the current object type a RECT
        /// </summary>
        public bool bIsRect
        {
            get { return (m_iObjecttype == objecttype.RECT); }
        }

        /// <summary>
        /// Is the current object type a line
        /// </summary>
        public bool bIsLine
        {
            get { return (m_iObjecttype == objecttype.LINE); }
        }

        #endregion getter setter

        /// <summary>
        /// Each new instance gets a fresh GUID string; bLoad replaces it with the stored ID, and
        /// vFill, vDrawRect and vDrawMarkable pass it to the draw class to tie edit fields to this
        /// object.
        /// </summary>
        private string m_strID = Guid.NewGuid().ToString();


        public string strID
        {
            get { return m_strID; }
            set { m_strID = value; }  //needed for deserializer, shouldn't be used otherwise
        }

        #endregion Variablen

        #region Font

        /// <summary>
        /// Is the current object a list marker
        /// </summary>
        public bool bIsTypeListmarker
        {
            get
            {
                return m_iObjecttype == objecttype.LISTMARKER;
            }
        }

        public bool bIsTypePagenumber
        {
            get
            {
                return m_iObjecttype == objecttype.PAGENUMBER;
            }
        }

        /// <summary>
        /// Der Font für diese Klasse
        /// </summary>
        public Font pFont
        {
            // Builds a new Font on every call from the name, height and the four style bits; for
            // example Bold and Underline bits give FontStyle.Bold | FontStyle.Underline. The
            // caller owns the returned Font and should dispose it.
            get
            {
                FontStyle newstyles = FontStyle.Regular;
                if (bIsBold)
                    newstyles |= FontStyle.Bold;
                if (bIsItalic)
                    newstyles |= FontStyle.Italic;
                if (bIsStrikeout)
                    newstyles |= FontStyle.Strikeout;
                if (bIsUnderline)
                    newstyles |= FontStyle.Underline;

                return new Font(m_strFontname, m_fFontheight, newstyles);
            }

            // Copies the four style bits and SizeInPoints, so a font measured in pixels is stored
            // converted to points; the Font itself is not kept.
            set
            {
                bIsBold = value.Bold;
                bIsItalic = value.Italic;
                bIsStrikeout = value.Strikeout;
                bIsUnderline = value.Underline;

                m_fFontheight = value.SizeInPoints;
                m_strFontname = value.Name;
            }
        }

        #endregion Font



        #region GetterSetter

        public PointF Position
        {
            get { return m_ptPosition; }
            set { m_ptPosition = value; }
        }

        public SizeF Size
        {
            get { return m_szSize; }
            set { m_szSize = value; }
        }

        #region Flags

        /// <summary>
        /// Like every flag property here, the getter tests one bit and the setter sets or clears
        /// only that bit, leaving the other options in m_iFlags untouched.
        /// </summary>
        public bool bIsRight
        {
            get { return (m_iFlags & (int)FLAGS.Right) > 0; }
            set { if (value) m_iFlags |= (int)FLAGS.Right; else m_iFlags &= ~(int)FLAGS.Right; }
        }

        public bool bIsHCenter
        {
            get { return (m_iFlags & (int)FLAGS.HCenter) > 0; }
            set { if (value) m_iFlags |= (int)FLAGS.HCenter; else m_iFlags &= ~(int)FLAGS.HCenter; }
        }

        public bool bIsLayout
        {
            get { return (m_iFlags & (int)FLAGS.IsLayout) > 0; }
            set { if (value) m_iFlags |= (int)FLAGS.IsLayout; else m_iFlags &= ~(int)FLAGS.IsLayout; }
        }

        public bool bIsVCenter
        {
            get { return (m_iFlags & (int)FLAGS.VCenter) > 0; }
            set { if (value) m_iFlags |= (int)FLAGS.VCenter; else m_iFlags &= ~(int)FLAGS.VCenter; }
        }

        public bool bIsBlockset
        {
            get { return (m_iFlags & (int)FLAGS.Blockset) > 0; }
            set { if (value) m_iFlags |= (int)FLAGS.Blockset; else m_iFlags &= ~(int)FLAGS.Blockset; }
        }

        public int iLinesize
        {
            get { return m_iLinesize; }
            set { m_iLinesize = value; }
        }

        public bool bIsLeft
        {
            get { return (m_iFlags & (int)FLAGS.None) == 0; }
            set { if (value) m_iFlags &= ~(int)FLAGS.None; }
        }

        #endregion Flags

        /// <summary>
        /// Getter/Setter für den Text der im Objekt steht
        /// </summary>
        public string Text
        {
            get { return m_strText; }
            set { m_strText = value; }
        }

        public Color ForegroundColor
        {
            get { return m_colFgColor; }
            set { m_colFgColor = value; }
        }

        public Color BackgroundColor
        {
            get { return m_colBkColor; }
            set { m_colBkColor = value; }
        }

        /// <summary>
        /// Getter/Setter für den Objekttyp dieser Klasse
        /// </summary>
        public objecttype iObjecttype
        {
            get { return m_iObjecttype; }
            set { m_iObjecttype = value; }
        }

        /// <summary>
        /// Getter/Setter für die Position in der das Objekt zuletzt gezeichnet wurde
        /// </summary>
        internal RectangleF rctLastDrawPosition
        {
            get { return m_rctLastDrawPosition; }
            set { m_rctLastDrawPosition = value; }
        }

        #region TestFuncs

        #region UnderPoint

        /// <summary>
        /// Check if the point is lying on the object.
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        internal bool bIsUnderPoint(int x, int y)
        {
            // Locked objects are never hit, so they cannot be picked.
            if (bLock == true) return false;
            Point point = new Point(x, y);
            // For lines the draw rectangle is read as start (X, Y) and end (Right, Bottom), with
            // 10x10 grab squares centred on start, end and midpoint. Example: X=100, Y=50, width
            // 40, height 20 gives squares at (95,45), (135,65) and (115,55).
            if (m_iObjecttype == objecttype.LINE)
            {
                RectangleF rctlocal = new RectangleF(rctLastDrawPosition.X - 5.0f, rctLastDrawPosition.Y - 5.0f, 10, 10);
                if (rctlocal.Contains(point)) return true;

                rctlocal = new RectangleF(rctLastDrawPosition.Right - 5.0f, rctLastDrawPosition.Bottom - 5.0f, 10, 10);
                if (rctlocal.Contains(point)) return true;

                rctlocal = new RectangleF(((rctLastDrawPosition.Right - rctLastDrawPosition.X) / 2) + rctLastDrawPosition.X - 5.0f, ((rctLastDrawPosition.Bottom - rctLastDrawPosition.Y) / 2) + rctLastDrawPosition.Y - 5.0f, 10, 10);
                if (rctlocal.Contains(point)) return true;
            }

            // Every type, lines included, also counts as hit anywhere inside the whole last draw
            // rectangle.
            if (m_rctLastDrawPosition.Contains(point))
                return true;

            return false;
        }

        #endregion UnderPoint

        #region Intersect

        /// <summary>
        /// Check if the rect lies on the object.
        /// </summary>
        /// <param name="rect"></param>
        /// <returns></returns>
        internal bool bIntersectsWithRect(RectangleF rect)
        {
            if (bLock == true) return false;
            if (m_iObjecttype == objecttype.LINE)
            {
                RectangleF rctlocal = new RectangleF(rctLastDrawPosition.X - 5.0f, rctLastDrawPosition.Y - 5.0f, 10, 10);
                if (rect.IntersectsWith(rctlocal)) return true;

                rctlocal = new RectangleF(rctLastDrawPosition.Right - 5.0f, rctLastDrawPosition.Bottom - 5.0f, 10, 10);
                if (rect.IntersectsWith(rctlocal)) return true;

                rctlocal = new RectangleF(((rctLastDrawPosition.Right - rctLastDrawPosition.X) / 2) + rctLastDrawPosition.X - 5.0f, ((rctLastDrawPosition.Bottom - rctLastDrawPosition.Y) / 2) + rctLastDrawPosition.Y - 5.0f, 10, 10);
                if (rect.IntersectsWith(rctlocal)) return true;
            }
            return rect.IntersectsWith(rctLastDrawPosition);
        }

        #endregion Intersect

        #region setter

        /*
         * fügt daten zu einem textobjekt
         */

        public void vSetData(string name, string data, string subname, bool check)
        {
            if (bIsName(name))
            {
                if (bIsMarkable)
                {
                    if (bIsKennung(subname))
                    {
                        vSetCheck(check);
                    }
                }
                else
                {
                    Text = data;
                    vSetBitmap();
                }
            }
        }

        /*
         * tries to set the bitmap
         */

        public void vSetBitmap()
        {
            if (m_iObjecttype == objecttype.BITMAP)
            {
                try
                {
                    if (Path.IsPathRooted(Text))
                    {
                        m_pBitmap = File.ReadAllBytes(Text);
                        using (MemoryStream pMemStream = new MemoryStream(m_pBitmap))
                        {
                            if (Image.FromStream(pMemStream) == null)
                            {
                                m_pBitmap = null;
                                Text = "";
                            }
                        }
                    }
                    else
                    {
                        m_pBitmap = CYTELOR.IO.Files.Files.pLoadFile(Text);
                    }
                }
                catch
                {
                    m_pBitmap = null;
                    Text = "";
                }
            }
        }

        /*
         * testet ob es die gesuchte bezeichnung[hd_vorname] der datenbank ist
         */

        public bool bIsName(string name)
        {
            name = name.Trim();
            name = name.ToUpper();
            return m_strDBID.Trim().ToUpper().Equals(name);
        }

        /*
         * ist es ein markierbares objekt eine bestimmte bezeichnung[ls1]
         */

        public bool bIsKennung(string kenn)
        {
            if (!bIsMarkable) return false;
            kenn = kenn.Trim();
            kenn = kenn.ToUpper();
            string strcomp = m_strMarkKennung;
            if (strcomp == string.Empty)
                strcomp = m_iPosInGroup.ToString();
            strcomp = strcomp.Trim();
            strcomp = strcomp.ToUpper();
            return strcomp.Equals(kenn);
        }

        #endregion setter

        #endregion TestFuncs

        #region IO

        /// <summary>
        /// Appends one SSO named "ScriptFormObject" to o and always returns true. Objecttype, ID,
        /// Position and Size are always written; every other attribute only when it differs from
        /// its default, which is why bLoad leaves fields unchanged when an attribute is absent.
        /// </summary>
        public bool bSave(ref SSO o, bool withData = true)
        {
            SSO sso = new SSO("ScriptFormObject", FormObject_VERSION);
            SSA ssa = new SSA(SSA_OBJECTTYPE);
            ssa.vAdd((int)iObjecttype);
            sso.vAdd(ssa);

            if (iObjecttype2 != 0)
            {
                ssa = new SSA("Subtype");
                ssa.vAdd(iObjecttype2);
                sso.vAdd(ssa);
            }

            if (iBarcodeType != BarcodeType.AppDefault)
            {
                ssa = new SSA("iBarcodeType");
                ssa.vAdd((int)iBarcodeType);
                sso.vAdd(ssa);
            }

            ssa = new SSA("ID");
            ssa.vAdd(m_strID);
            sso.vAdd(ssa);

            ssa = new SSA(SSA_POSITION);
            ssa.vAdd(m_ptPosition.X);
            ssa.vAdd(m_ptPosition.Y);
            sso.vAdd(ssa);

            ssa = new SSA(SSA_SIZE);
            ssa.vAdd(m_szSize.Width);
            ssa.vAdd(m_szSize.Height);
            sso.vAdd(ssa);

            // Text is left out only when withData is false, a DBID is set and the object is not a
            // layout object, so a template does not carry filled-in field values. Example: DBID
            // "X", withData false, not layout gives no Text attribute.
            if (withData || m_strDBID == string.Empty || this.bIsLayout)
            {
                if (m_strText != string.Empty)
                {
                    ssa = new SSA(SSA_TEXT);
                    ssa.vAdd(m_strText);
                    sso.vAdd(ssa);
                }
            }

            if (m_iFlags != 0)
            {
                ssa = new SSA(SSA_BOOLEANSETTINGS);
                ssa.vAdd(m_iFlags);
                sso.vAdd(ssa);
            }

            if (m_strDBID != string.Empty)
            {
                ssa = new SSA(SSA_DATABASE);
                ssa.vAdd(m_strDBID);
                // The fixed 1 occupies parameter 1; bLoad skips it and reads the index from
                // parameter 2.
                ssa.vAdd(1);
                ssa.vAdd(m_iDatabaseindex);
                sso.vAdd(ssa);
            }

            if (m_strFontname != string.Empty)
            {
                ssa = new SSA(SSA_FONT);
                ssa.vAdd(m_strFontname);
                ssa.vAdd(m_fFontheight);
                sso.vAdd(ssa);
            }

            // Blockset is also a bit inside BooleanSettings; it is additionally added through
            // vAddAtt, and bLoad reacts to an attribute named Blockset.
            bool tmpblockset = false;
            if (this.bIsBlockset == true)
                tmpblockset = true; //add blockset information only if set on the object

            if (tmpblockset == true)
            {
                sso.vAddAtt("Blockset", true);
            }

            // Records the initial check state, not m_bChecked.
            if (m_bMarkable)
            {
                ssa = new SSA(SSA_MARKSETTINGS);
                ssa.vAdd(m_bMarkable);
                ssa.vAdd(m_bInitialChecked);
                ssa.vAdd(m_iMarkablegroup);
                ssa.vAdd(m_iPosInGroup);
                sso.vAdd(ssa);
            }

            if (m_iTabulator != -1)
            {
                ssa = new SSA(SSA_TABULATOR);
                ssa.vAdd(m_iTabulator);
                sso.vAdd(ssa);
            }

            if (!m_colFgColor.Equals(Color.Black))
            {
                ssa = new SSA(SSA_FGCOLOR);
                ssa.vAdd(m_colFgColor);
                sso.vAdd(ssa);
            }

            if (m_bAktivator)
            {
                ssa = new SSA(SSA_ACTIVATOR);
                ssa.vAdd(m_bAktivator);
                ssa.vAdd(m_strActivateAttachment);
                ssa.vAdd(m_strActivateAttachmentID);
                sso.vAdd(ssa);
            }

            if (m_iCombinegroup != 0)
            {
                ssa = new SSA(SSA_COMBINE);
                ssa.vAdd(m_iCombinegroup);
                sso.vAdd(ssa);
            }

            if (m_iLinesize != 1)
            {
                ssa = new SSA(SSA_LINESIZE);
                ssa.vAdd(m_iLinesize);
                sso.vAdd(ssa);
            }

            if (m_ptBitmapSize.X != 0.0f || m_ptBitmapSize.Y != 0.0f)
            {
                ssa = new SSA(SSA_BITMAPSIZE);
                ssa.vAdd(m_ptBitmapSize);
                sso.vAdd(ssa);
            }

            if (m_straPulldownentries.Count > 0)
            {
                ssa = new SSA(SSA_PULLDOWNMENU);
                for (int i = 0; i < m_straPulldownentries.Count; i++)
                {
                    ssa.vAdd(m_straPulldownentries[i]);
                }
                sso.vAdd(ssa);
            }

            // Parameters are ID, text and bytes; bLoad reads positions 1 and 2. Because this comes
            // after Text, its text wins when both are read back in order.
            if (m_pBitmap != null)
            {
                ssa = new SSA(SSA_EMBEDDEDFILE);
                ssa.vAdd(this.m_strID);
                ssa.vAdd(m_strText);
                ssa.vAdd(m_pBitmap);
                sso.vAdd(ssa);
            }

            if (m_strFormat != string.Empty)
            {
                ssa = new SSA(SSA_FORMAT);
                ssa.vAdd(m_strFormat);
                sso.vAdd(ssa);
            }

            if (m_strHelpText != string.Empty)
            {
                ssa = new SSA(SSA_HELPTEXT);
                ssa.vAdd(m_strHelpText);
                sso.vAdd(ssa);
            }

            if (m_strRequiredText != string.Empty)
            {
                ssa = new SSA(SSA_REQUIREDTEXT);
                ssa.vAdd(m_strRequiredText);
                sso.vAdd(ssa);
            }

            if (!m_colBkColor.Equals(Color.White))
            {
                ssa = new SSA(SSA_BKCOLOR);
                ssa.vAdd(m_colBkColor);
                sso.vAdd(ssa);
            }

            if (this.iMaxSigncount != 0)
            {
                ssa = new SSA(SSA_MAXCOUNT);
                ssa.vAdd(iMaxSigncount);
                sso.vAdd(ssa);
            }

            // The SSO is appended only after all attributes are added, so o never receives a
            // partial object.
            o.vAdd(sso);
            return true;
        }

        public bool bLoad(SSO o)
        {
            // Every attribute is matched by name and unknown names are skipped; for repeated names
            // the last one wins.
            m_iFlags = 0;
            for (int i = 0; i < o.pAttribute.Count; i++)
            {
                SSA ssa = o.pAttribute[i];
                if (ssa.bIsName(SSA_OBJECTTYPE))
                {
                    // The subtype may arrive as a second Objecttype parameter or as a later
                    // Subtype attribute, and whichever is read last is kept.
                    m_iObjecttype = (objecttype)ssa.iGet(0);
                    if (ssa.pParameter.Count > 1)
                    {
                        m_iObjecttype2 = ssa.iGet(1);
                    }
                }
                if (ssa.bIsName("Subtype"))
                {
                    m_iObjecttype2 = ssa.iGet(0);
                }
                if (ssa.bIsName("iBarcodeType"))
                {
                    iBarcodeType = (BarcodeType)ssa.iGet(0);
                }
                if (ssa.bIsName("ID"))
                {
                    m_strID = ssa.strGet(0);
                }
                if (ssa.bIsName(SSA_POSITION))
                {
                    m_ptPosition.X = ssa.fGet(0);
                    m_ptPosition.Y = ssa.fGet(1);
                }
                if (ssa.bIsName(SSA_SIZE))
                {
                    m_szSize.Width = ssa.fGet(0);
                    m_szSize.Height = ssa.fGet(1);
                }
                if (ssa.bIsName(SSA_TEXT))
                {
                    m_strText = ssa.strGet(0);
                }
                if (ssa.bIsName(SSA_BOOLEANSETTINGS))
                {
                    // Replaces the whole mask, so a Blockset bit set before this attribute is read
                    // is overwritten.
                    m_iFlags = ssa.iGet(0);
                }
                if (ssa.bIsName(SSA_DATABASE))
                {
                    m_strDBID = ssa.strGet(0);
                    m_iDatabaseindex = ssa.iGet(2);
                }
                if (ssa.bIsName(SSA_FONT))
                {
                    m_strFontname = ssa.strGet(0);
                    m_fFontheight = ssa.fGet(1);
                }
                // bIsBlockset ORs the bit into m_iFlags, adding to whatever BooleanSettings
                // already supplied.
                if (ssa.bIsName("Blockset") && ssa.bGet(0))
                {
                    this.bIsBlockset = true;
                }
                if (ssa.bIsName(SSA_MARKSETTINGS))
                {
                    m_bMarkable = ssa.bGet(0);
                    // Loading makes the current state equal to the saved initial state; bLoadData
                    // may change it afterwards.
                    m_bInitialChecked = m_bChecked = ssa.bGet(1);
                    m_iMarkablegroup = ssa.iGet(2);
                    m_iPosInGroup = ssa.iGet(3);
                }
                if (ssa.bIsName(SSA_TABULATOR))
                {
                    m_iTabulator = ssa.iGet(0);
                }
                if (ssa.bIsName(SSA_FGCOLOR))
                {
                    m_colFgColor = ssa.colGet(0);
                }
                if (ssa.bIsName(SSA_ACTIVATOR))
                {
                    m_bAktivator = ssa.bGet(0);
                    m_strActivateAttachment = ssa.strGet(1);
                    // The attachment ID is optional; with only two parameters
                    // m_strActivateAttachmentID keeps its current value.
                    if (ssa.pParameter.Count > 2)
                    {
                        m_strActivateAttachmentID = ssa.strGet(2);
                    }
                }
                if (ssa.bIsName(SSA_COMBINE))
                {
                    m_iCombinegroup = ssa.iGet(0);
                }
                if (ssa.bIsName(SSA_LINESIZE))
                {
                    m_iLinesize = ssa.iGet(0);
                }
                if (ssa.bIsName(SSA_BITMAPSIZE))
                {
                    m_ptBitmapSize = ssa.fpGet(0);
                }

                if (ssa.bIsName(SSA_PULLDOWNMENU))
                {
                    // The list is cleared first, so it holds exactly the stored entries rather
                    // than appending to earlier ones.
                    m_straPulldownentries.Clear();
                    for (int j = 0; j < ssa.pParameter.Count; j++)
                    {
                        m_straPulldownentries.Add(ssa.strGet(j));
                    }
                }
                if (ssa.bIsName(SSA_EMBEDDEDFILE))
                {
                    m_strText = ssa.strGet(1);
                    m_pBitmap = ssa.blobGet(2);
                }
                if (ssa.bIsName(SSA_FORMAT))
                {
                    m_strFormat = ssa.strGet(0);
                }
                if (ssa.bIsName(SSA_HELPTEXT))
                {
                    m_strHelpText = ssa.strGet(0);
                }
                if (ssa.bIsName(SSA_REQUIREDTEXT))
                {
                    m_strRequiredText = ssa.strGet(0);
                }
                if (ssa.bIsName(SSA_BKCOLOR))
                {
                    m_colBkColor = ssa.colGet(0);
                }
                if (ssa.bIsName(SSA_MAXCOUNT))
                {
                    this.iMaxSigncount = ssa.iGet(0);
                }
            }

            // Editable objects drop any loaded text, so their content comes only from bLoadData or
            // vSetData.
            if (bIsEditable)
            {
                m_strText = "";
            }

            return true;
        }

        #endregion IO

        #region Attribute

        /// <summary>
        /// bIsBold, bIsItalic, bIsStrikeout and bIsUnderline are the four bits read and written by
        /// pFont.
        /// </summary>
        public bool bIsBold
        {
            get { return (m_iFlags & (int)FLAGS.Bold) > 0; }
            set { if (value) m_iFlags |= (int)FLAGS.Bold; else m_iFlags &= ~(int)FLAGS.Bold; }
        }

        public bool bIsItalic
        {
            get { return (m_iFlags & (int)FLAGS.Italic) > 0; }
            set { if (value) m_iFlags |= (int)FLAGS.Italic; else m_iFlags &= ~(int)FLAGS.Italic; }
        }

        public bool bIsStrikeout
        {
            get { return (m_iFlags & (int)FLAGS.Strikeout) > 0; }
            set { if (value) m_iFlags |= (int)FLAGS.Strikeout; else m_iFlags &= ~(int)FLAGS.Strikeout; }
        }

        public bool bIsUnderline
        {
            get { return (m_iFlags & (int)FLAGS.Underline) > 0; }
            set { if (value) m_iFlags |= (int)FLAGS.Underline; else m_iFlags &= ~(int)FLAGS.Underline; }
        }

        public bool bIsMulticheck
        {
            get { return (m_iFlags & (int)FLAGS.MultiCheck) > 0; }
            set { if (value) m_iFlags |= (int)FLAGS.MultiCheck; else m_iFlags &= ~(int)FLAGS.MultiCheck; }
        }

        public bool bIsEditable
        {
            get { return (m_iFlags & (int)FLAGS.Editable) > 0; }
            set { if (value) m_iFlags |= (int)FLAGS.Editable; else m_iFlags &= ~(int)FLAGS.Editable; }
        }

        public bool bIsTop
        {
            get { return (m_iFlags & (int)FLAGS.Top) > 0; }
            set { if (value) m_iFlags |= (int)FLAGS.Top; else m_iFlags &= ~(int)FLAGS.Top; }
        }

        public bool bIsDrawRound
        {
            get { return (m_iFlags & (int)FLAGS.DrawRound) > 0; }
            set { if (value) m_iFlags |= (int)FLAGS.DrawRound; else m_iFlags &= ~(int)FLAGS.DrawRound; }
        }

        public bool bIsLineInvisible
        {
            get { return (m_iFlags & (int)FLAGS.LineInvisible) > 0; }
            set { if (value) m_iFlags |= (int)FLAGS.LineInvisible; else m_iFlags &= ~(int)FLAGS.LineInvisible; }
        }

        public bool bIsObjectInvisibleAtPrint
        {
            get { return (m_iFlags & (int)FLAGS.ObjectInvisibleAtPrint) > 0; }
            set { if (value) m_iFlags |= (int)FLAGS.ObjectInvisibleAtPrint; else m_iFlags &= ~(int)FLAGS.ObjectInvisibleAtPrint; }
        }

        public bool bIsNoUnderline
        {
            get { return (m_iFlags & (int)FLAGS.NoUnderline) > 0; }
            set { if (value) m_iFlags |= (int)FLAGS.NoUnderline; else m_iFlags &= ~(int)FLAGS.NoUnderline; }
        }

        #endregion Attribute

        #region Zeichnen

        /// <summary>
        /// Hauptverteiler für die Zeichenroutinen
        /// </summary>
        internal void vDrawObject(CScriptDrawClass dr)
        {
            if (m_iObjecttype == objecttype.RECT)
                vDrawRect(dr);
            if (m_iObjecttype == objecttype.LISTMARKER)
                vDrawListmarker(dr);
            if (m_iObjecttype == objecttype.LINE)
                vDrawLine(dr);
            if (m_iObjecttype == objecttype.TEXT)
                vDrawText(dr);
            if (m_iObjecttype == objecttype.BITMAP)
                vDrawBitmap(dr);
            if (m_iObjecttype == objecttype.SC_SCRIPT_FORM_MARKABLE || this.bIsMarkable)
                vDrawMarkable(dr);
            if (m_iObjecttype == objecttype.PAGENUMBER)
                vDrawText(dr);
        }

        /// <summary>
        /// Erstellen dieser Klasse bzw. Auslösen des Events
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="g"></param>
        public void vCreate(CScriptDrawClass dr, ref Graphics g)
        {
            // CurrentObject must be set before the event fires so the handler sees this object; a
            // handler that sets dr.bLocked suppresses default drawing, and the flag is reset so
            // the next object draws normally.
            dr.CurrentObject = this;
            dr.vFire_PaintObject(ref dr, ref g);
            if (dr.bLocked)
            {
                dr.bLocked = false;
                return;
            }

            this.vDrawObject(dr);
        }

        /// <summary>
        /// Mit Daten für die DB füllen
        /// </summary>
        /// <param name="dr"></param>
        public void vFill(CScriptDrawClass dr)
        {
            // Editable takes precedence over markable; an object that is neither hands nothing to
            // the draw class.
            dr.CurrentObject = this;
            if (bIsEditable)
            {
                dr.vFillEdit(m_strText, strID);
            }
            else if (bIsMarkable)
            {
                dr.vFillCheck(m_bChecked, strID);
            }
        }

        /// <summary>
        /// Draws a list marker
        /// </summary>
        /// <param name="dr">The script draw class</param>
        private void vDrawListmarker(CScriptDrawClass dr)
        {
            // The rectangle is always drawn. In edit mode the placeholder text and both centering
            // bits are written into this object's own state (vDrawRect has made it CurrentObject),
            // so they stay after drawing.
            vDrawRect(dr);

            if (dr.bEditMode)
            {
                m_strText = "Platzhalter für Liste";
                dr.CurrentObject.bIsHCenter = true;
                dr.CurrentObject.bIsVCenter = true;
                vDrawText(dr);
            }
        }

        /// <summary>
        /// Zeichnet ein Rect
        /// </summary>
        /// <param name="dr"></param>
        internal void vDrawRect(CScriptDrawClass dr)
        {
            // Editable objects register an edit field holding their text and tab index instead of
            // drawing static text; with empty text only the frame is drawn.
            dr.CurrentObject = this;
            dr.vDrawRectangle(m_ptPosition, m_szSize, dr.CurrentObject);
            if (bIsEditable)
            {
                dr.vAddEditText(m_ptPosition, m_szSize, m_strText, strID, m_iTabulator, dr.CurrentObject);
            }
            else
            {
                if (m_strText != string.Empty)
                {
                    dr.vDrawText(m_ptPosition, m_szSize, m_strText, dr.CurrentObject);
                }
            }
        }

        /// <summary>
        /// Zeichnet eine Bitmap
        /// </summary>
        /// <param name="dr"></param>
        internal void vDrawBitmap(CScriptDrawClass dr)
        {
            dr.CurrentObject = this;
            dr.vDrawBitmap(m_ptPosition, m_szSize, dr.CurrentObject);
        }

        /// <summary>
        /// Zeichnet ein markierbares RECT
        /// </summary>
        /// <param name="dr"></param>
        internal void vDrawMarkable(CScriptDrawClass dr)
        {
            // Radio only when MultiCheck is off and the group is above 0; group 0 or -1, or
            // MultiCheck, gives a check box. Example: group 3 without MultiCheck gives a radio in
            // group "3".
            dr.CurrentObject = this;
            if (!bIsMulticheck && m_iMarkablegroup > 0)
                dr.vAddEditRadio(m_ptPosition, m_szSize, m_bChecked, strID, m_iMarkablegroup.ToString(), m_iPosInGroup, m_iTabulator, dr.CurrentObject);
            else
                dr.vAddEditCheck(m_ptPosition, m_szSize, m_bChecked, strID, m_iMarkablegroup.ToString(), m_iPosInGroup, m_iTabulator, dr.CurrentObject);
        }

        /// <summary>
        /// Zeichnet ein Line
        /// </summary>
        /// <param name="dr"></param>
        internal void vDrawLine(CScriptDrawClass dr)
        {
            dr.CurrentObject = this;
            dr.vDrawLine(m_ptPosition.X, m_ptPosition.Y, m_szSize.Width, m_szSize.Height, dr.CurrentObject);
        }

        /// <summary>
        /// Zeichenroutine für einen Text
        /// </summary>
        /// <param name="dr"></param>
        internal void vDrawText(CScriptDrawClass dr)
        {
            // A negative width or height means "to the page edge": page width 595, X 100, width -1
            // gives 495. This needs m_pParent set.
            dr.CurrentObject = this;

            float width = m_szSize.Width;
            float height = m_szSize.Height;

            if (width < 0)
                width = m_pParent.szPagesize.Width - m_ptPosition.X;
            if (height < 0)
                height = m_pParent.szPagesize.Height - m_ptPosition.Y;

            // With an empty font name vSetFont is not called and the draw class's current font
            // applies.
            if (m_strFontname.Length > 0)
                dr.vSetFont(m_strFontname, m_fFontheight, 0, dr.CurrentObject);

            dr.vDrawText(m_ptPosition, new SizeF(width, height), m_strText, dr.CurrentObject);
        }

        #endregion Zeichnen

        #region Parent

        internal void vSetParent(CScriptFormPage parent)
        {
            m_pParent = parent;
        }

        #endregion Parent

        #region Variablen

        public bool bIsMarkable
        {
            get { return m_bMarkable; }
            set { m_bMarkable = value; }
        }

        public byte[] pBitmap
        {
            get { return m_pBitmap; }
            set { m_pBitmap = value; }
        }

        public bool bChecked
        {
            // Current check state, separate from bIsInitialChecked; vFill and vDrawMarkable use
            // this one.
            get { return m_bChecked; }
            set { m_bChecked = value; }
        }

        public string strText
        {
            // Same field as Text.
            get { return m_strText; }
            set { m_strText = value; }
        }

        #endregion Variablen

        #region get

        /*
         * get markable group
         */

        public string strGetMarkableGroup()
        {
            return m_iMarkablegroup.ToString();
        }

        public string strGetDBID()
        {
            return m_strDBID;
        }

        public string strGetPosInGroup()
        {
            return m_iPosInGroup.ToString();
        }

        /// <summary>
        /// Changes only the current state, not the initial state written by bSave.
        /// </summary>
        public void vSetCheck(bool check)
        {
            m_bChecked = check;
        }

        #endregion get

        /// <summary>
        /// For lines the offset is the smaller of X and Size.Width; other objects return
        /// double.MaxValue when 0 &lt;= width &lt; 20 or when horizontally centred. A negative
        /// offset also gives MaxValue; otherwise the result is offset / 20. Examples: text at
        /// X=100, width 200 gives 5.0; a line at X=100 with width 60 gives 3.0.
        /// </summary>
        public double fCalcOffset()
        {
            double offset = m_ptPosition.X;
            if (this.m_iObjecttype == objecttype.LINE)
            {
                if (m_szSize.Width < offset)
                {
                    offset = m_szSize.Width;
                }
            }
            else
            {
                if (m_szSize.Width >= 0.0f && m_szSize.Width < 20.0)
                {
                    return double.MaxValue;
                }
                if (this.bIsHCenter)
                {
                    return double.MaxValue;
                }
            }
            if (offset < 0)
            {
                return double.MaxValue;
            }
            return (double)(offset / 20.0);
        }

        public bool bSaveData(SSO o)
        {
            // The SSO name is DBID.identifier for markables, e.g. "FIELD.2" when m_strMarkKennung
            // is empty and the position is 2, and the bare DBID otherwise. Text and Checked are
            // both always written.
            string id = this.strGetDBID() + '.' + this.strGetMarkKennung();
            if (this.bIsMarkable == false)
            {
                id = this.strGetDBID();
            }
            SSO sso = new SSO(id, FormObject_VERSION);
            SSA ssa = new SSA(SSA_TEXT);
            ssa.vAdd(m_strText);
            sso.vAdd(ssa);

            ssa = new SSA("Checked");
            ssa.vAdd(m_bChecked);
            sso.vAdd(ssa);
            o.vAdd(sso);
            return true;
        }

        /// <summary>
        /// Reads only Text and Checked and does not check the SSO name, so the caller must pass the
        /// matching SSO; absent attributes leave the fields unchanged.
        /// </summary>
        public bool bLoadData(SSO o)
        {
            for (int i = 0; i < o.pAttribute.Count; i++)
            {
                SSA ssa = o.pAttribute[i];
                if (ssa.bIsName(SSA_TEXT))
                {
                    m_strText = ssa.strGet(0);
                }
                if (ssa.bIsName("Checked"))
                {
                    m_bChecked = ssa.bGet(0);
                }
            }
            return true;
        }

        /// <summary>
        /// Falls back to the position number only for markables; a non-markable object with an
        /// empty identifier returns "".
        /// </summary>
        public string strGetMarkKennung()
        {
            if (m_strMarkKennung == string.Empty && this.bIsMarkable)
            {
                return m_iPosInGroup.ToString();
            }
            return m_strMarkKennung;
        }

        #endregion GetterSetter
    }
}
