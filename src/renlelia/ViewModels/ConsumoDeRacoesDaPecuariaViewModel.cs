/*
 * Edits one feed-consumption record for a livestock location, keeping the DTO passed in as the
 * single state that every property reads and writes. Changing the location or reference date
 * reloads animal counts from the service. It then recomputes each feed line's totals from those
 * counts. A location change also reloads that location's lots over REST. Each ItemVM wraps one DTO
 * item: typing per-head amounts recomputes its totals, while typing a total spreads it evenly over
 * the categories that have animals. A SumarioVM kept as the last row sums every item, and Salva
 * validates, posts the record, copies back the returned identity and closes the view.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Text;
using DataTransfer.DTO;
using Facilities.classes;
using GRBase.viewModel;
using RenleLia.Interfaces;
using Infra;
using Infra.Type;
using Infra.TypeExtension;
using WebserviceClients.Rest;
using WebserviceClients.Services;
using Facilities.Caches;

namespace RenleLia.ViewModels
{
    public class ConsumoDeRacoesDaPecuariaViewModel : VmBase
    {
        /// <summary>
        /// Used for the wait and default cursor, error messages and closing the form after a save.
        /// </summary>
        private readonly IConsumoDeRacoesDaPecuariaView view;
        /// <summary>
        /// Edited in place; the nested ItemVM instances read its animal counts, and SumarioVM sums
        /// its Itens.
        /// </summary>
        private readonly ConsumoDeRacoesDaPecuariaDTO consumo;

        public bool IsModoConsulta { get; }

        /// <summary>
        /// Rebuilt from the cache on every read, so each get returns a new list of active locations
        /// sorted by name.
        /// </summary>
        public List<LocalDePecuariaDTO> LocaisDePecuaria
        {
            get
            {
                return CacheLocal.LocaisDePecuaria
                                 .Where(c => c.Ativo)
                                 .OrderBy(c => c.Nome)
                                 .ToList();
            }
        }

        public int IdLocalDePecuaria
        {
            get { return consumo.IdLocalDePecuaria; }

            set
            {
                // Skips the reload, recompute and notify when the binding writes back the same
                // value.
                if (IdLocalDePecuaria == value)
                    return;

                consumo.IdLocalDePecuaria = value;
                // A lot chosen for the previous location no longer applies, so the lot and its
                // number are cleared.
                consumo.IdLote = null;
                consumo.NumeroDoLote = null;

                var local = CacheLocal.LocaisDePecuaria
                                      .FirstOrDefault(l => l.Id == consumo.IdLocalDePecuaria);
                // An id not found in the cache, such as 0, leaves the name empty rather than null.
                consumo.NomeDoLocalDePecuaria = local == null ? string.Empty : local.Nome;

                // Counts must be refreshed before totals are recomputed, because every category
                // total multiplies by a count; lots are then reloaded for the new location.
                recuperaContagemDeAnimais();
                calculaConsumoTotal();
                carregaLotes();

                notify();
            }
        }

        public ExtendedBindingList<LoteDeAnimaisDTO> Lotes { get; } = new ExtendedBindingList<LoteDeAnimaisDTO>();

        public int? IdLote
        {
            get { return consumo.IdLote; }

            set
            {
                if (IdLote == value)
                    return;

                consumo.IdLote = value;

                // The number is looked up in the currently loaded Lotes, so an id not in that list
                // leaves NumeroDoLote null.
                var lote = Lotes.FirstOrDefault(l => l.Id == consumo.IdLote);
                consumo.NumeroDoLote = lote?.Numero;

                notify();
            }
        }

        public string DataDeReferencia
        {
            // Shown as dd/MM/yyyy, with DateTime.MinValue shown as an empty string; the setter
            // compares against this formatted text.
            get { return consumo.DataDeReferencia == DateTime.MinValue ? string.Empty : consumo.DataDeReferencia.ToString("dd/MM/yyyy"); }

            set
            {
                if (string.Equals(DataDeReferencia, value))
                    return;

                consumo.DataDeReferencia = value.FormatAndParse();

                // Only counts and totals depend on the date; lots depend on the location alone and
                // are not reloaded here.
                recuperaContagemDeAnimais();
                calculaConsumoTotal();

                notify();
            }
        }

        /// <summary>
        /// Read-only for the view; these are only changed by recuperaContagemDeAnimais, which
        /// raises their notifications itself.
        /// </summary>
        public decimal NumeroDeBezerros { get { return consumo.NumeroDeBezerros; } }
        public decimal NumeroDeBezerras { get { return consumo.NumeroDeBezerras; } }
        public decimal NumeroDeNovilhos { get { return consumo.NumeroDeNovilhos; } }
        public decimal NumeroDeNovilhas { get { return consumo.NumeroDeNovilhas; } }
        public decimal NumeroDeBois { get { return consumo.NumeroDeBois; } }
        public decimal NumeroDeVacas { get { return consumo.NumeroDeVacas; } }
        public decimal NumeroDeTouros { get { return consumo.NumeroDeTouros; } }

        public ExtendedBindingList<ItemVM> Itens { get; } = new ExtendedBindingList<ItemVM>();

        /// <summary>
        /// Relies on carregaItens adding the summary row after all items; nothing else in this
        /// class adds to Itens.
        /// </summary>
        public SumarioVM Sumario { get { return (SumarioVM)Itens.Last(); } }

        /// <summary>
        /// Items are wrapped before lots are loaded; counts are not fetched here, so they start as
        /// the DTO holds them.
        /// </summary>
        public ConsumoDeRacoesDaPecuariaViewModel(IConsumoDeRacoesDaPecuariaView view, ConsumoDeRacoesDaPecuariaDTO consumo, bool isModoConsulta)
        {
            this.view = view;
            this.consumo = consumo;
            IsModoConsulta = isModoConsulta;

            carregaItens();
            carregaLotes();
        }

        public void Salva()
        {
            try
            {
                // Validation throws before the wait cursor is shown; the catch shows its message
                // and the form stays open.
                valida();

                view.showWaitCursor();

                var identificadorDeRetorno = RestClient.Post<IdentificadorDTO>("PecuariaAPI/SalvaConsumoDeRacoes", consumo);

                // The DTO is updated with the server's id and timestamp before the view is closed
                // with a true result.
                consumo.Id = identificadorDeRetorno.Id;
                consumo.TimeStamp = identificadorDeRetorno.TimeStamp;

                view.Fecha(true);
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

        /// <summary>
        /// Each ItemVM wraps the DTO's own item object, so edits go straight into consumo.Itens;
        /// the summary row is appended last.
        /// </summary>
        private void carregaItens()
        {
            Itens.ClearAll();

            foreach (var item in consumo.Itens)
                Itens.AddItem(new ItemVM(this, item));

            Itens.AddItem(new SumarioVM(consumo));
        }

        private void recuperaContagemDeAnimais()
        {
            try
            {
                view.showWaitCursor();

                // The earliest value SQL Server datetime accepts; a reference date at or before it
                // is treated as unset.
                var dataMinima = SqlDateTime.MinValue.Value;

                // With no usable date or location, a freshly constructed count DTO is used instead
                // of calling the service.
                ContagemDeAnimaisDaPecuariaDTO contagem = consumo.DataDeReferencia <= dataMinima || consumo.IdLocalDePecuaria == 0 ?
                        new ContagemDeAnimaisDaPecuariaDTO() : PecuariaService.ConsultaContagemDeAnimais(Login.SessionId, consumo.DataDeReferencia, consumo.IdLocalDePecuaria);

                consumo.NumeroDeBezerros = contagem.NumeroDeBezerros;
                consumo.NumeroDeBezerras = contagem.NumeroDeBezerras;
                consumo.NumeroDeNovilhos = contagem.NumeroDeNovilhos;
                consumo.NumeroDeNovilhas = contagem.NumeroDeNovilhas;
                consumo.NumeroDeBois = contagem.NumeroDeBois;
                consumo.NumeroDeVacas = contagem.NumeroDeVacas;
                consumo.NumeroDeTouros = contagem.NumeroDeTouros;

                // Each count is announced separately because the count properties have no setters
                // to raise their own notifications.
                notify(nameof(NumeroDeBezerros));
                notify(nameof(NumeroDeBezerras));
                notify(nameof(NumeroDeNovilhos));
                notify(nameof(NumeroDeNovilhas));
                notify(nameof(NumeroDeBois));
                notify(nameof(NumeroDeVacas));
                notify(nameof(NumeroDeTouros));
            }
            catch (Exception e)
            {
                // A failed query is shown but not rethrown, so the old counts stay and the caller
                // still goes on to recompute totals.
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Collects every failed rule before throwing, so one message lists them all; for example,
        /// no date and no location give two lines joined by newlines.
        /// </summary>
        private void valida()
        {
            var errors = new StringBuilder();

            if (consumo.DataDeReferencia == DateTime.MinValue)
                errors.AppendLine("Data de referência não informada!");

            if (consumo.DataDeReferencia > DateTime.Today)
                errors.AppendLine("A data de referência está no futuro!");

            if (consumo.IdLocalDePecuaria == 0)
                errors.AppendLine("Local de pecuária não informado!");

            if (consumo.Itens == null || !consumo.Itens.Any())
                errors.AppendLine("Nenhuma ração informada!");

            else if (consumo.Itens.Sum(c => c.ConsumoTotal) == 0)
                errors.AppendLine("Nenhum consumo informado!");

            if (errors.Length > 0)
                throw new Exception(errors.ToString());
        }

        /// <summary>
        /// Recomputes every feed line from the current counts, then refreshes the summary once
        /// after all lines are done.
        /// </summary>
        private void calculaConsumoTotal()
        {
            foreach (var item in Itens)
            {
                // The summary was built with the parameterless base constructor, so its item and
                // view model are null and CalculaConsumoTotal would fail on it.
                if (item is SumarioVM)
                    continue;

                item.CalculaConsumoTotal();
                item.NotifyAll();
            }

            Sumario.NotifyAll();
        }

        /// <summary>
        /// List change events are suspended while clearing and refilling, so bound controls get a
        /// single ResetBindings instead of one event per lot.
        /// </summary>
        private void carregaLotes()
        {
            try
            {
                Lotes.RaiseListChangedEvents = false;
                Lotes.ClearAll();

                view.showWaitCursor();

                // The lots of the current location are requested and ordered by number.
                var lotes = RestClient.Get<List<LoteDeAnimaisDTO>>("PecuariaAPI/Lotes/LotesDoLocal", IdLocalDePecuaria)
                                      .OrderBy(l => l.Numero);

                Lotes.Replace(lotes.ToList());

                Lotes.RaiseListChangedEvents = true;
                Lotes.ResetBindings();
            }
            catch (Exception e)
            {
                // On failure the message is shown, events are re-enabled and the list is left
                // empty.
                view.showMessage(e);
                Lotes.RaiseListChangedEvents = true;
                Lotes.Replace(new List<LoteDeAnimaisDTO>());
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Wraps one DTO item; setters write into that item and trigger the recompute so the row
        /// and the summary stay current.
        /// </summary>
        public class ItemVM : VmBase
        {
            private readonly ConsumoDeRacoesDaPecuariaDTO.Item item;
            private readonly ConsumoDeRacoesDaPecuariaViewModel viewModel;

            public ItemVM() { }

            public ItemVM(ConsumoDeRacoesDaPecuariaViewModel viewModel, ConsumoDeRacoesDaPecuariaDTO.Item item)
            {
                this.viewModel = viewModel;
                this.item = item;
            }

            public virtual string NomeDoLocalDeArmazenagem { get { return item.NomeDoLocalDeArmazenagem; } }
            public virtual string NomeDoItemDeEstoque { get { return item.NomeDoItemDeEstoque; } }

            /// <summary>
            /// Setting a per-head amount recomputes this item's category totals and overall total
            /// through atualiza.
            /// </summary>
            public virtual decimal ConsumoPorBezerro { get { return item.ConsumoPorBezerro; } set { item.ConsumoPorBezerro = value; atualiza(); } }
            public virtual decimal ConsumoPorBezerra { get { return item.ConsumoPorBezerra; } set { item.ConsumoPorBezerra = value; atualiza(); } }
            public virtual decimal ConsumoPorNovilho { get { return item.ConsumoPorNovilho; } set { item.ConsumoPorNovilho = value; atualiza(); } }
            public virtual decimal ConsumoPorNovilha { get { return item.ConsumoPorNovilha; } set { item.ConsumoPorNovilha = value; atualiza(); } }
            public virtual decimal ConsumoPorBoi { get { return item.ConsumoPorBoi; } set { item.ConsumoPorBoi = value; atualiza(); } }
            public virtual decimal ConsumoPorVaca { get { return item.ConsumoPorVaca; } set { item.ConsumoPorVaca = value; atualiza(); } }
            public virtual decimal ConsumoPorTouro { get { return item.ConsumoPorTouro; } set { item.ConsumoPorTouro = value; atualiza(); } }

            /// <summary>
            /// Setting the total works the other way: rateiaConsumo derives per-head amounts from
            /// it, then this row and the summary are refreshed.
            /// </summary>
            public virtual int ConsumoTotal { get { return item.ConsumoTotal; } set { item.ConsumoTotal = value; rateiaConsumo(); NotifyAll(); viewModel.Sumario.NotifyAll(); } }

            /// <summary>
            /// Each category total is count times per-head amount, rounded to an integer, and
            /// ConsumoTotal is their sum. For example, 12 calves at 2.5 give 30 and 3 cows at 4.25
            /// give 12.75, rounded to 13, total 43. Math.Round rounds midpoints to even, so 5 × 0.5
            /// = 2.5 becomes 2.
            /// </summary>
            public void CalculaConsumoTotal()
            {
                item.ConsumoTotalBezerros = (int)Math.Round(viewModel.consumo.NumeroDeBezerros * item.ConsumoPorBezerro, 0);
                item.ConsumoTotalBezerras = (int)Math.Round(viewModel.consumo.NumeroDeBezerras * item.ConsumoPorBezerra, 0);
                item.ConsumoTotalNovilhos = (int)Math.Round(viewModel.consumo.NumeroDeNovilhos * item.ConsumoPorNovilho, 0);
                item.ConsumoTotalNovilhas = (int)Math.Round(viewModel.consumo.NumeroDeNovilhas * item.ConsumoPorNovilha, 0);
                item.ConsumoTotalBois = (int)Math.Round(viewModel.consumo.NumeroDeBois * item.ConsumoPorBoi, 0);
                item.ConsumoTotalVacas = (int)Math.Round(viewModel.consumo.NumeroDeVacas * item.ConsumoPorVaca, 0);
                item.ConsumoTotalTouros = (int)Math.Round(viewModel.consumo.NumeroDeTouros * item.ConsumoPorTouro, 0);

                item.ConsumoTotal = item.ConsumoTotalBezerros +
                                    item.ConsumoTotalBezerras +
                                    item.ConsumoTotalNovilhos +
                                    item.ConsumoTotalNovilhas +
                                    item.ConsumoTotalBois +
                                    item.ConsumoTotalVacas +
                                    item.ConsumoTotalTouros;
            }

            /// <summary>O consumo digitado refaz os totais da ração e do sumário.</summary>
            private void atualiza()
            {
                CalculaConsumoTotal();
                NotifyAll();
                viewModel.Sumario.NotifyAll();
            }

            /// <summary>
            /// Spreads the typed total as one average per head over every category with animals;
            /// empty categories get 0. The category totals are rounded separately and ConsumoTotal
            /// keeps the typed value, so total 10 over three categories of one head each gives
            /// 3.333… per head, three totals of 3, and ConsumoTotal still 10.
            /// </summary>
            private void rateiaConsumo()
            {
                var viewModelConsumo = viewModel.consumo;
                var numeroDeCabecas = viewModelConsumo.NumeroDeBezerros +
                                      viewModelConsumo.NumeroDeBezerras +
                                      viewModelConsumo.NumeroDeNovilhos +
                                      viewModelConsumo.NumeroDeNovilhas +
                                      viewModelConsumo.NumeroDeBois +
                                      viewModelConsumo.NumeroDeVacas +
                                      viewModelConsumo.NumeroDeTouros;

                // With no animals there is nothing to divide by, so per-head and category values
                // are left as they were.
                if (numeroDeCabecas == 0)
                    return;

                var consumoMedio = (decimal)item.ConsumoTotal / (decimal)numeroDeCabecas;

                item.ConsumoPorBezerro = viewModelConsumo.NumeroDeBezerros == 0 ? decimal.Zero : consumoMedio;
                item.ConsumoPorBezerra = viewModelConsumo.NumeroDeBezerras == 0 ? decimal.Zero : consumoMedio;
                item.ConsumoPorNovilho = viewModelConsumo.NumeroDeNovilhos == 0 ? decimal.Zero : consumoMedio;
                item.ConsumoPorNovilha = viewModelConsumo.NumeroDeNovilhas == 0 ? decimal.Zero : consumoMedio;
                item.ConsumoPorBoi = viewModelConsumo.NumeroDeBois == 0 ? decimal.Zero : consumoMedio;
                item.ConsumoPorVaca = viewModelConsumo.NumeroDeVacas == 0 ? decimal.Zero : consumoMedio;
                item.ConsumoPorTouro = viewModelConsumo.NumeroDeTouros == 0 ? decimal.Zero : consumoMedio;

                item.ConsumoTotalBezerros = (int)Math.Round(viewModelConsumo.NumeroDeBezerros * consumoMedio, 0);
                item.ConsumoTotalBezerras = (int)Math.Round(viewModelConsumo.NumeroDeBezerras * consumoMedio, 0);
                item.ConsumoTotalNovilhos = (int)Math.Round(viewModelConsumo.NumeroDeNovilhos * consumoMedio, 0);
                item.ConsumoTotalNovilhas = (int)Math.Round(viewModelConsumo.NumeroDeNovilhas * consumoMedio, 0);
                item.ConsumoTotalBois = (int)Math.Round(viewModelConsumo.NumeroDeBois * consumoMedio, 0);
                item.ConsumoTotalVacas = (int)Math.Round(viewModelConsumo.NumeroDeVacas * consumoMedio, 0);
                item.ConsumoTotalTouros = (int)Math.Round(viewModelConsumo.NumeroDeTouros * consumoMedio, 0);
            }
        }

        /// <summary>
        /// Totals row built without a wrapped item; every shown value is overridden to aggregate
        /// the parent DTO's items instead.
        /// </summary>
        public class SumarioVM : ItemVM
        {
            /// <summary>
            /// The same DTO instance the parent view model edits, so the sums always reflect the
            /// current items.
            /// </summary>
            private readonly ConsumoDeRacoesDaPecuariaDTO consumo;

            public SumarioVM(ConsumoDeRacoesDaPecuariaDTO consumo)
            {
                this.consumo = consumo;
            }

            /// <summary>
            /// Fixed label for the totals row, with no stock item name.
            /// </summary>
            public override string NomeDoLocalDeArmazenagem { get { return "TOTAL"; } }
            public override string NomeDoItemDeEstoque { get { return null; } }

            /// <summary>
            /// Per-head columns are plain sums of each item's per-head amount, not averages
            /// weighted by head count.
            /// </summary>
            public override decimal ConsumoPorBezerro { get { return consumo.Itens.Sum(i => i.ConsumoPorBezerro); } }
            public override decimal ConsumoPorBezerra { get { return consumo.Itens.Sum(i => i.ConsumoPorBezerra); } }
            public override decimal ConsumoPorNovilho { get { return consumo.Itens.Sum(i => i.ConsumoPorNovilho); } }
            public override decimal ConsumoPorNovilha { get { return consumo.Itens.Sum(i => i.ConsumoPorNovilha); } }
            public override decimal ConsumoPorBoi { get { return consumo.Itens.Sum(i => i.ConsumoPorBoi); } }
            public override decimal ConsumoPorVaca { get { return consumo.Itens.Sum(i => i.ConsumoPorVaca); } }
            public override decimal ConsumoPorTouro { get { return consumo.Itens.Sum(i => i.ConsumoPorTouro); } }

            /// <summary>
            /// Sum of every item's ConsumoTotal, the same figure valida checks is not zero.
            /// </summary>
            public override int ConsumoTotal { get { return consumo.Itens.Sum(i => i.ConsumoTotal); } }
        }
    }
}
