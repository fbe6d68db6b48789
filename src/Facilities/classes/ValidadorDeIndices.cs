using System;
using System.Collections.Generic;
using System.Linq;

namespace Facilities.classes
{
    public static class ValidadorDeIndices
    {
        /// <summary>
        /// Recusa uma seleção vazia (ArgumentOutOfRangeException) e, quando pedido, uma seleção de mais de um item.
        /// </summary>
        public static void Valida(IEnumerable<int> indices, bool apenasUm = false)
        {
            var quantidade = indices?.Count() ?? 0;
            if (quantidade == 0)
                throw new ArgumentOutOfRangeException(nameof(indices), "Nenhum item selecionado!");
            if (apenasUm && quantidade > 1)
                throw new Exception("Selecione apenas um item!");
        }

        /// <summary>
        /// Como <see cref="Valida(IEnumerable{int}, bool)"/>, recusando também (ArgumentOutOfRangeException) um índice
        /// além do último válido (as linhas de sumário ficam depois dele); validaMuitos recusa mais de um item.
        /// </summary>
        public static void Valida(IEnumerable<int> indices, int ultimoIndice, bool validaMuitos = false)
        {
            Valida(indices, validaMuitos);
            if (indices.Any(i => i < 0 || i > ultimoIndice))
                throw new ArgumentOutOfRangeException(nameof(indices), "Item inválido selecionado!");
        }
    }
}
