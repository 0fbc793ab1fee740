/*
 * Holds one grid-size choice for a combo box: an ID, a display Name, and the row and column counts
 * read through RowQ and ColQ. The constructor sets all four, and the properties are get-only.
 */
namespace ConfigureMosaicHlp
{
    public class GridSizeComboBoxElement
    {

        public int _qRow = 0;
        public int _qCol = 0;
        public int _ID = -1;
        public string _Name = string.Empty;

        public GridSizeComboBoxElement(int id, string name, int qRow, int qCol)
        {
            _ID = id;
            _Name = name;
            _qRow = qRow;
            _qCol = qCol;
        }

        public int ID { get { return _ID; } }
        public string Name { get { return _Name; } }
        public int RowQ { get { return _qRow; } }
        public int ColQ { get { return _qCol; } }

    }
}
