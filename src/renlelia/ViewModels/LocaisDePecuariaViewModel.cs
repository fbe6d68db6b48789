/*
 * Lists livestock locations in a bindable grid and runs include, alter, delete and read-only
 * lookup on them through PecuariaService, with dialogs and cursors handled by the view. The list
 * loads on first read of Detalhes and is rebuilt by AtualizaView; both paths fetch into the locais
 * field and then rebuild the rows from it. Each row is a Detalhe that wraps the DTO itself. After
 * every successful change the two location-related CacheLocal lists are set to null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Facilities.Caches;
using GRBase.viewModel;
using RenleLia.Interfaces;
using Infra.Type;
using WebserviceClients.Services;

namespace RenleLia.ViewModels
{
    public class LocaisDePecuariaViewModel : VmBase
    {
        private readonly ILocaisDePecuariaView view;
        /// <summary>
        /// Created on the first read of Detalhes and reused afterwards; it stays null until then.
        /// </summary>
        private ExtendedBindingList<Detalhe> detalhes;
        /// <summary>
        /// Snapshot of the last server fetch, sorted by Nome; carregaLocais builds the rows from
        /// it.
        /// </summary>
        private List<LocalDePecuariaDTO> locais;

        public LocaisDePecuariaViewModel(ILocaisDePecuariaView view)
        {
            this.view = view;
        }

        public ExtendedBindingList<Detalhe> Detalhes
        {
            get
            {
                // The first read triggers a full server fetch; later reads return the same list
                // instance.
                if (detalhes is not null)
                    return detalhes;
                // The field must be assigned before carregaLocais runs, because that method reads
                // Detalhes and would otherwise re-enter this getter.
                detalhes = new ExtendedBindingList<Detalhe>();
                recuperaLocais();
                carregaLocais();
                return detalhes;
            }
        }

        /// <summary>
        /// Include, alter and delete each check their own access code, and each method returns
        /// silently when the check fails.
        /// </summary>
        public bool InclusaoHabilitada => Facilities.classes.Login.PodeAcessar(723);
        public bool AlteracaoHabilitada => Facilities.classes.Login.PodeAcessar(724);
        public bool ExclusaoHabilitada => Facilities.classes.Login.PodeAcessar(725);

        public void AtualizaView()
        {
            try
            {
                view.showWaitCursor();
                // The four shared caches are refreshed before the list is read again;
                // recuperaLocais handles its own errors, so this catch mainly reports failures
                // from the cache refresh or the reload.
                Cache.Atualiza(new List<CacheBase> {
                    Cache.EmpresaCache,
                    Cache.ItemDeEstoqueCache,
                    Cache.UnidadeDeNegocioCache,
                    Cache.UnidadeDeMedidaCache
                });
                recuperaLocais();
                carregaLocais();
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

        public void IncluiLocal()
        {
            try
            {
                if (!InclusaoHabilitada)
                    return;
                // New locations start active; the same instance is wrapped by the new row, so
                // values filled in by the editor show in the grid.
                var local = new LocalDePecuariaDTO { Ativo = true };
                // Nothing is added and no cache is cleared unless the editor returns true.
                if (!view.EditaLocal(local, isModoConsulta: false))
                    return;
                Detalhes.Add(new Detalhe(local));
                CacheLocal.LocaisDePecuaria = null;
                CacheLocal.CentrosDeCustosDaPecuaria = null;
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

        public void AlteraLocal(int indice)
        {
            try
            {
                if (!AlteracaoHabilitada)
                    return;
                // An ArgumentOutOfRangeException in this method is swallowed without a message,
                // unlike other exceptions.
                var detalhe = Detalhes[indice];

                view.showWaitCursor();
                // A fresh copy comes from the server rather than the row's DTO, so cancelling the
                // editor leaves the row untouched.
                var local =
                    PecuariaService.ConsultaLocalDePecuaria(Facilities.classes.Login.SessionId, detalhe.Id);
                view.showDefaultCursor();

                if (!view.EditaLocal(local, isModoConsulta: false))
                    return;

                // The edited values are copied into the DTO the row already holds; ResetItem then
                // tells the bound grid to redraw that one row.
                detalhe.Atualiza(local);
                detalhes.ResetItem(indice);
                CacheLocal.LocaisDePecuaria = null;
                CacheLocal.CentrosDeCustosDaPecuaria = null;
            }
            catch (ArgumentOutOfRangeException)
            {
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

        public void ExcluiLocal(int indice)
        {
            try
            {
                if (!ExclusaoHabilitada)
                    return;
                var detalhe = Detalhes[indice];
                // The user confirms before the server call, and the row is removed only after the
                // call returns, so a failed delete leaves it in place.
                if (!view.Confirma("Confirma exclusão?"))
                    return;
                view.showWaitCursor();
                PecuariaService.ExcluiLocalDePecuaria(Facilities.classes.Login.SessionId, detalhe.Id);
                view.showDefaultCursor();
                Detalhes.RemoveAt(indice);
                CacheLocal.LocaisDePecuaria = null;
                CacheLocal.CentrosDeCustosDaPecuaria = null;
            }
            catch (ArgumentOutOfRangeException)
            {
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

        /// <summary>
        /// Read-only lookup: it has no permission check, and the editor's result is ignored.
        /// </summary>
        public void ConsultaLocal(int indice)
        {
            try
            {
                var detalhe = Detalhes[indice];
                view.showWaitCursor();
                var local =
                    PecuariaService.ConsultaLocalDePecuaria(Facilities.classes.Login.SessionId, detalhe.Id);
                view.showDefaultCursor();
                view.EditaLocal(local, isModoConsulta: true);
            }
            catch (ArgumentOutOfRangeException)
            {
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

        public void OrdenaLocais(string nomeDaPropriedade)
        {
            try
            {
                view.showWaitCursor();
                // Sorts the bound rows by the named property, for example "Nome" or "Capacidade".
                detalhes.Sort(nomeDaPropriedade);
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

        private void recuperaLocais()
        {
            try
            {
                view.showWaitCursor();
                locais = PecuariaService.ListaLocaisDePecuaria(Facilities.classes.Login.SessionId)
                    .OrderBy(l => l.Nome)
                    .ToList();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
                // On failure the message is shown and an empty list is used, so carregaLocais
                // shows an empty grid rather than failing on a null list.
                locais = new List<LocalDePecuariaDTO>();
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        private void carregaLocais()
        {
            Detalhes.ClearAll();
            // Change events are suspended during the bulk add, and ResetBindings sends one refresh
            // instead of one event per row.
            Detalhes.RaiseListChangedEvents = false;
            foreach (var local in locais)
                Detalhes.AddItem(new Detalhe(local));
            Detalhes.RaiseListChangedEvents = true;
            Detalhes.ResetBindings();
        }

        public class Detalhe : VmBase
        {
            private readonly LocalDePecuariaDTO local;
            public int Id => local.Id;
            public string Nome => local.Nome;
            public string NomeDaEmpresa => local.NomeDaEmpresa;
            /// <summary>
            /// A cost center named "Sede" with id 12 shows as "Sede (12)".
            /// </summary>
            public string NomeDoCentroDeCusto => $"{local.NomeDoCentroDeCusto} ({local.IdCentroDeCusto})";

            /// <summary>
            /// The format rounds to a whole number with group separators from the current culture,
            /// e.g. 12500 followed by the unit abbreviation gives "12,500" in a comma-grouping
            /// culture.
            /// </summary>
            public string Capacidade =>
                $"{local.Capacidade:#,##0} {local.AbreviaturaDaUnidadeDeMedidaDaCapacidade}";

            public string Situacao => local.Ativo ? "Ativo" : "Inativo";

            public Detalhe(LocalDePecuariaDTO local)
            {
                this.local = local;
            }

            public void Atualiza(LocalDePecuariaDTO dto)
            {
                LocalDePecuariaDTO.Copia(dto, local);
            }
        }
    }
}
