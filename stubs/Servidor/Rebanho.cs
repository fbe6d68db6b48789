// Substituto dos recursos de rebanho do servidor do ERP (stubs/): movimentos de rebanho, animais em estoque e
// transferências (PecuariaAPI/MovimentoDeRebanho/..., MovimentosDeRebanho/..., AnimaisEmEstoque, Animais,
// TransferenciaDeAnimais), sobre os animais, movimentos e transferências guardados no arquivo de dados.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Constants.VO;
using DataTransfer.DTO;
using Newtonsoft.Json.Linq;

namespace Servidor
{
    public partial class Dados
    {
        public List<AnimalDTO> Animais { get; set; } = new();
        public List<MovimentoDeRebanhoDTO> MovimentosDeRebanho { get; set; } = new();
        public List<TransferenciaDeAnimaisDTO> TransferenciasDeAnimais { get; set; } = new();
    }

    public static class Rebanho
    {
        public const string Tabela = "MOVIMENTAÇÃO DE REBANHO";

        /// <summary>Onde está um animal depois dos movimentos até uma data.</summary>
        public class Posicao
        {
            public bool NoRebanho { get; set; }
            public int IdLocal { get; set; }
            public int? IdLote { get; set; }
            public decimal Peso { get; set; }
            public decimal Valor { get; set; }
        }

        public static void Registra(Dictionary<string, Func<JToken, object>> rotas)
        {
            rotas["PecuariaAPI/MovimentoDeRebanho/Salva"] = corpo => SalvaMovimento(corpo.ToObject<MovimentoDeRebanhoDTO>());
            rotas["PecuariaAPI/MovimentosDeRebanho"] = p => listaMovimentos(p[0].ToObject<int>(), p[1].ToObject<int?>(),
                p[2].ToObject<int>(), p[3].ToObject<DateTime>(), p[4].ToObject<DateTime>());
            rotas["PecuariaAPI/MovimentosDeRebanho/Movimento"] = p => consultaMovimento(p[0].ToObject<int>());
            rotas["PecuariaAPI/MovimentosDeRebanho/Exclui"] = corpo =>
            {
                ExcluiMovimentos(corpo.ToObject<List<int>>());
                return null;
            };
            rotas["PecuariaAPI/AnimaisEmEstoque/Lista"] = p => animaisEmEstoque(p[0].ToObject<int>(), p[1].ToObject<int>(), p[2].ToObject<DateTime>());
            rotas["PecuariaAPI/Animais/ConsultaPeloCodigo"] = p =>
                BaseDeDados.Dados.Animais.FirstOrDefault(a => a.Codigo == p[0].ToObject<string>());
            rotas["PecuariaAPI/TransferenciaDeAnimais/Salva"] = corpo => salvaTransferencia(corpo.ToObject<TransferenciaDeAnimaisDTO>());
        }

        #region estoque
        /// <summary>A posição de cada animal depois dos movimentos até a data (inclusive), sem os movimentos excluídos.</summary>
        public static Dictionary<int, Posicao> Posicoes(DateTime data, ICollection<int> movimentosIgnorados = null)
        {
            var posicoes = new Dictionary<int, Posicao>();
            foreach (var movimento in EmOrdem().Where(m => m.Data.Date <= data.Date && movimentosIgnorados?.Contains(m.Id) != true))
            {
                var natureza = movimento.TipoDeMovimento?.Natureza;
                foreach (var item in movimento.Itens)
                {
                    if (!posicoes.TryGetValue(item.Animal.Id, out var posicao))
                        posicoes[item.Animal.Id] = posicao = new Posicao();
                    if (item.Peso > 0)
                        posicao.Peso = item.Peso;
                    if (natureza == "Entrada")
                    {
                        posicao.NoRebanho = true;
                        posicao.IdLocal = movimento.IdLocal;
                        posicao.IdLote = movimento.IdLote;
                        if (item.Valor > 0)
                            posicao.Valor = item.Valor;
                    }
                    else if (natureza == "Saída")
                        posicao.NoRebanho = false;
                }
            }
            return posicoes;
        }

        public static bool EstaNoLocal(Posicao posicao, int idLocal, int? idLote)
        {
            return posicao.NoRebanho && posicao.IdLocal == idLocal && (idLote.GetValueOrDefault() == 0 || posicao.IdLote == idLote);
        }

        private static AnimaisDTO animaisEmEstoque(int idLocal, int idLote, DateTime data)
        {
            var animais = BaseDeDados.Dados.Animais.ToDictionary(a => a.Id);
            return new AnimaisDTO
            {
                Animais = Posicoes(data)
                    .Where(p => EstaNoLocal(p.Value, idLocal, idLote))
                    .Select(p => new AnimaisDTO.Animal
                    {
                        Id = p.Key,
                        Codigo = animais[p.Key].Codigo,
                        Codigo2 = animais[p.Key].Codigo2,
                        Codigo3 = animais[p.Key].Codigo3,
                        IdRaca = animais[p.Key].IdRaca,
                        NomeDaCategoria = animais[p.Key].Categoria,
                        Procedencia = animais[p.Key].Procedencia,
                        Peso = p.Value.Peso,
                        Valor = p.Value.Valor
                    })
                    .OrderBy(a => a.Codigo)
                    .ToList()
            };
        }

        /// <summary>Recusa os animais que não estão no local (e lote) na data.</summary>
        public static void ValidaEstoque(IEnumerable<(int Id, string Codigo)> animais, int idLocal, int? idLote, DateTime data, ICollection<int> movimentosIgnorados)
        {
            var posicoes = Posicoes(data, movimentosIgnorados);
            var ausentes = animais
                .Where(animal => !posicoes.TryGetValue(animal.Id, out var posicao) || !EstaNoLocal(posicao, idLocal, idLote))
                .Select(animal => animal.Codigo ?? BaseDeDados.Dados.Animais.FirstOrDefault(a => a.Id == animal.Id)?.Codigo ?? "(sem identificação)")
                .ToList();
            if (ausentes.Any())
                throw new Exception($"Os seguintes animais não estão no local na data: {string.Join(", ", ausentes)}");
        }
        #endregion

        #region movimentos
        public static IdentificadorDTO SalvaMovimento(MovimentoDeRebanhoDTO movimento)
        {
            var dados = BaseDeDados.Dados;
            var tipo = valida(movimento.Data, movimento.IdTipoDeMovimento, movimento.IdLocal, movimento.Itens.Count);
            if (tipo.Natureza == "Entrada")
                validaIdentificacoes(movimento.Itens.Select(i => i.Animal).ToList());
            else
                ValidaEstoque(movimento.Itens.Select(i => (i.Animal.Id, i.Animal.Codigo)), movimento.IdLocal, movimento.IdLote, movimento.Data, new[] { movimento.Id });

            var registro = BaseDeDados.Transporta<MovimentoDeRebanhoDTO>(movimento);
            if (tipo.Natureza == "Entrada")
                foreach (var item in registro.Itens)
                    item.Animal.Id = gravaAnimal(item.Animal);
            var operacao = Grava(registro, dados.MovimentosDeRebanho, null);
            HistoricoDeTransacoes.Registra(Tabela, registro.Id, operacao,
                $"{tipo.Nome} de {registro.Itens.Count} animais em {registro.Data:dd/MM/yyyy}");
            limpaAnimais();
            BaseDeDados.Salva();
            return new IdentificadorDTO { Id = registro.Id, TimeStamp = registro.TimeStamp };
        }

        /// <summary>Grava o movimento (um id novo na inclusão) e diz se foi inclusão ou alteração.</summary>
        public static string Grava(MovimentoDeRebanhoDTO registro, List<MovimentoDeRebanhoDTO> movimentos, int? idPesagemVacinacao)
        {
            registro.IdPesagemVacinacao = idPesagemVacinacao;
            registro.TimeStamp = BitConverter.GetBytes(DateTime.UtcNow.Ticks);
            return BaseDeDados.Grava(movimentos, registro, m => m.Id, (m, id) => m.Id = id);
        }

        private static TipoDeMovimentoDeRebanhoVO valida(DateTime data, int idTipo, int idLocal, int quantidadeDeAnimais)
        {
            var erros = new StringBuilder();
            if (data == DateTime.MinValue)
                erros.AppendLine("Data não informada!");
            else if (data.Date > DateTime.Today)
                erros.AppendLine("A data está no futuro!");
            var tipo = TipoDeMovimentoDeRebanhoVO.Tipo(idTipo);
            if (tipo == null)
                erros.AppendLine("Tipo de movimento não informado!");
            if (!BaseDeDados.Dados.LocaisDePecuaria.Any(l => l.Id == idLocal))
                erros.AppendLine("Local não informado!");
            if (quantidadeDeAnimais == 0)
                erros.AppendLine("Nenhum animal informado!");
            if (erros.Length > 0)
                throw new Exception(erros.ToString());
            return tipo;
        }

        /// <summary>Na entrada, cada animal tem um código, único no movimento e que não é de outro animal.</summary>
        private static void validaIdentificacoes(List<AnimalDTO> animais)
        {
            if (animais.Any(a => string.IsNullOrWhiteSpace(a.Codigo)))
                throw new Exception("Há animais sem identificação!");
            var repetidos = animais.GroupBy(a => a.Codigo).Where(g => g.Count() > 1).Select(g => g.Key).ToList();
            if (repetidos.Any())
                throw new Exception($"Os seguintes códigos estão repetidos no movimento: {string.Join(", ", repetidos)}");
            var jaUtilizados = animais
                .Where(a => BaseDeDados.Dados.Animais.Any(existente => existente.Codigo == a.Codigo && existente.Id != a.Id))
                .Select(a => a.Codigo)
                .ToList();
            if (jaUtilizados.Any())
                throw new Exception($"Os seguintes códigos já são de outros animais: {string.Join(", ", jaUtilizados)}");
        }

        /// <summary>Inclui o animal novo ou atualiza o cadastro do animal existente; devolve o id.</summary>
        private static int gravaAnimal(AnimalDTO animal)
        {
            var registro = new AnimalDTO
            {
                Id = animal.Id,
                Codigo = animal.Codigo,
                Codigo2 = animal.Codigo2,
                Codigo3 = animal.Codigo3,
                IdRaca = animal.IdRaca,
                Categoria = animal.Categoria,
                Procedencia = animal.Procedencia
            };
            BaseDeDados.Grava(BaseDeDados.Dados.Animais, registro, a => a.Id, (a, id) => a.Id = id);
            return registro.Id;
        }

        /// <summary>Os animais que ficaram sem movimento (o movimento que os incluiu foi excluído) deixam de existir.</summary>
        private static void limpaAnimais()
        {
            var movimentados = new HashSet<int>(BaseDeDados.Dados.MovimentosDeRebanho.SelectMany(m => m.Itens).Select(i => i.Animal.Id));
            BaseDeDados.Dados.Animais.RemoveAll(a => !movimentados.Contains(a.Id));
        }

        /// <summary>Os movimentos em ordem de data e, na mesma data, de gravação.</summary>
        public static IEnumerable<MovimentoDeRebanhoDTO> EmOrdem()
        {
            return BaseDeDados.Dados.MovimentosDeRebanho.OrderBy(m => m.Data).ThenBy(m => m.Id);
        }

        private static MovimentoDeRebanhoDTO consultaRegistro(int id)
        {
            return BaseDeDados.Dados.MovimentosDeRebanho.FirstOrDefault(m => m.Id == id)
                ?? throw new Exception($"Movimento {id} não encontrado!");
        }

        private static TransferenciaDeAnimaisDTO transferenciaDoMovimento(int idMovimento)
        {
            return BaseDeDados.Dados.TransferenciasDeAnimais
                .FirstOrDefault(t => t.IdMovimentoDeOrigem == idMovimento || t.IdMovimentoDeDestino == idMovimento);
        }

        private static MovimentoDeRebanhoDTO consultaMovimento(int id)
        {
            var dados = BaseDeDados.Dados;
            var movimento = BaseDeDados.Transporta<MovimentoDeRebanhoDTO>(consultaRegistro(id));
            movimento.NomeDoLocal = dados.LocaisDePecuaria.FirstOrDefault(l => l.Id == movimento.IdLocal)?.Nome;
            movimento.NumeroDoLote = dados.LotesDeAnimais.FirstOrDefault(l => l.Id == movimento.IdLote)?.Numero;
            movimento.NomeDaEmpresaGTA = dados.Empresas.FirstOrDefault(e => e.Id == movimento.IdEmpresaGTA)?.RazaoSocial;
            foreach (var item in movimento.Itens)
            {
                item.Animal = BaseDeDados.Transporta<AnimalDTO>(dados.Animais.First(a => a.Id == item.Animal.Id));
                item.Animal.NomeDaRaca = dados.RacasAnimais.FirstOrDefault(r => r.Id == item.Animal.IdRaca)?.Nome;
            }
            return movimento;
        }

        /// <summary>O saldo no início do período e os movimentos do local (e lote, e empresa da GTA) no período.</summary>
        private static MovimentosDeRebanhoDTO listaMovimentos(int idLocal, int? idLote, int idEmpresaGTA, DateTime dataInicial, DateTime dataFinal)
        {
            var dados = BaseDeDados.Dados;
            var saldo = Posicoes(dataInicial.AddDays(-1)).Values.Where(p => EstaNoLocal(p, idLocal, idLote)).ToList();
            var lista = new MovimentosDeRebanhoDTO();
            lista.Movimentos.Add(new MovimentosDeRebanhoDTO.Movimento
            {
                Data = dataInicial.Date,
                IdLocal = idLocal,
                IdLote = idLote,
                NumeroDeAnimaisSaldo = saldo.Count,
                PesoSaldo = saldo.Sum(p => p.Peso)
            });

            var pesos = new Dictionary<int, decimal>();
            foreach (var movimento in EmOrdem())
            {
                var natureza = movimento.TipoDeMovimento.Natureza;
                var ganhoDePeso = movimento.Itens.Sum(i => i.Peso - (pesos.TryGetValue(i.Animal.Id, out var anterior) ? anterior : i.Peso));
                foreach (var item in movimento.Itens.Where(i => i.Peso > 0))
                    pesos[item.Animal.Id] = item.Peso;
                if (movimento.IdLocal != idLocal || movimento.Data.Date < dataInicial.Date || movimento.Data.Date > dataFinal.Date
                    || (idLote.GetValueOrDefault() != 0 && movimento.IdLote != idLote)
                    || (idEmpresaGTA != 0 && movimento.IdEmpresaGTA != idEmpresaGTA))
                    continue;
                lista.Movimentos.Add(new MovimentosDeRebanhoDTO.Movimento
                {
                    IdMovimento = movimento.Id,
                    IdTransferencia = transferenciaDoMovimento(movimento.Id)?.Id,
                    IdPesagemVacinacao = movimento.IdPesagemVacinacao,
                    Data = movimento.Data,
                    IdTipoDeMovimento = movimento.IdTipoDeMovimento,
                    IdLocal = movimento.IdLocal,
                    IdLote = movimento.IdLote,
                    NumeroDoLote = dados.LotesDeAnimais.FirstOrDefault(l => l.Id == movimento.IdLote)?.Numero,
                    NumeroDaGTA = movimento.NumeroDaGTA,
                    IdEmpresaGTA = movimento.IdEmpresaGTA,
                    NumeroDocumento = movimento.NumeroDocumento,
                    NumeroDeAnimaisEntrada = natureza == "Entrada" ? movimento.Itens.Count : 0,
                    NumeroDeAnimaisSaida = natureza == "Saída" ? movimento.Itens.Count : 0,
                    PesoEntrada = natureza == "Entrada" ? movimento.Itens.Sum(i => i.Peso) : 0,
                    PesoSaida = natureza == "Saída" ? movimento.Itens.Sum(i => i.Peso) : 0,
                    GanhoDePeso = natureza != "Entrada" ? ganhoDePeso : 0,
                    ValorEntrada = natureza == "Entrada" ? movimento.Itens.Sum(i => i.Valor) : 0,
                    ValorSaida = natureza == "Saída" ? movimento.Itens.Sum(i => i.Valor) : 0
                });
            }
            return lista;
        }

        /// <summary>Exclui os movimentos; o de uma transferência leva junto a transferência e o seu outro movimento.</summary>
        public static void ExcluiMovimentos(List<int> ids)
        {
            var dados = BaseDeDados.Dados;
            foreach (var id in ids)
            {
                var movimento = consultaRegistro(id);
                if (movimento.IdPesagemVacinacao.HasValue)
                    throw new Exception("Os movimentos lançados através da tela de pesagem/vacinação devem ser excluídos na tela de origem!");
                var transferencia = transferenciaDoMovimento(id);
                var aExcluir = transferencia == null
                    ? new[] { id }
                    : new[] { transferencia.IdMovimentoDeOrigem, transferencia.IdMovimentoDeDestino };
                dados.TransferenciasDeAnimais.Remove(transferencia);
                foreach (var idDoMovimento in aExcluir)
                {
                    dados.MovimentosDeRebanho.RemoveAll(m => m.Id == idDoMovimento);
                    HistoricoDeTransacoes.Registra(Tabela, idDoMovimento, "Exclusão", $"Movimento {idDoMovimento} excluído");
                }
            }
            limpaAnimais();
            BaseDeDados.Salva();
        }
        #endregion

        #region transferências
        private static TransferenciaDeAnimaisDTO salvaTransferencia(TransferenciaDeAnimaisDTO transferencia)
        {
            var dados = BaseDeDados.Dados;
            valida(transferencia.Data, TipoDeMovimentoDeRebanhoVO.SaidaPorTransferencia.Id, transferencia.IdLocalDeOrigem, transferencia.Itens.Count);
            if (!dados.LocaisDePecuaria.Any(l => l.Id == transferencia.IdLocalDeDestino))
                throw new Exception("Local de destino não informado!");
            if (transferencia.IdLocalDeOrigem == transferencia.IdLocalDeDestino && transferencia.IdLoteDeOrigem == transferencia.IdLoteDeDestino)
                throw new Exception("A origem e o destino são o mesmo local e lote!");
            ValidaEstoque(transferencia.Itens.Select(i => (i.IdAnimal, i.Codigo)), transferencia.IdLocalDeOrigem, transferencia.IdLoteDeOrigem, transferencia.Data,
                new[] { transferencia.IdMovimentoDeOrigem, transferencia.IdMovimentoDeDestino });

            var registro = BaseDeDados.Transporta<TransferenciaDeAnimaisDTO>(transferencia);
            registro.IdMovimentoDeOrigem = GravaMovimentoDaTransferencia(registro, TipoDeMovimentoDeRebanhoVO.SaidaPorTransferencia, null);
            registro.IdMovimentoDeDestino = GravaMovimentoDaTransferencia(registro, TipoDeMovimentoDeRebanhoVO.EntradaPorTransferencia, null);
            BaseDeDados.Grava(dados.TransferenciasDeAnimais, registro, t => t.Id, (t, id) => t.Id = id);
            BaseDeDados.Salva();
            return ConsultaTransferencia(registro.Id);
        }

        /// <summary>Grava a saída na origem ou a entrada no destino de uma transferência; devolve o id do movimento.</summary>
        public static int GravaMovimentoDaTransferencia(TransferenciaDeAnimaisDTO transferencia, TipoDeMovimentoDeRebanhoVO tipo, int? idPesagemVacinacao)
        {
            var isSaida = tipo == TipoDeMovimentoDeRebanhoVO.SaidaPorTransferencia;
            var movimento = new MovimentoDeRebanhoDTO
            {
                Id = isSaida ? transferencia.IdMovimentoDeOrigem : transferencia.IdMovimentoDeDestino,
                Data = transferencia.Data,
                IdTipoDeMovimento = tipo.Id,
                IdLocal = isSaida ? transferencia.IdLocalDeOrigem : transferencia.IdLocalDeDestino,
                IdLote = isSaida ? transferencia.IdLoteDeOrigem : transferencia.IdLoteDeDestino,
                NumeroDaGTA = transferencia.NumeroDaGTA,
                IdEmpresaGTA = transferencia.IdEmpresaGTA,
                NumeroDocumento = transferencia.NumeroDocumento,
                PrecoUnitario = transferencia.PrecoUnitario,
                UnidadeDoPreco = transferencia.UnidadeDoPreco,
                Itens = transferencia.Itens.Select(i => new MovimentoDeRebanhoDTO.Item
                {
                    Animal = new AnimalDTO { Id = i.IdAnimal },
                    Idade = i.Idade,
                    Peso = i.Peso,
                    Valor = i.Valor
                }).ToList()
            };
            var operacao = Grava(movimento, BaseDeDados.Dados.MovimentosDeRebanho, idPesagemVacinacao);
            HistoricoDeTransacoes.Registra(Tabela, movimento.Id, operacao,
                $"{tipo.Nome} de {movimento.Itens.Count} animais em {movimento.Data:dd/MM/yyyy}");
            return movimento.Id;
        }

        public static TransferenciaDeAnimaisDTO ConsultaTransferencia(int id)
        {
            var dados = BaseDeDados.Dados;
            var transferencia = BaseDeDados.Transporta<TransferenciaDeAnimaisDTO>(
                dados.TransferenciasDeAnimais.FirstOrDefault(t => t.Id == id) ?? throw new Exception($"Transferência {id} não encontrada!"));
            transferencia.NomeDoLocalDeOrigem = dados.LocaisDePecuaria.FirstOrDefault(l => l.Id == transferencia.IdLocalDeOrigem)?.Nome;
            transferencia.NomeDoLocaDeDestino = dados.LocaisDePecuaria.FirstOrDefault(l => l.Id == transferencia.IdLocalDeDestino)?.Nome;
            transferencia.NomeDaEmpresaGTA = dados.Empresas.FirstOrDefault(e => e.Id == transferencia.IdEmpresaGTA)?.RazaoSocial;
            foreach (var item in transferencia.Itens)
            {
                var animal = dados.Animais.First(a => a.Id == item.IdAnimal);
                item.Codigo = animal.Codigo;
                item.Codigo2 = animal.Codigo2;
                item.Codigo3 = animal.Codigo3;
                item.IdRaca = animal.IdRaca;
                item.NomeDaRaca = dados.RacasAnimais.FirstOrDefault(r => r.Id == animal.IdRaca)?.Nome;
                item.Categoria = animal.Categoria;
                item.Procedencia = animal.Procedencia;
                item.MensagemDeValidacao = null;
            }
            return transferencia;
        }
        #endregion

        #region histórico do animal
        public static MovimentosDeAnimalDTO MovimentosDoAnimal(AnimalDTO animal)
        {
            var dados = BaseDeDados.Dados;
            if (animal == null)
                return new MovimentosDeAnimalDTO();
            var movimentos = EmOrdem().Where(m => m.Itens.Any(i => i.Animal.Id == animal.Id)).ToList();
            var entrada = movimentos.FirstOrDefault(m => m.TipoDeMovimento.Natureza == "Entrada");
            return new MovimentosDeAnimalDTO
            {
                IdAnimal = animal.Id,
                CodigoDoAnimal = animal.Codigo,
                CategoriaDoAnimal = animal.Categoria,
                RacaDoAnimal = dados.RacasAnimais.FirstOrDefault(r => r.Id == animal.IdRaca)?.Nome,
                ProcedenciaDoAnimal = animal.Procedencia,
                NumeroDaGTA = entrada?.NumeroDaGTA,
                NomeDaEmpresaGTA = dados.Empresas.FirstOrDefault(e => e.Id == entrada?.IdEmpresaGTA)?.RazaoSocial,
                Itens = movimentos.Select(m =>
                {
                    var item = m.Itens.First(i => i.Animal.Id == animal.Id);
                    return new MovimentosDeAnimalDTO.Item
                    {
                        IdMovimento = m.Id,
                        Data = m.Data,
                        IdTipoDeMovimento = m.IdTipoDeMovimento,
                        NomeDoLocal = dados.LocaisDePecuaria.FirstOrDefault(l => l.Id == m.IdLocal)?.Nome,
                        NumeroDocumento = m.NumeroDocumento,
                        Observacoes = item.Observacoes,
                        Peso = item.Peso,
                        Valor = item.Valor
                    };
                }).ToList()
            };
        }

        /// <summary>Tira o animal do movimento (e da transferência do movimento); o movimento que fica sem animais é excluído.</summary>
        public static void ExcluiMovimentoDeAnimal(int idAnimal, int idMovimento)
        {
            var dados = BaseDeDados.Dados;
            var movimento = consultaRegistro(idMovimento);
            if (movimento.IdPesagemVacinacao.HasValue)
                throw new Exception("Os movimentos lançados através da tela de pesagem/vacinação devem ser excluídos na tela de origem!");
            var transferencia = transferenciaDoMovimento(idMovimento);
            transferencia?.Itens.RemoveAll(i => i.IdAnimal == idAnimal);
            var movimentos = transferencia == null
                ? new[] { movimento }
                : new[] { consultaRegistro(transferencia.IdMovimentoDeOrigem), consultaRegistro(transferencia.IdMovimentoDeDestino) };
            var codigo = dados.Animais.FirstOrDefault(a => a.Id == idAnimal)?.Codigo;
            foreach (var m in movimentos)
            {
                m.Itens.RemoveAll(i => i.Animal.Id == idAnimal);
                HistoricoDeTransacoes.Registra(Tabela, m.Id, "Alteração", $"Animal {codigo} excluído do movimento");
                if (!m.Itens.Any())
                    dados.MovimentosDeRebanho.Remove(m);
            }
            if (transferencia != null && !transferencia.Itens.Any())
                dados.TransferenciasDeAnimais.Remove(transferencia);
            limpaAnimais();
            BaseDeDados.Salva();
        }
        #endregion
    }
}
