using System;

namespace EvacTunnel_2._0 {
    /// <summary>
    /// Esta clase realiza la simulación y almacena sus resultados. Vendría a ser la aplicación en sí.
    /// </summary>
    public class EvacT2 {

        /*  ************************************************************************************************************* */
        // Datos del exterior a caargar en la clase:
        public static int nit = 1000;                // Nº de simulaciones
        public static int alfa = 1;                   // Tramo de análisis para los ssytemas de evacuación incluidos en el programa (1 -> el más desfav.)
        public static double perc = .99;              // Para calcular los tiempos de evacuación (99% de los pasajeros se salvan)

        public static double kvpa = .2;            // Ratio PAs/Peatones
        public static double kapa = .1;             // Proporción de PAs acompañados

        public static double ds;                   // Desde dónde se empieza a contar la evacuación al instante inicial. Si 0, desde el momento inicial del incendio
        public static double da;                   // Distancia hasta el punto más desfavorable de evacuación superior

        public static double lvl = 6;               // Anchura del vehículo liviano 
        public static double lvpa = 13.5;           // Anchura del vehículo pesado  // VALOR 9 DE LA TABLA DEL ESTÁNDAR

        public static int nc;                     // Nº de carriles por sentido de circulación (habitualmente 2)

        public static int qvl1 = 1;                // Ocupación de los vehículos ligeros (personas por vehículo). Valor mínimo
        public static int qvl2 = 2;                // Ocupación de los vehículos ligeros (personas por vehículo). Valor máximo
        public static int qvp1 = 1;                // Ocupación de los vehículos pesados (personas por vehículo). Valor mínimo
        public static int qvp2 = 2;                // Ocupación de los vehículos pesados (personas por vehículo). Valor máximo
        public static int qva1 = 20;               // Ocupación de los vehículos pesados acompañados (personas por vehículo). Valor mínimo
        public static int qva2 = 40;               // Ocupación de los vehículos pesados acompañados (personas por vehículo). Valor máximo
        public static int nva;                    // Nº de personas. Si selección de vehículos es false
        public static int nval;                   // Nº de vehículos ligeros. Si selección de vehículos es true
        public static int nvapa;                  // Nº de vehículos pesados. Si selección de vehículos es true
        public static int nvap;                   // Nº de vehículos pesados, sin contar acompañantes. Si selección de vehículos es true
        public static int nvaa;                   // Nº de vehículos pesados de acompañantes. Si selección de vehículos es true
        public double qvl, qvp, qva;        // Ocupación de cada tipo de vehículo en la simulación actual
        public double[] mpa;                // Microparámetro (nº de personas) de cada simulación
        public double[] mps;                // Microparámetro (nº de personas salvadas) de cada simulación
        public double[] mpj;                // Microparámetro (nº de personas súper) de cada simulación
        public double[] tevac;              // Microparámetro (tiempo de evacuación) de cada simulación
        private Random r1;                  //Randomizador
                                            //Opciones para la simulación
        public static double tpm0 = 30;             // Tiempo de pre-movimiento inicial (cuando se recibe el aviso) s
        public static double vmov0 = 1.55;            // Velocidad en movimiento inicial m/s 
        public static double mtpm = 67.5;    //Varía Tiempo de pre-movimiento medio s  
        public static double stpm = 17.5;  //Varía Tiempo de pre-movimiento desviación típica  
        public double mintpm2;                // Truncamiento inferior de distrib normal de tiempo
        public double maxtpm2;                // Truncamiento superior de distrib normal de tiempo
        public static double mvmov = 1.25;                // Velocidad en movimiento media s // VARIABLE EN CADA PARTICIPANTE
        public static double svmov = 0.32;                 // Velocidad en movimiento desv típ s // VARIABLE EN CADA PARTICIPANTE
        public double minvmov;                 // Truncamiento inferior de distrib normal de velocidad
        public double maxvmov;                 // Truncamiento superior de distrib normal de velocidad
        public static int sostenib = 0;               // Opción de sostenibilidad (sistema de evacuación)
        public static double ttab1 = 300;                 // Tiempo antes de comenzar la ventilación
        public static double ttab2 = 60;                 // Tiempo desde que la ventilación comienza hasta que la ventilación llega al nivel de rotura (Tres cuartos de altura)
        public static double kmovtab;              // Velocidad de movimiento relativo en las tablas PIARC
        public static bool selecveh = true;     // Seleccionar vehículos (true) o personas (false)
        public static bool aviso = true;        // Tener en cuenta sólo el tiempo driver (false)(7ª campaña) o el tiempo driver más el tiempo de movimiento (true)(8ª campaña)
        public int mpa1;                    // Nª de personas en la simulación
        public PersTun[] personas;          // Vector con las personas. Dimensión [mpa]
        public static double dt = .1;                 // Frecuencia de muestreo de salidas de PersTun
        public Unidir unid;                 // Clase para el sistema NO200SUI
        public static string fnsost;        // Para el sistema NO200SUI
        /// <summary>
        /// Inicializa la clase. 
        /// </summary>
        public EvacT2() {
            r1 = new Random();
            // The arrays are sized from nit here and the simulation runs inside the constructor,
            // so every static input must be set before an instance is created.
            mpa = new double[nit];
            mps = new double[nit];
            mpj = new double[nit];
            tevac = new double[nit];


            // Truncamiento must run before Simular, because the rejection checks in Simular read
            // the bounds it sets.
            Truncamiento();
            Simular();
        }
        /// <summary>
        /// Una vez guardados los datos del exterior ejecuta la simulación
        /// </summary>
        private void Simular() {
            //0. Selección de vehículos
            if (selecveh) {
                // Fills nc lanes of length da with vehicles of a weighted mean length lvl +
                // kvpa·(lvpa − lvl), and keeps the light share. For example, with nc=2 and da=1000
                // the mean length is 6 + 0.2·7.5 = 7.5, which gives 2000/7.5 = 266.7 vehicles, and
                // 0.8 of that truncates to nval=213.
                nval = (int)((1 - kvpa) * nc * da / (lvl + kvpa * (lvpa - lvl)));
                // Heavy vehicles are derived from the light count so that they make up kvpa of the
                // total. With nval=213 this is 0.2·213/0.8 = 53.25, truncated to 53, then nvaa=5
                // and nvap=48.
                nvapa = (int)(kvpa * nval / (1 - kvpa));
                nvaa = (int)(kapa * nvapa);
                nvap = nvapa - nvaa;
                nva = nval + nvap + nvaa;
            }
            //Selección tipo de sistema
            if (sostenib == 2) {
                // unid is only created for sostenib 2. Otherwise it stays null and null is handed
                // to each PersTun.
                unid = new Unidir(fnsost);
            }
            //BUCLE DE SIMULACIÓN

            //1. Decisiones sobre cada persona
            double a1, b1, tp, dp;
            bool flagtp2 = false, flagvmov2 = false;

            for (int i = 0; i < nit; i++) {
                //1.1 Valores de este ciclo
                qvl = (qvl2 - qvl1) * r1.NextDouble() + qvl1;
                qvp = (qvp2 - qvp1) * r1.NextDouble() + qvp1;
                qva = (qva2 - qva1) * r1.NextDouble() + qva1;

                //1.2 Número de personas
                mpa1 = selecveh ? (int)Math.Round(qvl * nval + qvp * nvap + qva * nvaa) : nva;

                //1.3 Solo primera, o todas
                personas = new PersTun[mpa1];
                for (int j = 0; j < mpa1; j++) {

                    if (mpa1 > 1) {
                        // People are spaced evenly from 0 to da, so the first is at 0 and the last
                        // at da. For example, 5 people over 1000 m sit at 0, 250, 500, 750 and
                        // 1000. A single person is placed at 0 to avoid dividing by zero.
                        dp = j * da / (mpa1 - 1);
                    }
                    else {
                        dp = 0;
                    }


                    if (aviso) {
                        // This is the time the warning reaches position dp, travelling at vmov0
                        // after tpm0. For example, dp=500 gives 30 + 500/1.55 ≈ 352.6 s.
                        a1 = tpm0 + dp / vmov0; //Aviso inicial + tiempo de movimiento
                    }
                    else {
                        a1 = 0;
                    }

                    //TIEMPO  DE PREMOVIMIENTO                  
                    tp = Math.Sqrt(-2 * Math.Log(r1.NextDouble())) * Math.Cos(2 * Math.PI * r1.NextDouble());
                    tp = stpm * tp + mtpm;
                    // Bounds are 3 s and 67.5 + 1.96·17.5 = 101.8 s. Draws outside this range are
                    // rejected, which makes the distribution truncated rather than clamped.
                    if (tp < mintpm2 || tp > maxtpm2) {
                        flagtp2 = true;
                    }
                    else {
                        flagtp2 = false;
                    }

                    //VELOCIDAD DE MOVIMIENTO NORMAL                   
                    b1 = Math.Sqrt(-2 * Math.Log(r1.NextDouble())) * Math.Cos(2 * Math.PI * r1.NextDouble());
                    b1 = svmov * b1 + mvmov;
                    // Speed bounds are 0.2 and 1.25 + 1.96·0.32 ≈ 1.877 m/s.
                    if (b1 < minvmov || b1 > maxvmov) {
                        flagvmov2 = true;
                    }
                    else {
                        flagvmov2 = false;
                    }

                    //Repeticiones
                    if (flagtp2 || flagvmov2) {
                        // Stepping j back repeats the same index. This way both the time and the
                        // speed are redrawn together until both fall in range, and every slot is
                        // filled before the loop ends.
                        j--;
                    }
                    else {
                        personas[j] = new PersTun(dp, a1, tp, b1, unid);
                    }
                }
                //2. Solución de la evacuación (no la completa, unidireccional que representa un T)
                int salvados = 0, subidos = 0;
                // If nobody is saved, the recorded evacuation time stays 0.
                double max = 0;

                for (int j = 0; j < mpa1; j++) {
                    if (personas[j].salv) { //Ok
                        salvados++;
                        if (personas[j].tsalv > max) {
                            max = personas[j].tsalv;
                        }
                    }

                    // Saved and jod are counted separately, so one person can add to both
                    // counters.
                    if (personas[j].jod) {
                        subidos++;
                    }
                }


                //3. Cálculo de los tiempos de evacuación de la s personas
                tevac[i] = max;

                //Almacenamiento de los valores
                mpa[i] = mpa1;
                mps[i] = salvados; // Ok
                mpj[i] = subidos; // Ok

            }
        }
        private void Truncamiento() {
            mintpm2 = 3;
            minvmov = 0.2;
            maxtpm2 = mtpm + 1.96 * stpm;
            maxvmov = mvmov + 1.96 * svmov;
        }
    }
}
