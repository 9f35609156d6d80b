// A replacement for the ExcelLibrary package, which the package registry does not serve here. It holds
// only the members that the program calls (src/ALocal.cs reads the translations workbook, and the
// "Copy to Excel" button of src/AMainForm.cs writes the recorded data), and hands the .xls file work
// to NPOI's HSSF classes.
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace ExcelLibrary.SpreadSheet {
    public class Workbook {
        public List<Worksheet> Worksheets { get; } = new List<Worksheet>();

        public static Workbook Load(Stream stream) {
            var workbook = new Workbook();
            var hssfWorkbook = new HSSFWorkbook(stream);
            for (int sheetIdx = 0; sheetIdx < hssfWorkbook.NumberOfSheets; sheetIdx++) {
                ISheet sheet = hssfWorkbook.GetSheetAt(sheetIdx);
                var worksheet = new Worksheet(sheet.SheetName);
                for (int rowIdx = sheet.FirstRowNum; rowIdx <= sheet.LastRowNum; rowIdx++) {
                    IRow row = sheet.GetRow(rowIdx);
                    if (row == null) continue;
                    foreach (ICell cell in row.Cells) {
                        worksheet.Cells[rowIdx, cell.ColumnIndex] = new Cell(cell.ToString());
                    }
                }
                workbook.Worksheets.Add(worksheet);
            }
            return workbook;
        }

        public void Save(string path) {
            var hssfWorkbook = new HSSFWorkbook();
            foreach (Worksheet worksheet in Worksheets) {
                ISheet sheet = hssfWorkbook.CreateSheet(worksheet.Name);
                foreach (KeyValuePair<KeyValuePair<int, int>, Cell> entry in worksheet.Cells.fCells) {
                    IRow row = sheet.GetRow(entry.Key.Key) ?? sheet.CreateRow(entry.Key.Key);
                    ICell cell = row.CreateCell(entry.Key.Value);
                    // A cell made from null stays blank.
                    if (entry.Value.Value != null) {
                        cell.SetCellValue(entry.Value.Value.ToString());
                    }
                }
            }
            using (var stream = new FileStream(path, FileMode.Create, FileAccess.Write)) {
                hssfWorkbook.Write(stream);
            }
        }
    }

    public class Worksheet {
        public Worksheet(string name) {
            Name = name;
        }

        public string Name { get; set; }
        public CellCollection Cells { get; } = new CellCollection();
    }

    public class CellCollection {
        internal readonly Dictionary<KeyValuePair<int, int>, Cell> fCells = new Dictionary<KeyValuePair<int, int>, Cell>();

        // A cell that holds nothing, or lies past the sheet's end, reads as an empty cell.
        public Cell this[int row, int column] {
            get {
                Cell cell;
                return fCells.TryGetValue(new KeyValuePair<int, int>(row, column), out cell) ? cell : new Cell(null);
            }
            set {
                fCells[new KeyValuePair<int, int>(row, column)] = value;
            }
        }
    }

    public class Cell {
        public Cell(object value) {
            Value = value;
        }

        public object Value { get; set; }

        public string StringValue {
            get {
                return Value == null ? "" : Value.ToString();
            }
        }
    }
}
