// Substituto dos relatórios de pecuária do servidor do ERP (stubs/): PecuariaAPI/DesempenhoPorAnimal/Lista,
// PecuariaAPI/CustosDeAnimal/Consulta e as estadias por local (PecuariaService.ListaDesempenhoPorLocal),
// calculados dos movimentos, transferências, pesagens/vacinações e consumos de rações guardados no arquivo de dados.
// Os custos sem origem nesses registros (outros custos variáveis, custo fixo) são zero.
using System;
using System.Collections.Generic;
using System.Linq;
using Constants.VO;
using DataTransfer.DTO;
using Newtonsoft.Json.Linq;

namespace Servidor
{
    public static class Relatorios
    {
        public static void Registra(Dictionary<string, Func<JToken, object>> rotas)
        {
            rotas["PecuariaAPI/DesempenhoPorAnimal/Lista"] = corpo => DesempenhoPorAnimal(corpo.ToObject<BasicPeriodoDTO>());
            rotas["PecuariaAPI/CustosDeAnimal/Consulta"] = p => CustosDeAnimal(p[0].ToObject<int>());
        }

        /// <summary>Um custo lançado para um animal; Tipo diz de qual coluna do desempenho ele é.</summary>
        public class Custo
        {
            public DateTime Data { get; set; }
            public int IdLocal { get; set; }
            public string Historico { get; set; }
            public decimal Valor { get; set; }
            public string Tipo { get; set; }
            /// <summary>A ração consumida (kg), nos custos de rações.</summary>
            public decimal Quantidade { get; set; }
        }

        /// <summary>Uma estadia do animal num local (e lote): da entrada até a saída (aberta enquanto ele está lá).</summary>
        public class Estadia
        {
            public int IdLocal { get; set; }
            public int? IdLote { get; set; }
            public DateTime DataDaEntrada { get; set; }
            public decimal PesoDeEntrada { get; set; }
            public DateTime? DataDaSaida { get; set; }
            public decimal? PesoDeSaida { get; set; }
        }

        public const string Compra = "Compra", Frete = "Frete", Comissao = "Comissão", Insumos = "Vacinas e medicamentos", Racoes = "Rações";

        /// <summary>Os movimentos de cada animal em ordem (data, id), com o item do animal.</summary>
        private static Dictionary<int, List<(MovimentoDeRebanhoDTO Movimento, MovimentoDeRebanhoDTO.Item Item)>> movimentosPorAnimal()
        {
            return Rebanho.EmOrdem()
                .SelectMany(m => m.Itens.Select(i => (Movimento: m, Item: i)))
                .GroupBy(x => x.Item.Animal.Id)
                .ToDictionary(g => g.Key, g => g.ToList());
        }

        /// <summary>As estadias do animal: cada entrada (compra, nascimento, transferência) abre uma, cada saída a fecha.</summary>
        public static List<Estadia> Estadias(IEnumerable<(MovimentoDeRebanhoDTO Movimento, MovimentoDeRebanhoDTO.Item Item)> movimentos)
        {
            var estadias = new List<Estadia>();
            Estadia aberta = null;
            decimal ultimoPeso = 0;
            foreach (var (movimento, item) in movimentos)
            {
                if (item.Peso > 0)
                    ultimoPeso = item.Peso;
                var natureza = movimento.TipoDeMovimento?.Natureza;
                if (natureza == "Entrada")
                {
                    if (aberta != null)
                    {
                        aberta.DataDaSaida = movimento.Data.Date;
                        aberta.PesoDeSaida = ultimoPeso;
                    }
                    estadias.Add(aberta = new Estadia { IdLocal = movimento.IdLocal, IdLote = movimento.IdLote, DataDaEntrada = movimento.Data.Date, PesoDeEntrada = item.Peso });
                }
                else if (natureza == "Saída" && aberta != null)
                {
                    aberta.DataDaSaida = movimento.Data.Date;
                    aberta.PesoDeSaida = ultimoPeso;
                    aberta = null;
                }
            }
            return estadias;
        }

        /// <summary>Os dias da estadia entre as datas (inclusive); o dia da saída é do local seguinte.</summary>
        private static int dias(Estadia estadia, DateTime inicio, DateTime fim)
        {
            var de = estadia.DataDaEntrada > inicio ? estadia.DataDaEntrada : inicio.Date;
            var ate = estadia.DataDaSaida.HasValue && estadia.DataDaSaida.Value.AddDays(-1) < fim ? estadia.DataDaSaida.Value.AddDays(-1) : fim.Date;
            return Math.Max(0, (ate - de).Days + 1);
        }

        /// <summary>
        /// Os custos de cada animal até a data: compra, frete e comissão (do movimento de entrada), os insumos que recebeu
        /// nas pesagens/vacinações (quantidade × custo unitário) e a sua parte das rações de cada consumo do seu local:
        /// o consumo da sua categoria, repartido pelos dias que cada animal dela passou no local (e lote) desde o consumo anterior.
        /// </summary>
        public static Dictionary<int, List<Custo>> Custos(DateTime ate)
        {
            var dados = BaseDeDados.Dados;
            var itensDeEstoque = dados.ItensDeEstoque.ToDictionary(i => i.Id);
            decimal custoUnitario(int id) => itensDeEstoque.TryGetValue(id, out var item) ? item.CustoUnitario : 0;
            string nomeDoItem(int id) => itensDeEstoque.TryGetValue(id, out var item) ? item.Nome : $"item {id}";
            var custos = new Dictionary<int, List<Custo>>();
            void lanca(int idAnimal, Custo custo)
            {
                if (custo.Valor == 0 && custo.Quantidade == 0) return;
                if (!custos.TryGetValue(idAnimal, out var lista)) custos[idAnimal] = lista = new List<Custo>();
                lista.Add(custo);
            }

            var movimentos = movimentosPorAnimal();
            foreach (var animal in movimentos)
            {
                var entrada = animal.Value.FirstOrDefault(x => x.Movimento.TipoDeMovimento?.Natureza == "Entrada" && x.Movimento.Data.Date <= ate.Date);
                if (entrada.Movimento == null) continue;
                var (m, i) = entrada;
                lanca(animal.Key, new Custo { Data = m.Data, IdLocal = m.IdLocal, Tipo = Compra, Valor = i.Valor, Historico = $"{m.TipoDeMovimento.Nome}: valor de entrada" });
                lanca(animal.Key, new Custo { Data = m.Data, IdLocal = m.IdLocal, Tipo = Frete, Valor = i.ValorFrete ?? 0, Historico = $"{m.TipoDeMovimento.Nome}: frete" });
                lanca(animal.Key, new Custo { Data = m.Data, IdLocal = m.IdLocal, Tipo = Comissao, Valor = i.ValorComissao ?? 0, Historico = $"{m.TipoDeMovimento.Nome}: comissão" });
            }

            foreach (var pesagem in dados.PesagensVacinacoes.Where(p => p.DataRealizacao.Date <= ate.Date))
                foreach (var item in pesagem.Itens)
                    for (var i = 0; i < pesagem.Insumos.Count && i < item.SubItens.Count; i++)
                    {
                        var insumo = pesagem.Insumos[i].IdItemDeEstoque;
                        var quantidade = item.SubItens[i].Quantidade;
                        lanca(item.IdAnimal, new Custo
                        {
                            Data = pesagem.DataRealizacao, IdLocal = pesagem.IdLocalDePecuaria, Tipo = Insumos,
                            Valor = Math.Round(quantidade * custoUnitario(insumo), 2),
                            Historico = $"{nomeDoItem(insumo)}: {quantidade:#,##0.##} na pesagem/vacinação {pesagem.Id}"
                        });
                    }

            var categorias = Consumos.CategoriasDosAnimais();
            int categoria(int idAnimal) => categorias.TryGetValue(idAnimal, out var indice) ? indice : -1;
            var estadias = movimentos.ToDictionary(a => a.Key, a => Estadias(a.Value));
            foreach (var grupo in dados.ConsumosDeRacoes.Where(c => c.DataDeReferencia.Date <= ate.Date).GroupBy(c => (c.IdLocalDePecuaria, IdLote: c.IdLote.GetValueOrDefault())))
            {
                var inicio = DateTime.MinValue;
                foreach (var consumo in grupo.OrderBy(c => c.DataDeReferencia).ThenBy(c => c.Id))
                {
                    var fim = consumo.DataDeReferencia.Date;
                    var diasPorAnimal = estadias
                        .Select(e => (IdAnimal: e.Key, Categoria: categoria(e.Key), Dias: e.Value
                            .Where(s => s.IdLocal == grupo.Key.IdLocalDePecuaria && (grupo.Key.IdLote == 0 || s.IdLote == grupo.Key.IdLote))
                            .Sum(s => dias(s, inicio, fim))))
                        .Where(a => a.Dias > 0 && a.Categoria >= 0)
                        .ToList();
                    foreach (var item in consumo.Itens)
                    {
                        var totais = new[] { item.ConsumoTotalBezerros, item.ConsumoTotalBezerras, item.ConsumoTotalNovilhos, item.ConsumoTotalNovilhas,
                                             item.ConsumoTotalBois, item.ConsumoTotalVacas, item.ConsumoTotalTouros };
                        foreach (var animal in diasPorAnimal.Where(a => a.Categoria < totais.Length))
                        {
                            var diasDaCategoria = diasPorAnimal.Where(a => a.Categoria == animal.Categoria).Sum(a => a.Dias);
                            var quantidade = (decimal)totais[animal.Categoria] * animal.Dias / diasDaCategoria;
                            lanca(animal.IdAnimal, new Custo
                            {
                                Data = consumo.DataDeReferencia, IdLocal = consumo.IdLocalDePecuaria, Tipo = Racoes, Quantidade = quantidade,
                                Valor = Math.Round(quantidade * custoUnitario(item.IdItemDeEstoque), 2),
                                Historico = $"{nomeDoItem(item.IdItemDeEstoque)}: {quantidade:#,##0.##} kg do consumo {consumo.Id} ({animal.Dias} de {diasDaCategoria} dias da categoria)"
                            });
                        }
                    }
                    inicio = fim.AddDays(1);
                }
            }
            return custos;
        }

        public static CustosDeAnimalDTO CustosDeAnimal(int idAnimal)
        {
            var dados = BaseDeDados.Dados;
            var animal = dados.Animais.FirstOrDefault(a => a.Id == idAnimal) ?? throw new Exception($"Animal {idAnimal} não encontrado!");
            Custos(DateTime.MaxValue).TryGetValue(idAnimal, out var custos);
            return new CustosDeAnimalDTO
            {
                CodigoDoAnimal = animal.Codigo,
                CategoriaDoAnimal = animal.Categoria,
                RacaDoAnimal = dados.RacasAnimais.FirstOrDefault(r => r.Id == animal.IdRaca)?.Nome,
                ProcedenciaDoAnimal = animal.Procedencia,
                Itens = (custos ?? new List<Custo>()).Where(c => c.Valor != 0).OrderBy(c => c.Data).Select(c => new CustosDeAnimalDTO.Item
                {
                    Data = c.Data,
                    NomeDoLocal = dados.LocaisDePecuaria.FirstOrDefault(l => l.Id == c.IdLocal)?.Nome,
                    Historico = c.Historico,
                    Valor = c.Valor
                }).ToList()
            };
        }

        /// <summary>Cada animal que esteve no rebanho no período, do seu movimento de entrada até a saída (ou o fim do período).</summary>
        public static DesempenhoPorAnimalDTO DesempenhoPorAnimal(BasicPeriodoDTO periodo)
        {
            var dados = BaseDeDados.Dados;
            var fim = periodo.DataFinal.Date;
            var custos = Custos(fim);
            var relatorio = new DesempenhoPorAnimalDTO();
            foreach (var animal in movimentosPorAnimal())
            {
                var movimentos = animal.Value.Where(x => x.Movimento.Data.Date <= fim).ToList();
                bool entra(MovimentoDeRebanhoDTO m) => m.TipoDeMovimento?.Natureza == "Entrada";
                var entrada = movimentos.FirstOrDefault(x => entra(x.Movimento));
                var saida = movimentos.LastOrDefault(x => x.Movimento.TipoDeMovimento?.Natureza == "Saída" && x.Movimento.TipoDeMovimento != TipoDeMovimentoDeRebanhoVO.SaidaPorTransferencia);
                if (entrada.Movimento == null || (saida.Movimento != null && saida.Movimento.Data.Date < periodo.DataInicial.Date))
                    continue;
                var cadastro = dados.Animais.First(a => a.Id == animal.Key);
                var ultimaEntrada = movimentos.Last(x => entra(x.Movimento)).Movimento;
                var local = dados.LocaisDePecuaria.FirstOrDefault(l => l.Id == ultimaEntrada.IdLocal);
                var ultimaPesagem = movimentos.LastOrDefault(x => x.Item.Peso > 0);
                custos.TryGetValue(animal.Key, out var doAnimal);
                decimal soma(string tipo) => doAnimal?.Where(c => c.Tipo == tipo).Sum(c => c.Valor) ?? 0;

                var item = new DesempenhoPorAnimalDTO.Item
                {
                    IdAnimal = animal.Key,
                    NomeDoLocal = local?.Nome,
                    NomeDaEmpresa = dados.Empresas.FirstOrDefault(e => e.Id == local?.IdEmpresa)?.RazaoSocial,
                    Codigo = cadastro.Codigo,
                    Codigo2 = cadastro.Codigo2,
                    Codigo3 = cadastro.Codigo3,
                    Categoria = cadastro.Categoria,
                    NomeDaRaca = dados.RacasAnimais.FirstOrDefault(r => r.Id == cadastro.IdRaca)?.Nome,
                    Lote = dados.LotesDeAnimais.FirstOrDefault(l => l.Id == ultimaEntrada.IdLote)?.Numero,
                    Procedencia = cadastro.Procedencia,
                    DataDaEntrada = entrada.Movimento.Data,
                    PesoDeEntrada = entrada.Item.Peso,
                    ValorDeEntrada = soma(Compra),
                    ValorFrete = soma(Frete),
                    ValorComissao = soma(Comissao),
                    ValorVacinasEMedicamentos = soma(Insumos),
                    ValorRacoes = soma(Racoes),
                    DataDaUltimaPesagem = ultimaPesagem.Movimento?.Data,
                    UltimoPeso = ultimaPesagem.Movimento == null ? (decimal?)null : ultimaPesagem.Item.Peso,
                    ConsumoDeRacao = (int)Math.Round(doAnimal?.Where(c => c.Tipo == Racoes).Sum(c => c.Quantidade) ?? 0),
                    DataDaSaida = saida.Movimento?.Data,
                    TipoDeSaida = saida.Movimento?.TipoDeMovimento.Nome,
                    ValorDeSaida = saida.Movimento == null ? (decimal?)null : saida.Item.Valor,
                    PesoCarcaca = saida.Item?.PesoCarcaca,
                    RendimentoCarcaca = saida.Item?.RendimentoCarcaca
                                        ?? (saida.Item?.PesoCarcaca > 0 && saida.Item.Peso > 0 ? Math.Round(saida.Item.PesoCarcaca.Value / saida.Item.Peso * 100, 2) : (decimal?)null)
                };
                item.CustoTotal = item.ValorDeEntrada + item.ValorFrete + item.ValorComissao + item.ValorVacinasEMedicamentos + item.ValorRacoes
                                  + item.OutrosCustosVariaveis + item.CustoFixo;
                item.GanhoDePesoTotal = (item.UltimoPeso ?? item.PesoDeEntrada) - item.PesoDeEntrada;
                item.DiasTranscorridos = item.DataDaUltimaPesagem.HasValue ? (item.DataDaUltimaPesagem.Value.Date - entrada.Movimento.Data.Date).Days : 0;
                item.GanhoDePesoDiario = item.DiasTranscorridos > 0 ? Math.Round(item.GanhoDePesoTotal / item.DiasTranscorridos, 3) : 0;
                item.TaxaDeConversaoAlimentar = item.GanhoDePesoTotal > 0 ? Math.Round(item.ConsumoDeRacao / item.GanhoDePesoTotal, 2) : 0;
                item.MargemDeContribuicao = item.ValorDeSaida.GetValueOrDefault() - (item.CustoTotal - item.CustoFixo);
                item.Lucro = item.MargemDeContribuicao - item.CustoFixo;
                relatorio.Itens.Add(item);
            }
            relatorio.Itens = relatorio.Itens.OrderBy(i => i.NomeDoLocal).ThenBy(i => i.Codigo).ToList();
            return relatorio;
        }

        /// <summary>As estadias de cada animal nos locais que tocam o período do filtro, em ordem.</summary>
        public static DesempenhoPorLocalDTO DesempenhoPorLocal(FiltroDesempenhoPorLocalDTO filtro)
        {
            var dados = BaseDeDados.Dados;
            var periodo = filtro.Periodo ?? throw new Exception("Período não informado!");
            var relatorio = new DesempenhoPorLocalDTO { NomesDosLocais = dados.LocaisDePecuaria.ToDictionary(l => l.Id, l => l.Nome) };
            foreach (var animal in movimentosPorAnimal())
            {
                var estadias = Estadias(animal.Value)
                    .Where(e => e.DataDaEntrada <= periodo.DataFinal.Date && (e.DataDaSaida == null || e.DataDaSaida >= periodo.DataInicial.Date))
                    .ToList();
                if (!estadias.Any()) continue;
                relatorio.Itens.Add(new DesempenhoPorLocalDTO.Item
                {
                    IdAnimal = animal.Key,
                    Estadias = estadias.Select(e => new DesempenhoPorLocalDTO.Estadia
                    {
                        IdLocal = e.IdLocal,
                        DataDaEntrada = e.DataDaEntrada,
                        PesoDeEntrada = e.PesoDeEntrada,
                        DataDaSaida = e.DataDaSaida,
                        PesoDeSaida = e.PesoDeSaida
                    }).ToList()
                });
                var cadastro = BaseDeDados.Transporta<AnimalDTO>(dados.Animais.First(a => a.Id == animal.Key));
                cadastro.NomeDaRaca = dados.RacasAnimais.FirstOrDefault(r => r.Id == cadastro.IdRaca)?.Nome;
                relatorio.Animais.Add(cadastro);
            }
            return relatorio;
        }
    }
}
