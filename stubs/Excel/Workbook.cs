// Stand-in for Excel's interop assembly (Microsoft.Office.Interop.Excel), with only the members
// that Unidir calls. There is no Excel here: the workbook is read with ExcelDataReader.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public class Workbook
    {
        public Sheets Sheets = new Sheets();

        public void Close(object SaveChanges, object Filename, object RouteWorkbook) { }
    }

    public class Sheets
    {
        internal List<Worksheet> hojas = new List<Worksheet>();

        /// <summary>Hoja n, desde 1 como en Excel.</summary>
        public Worksheet this[int n] => hojas[n - 1];
    }
}
