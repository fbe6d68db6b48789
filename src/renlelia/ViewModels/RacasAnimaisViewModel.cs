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
    /// <summary>
    /// `RacasAnimaisViewModel` gerencia a lista e operações (incluir, alterar, excluir, consultar) de raças de animais na interface de usuário.
    /// Esta classe mantém uma coleção observável de itens para exibição, carregada sob demanda no primeiro acesso, e controla se as ações estão habilitadas.
    /// Deve ser usada para atualizar a visão sempre que a fonte de dados mudar (por exemplo, após inclusão, edição ou exclusão).
    /// </summary>
    public class RacasAnimaisViewModel : VmBase
    {
        private readonly IRacasAnimaisView view;
        private ExtendedBindingList<Detalhe> detalhes;
        private List<RacaAnimalDTO> racas;

        public RacasAnimaisViewModel(IRacasAnimaisView view)
        {
            this.view = view;
        }

        /// <summary>
        /// Inicializa e expõe a lista de detalhes das raças para ser exibida na interface de usuário.
        /// </summary>
        /// <remarks>
        /// Coleção observável contendo os detalhes das raças; usada por controles que precisam reagir a alterações de estado para atualizar suas views correspondentes.
        /// </remarks>
        public ExtendedBindingList<Detalhe> Detalhes
        {
            get
            {
                if (detalhes is not null)
                    return detalhes;
                // The first read creates and fills the list. Later reads return the same instance.
                detalhes = new ExtendedBindingList<Detalhe>();
                recuperaRacas();
                carregaRacas();
                return detalhes;
            }
        }

        /// <summary>
        /// These are evaluated on every read, so permission changes apply immediately.
        /// </summary>
        public bool InclusaoHabilitada => Facilities.classes.Login.PodeAcessar(748);
        public bool AlteracaoHabilitada => Facilities.classes.Login.PodeAcessar(749);
        public bool ExclusaoHabilitada => Facilities.classes.Login.PodeAcessar(750);

        public void AtualizaView()
        {
            try
            {
                view.showWaitCursor();
                recuperaRacas();
                carregaRacas();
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

        public void IncluiRaca()
        {
            try
            {
                if (!InclusaoHabilitada)
                    return;

                var raca = new RacaAnimalDTO();
                if (!view.EditaRaca(raca, isModoConsulta: false))
                    return;

                Detalhes.Add(new Detalhe(raca));
                // The cached breed list is cleared after a successful save or delete, so other
                // screens don't reuse it.
                CacheLocal.RacasAnimais = null;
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

        public void AlteraRaca(int indice)
        {
            try
            {
                if (!AlteracaoHabilitada)
                    return;
                // An index with no row ends in the empty ArgumentOutOfRangeException catch and
                // does nothing.
                var detalhe = Detalhes[indice];

                view.showWaitCursor();
                var raca =
                    PecuariaService.ConsultaRacaAnimal(Facilities.classes.Login.SessionId, detalhe.Id);
                // The default cursor is restored before the dialog opens, so the wait cursor
                // covers only the service call.
                view.showDefaultCursor();

                if (!view.EditaRaca(raca, isModoConsulta: false))
                    return;

                // The values are copied into the DTO the row already holds, and only that row is
                // redrawn.
                detalhe.Atualiza(raca);
                detalhes.ResetItem(indice);
                CacheLocal.RacasAnimais = null;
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

        public void ExcluiRaca(int indice)
        {
            try
            {
                if (!ExclusaoHabilitada)
                    return;
                var detalhe = Detalhes[indice];
                // Confirmation is asked only after the index has been validated by reading the
                // row.
                if (!view.Confirma("Confirma exclusão?"))
                    return;
                view.showWaitCursor();
                PecuariaService.ExcluiRacaAnimal(Facilities.classes.Login.SessionId, detalhe.Id);
                view.showDefaultCursor();
                // The row is removed only after the service delete returns, so a failure keeps it
                // listed.
                Detalhes.RemoveAt(indice);
                CacheLocal.RacasAnimais = null;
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

        public void ConsultaRaca(int indice)
        {
            try
            {
                var detalhe = Detalhes[indice];
                view.showWaitCursor();
                var raca =
                    PecuariaService.ConsultaRacaAnimal(Facilities.classes.Login.SessionId, detalhe.Id);
                view.showDefaultCursor();
                // Read-only mode; the dialog's result is not used.
                view.EditaRaca(raca, isModoConsulta: true);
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

        public void OrdenaRacas(string nomeDaPropriedade)
        {
            try
            {
                view.showWaitCursor();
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

        private void recuperaRacas()
        {
            try
            {
                view.showWaitCursor();
                // The breeds are sorted by Nome. If loading fails, an empty list replaces the old
                // one, so the grid shows no stale rows.
                racas = PecuariaService.ListaRacasAnimais(Facilities.classes.Login.SessionId)
                    .OrderBy(r => r.Nome)
                    .ToList();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
                racas = new List<RacaAnimalDTO>();
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        private void carregaRacas()
        {
            Detalhes.ClearAll();
            // Change events are suspended while filling, then a single ResetBindings refreshes
            // bound controls once.
            Detalhes.RaiseListChangedEvents = false;
            foreach (var raca in racas)
                Detalhes.AddItem(new Detalhe(raca));
            Detalhes.RaiseListChangedEvents = true;
            Detalhes.ResetBindings();
        }

        /// <summary>
        /// Detalhe de uma raça de animal usado na interface de usuário.
        /// Mantém uma referência ao DTO subjacente e expõe propriedades de leitura para id e nome.
        /// </summary>
        public class Detalhe : VmBase
        {
            private readonly RacaAnimalDTO raca;

            public int Id => raca.Id;
            public string Nome => raca.Nome;

            public Detalhe(RacaAnimalDTO raca)
            {
                this.raca = raca;
            }

            public void Atualiza(RacaAnimalDTO racaDTO)
            {
                // The values are copied into the held DTO instead of replacing it, so the row
                // keeps the same object.
                RacaAnimalDTO.Copia(racaDTO, raca);
            }
        }
    }
}
