using System;

namespace EvacTunnel_2._0 {
    /// <summary>
    /// Momentos estadísticos (media y desviación típica) de los microparámetros de las simulaciones.
    /// </summary>
    public class MomentosEstadisticos {
        public struct MomEstad {
            public double media;                // Media
            public double desv;                 // Desviación típica (dividida por n)
        }

        /// <summary>
        /// Calcula la media y la desviación típica de los valores de v.
        /// </summary>
        public static MomEstad Calcular(double[] v) {
            MomEstad m = new MomEstad();
            double suma = 0, suma2 = 0;
            foreach (double a in v) {
                suma += a;
            }
            m.media = suma / v.Length;
            foreach (double a in v) {
                suma2 += (a - m.media) * (a - m.media);
            }
            m.desv = Math.Sqrt(suma2 / v.Length);
            return m;
        }
    }
}
