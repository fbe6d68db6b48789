// Substituto das pesagens/vacinações do servidor do ERP (stubs/): cada uma guardada no arquivo de dados com o que
// ela gera: o movimento de Pesagem dos seus animais, uma transferência por local de destino (ambos marcados com o
// seu id), os insumos tirados do estoque do local de armazenagem, o lançamento contábil do seu custo e o histórico
// de transações. Salvar de novo substitui tudo isso; excluir o desfaz.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Constants.VO;
using DataTransfer.DTO;

namespace Servidor
{
    public partial class Dados
    {
        public List<PesagemVacinacaoDTO> PesagensVacinacoes { get; set; } = new();
    }

    public static class Pesagens
    {
        public const string Tabela = "PESAGENS/VACINAÇÕES";
        public const string Origem = "Pesagem/vacinação";
        /// <summary>O tipo dos itens de estoque que são insumos (vacinas, medicamentos).</summary>
        private const int TipoInsumo = 3;

        public static PesagensVacinacoesDTO Lista(FiltroDePesagensVacinacoesDTO filtro)
        {
            IEnumerable<PesagemVacinacaoDTO> pesagens = BaseDeDados.Dados.PesagensVacinacoes;
            if (filtro.IsFiltrarLocaisDePecuaria && filtro.IdsLocaisDePecuaria?.Any() == true)
                pesagens = pesagens.Where(p => filtro.IdsLocaisDePecuaria.Contains(p.IdLocalDePecuaria));
            if (filtro.IsFiltrarLocaisDeArmazenagem && filtro.IdsLocaisDeArmazenagem?.Any() == true)
                pesagens = pesagens.Where(p => filtro.IdsLocaisDeArmazenagem.Contains(p.IdLocalDeArmazenagem));
            if (filtro.IsFiltrarDataRealizacao && filtro.PeriodoRealizacao != null)
                pesagens = pesagens.Where(p => p.DataRealizacao.Date >= filtro.PeriodoRealizacao.DataInicial.Date
                                               && p.DataRealizacao.Date <= filtro.PeriodoRealizacao.DataFinal.Date);
            return new PesagensVacinacoesDTO
            {
                Itens = pesagens.OrderBy(p => p.DataRealizacao).ThenBy(p => p.Id).Select(p => new PesagensVacinacoesDTO.Item
                {
                    Id = p.Id,
                    DataRealizacao = p.DataRealizacao,
                    IdLocalDePecuaria = p.IdLocalDePecuaria,
                    IdLocalDeArmazenagem = p.IdLocalDeArmazenagem
                }).ToList()
            };
        }

        public static List<InsumosDoEstoqueDTO.Item> Insumos()
        {
            var dados = BaseDeDados.Dados;
            return dados.ItensDeEstoque
                .Where(i => i.Ativo && i.IdTipo == TipoInsumo)
                .OrderBy(i => i.Nome)
                .Select(i => new InsumosDoEstoqueDTO.Item
                {
                    IdItemDeEstoque = i.Id,
                    Nome = i.Nome,
                    AbreviaturaUnidade = dados.UnidadesDeMedida.FirstOrDefault(u => u.Id == i.IdUnidadeDeMedida)?.Abreviatura
                })
                .ToList();
        }

        /// <summary>A pesagem com os nomes dos locais e dos insumos e os códigos atuais dos animais.</summary>
        public static PesagemVacinacaoDTO Consulta(int id)
        {
            var dados = BaseDeDados.Dados;
            var pesagem = BaseDeDados.Transporta<PesagemVacinacaoDTO>(registro(id));
            pesagem.NomeDoLocalDePecuaria = dados.LocaisDePecuaria.FirstOrDefault(l => l.Id == pesagem.IdLocalDePecuaria)?.Nome;
            pesagem.NomeDoLocalDeArmazenagem = dados.LocaisDeArmazenagem.FirstOrDefault(l => l.Id == pesagem.IdLocalDeArmazenagem)?.Nome;
            var insumos = Insumos().ToDictionary(i => i.IdItemDeEstoque);
            foreach (var insumo in pesagem.Insumos.Where(i => insumos.ContainsKey(i.IdItemDeEstoque)))
            {
                insumo.Nome = insumos[insumo.IdItemDeEstoque].Nome;
                insumo.AbreviaturaUnidade = insumos[insumo.IdItemDeEstoque].AbreviaturaUnidade;
            }
            foreach (var item in pesagem.Itens)
            {
                item.CodigoAnimal = dados.Animais.FirstOrDefault(a => a.Id == item.IdAnimal)?.Codigo ?? item.CodigoAnimal;
                item.MensagemDeValidacao = null;
            }
            return pesagem;
        }

        public static PesagemVacinacaoDTO Salva(PesagemVacinacaoDTO pesagem)
        {
            var dados = BaseDeDados.Dados;
            var movimentosAnteriores = dados.MovimentosDeRebanho.Where(m => m.IdPesagemVacinacao == pesagem.Id).ToList();
            var totais = valida(pesagem, movimentosAnteriores.Select(m => m.Id).ToList());
            var operacao = BaseDeDados.Grava(dados.PesagensVacinacoes, pesagem, p => p.Id, (p, id) => p.Id = id);

            gravaMovimentos(pesagem, movimentosAnteriores);

            Estoques.Estorna(Origem, pesagem.Id);
            Contabilidade.Estorna(Origem, pesagem.Id);
            var linhas = new List<LancamentoContabilDTO.Linha>();
            var idCentroDeCusto = dados.LocaisDePecuaria.First(l => l.Id == pesagem.IdLocalDePecuaria).IdCentroDeCusto;
            foreach (var total in totais.Where(t => t.Value > 0))
            {
                var item = dados.ItensDeEstoque.First(i => i.Id == total.Key);
                Estoques.Movimenta(Origem, pesagem.Id, pesagem.DataRealizacao, item.Id, pesagem.IdLocalDeArmazenagem, -total.Value);
                var custo = Math.Round(total.Value * item.CustoUnitario, 2);
                if (custo == 0) continue;
                linhas.Add(new LancamentoContabilDTO.Linha { Conta = $"Custo de insumos: {item.Nome}", IdCentroDeCusto = idCentroDeCusto, Debito = custo });
                linhas.Add(new LancamentoContabilDTO.Linha { Conta = $"Estoque de insumos: {item.Nome}", Credito = custo });
            }
            if (linhas.Any())
                Contabilidade.Registra(Origem, pesagem.Id, pesagem.DataRealizacao, $"Insumos da pesagem/vacinação {pesagem.Id}", linhas);

            foreach (var item in pesagem.Itens)
                item.MensagemDeValidacao = null;
            HistoricoDeTransacoes.Registra(Tabela, pesagem.Id, operacao,
                $"Pesagem/vacinação de {pesagem.Itens.Count} animais em {pesagem.DataRealizacao:dd/MM/yyyy}");
            BaseDeDados.Salva();
            return Consulta(pesagem.Id);
        }

        /// <summary>Desfaz o movimento, as transferências, o estoque e o lançamento da pesagem e a exclui.</summary>
        public static void Exclui(int id)
        {
            var dados = BaseDeDados.Dados;
            var pesagem = registro(id);
            foreach (var movimento in dados.MovimentosDeRebanho.Where(m => m.IdPesagemVacinacao == id).ToList())
            {
                dados.MovimentosDeRebanho.Remove(movimento);
                HistoricoDeTransacoes.Registra(Rebanho.Tabela, movimento.Id, "Exclusão", $"Movimento {movimento.Id} excluído com a pesagem/vacinação {id}");
            }
            dados.TransferenciasDeAnimais.RemoveAll(t => t.IdPesagemVacinacao == id);
            Estoques.Estorna(Origem, id);
            Contabilidade.Estorna(Origem, id);
            dados.PesagensVacinacoes.Remove(pesagem);
            HistoricoDeTransacoes.Registra(Tabela, id, "Exclusão",
                $"Pesagem/vacinação de {pesagem.Itens.Count} animais em {pesagem.DataRealizacao:dd/MM/yyyy} excluída");
            BaseDeDados.Salva();
        }

        private static PesagemVacinacaoDTO registro(int id)
        {
            return BaseDeDados.Dados.PesagensVacinacoes.FirstOrDefault(p => p.Id == id)
                ?? throw new Exception($"Pesagem/vacinação {id} não encontrada!");
        }

        /// <summary>Recusa a pesagem inválida; resolve os animais pelos códigos e devolve o total de cada insumo.</summary>
        private static Dictionary<int, decimal> valida(PesagemVacinacaoDTO pesagem, List<int> movimentosDaPesagem)
        {
            var dados = BaseDeDados.Dados;
            var erros = new StringBuilder();
            if (pesagem.DataRealizacao == DateTime.MinValue)
                erros.AppendLine("Data não informada!");
            else if (pesagem.DataRealizacao.Date > DateTime.Today)
                erros.AppendLine("A data está no futuro!");
            if (!dados.LocaisDePecuaria.Any(l => l.Id == pesagem.IdLocalDePecuaria))
                erros.AppendLine("Local de pecuária não informado!");
            if (!pesagem.Itens.Any())
                erros.AppendLine("Nenhum animal informado!");

            var totais = new Dictionary<int, decimal>();
            for (var i = 0; i < pesagem.Insumos.Count; i++)
            {
                var id = pesagem.Insumos[i].IdItemDeEstoque;
                totais[id] = (totais.TryGetValue(id, out var total) ? total : 0)
                             + pesagem.Itens.Sum(item => item.SubItens.Count > i ? item.SubItens[i].Quantidade : 0);
            }
            var insumos = Insumos().ToDictionary(i => i.IdItemDeEstoque);
            foreach (var id in totais.Keys.Where(id => !insumos.ContainsKey(id)))
                erros.AppendLine($"O item de estoque {id} não é um insumo!");
            if (totais.Values.Any(t => t > 0))
            {
                if (!dados.LocaisDeArmazenagem.Any(l => l.Id == pesagem.IdLocalDeArmazenagem))
                    erros.AppendLine("Local de armazenagem não informado!");
                else if (pesagem.DataRealizacao > DateTime.MinValue)
                    foreach (var total in totais.Where(t => t.Value > 0 && insumos.ContainsKey(t.Key)))
                    {
                        var daPesagem = dados.MovimentosDeEstoque
                            .Where(m => m.Origem == Origem && m.IdDaOrigem == pesagem.Id && m.IdItemDeEstoque == total.Key
                                        && m.IdLocalDeArmazenagem == pesagem.IdLocalDeArmazenagem && m.Data.Date <= pesagem.DataRealizacao.Date)
                            .Sum(m => m.Quantidade);
                        var disponivel = Estoques.Saldo(total.Key, pesagem.IdLocalDeArmazenagem, pesagem.DataRealizacao) - daPesagem;
                        if (disponivel < total.Value)
                            erros.AppendLine($"Estoque insuficiente de {insumos[total.Key].Nome}: há {disponivel:#,##0.##} e são necessários {total.Value:#,##0.##}!");
                    }
            }

            foreach (var item in pesagem.Itens)
            {
                var animal = dados.Animais.FirstOrDefault(a => a.Id == item.IdAnimal && item.IdAnimal > 0)
                             ?? dados.Animais.FirstOrDefault(a => a.Codigo == item.CodigoAnimal?.Trim());
                item.IdAnimal = animal?.Id ?? 0;
            }
            var desconhecidos = pesagem.Itens.Where(i => i.IdAnimal == 0).Select(i => i.CodigoAnimal).ToList();
            if (desconhecidos.Any())
                erros.AppendLine($"Os seguintes códigos não são de animais cadastrados: {string.Join(", ", desconhecidos)}");
            var repetidos = pesagem.Itens.Where(i => i.IdAnimal > 0).GroupBy(i => i.IdAnimal).Where(g => g.Count() > 1).Select(g => g.First().CodigoAnimal).ToList();
            if (repetidos.Any())
                erros.AppendLine($"Os seguintes animais constam mais de uma vez: {string.Join(", ", repetidos)}");
            foreach (var destino in pesagem.Itens.Where(i => i.IdLocalDeDestino.HasValue).Select(i => i.IdLocalDeDestino.Value).Distinct())
                if (destino == pesagem.IdLocalDePecuaria)
                    erros.AppendLine("O local de destino é o próprio local da pesagem!");
                else if (!dados.LocaisDePecuaria.Any(l => l.Id == destino))
                    erros.AppendLine($"Local de destino {destino} não encontrado!");
            if (erros.Length > 0)
                throw new Exception(erros.ToString());

            Rebanho.ValidaEstoque(pesagem.Itens.Select(i => (i.IdAnimal, i.CodigoAnimal)), pesagem.IdLocalDePecuaria, null, pesagem.DataRealizacao, movimentosDaPesagem);
            return totais;
        }

        /// <summary>O movimento de pesagem e uma transferência por local de destino, reaproveitando os ids dos anteriores.</summary>
        private static void gravaMovimentos(PesagemVacinacaoDTO pesagem, List<MovimentoDeRebanhoDTO> anteriores)
        {
            var dados = BaseDeDados.Dados;
            var movimento = new MovimentoDeRebanhoDTO
            {
                Id = anteriores.FirstOrDefault(m => m.IdTipoDeMovimento == TipoDeMovimentoDeRebanhoVO.Pesagem.Id)?.Id ?? 0,
                Data = pesagem.DataRealizacao,
                IdTipoDeMovimento = TipoDeMovimentoDeRebanhoVO.Pesagem.Id,
                IdLocal = pesagem.IdLocalDePecuaria,
                NumeroDocumento = $"Pesagem/vacinação {pesagem.Id}",
                Itens = pesagem.Itens.Where(i => i.Peso > 0).Select(i => new MovimentoDeRebanhoDTO.Item { Animal = new AnimalDTO { Id = i.IdAnimal }, Peso = i.Peso }).ToList()
            };
            // só os animais pesados: um animal só vacinado não tem peso a registrar (nem ganho de peso negativo)
            if (movimento.Itens.Any())
            {
                var operacao = Rebanho.Grava(movimento, dados.MovimentosDeRebanho, pesagem.Id);
                HistoricoDeTransacoes.Registra(Rebanho.Tabela, movimento.Id, operacao,
                    $"Pesagem de {movimento.Itens.Count} animais em {movimento.Data:dd/MM/yyyy} (pesagem/vacinação {pesagem.Id})");
            }

            var transferenciasAnteriores = dados.TransferenciasDeAnimais.Where(t => t.IdPesagemVacinacao == pesagem.Id).ToList();
            var gravadas = new List<TransferenciaDeAnimaisDTO>();
            foreach (var grupo in pesagem.Itens.Where(i => i.IdLocalDeDestino.HasValue).GroupBy(i => i.IdLocalDeDestino.Value))
            {
                var anterior = transferenciasAnteriores.FirstOrDefault(t => t.IdLocalDeDestino == grupo.Key);
                var transferencia = new TransferenciaDeAnimaisDTO
                {
                    Id = anterior?.Id ?? BaseDeDados.NovoId(dados.TransferenciasDeAnimais, t => t.Id),
                    IdMovimentoDeOrigem = anterior?.IdMovimentoDeOrigem ?? 0,
                    IdMovimentoDeDestino = anterior?.IdMovimentoDeDestino ?? 0,
                    IdPesagemVacinacao = pesagem.Id,
                    Data = pesagem.DataRealizacao,
                    IdLocalDeOrigem = pesagem.IdLocalDePecuaria,
                    IdLocalDeDestino = grupo.Key,
                    NumeroDocumento = $"Pesagem/vacinação {pesagem.Id}",
                    Itens = grupo.Select(i => new TransferenciaDeAnimaisDTO.Item { IdAnimal = i.IdAnimal, Peso = i.Peso }).ToList()
                };
                transferencia.IdMovimentoDeOrigem = Rebanho.GravaMovimentoDaTransferencia(transferencia, TipoDeMovimentoDeRebanhoVO.SaidaPorTransferencia, pesagem.Id);
                transferencia.IdMovimentoDeDestino = Rebanho.GravaMovimentoDaTransferencia(transferencia, TipoDeMovimentoDeRebanhoVO.EntradaPorTransferencia, pesagem.Id);
                if (anterior != null)
                    dados.TransferenciasDeAnimais.Remove(anterior);
                dados.TransferenciasDeAnimais.Add(transferencia);
                gravadas.Add(transferencia);
            }

            var mantidos = new HashSet<int>(gravadas.SelectMany(t => new[] { t.IdMovimentoDeOrigem, t.IdMovimentoDeDestino }));
            if (movimento.Itens.Any()) mantidos.Add(movimento.Id);
            foreach (var sobra in anteriores.Where(m => !mantidos.Contains(m.Id)))
            {
                dados.MovimentosDeRebanho.Remove(sobra);
                HistoricoDeTransacoes.Registra(Rebanho.Tabela, sobra.Id, "Exclusão", $"Movimento {sobra.Id} excluído pela pesagem/vacinação {pesagem.Id}");
            }
            foreach (var sobra in transferenciasAnteriores.Where(t => !gravadas.Contains(t)))
                dados.TransferenciasDeAnimais.Remove(sobra);
        }
    }
}
