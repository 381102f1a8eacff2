// Stand-in for Aspose.Cells, which is not served (it needs a paid licence): the members that
// RecordBll calls, handing the real writing of the .xls file on to NPOI's HSSF.
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Aspose.Cells
{
    public enum TextAlignmentType { General, Left, Center, Right }

    public class Font
    {
        public string Name { get; set; }
        public bool IsBold { get; set; }
        public int Size { get; set; } = 11;
    }

    public class Style
    {
        public TextAlignmentType HorizontalAlignment { get; set; }
        public Font Font { get; } = new Font();
    }

    public class StyleCollection
    {
        private readonly List<Style> styles = new List<Style>();

        public int Add()
        {
            styles.Add(new Style());
            return styles.Count - 1;
        }

        public Style this[int index] { get { return styles[index]; } }
    }

    public class Workbook
    {
        internal readonly HSSFWorkbook book = new HSSFWorkbook();
        private readonly Dictionary<string, ICellStyle> made = new Dictionary<string, ICellStyle>();

        public Workbook()
        {
            Worksheets = new List<Worksheet> { new Worksheet(this, book.CreateSheet("Sheet1")) };
        }

        public List<Worksheet> Worksheets { get; }
        public StyleCollection Styles { get; } = new StyleCollection();

        /// <summary>The style as it is now: later changes to it do not reach cells that took it.</summary>
        internal ICellStyle CellStyleOf(Style style)
        {
            string key = style.HorizontalAlignment + "|" + style.Font.Name + "|" + style.Font.IsBold + "|" + style.Font.Size;
            ICellStyle cellStyle;
            if (!made.TryGetValue(key, out cellStyle))
            {
                IFont font = book.CreateFont();
                if (style.Font.Name != null)
                    font.FontName = style.Font.Name;
                font.IsBold = style.Font.IsBold;
                font.FontHeightInPoints = (short)style.Font.Size;
                cellStyle = book.CreateCellStyle();
                cellStyle.SetFont(font);
                cellStyle.Alignment = (HorizontalAlignment)Enum.Parse(typeof(HorizontalAlignment), style.HorizontalAlignment.ToString());
                made[key] = cellStyle;
            }
            return cellStyle;
        }

        /// <summary>
        /// Always writes the binary .xls format, whatever the file name's extension, unlike
        /// Aspose.Cells, which picks the saved format from the extension.
        /// </summary>
        public void Save(string fileName)
        {
            using (FileStream file = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                book.Write(file);
            }
        }
    }

    public class Worksheet
    {
        internal Worksheet(Workbook workbook, ISheet sheet)
        {
            Cells = new Cells(workbook, sheet);
        }

        public Cells Cells { get; }
    }

    public class Cells
    {
        private readonly Workbook workbook;
        private readonly ISheet sheet;

        internal Cells(Workbook workbook, ISheet sheet)
        {
            this.workbook = workbook;
            this.sheet = sheet;
        }

        private IRow RowAt(int row)
        {
            return sheet.GetRow(row) ?? sheet.CreateRow(row);
        }

        public Cell this[int row, int column]
        {
            get
            {
                IRow r = RowAt(row);
                return new Cell(workbook, r.GetCell(column) ?? r.CreateCell(column));
            }
        }

        public Cell this[string cellName]
        {
            get
            {
                CellReference reference = new CellReference(cellName);
                return this[reference.Row, reference.Col];
            }
        }

        public Range CreateRange(int firstRow, int firstColumn, int totalRows, int totalColumns)
        {
            return new Range(sheet, new CellRangeAddress(firstRow, firstRow + totalRows - 1, firstColumn, firstColumn + totalColumns - 1));
        }

        public void SetRowHeight(int row, double height)
        {
            RowAt(row).HeightInPoints = (float)height;
        }

        public void SetColumnWidth(int column, double width)
        {
            sheet.SetColumnWidth(column, (int)(width * 256));
        }
    }

    public class Range
    {
        private readonly ISheet sheet;
        private readonly CellRangeAddress address;

        internal Range(ISheet sheet, CellRangeAddress address)
        {
            this.sheet = sheet;
            this.address = address;
        }

        public void Merge()
        {
            sheet.AddMergedRegion(address);
        }
    }

    public class Cell
    {
        private readonly Workbook workbook;
        private readonly ICell cell;

        internal Cell(Workbook workbook, ICell cell)
        {
            this.workbook = workbook;
            this.cell = cell;
        }

        public void PutValue(object value)
        {
            if (value is string)
                cell.SetCellValue((string)value);
            else if (value != null)
                cell.SetCellValue(Convert.ToDouble(value));
        }

        public void SetStyle(Style style)
        {
            cell.CellStyle = workbook.CellStyleOf(style);
        }
    }
}
