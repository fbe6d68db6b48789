/*
 * Loads a per-animal livestock performance report for a date period from the REST endpoint and
 * exposes it as a bindable list with one extra summary row appended at the end. The lazily built
 * period filter is seeded from the user's saved preferences and snapshotted so that edits can be
 * applied or rolled back. carregaRelatorio is the single loading path, used by the constructor,
 * AtualizaView and AplicaFiltro. It hands the raw rows to the FilterManager and then refills Itens
 * with the filtered rows, so column filters chosen through Filtra survive reloads. Every load and
 * every filter change appends a new SumarioVM, whose averages are computed on each read from the
 * list that contains it.
 */
using DataTransfer.DTO;
using Domain.selectable;
using Domain.service;
using Facilities.classes;
using static Facilities.Caches.Cache;
using GRBase.viewModel;
using RenleLia.Interfaces;
using Infra.Type;
using Infra.TypeExtension;
using System;
using System.Linq;
using System.Text;
using WebserviceClients.Rest;

namespace RenleLia.ViewModels
{
    /// <summary>
    /// View model for the per-animal performance screen. All user feedback, cursors and navigation
    /// go through the injected IDesempenhoPorAnimalView.
    /// </summary>
    public class DesempenhoPorAnimalViewModel : VmBase
    {
        /// <summary>
        /// Labels for the two optional animal codes come from the system parameter cache and are
        /// re-read on every access.
        /// </summary>
        public string RotuloCodigo2 => ParametroDeSistemaCache.ValorDeParametro("PECUARIA_ROTULO_ID2");
        public string RotuloCodigo3 => ParametroDeSistemaCache.ValorDeParametro("PECUARIA_ROTULO_ID3");

        /// <summary>
        /// A code column counts as visible only when its label parameter is non-blank, so a blank
        /// or whitespace label hides it.
        /// </summary>
        public bool IsCodigo2Visivel => !string.IsNullOrWhiteSpace(RotuloCodigo2);
        public bool IsCodigo3Visivel => !string.IsNullOrWhiteSpace(RotuloCodigo3);

        private readonly IDesempenhoPorAnimalView view;
        private readonly FilterManager<ItemVM> filterManager = new FilterManager<ItemVM>();
        private BasicPeriodoDTO filtro;
        /// <summary>
        /// Snapshot of the period as last applied. CancelaFiltro restores it and AplicaFiltro
        /// replaces it.
        /// </summary>
        private BasicPeriodoDTO cloneDoFiltro;
        private string textoParaBusca;
        /// <summary>
        /// Rows bound to the grid: the filtered animal items followed by a SumarioVM as the final
        /// element.
        /// </summary>
        public ExtendedBindingList<ItemVM> Itens { get; } = new ExtendedBindingList<ItemVM>();
        bool isBotoesDoFiltroVisiveis;

        /// <summary>
        /// Created on first read with the saved preference dates, or with one month ago through
        /// today when no preference exists. The same read also takes the first snapshot into
        /// cloneDoFiltro. Normally the constructor's report load makes this first read, so the
        /// snapshot is ready before CancelaFiltro can run.
        /// </summary>
        private BasicPeriodoDTO Filtro
        {
            get
            {
                if (filtro != null)
                {
                    return filtro;
                }

                filtro = new BasicPeriodoDTO
                {
                    DataInicial = Login.GetPreferenciaAsDateTime("DesempenhoPorAnimalDataInicial", DateTime.Today.AddMonths(-1)),
                    DataFinal = Login.GetPreferenciaAsDateTime("DesempenhoPorAnimalDataFinal", DateTime.Today)
                };

                cloneDoFiltro = filtro.Clone();
                return filtro;
            }
        }

        /// <summary>
        /// Shows DateTime.MinValue as an empty string and any other date as dd/MM/yyyy. Writing
        /// text identical to what is displayed changes nothing and leaves the apply/cancel buttons
        /// hidden.
        /// </summary>
        public string DataInicial
        {
            get { return Filtro.DataInicial == DateTime.MinValue ? string.Empty : Filtro.DataInicial.ToString("dd/MM/yyyy"); }
            set
            {
                if (string.Equals(DataInicial, value, StringComparison.Ordinal))
                {
                    return;
                }

                Filtro.DataInicial = value.FormatAndParse();
                // Any real edit marks the period as pending, which reveals the apply/cancel
                // buttons until AplicaFiltro or CancelaFiltro hides them.
                IsBotoesDoFiltroVisiveis = true;
                this.notify(nameof(DataInicial));
            }
        }

        /// <summary>
        /// Same rules as DataInicial, applied to the end of the period.
        /// </summary>
        public string DataFinal
        {
            get { return Filtro.DataFinal == DateTime.MinValue ? string.Empty : Filtro.DataFinal.ToString("dd/MM/yyyy"); }
            set
            {
                if (string.Equals(DataFinal, value, StringComparison.Ordinal))
                {
                    return;
                }

                Filtro.DataFinal = value.FormatAndParse();
                IsBotoesDoFiltroVisiveis = true;
                this.notify(nameof(DataFinal));
            }
        }

        /// <summary>
        /// Setting a new text searches the current rows right away, under a wait cursor. A failure
        /// is shown to the user and the text stays stored.
        /// </summary>
        public string TextoParaBusca
        {
            get => textoParaBusca;
            set
            {
                if (string.Equals(textoParaBusca, value, StringComparison.Ordinal))
                {
                    return;
                }

                try
                {
                    view.showWaitCursor();
                    textoParaBusca = value;
                    this.notify(nameof(TextoParaBusca));
                    Itens.Search(TextoParaBusca, 1);
                    view.showDefaultCursor();
                }
                catch (Exception e)
                {
                    view.showMessage(e);
                    view.showDefaultCursor();
                }
            }
        }

        /// <summary>
        /// Only the view model sets this flag: date edits turn it on, and applying or cancelling
        /// turns it off.
        /// </summary>
        public bool IsBotoesDoFiltroVisiveis
        {
            get => isBotoesDoFiltroVisiveis;
            private set
            {
                if (isBotoesDoFiltroVisiveis == value) { return; }
                isBotoesDoFiltroVisiveis = value;
                this.notify(nameof(IsBotoesDoFiltroVisiveis));
            }
        }

        /// <summary>
        /// Loads the report at once, so the grid is filled as soon as the view model exists.
        /// </summary>
        public DesempenhoPorAnimalViewModel(IDesempenhoPorAnimalView view)
        {
            this.view = view;
            carregaRelatorio();
        }

        public void Ordena(string nomeDaPropriedade)
        {
            try
            {
                view.showWaitCursor();
                Itens.Sort(nomeDaPropriedade, 1);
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
        /// Lets the user pick the auto-filter options for one column and then reapplies all active
        /// filters.
        /// </summary>
        public void Filtra(string nomeDaPropriedade)
        {
            try
            {
                SelectableList grupos = filterManager.GetOptions(nomeDaPropriedade);
                // The view edits a copy of the options. If the user cancels, the manager's own
                // options stay untouched.
                SelectableList gruposApenasLeitura = CloneObject<SelectableList>.Clone(grupos);

                if (!view.SelecionaOpcoesDeAutoFiltro(gruposApenasLeitura))
                {
                    return;
                }

                // Only after confirmation are the edited options copied back into the list the
                // manager holds.
                CloneObject<SelectableList>.Clone(gruposApenasLeitura, ref grupos);

                view.showWaitCursor();
                filterManager.ApplyFilters();
                // Replacing the rows drops the previous summary row, so a new one is appended
                // right after.
                Itens.Replace(filterManager.FilteredData.ToList());
                Itens.AddItem(new SumarioVM(Itens));
                // Clearing the search text goes through the property setter, which re-runs the
                // search with empty text whenever the previous text was not already empty.
                TextoParaBusca = string.Empty;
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
        /// Yields false instead of null when no FilterManager is present.
        /// </summary>
        public bool FiltroAtivado(string nomeDaPropriedade) => filterManager?.IsFiltered(nomeDaPropriedade) == true;

        public void AtualizaView()
        {
            carregaRelatorio();
        }

        /// <summary>
        /// Validates the edited period and saves both dates as user preferences before reloading.
        /// If validation throws, nothing is saved, the buttons stay visible and the message is
        /// shown.
        /// </summary>
        public void AplicaFiltro()
        {
            try
            {
                validaPeriodo();

                IsBotoesDoFiltroVisiveis = false;
                // The new snapshot becomes the state that a later CancelaFiltro returns to.
                cloneDoFiltro = Filtro.Clone();
                Login.SetPreferencia("DesempenhoPorAnimalDataInicial", Filtro.DataInicial);
                Login.SetPreferencia("DesempenhoPorAnimalDataFinal", Filtro.DataFinal);
                carregaRelatorio();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        /// <summary>
        /// Copies the last applied period back over the edited one and notifies both date
        /// properties so the view shows the restored values.
        /// </summary>
        public void CancelaFiltro()
        {
            IsBotoesDoFiltroVisiveis = false;
            BasicPeriodoDTO.Copy(cloneDoFiltro, Filtro);
            notify(nameof(DataInicial));
            notify(nameof(DataFinal));
        }

        /// <summary>
        /// Opens the movements of the animal on the given row. Out-of-range indices return without
        /// action, and an ArgumentOutOfRangeException raised while reading the row is ignored
        /// silently.
        /// </summary>
        public void ConsultaMovimentoDeAnimal(int indice)
        {
            try
            {
                if (indice < 0 || indice >= Itens.LastIndex)
                {
                    return;
                }

                int animalID = Itens[indice].IdAnimal;
                view.ApresentaMovimentoDeAnimal(animalID);
            }
            catch (ArgumentOutOfRangeException)
            {
                // Nada a ser feito: é algo não planejado acontecer.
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
        /// Opens the costs of the animal on the given row, with the same index handling as
        /// ConsultaMovimentoDeAnimal.
        /// </summary>
        public void ConsultaCustosDeAnimal(int indice)
        {
            try
            {
                if (indice < 0 || indice >= Itens.LastIndex)
                {
                    return;
                }

                int animalID = Itens[indice].IdAnimal;
                view.ApresentaCustosDeAnimal(animalID);
            }
            catch (ArgumentOutOfRangeException)
            {
                // Nada a ser feito: é algo não planejado acontecer.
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
        /// Treats DateTime.MinValue as a missing date and collects both messages, so one exception
        /// can report both missing dates at once.
        /// </summary>
        private void validaPeriodo()
        {
            StringBuilder erros = new StringBuilder();
            if (Filtro.DataInicial == DateTime.MinValue)
            {
                erros.AppendLine("Data inicial não informada!");
            }

            if (Filtro.DataFinal == DateTime.MinValue)
            {
                erros.AppendLine("Data final não informada!");
            }

            if (erros.Length > 0)
            {
                throw new Exception(erros.ToString());
            }
        }

        /// <summary>
        /// Rebuilds Itens from the server for the current period, then reapplies the column
        /// filters, the search text and the summary row, in that order.
        /// </summary>
        private void carregaRelatorio()
        {
            try
            {
                Itens.ClearAll();
                // Change events stay off while rows are added one by one, and a single
                // ResetBindings at the end refreshes the grid.
                Itens.RaiseListChangedEvents = false;

                view.showWaitCursor();

                DesempenhoPorAnimalDTO desempenhoDesdeServidor = RestClient.Post<DesempenhoPorAnimalDTO>(
                    "PecuariaAPI/DesempenhoPorAnimal/Lista",
                    new BasicPeriodoDTO(Filtro.DataInicial, Filtro.DataFinal));

                foreach (DesempenhoPorAnimalDTO.Item item in desempenhoDesdeServidor.Itens)
                {
                    Itens.Add(new ItemVM(item));
                }

                // The FilterManager keeps the unfiltered rows as its source. Itens is then
                // refilled with only the rows that pass the column filters still active.
                filterManager.ReplaceOriginalData(Itens.ToList());
                Itens.Replace(filterManager.FilteredData.ToList());

                // Restores a search typed before the reload so the visible rows still match it.
                if (!string.IsNullOrEmpty(TextoParaBusca))
                {
                    Itens.Search(TextoParaBusca);
                }

                // The summary goes last so that it sits after every animal row.
                Itens.AddItem(new SumarioVM(Itens));

                Itens.RaiseListChangedEvents = true;
                Itens.ResetBindings();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
                // Change events are switched back on after a failure, so the list keeps notifying
                // the view on later updates.
                Itens.RaiseListChangedEvents = true;
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        #region ViewModels 

        /// <summary>
        /// One report row, passing the DTO values through as virtual properties that SumarioVM
        /// overrides.
        /// </summary>
        public class ItemVM : VmBase
        {
            private readonly DesempenhoPorAnimalDTO.Item item = null;

            public virtual int IdAnimal => item.IdAnimal;
            public virtual string NomeDoLocal => item.NomeDoLocal;
            public virtual string NomeDaEmpresa => item.NomeDaEmpresa;
            public virtual string Codigo => item.Codigo;
            public virtual string Codigo2 => item.Codigo2;
            public virtual string Codigo3 => item.Codigo3;
            public virtual string Categoria => item.Categoria;
            public virtual string NomeDaRaca => item.NomeDaRaca;
            public virtual string Lote => item.Lote;
            public virtual string Procedencia => item.Procedencia;
            public virtual DateTime? DataDaEntrada => item.DataDaEntrada;
            public virtual decimal PesoDeEntrada => item.PesoDeEntrada;
            /// <summary>
            /// Zero monetary values become null, so their cells show blank instead of 0.
            /// </summary>
            public virtual decimal? PrecoDeCompra => item.ValorDeEntrada == decimal.Zero ? null : (decimal?)item.ValorDeEntrada;
            public virtual decimal? ValorFrete => item.ValorFrete == decimal.Zero ? null : (decimal?)item.ValorFrete;
            public virtual decimal? ValorComissao => item.ValorComissao == decimal.Zero ? null : (decimal?)item.ValorComissao;
            public virtual decimal? ValorVacinasEMedicamentos => item.ValorVacinasEMedicamentos == decimal.Zero ? null : (decimal?)item.ValorVacinasEMedicamentos;
            public virtual decimal? ValorRacoes => item.ValorRacoes == decimal.Zero ? null : (decimal?)item.ValorRacoes;
            public virtual decimal? OutrosCustosVariaveis => item.OutrosCustosVariaveis == decimal.Zero ? null : (decimal?)item.OutrosCustosVariaveis;
            public virtual decimal? CustoFixo => item.CustoFixo == decimal.Zero ? null : (decimal?)item.CustoFixo;
            public virtual decimal? CustoTotal => item.CustoTotal == decimal.Zero ? null : (decimal?)item.CustoTotal;
            public virtual decimal? PrecoDeVenda => item.ValorDeSaida;
            public virtual DateTime? DataDaUltimaPesagem => item.DataDaUltimaPesagem;
            public virtual decimal? UltimoPeso => item.UltimoPeso;
            public virtual decimal GanhoDePesoTotal => item.GanhoDePesoTotal;
            public virtual int DiasTranscorridos => item.DiasTranscorridos;
            public virtual decimal GanhoDePesoDiario => item.GanhoDePesoDiario;
            public virtual decimal? PesoCarcaca => item.PesoCarcaca;
            public virtual decimal? RendimentoCarcaca => item.RendimentoCarcaca;
            public virtual int ConsumoDeRacao => item.ConsumoDeRacao;
            public virtual decimal TaxaDeConversaoAlimentar => item.TaxaDeConversaoAlimentar;
            public virtual DateTime? DataDaSaida => item.DataDaSaida;
            public virtual string TipoDeSaida => item.TipoDeSaida;
            public virtual decimal MargemDeContribuicao => item.MargemDeContribuicao;
            public virtual decimal Lucro => item.Lucro;
            /// <summary>
            /// Profit as a percentage of the sale value, rounded to two decimals. For example,
            /// Lucro 150 and ValorDeSaida 1200 give 150 / 1200 × 100 = 12.50. The result is null
            /// when there is no sale value or it is zero.
            /// </summary>
            public virtual decimal? RentabilidadeDaReceita => item.ValorDeSaida != null && item.ValorDeSaida != decimal.Zero ? decimal.Round(item.Lucro / item.ValorDeSaida.Value * 100, 2) : (decimal?)null;
            /// <summary>
            /// Null when no days have passed, so a zero or negative day count never reaches the
            /// division.
            /// </summary>
            public virtual decimal? CustoPorDia => DiasTranscorridos <= 0 ? (decimal?)null : item.CustoTotal / DiasTranscorridos;

            /// <summary>
            /// Creates a row with no DTO. SumarioVM uses this constructor and overrides every
            /// property except IdAnimal, computing the values from its list.
            /// </summary>
            public ItemVM() : base() { }

            public ItemVM(DesempenhoPorAnimalDTO.Item item)
            {
                this.item = item;
            }
        }

        /// <summary>
        /// Summary row that averages the animal rows of the list it belongs to, computed again on
        /// each property read.
        /// </summary>
        public class SumarioVM : ItemVM
        {
            private readonly ExtendedBindingList<ItemVM> detalhes = null;
            /// <summary>
            /// Only rows with a non-null Codigo count. The summary's own Codigo is null, so it
            /// leaves itself out even though it sits in the same list.
            /// </summary>
            private System.Collections.Generic.IEnumerable<ItemVM> BaseDeCalculo => detalhes.Where(d => d.Codigo != null);

            public override string NomeDoLocal => null;
            public override string NomeDaEmpresa => null;
            public override string Codigo => null;
            public override string Codigo2 => null;
            public override string Codigo3 => null;
            public override string Categoria => null;
            public override string NomeDaRaca => null;
            public override string Lote => null;
            public override string Procedencia => null;
            public override DateTime? DataDaEntrada => null;
            /// <summary>
            /// The average is truncated to an integer. For example, 350 and 351.3 average to 350.65
            /// and are shown as 350.
            /// </summary>
            public override decimal PesoDeEntrada => BaseDeCalculo.Any() ? (int)BaseDeCalculo.Average(d => d.PesoDeEntrada) : 0;
            /// <summary>
            /// Rows with no value count as zero. For example, 1000 and a blank give 500.
            /// </summary>
            public override decimal? PrecoDeCompra => BaseDeCalculo.Any() ? BaseDeCalculo.Average(d => d.PrecoDeCompra.GetValueOrDefault()) : decimal.Zero;
            public override decimal? ValorFrete => BaseDeCalculo.Any() ? BaseDeCalculo.Average(d => d.ValorFrete.GetValueOrDefault()) : decimal.Zero;
            public override decimal? ValorComissao => BaseDeCalculo.Any() ? BaseDeCalculo.Average(d => d.ValorComissao.GetValueOrDefault()) : decimal.Zero;
            public override decimal? ValorVacinasEMedicamentos => BaseDeCalculo.Any() ? BaseDeCalculo.Average(d => d.ValorVacinasEMedicamentos.GetValueOrDefault()) : decimal.Zero;
            public override decimal? ValorRacoes => BaseDeCalculo.Any() ? BaseDeCalculo.Average(d => d.ValorRacoes.GetValueOrDefault()) : decimal.Zero;
            public override decimal? OutrosCustosVariaveis => BaseDeCalculo.Any() ? BaseDeCalculo.Average(d => d.OutrosCustosVariaveis.GetValueOrDefault()) : decimal.Zero;
            public override decimal? CustoFixo => BaseDeCalculo.Any() ? BaseDeCalculo.Average(d => d.CustoFixo.GetValueOrDefault()) : 0;
            public override decimal? CustoTotal => BaseDeCalculo.Any() ? BaseDeCalculo.Average(d => d.CustoTotal.GetValueOrDefault()) : 0;
            public override decimal? PrecoDeVenda => BaseDeCalculo.Any() ? BaseDeCalculo.Average(d => d.PrecoDeVenda.GetValueOrDefault()) : decimal.Zero;
            public override DateTime? DataDaUltimaPesagem => null;
            public override decimal? UltimoPeso => BaseDeCalculo.Any() ? BaseDeCalculo.Average(d => d.UltimoPeso.GetValueOrDefault()) : decimal.Zero;
            public override decimal GanhoDePesoTotal => BaseDeCalculo.Any() ? (int)BaseDeCalculo.Average(d => d.GanhoDePesoTotal) : 0;
            public override int DiasTranscorridos => !BaseDeCalculo.Any() ? 0 : (int)BaseDeCalculo.Average(d => d.DiasTranscorridos);
            public override decimal GanhoDePesoDiario => BaseDeCalculo.Any() ? BaseDeCalculo.Average(d => d.GanhoDePesoDiario) : 0;
            /// <summary>
            /// Nullable Average skips nulls, so 200, null and 220 give 210. The result is null when
            /// no row has a carcass weight.
            /// </summary>
            public override decimal? PesoCarcaca => BaseDeCalculo.Where(i => i.PesoCarcaca != null).ToList().Any() ? BaseDeCalculo.Average(i => i.PesoCarcaca) : null;
            public override decimal? RendimentoCarcaca => BaseDeCalculo.Where(i => i.RendimentoCarcaca != null).ToList().Any() ? BaseDeCalculo.Average(i => i.RendimentoCarcaca) : null;
            public override int ConsumoDeRacao => !BaseDeCalculo.Any() ? 0 : (int)BaseDeCalculo.Average(d => d.ConsumoDeRacao);
            public override DateTime? DataDaSaida => null;
            public override string TipoDeSaida => null;
            public override decimal TaxaDeConversaoAlimentar => BaseDeCalculo.Any() ? BaseDeCalculo.Average(d => d.TaxaDeConversaoAlimentar) : 0;
            public override decimal MargemDeContribuicao => BaseDeCalculo.Any() ? BaseDeCalculo.Average(d => d.MargemDeContribuicao) : 0;
            public override decimal Lucro => BaseDeCalculo.Any() ? BaseDeCalculo.Average(d => d.Lucro) : 0;
            /// <summary>
            /// Uses the averaged Lucro and PrecoDeVenda, applying the same percentage formula as a
            /// single row.
            /// </summary>
            public override decimal? RentabilidadeDaReceita => PrecoDeVenda != null && PrecoDeVenda != decimal.Zero ? decimal.Round(Lucro / PrecoDeVenda.Value * 100, 2) : (decimal?)null;
            /// <summary>
            /// A ratio of totals, not an average of ratios. For example, 300 over 10 days plus 600
            /// over 20 days gives 900 / 30 = 30. The result is null when no row counts and zero
            /// when the day total is not positive.
            /// </summary>
            public override decimal? CustoPorDia
            {
                get
                {
                    var lista = BaseDeCalculo.ToList();
                    if (!lista.Any()) { return null; }
                    decimal totalDeCustoTotal = lista.Sum(d => d.CustoTotal.GetValueOrDefault());
                    int totalDeDiasTranscorridos = lista.Sum(d => d.DiasTranscorridos);
                    return totalDeDiasTranscorridos <= 0 ? (decimal?)decimal.Zero : totalDeCustoTotal / totalDeDiasTranscorridos;
                }
            }
            /// <summary>
            /// Keeps a reference to the live list and does not copy it, so later changes to the
            /// list show up in the averages.
            /// </summary>
            public SumarioVM(ExtendedBindingList<ItemVM> detalhes) : base() { this.detalhes = detalhes; }
        }
        #endregion
    }
}
