/*
 * Shows a tree of PropTree nodes in a Windows Forms PropertyGrid. vSetTree makes a tree the grid's
 * selected object, and because PropBase implements ICustomTypeDescriptor, the grid gets one
 * PropDescriptor per child instead of CLR properties. Each descriptor reads, writes, labels and
 * picks editors or converters from its PropTree node. A write stores the value and then calls
 * vEvent, which hands the change to the callbacks on the tree's root, whose link AddProperty keeps
 * on every descendant. DynPropertyGrid also hooks the grid's inline text box while a masked field
 * is selected and rewrites typed digits to fit the mask.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace CYTELOR.Drawing.GUI.PropertiesGrid
{
    /// <summary>
    /// (!!!) Not tested yet.
    /// </summary>
    public class DynPropertyGrid : PropertyGrid
    {
        /// <summary>
        /// Mask and separator of the selected masked field; both are reset on every selection
        /// change, so these initial values only matter before the first one.
        /// </summary>
        private string formatingString = "__.__";
        private char formatSeparator = '.';

        /// <summary>
        /// The grid's inline edit box, held so its TextChanged handler can be detached on the next
        /// selection change.
        /// </summary>
        private TextBox m_TextBox;
        /// <summary>
        /// Caret position after the last reformat; comparing it with the new caret tells typing
        /// forward from deleting backward.
        /// </summary>
        private int lastSelection;

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.PropertyGrid.SelectedGridItemChanged"></see> event.
        /// </summary>
        protected override void OnSelectedGridItemChanged(SelectedGridItemChangedEventArgs e)
        {
            Control 	thisControl = this.ActiveControl;
            GridItem	viewItem	= this.SelectedGridItem;

            if (thisControl != null && viewItem != null)
            {
                SetupPropertyStyle(thisControl, viewItem);
            }

            // Detaching before searching again keeps at most one subscription; otherwise
            // reselecting a masked field would attach the handler a second time and run the
            // reformat twice per keystroke.
            if (m_TextBox != null)
            {
                // try to free old one.
                m_TextBox.TextChanged -= m_TextBox_TextChanged;
                m_TextBox = null;
            }

            bool bFoundEditor = false;
            formatingString = "";
            formatSeparator = ' ';
            // try to get editor; without a focused view (selection set from code) there is none
            if (m_TextBox == null && thisControl != null)
            {
                // The edit box type is internal to the framework, so it is matched by its full
                // type name string; if no child matches, bFoundEditor stays false and nothing is
                // reformatted.
                foreach (Control c in thisControl.Controls)
                {
                    if (c.GetType().ToString() == "System.Windows.Forms.PropertyGridInternal.PropertyGridView+GridViewEdit" && c is TextBox)
                    {
                        m_TextBox = c as TextBox;

                        // Only PropDescriptor entries carry a PropTree node, and only a
                        // PMaskedField node supplies the mask and separator.
                        if (viewItem.PropertyDescriptor is PropDescriptor)
                        {
                            PropDescriptor propDesc = (PropDescriptor)viewItem.PropertyDescriptor;
                            if (propDesc.pCurrentElement != null && propDesc.pCurrentElement is DynProperties.PMaskedField)
                            {
                                DynProperties.PMaskedField field = (DynProperties.PMaskedField)propDesc.pCurrentElement;
                                formatingString = field.strMaske;
                                formatSeparator = field.cSeparator;
                                bFoundEditor = true;
                            }
                        }
                        // Stops at the first edit box even when the selected item isn't masked.
                        break;
                    }
                }
            }
            // The handler is attached only for masked fields, seeded with the caret position where
            // editing starts.
            if (bFoundEditor)
            {
                // get current cursor position.
                lastSelection = m_TextBox.SelectionStart;
                m_TextBox.TextChanged += m_TextBox_TextChanged;
            }
            base.OnSelectedGridItemChanged(e);
        }

        private void m_TextBox_TextChanged(object sender, EventArgs e)
        {
            string text = m_TextBox.Text;
            int textLength = m_TextBox.Text.Length;
            int selectionPosition = m_TextBox.SelectionStart;

            // Modified is looked up by reflection on the sender, which therefore must expose a
            // bool property of that name; when it reports no user change, the text is left as it
            // is.
            PropertyInfo isModified = sender.GetType().GetProperty("Modified");
            bool modified = (bool)isModified.GetValue(sender, null);

            if (!modified)
            {
                return;
            }
            
            // Rebuilds the text against the mask: i walks the mask, i - iShift walks the typed
            // text and j walks the output. Example with mask "__.__", separator '.' and text
            // "123": slots 0 and 1 take '1' and '2'. Slot 2 is the separator, so '.' and '3' are
            // written and i skips to 4 with iShift 1. Slot 4 is past the text and takes '_',
            // giving "12.3_".
            StringBuilder ASAP = new StringBuilder(formatingString.Length);
            int i = 0;
            int j = 0;
            // Positions the text lags behind the mask, one for each separator put in.
            int iShift = 0;
            for (; i < formatingString.Length; ++i)
            {
                if (i - iShift < textLength)
                {
                    if (text[i - iShift] >= '0' && text[i - iShift] <= '9')
                    {
                        // A digit landing on a separator slot pushes the separator in front of it;
                        // the caret moves one further when it advanced since the last reformat,
                        // and one back otherwise.
                        if (formatingString[i] == formatSeparator)
                        {
                            ASAP.Insert(j, formatingString[i]);
                            j += 1;
                            ASAP.Insert(j, text[i - iShift]);
                            i++;
                            iShift++;

                            if (lastSelection < selectionPosition)
                            {
                                selectionPosition += 1;
                            }
                            else
                            {
                                selectionPosition -= 1;
                            }
                        }
                        else
                        {
                            ASAP.Insert(j, text[i - iShift]);
                        }
                    }
                    else
                    {
                        // A non-digit, such as a separator already in the text, is replaced by
                        // this slot's mask character.
                        ASAP.Insert(j, formatingString[i]);
                    }
                }
                else
                {
                    ASAP.Insert(j, formatingString[i]);
                }
                j++;
            }
            m_TextBox.Text = ASAP.ToString();
            // The caret is clamped at 0 because the backward shift can take it below the start,
            // and it is remembered for the next comparison.
            if (selectionPosition < 0)
            {
                selectionPosition = 0;
            }
            m_TextBox.Select(selectionPosition, 0);
            lastSelection = selectionPosition;
            // Raises this grid's own TextChanged event with the edit box's event data.
            base.OnTextChanged(e);
        }

        private void SetupPropertyStyle(Control thisControl, GridItem viewItem)
        {
        }

        /// <summary>
        /// Assigning SelectedObject makes the grid ask the tree's ICustomTypeDescriptor for
        /// properties, so the grid lists the tree's children as rows.
        /// </summary>
        public void vSetTree(PropTree tree)
        {
            SelectedObject = tree;
        }

    }

    /// <summary>
    /// File picker editor whose dialog starts in a given folder with a given filter, both applied
    /// after the base setup so they replace its defaults; an ill-formed filter makes the Filter
    /// setter throw ArgumentException.
    /// </summary>
    public class Editor_Filename : System.Windows.Forms.Design.FileNameEditor
    {
        private string m_strInitPath;
        private string m_strFilter;

        public Editor_Filename(string initialPath, string filter)
        {
            m_strInitPath = initialPath;
            m_strFilter = filter;
        }

        protected override void InitializeDialog(OpenFileDialog openFileDialog)
        {
            base.InitializeDialog(openFileDialog);
            openFileDialog.InitialDirectory = m_strInitPath;
            openFileDialog.Filter = m_strFilter;
        } 
    }

    class Editor_Foldername : System.Windows.Forms.Design.FolderNameEditor
    {
        protected override void InitializeDialog(FolderNameEditor.FolderBrowser folderBrowser)
        {
            base.InitializeDialog(folderBrowser);
        }
    }

    /// <summary>
    /// Makes a node describe its children to TypeDescriptor and the grid: GetProperties returns
    /// them, GetPropertyOwner returns the node itself, and everything else falls back to the
    /// class's ordinary metadata.
    /// </summary>
    public class PropBase : ICustomTypeDescriptor
    {
        /// <summary>
        /// Child nodes in insertion order; AddProperty fills this list, and each child's index
        /// becomes part of its descriptor name.
        /// </summary>
        protected PropertyList m_pChilds = new PropertyList();

        /// <summary>
        /// Builds one descriptor per child entry so the grid shows the children and not this
        /// object's CLR properties; both branches make the same descriptor. The call to
        /// pGetValue().GetType() throws if a child value is null. The index keeps the names
        /// unique, since Mono's grid looks the child descriptors up by name.
        /// </summary>
        protected virtual PropertyDescriptorCollection GetFriendlyProperties(Attribute[] attributes)
        {
            TypeDescriptor.GetProperties(this, attributes, true);

            PropertyDescriptorCollection oDynamic = new PropertyDescriptorCollection(new PropertyDescriptor[] { });

            for (int i = 0; i < m_pChilds.Count; ++i )
            {
                // Each descriptor's property type is the runtime type of the child's current
                // value, so the wrapped descriptor's default converter and editor follow that
                // type; for example, a bool value gets the boolean converter.
                PropTree pChild = m_pChilds[i];
                if (pChild.bIsDataProperty)
                {
                    // Add bare PropTree Property
                    PropDescriptor d = new PropDescriptor(TypeDescriptor.CreateProperty(GetType(), "PropertyFunktion" + i, pChild.pGetValue().GetType(), null), pChild);
                    oDynamic.Add(d);
                }
                else
                {
                    // Add dynamic PropTree Property
                    PropDescriptor d = new PropDescriptor(TypeDescriptor.CreateProperty(GetType(), "PropertyFunktion" + i, pChild.pGetValue().GetType(), null), pChild);
                    oDynamic.Add(d);
                }
            }
            return oDynamic;
        }

        #region Default Values
        /// <summary>
        /// Passing true tells TypeDescriptor to skip custom type descriptors, so these lookups use
        /// the class's own metadata instead of calling back into this implementation and recursing.
        /// </summary>
        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        /// <summary>
        /// Descriptors get this node as their component, though PropDescriptor reads and writes
        /// through its own node and ignores it.
        /// </summary>
        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }

        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            return GetFriendlyProperties(attributes);
        }
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            return GetFriendlyProperties(new Attribute[] { });
        }

        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }
        #endregion
    }

    /// <summary>
    /// Wraps the descriptor made by CreateProperty together with one PropTree node. Name, type and
    /// most flags come from the wrapped descriptor, while label, category, description, read-only
    /// state, value and the bold flag come from the node.
    /// </summary>
    public class PropDescriptor : PropertyDescriptor
    {
        PropertyDescriptor basePropertyDescriptor;
        PropTree m_pElement;

        public PropDescriptor(PropertyDescriptor pd, PropTree element)
            : base(pd)
        {
            this.basePropertyDescriptor = pd;
            m_pElement = element;
        }

        public override void AddValueChanged(object component, EventHandler handler)
        {
            basePropertyDescriptor.AddValueChanged(component, handler);
        }

        public PropTree pCurrentElement
        {
            get { return m_pElement; }
        }

        public override AttributeCollection Attributes
        {
            // Reports no attributes at all, whatever the wrapped descriptor holds.
            get { return new AttributeCollection(null); }
        }

        public override System.Boolean CanResetValue(object component)
        {
            return basePropertyDescriptor.CanResetValue(component);
        }

        public override String Category
        {
            get { return m_pElement.strCategorie; }
        }

        public override Type ComponentType
        {
            get { return basePropertyDescriptor.ComponentType; }
        }

        /// <summary>
        /// A PCombobox node gets a converter built from its entry list and its editable flag; other
        /// nodes use the wrapped descriptor's converter, which follows the value type.
        /// </summary>
        public override TypeConverter Converter
        {
            get 
            {
                if (m_pElement is DynProperties.PCombobox)
                {
                    DynProperties.PCombobox combo = m_pElement as DynProperties.PCombobox;
                    return new PropertyStringConverter(combo.strEntries, combo.bIsEditable);
                }
                return basePropertyDescriptor.Converter; 
            }
        }

        public override String Description
        {
            get { return m_pElement.strDescription; }
        }

        public override Boolean DesignTimeOnly
        {
            get { return basePropertyDescriptor.DesignTimeOnly; }
        }

        public override String DisplayName
        {
            get { return m_pElement.strName; }
        }

        public override Boolean Equals(System.Object obj)
        {
            return basePropertyDescriptor.Equals(obj);
        }

        public override PropertyDescriptorCollection GetChildProperties(Object instance, Attribute[] filter)
        {
            return basePropertyDescriptor.GetChildProperties(instance, filter);
        }

        /// <summary>
        /// PFilepath is checked before PFolder. A file path node gets a file dialog set to its
        /// start folder and filter, a folder node gets a folder browser, and any other node gets
        /// the wrapped descriptor's editor.
        /// </summary>
        public override System.Object GetEditor(Type editorBaseType) 
        {
            if ( m_pElement is DynProperties.PFilepath )
            {
                DynProperties.PFilepath path = m_pElement as DynProperties.PFilepath;
                return new Editor_Filename( path.strInitDir, path.strFilter );
            }
            if (m_pElement is DynProperties.PFolder)
            {
                return new Editor_Foldername();
            }
            return basePropertyDescriptor.GetEditor(editorBaseType); 
        }

        public override Int32 GetHashCode()
        {
            return basePropertyDescriptor.GetHashCode();
        }

        /// <summary>
        /// The component is ignored; the value always comes from the node this descriptor wraps.
        /// </summary>
        public override object GetValue(object component)
        {
            return m_pElement.pGetValue();
        }

        public override Boolean IsBrowsable
        {
            get { return basePropertyDescriptor.IsBrowsable; }
        }

        public override Boolean IsLocalizable
        {
            get { return basePropertyDescriptor.IsLocalizable; }
        }

        public override Boolean IsReadOnly
        {
            get { return m_pElement.bIsReadOnly; }
        }

        /// <summary>
        /// Name is the generated "PropertyFunktion" plus index and stays unique, while DisplayName
        /// shows the node's strName, which may repeat.
        /// </summary>
        public override String Name
        {
            get { return basePropertyDescriptor.Name; }
        }

        public override Type PropertyType
        {
            get { return basePropertyDescriptor.PropertyType; }
        }

        public override void RemoveValueChanged(object component, EventHandler handler)
        {
            basePropertyDescriptor.RemoveValueChanged(component, handler);
        }

        /// <summary>
        /// Delegates to the node; PropTree's own vResetValue does nothing, so a reset only has an
        /// effect in a subclass that overrides it.
        /// </summary>
        public override void ResetValue(Object component)
        {
            m_pElement.vResetValue();
        }

        /// <summary>
        /// The value is stored before vEvent runs, so callbacks read the new value from the element
        /// they receive.
        /// </summary>
        public override void SetValue(object component, object value)
        {
            m_pElement.vSetValue(value);
            m_pElement.vEvent();
        }

        /// <summary>
        /// PropertyGrid draws a value in bold when this returns true, so the node's bIsBold decides
        /// the bolding directly.
        /// </summary>
        public override Boolean ShouldSerializeValue(object component)
        {
            // Fix for Infragists Dynamic PropertyGrid
            return m_pElement.bIsBold;
        }

        public override System.String ToString()
        {
            return basePropertyDescriptor.ToString();
        }
    }

    /// <summary>
    /// Ordered list of PropTree nodes backed by an ArrayList; only PropTree instances can be put in
    /// through Add, the constructor or the indexer, so the indexer's cast holds.
    /// </summary>
    public class PropertyList
    {
        private System.Collections.ArrayList m_Prop = new System.Collections.ArrayList();

        public PropertyList() { }

        public PropertyList(PropTree[] ar)
        {
            m_Prop.AddRange(ar);
        }

        public PropTree this[int index]
        {
            get
            {
                return ((PropTree)(m_Prop[index]));
            }
            set
            {
                m_Prop[index] = value;
            }
        }

        public int Add(PropTree str)
        {
            return m_Prop.Add(str);
        }

        public void RemoveAt(int index)
        {
            m_Prop.RemoveAt(index);
        }

        public int Count
        {
            get
            {
                return m_Prop.Count;
            }
        }

        public void Clear()
        {
            m_Prop.Clear();
        }
    }

    /// <summary>
    /// A node that is both a grid row and, through PropBase, a group of child rows; parent links
    /// join nodes into a tree whose root holds the change callbacks.
    /// </summary>
    [TypeConverter(typeof(PropertyListConverter))]
    public class PropTree : PropBase
    {
        /// <summary>
        /// Receives the changed node and its direct parent, which is null for the root.
        /// </summary>
        public delegate void ItemChanged(PropTree element, PropTree parent);

        /// <summary>
        /// m_strID is compared case-insensitively by bIsID; all four strings start empty.
        /// </summary>
        protected string m_strName = "", m_strCategory = "", m_strDescription = "", m_strID = "";    // description of property.

        protected bool m_bIsDataProp = false;

        /// <summary>
        /// The direct parent is the node this one was added to; the main parent is the tree's root
        /// and stays null on the root itself.
        /// </summary>
        private PropTree m_pDirectParent = null;
        private PropTree m_pMainParent = null;

        private ItemChanged m_Callbacks = null;

        private bool m_bReadOnly;
        /// <summary>
        /// Backing store for the base pGetValue and vSetValue; subclasses with their own value
        /// field override both.
        /// </summary>
        protected object m_oValue;
        protected bool m_bBold = false;

        private object m_ItemData = null;
        public object ItemData
        {
            get { return m_ItemData; }
            set { m_ItemData = value; }
        }

        /// <summary>
        /// Works whether the tree is built top-down or bottom-up. Example: calling G.AddProperty(L)
        /// first gives L the main parent G, because G has none. Then R.AddProperty(G) sets G's main
        /// parent to R, and that setter pushes R down to L as well.
        /// </summary>
        public void AddProperty(PropTree prop)
        {
            prop.pDirectParent = this;
            m_pChilds.Add(prop);

            if (pMainParent == null)
            {
                prop.pMainParent = this;
            }
            else
            {
                prop.pMainParent = pMainParent;
            }
        }

        /// <summary>
        /// Checks this node's ID, then walks up the direct parents, so a leaf matches the ID of any
        /// ancestor group; the walk ends with false at a node without a parent.
        /// </summary>
        public bool bIsTypeOfID(string id)
        {
            if (bIsID(id))
            {
                return true;
            }

            if (pDirectParent != null)
            {
                return pDirectParent.bIsTypeOfID(id);
            }
            return false;
        }

        public bool bIsID(string id)
        {
            // Both sides are upper-cased, so "Color" matches "COLOR"; a null id throws
            // NullReferenceException.
            id = id.ToUpper();
            string tempID = m_strID.ToUpper();

            if (id.Equals(tempID))
            {
                return true;
            }
            return false;
        }

        public bool bIsDataProperty
        {
            get { return m_bIsDataProp; }
        }

        public bool bIsBold
        {
            get { return m_bBold; }
            set { m_bBold = value; }
        }

        public string strName
        {
            get { return m_strName; }
            set { m_strName = value; }
        }

        public string strCategorie
        {
            get { return m_strCategory; }
            set { m_strCategory = value; }
        }

        public string strDescription
        {
            get { return m_strDescription; }
            set { m_strDescription = value; }
        }

        public bool bIsReadOnly
        {
            get { return m_bReadOnly; }
            set { m_bReadOnly = value; }
        }

        public virtual object pGetValue() { return m_oValue; }
        public virtual void vSetValue(object data) { m_oValue = data; }
        public virtual void vResetValue() { }

        public string strID
        {
            get { return m_strID; }
            set { m_strID = value; }
        }

        /// <summary>
        /// Callbacks form a multicast delegate; the same handler added twice fires twice, and each
        /// vRemoveCallback call removes one copy.
        /// </summary>
        public void vAddCallback(ItemChanged call)
        {
            m_Callbacks += call;
        }

        public void vRemoveCallback(ItemChanged call)
        {
            m_Callbacks -= call;
        }

        /// <summary>
        /// A node below the root fires only the root's callbacks, so callbacks added on inner nodes
        /// never run from a change below them; the root itself, lacking a main parent, fires its
        /// own.
        /// </summary>
        public void vEvent()
        {
            if (m_pMainParent != null)
            {
                if (m_pMainParent.m_Callbacks != null)
                {
                    m_pMainParent.m_Callbacks(this, pDirectParent);
                }
            }
            else
            {
                if (m_Callbacks != null)
                {
                    m_Callbacks(this, pDirectParent);
                }
            }
        }

        public PropTree pDirectParent
        {
            get
            {
                return m_pDirectParent;
            }
            set
            {
                m_pDirectParent = value;
            }
        }

        /// <summary>
        /// Setting the root is pushed recursively to every current descendant, keeping the whole
        /// subtree pointed at the same root.
        /// </summary>
        internal PropTree pMainParent
        {
            get
            {
                return m_pMainParent;
            }
            set
            {
                m_pMainParent = value;

                for (int i = 0; i < m_pChilds.Count; ++i )
                {
                    m_pChilds[i].pMainParent = value;
                }
            }
        }
    }
}
