/*
 * Lets a user move animals between two bound lists, the candidates in ItensParaSelecao and the
 * chosen ones in ItensSelecionados, and then hand back the chosen Ids. The constructor wraps each
 * animal of the DTO in an ItemVM and then moves those whose Id was preselected. Each move mutes
 * list-change events on both lists, moves the same ItemVM instances across, turns events back on,
 * sorts the receiving list by Codigo and resets both bindings, so bound controls refresh once.
 * Errors are caught and shown through the view. AplicaSelecao closes the view with true only when
 * validation passes, after which the caller reads IdsSelecionados.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;

using DataTransfer.DTO;
using Facilities.classes;
using GRBase.generico;
using GRBase.viewModel;

using Infra.Type;

namespace RenleLia.ViewModels {
    public class SelecaoDeAnimaisViewModel : VmBase {
        private readonly IView view;
        private readonly AnimaisDTO animais;
        private string textoBusca;

        public string TextoBusca {
            get { return textoBusca; }
            set {
                // Ordinal comparison, so a change of letter case alone still counts as a new
                // search. The change notice is raised before ItensParaSelecao is searched.
                if (String.Equals(textoBusca, value, StringComparison.Ordinal))
                    return;
                textoBusca = value;
                OnPropertyChanged();
                ItensParaSelecao.Search(textoBusca);
            }
        }

        public class ItemVM {
            public AnimaisDTO.Animal Animal { get; }

            public int Id => Animal.Id;
            public string Codigo => Animal.Codigo;
            public string Categoria => Animal.NomeDaCategoria;
            public string NomeDaRaca => Animal.NomeDaRaca;

            public ItemVM(AnimaisDTO.Animal animal) {
                Animal = animal;
            }
        }

        /// <summary>
        /// Rebuilt from ItensSelecionados on every read, so it follows that list's current order.
        /// Nothing is cached, and valida reads it twice.
        /// </summary>
        public List<Int32> IdsSelecionados {
            get { return ItensSelecionados.Select(d => d.Animal.Id).ToList(); }
        }

        public ExtendedBindingList<ItemVM> ItensParaSelecao { get; } = new ExtendedBindingList<ItemVM>();
        public ExtendedBindingList<ItemVM> ItensSelecionados { get; } = new ExtendedBindingList<ItemVM>();

        #region Construtor

        /// <summary>
        /// A null or empty idsSelecionados leaves every animal in ItensParaSelecao. Ids not found
        /// among the loaded animals are simply ignored.
        /// </summary>
        public SelecaoDeAnimaisViewModel(IView view, AnimaisDTO animais, List<int> idsSelecionados) {
            this.view = view;
            this.animais = animais;
            carregaItensParaSelecao();
            
            if (idsSelecionados != null && idsSelecionados.Any())
                carregaItensSelecionados(idsSelecionados);
        }

        #endregion

        #region Metodos Publicos
        
        public void OrdenaItensParaSelecao(string nomeDaPropriedade) {
            ItensParaSelecao.Sort(nomeDaPropriedade);
        }

        public void OrdenaItensSelecionados(string nomeDaPropriedade) {
            ItensSelecionados.Sort(nomeDaPropriedade);
        }

        /// <summary>
        /// Fecha(true) is reached only if valida does not throw. On a validation error, the message
        /// is shown and the view stays open.
        /// </summary>
        public void AplicaSelecao() {
            try {
                valida();
                view.Fecha(true);
            } catch (Exception e) {
                view.showMessage(e);
            } finally {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// The indices are positions in ItensParaSelecao as it stands when the call is made.
        /// </summary>
        public void IncluiItensNaSelecao(IEnumerable<Int32> indices) {
            try {
                ValidadorDeIndices.Valida(indices);
                
                // Items are collected into a list before anything moves, because removing while
                // enumerating would shift the positions that IndexOf reports. For example, indices
                // {0,2} on [A,B,C] pick A and C, which leaves [B].
                var itens = ItensParaSelecao.Where(d => indices.Contains(ItensParaSelecao.IndexOf(d))).ToList();

                // Events stay off during the loop so bound controls do not redraw once per item;
                // the ResetBindings calls below give a single refresh.
                ItensParaSelecao.RaiseListChangedEvents = false;
                ItensSelecionados.RaiseListChangedEvents = false;

                foreach (var item in itens) {
                    ItensSelecionados.AddItem(item);
                    ItensParaSelecao.RemoveItem(item);
                }

                ItensParaSelecao.RaiseListChangedEvents = true;
                ItensSelecionados.RaiseListChangedEvents = true;
                
                // Moved items are appended at the end, so the receiving list is re-sorted by
                // Codigo.
                ItensSelecionados.Sort("Codigo", ListSortDirection.Ascending);
                ItensParaSelecao.ResetBindings();
                ItensSelecionados.ResetBindings();
            } catch (Exception e) {
                view.showMessage(e);
            }
        }

        /// <summary>
        /// Moves every item that ItensParaSelecao enumerates into the selection. The snapshot from
        /// ToList keeps the loop stable while items are removed.
        /// </summary>
        public void IncluiItensNaSelecao() {
            try {
                var itens = ItensParaSelecao.ToList();

                ItensParaSelecao.RaiseListChangedEvents = false;
                ItensSelecionados.RaiseListChangedEvents = false;

                foreach (var item in itens) {
                    ItensSelecionados.AddItem(item);
                    ItensParaSelecao.RemoveItem(item);
                }

                ItensParaSelecao.RaiseListChangedEvents = true;
                ItensSelecionados.RaiseListChangedEvents = true;

                ItensSelecionados.Sort("Codigo", ListSortDirection.Ascending);
                ItensParaSelecao.ResetBindings();
                ItensSelecionados.ResetBindings();
            } catch (Exception e) {
                view.showMessage(e);
            }
        }
        
        /// <summary>
        /// Mirror of the indexed include. The indices refer to positions in ItensSelecionados, and
        /// the items go back to ItensParaSelecao, which is then re-sorted by Codigo.
        /// </summary>
        public void RemoveItensDaSelecao(IEnumerable<Int32> indices) {
            try {
                ValidadorDeIndices.Valida(indices);

                var itens = ItensSelecionados.Where(d =>
                    indices.Contains(ItensSelecionados.IndexOf(d))
                ).ToList();

                ItensParaSelecao.RaiseListChangedEvents = false;
                ItensSelecionados.RaiseListChangedEvents = false;

                foreach (var item in itens) {
                    ItensParaSelecao.AddItem(item);
                    ItensSelecionados.RemoveItem(item);
                }

                ItensParaSelecao.RaiseListChangedEvents = true;
                ItensSelecionados.RaiseListChangedEvents = true;

                ItensParaSelecao.Sort("Codigo", ListSortDirection.Ascending);
                ItensParaSelecao.ResetBindings();
                ItensSelecionados.ResetBindings();
            } catch (Exception e) {
                view.showMessage(e);
            }
        }
        
        /// <summary>
        /// Returns every selected item to ItensParaSelecao, using the same snapshot and event
        /// handling as the other moves.
        /// </summary>
        public void RemoveItensDaSelecao() {
            try {
                var itens = ItensSelecionados.ToList();

                ItensParaSelecao.RaiseListChangedEvents = false;
                ItensSelecionados.RaiseListChangedEvents = false;

                foreach (var item in itens) {
                    ItensParaSelecao.AddItem(item);
                    ItensSelecionados.RemoveItem(item);
                }

                ItensParaSelecao.RaiseListChangedEvents = true;
                ItensSelecionados.RaiseListChangedEvents = true;

                ItensParaSelecao.Sort("Codigo", ListSortDirection.Ascending);
                ItensParaSelecao.ResetBindings();
                ItensSelecionados.ResetBindings();
            } catch (Exception e) {
                view.showMessage(e);
            }
        }

        #endregion

        #region Metodos Privados

        /// <summary>
        /// Clears the list before filling it, so it ends up holding one ItemVM per animal in the
        /// DTO.
        /// </summary>
        private void carregaItensParaSelecao() {
            ItensParaSelecao.RaiseListChangedEvents = false;
            ItensParaSelecao.ClearAll();

            foreach (var animal in animais.Animais) {
                ItensParaSelecao.AddItem(new ItemVM(animal));
            }

            ItensParaSelecao.RaiseListChangedEvents = true;
            ItensParaSelecao.ResetBindings();
        }

        private void carregaItensSelecionados(List<Int32> idsSelecionados) {
            try {
                // Filtering runs over the loaded items rather than over the ids, so a repeated id
                // cannot add the same item twice.
                var itensSelecionados = ItensParaSelecao
                    .Where(d => idsSelecionados.Contains(d.Animal.Id))
                    .ToList();

                ItensParaSelecao.RaiseListChangedEvents = false;
                ItensSelecionados.RaiseListChangedEvents = false;

                foreach (var item in itensSelecionados) {
                    ItensSelecionados.AddItem(item);
                    ItensParaSelecao.RemoveItem(item);
                }

                ItensParaSelecao.RaiseListChangedEvents = true;
                ItensSelecionados.RaiseListChangedEvents = true;

                ItensSelecionados.Sort("Codigo", ListSortDirection.Ascending);
                ItensSelecionados.ResetBindings();
                ItensParaSelecao.ResetBindings();
            } catch (Exception e) {
                view.showMessage(e);
            }
        }
        
        /// <summary>
        /// The 2000 cap applies only to a partial selection. With 2500 of 3000 animals chosen the
        /// check fails, but with all 3000 chosen it passes.
        /// </summary>
        private void valida() {
            var erros = new StringBuilder();

            if (IdsSelecionados.Count > 2000 && IdsSelecionados.Count < animais.Animais.Count)
                erros.AppendLine("Seleção ultrapassou o limite de 2000 itens!");

            if (erros.Length > 0)
                throw new Exception(erros.ToString());
        }
        
        #endregion
        
    }
}
