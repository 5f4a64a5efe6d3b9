// Stand-in for ExcelLibrary, which no package registry serves: the members Data Convert calls
// (Workbook, Worksheet, Cell, Worksheets.Add, Cells[row, column], Save), writing the workbook as
// an Excel 97-2003 .xls file through NPOI's HSSF.
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace ExcelLibrary
{
}

namespace ExcelLibrary.SpreadSheet
{
    public class Cell
    {
        public readonly object Value;

        public Cell(object value)
        {
            Value = value;
        }
    }

    public class CellCollection
    {
        internal readonly SortedDictionary<int, SortedDictionary<int, Cell>> rows = new SortedDictionary<int, SortedDictionary<int, Cell>>();

        public Cell this[int row, int column]
        {
            get
            {
                SortedDictionary<int, Cell> cells;
                Cell cell;
                return rows.TryGetValue(row, out cells) && cells.TryGetValue(column, out cell) ? cell : null;
            }
            set
            {
                if (!rows.ContainsKey(row)) rows[row] = new SortedDictionary<int, Cell>();
                rows[row][column] = value;
            }
        }
    }

    public class Worksheet
    {
        public readonly string Name;
        public readonly CellCollection Cells = new CellCollection();

        public Worksheet(string name)
        {
            Name = name;
        }
    }

    public class Workbook
    {
        public readonly List<Worksheet> Worksheets = new List<Worksheet>();

        public void Save(string file)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            foreach (Worksheet worksheet in Worksheets)
            {
                ISheet sheet = book.CreateSheet(worksheet.Name);
                foreach (KeyValuePair<int, SortedDictionary<int, Cell>> row in worksheet.Cells.rows)
                {
                    IRow r = sheet.CreateRow(row.Key);
                    foreach (KeyValuePair<int, Cell> cell in row.Value)
                        r.CreateCell(cell.Key).SetCellValue(cell.Value.Value == null ? "" : cell.Value.Value.ToString());
                }
            }
            using (FileStream fs = new FileStream(file, FileMode.Create))
                book.Write(fs);
        }
    }
}
