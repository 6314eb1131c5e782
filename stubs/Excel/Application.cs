// Stand-in for Excel's interop assembly (Microsoft.Office.Interop.Excel), with only the members
// that Unidir calls. There is no Excel here: the workbook is read with ExcelDataReader.
namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Workbooks Workbooks = new Workbooks();

        public void Quit() { }
    }
}
