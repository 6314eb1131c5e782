/*
 * Builds an editable grid from the `datos` table of `EvacT2` static fields and runs a simulation
 * from it. The grid shows each field's current value. It converts the edited text back to each
 * field's own type, writes all the fields, then builds an `EvacT2`. It prints the vehicle counts
 * and the mean and standard deviation of four per-run arrays. Rows and fields are matched only by
 * name, through reflection, and by row index. So the order of `datos` is the row order, and the
 * file button depends on `fnsost` being the last row.
 */
using System;
using System.Windows.Forms;

namespace EvacTunnel_2._0
{
    /// <summary>
    /// Ventana principal: carga los datos del exterior en EvacT2, simula y muestra los resultados.
    /// </summary>
    public partial class Form1 : Form
    {
        // Datos del exterior: campo estático de EvacT2 y su descripción. fnsost va el último.
        private static readonly string[,] datos = {
            { "nit", "Nº de simulaciones" },
            { "nc", "Nº de carriles por sentido de circulación (habitualmente 2)" },
            { "da", "Distancia hasta el punto más desfavorable de evacuación superior (m)" },
            { "ds", "Desde dónde se empieza a contar la evacuación al instante inicial. Si 0, desde el momento inicial del incendio (m)" },
            { "selecveh", "Seleccionar vehículos (true) o personas (false)" },
            { "kvpa", "Ratio PAs/Peatones" },
            { "kapa", "Proporción de PAs acompañados" },
            { "lvl", "Anchura del vehículo liviano" },
            { "lvpa", "Anchura del vehículo pesado" },
            { "nva", "Nº de personas. Si selección de vehículos es false" },
            { "nval", "Nº de vehículos ligeros. Se calcula si selección de vehículos es true" },
            { "nvap", "Nº de vehículos pesados, sin contar acompañantes. Se calcula si selección de vehículos es true" },
            { "nvaa", "Nº de vehículos pesados de acompañantes. Se calcula si selección de vehículos es true" },
            { "qvl1", "Ocupación de los vehículos ligeros (personas por vehículo). Valor mínimo" },
            { "qvl2", "Ocupación de los vehículos ligeros (personas por vehículo). Valor máximo" },
            { "qvp1", "Ocupación de los vehículos pesados (personas por vehículo). Valor mínimo" },
            { "qvp2", "Ocupación de los vehículos pesados (personas por vehículo). Valor máximo" },
            { "qva1", "Ocupación de los vehículos pesados acompañados (personas por vehículo). Valor mínimo" },
            { "qva2", "Ocupación de los vehículos pesados acompañados (personas por vehículo). Valor máximo" },
            { "aviso", "Tener en cuenta sólo el tiempo driver (false) o el tiempo driver más el tiempo de movimiento (true)" },
            { "tpm0", "Tiempo de pre-movimiento inicial (cuando se recibe el aviso) s" },
            { "vmov0", "Velocidad en movimiento inicial m/s" },
            { "mtpm", "Tiempo de pre-movimiento medio s" },
            { "stpm", "Tiempo de pre-movimiento desviación típica" },
            { "mvmov", "Velocidad en movimiento media" },
            { "svmov", "Velocidad en movimiento desv típ" },
            { "sostenib", "Opción de sostenibilidad (sistema de evacuación): 0 ninguna, 1 tablas PIARC, 2 NO200SUI" },
            { "ttab1", "Tiempo antes de comenzar la ventilación" },
            { "ttab2", "Tiempo desde que la ventilación comienza hasta que la ventilación llega al nivel de rotura (Tres cuartos de altura)" },
            { "kmovtab", "Velocidad de movimiento relativo en las tablas PIARC" },
            { "dt", "Frecuencia de muestreo de salidas de PersTun" },
            { "fnsost", "Fichero para el sistema NO200SUI" },
        };

        public Form1()
        {
            InitializeComponent();
            for (int i = 0; i < datos.GetLength(0); i++)
            {
                // Rows are added in `datos` order, so row i always matches `datos[i]`. `GetField`
                // finds only public fields, so a name with no such field makes this throw a
                // `NullReferenceException`. `Convert.ToString` turns a null field, such as an
                // unset `fnsost`, into an empty cell.
                dataGridView1.Rows.Add(datos[i, 0], datos[i, 1], Convert.ToString(typeof(EvacT2).GetField(datos[i, 0]).GetValue(null)));
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // `datos.GetLength(0) - 1` is the `fnsost` row. This works because `fnsost` is
                // last and `AllowUserToAddRows` is false, so there is no extra blank row. A
                // cancelled dialog leaves the cell as it was.
                dataGridView1.Rows[datos.GetLength(0) - 1].Cells[2].Value = openFileDialog1.FileName;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            //Lectura de todos los datos antes de cargar ninguno
            object[] valores = new object[datos.GetLength(0)];
            for (int i = 0; i < valores.Length; i++)
            {
                string texto = Convert.ToString(dataGridView1.Rows[i].Cells[2].Value);
                try
                {
                    // `Convert.ChangeType` parses with the current culture, so decimals use the
                    // local separator. Booleans accept `True` or `False` in any case. For example,
                    // `abc` typed for `nit` throws `FormatException`: the message names `nit` and
                    // the method returns before any field is written.
                    valores[i] = Convert.ChangeType(texto, typeof(EvacT2).GetField(datos[i, 0]).FieldType);
                }
                catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                {
                    MessageBox.Show("El valor \"" + texto + "\" de " + datos[i, 0] + " (" + datos[i, 1] + ") no es válido: " + ex.Message, Text);
                    return;
                }
            }
            for (int i = 0; i < valores.Length; i++)
            {
                // Fields are written only after every row has converted. Because of this, one bad
                // cell never leaves `EvacT2` half updated.
                typeof(EvacT2).GetField(datos[i, 0]).SetValue(null, valores[i]);
            }

            //Simulación
            EvacT2 ev;
            try
            {
                // Any exception from the simulation is shown and the click ends. The fields
                // written above keep their new values.
                ev = new EvacT2();
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se pudo realizar la simulación: " + ex.Message, Text);
                return;
            }

            DS r = new DS();
            // The counts are read after construction because, when `selecveh` is true, the
            // simulation can overwrite `nval`, `nvap` and `nvaa`.
            r.nv = EvacT2.nval + EvacT2.nvap + EvacT2.nvaa;
            r.nvl = EvacT2.nval;
            r.nvp = EvacT2.nvap;
            r.nva = EvacT2.nvaa;
            // `Calcular` divides by the array length, so an empty array gives `NaN` for both the
            // mean and the deviation.
            r.mepa = MomentosEstadisticos.Calcular(ev.mpa);
            r.mete = MomentosEstadisticos.Calcular(ev.tevac);
            r.mepj = MomentosEstadisticos.Calcular(ev.mpj);
            // The saved-people statistics stay in a local, because they are only printed, not
            // stored in `r`.
            MomentosEstadisticos.MomEstad meps = MomentosEstadisticos.Calcular(ev.mps);

            // Each row has a label left-aligned in 34 characters, then two numbers right-aligned
            // in 12 characters with two decimals. The decimal separator follows the current
            // culture.
            string f = "{0,-34}{1,12:F2}{2,12:F2}" + Environment.NewLine;
            textBox1.Text = "Vehículos: " + r.nv + " (ligeros " + r.nvl + ", pesados " + r.nvp + ", pesados de acompañantes " + r.nva + ")" + Environment.NewLine
                + string.Format("{0,-34}{1,12}{2,12}", "", "Media", "Desv. típ.") + Environment.NewLine
                + string.Format(f, "Personas", r.mepa.media, r.mepa.desv)
                + string.Format(f, "Personas salvadas", meps.media, meps.desv)
                + string.Format(f, "Personas alcanzadas por el humo", r.mepj.media, r.mepj.desv)
                + string.Format(f, "Tiempo de evacuación (s)", r.mete.media, r.mete.desv);
        }
    }
}
