/*
 * Defines the eight herd movement types as shared static instances, each with an id, a display
 * name and a nature of "Entrada", "Saída" or "Pesagem". Because the constructor is private, only
 * these instances exist, so callers can compare types by reference and resolve an id through Tipo.
 * Tipos supplies the movement choices and leaves out both transfer types, but Tipo still resolves
 * them.
 */
using System.Collections.Generic;
using System.Linq;

namespace Constants.VO
{
    /// <summary>Os tipos de movimento de rebanho e a natureza de cada um: "Entrada", "Saída" ou "Pesagem".</summary>
    public class TipoDeMovimentoDeRebanhoVO
    {
        public static readonly TipoDeMovimentoDeRebanhoVO Compra = new TipoDeMovimentoDeRebanhoVO(1, "Compra", "Entrada");
        public static readonly TipoDeMovimentoDeRebanhoVO Nascimento = new TipoDeMovimentoDeRebanhoVO(2, "Nascimento", "Entrada");
        public static readonly TipoDeMovimentoDeRebanhoVO EntradaPorTransferencia = new TipoDeMovimentoDeRebanhoVO(3, "Entrada por transferência", "Entrada");
        public static readonly TipoDeMovimentoDeRebanhoVO Pesagem = new TipoDeMovimentoDeRebanhoVO(4, "Pesagem", "Pesagem");
        public static readonly TipoDeMovimentoDeRebanhoVO Venda = new TipoDeMovimentoDeRebanhoVO(5, "Venda", "Saída");
        public static readonly TipoDeMovimentoDeRebanhoVO Abate = new TipoDeMovimentoDeRebanhoVO(6, "Abate", "Saída");
        public static readonly TipoDeMovimentoDeRebanhoVO Morte = new TipoDeMovimentoDeRebanhoVO(7, "Morte", "Saída");
        public static readonly TipoDeMovimentoDeRebanhoVO SaidaPorTransferencia = new TipoDeMovimentoDeRebanhoVO(8, "Saída por transferência", "Saída");

        private static readonly List<TipoDeMovimentoDeRebanhoVO> todos = new List<TipoDeMovimentoDeRebanhoVO>
        {
            Compra, Nascimento, EntradaPorTransferencia, Pesagem, Venda, Abate, Morte, SaidaPorTransferencia
        };

        /// <summary>Os tipos que um movimento de rebanho pode ter; as transferências têm tela própria.</summary>
        public static List<TipoDeMovimentoDeRebanhoVO> Tipos =>
            todos.Where(t => t != EntradaPorTransferencia && t != SaidaPorTransferencia).ToList();

        /// <summary>
        /// Returns null for any id outside 1 to 8, such as 0. Callers must handle the null result,
        /// as MovimentosDeAnimalDTO does with ?..
        /// </summary>
        public static TipoDeMovimentoDeRebanhoVO Tipo(int id) => todos.FirstOrDefault(t => t.Id == id);

        public int Id { get; }
        public string Nome { get; }
        public string Natureza { get; }

        /// <summary>
        /// Private so that no other instance can be created; the reference comparisons in Tipos
        /// depend on this.
        /// </summary>
        private TipoDeMovimentoDeRebanhoVO(int id, string nome, string natureza)
        {
            Id = id;
            Nome = nome;
            Natureza = natureza;
        }
    }
}
