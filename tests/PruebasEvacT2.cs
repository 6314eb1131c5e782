/*
 * xUnit tests for the simulation, its statistics and its form. All of them share the static inputs
 * of `EvacT2`, so parallel runs are disabled. xUnit creates a new class instance for each test.
 * The constructor resets a baseline of inputs and `Dispose` deletes that test's temporary CSV
 * table. The tests check table interpolation in `Unidir`, outcomes under each `sostenib` option,
 * the population statistics, and a full run through `Form1`.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

// Los datos de EvacT2 son estáticos y compartidos por todas las pruebas.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EvacTunnel_2._0.Pruebas
{
    public class PruebasEvacT2 : IDisposable
    {
        /// <summary>
        /// A new GUID per instance gives each test its own table file. Tests that never write it
        /// are unaffected, because `File.Delete` does not throw when the file is missing.
        /// </summary>
        private readonly string tabla = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");

        public PruebasEvacT2()
        {
            // `kmovtab` 0 means a walker reached by smoke stops advancing, unless a test sets it
            // again.
            EvacT2.nit = 3; EvacT2.nc = 2; EvacT2.da = 1000; EvacT2.ds = 0;
            EvacT2.selecveh = true; EvacT2.sostenib = 0; EvacT2.kmovtab = 0;
            EvacT2.qvl1 = 1; EvacT2.qvl2 = 2; EvacT2.qvp1 = 1; EvacT2.qvp2 = 2; EvacT2.qva1 = 20; EvacT2.qva2 = 40;
        }

        public void Dispose()
        {
            File.Delete(tabla);
        }

        [Fact]
        public void UnidirInterpolaLaTablaYDaMenosUnoFuera()
        {
            File.WriteAllText(tabla, "distancia,t1,t2\n0,100,200\n100,150,300\n200,250,400\n");
            // The table's distances are 0, 100 and 200. At 150, halfway between 100 and 200, the
            // values are (150+250)/2 = 200 and (300+400)/2 = 350. At 250, past the last row, the
            // result is -1 for both.
            Unidir unid = new Unidir(tabla);

            Punto p = unid.Unidireccional(150);
            Assert.Equal(200, p.x, 9);
            Assert.Equal(350, p.y, 9);
            p = unid.Unidireccional(250);
            Assert.Equal(-1, p.x);
            Assert.Equal(-1, p.y);
        }

        [Fact]
        public void SeleccionDeVehiculosSinSostenibilidadSalvaATodos()
        {
            EvacT2 ev = new EvacT2();

            // With the baseline inputs the simulation sets these counts, and the people total is
            // 213+48+5 = 266.
            Assert.Equal(new[] { 213, 48, 5, 266 }, new[] { EvacT2.nval, EvacT2.nvap, EvacT2.nvaa, EvacT2.nva });
            // With `sostenib` 0, `PersTun` gets (-1,-1) everywhere, so nobody is stopped or
            // reached by smoke.
            Assert.Equal(ev.mpa, ev.mps);
            Assert.All(ev.mpj, j => Assert.Equal(0, j));
            Assert.All(ev.tevac, t => Assert.True(t > 0));
        }

        [Fact]
        public void SinSeleccionDeVehiculosUsaElNumeroDePersonas()
        {
            EvacT2.selecveh = false;
            EvacT2.nva = 7; EvacT2.nval = 10; EvacT2.nvap = 2; EvacT2.nvaa = 1;

            // With `selecveh` false, each run has exactly `nva` people and the vehicle counts are
            // ignored.
            Assert.All(new EvacT2().mpa, n => Assert.Equal(7, n));
        }

        [Fact]
        public void TablasPIARC()
        {
            // Insostenible antes de que nadie empiece a moverse: sólo se salva quien ya está en da.
            EvacT2.sostenib = 1; EvacT2.ttab1 = 0; EvacT2.ttab2 = 2;
            // `c.y` is 0+2 = 2 s. `PersTun` returns unsaved as soon as t ≥ 2, before anyone
            // advances. Only the person already at `da` skips the loop and is saved, one per run.
            Assert.All(new EvacT2().mps, s => Assert.Equal(1, s));

            // Humo desde el principio, insostenible muy tarde: todos salvados, y alcanzados todos los
            // que caminan (todos menos quien ya está en da).
            EvacT2.ttab2 = 10000; EvacT2.kmovtab = 1;
            // `c.x` 0 marks every walker as reached by smoke. `kmovtab` 1 lets them keep their
            // full speed while `c.y` stays far away.
            EvacT2 ev = new EvacT2();
            Assert.Equal(ev.mpa, ev.mps);
            Assert.Equal(ev.mpa.Select(n => n - 1), ev.mpj);
        }

        [Fact]
        public void NO200SUIDesdeElFicheroYConDs()
        {
            // Every table distance gives smoke at 0 s and the end of sustainability at 1 s. This
            // matches the first PIARC case, read from the file instead.
            File.WriteAllText(tabla, "distancia,t1,t2\n0,0,1\n5000,0,1\n");
            EvacT2.sostenib = 2; EvacT2.fnsost = tabla;
            Assert.All(new EvacT2().mps, s => Assert.Equal(1, s));

            // El tramo empieza fuera de la tabla: nunca llega el humo.
            EvacT2.ds = 100000;
            // `ds` 100000 puts every query past distance 5000, where `Unidireccional` gives
            // (-1,-1).
            EvacT2 ev = new EvacT2();
            Assert.Equal(ev.mpa, ev.mps);
            Assert.All(ev.mpj, j => Assert.Equal(0, j));
        }

        [Fact]
        public void MomentosEstadisticosMediaYDesviacion()
        {
            // The sum is 40, so the mean is 40/8 = 5. The squared deviations are 9,1,1,1,0,0,4,16,
            // summing to 32. Dividing by n gives 32/8 = 4, and the square root is 2.
            MomentosEstadisticos.MomEstad m = MomentosEstadisticos.Calcular(new double[] { 2, 4, 4, 4, 5, 5, 7, 9 });
            Assert.Equal(5, m.media, 9);
            Assert.Equal(2, m.desv, 9);
        }

        [Fact]
        public void Form1SimulaYMuestraLosResultados()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                DataGridView datos = (DataGridView)form.Controls.Find("dataGridView1", true)[0];
                Button simular = form.Controls.OfType<Button>().Single(b => b.Text == "Simular");
                Control textBox1 = form.Controls.Find("textBox1", true)[0];
                foreach (DataGridViewRow fila in datos.Rows)
                {
                    string dato = (string)fila.Cells[0].Value;
                    // Rows are found by the `Dato` column, not by index, so the test does not
                    // depend on the table order.
                    if (dato == "nit") fila.Cells[2].Value = "5";
                    if (dato == "nc") fila.Cells[2].Value = "2";
                    if (dato == "da") fila.Cells[2].Value = "1000";
                }
                simular.PerformClick();

                string resultados = textBox1.Text;
                // The grid began with the baseline values from the test constructor, so the counts
                // match the vehicle-selection test.
                Assert.Contains("266 (ligeros 213, pesados 48, pesados de acompañantes 5)", resultados);
                foreach (string fila in new[] { "Personas", "Personas salvadas", "Personas alcanzadas por el humo", @"Tiempo de evacuación \(s\)" })
                    Assert.Matches(fila + @"\s+[\d.,]+\s+[\d.,]+", resultados);
                // This confirms the grid text was converted and written back to the static field.
                Assert.Equal(5, EvacT2.nit);

                // Selección de personas: el número de personas es el dado.
                foreach (DataGridViewRow fila in datos.Rows)
                {
                    string dato = (string)fila.Cells[0].Value;
                    if (dato == "selecveh") fila.Cells[2].Value = "False";
                    if (dato == "nva") fila.Cells[2].Value = "7";
                }
                simular.PerformClick();
                // With 7 people in every run, the mean is 7.00 and the deviation is 0.00. The
                // pattern accepts either decimal separator.
                Assert.Matches(@"Personas\s+7[.,]00\s+0[.,]00", textBox1.Text);
            }
        }
    }
}
