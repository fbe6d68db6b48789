using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    /// <summary>
    /// Os movimentos de rebanho de um local no período, precedidos pelo saldo inicial
    /// (o primeiro movimento, sem tipo, com o saldo de animais e de peso no início do período).
    /// </summary>
    public class MovimentosDeRebanhoDTO
    {
        public List<Movimento> Movimentos { get; set; } = new List<Movimento>();

        public void AdicionaMovimento(Movimento movimento)
        {
            Movimentos.Add(movimento);
            Reordena();
            CalculaSaldos();
        }

        public void ExcluiMovimentos(IEnumerable<Movimento> movimentos)
        {
            foreach (var movimento in movimentos.ToList())
                Movimentos.Remove(movimento);
            CalculaSaldos();
        }

        /// <summary>Põe os movimentos em ordem de data, mantendo o saldo inicial em primeiro.</summary>
        public void Reordena()
        {
            var saldoInicial = Movimentos.Where(m => m.IdTipoDeMovimento == 0).ToList();
            Movimentos = saldoInicial
                .Concat(Movimentos.Where(m => m.IdTipoDeMovimento != 0).OrderBy(m => m.Data).ThenBy(m => m.IdMovimento))
                .ToList();
        }

        /// <summary>O saldo de animais e de peso depois de cada movimento, a partir do saldo inicial.</summary>
        public void CalculaSaldos()
        {
            for (var i = 1; i < Movimentos.Count; i++)
            {
                var anterior = Movimentos[i - 1];
                var movimento = Movimentos[i];
                movimento.NumeroDeAnimaisSaldo = anterior.NumeroDeAnimaisSaldo + movimento.NumeroDeAnimaisEntrada - movimento.NumeroDeAnimaisSaida;
                movimento.PesoSaldo = anterior.PesoSaldo + movimento.PesoEntrada + movimento.GanhoDePeso - movimento.PesoSaida;
            }
        }

        public class Movimento
        {
            public int IdMovimento { get; set; }
            public int? IdTransferencia { get; set; }
            public int? IdPesagemVacinacao { get; set; }
            public DateTime Data { get; set; }
            public int IdTipoDeMovimento { get; set; }
            public int IdLocal { get; set; }
            public string NomeDoLocal { get; set; }
            public int? IdLote { get; set; }
            public string NumeroDoLote { get; set; }
            public string NumeroDaGTA { get; set; }
            public int? IdEmpresaGTA { get; set; }
            public string NomeDaEmpresaGTA { get; set; }
            public string NumeroDocumento { get; set; }
            public List<NotaFiscalDTO> NotasDeFornecedores { get; set; }
            public List<NotaFiscalDTO> NotasDeSaida { get; set; }
            public int NumeroDeAnimaisEntrada { get; set; }
            public int NumeroDeAnimaisSaida { get; set; }
            public int NumeroDeAnimaisSaldo { get; set; }
            public decimal PesoEntrada { get; set; }
            public decimal GanhoDePeso { get; set; }
            public decimal PesoSaida { get; set; }
            public decimal PesoSaldo { get; set; }
            public decimal ValorEntrada { get; set; }
            public decimal ValorSaida { get; set; }
        }
    }
}
