/*
 * Loads a three-column table from the first worksheet of an Excel workbook into static arrays,
 * then linearly interpolates a point from it for a given distance. The constructor must run before
 * Unidireccional, and each new instance overwrites the shared table.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;

namespace EvacTunnel_2._0
{
    public class Unidir
    {
       /// <summary>
       /// Static, so every instance shares the last loaded table.
       /// </summary>
       public static int nfil, ncol;
       public static double[] dun, t1un, t2un;

       public Unidir(String fich)
        {
            //Abrimos el documento de texto con el formato de datos
            Excel.Application app = new Excel.Application();
            Excel.Workbook libro = app.Workbooks.Open(fich, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            Excel.Worksheet hoja;
            hoja = libro.Sheets[1];
            nfil = hoja.UsedRange.Rows.Count;
            ncol = hoja.UsedRange.Columns.Count;

            // Row 1 is treated as a header, so the table holds nfil-1 entries.
            dun = new double[nfil-1];
            t1un = new double[nfil-1];
            t2un = new double[nfil-1];
           
            for(int i=2; i<=nfil; i++)
            {
               dun[i-2] = hoja.Cells[i, 1].Value2;
               t1un[i-2] = hoja.Cells[i, 2].Value2;
               t2un[i-2] = hoja.Cells[i, 3].Value2;
            }
                                                   
            libro.Close(Type.Missing, Type.Missing, Type.Missing);            
            app.Quit();            
        }


      public Punto Unidireccional(double d)
       {
         Punto t = new Punto();
           int i;

          // Outside the first and last distances, the point (-1,-1) is returned.
          if ( d >= dun[0] && d <= dun[nfil - 2] )
           {
             // This stops at the first distance not below d; the range check keeps it within the
             // array when the distances ascend.
             for(i=1; d>dun[i] ; i++) ;
             // For example, with distances 0 and 10 and first values 2 and 4, d=5 gives m=0.5 and
             // x=3.
             double m = ( d - dun[i - 1] ) / ( dun[i] - dun[i - 1] );
             t.x = t1un[i - 1] + ( t1un[i] - t1un[i - 1] ) * m;
             t.y = t2un[i - 1] + ( t2un[i] - t2un[i - 1] ) * m;
            }
           else
            {
             t.x = -1;
             t.y = -1;              
            }
          return t;
       }

    }
}
