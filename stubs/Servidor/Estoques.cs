// Substituto do razão de estoque do servidor do ERP (stubs/): o estoque de cada item por local de armazenagem,
// o inicial de dados.json ("Estoques", os saldos dos outros módulos) mais os movimentos que os documentos deste
// módulo (consumos de rações, pesagens/vacinações) fazem por Movimenta e desfazem por Estorna.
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
