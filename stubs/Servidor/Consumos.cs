// Substituto dos recursos de consumos de rações do servidor do ERP (stubs/): PecuariaAPI/SalvaConsumoDeRacoes,
// ConsumoDeRacoes, ListaConsumosDeRacoes e o relatório de estoque EstoquesAPI/ConsultaRelatorioDeEstoquePorItemELocal,
// sobre os consumos guardados no arquivo de dados; o consumo salvo tira as suas rações do estoque, faz o seu
// lançamento contábil e entra no histórico de transações.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Infra.TypeExtension;
using Newtonsoft.Json.Linq;

namespace Servidor
{
    public partial class Dados
    {
        public List<ConsumoDeRacoesDaPecuariaDTO> ConsumosDeRacoes { get; set; } = new();
    }

    public static class Consumos
    {
        public const string Tabela = "CONSUMOS DE RAÇÕES DA PECUÁRIA";
        public const string Origem = "Consumo de rações da pecuária";

        public static void Registra(Dictionary<string, Func<JToken, object>> rotas)
        {
            rotas["EstoquesAPI/ConsultaRelatorioDeEstoquePorItemELocal"] = corpo => relatorioDeEstoque(corpo.ToObject<FiltroDoRelatorioDeEstoquePorItemELocalDTO>());
            rotas["PecuariaAPI/SalvaConsumoDeRacoes"] = corpo => salva(corpo.ToObject<ConsumoDeRacoesDaPecuariaDTO>());
            rotas["PecuariaAPI/ConsumoDeRacoes"] = p => BaseDeDados.Dados.ConsumosDeRacoes.FirstOrDefault(c => c.Id == p[0].ToObject<int>());
            rotas["PecuariaAPI/ListaConsumosDeRacoes"] = corpo => lista(corpo.ToObject<FiltroDeConsumosDeRacoesDaPecuariaDTO>());
        }

        /// <summary>O estoque na data de cada item dos tipos pedidos em cada local pedido; null quando não há estoque.</summary>
        private static RelatorioDeEstoquePorItemELocalDTO relatorioDeEstoque(FiltroDoRelatorioDeEstoquePorItemELocalDTO filtro)
        {
            var dados = BaseDeDados.Dados;
            var itens = from item in dados.ItensDeEstoque
                        where filtro.IdsTipos.Contains(item.IdTipo)
                        from local in dados.LocaisDeArmazenagem
                        where filtro.IdsLocaisDeArmazenagem.Contains(local.Id)
                        let quantidade = Estoques.Saldo(item.Id, local.Id, filtro.DataReferencia)
                        where quantidade > 0
                        select new RelatorioDeEstoquePorItemELocalDTO.Item
                        {
                            IdItemDeEstoque = item.Id,
                            NomeDoItemDeEstoque = item.Nome,
                            IdLocalDeArmazenagem = local.Id,
                            NomeDoLocalDeArmazenagem = local.Nome
                        };
            var relatorio = new RelatorioDeEstoquePorItemELocalDTO { Itens = itens.ToList() };
            return relatorio.Itens.Any() ? relatorio : null;
        }

        /// <summary>A categoria de cada animal: o seu índice em CATEGORIAS_ANIMAIS (bezerros, bezerras, ..., touros); -1 fora dela.</summary>
        public static Dictionary<int, int> CategoriasDosAnimais()
        {
            var dados = BaseDeDados.Dados;
            dados.ParametrosDeSistema.TryGetValue("CATEGORIAS_ANIMAIS", out var parametro);
            var categorias = (parametro ?? string.Empty).ToList().Select(c => c.Trim().ToUpperInvariant()).ToList();
            return dados.Animais.ToDictionary(a => a.Id, a => categorias.IndexOf((a.Categoria ?? string.Empty).Trim().ToUpperInvariant()));
        }

        /// <summary>Os animais no local (em qualquer lote) ao fim da data, contados pelas categorias de CATEGORIAS_ANIMAIS.</summary>
        public static ContagemDeAnimaisDaPecuariaDTO ContagemDeAnimais(DateTime data, int idLocal)
        {
            var categorias = CategoriasDosAnimais();
            var porCategoria = Rebanho.Posicoes(data)
                .Where(p => Rebanho.EstaNoLocal(p.Value, idLocal, null) && categorias.ContainsKey(p.Key))
                .GroupBy(p => categorias[p.Key])
                .ToDictionary(g => g.Key, g => g.Count());
            int conta(int indice) => porCategoria.TryGetValue(indice, out var numero) ? numero : 0;
            return new ContagemDeAnimaisDaPecuariaDTO
            {
                NumeroDeBezerros = conta(0),
                NumeroDeBezerras = conta(1),
                NumeroDeNovilhos = conta(2),
                NumeroDeNovilhas = conta(3),
                NumeroDeBois = conta(4),
                NumeroDeVacas = conta(5),
                NumeroDeTouros = conta(6)
            };
        }

        private static IdentificadorDTO salva(ConsumoDeRacoesDaPecuariaDTO consumo)
        {
            var dados = BaseDeDados.Dados;
            var local = dados.LocaisDePecuaria.FirstOrDefault(l => l.Id == consumo.IdLocalDePecuaria)
                ?? throw new Exception("Local de pecuária não informado!");
            if (consumo.DataDeReferencia == DateTime.MinValue)
                throw new Exception("Data de referência não informada!");
            if (consumo.Itens == null || consumo.Itens.Sum(i => i.ConsumoTotal) == 0)
                throw new Exception("Nenhum consumo informado!");

            var registro = BaseDeDados.Transporta<ConsumoDeRacoesDaPecuariaDTO>(consumo);
            registro.DataDeReferencia = registro.DataDeReferencia.Date;
            registro.NomeDoLocalDePecuaria = local.Nome;
            registro.NumeroDoLote = dados.LotesDeAnimais.FirstOrDefault(l => l.Id == registro.IdLote)?.Numero;
            registro.TimeStamp = BitConverter.GetBytes(DateTime.UtcNow.Ticks);
            var operacao = BaseDeDados.Grava(dados.ConsumosDeRacoes, registro, c => c.Id, (c, id) => c.Id = id);

            Estoques.Estorna(Origem, registro.Id);
            foreach (var item in registro.Itens.Where(i => i.ConsumoTotal != 0))
                Estoques.Movimenta(Origem, registro.Id, registro.DataDeReferencia, item.IdItemDeEstoque, item.IdLocalDeArmazenagem, -item.ConsumoTotal);
            lanca(registro, local);

            var total = registro.Itens.Sum(i => i.ConsumoTotal);
            HistoricoDeTransacoes.Registra(Tabela, registro.Id, operacao,
                $"Consumo de {total:#,##0} kg de rações em {local.Nome} em {registro.DataDeReferencia:dd/MM/yyyy}");
            BaseDeDados.Salva();
            return new IdentificadorDTO { Id = registro.Id, TimeStamp = registro.TimeStamp };
        }

        /// <summary>O custo das rações consumidas (quantidade × custo unitário): débito no centro de custo do local, crédito no estoque.</summary>
        private static void lanca(ConsumoDeRacoesDaPecuariaDTO consumo, LocalDePecuariaDTO local)
        {
            var dados = BaseDeDados.Dados;
            var valor = Math.Round(consumo.Itens.Sum(i => i.ConsumoTotal * (dados.ItensDeEstoque.FirstOrDefault(e => e.Id == i.IdItemDeEstoque)?.CustoUnitario ?? 0m)), 2);
            Contabilidade.Registra(Origem, consumo.Id, consumo.DataDeReferencia,
                $"Consumo de rações {consumo.Id} em {local.Nome}", new List<LancamentoContabilDTO.Linha>
                {
                    new LancamentoContabilDTO.Linha { Conta = "Custo de rações", IdCentroDeCusto = local.IdCentroDeCusto, Debito = valor },
                    new LancamentoContabilDTO.Linha { Conta = "Estoque de rações", IdCentroDeCusto = dados.CentrosDeCustos.FirstOrDefault(c => c.Nome == "Estoques")?.Id, Credito = valor }
                });
        }

        /// <summary>Os consumos dos locais, com as rações e no período que o filtro pedir (cada filtro só quando ligado).</summary>
        private static ConsumosDeRacoesDaPecuariaDTO lista(FiltroDeConsumosDeRacoesDaPecuariaDTO filtro)
        {
            var locais = filtro.IsFiltrarLocaisDePecuaria && filtro.IdsLocaisDePecuaria?.Any() == true ? filtro.IdsLocaisDePecuaria : null;
            var produtos = filtro.IsFiltrarProduto && filtro.IdsProdutos?.Any() == true ? filtro.IdsProdutos : null;
            var periodo = filtro.IsFiltrarDataDeReferencia ? filtro.PeriodoDeReferencia : null;
            return new ConsumosDeRacoesDaPecuariaDTO
            {
                Itens = BaseDeDados.Dados.ConsumosDeRacoes
                    .Where(c => locais == null || locais.Contains(c.IdLocalDePecuaria))
                    .Where(c => periodo == null || (c.DataDeReferencia.Date >= periodo.DataInicial.Date && c.DataDeReferencia.Date <= periodo.DataFinal.Date))
                    .Where(c => produtos == null || c.Itens.Any(i => produtos.Contains(i.IdItemDeEstoque) && i.ConsumoTotal != 0))
                    .OrderBy(c => c.DataDeReferencia).ThenBy(c => c.Id)
                    .Select(c => itemDaLista(c, c.Itens.Where(i => produtos == null || produtos.Contains(i.IdItemDeEstoque)).ToList()))
                    .ToList()
            };
        }

        /// <summary>O consumo como a lista o mostra: os animais e o total consumido por categoria (das rações filtradas).</summary>
        private static ConsumosDeRacoesDaPecuariaDTO.Item itemDaLista(ConsumoDeRacoesDaPecuariaDTO c, List<ConsumoDeRacoesDaPecuariaDTO.Item> itens)
        {
            return new ConsumosDeRacoesDaPecuariaDTO.Item
            {
                Id = c.Id,
                DataDeReferencia = c.DataDeReferencia,
                IdLocalDePecuaria = c.IdLocalDePecuaria,
                IdLote = c.IdLote,
                NumeroDoLote = c.NumeroDoLote,
                NumeroDeBezerros = c.NumeroDeBezerros,
                NumeroDeBezerras = c.NumeroDeBezerras,
                NumeroDeNovilhos = c.NumeroDeNovilhos,
                NumeroDeNovilhas = c.NumeroDeNovilhas,
                NumeroDeBois = c.NumeroDeBois,
                NumeroDeVacas = c.NumeroDeVacas,
                NumeroDeTouros = c.NumeroDeTouros,
                ConsumoTotalBezerros = itens.Sum(i => i.ConsumoTotalBezerros),
                ConsumoTotalBezerras = itens.Sum(i => i.ConsumoTotalBezerras),
                ConsumoTotalNovilhos = itens.Sum(i => i.ConsumoTotalNovilhos),
                ConsumoTotalNovilhas = itens.Sum(i => i.ConsumoTotalNovilhas),
                ConsumoTotalBois = itens.Sum(i => i.ConsumoTotalBois),
                ConsumoTotalVacas = itens.Sum(i => i.ConsumoTotalVacas),
                ConsumoTotalTouros = itens.Sum(i => i.ConsumoTotalTouros)
            };
        }

        /// <summary>Exclui os consumos: devolve as rações ao estoque e desfaz os lançamentos.</summary>
        public static void Exclui(List<int> ids)
        {
            var dados = BaseDeDados.Dados;
            foreach (var id in ids)
            {
                var consumo = dados.ConsumosDeRacoes.FirstOrDefault(c => c.Id == id)
                    ?? throw new Exception($"Consumo {id} não encontrado!");
                Estoques.Estorna(Origem, id);
                Contabilidade.Estorna(Origem, id);
                dados.ConsumosDeRacoes.Remove(consumo);
                HistoricoDeTransacoes.Registra(Tabela, id, "Exclusão", $"Consumo de rações de {consumo.DataDeReferencia:dd/MM/yyyy} excluído");
            }
            BaseDeDados.Salva();
        }
    }
}
