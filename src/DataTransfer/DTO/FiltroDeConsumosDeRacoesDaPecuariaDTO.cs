/*
 * Each Is flag switches on its matching criterion. Clona and Copia produce a copy whose lists and
 * period are separate objects, so editing the copy leaves the original unchanged.
 */
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    /// <summary>O filtro da lista de consumos de rações (guardado nas preferências do usuário em JSON).</summary>
    public class FiltroDeConsumosDeRacoesDaPecuariaDTO
    {
        public bool IsFiltrarLocaisDePecuaria { get; set; }
        /// <summary>
        /// The lists have no initializer, so a new filter starts with null lists.
        /// </summary>
        public List<int> IdsLocaisDePecuaria { get; set; }
        public bool IsFiltrarDataDeReferencia { get; set; }
        public BasicPeriodoDTO PeriodoDeReferencia { get; set; }
        public bool IsFiltrarProduto { get; set; }
        public List<int> IdsProdutos { get; set; }

        public FiltroDeConsumosDeRacoesDaPecuariaDTO Clona()
        {
            var clone = new FiltroDeConsumosDeRacoesDaPecuariaDTO();
            Copia(this, clone);
            return clone;
        }

        public static void Copia(FiltroDeConsumosDeRacoesDaPecuariaDTO origem, FiltroDeConsumosDeRacoesDaPecuariaDTO destino)
        {
            destino.IsFiltrarLocaisDePecuaria = origem.IsFiltrarLocaisDePecuaria;
            // ToList creates a new list. A null source stays null rather than becoming empty.
            destino.IdsLocaisDePecuaria = origem.IdsLocaisDePecuaria?.ToList();
            destino.IsFiltrarDataDeReferencia = origem.IsFiltrarDataDeReferencia;
            // The period is cloned because BasicPeriodoDTO is mutable and would otherwise be
            // shared between the two filters.
            destino.PeriodoDeReferencia = origem.PeriodoDeReferencia?.Clone();
            destino.IsFiltrarProduto = origem.IsFiltrarProduto;
            destino.IdsProdutos = origem.IdsProdutos?.ToList();
        }
    }
}
