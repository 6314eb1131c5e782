namespace EvacTunnel_2._0 {
    /// <summary>
    /// Una persona que sale del tramo caminando hacia el punto más desfavorable de evacuación (unidireccional).
    /// La evacuación se resuelve en el constructor.
    /// </summary>
    public class PersTun {
        public bool salv;                   // Se salva (llega a da)
        public bool jod;                    // La alcanza el humo
        public double tsalv;                // Instante en que se salva s

        /// <summary>
        /// dp posición inicial m, a1 instante del aviso s, tp tiempo de pre-movimiento s,
        /// b1 velocidad de movimiento m/s, unid tabla NO200SUI (sólo si sostenib 2).
        /// </summary>
        public PersTun(double dp, double a1, double tp, double b1, Unidir unid) {
            double x = dp, t = a1 + tp;
            Punto c;

            while (x < EvacT2.da) {
                //Condiciones donde está la persona: llegada del humo (c.x) y fin de la sostenibilidad (c.y), -1 nunca
                if (EvacT2.sostenib == 1) {
                    c.x = EvacT2.ttab1;
                    c.y = EvacT2.ttab1 + EvacT2.ttab2;
                }
                else if (EvacT2.sostenib == 2) {
                    c = unid.Unidireccional(EvacT2.ds + x);
                }
                else {
                    c.x = -1;
                    c.y = -1;
                }

                if (c.y >= 0 && t >= c.y) {
                    return;                 // No se salva
                }
                if (c.x >= 0 && t >= c.x) {
                    jod = true;
                    x += EvacT2.kmovtab * b1 * EvacT2.dt;
                }
                else {
                    x += b1 * EvacT2.dt;
                }
                t += EvacT2.dt;
            }
            salv = true;
            tsalv = t;
        }
    }
}
