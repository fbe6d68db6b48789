/*
 * Fetches the cost entries of one animal by id from the REST API and exposes them as bindable
 * rows, followed by a final summary row holding the total. The constructor and Atualiza both run
 * recuperaCustos and then carregaCustos, in that order. If the fetch fails, custos is replaced by
 * an empty DTO, and the header properties and filter descriptions read whatever custos currently
 * holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using GRBase.generico;
using GRBase.viewModel;
using Infra.Type;
using WebserviceClients.Rest;

namespace RenleLia.ViewModels
{
    public class CustosDeAnimalViewModel : VmBase
    {
        private readonly IView view;
        private readonly int idAnimal;
        /// <summary>
        /// Replaced on every reload. The summary row reads this field at access time, so its total
        /// always follows the latest fetch.
        /// </summary>
        private CustosDeAnimalDTO custos;

        public ExtendedBindingList<Item> Itens { get; } = new ExtendedBindingList<Item>();

        public string CodigoDoAnimal => custos.CodigoDoAnimal;

        public string CategoriaDoAnimal => custos.CategoriaDoAnimal;

        public string RacaDoAnimal => custos.RacaDoAnimal;

        /// <summary>
        /// Only the origin falls back to an empty string when null. The other header values are
        /// passed through as they are.
        /// </summary>
        public string ProcedenciaDoAnimal => custos.ProcedenciaDoAnimal ?? string.Empty;

        /// <summary>
        /// A new dictionary is built on each read, keyed by the printed labels, so it always
        /// reflects the current custos.
        /// </summary>
        public Dictionary<string, string> DescricoesDosFiltros => new Dictionary<string, string>
        {
            ["Código: "] = CodigoDoAnimal,
            ["Categoria: "] = CategoriaDoAnimal,
            ["Raça: "] = RacaDoAnimal,
            ["Procedência: "] = ProcedenciaDoAnimal
        };

        public CustosDeAnimalViewModel(IView view, int idAnimal)
        {
            this.view = view;
            this.idAnimal = idAnimal;
            recuperaCustos();
            carregaCustos();
        }

        public void Atualiza()
        {
            try
            {
                recuperaCustos();
                carregaCustos();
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

        private void recuperaCustos()
        {
            try
            {
                view.showWaitCursor();
                custos = RestClient.Get<CustosDeAnimalDTO>("PecuariaAPI/CustosDeAnimal/Consulta", idAnimal);
            }
            catch (Exception e)
            {
                view.showMessage(e);
                custos = new CustosDeAnimalDTO();
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        private void carregaCustos()
        {
            try
            {
                view.showWaitCursor();
                Itens.ClearAll();
                // List-changed events are suspended during the bulk add, and the single
                // ResetBindings afterwards refreshes bound controls once.
                Itens.RaiseListChangedEvents = false;
                foreach (CustosDeAnimalDTO.Item item in custos.Itens)
                {
                    Itens.AddItem(new Item(item));
                }

                // The summary row is appended on every load, even when there are no cost entries.
                Itens.AddItem(new Sumario(this));
                Itens.RaiseListChangedEvents = true;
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

        public class Item : VmBase
        {
            private readonly CustosDeAnimalDTO.Item item;

            public virtual DateTime? Data => item.Data;

            public virtual string NomeDoLocal => item.NomeDoLocal;

            public virtual string Historico => item.Historico;

            public virtual decimal? Valor => item.Valor;

            /// <summary>
            /// Leaves item null. This is used by Sumario, which overrides every property and so
            /// never reads it.
            /// </summary>
            public Item()
            {
            }

            public Item(CustosDeAnimalDTO.Item item)
            {
                this.item = item;
            }
        }

        public class Sumario : Item
        {
            private readonly CustosDeAnimalViewModel owner;

            public override DateTime? Data => null;

            public override string NomeDoLocal => null;

            public override string Historico => null;

            /// <summary>
            /// Sum over decimal? skips nulls, and an empty list gives 0. Example: 10.50, null and
            /// 4.50 total 15.00.
            /// </summary>
            public override decimal? Valor => owner.custos.Itens.Sum(i => i.Valor);

            public Sumario(CustosDeAnimalViewModel owner)
            {
                this.owner = owner;
            }
        }
    }
}
