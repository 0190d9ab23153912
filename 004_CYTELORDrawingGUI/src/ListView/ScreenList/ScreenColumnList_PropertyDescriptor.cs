/*
 * Presents one ScreenColumn as a property entry named "#" plus its index, with the column's Text
 * as the display name.
 */
namespace CYTELOR.Drawing.GUI.ListView.ScreenList
{
    using System;
    using System.ComponentModel;

    public class ScreenColumnList_PropertyDescriptor : System.ComponentModel.PropertyDescriptor
    {
        private ScreenColumn collection = null;
        private int index = -1;

        /// <summary>
        /// The base constructor receives the name "#idx" and no attributes; Name rebuilds the same
        /// string from the stored index.
        /// </summary>
        public ScreenColumnList_PropertyDescriptor( ScreenColumn col, int idx  ) : base( "#" + idx.ToString() , null )
        {
            this.collection = col;
            this.index = idx;
        }

        public override AttributeCollection Attributes
        {
            get
            {
                // Always a new, empty attribute collection.
                return new AttributeCollection( null );
            }
        }

        public override bool CanResetValue(object component)
        {
            return true;
        }

        public override Type ComponentType
        {
            get
            {
                // ComponentType and PropertyType are both the runtime type of the wrapped column.
                return this.collection.GetType();
            }
        }

        public override string DisplayName
        {
            get
            {
                return this.collection.Text;
            }
        }

        public override string Description
        {
            get
            {
                return "";
            }
        }

        public override object GetValue(object component)
        {
            // Returns the wrapped column whatever component is passed.
            return this.collection;
        }

        public override bool IsReadOnly
        {
            get
            {
                return false;
            }
        }

        public override string Name
        {
            get
            {
                return "#" + this.index.ToString();
            }
        }

        public override Type PropertyType
        {
            get
            {
                return this.collection.GetType();
            }
        }

        /// <summary>
        /// Reset does nothing even though CanResetValue reports true.
        /// </summary>
        public override void ResetValue(object component)
        {
        }

        public override bool ShouldSerializeValue(object component)
        {
            return true;
        }

        /// <summary>
        /// Assignments are ignored: the descriptor always exposes the same column object.
        /// </summary>
        public override void SetValue(object component, object value)
        {
        }

    }

}
