// Stand-in for Excel's interop assembly (Microsoft.Office.Interop.Excel), with only the members
// that Unidir calls. There is no Excel here: the workbook is read with ExcelDataReader.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public class Worksheet
    {
        private readonly List<object[]> filas;

        internal Worksheet(List<object[]> filas)
        {
            // Como en Excel, el rango usado acaba en la última fila y columna con algún valor.
            while (filas.Count > 0 && filas[filas.Count - 1].All(Vacia))
                filas.RemoveAt(filas.Count - 1);
            int ncol = filas.Select(f => Array.FindLastIndex(f, v => !Vacia(v)) + 1).DefaultIfEmpty(0).Max();
            this.filas = filas;
            UsedRange = new Range { Rows = new Range { Count = filas.Count }, Columns = new Range { Count = ncol } };
            Cells = new Range { hoja = this };
        }

        public Range UsedRange;
        public Range Cells;

        /// <summary>
        /// Value2 de la celda (fila, columna), desde 1: un double si es un número, también si es
        /// el texto de un número (CSV); si no, el valor tal cual, o null si está vacía.
        /// </summary>
        internal object Valor(int fila, int columna)
        {
            object v = fila <= filas.Count && columna <= filas[fila - 1].Length ? filas[fila - 1][columna - 1] : null;
            if (v is string s && double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out double d))
                return d;
            return Vacia(v) ? null : v;
        }

        private static bool Vacia(object v) => v == null || v is DBNull || (v is string s && s == "");
    }

    public class Range
    {
        internal Worksheet hoja;
        public int Count;
        public Range Rows, Columns;
        public dynamic Value2;

        public Range this[int fila, int columna] => new Range { Value2 = hoja.Valor(fila, columna) };
    }
}
