/*
 * Edits one PesagemVacinacaoDTO in place. The public properties write straight into the DTO, and
 * each ItemVM row wraps one of its items, so the grid and the DTO share the same objects. The
 * animal code typed on each row is resolved against the stock of the chosen local on the chosen
 * date. That stock is fetched through RestClient and cached until the date or the local changes.
 * validaCodigos rewrites every row's validation message and runs after each change to codes, rows,
 * date or local. Insumo quantities sit in each item's SubItens by position, matching the order of
 * Insumos and the QuantidadeNN columns. Salva drops empty rows, validates, saves through
 * PecuariaService and closes the view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Drawing;
using System.Linq;
using System.Text;
using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;
using GRBase.viewModel;
using Infra.Type;
using Infra.TypeExtension;
using RenleLia.Interfaces;
using WebserviceClients.Rest;
using WebserviceClients.Services;

namespace RenleLia.ViewModels
{
    /// <summary>
    /// O editor de uma pesagem/vacinação: a data, o local de pecuária, o local de armazenagem dos insumos e, por animal
    /// do estoque do local na data, o peso, o local de destino, o touro e a quantidade de cada insumo (Quantidade00...).
    /// </summary>
    public class PesagemVacinacaoViewModel : VmBase
    {
        /// <summary>Quantos insumos a grade comporta: uma propriedade QuantidadeNN de ItemVM por insumo.</summary>
        public const int MaximoDeInsumos = 10;

        private readonly IPesagemVacinacaoView view;
        /// <summary>
        /// The caller's DTO, kept by reference, so every edit and the saved Id are visible to
        /// whoever passed it in.
        /// </summary>
        private readonly PesagemVacinacaoDTO pesagemVacinacao;
        /// <summary>Os animais que a pesagem já tinha ao abrir (pelo código): valem mesmo fora do estoque atual.</summary>
        private readonly Dictionary<string, int> animaisDaPesagem;
        /// <summary>
        /// Null means stale. AnimaisEmEstoque fills it on demand, and the DataRealizacao,
        /// IdLocalDePecuaria and SelecionaAnimais paths set it back to null.
        /// </summary>
        private Dictionary<string, AnimaisDTO.Animal> animaisEmEstoque;
        private ExtendedBindingList<ItemVM> itens;

        /// <summary>
        /// Rebuilt on every read from the cache: only active locals, ordered by name. The
        /// IdLocalDePecuaria setter looks names up here, so an inactive local's id stores a null
        /// name.
        /// </summary>
        public List<LocalDePecuariaDTO> LocaisDePecuaria => CacheLocal.LocaisDePecuaria.Where(l => l.Ativo).OrderBy(l => l.Nome).ToList();

        public List<LocalDeArmazenagemDTO> LocaisDeArmazenagem => Cache.LocalDeArmazenagemCache.LocaisPermitidos.OrderBy(l => l.Nome).ToList();

        /// <summary>Os insumos aplicados, na ordem das colunas de quantidade da grade.</summary>
        public List<PesagemVacinacaoDTO.Insumo> Insumos => pesagemVacinacao.Insumos;

        /// <summary>
        /// Set once in the constructor. The public methods that change rows or insumos return early
        /// when it is true, and so does validaCodigos.
        /// </summary>
        public bool IsModoConsulta { get; }

        /// <summary>
        /// Counts the DTO's items, including blank rows. itens_ListChanged raises its change
        /// notice.
        /// </summary>
        public string ContagemDeAnimais => $"{pesagemVacinacao.Itens.Count} animais";

        #region campos editáveis
        public string DataRealizacao
        {
            // DateTime.MinValue means "no date" and is shown as an empty string.
            get => pesagemVacinacao.DataRealizacao == DateTime.MinValue ? string.Empty : pesagemVacinacao.DataRealizacao.ToString("dd/MM/yyyy");
            set
            {
                // Compares against the formatted text. Typing "5/3/24" over "05/03/2024" therefore
                // still reparses, to the same date, and still clears the stock cache.
                if (string.Equals(DataRealizacao, value, StringComparison.Ordinal)) return;

                // Null, blank or unparsable text stores MinValue, which the getter shows as empty
                // and valida reports as "Data não informada".
                pesagemVacinacao.DataRealizacao = value.FormatAndParse();
                // The stock depends on the date, so the cached stock must be dropped before the
                // codes are checked again.
                animaisEmEstoque = null;
                validaCodigos();
                notify(nameof(DataRealizacao));
            }
        }

        public int IdLocalDePecuaria
        {
            get => pesagemVacinacao.IdLocalDePecuaria;
            set
            {
                if (IdLocalDePecuaria == value) return;

                pesagemVacinacao.IdLocalDePecuaria = value;
                // The name comes from the active, ordered list; an id that is not in it stores
                // null.
                pesagemVacinacao.NomeDoLocalDePecuaria = LocaisDePecuaria.FirstOrDefault(l => l.Id == value)?.Nome;
                animaisEmEstoque = null;
                validaCodigos();
                notify(nameof(IdLocalDePecuaria));
            }
        }

        public int IdLocalDeArmazenagem
        {
            get => pesagemVacinacao.IdLocalDeArmazenagem;
            set
            {
                // The storage local does not affect animal stock, so unlike the other two setters
                // it does not invalidate the cache or revalidate.
                if (IdLocalDeArmazenagem == value) return;

                pesagemVacinacao.IdLocalDeArmazenagem = value;
                pesagemVacinacao.NomeDoLocalDeArmazenagem = LocaisDeArmazenagem.FirstOrDefault(l => l.Id == value)?.Nome;
                notify(nameof(IdLocalDeArmazenagem));
            }
        }
        #endregion

        public ExtendedBindingList<ItemVM> Itens
        {
            get
            {
                // Built on first read only; later reads return the same list, so ListChanged is
                // subscribed once.
                if (itens != null) return itens;

                itens = new ExtendedBindingList<ItemVM>();
                // Each row gets aoAlterarCodigo, so a code edit revalidates every row, because
                // duplicate marks depend on the other rows.
                foreach (var item in pesagemVacinacao.Itens) itens.AddItem(new ItemVM(item, aoAlterarCodigo));
                itens.ListChanged += itens_ListChanged;

                return itens;
            }
        }

        public PesagemVacinacaoViewModel(IPesagemVacinacaoView view, PesagemVacinacaoDTO pesagemVacinacao, bool isModoConsulta)
        {
            this.view = view;
            this.pesagemVacinacao = pesagemVacinacao;
            IsModoConsulta = isModoConsulta;

            // Maps trimmed code to animal id for items that already had both on opening. On
            // duplicates the first wins: ("A1 ", 7) and ("A1", 9) give {"A1": 7}. validaCodigos
            // falls back to this map, so animals that have since left the stock still resolve.
            animaisDaPesagem = pesagemVacinacao.Itens
                .Where(i => i.IdAnimal > 0 && !string.IsNullOrWhiteSpace(i.CodigoAnimal))
                .GroupBy(i => i.CodigoAnimal.Trim())
                .ToDictionary(g => g.Key, g => g.First().IdAnimal);

            // Forces the lazy Itens getter, so the rows and the ListChanged handler exist before
            // any edit.
            _ = Itens;
            // Marks the rows of an existing record on opening. When local and date are set, this
            // may fetch the stock.
            if (!IsModoConsulta && pesagemVacinacao.Itens.Any()) validaCodigos();
        }

        #region métodos públicos
        public void Salva()
        {
            try
            {
                // Order matters: empty rows go first so they count neither as errors nor as
                // animals, codes are refreshed, and only then does valida judge the DTO.
                view.showWaitCursor();
                ExcluiItensSemDados();
                validaCodigos();
                valida();

                // Only the Id and the two names are copied back from the service's result into the
                // caller's DTO.
                var salva = PecuariaService.SalvaPesagemVacinacao(Login.SessionId, pesagemVacinacao);
                pesagemVacinacao.Id = salva.Id;
                pesagemVacinacao.NomeDoLocalDePecuaria = salva.NomeDoLocalDePecuaria;
                pesagemVacinacao.NomeDoLocalDeArmazenagem = salva.NomeDoLocalDeArmazenagem;

                view.Fecha(true);
            }
            catch (Exception e)
            {
                // Any failure, including valida's combined message, is shown to the user and the
                // editor stays open.
                view.showMessage(e);
            }
            finally
            {
                // Runs on both success and failure, so the wait cursor never stays on.
                view.showDefaultCursor();
            }
        }

        /// <summary>Inclui uma linha em branco, para digitar o código do animal.</summary>
        public void IncluiItem()
        {
            try
            {
                if (IsModoConsulta) return;

                // One zero SubItem per current insumo keeps this row's positions aligned with the
                // quantity columns.
                var item = new PesagemVacinacaoDTO.Item { SubItens = Insumos.Select(i => new PesagemVacinacaoDTO.SubItem()).ToList() };
                // The DTO list and the bound list must change together; the ItemVM holds the same
                // item object.
                pesagemVacinacao.Itens.Add(item);
                Itens.AddItem(new ItemVM(item, aoAlterarCodigo));
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
        }

        public void ExcluiItem(int indice)
        {
            try
            {
                if (IsModoConsulta) return;
                // An index outside the rows is ignored rather than thrown.
                if (indice < 0 || indice > Itens.LastIndex) return;

                // Removes by reference from the DTO, then removes the row at the same index from
                // the grid.
                pesagemVacinacao.Itens.Remove(Itens[indice].Item);
                Itens.RemoveAt(indice);
                // Removing a row can end a duplicate, so the remaining rows are checked again.
                validaCodigos();
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
        }

        /// <summary>Tira as linhas em que nada foi informado.</summary>
        public void ExcluiItensSemDados()
        {
            try
            {
                if (IsModoConsulta) return;

                // Copied to a list first, because the rows are removed while this selection is
                // used.
                var semDados = Itens.Where(i => i.IsSemDados).ToList();
                if (!semDados.Any()) return;

                foreach (var itemVm in semDados) pesagemVacinacao.Itens.Remove(itemVm.Item);
                Itens.RemoveItens(semDados);
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
        }

        /// <summary>Seleciona os animais entre os do estoque do local na data (e os que a pesagem já tem).</summary>
        public void SelecionaAnimais()
        {
            try
            {
                if (IsModoConsulta) return;
                // These preconditions throw into the catch below, so the user sees the message and
                // nothing changes.
                if (pesagemVacinacao.IdLocalDePecuaria == 0) throw new Exception("Para esta operação selecione primeiro o local!");
                if (pesagemVacinacao.DataRealizacao <= DateTime.MinValue) throw new Exception("Para esta operação informe primeiro a data!");

                view.showWaitCursor();
                ExcluiItensSemDados();
                // Forces a fresh stock fetch, so the selection offers the current stock.
                animaisEmEstoque = null;
                var animais = new AnimaisDTO { Animais = AnimaisEmEstoque.Values.ToList() };
                var idsAtuais = pesagemVacinacao.Itens.Where(i => i.IdAnimal > 0).Select(i => i.IdAnimal).ToList();
                // Animals already on the record but no longer in stock are appended, with the
                // row's code and weight, so they stay listed and checked.
                foreach (var item in pesagemVacinacao.Itens.Where(i => i.IdAnimal > 0 && animais.Animais.All(a => a.Id != i.IdAnimal)))
                    animais.Animais.Add(new AnimaisDTO.Animal { Id = item.IdAnimal, Codigo = item.CodigoAnimal, Peso = item.Peso });

                var ids = view.SelecionaAnimais(animais, idsAtuais);
                // Null means the selection was cancelled, and the rows stay as they were.
                if (ids == null) return;

                var porId = animais.Animais.ToDictionary(a => a.Id);
                // Only newly checked ids get rows. With idsAtuais [3, 5] and the choice [5, 8], a
                // row is added for 8 and, below, the row for 3 is removed.
                foreach (var id in ids.Except(idsAtuais).Where(porId.ContainsKey))
                {
                    var item = new PesagemVacinacaoDTO.Item
                    {
                        IdAnimal = id,
                        CodigoAnimal = porId[id].Codigo,
                        SubItens = Insumos.Select(i => new PesagemVacinacaoDTO.SubItem()).ToList()
                    };
                    pesagemVacinacao.Itens.Add(item);
                    Itens.AddItem(new ItemVM(item, aoAlterarCodigo));
                }

                // Only rows whose animal was among idsAtuais and got unchecked are removed. Rows
                // with an unresolved code (IdAnimal 0) stay.
                var aExcluir = Itens.Where(i => i.Item.IdAnimal > 0 && idsAtuais.Contains(i.Item.IdAnimal) && !ids.Contains(i.Item.IdAnimal)).ToList();
                foreach (var itemVm in aExcluir) pesagemVacinacao.Itens.Remove(itemVm.Item);
                Itens.RemoveItens(aExcluir);

                validaCodigos();
                // New and removed rows and their changed marks are pushed to the grid at once.
                Itens.ResetBindings();
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>Seleciona os insumos: cada um é uma coluna de quantidade; os que ficam mantêm as quantidades.</summary>
        public void SelecionaInsumos()
        {
            try
            {
                if (IsModoConsulta) return;

                // The current insumo ids are passed so the picker can start with them checked.
                var selecionados = view.SelecionaInsumos(Insumos.Select(i => i.IdItemDeEstoque).ToList());
                if (selecionados == null) return;
                // Only ten QuantidadeNN properties exist, one per column.
                if (selecionados.Count > MaximoDeInsumos) throw new Exception($"Selecione no máximo {MaximoDeInsumos} insumos!");

                var anteriores = Insumos.ToList();
                var idsSelecionados = selecionados.Select(s => s.IdItemDeEstoque).ToList();
                // Kept insumos come first, in their previous order, then newly chosen ones in pick
                // order. With [A, B, C] before and C, D, A picked, the result is [A, C, D].
                var novos = anteriores.Where(a => idsSelecionados.Contains(a.IdItemDeEstoque))
                    .Concat(selecionados.Where(s => anteriores.All(a => a.IdItemDeEstoque != s.IdItemDeEstoque))
                        .Select(s => new PesagemVacinacaoDTO.Insumo { IdItemDeEstoque = s.IdItemDeEstoque, Nome = s.Nome, AbreviaturaUnidade = s.AbreviaturaUnidade }))
                    .ToList();

                foreach (var item in pesagemVacinacao.Itens)
                {
                    // Reads each item's old quantities by old position, keyed by insumo id; a
                    // missing SubItem counts as 0.
                    var quantidades = anteriores.Select((insumo, i) => new { insumo.IdItemDeEstoque, Quantidade = i < item.SubItens.Count ? item.SubItens[i].Quantidade : 0 })
                        .ToDictionary(q => q.IdItemDeEstoque, q => q.Quantidade);
                    // Rebuilds SubItens in the new order. Continuing the example, quantities [1,
                    // 2, 3] become [1, 3, 0]: B's quantity is dropped and D starts at 0.
                    item.SubItens = novos.Select(n => new PesagemVacinacaoDTO.SubItem { Quantidade = quantidades.TryGetValue(n.IdItemDeEstoque, out var q) ? q : 0 }).ToList();
                }

                // Insumos is the DTO's own list, so it is refilled in place rather than replaced.
                Insumos.Clear();
                Insumos.AddRange(novos);

                // Columns are rebuilt for the new insumos, then the rows are rebound so
                // QuantidadeNN read the remapped SubItens.
                view.CriaColunas();
                Itens.ResetBindings();
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
        }
        #endregion

        #region métodos privados
        /// <summary>Os animais em estoque no local na data, pelo código (lidos uma vez por local e data).</summary>
        private Dictionary<string, AnimaisDTO.Animal> AnimaisEmEstoque
        {
            get
            {
                // While the local and date stay the same, the stock is fetched only once.
                if (animaisEmEstoque != null) return animaisEmEstoque;

                var animais = RestClient.Get<AnimaisDTO>("PecuariaAPI/AnimaisEmEstoque/Lista", pesagemVacinacao.IdLocalDePecuaria, 0, pesagemVacinacao.DataRealizacao);
                animais.Denormaliza();
                // Keyed by code. The dictionary's default comparer is case-sensitive, so "a1" does
                // not match "A1", and for a repeated code the first animal wins.
                animaisEmEstoque = animais.Animais.GroupBy(a => a.Codigo).ToDictionary(g => g.Key, g => g.First());
                return animaisEmEstoque;
            }
        }

        /// <summary>
        /// Called by ItemVM after a code edit. validaCodigos may call the REST service, so failures
        /// are shown here instead of escaping into data binding.
        /// </summary>
        private void aoAlterarCodigo(ItemVM itemVm)
        {
            try
            {
                validaCodigos();
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
        }

        /// <summary>Marca cada linha cujo código não é de um animal do estoque do local na data, ou se repete.</summary>
        private void validaCodigos()
        {
            if (IsModoConsulta) return;

            // Without both values the stock cannot be fetched, so typed codes are only flagged,
            // not resolved.
            var localEDataInformados = pesagemVacinacao.IdLocalDePecuaria != 0 && pesagemVacinacao.DataRealizacao > DateTime.MinValue;
            foreach (var itemVm in Itens)
            {
                var item = itemVm.Item;
                var codigo = item.CodigoAnimal?.Trim();
                string mensagem = null;
                // A blank code clears the animal. Only a row holding other data gets flagged; a
                // fully blank row stays unmarked, for ExcluiItensSemDados to drop.
                if (string.IsNullOrEmpty(codigo))
                {
                    item.IdAnimal = 0;
                    if (!itemVm.IsSemDados) mensagem = "Animal não informado!";
                }
                else if (!localEDataInformados)
                    mensagem = "Informe primeiro o local e a data!";
                else if (AnimaisEmEstoque.TryGetValue(codigo, out var animal))
                    item.IdAnimal = animal.Id;
                else if (animaisDaPesagem.TryGetValue(codigo, out var idAnimal))
                    item.IdAnimal = idAnimal;
                else
                {
                    item.IdAnimal = 0;
                    mensagem = $"O animal {codigo} não está no estoque do local na data!";
                }

                // Repeats are checked only for codes that resolved, counting trimmed codes across
                // all items. A code on three rows marks each of them "consta 3 vezes".
                if (mensagem == null && !string.IsNullOrEmpty(codigo))
                {
                    var vezes = pesagemVacinacao.Itens.Count(i => string.Equals(i.CodigoAnimal?.Trim(), codigo, StringComparison.Ordinal));
                    if (vezes > 1) mensagem = $"O código {codigo} consta {vezes} vezes!";
                }

                // Rows are notified only when their message actually changes, sparing grid
                // refreshes.
                if (string.Equals(item.MensagemDeValidacao, mensagem, StringComparison.Ordinal)) continue;

                item.MensagemDeValidacao = mensagem;
                itemVm.NotificaValidacao();
            }
        }

        /// <summary>
        /// Collects every problem, then throws one exception whose text has one line per error.
        /// </summary>
        private void valida()
        {
            var erros = new StringBuilder();
            if (pesagemVacinacao.DataRealizacao <= DateTime.MinValue)
                erros.AppendLine("Data não informada!");
            else if (pesagemVacinacao.DataRealizacao <= (DateTime)SqlDateTime.MinValue)
                erros.AppendLine("Data inválida!");
            else if (pesagemVacinacao.DataRealizacao > DateTime.Today)
                erros.AppendLine("A data está no futuro!");
            if (pesagemVacinacao.IdLocalDePecuaria == 0)
                erros.AppendLine("Local de pecuária não informado!");
            if (!pesagemVacinacao.Itens.Any())
                erros.AppendLine("Nenhum animal informado!");
            // SelecionaInsumos enforces the same limit; this also covers a DTO that arrived with
            // more insumos.
            if (Insumos.Count > MaximoDeInsumos)
                erros.AppendLine($"A pesagem comporta no máximo {MaximoDeInsumos} insumos!");
            // A storage local is required only when some row has a nonzero quantity. Take ignores
            // SubItens beyond the current columns.
            if (pesagemVacinacao.IdLocalDeArmazenagem == 0 && pesagemVacinacao.Itens.Any(i => i.SubItens.Take(Insumos.Count).Any(s => s.Quantidade != 0)))
                erros.AppendLine("Local de armazenagem dos insumos não informado!");
            // Relies on the messages that validaCodigos has just set in Salva.
            var errosDeValidacao = pesagemVacinacao.Itens.Count(i => i.MensagemDeValidacao != null);
            if (errosDeValidacao > 0)
                erros.AppendLine($"Há {errosDeValidacao} linha(s) com erro!");
            if (erros.Length > 0)
                throw new Exception(erros.ToString());
        }

        private void itens_ListChanged(object sender, ListChangedEventArgs e)
        {
            notify(nameof(ContagemDeAnimais));
        }
        #endregion

        #region classes especiais
        /// <summary>
        /// Grid row over one DTO item; every setter writes straight into that item and raises its
        /// own change notice.
        /// </summary>
        public class ItemVM : VmBase
        {
            private readonly Action<ItemVM> aoAlterarCodigo;

            public PesagemVacinacaoDTO.Item Item { get; }

            /// <summary>
            /// Picks one of two GRBase images by whether the row has a validation message.
            /// </summary>
            public Image Imagem => Item.MensagemDeValidacao != null ? GRBase.Properties.Resources.exclamacao : GRBase.Properties.Resources.outline_done_black_18dp;

            public string MensagemDeValidacao => Item.MensagemDeValidacao;

            public string CodigoAnimal
            {
                get => Item.CodigoAnimal;
                set
                {
                    // Compared before trimming and stored trimmed, so adding spaces to an existing
                    // code stores the same code and still triggers revalidation.
                    if (string.Equals(CodigoAnimal, value, StringComparison.Ordinal)) return;
                    Item.CodigoAnimal = value?.Trim();
                    notify();
                    // Invoked after the code is stored, so validaCodigos sees the new value.
                    aoAlterarCodigo?.Invoke(this);
                }
            }

            public string CodigoAntigo { get => Item.CodigoAntigo; set { Item.CodigoAntigo = value; notify(); } }

            public decimal Peso { get => Item.Peso; set { Item.Peso = value; notify(); } }

            /// <summary>
            /// A 0 from the editor becomes null, the value IsSemDados treats as "no destination".
            /// </summary>
            public int? IdLocalDeDestino { get => Item.IdLocalDeDestino; set { Item.IdLocalDeDestino = value == 0 ? null : value; notify(); } }

            public string NomeDoTouro { get => Item.NomeDoTouro; set { Item.NomeDoTouro = value; notify(); } }

            #region quantidades dos insumos, uma por coluna
            /// <summary>
            /// Column N maps to SubItens[N], which is Insumos[N]. CallerMemberName makes the setter
            /// notify the right property name.
            /// </summary>
            public decimal? Quantidade00 { get => quantidade(0); set => quantidade(0, value); }
            public decimal? Quantidade01 { get => quantidade(1); set => quantidade(1, value); }
            public decimal? Quantidade02 { get => quantidade(2); set => quantidade(2, value); }
            public decimal? Quantidade03 { get => quantidade(3); set => quantidade(3, value); }
            public decimal? Quantidade04 { get => quantidade(4); set => quantidade(4, value); }
            public decimal? Quantidade05 { get => quantidade(5); set => quantidade(5, value); }
            public decimal? Quantidade06 { get => quantidade(6); set => quantidade(6, value); }
            public decimal? Quantidade07 { get => quantidade(7); set => quantidade(7, value); }
            public decimal? Quantidade08 { get => quantidade(8); set => quantidade(8, value); }
            public decimal? Quantidade09 { get => quantidade(9); set => quantidade(9, value); }
            #endregion

            /// <summary>Uma linha em que nada foi informado.</summary>
            public bool IsSemDados => string.IsNullOrWhiteSpace(Item.CodigoAnimal) && string.IsNullOrWhiteSpace(Item.CodigoAntigo) && Item.Peso == 0
                                      && Item.IdLocalDeDestino == null && string.IsNullOrWhiteSpace(Item.NomeDoTouro) && Item.SubItens.All(s => s.Quantidade == 0);

            public ItemVM(PesagemVacinacaoDTO.Item item, Action<ItemVM> aoAlterarCodigo)
            {
                Item = item;
                this.aoAlterarCodigo = aoAlterarCodigo;
            }

            /// <summary>
            /// The message and the icon both derive from MensagemDeValidacao, so both are refreshed
            /// together.
            /// </summary>
            public void NotificaValidacao()
            {
                notify(nameof(MensagemDeValidacao));
                notify(nameof(Imagem));
            }

            /// <summary>A quantidade do insumo da coluna; vazia quando não informada.</summary>
            private decimal? quantidade(int indice) => indice < Item.SubItens.Count && Item.SubItens[indice].Quantidade != 0 ? Item.SubItens[indice].Quantidade : (decimal?)null;

            /// <summary>
            /// Grows SubItens with empty entries up to the index: with 2 entries, setting
            /// Quantidade04 adds three. Null stores 0, which the getter shows as empty, so blank
            /// and zero are the same.
            /// </summary>
            private void quantidade(int indice, decimal? valor, [System.Runtime.CompilerServices.CallerMemberName] string nomeDaPropriedade = null)
            {
                while (Item.SubItens.Count <= indice) Item.SubItens.Add(new PesagemVacinacaoDTO.SubItem());
                Item.SubItens[indice].Quantidade = valor ?? 0;
                notify(nomeDaPropriedade);
            }
        }
        #endregion
    }
}
