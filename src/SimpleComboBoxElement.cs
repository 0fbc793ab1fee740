/*
 * A plain ID/name pair for combo-box items. Unlike GridSizeComboBoxElement, both properties are
 * settable, and the ID setter skips the write when the value is unchanged.
 */
namespace ConfigureMosaicHlp
{
    public class SimpleComboBoxElement
    {

        public int _ID = -1;
        public string _Name = string.Empty;

        public SimpleComboBoxElement(int id, string name)
        {
            _ID = id;
            _Name = name;
        }

        public int ID
        {
            get { return _ID; }
            set { if (_ID != value) _ID = value; }
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

    }
}
