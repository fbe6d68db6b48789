/*
 * Holds a livestock place's record. Valida rejects incomplete input, and Copia moves every field
 * from one instance to another. Valida throws at the first missing item, so only one message is
 * raised per call.
 */
using System;

namespace DataTransfer.DTO
{
    public class LocalDePecuariaDTO
    {
        public int Id { get; set; }
        public bool Ativo { get; set; }
        public string Nome { get; set; }
        public int IdEmpresa { get; set; }
        public string NomeDaEmpresa { get; set; }
        public int IdItemDeEstoque { get; set; }
        public int IdUnidadeDeNegocio { get; set; }
        public int IdCentroDeCusto { get; set; }
        public string NomeDoCentroDeCusto { get; set; }
        public int Capacidade { get; set; }
        public int IdUnidadeDeMedidaDaCapacidade { get; set; }
        public string AbreviaturaDaUnidadeDeMedidaDaCapacidade { get; set; }

        /// <summary>
        /// Zero or negative ids count as not informed. The checks run in order, so a record missing
        /// both name and company reports only the name.
        /// </summary>
        public void Valida()
        {
            // A name made only of spaces is rejected as empty.
            if (string.IsNullOrWhiteSpace(Nome))
                throw new Exception("Nome do local não informado!");
            if (IdEmpresa <= 0)
                throw new Exception("Empresa não informada!");
            if (IdItemDeEstoque <= 0)
                throw new Exception("Produto não informado!");
            if (IdUnidadeDeNegocio <= 0)
                throw new Exception("Unidade de negócio não informada!");
            // Capacity needs both a positive amount and a unit. For example, Capacidade 100 with
            // unit id 0 still fails.
            if (Capacidade <= 0 || IdUnidadeDeMedidaDaCapacidade <= 0)
                throw new Exception("Capacidade não informada!");
        }

        /// <summary>
        /// Copies Id and the display names as well, so the destination ends up as the same record.
        /// </summary>
        public static void Copia(LocalDePecuariaDTO origem, LocalDePecuariaDTO destino)
        {
            destino.Id = origem.Id;
            destino.Ativo = origem.Ativo;
            destino.Nome = origem.Nome;
            destino.IdEmpresa = origem.IdEmpresa;
            destino.NomeDaEmpresa = origem.NomeDaEmpresa;
            destino.IdItemDeEstoque = origem.IdItemDeEstoque;
            destino.IdUnidadeDeNegocio = origem.IdUnidadeDeNegocio;
            destino.IdCentroDeCusto = origem.IdCentroDeCusto;
            destino.NomeDoCentroDeCusto = origem.NomeDoCentroDeCusto;
            destino.Capacidade = origem.Capacidade;
            destino.IdUnidadeDeMedidaDaCapacidade = origem.IdUnidadeDeMedidaDaCapacidade;
            destino.AbreviaturaDaUnidadeDeMedidaDaCapacidade = origem.AbreviaturaDaUnidadeDeMedidaDaCapacidade;
        }
    }
}
