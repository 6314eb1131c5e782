namespace EvacTunnel_2._0
{
    // Par de tiempos de la tabla NO200SUI en un punto (s): x llegada del humo, y fin de la sostenibilidad
    public struct Punto
    {
        public double x, y;
    }
}
