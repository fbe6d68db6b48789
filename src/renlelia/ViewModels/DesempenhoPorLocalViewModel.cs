/*
 * Shows a per-location animal performance report. It fetches the report from PecuariaService for
 * the current filter and wraps each report item in an ItemVM row. It passes the rows through a
 * FilterManager and a text search, then appends one SumarioVM row whose numeric columns average
 * the rows before it. Each ItemVM flattens an animal's first ten stays into columns numbered 0 to
 * 9 and derives weight gain, elapsed days and daily gain for each stay. The filter and the
 * column-visibility preferences are read lazily from the login's stored preferences as JSON, and
 * are written back by AplicaFiltro and SalvaPreferencias. Period edits change a working filter:
 * AplicaFiltro commits it and reloads, and CancelaFiltro restores the last committed snapshot.
 */
using System;
using System.Collections.Generic;
using Facilities.classes;
using DataTransfer.DTO;
using GRBase.viewModel;
using Infra.Type;
using RenleLia.Interfaces;
using WebserviceClients.Services;
using Domain.service;
using Infra.TypeExtension;
using Newtonsoft.Json;
using System.Linq;
using Domain.selectable;

namespace RenleLia.ViewModels
{
    /// <summary>
    /// View model for the report screen. The constructor loads the report at once, so the view
    /// passed in must already accept cursor, message and dialog calls at construction time.
    /// </summary>
    public class DesempenhoPorLocalViewModel : VmBase
    {
        /// <summary>
        /// Every cursor change, error message and dialog goes through this view. It is assigned
        /// before carregaRelatorio runs because loading shows cursors and messages on it.
        /// </summary>
        private readonly IDesempenhoPorLocalView view;

        /// <summary>
        /// Working filter, created on first read of Filtro. SelecionaPeriodo edits it in place, so
        /// it can hold changes that AplicaFiltro has not yet committed.
        /// </summary>
        private FiltroDesempenhoPorLocalDTO filtro;
        /// <summary>
        /// Snapshot of the last committed filter. Filtro takes it on first load and AplicaFiltro
        /// takes it on each apply; CancelaFiltro copies it back over the working filter.
        /// </summary>
        private FiltroDesempenhoPorLocalDTO cloneDoFiltro;
        /// <summary>
        /// Column-visibility settings, created on first read of Preferencias and persisted only by
        /// SalvaPreferencias.
        /// </summary>
        private PreferenciasDesempenhoPorLocalDTO preferencias;

        /// <summary>
        /// Report from the latest load. A failed load replaces it with an empty DTO so the previous
        /// report's stays are no longer counted.
        /// </summary>
        private DesempenhoPorLocalDTO relatorio;
        /// <summary>
        /// Current search text. It stays null until the setter runs, and carregaRelatorio skips the
        /// search while it is null or empty.
        /// </summary>
        private string textoParaBusca;
        /// <summary>
        /// True between a confirmed period edit and the following AplicaFiltro or CancelaFiltro.
        /// </summary>
        private bool isBotoesDoFiltroVisiveis;

        /// <summary>
        /// Widest stay count in the report, for example 5 when the items have 2, 5 and 3 stays, and
        /// 0 for an empty report. It scans relatorio.Itens directly, so rows hidden by filters or
        /// search still count. It can exceed ten, although ItemVM exposes only slots 0 to 9.
        /// </summary>
        public int NumeroDeColunas
        {
            get
            {
                var numeroDeColunas = 0;
                foreach (var item in relatorio.Itens)
                {
                    numeroDeColunas = Math.Max(numeroDeColunas, item.Estadias.Count);
                }

                return numeroDeColunas;
            }
        }

        /// <summary>
        /// Working filter, created on first read. A stored preference is used when present,
        /// otherwise a default covering the last year.
        /// </summary>
        public FiltroDesempenhoPorLocalDTO Filtro
        {
            get
            {
                // After the first read the same instance is returned, so edits made through it
                // persist until CancelaFiltro overwrites them.
                if (filtro != null)
                {
                    return filtro;
                }

                // AplicaFiltro saves under this same key. A null result means no filter has been
                // saved yet.
                var filtroEmString = Login.GetPreferencia("FiltroDesempenhoPorLocal");
                if (filtroEmString == null)
                {
                    // The default period ends today and starts on the same day one year earlier.
                    filtro = new FiltroDesempenhoPorLocalDTO
                    {
                        Periodo = new BasicPeriodoDTO(DateTime.Today.AddYears(-1), DateTime.Today)
                    };
                }
                else
                {
                    // The stored JSON is the serialized FiltroDesempenhoPorLocalDTO written by
                    // AplicaFiltro.
                    filtro = JsonConvert.DeserializeObject<FiltroDesempenhoPorLocalDTO>(filtroEmString);
                    // A saved filter without a period gets the same one-year default, so Periodo
                    // always has a period to describe.
                    filtro.Periodo = filtro.Periodo ?? new BasicPeriodoDTO(DateTime.Today.AddYears(-1), DateTime.Today);
                }

                // The snapshot is taken here, on first load, so CancelaFiltro has a baseline even
                // if AplicaFiltro has never run.
                cloneDoFiltro = filtro.Clona();
                return filtro;
            }
        }

        /// <summary>
        /// Computed with no setter of its own, so callers that change the period must raise
        /// notify(nameof(Periodo)) themselves, as SelecionaPeriodo and CancelaFiltro do.
        /// </summary>
        public string Periodo => Filtro.Periodo.Descricao;

        /// <summary>
        /// Free-text search over the rows. Setting it runs Itens.Search right away.
        /// </summary>
        public string TextoParaBusca
        {
            get
            {
                return textoParaBusca;
            }

            set
            {
                // Setting the same text again (ordinal comparison) does nothing and does not
                // search again.
                if (string.Equals(textoParaBusca, value))
                {
                    return;
                }

                // The text is stored and notified before Search runs, so it stays set even if
                // Search throws.
                try
                {
                    view.showWaitCursor();

                    textoParaBusca = value;
                    notify(nameof(TextoParaBusca));

                    Itens.Search(TextoParaBusca);
                    view.showDefaultCursor();
                }
                catch
                {
                    // A failing search only restores the cursor. The exception is swallowed with
                    // no message to the user.
                    view.showDefaultCursor();
                }
            }
        }
        /// <summary>
        /// Label-to-value pairs describing the active filter, for display. Only the period is
        /// included.
        /// </summary>
        public Dictionary<string, string> DescricoesDosFiltros()
        {
            return new Dictionary<string, string>()
            {
                { "Período:", Periodo }
            };
        }

        /// <summary>
        /// Controls whether the apply/cancel filter buttons show. Only this class sets it, and it
        /// notifies only when the value actually changes.
        /// </summary>
        public bool IsBotoesDoFiltroVisiveis
        {
            get
            {
                return isBotoesDoFiltroVisiveis;
            }

            private set
            {
                if (isBotoesDoFiltroVisiveis == value)
                {
                    return;
                }

                isBotoesDoFiltroVisiveis = value;
                notify(nameof(IsBotoesDoFiltroVisiveis));
            }
        }

        /// <summary>
        /// Column-visibility settings, created on first read. Changes made on the returned object
        /// stay in memory until SalvaPreferencias serializes them under the same preference key.
        /// </summary>
        public PreferenciasDesempenhoPorLocalDTO Preferencias
        {
            get
            {
                if (preferencias != null)
                {
                    return preferencias;
                }

                var preferenciasEmString = Login.GetPreferencia("PreferenciasDesempenhoPorLocal");
                if (preferenciasEmString != null)
                {
                    preferencias = JsonConvert.DeserializeObject<PreferenciasDesempenhoPorLocalDTO>(preferenciasEmString);
                }
                else
                {
                    // With nothing stored, every column starts visible.
                    preferencias = new PreferenciasDesempenhoPorLocalDTO
                    {
                        IsNomeDoLocalVisivel = true,
                        IsDataDaEntradaVisivel = true,
                        IsDataDaSaidaVisivel = true,
                        IsDiasTranscorridosVisivel = true,
                        IsGanhoDePesoDiarioVisivel = true,
                        IsGanhoDePesoTotalVisivel = true,
                        IsPesoDeEntradaVisivel = true,
                        IsPesoDeSaidaVisivel = true,
                    };
                }

                return preferencias;
            }
        }

        /// <summary>
        /// Cache of livestock locations, filled on the first successful read of LocaisDePecuaria.
        /// </summary>
        private List<LocalDePecuariaDTO> locais;

        /// <summary>
        /// Livestock locations ordered by name, fetched once per view model.
        /// </summary>
        public List<LocalDePecuariaDTO> LocaisDePecuaria
        {
            get
            {
                try
                {
                    // A cache hit still runs the finally block, which resets the cursor even
                    // though no wait cursor was shown.
                    if (locais != null)
                    {
                        return locais;
                    }

                    view.showWaitCursor();
                    locais = PecuariaService.ListaLocaisDePecuaria(Login.SessionId).OrderBy(l => l.Nome).ToList();
                    return locais;
                }
                catch(Exception e)
                {
                    // On failure the error is shown and a fresh empty list is returned without
                    // caching it, so the next read tries the service again.
                    view.showMessage(e);
                    return new List<LocalDePecuariaDTO>();
                }
                finally
                {
                    view.showDefaultCursor();
                }
            }
        }

        /// <summary>
        /// One report row per animal. Columns suffixed 0 to 9 read Estadias[n] when that stay
        /// exists and give null otherwise. For an animal with three stays, slots 3 to 9 are empty.
        /// Members are virtual so SumarioVM can replace them with averages.
        /// </summary>
        public class ItemVM : VmBase
        {
            /// <summary>
            /// The wrapped report item. It is null when the row is built with the parameterless
            /// constructor.
            /// </summary>
            public DesempenhoPorLocalDTO.Item Item { get; }

            /// <summary>
            /// Read by ConsultaMovimentoDeAnimal and ConsultaCustosDeAnimal to open that animal's
            /// details.
            /// </summary>
            public virtual int IdAnimal => Item.Animal.Id;

            public virtual string Codigo => Item.Animal.Codigo;

            public virtual string Categoria => Item.Animal.Categoria;

            public virtual string NomeDaRaca => Item.Animal.NomeDaRaca;

            public virtual string Procedencia => Item.Animal.Procedencia;

            /// <summary>
            /// Each slot checks Count &gt; n before indexing, so an animal with fewer stays gets
            /// null instead of an ArgumentOutOfRangeException.
            /// </summary>
            public virtual string NomeDoLocal0 => Item.Estadias.Count > 0 ? Item.Estadias[0].NomeDoLocal : null;

            public virtual DateTime? DataDaEntrada0 => Item.Estadias.Count > 0 ? Item.Estadias[0].DataDaEntrada : (DateTime?)null;

            public virtual DateTime? DataDaSaida0 => Item.Estadias.Count > 0 ? Item.Estadias[0].DataDaSaida : (DateTime?)null;

            public virtual decimal? PesoDeEntrada0 => Item.Estadias.Count > 0 ? Item.Estadias[0].PesoDeEntrada : (decimal?)null;

            public virtual decimal? PesoDeSaida0 => Item.Estadias.Count > 0 ? Item.Estadias[0].PesoDeSaida : (decimal?)null;

            /// <summary>
            /// Computed only once an exit weight exists. For example, entry 250 and exit 310 give
            /// 60. An open stay gives null.
            /// </summary>
            public virtual decimal? GanhoDePesoTotal0 => Item.Estadias.Count > 0 && Item.Estadias[0].PesoDeSaida.HasValue
                                                                  ? Item.Estadias[0].PesoDeSaida - Item.Estadias[0].PesoDeEntrada
                                                                  : (decimal?)null;

            /// <summary>
            /// The day difference plus one. If DiferencaEmDias yields 29 between entry and exit,
            /// the column shows 30. It is null while the stay has no exit date.
            /// </summary>
            public virtual int? DiasTranscorridos0 => Item.Estadias.Count > 0 && Item.Estadias[0].DataDaSaida.HasValue
                                                                  ? Item.Estadias[0].DataDaEntrada.DiferencaEmDias(Item.Estadias[0].DataDaSaida.Value) + 1
                                                                  : (int?)null;

            /// <summary>
            /// Built from the two properties above, so it is null whenever either of them is null.
            /// The zero-day guard avoids a DivideByZeroException. Example: 60 over 30 days gives
            /// 2.00 and 100 over 3 days gives 33.33. Decimal Math.Round rounds midpoints to even,
            /// so 2.345 becomes 2.34.
            /// </summary>
            public virtual decimal? GanhoDePesoDiario0 => Item.Estadias.Count > 0 && DiasTranscorridos0 != null && DiasTranscorridos0 != 0 && GanhoDePesoTotal0 != null
                                ? Math.Round(GanhoDePesoTotal0.Value / DiasTranscorridos0.Value, 2)
                                : (decimal?)null;

            /// <summary>
            /// Slot 1 repeats slot 0's rules for the second stay, guarded by Count &gt; 1.
            /// </summary>
            public virtual string NomeDoLocal1 =>Item.Estadias.Count > 1 ? Item.Estadias[1].NomeDoLocal : null;

            public virtual DateTime? DataDaEntrada1 => Item.Estadias.Count > 1 ? Item.Estadias[1].DataDaEntrada : (DateTime?)null;

            public virtual DateTime? DataDaSaida1 => Item.Estadias.Count > 1 ? Item.Estadias[1].DataDaSaida : (DateTime?)null;

            public virtual decimal? PesoDeEntrada1 => Item.Estadias.Count > 1 ? Item.Estadias[1].PesoDeEntrada : (decimal?)null;

            public virtual decimal? PesoDeSaida1 => Item.Estadias.Count > 1 ? Item.Estadias[1].PesoDeSaida : (decimal?)null;

            /// <summary>
            /// Exit minus entry weight for the second stay, null while no exit weight is recorded.
            /// </summary>
            public virtual decimal? GanhoDePesoTotal1 => Item.Estadias.Count > 1 && Item.Estadias[1].PesoDeSaida.HasValue
                                                                  ? Item.Estadias[1].PesoDeSaida - Item.Estadias[1].PesoDeEntrada
                                                                  : (decimal?)null;

            /// <summary>
            /// Inclusive day count for the second stay, with the same plus-one rule as slot 0.
            /// </summary>
            public virtual int? DiasTranscorridos1 => Item.Estadias.Count > 1 && Item.Estadias[1].DataDaSaida.HasValue
                                                                  ? Item.Estadias[1].DataDaEntrada.DiferencaEmDias(Item.Estadias[1].DataDaSaida.Value) + 1
                                                                  : (int?)null;

            /// <summary>
            /// Daily gain for the second stay, rounded to two decimals, null on a zero or missing
            /// day count.
            /// </summary>
            public virtual decimal? GanhoDePesoDiario1 => Item.Estadias.Count > 1 && DiasTranscorridos1 != null && DiasTranscorridos1 != 0 && GanhoDePesoTotal1 != null
                                                          ? Math.Round(GanhoDePesoTotal1.Value / DiasTranscorridos1.Value, 2)
                                                          : (decimal?)null;

            /// <summary>
            /// Slot 2, the third stay, guarded by Count &gt; 2.
            /// </summary>
            public virtual string NomeDoLocal2 => Item.Estadias.Count > 2 ? Item.Estadias[2].NomeDoLocal : null;

            public virtual DateTime? DataDaEntrada2 => Item.Estadias.Count > 2 ? Item.Estadias[2].DataDaEntrada : (DateTime?)null;

            public virtual DateTime? DataDaSaida2 => Item.Estadias.Count > 2 ? Item.Estadias[2].DataDaSaida : (DateTime?)null;

            public virtual decimal? PesoDeEntrada2 => Item.Estadias.Count > 2 ? Item.Estadias[2].PesoDeEntrada : (decimal?)null;

            public virtual decimal? PesoDeSaida2 => Item.Estadias.Count > 2 ? Item.Estadias[2].PesoDeSaida : (decimal?)null;

            /// <summary>
            /// Weight gain for the third stay, present only with an exit weight.
            /// </summary>
            public virtual decimal? GanhoDePesoTotal2 => Item.Estadias.Count > 2 && Item.Estadias[2].PesoDeSaida.HasValue
                                                                  ? Item.Estadias[2].PesoDeSaida - Item.Estadias[2].PesoDeEntrada
                                                                  : (decimal?)null;

            /// <summary>
            /// Day count for the third stay, present only with an exit date.
            /// </summary>
            public virtual int? DiasTranscorridos2 => Item.Estadias.Count > 2 && Item.Estadias[2].DataDaSaida.HasValue
                                                                  ? Item.Estadias[2].DataDaEntrada.DiferencaEmDias(Item.Estadias[2].DataDaSaida.Value) + 1
                                                                  : (int?)null;

            /// <summary>
            /// Daily gain for the third stay, rounded to two decimals.
            /// </summary>
            public virtual decimal? GanhoDePesoDiario2 => Item.Estadias.Count > 2 && DiasTranscorridos2 != null && DiasTranscorridos2 != 0 && GanhoDePesoTotal2 != null
                                                          ? Math.Round(GanhoDePesoTotal2.Value / DiasTranscorridos2.Value, 2)
                                                          : (decimal?)null;

            /// <summary>
            /// Slot 3, the fourth stay, following the same pattern.
            /// </summary>
            public virtual string NomeDoLocal3 => Item.Estadias.Count > 3 ? Item.Estadias[3].NomeDoLocal : null;

            public virtual DateTime? DataDaEntrada3 => Item.Estadias.Count > 3 ? Item.Estadias[3].DataDaEntrada : (DateTime?)null;

            public virtual DateTime? DataDaSaida3 => Item.Estadias.Count > 3 ? Item.Estadias[3].DataDaSaida : (DateTime?)null;

            public virtual decimal? PesoDeEntrada3 => Item.Estadias.Count > 3 ? Item.Estadias[3].PesoDeEntrada : (decimal?)null;

            public virtual decimal? PesoDeSaida3 => Item.Estadias.Count > 3 ? Item.Estadias[3].PesoDeSaida : (decimal?)null;

            public virtual decimal? GanhoDePesoTotal3 => Item.Estadias.Count > 3 && Item.Estadias[3].PesoDeSaida.HasValue
                                                                  ? Item.Estadias[3].PesoDeSaida - Item.Estadias[3].PesoDeEntrada
                                                                  : (decimal?)null;

            /// <summary>
            /// Day count for the fourth stay. A stay that enters and leaves on the same day counts
            /// as one day only if DiferencaEmDias returns 0 for it.
            /// </summary>
            public virtual int? DiasTranscorridos3 => Item.Estadias.Count > 3 && Item.Estadias[3].DataDaSaida.HasValue
                                                                  ? Item.Estadias[3].DataDaEntrada.DiferencaEmDias(Item.Estadias[3].DataDaSaida.Value) + 1
                                                                  : (int?)null;

            public virtual decimal? GanhoDePesoDiario3 => Item.Estadias.Count > 3 && DiasTranscorridos3 != null && DiasTranscorridos3 != 0 && GanhoDePesoTotal3 != null
                                                          ? Math.Round(GanhoDePesoTotal3.Value / DiasTranscorridos3.Value, 2)
                                                          : (decimal?)null;

            /// <summary>
            /// Slot 4, the fifth stay.
            /// </summary>
            public virtual string NomeDoLocal4 => Item.Estadias.Count > 4 ? Item.Estadias[4].NomeDoLocal : null;

            public virtual DateTime? DataDaEntrada4 => Item.Estadias.Count > 4 ? Item.Estadias[4].DataDaEntrada : (DateTime?)null;

            public virtual DateTime? DataDaSaida4 => Item.Estadias.Count > 4 ? Item.Estadias[4].DataDaSaida : (DateTime?)null;

            public virtual decimal? PesoDeEntrada4 => Item.Estadias.Count > 4 ? Item.Estadias[4].PesoDeEntrada : (decimal?)null;

            public virtual decimal? PesoDeSaida4 => Item.Estadias.Count > 4 ? Item.Estadias[4].PesoDeSaida : (decimal?)null;

            public virtual decimal? GanhoDePesoTotal4 => Item.Estadias.Count > 4 && Item.Estadias[4].PesoDeSaida.HasValue
                                                                  ? Item.Estadias[4].PesoDeSaida - Item.Estadias[4].PesoDeEntrada
                                                                  : (decimal?)null;

            public virtual int? DiasTranscorridos4 => Item.Estadias.Count > 4 && Item.Estadias[4].DataDaSaida.HasValue
                                                                  ? Item.Estadias[4].DataDaEntrada.DiferencaEmDias(Item.Estadias[4].DataDaSaida.Value) + 1
                                                                  : (int?)null;

            public virtual decimal? GanhoDePesoDiario4 => Item.Estadias.Count > 4 && DiasTranscorridos4 != null && DiasTranscorridos4 != 0 && GanhoDePesoTotal4 != null
                                                          ? Math.Round(GanhoDePesoTotal4.Value / DiasTranscorridos4.Value, 2)
                                                          : (decimal?)null;

            /// <summary>
            /// Slot 5, the sixth stay.
            /// </summary>
            public virtual string NomeDoLocal5 => Item.Estadias.Count > 5 ? Item.Estadias[5].NomeDoLocal : null;

            public virtual DateTime? DataDaEntrada5 => Item.Estadias.Count > 5 ? Item.Estadias[5].DataDaEntrada : (DateTime?)null;

            public virtual DateTime? DataDaSaida5 => Item.Estadias.Count > 5 ? Item.Estadias[5].DataDaSaida : (DateTime?)null;

            public virtual decimal? PesoDeEntrada5 => Item.Estadias.Count > 5 ? Item.Estadias[5].PesoDeEntrada : (decimal?)null;

            public virtual decimal? PesoDeSaida5 => Item.Estadias.Count > 5 ? Item.Estadias[5].PesoDeSaida : (decimal?)null;

            public virtual decimal? GanhoDePesoTotal5 => Item.Estadias.Count > 5 && Item.Estadias[5].PesoDeSaida.HasValue
                                                                  ? Item.Estadias[5].PesoDeSaida - Item.Estadias[5].PesoDeEntrada
                                                                  : (decimal?)null;

            public virtual int? DiasTranscorridos5 => Item.Estadias.Count > 5 && Item.Estadias[5].DataDaSaida.HasValue
                                                                  ? Item.Estadias[5].DataDaEntrada.DiferencaEmDias(Item.Estadias[5].DataDaSaida.Value) + 1
                                                                  : (int?)null;

            public virtual decimal? GanhoDePesoDiario5 => Item.Estadias.Count > 5 && DiasTranscorridos5 != null && DiasTranscorridos5 != 0 && GanhoDePesoTotal5 != null
                                                          ? Math.Round(GanhoDePesoTotal5.Value / DiasTranscorridos5.Value, 2)
                                                          : (decimal?)null;

            /// <summary>
            /// Slot 6, the seventh stay.
            /// </summary>
            public virtual string NomeDoLocal6 => Item.Estadias.Count > 6 ? Item.Estadias[6].NomeDoLocal : null;

            public virtual DateTime? DataDaEntrada6 => Item.Estadias.Count > 6 ? Item.Estadias[6].DataDaEntrada : (DateTime?)null;

            public virtual DateTime? DataDaSaida6 => Item.Estadias.Count > 6 ? Item.Estadias[6].DataDaSaida : (DateTime?)null;

            public virtual decimal? PesoDeEntrada6 => Item.Estadias.Count > 6 ? Item.Estadias[6].PesoDeEntrada : (decimal?)null;

            public virtual decimal? PesoDeSaida6 => Item.Estadias.Count > 6 ? Item.Estadias[6].PesoDeSaida : (decimal?)null;

            public virtual decimal? GanhoDePesoTotal6 => Item.Estadias.Count > 6 && Item.Estadias[6].PesoDeSaida.HasValue
                                                                  ? Item.Estadias[6].PesoDeSaida - Item.Estadias[6].PesoDeEntrada
                                                                  : (decimal?)null;

            public virtual int? DiasTranscorridos6 => Item.Estadias.Count > 6 && Item.Estadias[6].DataDaSaida.HasValue
                                                                  ? Item.Estadias[6].DataDaEntrada.DiferencaEmDias(Item.Estadias[6].DataDaSaida.Value) + 1
                                                                  : (int?)null;

            public virtual decimal? GanhoDePesoDiario6 => Item.Estadias.Count > 6 && DiasTranscorridos6 != null && DiasTranscorridos6 != 0 && GanhoDePesoTotal6 != null
                                                          ? Math.Round(GanhoDePesoTotal6.Value / DiasTranscorridos6.Value, 2)
                                                          : (decimal?)null;

            /// <summary>
            /// Slot 7, the eighth stay.
            /// </summary>
            public virtual string NomeDoLocal7 => Item.Estadias.Count > 7 ? Item.Estadias[7].NomeDoLocal : null;

            public virtual DateTime? DataDaEntrada7 => Item.Estadias.Count > 7 ? Item.Estadias[7].DataDaEntrada : (DateTime?)null;

            public virtual DateTime? DataDaSaida7 => Item.Estadias.Count > 7 ? Item.Estadias[7].DataDaSaida : (DateTime?)null;

            public virtual decimal? PesoDeEntrada7 => Item.Estadias.Count > 7 ? Item.Estadias[7].PesoDeEntrada : (decimal?)null;

            public virtual decimal? PesoDeSaida7 => Item.Estadias.Count > 7 ? Item.Estadias[7].PesoDeSaida : (decimal?)null;

            public virtual decimal? GanhoDePesoTotal7 => Item.Estadias.Count > 7 && Item.Estadias[7].PesoDeSaida.HasValue
                                                                  ? Item.Estadias[7].PesoDeSaida - Item.Estadias[7].PesoDeEntrada
                                                                  : (decimal?)null;

            public virtual int? DiasTranscorridos7 => Item.Estadias.Count > 7 && Item.Estadias[7].DataDaSaida.HasValue
                                                                  ? Item.Estadias[7].DataDaEntrada.DiferencaEmDias(Item.Estadias[7].DataDaSaida.Value) + 1
                                                                  : (int?)null;

            public virtual decimal? GanhoDePesoDiario7 => Item.Estadias.Count > 7 && DiasTranscorridos7 != null && DiasTranscorridos7 != 0 && GanhoDePesoTotal7 != null
                                                          ? Math.Round(GanhoDePesoTotal7.Value / DiasTranscorridos7.Value, 2)
                                                          : (decimal?)null;

            /// <summary>
            /// Slot 8, the ninth stay.
            /// </summary>
            public virtual string NomeDoLocal8 => Item.Estadias.Count > 8 ? Item.Estadias[8].NomeDoLocal : null;

            public virtual DateTime? DataDaEntrada8 => Item.Estadias.Count > 8 ? Item.Estadias[8].DataDaEntrada : (DateTime?)null;

            public virtual DateTime? DataDaSaida8 => Item.Estadias.Count > 8 ? Item.Estadias[8].DataDaSaida : (DateTime?)null;

            public virtual decimal? PesoDeEntrada8 => Item.Estadias.Count > 8 ? Item.Estadias[8].PesoDeEntrada : (decimal?)null;

            public virtual decimal? PesoDeSaida8 => Item.Estadias.Count > 8 ? Item.Estadias[8].PesoDeSaida : (decimal?)null;

            public virtual decimal? GanhoDePesoTotal8 => Item.Estadias.Count > 8 && Item.Estadias[8].PesoDeSaida.HasValue
                                                                  ? Item.Estadias[8].PesoDeSaida - Item.Estadias[8].PesoDeEntrada
                                                                  : (decimal?)null;

            public virtual int? DiasTranscorridos8 => Item.Estadias.Count > 8 && Item.Estadias[8].DataDaSaida.HasValue
                                                                  ? Item.Estadias[8].DataDaEntrada.DiferencaEmDias(Item.Estadias[8].DataDaSaida.Value) + 1
                                                                  : (int?)null;

            public virtual decimal? GanhoDePesoDiario8 => Item.Estadias.Count > 8 && DiasTranscorridos8 != null && DiasTranscorridos8 != 0 && GanhoDePesoTotal8 != null
                                                          ? Math.Round(GanhoDePesoTotal8.Value / DiasTranscorridos8.Value, 2)
                                                          : (decimal?)null;

            /// <summary>
            /// Slot 9, the last one exposed. Stays from the eleventh onward have no columns, even
            /// though NumeroDeColunas counts them.
            /// </summary>
            public virtual string NomeDoLocal9 => Item.Estadias.Count > 9 ? Item.Estadias[9].NomeDoLocal : null;

            public virtual DateTime? DataDaEntrada9 => Item.Estadias.Count > 9 ? Item.Estadias[9].DataDaEntrada : (DateTime?)null;

            public virtual DateTime? DataDaSaida9 => Item.Estadias.Count > 9 ? Item.Estadias[9].DataDaSaida : (DateTime?)null;

            public virtual decimal? PesoDeEntrada9 => Item.Estadias.Count > 9 ? Item.Estadias[9].PesoDeEntrada : (decimal?)null;

            public virtual decimal? PesoDeSaida9 => Item.Estadias.Count > 9 ? Item.Estadias[9].PesoDeSaida : (decimal?)null;

            public virtual decimal? GanhoDePesoTotal9 => Item.Estadias.Count > 9 && Item.Estadias[9].PesoDeSaida.HasValue
                                                                  ? Item.Estadias[9].PesoDeSaida - Item.Estadias[9].PesoDeEntrada
                                                                  : (decimal?)null;

            public virtual int? DiasTranscorridos9 => Item.Estadias.Count > 9 && Item.Estadias[9].DataDaSaida.HasValue
                                                                  ? Item.Estadias[9].DataDaEntrada.DiferencaEmDias(Item.Estadias[9].DataDaSaida.Value) + 1
                                                                  : (int?)null;

            public virtual decimal? GanhoDePesoDiario9 => Item.Estadias.Count > 9 && DiasTranscorridos9 != null && DiasTranscorridos9 != 0 && GanhoDePesoTotal9 != null
                                                          ? Math.Round(GanhoDePesoTotal9.Value / DiasTranscorridos9.Value, 2)
                                                          : (decimal?)null;

            /// <summary>
            /// Used by SumarioVM. Item stays null, so any member that SumarioVM does not override,
            /// such as IdAnimal, dereferences a null Item on a summary row.
            /// </summary>
            public ItemVM()
            {
            }

            /// <summary>
            /// Keeps a reference to the report item. Every column is computed from it on each read.
            /// </summary>
            public ItemVM(DesempenhoPorLocalDTO.Item item)
            {
                Item = item;
            }
        }

        /// <summary>
        /// Summary row appended at the end of Itens. Its text, name and date columns are blank, and
        /// its numeric columns average the rows before it.
        /// </summary>
        public class SumarioVM : ItemVM
        {
            /// <summary>
            /// The same list this summary row is appended to, not a copy.
            /// </summary>
            private readonly ExtendedBindingList<ItemVM> itensVM;

            /// <summary>
            /// Re-enumerated on every property read, so averages track the list's current contents
            /// after sorting, filtering or reloading. It takes the first LastIndex entries of the
            /// list.
            /// </summary>
            private IEnumerable<ItemVM> Itens => itensVM.Take(itensVM.LastIndex);

            /// <summary>
            /// Text columns have no meaningful average and render blank.
            /// </summary>
            public override string Codigo => null;
            public override string Categoria => null;
            public override string NomeDaRaca => null;
            public override string Procedencia => null;

            /// <summary>
            /// Location names and dates are not averaged, so the first stay's name and dates show
            /// blank.
            /// </summary>
            public override string NomeDoLocal0 => null;
            public override DateTime? DataDaEntrada0 => null;
            public override DateTime? DataDaSaida0 => null;
            /// <summary>
            /// Average entry weight over rows that have a first stay.
            /// </summary>
            public override decimal? PesoDeEntrada0
            {
                get
                {
                    try
                    {
                        // Average over decimal? skips nulls and gives null when no row has a
                        // value. For example, 300, null and 340 average to 320.
                        return Itens.Average(i => i.PesoDeEntrada0);
                    }
                    catch
                    {
                        // Any failure, such as an OverflowException while summing, shows as an
                        // empty cell rather than an error.
                        return null;
                    }
                }
            }
            /// <summary>
            /// Average exit weight, counting only rows whose first stay has one.
            /// </summary>
            public override decimal? PesoDeSaida0
            {
                get
                {
                    try
                    {
                        return Itens.Average(i => i.PesoDeSaida0);
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            /// <summary>
            /// Average of each row's own weight gain, not average exit minus average entry. Those
            /// differ when some rows lack an exit weight.
            /// </summary>
            public override decimal? GanhoDePesoTotal0
            {
                get
                {
                    try
                    {
                        return Itens.Average(i => i.GanhoDePesoTotal0);
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            /// <summary>
            /// Average day count, truncated to a whole number.
            /// </summary>
            public override int? DiasTranscorridos0
            {
                get
                {
                    try
                    {
                        // Average over int? returns double?, which is null when no row has a
                        // closed first stay.
                        var averageDias = Itens.Average(i => i.DiasTranscorridos0);
                        // .Value on a null average throws InvalidOperationException, which the
                        // catch turns into null. The cast truncates: 10 and 11 average to 10.5 and
                        // display as 10.
                        return (int)averageDias.Value;
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            /// <summary>
            /// Averages each animal's daily gain rather than dividing total gain by total days.
            /// Rows gaining 30 in 10 days (3.00) and 20 in 20 days (1.00) average to 2.00, while 50
            /// over 30 days would give 1.67.
            /// </summary>
            public override decimal? GanhoDePesoDiario0
            {
                get
                {
                    try
                    {
                        return Itens.Average(i => i.GanhoDePesoDiario0);
                    }
                    catch
                    {
                        return null;
                    }
                }
            }

            /// <summary>
            /// Slot 1 summary, following slot 0's rules for each column.
            /// </summary>
            public override string NomeDoLocal1 => null;
            public override DateTime? DataDaEntrada1 => null;
            public override DateTime? DataDaSaida1 => null;
            public override decimal? PesoDeEntrada1
            {
                get
                {
                    try
                    {
                        return Itens.Average(i => i.PesoDeEntrada1);
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            public override decimal? PesoDeSaida1
            {
                get
                {
                    try
                    {
                        return Itens.Average(i => i.PesoDeSaida1);
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            public override decimal? GanhoDePesoTotal1
            {
                get
                {
                    try
                    {
                        return Itens.Average(i => i.GanhoDePesoTotal1);
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            /// <summary>
            /// Same truncating day average, here for the second stay.
            /// </summary>
            public override int? DiasTranscorridos1
            {
                get
                {
                    try
                    {
                        var averageDias = Itens.Average(i => i.DiasTranscorridos1);
                        return (int)averageDias.Value;
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            public override decimal? GanhoDePesoDiario1
            {
                get
                {
                    try
                    {
                        return Itens.Average(i => i.GanhoDePesoDiario1);
                    }
                    catch
                    {
                        return null;
                    }
                }
            }

            /// <summary>
            /// Slot 2 summary.
            /// </summary>
            public override string NomeDoLocal2 => null;
            public override DateTime? DataDaEntrada2 => null;
            public override DateTime? DataDaSaida2 => null;
            public override decimal? PesoDeEntrada2
            {
                get
                {
                    try
                    {
                        return Itens.Average(i => i.PesoDeEntrada2);
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            public override decimal? PesoDeSaida2
            {
                get
                {
                    try
                    {
                        return Itens.Average(i => i.PesoDeSaida2);
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            public override decimal? GanhoDePesoTotal2
            {
                get
                {
                    try
                    {
                        return Itens.Average(i => i.GanhoDePesoTotal2);
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            /// <summary>
            /// A null average for slot 2 days falls through the InvalidOperationException catch to
            /// an empty cell.
            /// </summary>
            public override int? DiasTranscorridos2
            {
                get
                {
                    try
                    {
                        var averageDias = Itens.Average(i => i.DiasTranscorridos2);
                        return (int)averageDias.Value;
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            public override decimal? GanhoDePesoDiario2
            {
                get
                {
                    try
                    {
                        return Itens.Average(i => i.GanhoDePesoDiario2);
                    }
                    catch
                    {
                        return null;
                    }
                }
            }

            /// <summary>
            /// Slot 3 summary.
            /// </summary>
            public override string NomeDoLocal3 => null;
            public override DateTime? DataDaEntrada3 => null;
            public override DateTime? DataDaSaida3 => null;
            public override decimal? PesoDeEntrada3
            {
                get
                {
                    try
                    {
                        return Itens.Average(i => i.PesoDeEntrada3);
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            public override decimal? PesoDeSaida3
            {
                get
                {
                    try
                    {
                        return Itens.Average(i => i.PesoDeSaida3);
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            public override decimal? GanhoDePesoTotal3
            {
                get
                {
                    try
                    {
                        return Itens.Average(i => i.GanhoDePesoTotal3);
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            public override int? DiasTranscorridos3
            {
                get
                {
                    try
                    {
                        var averageDias = Itens.Average(i => i.DiasTranscorridos3);
                        return (int)averageDias.Value;
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            public override decimal? GanhoDePesoDiario3
            {
                get
                {
                    try
                    {
                        return Itens.Average(i => i.GanhoDePesoDiario3);
                    }
                    catch
                    {
                        return null;
                    }
                }
            }

            /// <summary>
            /// Slot 4 summary.
            /// </summary>
            public override string NomeDoLocal4 => null;
            public override DateTime? DataDaEntrada4 => null;
            public override DateTime? DataDaSaida4 => null;
            public override decimal? PesoDeEntrada4
            {
                get
                {
                    try
                    {
                        return Itens.Average(i => i.PesoDeEntrada4);
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            public override decimal? PesoDeSaida4
            {
                get
                {
                    try
                    {
                        return Itens.Average(i => i.PesoDeSaida4);
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            public override decimal? GanhoDePesoTotal4
            {
                get
                {
                    try
                    {
                        return Itens.Average(i => i.GanhoDePesoTotal4);
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            public override int? DiasTranscorridos4
            {
                get
                {
                    try
                    {
                        var averageDias = Itens.Average(i => i.DiasTranscorridos4);
                        return (int)averageDias.Value;
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            public override decimal? GanhoDePesoDiario4
            {
                get
                {
                    try
                    {
                        return Itens.Average(i => i.GanhoDePesoDiario4);
                    }
                    catch
                    {
                        return null;
                    }
                }
            }

            /// <summary>
            /// Slot 5 summary.
            /// </summary>
            public override string NomeDoLocal5 => null;
            public override DateTime? DataDaEntrada5 => null;
            public override DateTime? DataDaSaida5 => null;
            public override decimal? PesoDeEntrada5
            {
                get
                {
                    try
                    {
                        return Itens.Average(i => i.PesoDeEntrada5);
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            public override decimal? PesoDeSaida5
            {
                get
                {
                    try
                    {
                        return Itens.Average(i => i.PesoDeSaida5);
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            public override decimal? GanhoDePesoTotal5
            {
                get
                {
                    try
                    {
                        return Itens.Average(i => i.GanhoDePesoTotal5);
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            public override int? DiasTranscorridos5
            {
                get
                {
                    try
                    {
                        var averageDias = Itens.Average(i => i.DiasTranscorridos5);
                        return (int)averageDias.Value;
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            public override decimal? GanhoDePesoDiario5
            {
                get
                {
                    try
                    {
                        return Itens.Average(i => i.GanhoDePesoDiario5);
                    }
                    catch
                    {
                        return null;
                    }
                }
            }

            /// <summary>
            /// Slot 6 summary. The overrides are listed in a different order here, which has no
            /// effect.
            /// </summary>
            public override DateTime? DataDaEntrada6 => null;
            public override string NomeDoLocal6 => null;
            public override DateTime? DataDaSaida6 => null;
            public override decimal? PesoDeEntrada6
            {
                get
                {
                    try
                    {
                        return Itens.Average(i => i.PesoDeEntrada6);
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            public override decimal? PesoDeSaida6
            {
                get
                {
                    try
                    {
                        return Itens.Average(i => i.PesoDeSaida6);
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            public override decimal? GanhoDePesoTotal6
            {
                get
                {
                    try
                    {
                        return Itens.Average(i => i.GanhoDePesoTotal6);
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            public override int? DiasTranscorridos6
            {
                get
                {
                    try
                    {
                        var averageDias = Itens.Average(i => i.DiasTranscorridos6);
                        return (int)averageDias.Value;
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            public override decimal? GanhoDePesoDiario6
            {
                get
                {
                    try
                    {
                        return Itens.Average(i => i.GanhoDePesoDiario6);
                    }
                    catch
                    {
                        return null;
                    }
                }
            }

            /// <summary>
            /// Slot 7 summary.
            /// </summary>
            public override string NomeDoLocal7 => null;
            public override DateTime? DataDaEntrada7 => null;
            public override DateTime? DataDaSaida7 => null;
            public override decimal? PesoDeEntrada7
            {
                get
                {
                    try
                    {
                        return Itens.Average(i => i.PesoDeEntrada7);
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            public override decimal? PesoDeSaida7
            {
                get
                {
                    try
                    {
                        return Itens.Average(i => i.PesoDeSaida7);
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            public override decimal? GanhoDePesoTotal7
            {
                get
                {
                    try
                    {
                        return Itens.Average(i => i.GanhoDePesoTotal7);
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            public override int? DiasTranscorridos7
            {
                get
                {
                    try
                    {
                        var averageDias = Itens.Average(i => i.DiasTranscorridos7);
                        return (int)averageDias.Value;
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            public override decimal? GanhoDePesoDiario7
            {
                get
                {
                    try
                    {
                        return Itens.Average(i => i.GanhoDePesoDiario7);
                    }
                    catch
                    {
                        return null;
                    }
                }
            }

            /// <summary>
            /// Slot 8 summary.
            /// </summary>
            public override string NomeDoLocal8 => null;
            public override DateTime? DataDaEntrada8 => null;
            public override DateTime? DataDaSaida8 => null;
            public override decimal? PesoDeEntrada8
            {
                get
                {
                    try
                    {
                        return Itens.Average(i => i.PesoDeEntrada8);
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            public override decimal? PesoDeSaida8
            {
                get
                {
                    try
                    {
                        return Itens.Average(i => i.PesoDeSaida8);
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            public override decimal? GanhoDePesoTotal8
            {
                get
                {
                    try
                    {
                        return Itens.Average(i => i.GanhoDePesoTotal8);
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            public override int? DiasTranscorridos8
            {
                get
                {
                    try
                    {
                        var averageDias = Itens.Average(i => i.DiasTranscorridos8);
                        return (int)averageDias.Value;
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            public override decimal? GanhoDePesoDiario8
            {
                get
                {
                    try
                    {
                        return Itens.Average(i => i.GanhoDePesoDiario8);
                    }
                    catch
                    {
                        return null;
                    }
                }
            }

            /// <summary>
            /// Slot 9 summary, the last averaged slot.
            /// </summary>
            public override string NomeDoLocal9 => null;
            public override DateTime? DataDaEntrada9 => null;
            public override DateTime? DataDaSaida9 => null;
            public override decimal? PesoDeEntrada9
            {
                get
                {
                    try
                    {
                        return Itens.Average(i => i.PesoDeEntrada9);
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            public override decimal? PesoDeSaida9
            {
                get
                {
                    try
                    {
                        return Itens.Average(i => i.PesoDeSaida9);
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            public override decimal? GanhoDePesoTotal9
            {
                get
                {
                    try
                    {
                        return Itens.Average(i => i.GanhoDePesoTotal9);
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            public override int? DiasTranscorridos9
            {
                get
                {
                    try
                    {
                        var averageDias = Itens.Average(i => i.DiasTranscorridos9);
                        return (int)averageDias.Value;
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            public override decimal? GanhoDePesoDiario9
            {
                get
                {
                    try
                    {
                        return Itens.Average(i => i.GanhoDePesoDiario9);
                    }
                    catch
                    {
                        return null;
                    }
                }
            }

            /// <summary>
            /// Takes the list that will hold this row, so later reads see rows added to or removed
            /// from it.
            /// </summary>
            public SumarioVM(ExtendedBindingList<ItemVM> detalhes)
            {
                itensVM = detalhes;
            }
        }

        /// <summary>
        /// Holds the unfiltered rows and the auto-filter options for each property.
        /// carregaRelatorio feeds it and Filtra applies it.
        /// </summary>
        private readonly FilterManager<ItemVM> filterManager = new FilterManager<ItemVM>();
        /// <summary>
        /// The list bound to the grid. After each load or filter its last entry is a SumarioVM.
        /// </summary>
        public ExtendedBindingList<ItemVM> Itens { get; } = new ExtendedBindingList<ItemVM>();

        /// <summary>
        /// Stores the view before loading, because carregaRelatorio shows cursors and messages on
        /// it. Loading also triggers Filtro's first read from stored preferences.
        /// </summary>
        public DesempenhoPorLocalViewModel(IDesempenhoPorLocalView view)
        {
            this.view = view;
            carregaRelatorio();
        }

        /// <summary>
        /// Sorts the bound list by the named property. A failure is shown to the user and the
        /// cursor is always restored.
        /// </summary>
        public void Ordena(string nomeDaPropriedade)
        {
            try
            {
                view.showWaitCursor();
                Itens.Sort(nomeDaPropriedade);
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
        /// Opens the auto-filter dialog for one column and applies the choice. If the dialog is
        /// cancelled, rows and options stay unchanged.
        /// </summary>
        public void Filtra(string nomeDaPropriedade)
        {
            try
            {
                var opcoes = filterManager.GetOptions(nomeDaPropriedade);
                // The dialog edits a clone, so cancelling cannot leave half-edited options in the
                // filter manager.
                var clone = CloneObject<SelectableList>.Clone(opcoes);

                if (!view.SelecionaOpcoesDeAutoFiltro(clone))
                {
                    return;
                }

                // Copies the confirmed choices back into the manager's own options object through
                // the ref parameter, so ApplyFilters sees them.
                CloneObject<SelectableList>.Clone(clone, ref opcoes);
                // The wait cursor starts only after the dialog closes. The finally block resets it
                // on every path.
                view.showWaitCursor();

                filterManager.ApplyFilters();

                // FilteredData holds only ItemVM rows, because carregaRelatorio gives the manager
                // the rows before the summary is added. A fresh SumarioVM is appended after
                // replacing.
                Itens.Replace(filterManager.FilteredData.ToList());
                Itens.AddItem(new SumarioVM(Itens));

                // Clearing the search goes through the setter. When the text was already empty,
                // the setter returns early and no search runs.
                TextoParaBusca = string.Empty;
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
        /// Tells the view whether a column currently has an auto-filter, for example to mark its
        /// header.
        /// </summary>
        public bool FiltroAtivado(string nomeDaPropriedade)
        {
            return filterManager != null && filterManager.IsFiltered(nomeDaPropriedade);
        }

        /// <summary>
        /// Reloads with the current working filter, including any period edit not yet applied.
        /// </summary>
        public void AtualizaView()
        {
            carregaRelatorio();
        }

        /// <summary>
        /// Lets the user edit the period. It does not reload the report; it shows the apply/cancel
        /// buttons.
        /// </summary>
        public void SelecionaPeriodo()
        {
            try
            {
                view.showWaitCursor();

                // The dialog works on a clone, so cancelling leaves Filtro.Periodo unchanged.
                var periodo = Filtro.Periodo.Clone();
                var vaiEditar = view.EditaPeriodo(periodo);
                if (!vaiEditar)
                {
                    return;
                }

                // Copies into the existing period object rather than replacing it, so the filter
                // keeps the same instance.
                BasicPeriodoDTO.Copy(periodo, Filtro.Periodo);

                notify(nameof(Periodo));
                // The report stays as loaded until AplicaFiltro commits the change and reloads.
                IsBotoesDoFiltroVisiveis = true;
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
        /// Commits the working filter: hides the buttons, takes a new cancel snapshot, saves the
        /// filter and reloads.
        /// </summary>
        public void AplicaFiltro()
        {
            try
            {
                IsBotoesDoFiltroVisiveis = false;
                // From here on, CancelaFiltro rolls back to this applied state rather than to the
                // earlier one.
                cloneDoFiltro = Filtro.Clona();

                // Saved under the key the Filtro getter reads, so the next view model starts from
                // this filter.
                Login.SetPreferencia("FiltroDesempenhoPorLocal", JsonConvert.SerializeObject(Filtro));

                // A load failure is shown inside carregaRelatorio. The catch here covers failures
                // while cloning or serializing.
                carregaRelatorio();
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
        }

        /// <summary>
        /// Discards uncommitted edits by copying the snapshot back into the working filter. It does
        /// not reload.
        /// </summary>
        public void CancelaFiltro()
        {
            IsBotoesDoFiltroVisiveis = false;
            FiltroDesempenhoPorLocalDTO.Copia(cloneDoFiltro, Filtro);

            notify(nameof(Periodo));
            // Raises a change notification by string name so bound controls read the value again.
            notify("NomesDosLocais");
        }

        /// <summary>
        /// Stores the current column-visibility settings as JSON, creating the defaults first if
        /// none were read yet.
        /// </summary>
        public void SalvaPreferencias()
        {
            Login.SetPreferencia("PreferenciasDesempenhoPorLocal", JsonConvert.SerializeObject(Preferencias));
        }

        /// <summary>
        /// Opens the movement history of the animal at the given grid row.
        /// </summary>
        public void ConsultaMovimentoDeAnimal(int indice)
        {
            try
            {
                // Negative indices and those at or beyond LastIndex are ignored, as are
                // ArgumentOutOfRangeExceptions below, so no error is shown for them.
                if(indice < 0 || indice >= Itens.LastIndex)
                {
                    return;
                }
                var idAnimal = Itens[indice].IdAnimal;
                view.ApresentaMovimentoDeAnimal(idAnimal);
            }
            catch(ArgumentOutOfRangeException)
            {
                return;
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                // Resets the cursor even though this method never shows the wait cursor.
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Opens the costs of the animal at the given grid row, with the same index rules as
        /// ConsultaMovimentoDeAnimal.
        /// </summary>
        public void ConsultaCustosDeAnimal(int indice)
        {
            try
            {
                if(indice < 0 || indice >= Itens.LastIndex)
                {
                    return;
                }

                var idAnimal = Itens[indice].IdAnimal;
                view.ApresentaCustosDeAnimal(idAnimal);
            }
            catch(ArgumentOutOfRangeException)
            {
                return;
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
        /// Reloads the report and rebuilds the rows in order: fetch, wrap, filter, search, then
        /// summary.
        /// </summary>
        private void carregaRelatorio()
        {
            try
            {
                // Clearing first means a failed load leaves an empty grid rather than stale rows.
                Itens.ClearAll();
                // Suppresses list-change events during the bulk add. ResetBindings below refreshes
                // the grid once.
                Itens.RaiseListChangedEvents = false;
                view.showWaitCursor();

                relatorio = PecuariaService.ListaDesempenhoPorLocal(Login.SessionId, Filtro);
                // Called before any ItemVM is built, since ItemVM reads stays from
                // relatorio.Itens.
                relatorio.Denormaliza();

                foreach (var item in relatorio.Itens)
                {
                    Itens.Add(new ItemVM(item));
                }

                // The manager receives the rows before the summary is added, so filters never see
                // a SumarioVM. The list then shows the manager's filtered result.
                filterManager.ReplaceOriginalData(Itens.ToList());
                Itens.Replace(filterManager.FilteredData.ToList());

                // Reapplies any active search text to the freshly loaded rows.
                if (!string.IsNullOrEmpty(TextoParaBusca))
                {
                    Itens.Search(TextoParaBusca);
                }

                // The summary is added after filtering and search so it always sits last.
                Itens.AddItem(new SumarioVM(Itens));

                // Turns events back on and resets bindings so the grid redraws once with the full
                // list.
                Itens.RaiseListChangedEvents = true;
                Itens.ResetBindings();
            }
            catch (Exception e)
            {
                view.showMessage(e);
                // An empty report replaces the previous one, so NumeroDeColunas stops counting
                // stays from an earlier load.
                relatorio = new DesempenhoPorLocalDTO();
                // Events are re-enabled so later changes reach the view. No ResetBindings runs on
                // this path.
                Itens.RaiseListChangedEvents = true;
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
    }
}
