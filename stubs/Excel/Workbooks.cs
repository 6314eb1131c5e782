// Stand-in for Excel's interop assembly (Microsoft.Office.Interop.Excel), with only the members
// that Unidir calls. There is no Excel here: the workbook is read with ExcelDataReader.
using System.Collections.Generic;
using System.IO;
using ExcelDataReader;

namespace Microsoft.Office.Interop.Excel
{
    public class Workbooks
    {
        /// <summary>
        /// Lee todas las hojas del libro (.xls, .xlsx o .csv). Los demás argumentos de Excel no se usan.
        /// </summary>
        public Workbook Open(string Filename, params object[] resto)
        {
            var libro = new Workbook();
            using (var fichero = File.OpenRead(Filename))
            using (var lector = Path.GetExtension(Filename).ToLowerInvariant() == ".csv"
                ? ExcelReaderFactory.CreateCsvReader(fichero)
                : ExcelReaderFactory.CreateReader(fichero))
            {
                do
                {
                    var filas = new List<object[]>();
                    while (lector.Read())
                    {
                        var fila = new object[lector.FieldCount];
                        for (int k = 0; k < fila.Length; k++)
                            fila[k] = lector.GetValue(k);
                        filas.Add(fila);
                    }
                    libro.Sheets.hojas.Add(new Worksheet(filas));
                } while (lector.NextResult());
            }
            return libro;
        }
    }
}
