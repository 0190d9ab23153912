/*
 * Renders script form objects into an ASP.NET page: lines and text are collected as JavaScript
 * calls on a jg_doc object, images become absolutely placed img elements with base64 data, and
 * editable fields become TextBox, CheckBox and RadioButton controls under the current parent.
 * Every unit coordinate is multiplied by 5 and shifted by m_iOffsetX or m_iOffsetY to give pixels.
 * vSetParent clears the script buffer and sets the parent, the draw calls fill the buffer, and
 * vInit then adds the script include, a canvas div that becomes the new parent and an inline
 * script replaying the buffered calls, so vInit must follow the drawing and also switches the
 * renderer to read-only. The getters and fill methods find controls by ID among the direct
 * children of the current parent.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.IO;

namespace CYTELOR.Drawing.ScriptForm.DrawElemente
{
    public class CWebDraw : CScriptDrawClass
    {
        private Panel m_pPanelParent;
        private Control m_pParentControl;
        private System.Collections.ArrayList m_EditIDs = new System.Collections.ArrayList();

        public CWebDraw(Control parentControl)
        {
            m_pParentControl = parentControl;
        }
        /// <summary>
        /// Buffer of JavaScript statements, each ending in "\r"; only vSetParent clears it and
        /// vInit writes it into the page.
        /// </summary>
        string m_strLines = "";

        public override void vDrawLine(float x1, float y1, float x2, float y2, CScriptFormObject o)
        {
            // Unit to pixel mapping: x1 of 10 with an offset of 20 gives 70.
            int i1 = (int)(x1 * 5) + m_iOffsetX;
            int i2 = (int)(y1 * 5) + m_iOffsetY;
            int i3 = (int)(x2 * 5) + m_iOffsetX;
            int i4 = (int)(y2 * 5) + m_iOffsetY;
            
            m_strLines += "jg_doc.drawLine(" + i1 + "," + i2 + "," + i3 + "," + i4 + ");\r";
        }

        public override void vDrawText(PointF pos, SizeF size, string text, CScriptFormObject o)
        {
            // Carriage returns are dropped, the text is HTML-encoded and newlines become <br>
            // before quotes and spaces become entities; the result is then JavaScript-encoded for
            // the double-quoted argument.
            text = text.Replace("\r", "");
            text = HttpUtility.HtmlEncode(text);
            text = text.Replace("\n", "<br>");

            // Later checks win: justified overrides centred, which overrides right.
            string align = "left";
            if (o.bIsRight)
                align = "right";
            if (o.bIsHCenter)
                align = "center";
            if (o.bIsBlockset)
                align = "justify";
            // Bold and italic together give BOLD_ITALIC, since that check comes last.
            string style = "Font.PLAIN";
            if (o.bIsBold)
                style = "Font.BOLD";
            if (o.bIsItalic)
                style = "Font.ITALIC";
            if (o.bIsBold && o.bIsItalic)
                style = "Font.BOLD_ITALIC";

            int i1 = (int)(pos.X * 5) + m_iOffsetX;
            int i2 = (int)(pos.Y * 5) + m_iOffsetY;
            int i3 = (int)(size.Width * 5) + i1;
            // i5 is the pixel width: a width of 40 units gives 200, whatever the offset.
            int i5 = i1 - i3;
            if (i5 < 0)
                i5 = -i5;

            // Centred text that starts left of zero loses the overhang: i1 of -30 with width 200
            // leaves 170.
            if (i1 < 0 && o.bIsHCenter == true)
                i5 -= -i1;
            // Truncating division: an m_fFontsize of 288 gives 12px, anything below 24 gives 0px.
            int fontSize = (int)((double)m_fFontsize / 24.0);

            
            text = text.Replace("\"", "&quot;");
            text = text.Replace(" ", "&#160;");
            
            
            // setFont is written only if a font was set since the previous text, because m_strFont
            // is emptied after each text.
            if(m_strFont.Length > 0)
                m_strLines += "jg_doc.setFont(\"" + HttpUtility.JavaScriptStringEncode(m_strFont) + "\", \"" + fontSize.ToString() + "px\", " + style + ");\r";
            m_strLines += "jg_doc.drawStringRect(\"" + HttpUtility.JavaScriptStringEncode(text) + "\"," + i1 + "," + i2 + "," + i5 + ",\"" + align + "\");\r";
            m_strFont = "";
        }

        public override void vDrawBitmap(PointF pos, SizeF size, CScriptFormObject o)
        {
            if (pDoc == null)
                return;
            if (o.pBitmap == null)
                return;
            using (MemoryStream ms = new MemoryStream(o.pBitmap))
            {
                // The decoded size is cached in ptBitmapSize, so later calls skip decoding; if
                // decoding fails the size stays zero and nothing is added.
                if (o.ptBitmapSize.X == 0 || o.ptBitmapSize.Y == 0)
                {
                    try
                    {
                        System.Drawing.Image im = System.Drawing.Image.FromStream(ms);
                        if (im == null)
                            return;
                        o.ptBitmapSize = new PointF(im.Width, im.Height);
                        im.Dispose();
                    }
                    catch
                    {
                    }
                }
                if (o.ptBitmapSize.X == 0 || o.ptBitmapSize.Y == 0)
                    return;

                double width = size.Width;
                double height = size.Height;
                // Fits the image into the box keeping its aspect: a 400x200 image (ratio 2) in a
                // 100x40 box gives 80x40, placed 10 units in from the left.
                double ratio = o.ptBitmapSize.X / o.ptBitmapSize.Y;
                if (width / ratio > height)
                    width = height * ratio;
                else
                    height = width / ratio;
                double left = pos.X + (size.Width - width) / 2;
                double top = pos.Y + (size.Height - height) / 2;
                int i1 = (int)(left * 5) + m_iOffsetX;
                int i2 = (int)(top * 5) + m_iOffsetY;
                int i3 = (int)(width * 5);
                int i4 = (int)(height * 5);

                // The type comes from strText's extension without the dot, so "photo.jpg" gives
                // "jpg"; a name without an extension makes Substring throw and the default png is
                // kept.
                string imageType = "png";
                if (!string.IsNullOrEmpty(o.strText))
                {
                    try
                    {
                        imageType = Path.GetExtension(o.strText).Substring(1);
                    }
                    catch
                    {
                    }
                }
                try
                {
                    HtmlGenericControl img = new HtmlGenericControl("img");
                    img.Style.Add(HtmlTextWriterStyle.Position, "absolute");
                    img.Style.Add(HtmlTextWriterStyle.Width, i3.ToString() + "px");
                    img.Style.Add(HtmlTextWriterStyle.Height, i4.ToString() + "px");
                    img.Style.Add(HtmlTextWriterStyle.Left, i1.ToString() + "px");
                    img.Style.Add(HtmlTextWriterStyle.Top, i2.ToString() + "px");
                    img.Attributes.Add("alt", "picture");
                    string base64 = Convert.ToBase64String(o.pBitmap);
                    img.Attributes.Add("src", "data:image/" + imageType + ";base64," + base64);
                    m_pParentControl.Controls.Add(img);
                }
                catch
                {
                }
            }
        }

        public override void vAddEditText(PointF pos, SizeF size, string text, string id, int tabindex, CScriptFormObject o)
        {

            // In read-only mode the value is drawn as plain text instead of an input box.
            if (m_bReadOnly == true)
            {
                vDrawText(pos, size, text, o);
                return;
            }

            int i1 = (int)(pos.X * 5) + m_iOffsetX;
            int i2 = (int)(pos.Y * 5) + m_iOffsetY;
            int i3 = (int)(size.Width * 5) + i1;
            int i4 = (int)(size.Height * 5) + i2;
            // Width and height get one extra pixel, and the style values take two off again: 6
            // units tall gives 31 and a 29px style height.
            int i5 = i3 - i1 + 1;
            int i6 = i4 - i2 + 1;
            if (i5 < 0)
                i5 = -i5;

            // Fields that would start left of or above the page origin are not added at all.
            if (i1 < 0)
                return;
            if (i2 < 0)
                return;

            TextBox tb = new TextBox();
            tb.ID = id;
            tb.Style["LEFT"] = i1.ToString() + "px";
            tb.Style["TOP"] = i2.ToString() + "px";

            tb.Style["POSITION"] = "absolute";
            tb.Style["WIDTH"] = (i5-2).ToString() + "px";
            tb.Style["HEIGHT"] = (i6-2).ToString() + "px";
            tb.Attributes.Add("HEIGHT", i6.ToString() + "px");

            tb.Attributes.Add("runat", "server");
            // Anything over 25 pixels tall, such as 6 units (31 pixels), becomes a multi-line box.
            if (i6 > 25)
                tb.TextMode = TextBoxMode.MultiLine;


            tb.BackColor = Color.FromArgb(240, 240, 255);
            // Fields with a non-empty strDBID get a light blue background, the rest white.
            if (o.strDBID == String.Empty)
                tb.BackColor = Color.White;
            tb.TabIndex = (short)tabindex;

            m_pParentControl.Controls.Add(tb);
        }

        /// <summary>
        /// Returns an empty string when no control has the ID or the control is not exactly a
        /// TextBox.
        /// </summary>
        public override string strGetStringdata(string id)
        {
            Control c = pGetControl(id);
            if (c == null)
                return "";
            if (c.GetType() == typeof(TextBox))
            {
                return ((TextBox)c).Text;
            }
            return "";
        }

        public override void vAddEditCheck(PointF pos, SizeF size, bool enable, string id, string group, int posInGroup, int tabindex, CScriptFormObject o)
        {
            if (m_bReadOnly == true)
            {
                // In read-only mode a ticked box is shown as an X made of two diagonal lines; an
                // unticked one draws nothing.
                if (enable == true)
                {
                    this.vDrawLine(pos.X, pos.Y, pos.X + size.Width, pos.Y + size.Height, o);
                    this.vDrawLine(pos.X + size.Width, pos.Y, pos.X, pos.Y + size.Height, o);
                }
                return;
            }

            int i1 = (int)(pos.X * 5) + m_iOffsetX;
            int i2 = (int)(pos.Y * 5) + m_iOffsetY;
            int i3 = (int)(size.Width * 5) + i1;
            int i4 = (int)(size.Height * 5) + i2;
            // The box moves two pixels up and left, so the width becomes the unit width times 5
            // plus one: 4 units give 21 pixels.
            i1 -= 2;
            i2 -= 2;
            int i5 = i3 - i1 - 1;
            int i6 = i4 - i2 - 1;
            if (i5 < 0)
                i5 = -i5;

            if (i1 < 0)
                return;
            if (i2 < 0)
                return;
            
            CheckBox checkbox = new CheckBox();
            checkbox.ID = id;

            checkbox.Style["LEFT"] = i1.ToString() + "px";
            checkbox.Style["TOP"] = i2.ToString() + "px";

            checkbox.Style["POSITION"] = "absolute";
            checkbox.Style["WIDTH"] = (i5).ToString() + "px";
            checkbox.Style["HEIGHT"] = (i6).ToString() + "px";
            checkbox.Style["Z_INDEX"] = "200";
            checkbox.Attributes.Add("HEIGHT", i6.ToString() + "px");
            checkbox.BackColor = Color.FromArgb(240, 240, 255);
            checkbox.TabIndex = (short)tabindex;
            m_pParentControl.Controls.Add(checkbox);            
        }


        public override void vAddEditRadio(PointF pos, SizeF size, bool enable, string id, string group, int posInGroup,int tabindex, CScriptFormObject o)
        {
            // Same placement and read-only X as the checkbox; buttons sharing a group name form
            // one choice in the browser.
            if (m_bReadOnly == true)
            {
                if (enable == true)
                {
                    this.vDrawLine(pos.X, pos.Y, pos.X + size.Width, pos.Y + size.Height, o);
                    this.vDrawLine(pos.X + size.Width, pos.Y, pos.X, pos.Y + size.Height, o);
                }
                return;
            }
            int i1 = (int)(pos.X * 5) + m_iOffsetX;
            int i2 = (int)(pos.Y * 5) + m_iOffsetY;

            int i3 = (int)(size.Width * 5) + i1;
            int i4 = (int)(size.Height * 5) + i2;
            i1 -= 2;
            i2 -= 2;
            int i5 = i3 - i1 - 1;
            int i6 = i4 - i2 - 1;
            if (i5 < 0)
                i5 = -i5;

            if (i1 < 0)
                return;
            if (i2 < 0)
                return;

            RadioButton radio = new RadioButton();
            radio.ID = id;

            radio.Style["LEFT"] = i1.ToString() + "px";
            radio.Style["TOP"] = i2.ToString() + "px";

            radio.Style["POSITION"] = "absolute";
            radio.Style["WIDTH"] = (i5).ToString() + "px";
            radio.Style["HEIGHT"] = (i6).ToString() + "px";
            radio.Attributes.Add("HEIGHT", i6.ToString() + "px");

            radio.BackColor = Color.FromArgb(240, 240, 255);
            radio.GroupName = group;
            radio.TabIndex = (short)tabindex;
            m_pParentControl.Controls.Add(radio);
        }

        /// <summary>
        /// Uses exact type comparison, so a control that derives from RadioButton or CheckBox
        /// returns false.
        /// </summary>
        public override bool bGetMarked(string id)
        {
            Control c = pGetControl(id);
            if (c == null)
                return false;
            if (c.GetType() == typeof(RadioButton))
            {
                return ((RadioButton)c).Checked;
            }
            if (c.GetType() == typeof(CheckBox))
            {
                return ((CheckBox)c).Checked;
            }
            return false;
        }

        public override void vFillEdit(string text, string id)
        {
            Control c = pGetControl(id);

            if (c == null) return;
            if (c.GetType() == typeof(TextBox))
            {
                TextBox tb = (TextBox)c;
                tb.Text = text;
            }
        }

        public override void vFillCheck(bool check, string id)
        {
            Control c = pGetControl(id);

            if (c == null) return;
            if (c.GetType() == typeof(CheckBox))
            {
                CheckBox tb = (CheckBox)c;
                tb.Checked = check;
                return;
            }
            if (c.GetType() == typeof(RadioButton))
            {
                RadioButton tb = (RadioButton)c;
                tb.Checked = check;
                return;
            }
        }

        public void vInit(CScriptDocument doc)
        {
            // From here on the edit methods draw text or crosses instead of adding input controls.
            m_bReadOnly = true;
            Guid guid = Guid.NewGuid();

            HtmlGenericControl jsControl = new System.Web.UI.HtmlControls.HtmlGenericControl("script");
            jsControl.ID = guid.ToString();
            jsControl.Attributes.Add("type", "text/javascript");
            // The script source is a relative path, resolved against the page that serves this
            // markup.
            jsControl.Attributes.Add("src", "wz_jsgraphics.js");
            
            Control pOldParent = m_pParentControl;
            m_pParentControl.Controls.Add(jsControl);

            HtmlGenericControl div = new HtmlGenericControl("div");
            div.ID = "graphicsCanvas";
            div.Style.Add(HtmlTextWriterStyle.Position, "relative");
            if (doc.pCurrentPage != null)
            {
                div.Style.Add(HtmlTextWriterStyle.Width, doc.pCurrentPage.szPagesize.Width.ToString() + "px");
                div.Style.Add(HtmlTextWriterStyle.Height, doc.pCurrentPage.szPagesize.Height.ToString() + "px");
            }
            m_pParentControl.Controls.Add(div);
            // Controls added after this go inside the canvas div, and pGetControl searches the div
            // from now on.
            m_pParentControl = div;

            HtmlGenericControl script = new HtmlGenericControl("script");
            // The div's client ID is written unquoted into the script as the argument to
            // jsGraphics.
            string id = div.ClientID;
            guid = Guid.NewGuid();
            script.ID = guid.ToString();
            script.Attributes.Add("type", "text/javascript");
            // The inline script is added beside the div, not inside it, and replays every buffered
            // call before painting.
            script.InnerHtml = "<!--\r var jg_doc = new jsGraphics(" + id + ");\r" + m_strLines + 
                                "jg_doc.paint();\r //-->";
            pOldParent.Controls.Add(script);
            m_bReadOnly = true;
        }

        public void vSetParent(Panel parent)
        {
            m_strLines = "";
            m_pPanelParent = parent;
            m_pParentControl = parent;
        }

        /// <summary>
        /// Linear search over direct children only, returning the first exact ID match or null.
        /// </summary>
        private Control pGetControl(string id)
        {
            for (int i = 0; i < m_pParentControl.Controls.Count; i++)
            {
                Control c = m_pParentControl.Controls[i];
                if (c.ID != null)
                {
                    if (c.ID.Equals(id))
                    {
                        return c;
                    }
                }
            }
            return null;
        }
    }
}
