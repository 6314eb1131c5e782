namespace EvacTunnel_2._0
    {
        //Estructura de Datos de Perturbaciones, para comodidad en el código
        public struct DS
        {
            /// <summary>
            /// Vehicle counts and three statistical results, kept together as one value type.
            /// </summary>
            public int nv, nvl, nvp, nva;
            public MomentosEstadisticos.MomEstad mepa, mete, mepj;
        }
    }
