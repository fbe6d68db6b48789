// Stand-in for the ERP server's stock ledger (stubs/): the stock of each item per local de armazenagem,
// the seed stock of dados.json ("Estoques", the other modules' balances) plus the movements that this
// module's documents (consumos de rações, pesagens/vacinações) make through Movimenta and undo through Estorna.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Servidor
{
    public partial class Dados
    {
        public List<Estoques.EstoqueInicial> Estoques { get; set; } = new();
        public List<Estoques.MovimentoDeEstoque> MovimentosDeEstoque { get; set; } = new();
    }

    public static class Estoques
    {
        /// <summary>O estoque de um item num local antes de qualquer movimento (dados.json).</summary>
        public class EstoqueInicial
        {
            public int IdItemDeEstoque { get; set; }
            public int IdLocalDeArmazenagem { get; set; }
            public decimal Quantidade { get; set; }
        }

        /// <summary>Uma entrada (quantidade positiva) ou saída (negativa) de um item num local, feita por uma origem.</summary>
        public class MovimentoDeEstoque
        {
            public int IdItemDeEstoque { get; set; }
            public int IdLocalDeArmazenagem { get; set; }
            public DateTime Data { get; set; }
            public decimal Quantidade { get; set; }
            public string Origem { get; set; }
            public int IdDaOrigem { get; set; }
        }

        /// <summary>O estoque do item no local ao fim da data: o inicial mais os movimentos até ela (inclusive).</summary>
        public static decimal Saldo(int idItemDeEstoque, int idLocalDeArmazenagem, DateTime data)
        {
            var dados = BaseDeDados.Dados;
            return dados.Estoques
                       .Where(e => e.IdItemDeEstoque == idItemDeEstoque && e.IdLocalDeArmazenagem == idLocalDeArmazenagem)
                       .Sum(e => e.Quantidade)
                   + dados.MovimentosDeEstoque
                       .Where(m => m.IdItemDeEstoque == idItemDeEstoque && m.IdLocalDeArmazenagem == idLocalDeArmazenagem && m.Data.Date <= data.Date)
                       .Sum(m => m.Quantidade);
        }

        /// <summary>Registra um movimento da origem (quantidade negativa numa saída); quem chama salva os dados.</summary>
        public static void Movimenta(string origem, int idDaOrigem, DateTime data, int idItemDeEstoque, int idLocalDeArmazenagem, decimal quantidade)
        {
            BaseDeDados.Dados.MovimentosDeEstoque.Add(new MovimentoDeEstoque
            {
                Origem = origem,
                IdDaOrigem = idDaOrigem,
                Data = data.Date,
                IdItemDeEstoque = idItemDeEstoque,
                IdLocalDeArmazenagem = idLocalDeArmazenagem,
                Quantidade = quantidade
            });
        }

        /// <summary>Desfaz os movimentos da origem (ao alterar ou excluir o documento); quem chama salva os dados.</summary>
        public static void Estorna(string origem, int idDaOrigem)
        {
            BaseDeDados.Dados.MovimentosDeEstoque.RemoveAll(m => m.Origem == origem && m.IdDaOrigem == idDaOrigem);
        }
    }
}
