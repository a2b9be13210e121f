// Stand-in for Microsoft.Office.Interop.Excel: Excel cannot run here and no registry serves its
// interop assembly. It holds only the members that Form_직원_일괄_추가 calls, and reads and saves
// the real .xlsx file through ClosedXML.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        internal readonly List<Workbook> 열린_파일 = new List<Workbook>();

        public Application()
        {
            Workbooks = new Workbooks(this);
        }

        public Workbooks Workbooks { get; }

        /// <summary>
        /// No Excel window exists, so the handle is 0.
        /// </summary>
        public int Hwnd => 0;

        /// <summary>
        /// Closes the workbooks still open, without saving them.
        /// </summary>
        public void Quit()
        {
            foreach (Workbook workbook in 열린_파일.ToList())
            {
                workbook.Close();
            }
        }
    }

    public class Workbooks
    {
        private readonly Application app;

        internal Workbooks(Application app)
        {
            this.app = app;
        }

        public Workbook Open(string Filename)
        {
            Workbook workbook = new Workbook(app, new XLWorkbook(Filename));
            app.열린_파일.Add(workbook);
            return workbook;
        }
    }

    public class Workbook
    {
        private readonly Application app;
        private readonly XLWorkbook 파일;

        internal Workbook(Application app, XLWorkbook 파일)
        {
            this.app = app;
            this.파일 = 파일;
            Worksheets = new Sheets(파일);
        }

        public Sheets Worksheets { get; }

        /// <summary>
        /// Writes the workbook back to the file it was opened from.
        /// </summary>
        public void Save()
        {
            파일.Save();
        }

        public void Close()
        {
            파일.Dispose();
            app.열린_파일.Remove(this);
        }
    }

    public class Sheets
    {
        private readonly XLWorkbook 파일;

        internal Sheets(XLWorkbook 파일)
        {
            this.파일 = 파일;
        }

        /// <summary>
        /// Throws when the workbook has no sheet of that name, as Excel does.
        /// </summary>
        public Worksheet this[string Index] => new Worksheet(파일.Worksheet(Index));
    }

    public class Worksheet
    {
        internal readonly IXLWorksheet 시트;

        internal Worksheet(IXLWorksheet 시트)
        {
            this.시트 = 시트;
        }

        /// <summary>
        /// The block from the first to the last cell with content; A1 on an empty sheet, as in Excel.
        /// </summary>
        public Range UsedRange => new Range(this, 시트.RangeUsed() ?? 시트.Range("A1"));

        /// <summary>
        /// The whole sheet: Cells[row, column] counts from 1 and Range["A2:F2"] takes an address.
        /// </summary>
        public Range Cells => new Range(this, 시트.Range(1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber));

        public Range Range => Cells;
    }

    public class Range : IEnumerable
    {
        private readonly Worksheet 시트;
        private readonly IXLRange 범위;
        private readonly bool 행_단위;

        internal Range(Worksheet 시트, IXLRange 범위, bool 행_단위 = false)
        {
            this.시트 = 시트;
            this.범위 = 범위;
            this.행_단위 = 행_단위;
        }

        public Range this[int RowIndex, int ColumnIndex] => new Range(시트, 범위.Cell(RowIndex, ColumnIndex).AsRange());

        public Range this[string Cell1] => new Range(시트, 범위.Range(Cell1));

        public Range Cells => this;

        public Range Rows => new Range(시트, 범위, true);

        /// <summary>
        /// The number of rows for Rows, else the number of cells.
        /// </summary>
        public int Count => 행_단위 ? 범위.RowCount() : 범위.RowCount() * 범위.ColumnCount();

        public int Row => 범위.RangeAddress.FirstAddress.RowNumber;

        /// <summary>
        /// The first cell's value as Excel gives it: null when blank, a string for text and a
        /// double for a number or a date (the OA date).
        /// </summary>
        public object Value2
        {
            get
            {
                XLCellValue 값 = 범위.FirstCell().Value;
                switch (값.Type)
                {
                    case XLDataType.Blank: return null;
                    case XLDataType.Number: return 값.GetNumber();
                    case XLDataType.DateTime: return 값.GetDateTime().ToOADate();
                    case XLDataType.TimeSpan: return 값.GetTimeSpan().TotalDays;
                    case XLDataType.Boolean: return 값.GetBoolean();
                    default: return 값.ToString();
                }
            }
        }

        public DisplayFormat DisplayFormat => new DisplayFormat(시트.시트, 범위.FirstCell());

        public IEnumerator GetEnumerator()
        {
            foreach (IXLCell cell in 범위.Cells())
            {
                yield return new Range(시트, cell.AsRange());
            }
        }
    }

    public class DisplayFormat
    {
        internal DisplayFormat(IXLWorksheet 시트, IXLCell 셀)
        {
            Interior = new Interior(시트, 셀);
        }

        public Interior Interior { get; }
    }

    public enum XlColorIndex { xlColorIndexNone = -4142 }

    public class Interior
    {
        private const int 채우기_색 = 3;

        private readonly IXLWorksheet 시트;
        private readonly IXLCell 셀;

        internal Interior(IXLWorksheet 시트, IXLCell 셀)
        {
            this.시트 = 시트;
            this.셀 = 셀;
        }

        /// <summary>
        /// The fill shown by the sheet's duplicate-values rules: a colour when such a rule covers
        /// the cell and its value occurs more than once in that rule's range, else
        /// xlColorIndexNone. Text is compared as Excel does, without case.
        /// </summary>
        public object ColorIndex
        {
            get
            {
                if (셀.Value.IsBlank) return (int)XlColorIndex.xlColorIndexNone;
                string 값 = 셀.Value.ToString();

                bool 중복 = 시트.ConditionalFormats
                    .Where(x => x.ConditionalFormatType == XLConditionalFormatType.IsDuplicate)
                    .SelectMany(x => x.Ranges)
                    .Any(x => x.Contains(셀) && x.CellsUsed().Count(c => string.Equals(c.Value.ToString(), 값, System.StringComparison.OrdinalIgnoreCase)) > 1);

                return 중복 ? 채우기_색 : (int)XlColorIndex.xlColorIndexNone;
            }
        }
    }
}
