/*
 * View model for a screen that lists livestock herd movements for one location and period, with
 * editable filters, lot and company pick lists, and actions to add, edit, delete, transfer and
 * view history. The filter is loaded lazily from user preferences, edited through the outer
 * properties, and copied into a snapshot when applied, so cancel can roll edits back to the last
 * applied state. Data flows from a REST call into the movimentos DTO, which recuperaMovimentos
 * fills and carregaMovimentos turns into the bound Movimentos list of MovimentoVM wrappers after
 * column filters and text search. Dialogs are delegated to the injected view, and every action
 * reports exceptions through view.showMessage instead of letting them escape.
 */
using Constants.VO;
using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;
using GRBase.generico;
using GRBase.viewModel;
using RenleLia.Interfaces;
using Infra.Type;
using Infra.TypeExtension;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using WebserviceClients.Rest;
using WebserviceClients.Services;

namespace RenleLia.ViewModels
{
    public class MovimentosDeRebanhoViewModel : VmBase
    {
        /// <summary>
        /// Dialogs, cursors and messages all go through this view; it is stored before any other
        /// constructor step because carregaLotes and AtualizaView already use it.
        /// </summary>
        private readonly IMovimentosDeRebanhoView view;
        /// <summary>
        /// Holds the column filters of the grid; carregaMovimentos feeds it the full list and keeps
        /// only what it returns, and IsFiltroAtivado asks it whether a column is filtered.
        /// </summary>
        private readonly FilterManager<MovimentoVM> filterManager = new FilterManager<MovimentoVM>();
        private ExtendedBindingList<EmpresaDTO> empresas;
        private string textoBusca;
        private FiltroVM filtro;
        /// <summary>
        /// Snapshot of the filter as last loaded or applied; CancelaFiltro copies it back into
        /// filtro, and AplicaFiltro replaces it.
        /// </summary>
        private FiltroVM cloneDoFiltro;
        /// <summary>
        /// Server result for the applied filter; MovimentoVM instances wrap its Movimento objects,
        /// so edits made through Atualiza or adapta change these same objects before saldos are
        /// recalculated.
        /// </summary>
        private MovimentosDeRebanhoDTO movimentos;
        private bool isAplicarEdicaoDoFiltroVisivel;
        private bool isCancelarEdicaoDoFiltroVisivel;

        public ExtendedBindingList<LoteDeAnimaisDTO> Lotes { get; } = new ExtendedBindingList<LoteDeAnimaisDTO>();

        public ExtendedBindingList<MovimentoVM> Movimentos { get; } = new ExtendedBindingList<MovimentoVM>();

        public MovimentosDeRebanhoViewModel(IMovimentosDeRebanhoView view)
        {
            this.view = view;
            // carregaLotes reads the Filtro property and so creates the filtro field first; IdLote
            // and IdEmpresaGTA read that field directly and rely on this having happened before
            // the view binds to them.
            carregaLotes();
            AtualizaView();
            // Subscribed last, so the property notifications raised while loading in the
            // constructor do not trigger the reload handler.
            this.PropertyChanged += viewModel_PropertyChanged;
        }

        public void AtualizaView()
        {
            try
            {
                view.showWaitCursor();
                // The cached locations are cleared before fetching, so Locais is built from the
                // LocaisDePecuaria value the cache returns after this reset.
                CacheLocal.LocaisDePecuaria = null;
                recuperaMovimentos();
                carregaMovimentos();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        private FiltroVM Filtro
        {
            // Built on first access: location defaults to the first active location by name, or 0
            // when there is none, lot and company default to 0, and the period defaults to the
            // month ending today, for example today minus one month up to today; stored
            // preferences override each default.
            get
            {
                if (filtro != null)
                    return filtro;

                filtro = new FiltroVM();
                var idLocal = Locais.Any() ? Locais.First().Id : 0;
                filtro.IdLocal = Login.GetPreferenciaAsInt("MovimentosDeRebanhoIdLocal", idLocal);
                filtro.IdLote = Login.GetPreferenciaAsInt("MovimentosDeRebanhoIdLote", 0);
                filtro.IdEmpresaGTA = Login.GetPreferenciaAsInt("MovimentosDeRebanhoIdEmpresaGTA", 0);
                filtro.DataInicial = Login.GetPreferenciaAsDateTime("MovimentosDeRebanhoDataInicial", DateTime.Today.AddMonths(-1));
                filtro.DataFinal = Login.GetPreferenciaAsDateTime("MovimentosDeRebanhoDataFinal", DateTime.Today);
                // Taking the snapshot here means a cancel right after the first load restores
                // these preference values.
                cloneDoFiltro = filtro.Clona();
                return filtro;
            }
        }

        /// <summary>
        /// A new list on every read, with only active locations sorted by name; unlike Empresas it
        /// is not cached, so it reflects the cache each time it is read.
        /// </summary>
        public ExtendedBindingList<LocalDePecuariaDTO> Locais => new ExtendedBindingList<LocalDePecuariaDTO>(CacheLocal.LocaisDePecuaria.Where(l => l.Ativo).OrderBy(l => l.Nome).ToList());

        public ExtendedBindingList<EmpresaDTO> Empresas
        {
            get
            {
                if (empresas != null)
                    return empresas;

                // Built once and kept; later changes to the company cache are not reflected until
                // a new view model is created.
                var orderedEnumerable = Facilities.Caches.Cache.EmpresaCache.Empresas.OrderBy(e => e.RazaoSocial);
                empresas = new ExtendedBindingList<EmpresaDTO>(orderedEnumerable.ToList());


                // The sentinel with Id 0 stands for all companies and matches the default
                // IdEmpresaGTA of 0 used in the filter.
                empresas.Insert(0, new EmpresaDTO() { Id = 0, RazaoSocial = "(TODOS)" });

                return empresas;
            }
        }

        public int IdLocal
        {
            get => Filtro.IdLocal;
            // Changing location reloads the lots for it, so the lot list always belongs to the
            // location currently in the filter, even before the filter is applied.
            set
            {
                if (IdLocal == value)
                    return;

                Filtro.IdLocal = value;
                carregaLotes();
                // Any edit to a filter field shows both apply and cancel; they are hidden again
                // only by AplicaFiltro or CancelaFiltro.
                IsAplicarEdicaoDoFiltroVisivel = true;
                IsCancelarEdicaoDoFiltroVisivel = true;
                notify();
            }
        }

        public int IdLote
        {
            get => filtro.IdLote.GetValueOrDefault();
            set
            {
                if (IdLote == value)
                    return;

                filtro.IdLote = value != 0 ? value : (int?)null;
                IsAplicarEdicaoDoFiltroVisivel = true;
                IsCancelarEdicaoDoFiltroVisivel = true;
                notify();
            }
        }

        public int IdEmpresaGTA
        {
            get => filtro.IdEmpresaGTA;
            set
            {
                if (IdEmpresaGTA == value)
                    return;

                filtro.IdEmpresaGTA = value;
                IsAplicarEdicaoDoFiltroVisivel = true;
                IsCancelarEdicaoDoFiltroVisivel = true;
                notify();
            }
        }

        public string DataInicial
        {
            // DateTime.MinValue means no date and is shown as an empty string; other values are
            // shown as day/month/year.
            get => Filtro.DataInicial != DateTime.MinValue ? Filtro.DataInicial.ToString("dd/MM/yyyy") : string.Empty;
            set
            {
                // Compared with the formatted current value, so typing the same date text again
                // does not mark the filter as edited.
                if (string.Equals(DataInicial, value, StringComparison.Ordinal))
                    return;

                // The text is converted by FormatAndParse; FiltroVM.Valida later rejects a
                // MinValue date when the filter is applied.
                Filtro.DataInicial = value.FormatAndParse();
                IsAplicarEdicaoDoFiltroVisivel = true;
                IsCancelarEdicaoDoFiltroVisivel = true;
                notify();
            }
        }

        public string DataFinal
        {
            get => Filtro.DataFinal != DateTime.MinValue ? Filtro.DataFinal.ToString("dd/MM/yyyy") : string.Empty;
            set
            {
                if (string.Equals(DataFinal, value, StringComparison.Ordinal))
                    return;

                Filtro.DataFinal = value.FormatAndParse();
                IsAplicarEdicaoDoFiltroVisivel = true;
                IsCancelarEdicaoDoFiltroVisivel = true;
                notify();
            }
        }

        public string TextoBusca
        {
            get => textoBusca;
            set
            {
                // Only a real change triggers a new search over the already loaded list; no server
                // call is made here.
                if (string.Equals(textoBusca, value, StringComparison.Ordinal))
                    return;
                textoBusca = value;
                notify();
                Movimentos.Search(textoBusca, 1);
            }
        }

        /// <summary>
        /// Each permission is checked with Login on every read, so a permission change takes effect
        /// on the next action without rebuilding the view model.
        /// </summary>
        public bool IsInclusaoPermitida => Login.PodeAcessar(718);

        public bool IsAlteracaoPermitida => Login.PodeAcessar(719);

        public bool IsExclusaoPermitida => Login.PodeAcessar(720);

        public bool IsTransferenciaPermitida => Login.PodeAcessar(726);

        public bool IsAplicarEdicaoDoFiltroVisivel
        {
            get => isAplicarEdicaoDoFiltroVisivel;
            private set
            {
                if (isAplicarEdicaoDoFiltroVisivel == value)
                    return;

                isAplicarEdicaoDoFiltroVisivel = value;
                notify();
            }
        }

        public bool IsCancelarEdicaoDoFiltroVisivel
        {
            get => isCancelarEdicaoDoFiltroVisivel;
            private set
            {
                if (isCancelarEdicaoDoFiltroVisivel == value)
                    return;

                isCancelarEdicaoDoFiltroVisivel = value;
                notify();
            }
        }

        public bool IsFiltroAtivado(string nomeDaPropriedade)
        {
            // Returns false when no filter manager exists instead of throwing.
            return filterManager != null && filterManager.IsFiltered(nomeDaPropriedade);
        }

        public void Inclui()
        {
            try
            {
                if (!IsInclusaoPermitida)
                    return;

                // New movements start at the filter's current location, with price unit Kg and an
                // empty item list for the dialog to fill.
                MovimentoDeRebanhoDTO dto = new()
                {
                    IdLocal = IdLocal,
                    UnidadeDoPreco = "Kg",
                    Itens = new List<MovimentoDeRebanhoDTO.Item>()
                };

                if (!view.EditaMovimento(dto, false))
                    return;

                MovimentosDeRebanhoDTO.Movimento movimento = new();
                // The wrapper is used only to copy the dialog result into the new Movimento
                // through Atualiza; carregaMovimentos builds fresh wrappers for display.
                MovimentoVM movimentoVM = new(movimento);
                movimentoVM.Atualiza(dto);
                // The movement is added to the local result and the list rebuilt, with no refetch
                // from the server.
                movimentos.AdicionaMovimento(movimento);
                carregaMovimentos();
            }
            catch (Exception ex)
            {
                // An ArgumentOutOfRangeException ends the action silently; any other exception is
                // shown to the user.
                if (ex is ArgumentOutOfRangeException)
                    return;

                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void Altera(IEnumerable<int> indices)
        {
            try
            {
                if (!IsAlteracaoPermitida)
                    return;

                // Indices are positions in the displayed Movimentos list, which may be filtered or
                // searched, not in the full server result.
                ValidadorDeIndices.Valida(indices, true);

                if (indices.First() == 0)
                    return;

                int indice = indices.First();

                view.showWaitCursor();

                MovimentoVM movimentoVM = Movimentos[indice];

                // Movements without a transfer are edited with the movement dialog; those created
                // by a transfer are edited through the transfer dialog so both sides stay
                // consistent.
                if (!movimentoVM.IdTransferencia.HasValue)
                {
                    MovimentoDeRebanhoDTO movimentoDTO = RestClient.Get<MovimentoDeRebanhoDTO>("PecuariaAPI/MovimentosDeRebanho/Movimento", movimentoVM.IdMovimento);
                    // Movements linked to a weighing/vaccination record open read-only; the same
                    // rule applies to transfers below.
                    bool somenteParaVisualizar = movimentoDTO.IdPesagemVacinacao.HasValue;

                    if (!view.EditaMovimento(movimentoDTO, somenteParaVisualizar))
                        return;

                    // Atualiza writes into the Movimento shared with movimentos, so the change is
                    // visible to CalculaSaldos without reloading.
                    movimentoVM.Atualiza(movimentoDTO);
                    movimentos.CalculaSaldos();
                }
                else
                {
                    TransferenciaDeAnimaisDTO transferencia = PecuariaService.ConsultaTransferenciaDeAnimais(Login.SessionId, movimentoVM.IdTransferencia.Value);
                    bool somenteParaVisualizar = transferencia.IdPesagemVacinacao.HasValue;

                    if (!view.EditaTransferencia(transferencia, somenteParaVisualizar))
                        return;

                    var tipoDeMovimento = TipoDeMovimentoDeRebanhoVO.Tipo(movimentoVM.IdTipoDeMovimento);
                    // The edited transfer is adapted onto the Movimento in movimentos with the
                    // same IdMovimento, keeping the existing movement type so its entry or exit
                    // side is kept.
                    adapta(transferencia, movimentos.Movimentos.First(m => m.IdMovimento == movimentoVM.IdMovimento), tipoDeMovimento);
                }

                // Reordering comes before saldo calculation because a changed date can move the
                // movement and running balances depend on order; then the display list is rebuilt.
                movimentos.Reordena();
                movimentos.CalculaSaldos();
                carregaMovimentos();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void Exclui(IEnumerable<int> indices)
        {
            try
            {
                // Unlike the other actions, a missing permission is reported to the user as an
                // error here instead of being ignored.
                if (!IsExclusaoPermitida)
                    throw new Exception("Exclusão não permitida!");

                ValidadorDeIndices.Valida(indices);

                if (indices.First() == 0)
                    return;

                if (!view.Confirma("Confirma a exclusão?"))
                    return;

                // The selected rows are matched to server DTOs by IdMovimento, because display
                // positions do not match positions in movimentos.
                var dtos = movimentos.Movimentos.Where(m => indices.Any(i => Movimentos[i].IdMovimento == m.IdMovimento)).ToArray();
                var movimentosVM = Movimentos.Where(d => indices.Contains(Movimentos.IndexOf(d))).ToArray();
                List<int> ids = dtos.Select(d => d.IdMovimento).ToList();
                
                // The whole deletion is refused when any selected movement came from
                // weighing/vaccination, before anything is sent to the server.
                if (dtos.Any(m => m.IdPesagemVacinacao.HasValue))
                    throw new Exception("Os movimentos lançados através da tela de pesagem/vacinação devem ser excluídos na tela de origem!");

                view.showWaitCursor();
                // The server delete happens first; local lists are changed only if this call
                // returns without throwing, so a failure leaves the screen unchanged.
                RestClient.Post("PecuariaAPI/MovimentosDeRebanho/Exclui", ids);
                movimentos.ExcluiMovimentos(dtos);
                Movimentos.RemoveItens(movimentosVM);
                Movimentos.ResetBindings();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void Transfere()
        {
            try
            {
                if (!IsTransferenciaPermitida)
                    return;

                // A new transfer starts with the filter's location as origin, price unit Kg and no
                // items.
                var transferencia = new TransferenciaDeAnimaisDTO();
                transferencia.IdLocalDeOrigem = IdLocal;
                transferencia.UnidadeDoPreco = "Kg";
                transferencia.Itens = new List<TransferenciaDeAnimaisDTO.Item>();

                if (!view.EditaTransferencia(transferencia, false))
                    return;

                MovimentosDeRebanhoDTO.Movimento movimento = new();

                // Chooses the side seen from the filtered location: if the dialog left the origin
                // at the current location the movement is recorded as an exit by transfer,
                // otherwise as an entry by transfer.
                var tipoDeMovimento = transferencia.IdLocalDeOrigem == IdLocal
                                    ? TipoDeMovimentoDeRebanhoVO.SaidaPorTransferencia
                                    : TipoDeMovimentoDeRebanhoVO.EntradaPorTransferencia;

                adapta(transferencia, movimento, tipoDeMovimento);
                movimentos.AdicionaMovimento(movimento);
                carregaMovimentos();
            }
            catch (Exception ex)
            {
                if (ex is ArgumentOutOfRangeException)
                    return;

                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void ConsultaLog(IEnumerable<int> indices)
        {
            try
            {
                ValidadorDeIndices.Valida(indices, true);

                if (indices.First() == 0)
                    return;

                MovimentoVM movimentoVM = Movimentos[indices.First()];
                view.ApresentaHistoricoDeTransacoes("MOVIMENTAÇÃO DE REBANHO", movimentoVM.IdMovimento, null);
            }
            catch (Exception ex)
            {
                // An ArgumentOutOfRangeException is shown as a no-selection notice instead of an
                // error dialog.
                if (ex is ArgumentOutOfRangeException)
                    view.showInfo("Nenhum item selecionado!");
                else
                    view.showMessage(ex);
            }
        }

        public void AplicaFiltro()
        {
            try
            {
                // Valida throws before any state changes, so an invalid filter keeps the apply and
                // cancel buttons visible and nothing is saved.
                Filtro.Valida();

                IsAplicarEdicaoDoFiltroVisivel = false;
                IsCancelarEdicaoDoFiltroVisivel = false;
                // The snapshot now becomes the state that a later cancel restores.
                cloneDoFiltro = Filtro.Clona();

                // Each filter field is saved as a preference so the next Filtro construction
                // starts from it.
                Login.SetPreferencia("MovimentosDeRebanhoIdLocal", filtro.IdLocal);
                Login.SetPreferencia("MovimentosDeRebanhoIdLote", filtro.IdLote);
                Login.SetPreferencia("MovimentosDeRebanhoIdEmpresaGTA", filtro.IdEmpresaGTA);
                Login.SetPreferencia("MovimentosDeRebanhoDataInicial", filtro.DataInicial);
                Login.SetPreferencia("MovimentosDeRebanhoDataFinal", filtro.DataFinal);

                // The server is queried only here and in AtualizaView and the property handler, so
                // filter edits have no effect on the list until applied.
                recuperaMovimentos();
                carregaMovimentos();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        public void CancelaFiltro()
        {
            IsAplicarEdicaoDoFiltroVisivel = false;
            IsCancelarEdicaoDoFiltroVisivel = false;
            // Copia goes through FiltroVM setters, which notify only on FiltroVM, so the outer
            // properties are notified one by one below for the bound controls to refresh.
            FiltroVM.Copia(cloneDoFiltro, filtro);
            // Lots are reloaded because the restored location may differ from the edited one.
            carregaLotes();
            notify("IdLocal");
            notify("IdLote");
            notify("IdEmpresaGTA");
            notify("DataInicial");
            notify("DataFinal");
        }

        private void recuperaMovimentos()
        {
            try
            {
                view.showWaitCursor();
                // The query uses the current Filtro values, which after AplicaFiltro match the
                // snapshot.
                movimentos = RestClient.Get<MovimentosDeRebanhoDTO>("PecuariaAPI/MovimentosDeRebanho", Filtro.IdLocal, Filtro.IdLote, Filtro.IdEmpresaGTA, Filtro.DataInicial, Filtro.DataFinal);
                Domain.normalizer.MovimentosDeRebanhoNormalizer.Denormalize(movimentos);

            }
            catch (Exception ex)
            {
                view.showMessage(ex);
                // On failure an empty result replaces the old one, so carregaMovimentos shows an
                // empty list instead of stale or null data.
                movimentos = new MovimentosDeRebanhoDTO();
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        private void carregaMovimentos()
        {
            try
            {
                view.showWaitCursor();
                Movimentos.ClearAll();
                // List events are switched off while rebuilding so the grid refreshes once, at
                // ResetBindings, instead of once per row.
                Movimentos.RaiseListChangedEvents = false;

                foreach (var movimento in movimentos.Movimentos)
                {
                    MovimentoVM movimentoVM = new(movimento);
                    Movimentos.AddItem(movimentoVM);
                }

                // The filter manager receives the complete list each time, so column filters are
                // applied again to fresh data after every reload or edit.
                filterManager.ReplaceOriginalData(Movimentos.ToList());
                filterManager.ApplyFilters();

                Movimentos.Replace(filterManager.FilteredData.ToList());

                if (!string.IsNullOrEmpty(textoBusca))
                {
                    // The text search is reapplied after column filtering so the current search
                    // survives reloads.
                    Movimentos.Search(this.textoBusca, 1);
                }

                Movimentos.RaiseListChangedEvents = true;
                Movimentos.ResetBindings();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        private void carregaLotes()
        {
            try
            {

                // Events are disabled before clearing so the bound control sees a single reset at
                // the end.
                Lotes.RaiseListChangedEvents = false;
                Lotes.ClearAll();

                view.showWaitCursor();
                // Lots are fetched for the filter's location and sorted by their number text.
                var orderedEnumerable = RestClient.Get<List<LoteDeAnimaisDTO>>("PecuariaAPI/Lotes/LotesDoLocal", Filtro.IdLocal).OrderBy(l => l.Numero);

                Lotes.Replace(orderedEnumerable.ToList());
                Lotes.Insert(0, new LoteDeAnimaisDTO() { Id = 0, Numero = "(TODOS)" });
                Lotes.RaiseListChangedEvents = true;
                Lotes.ResetBindings();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
                Lotes.RaiseListChangedEvents = true;
                Lotes.Replace(new List<LoteDeAnimaisDTO> { new LoteDeAnimaisDTO() { Id = 0, Numero = "(TODOS)" } });
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Copies a transfer onto one movement from the viewpoint given by tipoDeMovimento: an exit
        /// uses the origin movement, location and name, any other nature uses the destination ones.
        /// </summary>
        private void adapta(TransferenciaDeAnimaisDTO transferencia, MovimentosDeRebanhoDTO.Movimento dto, TipoDeMovimentoDeRebanhoVO tipoDeMovimento)
        {
            dto.Data = transferencia.Data;
            dto.IdMovimento = tipoDeMovimento.Natureza == "Saída" ? transferencia.IdMovimentoDeOrigem : transferencia.IdMovimentoDeDestino;
            dto.IdTransferencia = transferencia.Id;
            dto.IdLocal = tipoDeMovimento.Natureza == "Saída" ? transferencia.IdLocalDeOrigem : transferencia.IdLocalDeDestino;
            dto.IdTipoDeMovimento = tipoDeMovimento.Id;
            dto.NomeDaEmpresaGTA = transferencia.NomeDaEmpresaGTA;
            dto.NomeDoLocal = tipoDeMovimento.Natureza == "Saída" ? transferencia.NomeDoLocalDeOrigem : transferencia.NomeDoLocaDeDestino;
            dto.NumeroDaGTA = transferencia.NumeroDaGTA;
            dto.NumeroDocumento = transferencia.NumeroDocumento;
            // Counts and weights go to one side: for an exit of 3 animals weighing 400, 420 and
            // 380, NumeroDeAnimaisSaida is 3, PesoSaida is 1200 and both entry values are 0; for
            // an entry the sides swap, and for any other nature both sides get the values.
            dto.NumeroDeAnimaisEntrada = tipoDeMovimento.Natureza == "Saída" ? 0 : transferencia.Itens.Count;
            dto.NumeroDeAnimaisSaida = tipoDeMovimento.Natureza == "Entrada" ? 0 : transferencia.Itens.Count;
            dto.PesoEntrada = tipoDeMovimento.Natureza == "Saída" ? 0 : transferencia.Itens.Sum(m => m.Peso);
            dto.PesoSaida = tipoDeMovimento.Natureza == "Entrada" ? 0 : transferencia.Itens.Sum(m => m.Peso);
        }

        private void viewModel_PropertyChanged(object sender, PropertyChangedEventArgs e) 
        {
            // Reacts to Frequencia, AnoDeCompetencia and MesDeCompetencia by notifying the
            // dependent description and visibility names and fetching the list again; other
            // property names are ignored.
            string nomeDaPropriedade = e.PropertyName;

            if (nomeDaPropriedade == "Frequencia")
            {
                notify("IsAnoDeCompetenciaVisivel");
                notify("IsMesDeCompetenciaVisivel");
                notify("DescricaoDoAnoDeCompetencia");
                notify("DescricaoDoMesDeCompetencia");
                recuperaMovimentos();
                carregaMovimentos();
            }

            if (nomeDaPropriedade == "AnoDeCompetencia")
            {
                notify("DescricaoDoAnoDeCompetencia");
                recuperaMovimentos();
                carregaMovimentos();
            }

            if (nomeDaPropriedade == "MesDeCompetencia")
            {
                notify("DescricaoDoMesDeCompetencia");
                recuperaMovimentos();
                carregaMovimentos();
            }

        }

        /// <summary>
        /// Read-only display wrapper over one server Movimento; every value is read live from the
        /// wrapped object, so changes made by Atualiza show up on the next binding refresh.
        /// </summary>
        public class MovimentoVM : VmBase
        {
            private readonly MovimentosDeRebanhoDTO.Movimento movimento;

            public int IdMovimento => movimento.IdMovimento;

            public int? IdTransferencia => movimento.IdTransferencia;

            public int? IdPesagemVacinacao => movimento.IdPesagemVacinacao;

            public DateTime Data => movimento.Data;

            public string NomeDoLocal => movimento.NomeDoLocal;

            public string NumeroDoLote => movimento.NumeroDoLote;

            public int IdTipoDeMovimento => movimento.IdTipoDeMovimento;

            public string TipoDeMovimento
            {
                get
                {
                    var tipo = TipoDeMovimentoDeRebanhoVO.Tipo(movimento.IdTipoDeMovimento);
                    // A movement whose type id is not found by Tipo is shown as Saldo inicial.
                    return tipo != null ? tipo.Nome : "Saldo inicial";
                }
            }

            public string NumeroDaGTA => movimento.NumeroDaGTA;

            public string NomeDaEmpresaGTA => movimento.NomeDaEmpresaGTA;

            public string NumeroDocumento
            {
                get
                {
                    // Supplier notes take precedence over sale notes; the numbers of all notes are
                    // joined with a slash and prefixed with NF, and the plain document number is
                    // used only when neither list has notes.
                    if (movimento.NotasDeFornecedores != null && movimento.NotasDeFornecedores.Any())
                    {
                        List<string> nrs = movimento.NotasDeFornecedores.Select(n => n.NumeroDaNota).ToList();
                        return "NF " + Infra.TypeExtension.MyString.FromList(nrs, "/");
                    }

                    if (movimento.NotasDeSaida != null && movimento.NotasDeSaida.Any())
                    {
                        List<string> nrs = movimento.NotasDeSaida.Select(n => n.NumeroDaNota).ToList();
                        return "NF " + Infra.TypeExtension.MyString.FromList(nrs, "/");
                    }

                    return movimento.NumeroDocumento;
                }
            }

            public string NomeDoClienteFornecedor
            {
                get
                {
                    // Names are deduplicated before joining with the " ," separator; when no notes
                    // exist the result is null and the cell stays empty.
                    if (movimento.NotasDeFornecedores != null && movimento.NotasDeFornecedores.Any())
                        return Infra.TypeExtension.MyString.FromList(movimento.NotasDeFornecedores.Select(n => n.NomeDoClienteFornecedor).Distinct().ToList(), " ,");
                    
                    if (movimento.NotasDeSaida != null && movimento.NotasDeSaida.Any())
                        return Infra.TypeExtension.MyString.FromList(movimento.NotasDeSaida.Select(n => n.NomeDoClienteFornecedor).Distinct().ToList(), " ,");
                    
                    return null;
                }
            }
            public int? NumeroDeAnimaisEntrada => movimento.NumeroDeAnimaisEntrada;

            public int? NumeroDeAnimaisSaida => movimento.NumeroDeAnimaisSaida;

            public int NumeroDeAnimaisSaldo => movimento.NumeroDeAnimaisSaldo;

            /// <summary>
            /// Zero weights are turned into null so the grid shows an empty cell instead of 0; the
            /// balance properties are not converted this way.
            /// </summary>
            public decimal? PesoEntrada => movimento.PesoEntrada == 0 ? null : movimento.PesoEntrada;

            public decimal? GanhoDePeso => movimento.GanhoDePeso == 0 ? null : movimento.GanhoDePeso;

            public decimal? PesoSaida => movimento.PesoSaida == 0 ? null : movimento.PesoSaida;

            public decimal PesoSaldo => movimento.PesoSaldo;

            /// <summary>
            /// Average weight per animal in the balance, rounded to two decimals, for example
            /// 1000.5 over 3 animals gives 333.50; with no animals it is 0 instead of dividing by
            /// zero.
            /// </summary>
            public decimal PesoMedio => movimento.NumeroDeAnimaisSaldo != 0 ? Math.Round(movimento.PesoSaldo / movimento.NumeroDeAnimaisSaldo, 2) : 0;

            public string Natureza => TipoDeMovimentoDeRebanhoVO.Tipo(movimento.IdTipoDeMovimento).Natureza;

            public bool IsEntrada => Natureza == "Entrada";

            public bool IsSaida => Natureza == "Saída";

            public bool IsPesagem => Natureza == "Pesagem";

            /// <summary>
            /// The parameterless form leaves movimento null, so every property and Atualiza need
            /// the other constructor.
            /// </summary>
            public MovimentoVM()
            { }

            public MovimentoVM(MovimentosDeRebanhoDTO.Movimento movimento)
            {
                this.movimento = movimento;
            }

            /// <summary>
            /// Copies an edited movement into the wrapped DTO and splits item counts, weights and
            /// values by nature: an entry fills only the entry side, an exit only the exit side,
            /// another nature fills both, and an unknown type sets all six to 0.
            /// </summary>
            public void Atualiza(MovimentoDeRebanhoDTO movimentoDTO)
            {
                var tipoDeMovimento = TipoDeMovimentoDeRebanhoVO.Tipo(movimentoDTO.IdTipoDeMovimento);

                movimento.Data = movimentoDTO.Data;
                // IdMovimento comes from the dialog's Id, which is how a newly created movement
                // gets the id used later for edits and deletes.
                movimento.IdMovimento = movimentoDTO.Id;
                movimento.IdLocal = movimentoDTO.IdLocal;
                movimento.IdLote = movimentoDTO.IdLote;
                movimento.IdTipoDeMovimento = movimentoDTO.IdTipoDeMovimento;
                movimento.NomeDaEmpresaGTA = movimentoDTO.NomeDaEmpresaGTA;
                movimento.NomeDoLocal = movimentoDTO.NomeDoLocal;
                movimento.NumeroDaGTA = movimentoDTO.NumeroDaGTA;
                movimento.NumeroDocumento = movimentoDTO.NumeroDocumento;
                movimento.NumeroDoLote = movimentoDTO.NumeroDoLote;
                movimento.NumeroDeAnimaisEntrada = (tipoDeMovimento == null || tipoDeMovimento.Natureza == "Saída") ? 0 : movimentoDTO.Itens.Count;
                movimento.NumeroDeAnimaisSaida = (tipoDeMovimento == null || tipoDeMovimento.Natureza == "Entrada") ? 0 : movimentoDTO.Itens.Count;
                movimento.PesoEntrada = (tipoDeMovimento == null || tipoDeMovimento.Natureza == "Saída") ? 0 : movimentoDTO.Itens.Sum(m => m.Peso);
                movimento.PesoSaida = (tipoDeMovimento == null || tipoDeMovimento.Natureza == "Entrada") ? 0 : movimentoDTO.Itens.Sum(m => m.Peso);
                movimento.ValorEntrada = (tipoDeMovimento == null || tipoDeMovimento.Natureza == "Saída") ? 0 : movimentoDTO.Itens.Sum(m => m.Valor);
                movimento.ValorSaida = (tipoDeMovimento == null || tipoDeMovimento.Natureza == "Entrada") ? 0 : movimentoDTO.Itens.Sum(m => m.Valor);
            }
        }

        /// <summary>
        /// Holds the filter values separately from the outer view model so a copy of them can serve
        /// as the snapshot for cancel.
        /// </summary>
        private class FiltroVM : VmBase
        {
            private DateTime dataInicial;
            private DateTime dataFinal;
            private int idLocal;
            private int? idLote;
            private int idEmpresaGTA;

            public int IdLocal
            {
                get => idLocal;
                set
                {
                    if (idLocal == value)
                        return;

                    idLocal = value;
                    notify();
                }
            }
            public int? IdLote
            {
                get => idLote;
                set
                {
                    if (idLote == value)
                        return;

                    idLote = value;
                    notify();
                }
            }

            public int IdEmpresaGTA
            {
                get => idEmpresaGTA;
                set
                {
                    if (idEmpresaGTA == value)
                        return;

                    idEmpresaGTA = value;
                    notify();
                }
            }

            public DateTime DataInicial
            {
                get => dataInicial;
                set
                {
                    if (dataInicial == value)
                        return;

                    // Stored with Kind Utc; SpecifyKind changes only the Kind, not the date and
                    // time, and the equality check above compares ticks only, so re-setting the
                    // same date does not notify.
                    dataInicial = DateTime.SpecifyKind(value, DateTimeKind.Utc);
                    notify();
                }
            }

            public DateTime DataFinal
            {
                get => dataFinal;
                set
                {
                    if (dataFinal == value)
                        return;

                    dataFinal = DateTime.SpecifyKind(value, DateTimeKind.Utc);
                    notify();
                }
            }

            /// <summary>
            /// Assigns through the setters, so only fields that differ raise notifications on
            /// destino.
            /// </summary>
            public static void Copia(FiltroVM origem, FiltroVM destino)
            {
                destino.IdLocal = origem.IdLocal;
                destino.IdLote = origem.IdLote;
                destino.IdEmpresaGTA = origem.IdEmpresaGTA;
                destino.DataInicial = origem.DataInicial;
                destino.DataFinal = origem.DataFinal;
            }

            /// <summary>
            /// Returns an independent FiltroVM, so later edits to the working filter do not alter
            /// the snapshot.
            /// </summary>
            public FiltroVM Clona()
            {
                FiltroVM clone = new FiltroVM();
                Copia(this, clone);
                return clone;
            }

            public void Valida()
            {
                // All problems are collected and thrown together as one exception, one message per
                // line, so the user sees every error at once.
                StringBuilder sb = new StringBuilder();

                if (DataInicial == DateTime.MinValue)
                    sb.AppendLine("Data inicial não informada!");

                if (DataFinal == DateTime.MinValue)
                    sb.AppendLine("Data final não informada!");

                if (DataInicial != DateTime.MinValue && DataFinal != DateTime.MinValue && DataInicial > DataFinal)
                    sb.AppendLine("Data inicial superior à data final!");

                // The period must also be at most 731 days as counted by DiferencaEmDias; a
                // missing date skips this check and the order check since it is already reported
                // above.
                if (DataInicial != DateTime.MinValue && DataFinal != DateTime.MinValue && DataFinal.DiferencaEmDias(DataInicial) > 731)
                    sb.AppendLine("Período superior a 2 anos!");

                if (sb.Length > 0)
                    throw new Exception(sb.ToString());
            }
        }
    }
}
