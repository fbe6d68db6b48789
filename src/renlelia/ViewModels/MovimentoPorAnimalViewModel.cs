/*
 * Shows the movement history of a single animal: a header with the animal's data, plus a bindable
 * list of movements in which only deletion is offered. The constructor fetches and loads at once,
 * and Atualiza repeats the same two steps; both steps report their own errors. Each Item wraps one
 * movement DTO and decides from the movement type's Natureza whether weight and value go to the
 * input or the output columns.
 */
using System;
using System.Collections.Generic;
using Constants.VO;
using DataTransfer.DTO;
using GRBase.viewModel;
using Infra.Type;
using WebserviceClients.Services;

namespace RenleLia.ViewModels
{
    public class MovimentoPorAnimalViewModel : VmBase
    {
        private readonly GRBase.generico.IView view;
        /// <summary>
        /// Fixed for the lifetime of the view model; it is sent with every fetch and delete.
        /// </summary>
        private readonly int idAnimal;
        private MovimentosDeAnimalDTO movimento;

        public MovimentoPorAnimalViewModel(GRBase.generico.IView view, int idAnimal)
        {
            this.view = view;
            this.idAnimal = idAnimal;
            recuperaMovimento();
            carregaMovimento();
        }

        public string CodigoDoAnimal => movimento.CodigoDoAnimal;
        public string CategoriaDoAnimal => movimento.CategoriaDoAnimal;
        public string RacaDoAnimal => movimento.RacaDoAnimal;
        /// <summary>
        /// Optional fields fall back to an empty string so labels and filter text never show null.
        /// </summary>
        public string ProcedenciaDoAnimal => movimento.ProcedenciaDoAnimal ?? string.Empty;
        public string NumeroDaGTA => movimento.NumeroDaGTA ?? string.Empty;
        public string NomeDaEmpresaGTA => movimento.NomeDaEmpresaGTA ?? string.Empty;
        /// <summary>
        /// A new dictionary is built on each read, pairing each label with the current header
        /// value.
        /// </summary>
        public Dictionary<string, string> DescricoesDosFiltros => new() {
            { "Brinco: ", CodigoDoAnimal },
            { "Categoria: ", CategoriaDoAnimal },
            { "Raça: ", RacaDoAnimal },
            { "Procedência: ", ProcedenciaDoAnimal },
            { "Número da GTA: ", NumeroDaGTA },
            { "Responsável GTA: ", NomeDaEmpresaGTA }
        };

        public ExtendedBindingList<Item> Itens { get; } = new();
        public bool IsExclusaoHabilitada => Facilities.classes.Login.PodeAcessar(1330);

        public void Atualiza()
        {
            try
            {
                recuperaMovimento();
                carregaMovimento();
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

        public void ExcluiMovimento(int indice)
        {
            try
            {
                // Unlike the list screens, missing permission is reported as an error message
                // instead of returning silently.
                if (!IsExclusaoHabilitada)
                    throw new Exception("Sem permissão!");
                // An index outside the list, such as -1 when nothing is selected, ends the method
                // without a message.
                if (indice < 0 || indice >= Itens.Count)
                    return;
                var idMovimento = Itens[indice].IdMovimento;
                if (!view.Confirma("Confirma a exclusão?"))
                    return;
                view.showWaitCursor();
                // The server needs both the animal id and the movement id; the row is removed only
                // after this call returns.
                PecuariaService.ExcluiMovimentoDeAnimal(Facilities.classes.Login.SessionId, idAnimal, idMovimento);
                Itens.RemoveAt(indice);
                Itens.ResetBindings();
            }
            catch (ArgumentOutOfRangeException)
            {
                view.showMessage("Seleção incorreta!");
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

        private void recuperaMovimento()
        {
            try
            {
                view.showWaitCursor();
                movimento = PecuariaService.ConsultaMovimentosDeAnimal(Facilities.classes.Login.SessionId, idAnimal);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
                // On failure an empty DTO replaces the result so the header properties still have
                // an object to read; any error while building the rows is reported by
                // carregaMovimento's own catch.
                movimento = new MovimentosDeAnimalDTO();
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        private void carregaMovimento()
        {
            try
            {
                view.showWaitCursor();
                Itens.ClearAll();
                // Events are suspended during the bulk add, then one ResetBindings refreshes the
                // grid.
                Itens.RaiseListChangedEvents = false;
                foreach (var item in movimento.Itens)
                    Itens.AddItem(new Item(item));
                Itens.RaiseListChangedEvents = true;
                Itens.ResetBindings();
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

        public class Item : VmBase
        {
            private readonly MovimentosDeAnimalDTO.Item item;

            /// <summary>
            /// Resolved again from IdTipoDeMovimento on every access; all the column properties
            /// below depend on it.
            /// </summary>
            private TipoDeMovimentoDeRebanhoVO tipoDeMovimento =>
                TipoDeMovimentoDeRebanhoVO.Tipo(item.IdTipoDeMovimento);

            public int IdMovimento => item.IdMovimento;
            public DateTime Data => item.Data;
            public string NomeDoLocal => item.NomeDoLocal;

            public string Historico
            {
                get
                {
                    // With a document number the text reads "Name - 45 notes"; without one it
                    // reads "Name notes".
                    if (!string.IsNullOrEmpty(item.NumeroDocumento))
                        return $"{tipoDeMovimento.Nome} - {item.NumeroDocumento} {item.Observacoes}";
                    return $"{tipoDeMovimento.Nome} {item.Observacoes}";
                }
            }

            /// <summary>
            /// Entrada and Pesagem natures fill the input columns; for example, a weighing of 450
            /// shows 450 here and null under PesoSaida. Any other nature leaves both input columns
            /// null.
            /// </summary>
            public decimal? PesoEntrada =>
                tipoDeMovimento.Natureza == "Entrada" || tipoDeMovimento.Natureza == "Pesagem"
                    ? item.Peso
                    : (decimal?)null;

            public decimal? ValorEntrada =>
                tipoDeMovimento.Natureza == "Entrada" || tipoDeMovimento.Natureza == "Pesagem"
                    ? item.Valor
                    : (decimal?)null;

            /// <summary>
            /// Only the "Saída" nature fills the output columns; any other nature leaves them null.
            /// </summary>
            public decimal? PesoSaida => tipoDeMovimento.Natureza == "Saída" ? item.Peso : (decimal?)null;
            public decimal? ValorSaida => tipoDeMovimento.Natureza == "Saída" ? item.Valor : (decimal?)null;

            /// <summary>
            /// These flags come straight from the DTO and do not depend on the Natureza checks
            /// above.
            /// </summary>
            public bool IsEntrada => item.IsEntrada;
            public bool IsSaida => item.IsSaida;
            public bool IsPesagem => item.IsPesagem;

            public Item(MovimentosDeAnimalDTO.Item item)
            {
                this.item = item;
            }
        }
    }
}
