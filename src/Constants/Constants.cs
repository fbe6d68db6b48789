/*
 * Lists the price units accepted for cattle; each read of Unidades builds a new list.
 */
using System.Collections.Generic;

namespace Constants
{
    public static class Constants
    {
        public static class UnidadesDePrecoDeBovinos
        {
            public static List<string> Unidades => new List<string> { "Kg", "Arroba", "Cabeça" };
        }
    }
}
