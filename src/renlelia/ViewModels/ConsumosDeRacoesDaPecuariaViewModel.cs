/*
 * Lists feed-consumption records for livestock, filtered by livestock locations, products and a
 * reference period, and lets the user add, edit, delete and inspect them. The filter is read
 * lazily from a saved JSON preference and posted to a REST endpoint; the result is held in
 * consumos and shown as one ItemVM row per record plus one SumarioVM row added last. Editing the
 * filter changes only the in-memory object and shows the apply/cancel buttons. AplicaFiltro saves
 * the filter and reloads, and CancelaFiltro restores the snapshot taken at load or at the last
 * apply. Row actions take indices into Itens, check permissions through Login, and report failures
 * through the view.
 */
#pragma warning disable CS1573, CS1591

using System;
using System.Collections.Generic;
using System.Linq;
using Constants.VO;
using DataTransfer.DTO;
using Domain.selectable;
using Facilities.Caches;
using Facilities.classes;
using GRBase.viewModel;
using RenleLia.Interfaces;
using Infra.Type;
using Newtonsoft.Json;
using WebserviceClients.Rest;
using WebserviceClients.Services;

namespace RenleLia.ViewModels
{
	public class ConsumosDeRacoesDaPecuariaViewModel :VmBase
	{
		/// <summary>
		/// Every action goes through this view for cursors, messages and dialogs, so it must be set
		/// before the constructor loads data.
		/// </summary>
		private readonly IConsumosDeRacoesDaPecuariaView view;
		private string textoParaBusca;
		private FiltroDeConsumosDeRacoesDaPecuariaDTO filtro;
		/// <summary>
		/// Snapshot of the filter as first loaded or last applied; CancelaFiltro copies it back
		/// into the live filter.
		/// </summary>
		private FiltroDeConsumosDeRacoesDaPecuariaDTO cloneDoFiltro;
		/// <summary>
		/// Last list fetched from the server. ItemVM rows wrap its items, and SumarioVM reads it on
		/// every access, so Inclui and Exclui change consumos.Itens along with Itens to keep the
		/// summary row correct.
		/// </summary>
		private ConsumosDeRacoesDaPecuariaDTO consumos;

		/// <summary>
		/// Set to true by any filter toggle or selection, and back to false by AplicaFiltro or
		/// CancelaFiltro.
		/// </summary>
		private bool isBotoesDoFiltroVisiveis;
		public bool IsBotoesDoFiltroVisiveis 
		{
		  get { return isBotoesDoFiltroVisiveis; }
		  private set
		  {
		    if(isBotoesDoFiltroVisiveis == value) {return;}
		    isBotoesDoFiltroVisiveis = value;
		    notify(nameof(IsBotoesDoFiltroVisiveis));
		  }
		}
		
		/// <summary>
		/// Each of the three permission flags is checked again on every read rather than cached.
		/// </summary>
		public bool IsInclusaoPermitida => Login.PodeAcessar(832);
		
		public bool IsAlteracaoPermitida => Login.PodeAcessar(833);
		
		public bool IsExclusaoPermitida => Login.PodeAcessar(834);
		
		public ExtendedBindingList<ItemVM> Itens 
		{
			get { return itens; }
			private set
			{
				if(Equals(itens, value)) { return; }

				itens = value;
				notify(nameof(Itens));
			}
		} private ExtendedBindingList<ItemVM> itens;

		public string TextoParaBusca
		{
			get { return textoParaBusca; }
			set
			{
				// Ordinal comparison, so a change in letter case alone still counts as a new
				// search and runs pesquisaItens.
				if(string.Equals(textoParaBusca, value, StringComparison.Ordinal)) { return; }

				textoParaBusca = value;
				notify(nameof(TextoParaBusca));
				pesquisaItens();
			}
		}

		/// <summary>
		/// Loaded on first read: from the stored preference JSON if there is one, otherwise a
		/// default covering the last month up to today with only the date filter on. Null lists or
		/// period from stored JSON are replaced, because the name properties call Any and Contains
		/// on them.
		/// </summary>
		private FiltroDeConsumosDeRacoesDaPecuariaDTO Filtro
		{
			get
			{
				if(filtro != null) { return filtro; }

				var json = Login.GetPreferencia("ConsumosDeRacoesDaPecuariaFiltro", null);
				if(json == null)
				{
					filtro = new FiltroDeConsumosDeRacoesDaPecuariaDTO
					{
						IdsLocaisDePecuaria = new List<int>(),
						PeriodoDeReferencia = new BasicPeriodoDTO(DateTime.Today.AddMonths(-1), DateTime.Today),
						IsFiltrarDataDeReferencia = true,
						IdsProdutos = new List<int>()
					};
				}
				else
				{
					filtro = JsonConvert.DeserializeObject<FiltroDeConsumosDeRacoesDaPecuariaDTO>(json);
					filtro.IdsLocaisDePecuaria = filtro.IdsLocaisDePecuaria ?? new List<int>();
					filtro.PeriodoDeReferencia = (filtro.PeriodoDeReferencia ?? new BasicPeriodoDTO(DateTime.Today.AddMonths(-1), DateTime.Today));
					filtro.IdsProdutos = filtro.IdsProdutos ?? new List<int>();
				}

				// Taking the snapshot here means a cancel before any apply returns to the state
				// just loaded.
				cloneDoFiltro = filtro.Clona();

				return filtro;
			}
		}

		public bool IsFiltrarLocaisDePecuaria
		{
			get { return Filtro.IsFiltrarLocaisDePecuaria; }
			set
			{
				// The toggle setters change only the filter and show the buttons; no data is
				// fetched until AplicaFiltro.
				if(IsFiltrarLocaisDePecuaria == value) { return; }

				Filtro.IsFiltrarLocaisDePecuaria = value;
				IsBotoesDoFiltroVisiveis = true;
				notify(nameof(IsFiltrarLocaisDePecuaria));
			}
		}
		
		public bool IsFiltrarDataDeReferencia
		{
			get { return Filtro.IsFiltrarDataDeReferencia; }
			set
			{
				if(IsFiltrarDataDeReferencia == value) { return; }

				Filtro.IsFiltrarDataDeReferencia = value;
				IsBotoesDoFiltroVisiveis = true;
				notify(nameof(IsFiltrarDataDeReferencia));
			}
		}
		
		public bool IsFiltrarProduto
		{
			get { return Filtro.IsFiltrarProduto; }
			set
			{
				if(IsFiltrarProduto == value) { return; }

				Filtro.IsFiltrarProduto = value;
				IsBotoesDoFiltroVisiveis = true;
				notify(nameof(IsFiltrarProduto));
			}
		}

		/// <summary>
		/// Empty when the locations filter is off. Shows the placeholder when no ids are chosen or
		/// none match a cached location. Otherwise shows the first matching name plus how many
		/// others; three matches give "Name + 2". Names follow the alphabetical order of
		/// LocaisDePecuaria, not the order they were picked.
		/// </summary>
		public string NomesDosLocaisDePecuaria
		{
			get
			{
				if(!Filtro.IsFiltrarLocaisDePecuaria) { return string.Empty; }

				if(!Filtro.IdsLocaisDePecuaria.Any()) { return "Locais da pecuária"; }

				var nomes = LocaisDePecuaria
							.Where(c => Filtro.IdsLocaisDePecuaria.Contains(c.Id))
							.Select(c => c.Nome)
							.ToList();

				if(!nomes.Any()) { return "Locais da pecuária"; }

				if(nomes.Count != 1) { return $"{nomes.First()} + {nomes.Count - 1}"; }

				return nomes.First();
			}
		}

		/// <summary>
		/// Shows the period's own description only while the date filter is on, otherwise a fixed
		/// label.
		/// </summary>
		public string PeriodoDeReferencia => Filtro.IsFiltrarDataDeReferencia ? Filtro.PeriodoDeReferencia.Descricao : "Período";

		/// <summary>
		/// Same rules as NomesDosLocaisDePecuaria, applied to ration products.
		/// </summary>
		public string NomesDosProdutos
		{
			get
			{
				if(!Filtro.IsFiltrarProduto) { return string.Empty; }

				if(!Filtro.IdsProdutos.Any()) { return "Produtos"; }

				var nomes = Produtos
							.Where(c => Filtro.IdsProdutos.Contains(c.Id))
							.Select(c => c.Nome)
							.ToList();

				if(!nomes.Any()) { return "Produtos"; }

				if(nomes.Count != 1) { return $"{nomes.First()} + {nomes.Count - 1}"; }

				return nomes.First();
			}
		}

		/// <summary>
		/// A new sorted list is built from the local cache on each read; Atualiza sets that cache
		/// to null.
		/// </summary>
		public List<LocalDePecuariaDTO> LocaisDePecuaria => CacheLocal.LocaisDePecuaria.OrderBy(l => l.Nome).ToList();
		
		/// <summary>
		/// Only permitted storage locations whose ArmazenaRacoes flag is set, sorted by name.
		/// </summary>
		public List<LocalDeArmazenagemDTO> LocaisDeArmazenagem => Cache.LocalDeArmazenagemCache.LocaisPermitidos
																	    .Where(l => l.ArmazenaRacoes)
																	    .OrderBy(l => l.Nome)
																	    .ToList();

		/// <summary>
		/// Only active stock items of the ration type, sorted by name; these are the choices
		/// offered by SelecionaProdutos.
		/// </summary>
		public List<ItemDeEstoqueDTO> Produtos => Cache.ItemDeEstoqueCache.ItensAtivos
													   .Where(i => i.Tipo == TipoDeEstoqueVO.Racao)
													   .OrderBy(i => i.Nome)
													   .ToList();

		public ConsumosDeRacoesDaPecuariaViewModel(IConsumosDeRacoesDaPecuariaView view)
		{
			this.view = view;
			// recuperaConsumos reads Filtro, so the first fetch also loads the saved filter and
			// its snapshot.
			recuperaConsumos();
			carregaConsumos();
		}

		public void Ordena(string nomeDaPropriedade)
		{
			try
			{
				view.showWaitCursor();

				// Sorting by property name is left to ExtendedBindingList; any failure is shown as
				// a message.
				Itens.Sort(nomeDaPropriedade);
			}
			catch(Exception exc) { view.showMessage(exc); }
			finally { view.showDefaultCursor(); }
		}

		public void SelecionaLocaisDaPecuaria()
		{
			try
			{
				view.showWaitCursor();

				// Current ids are passed both to build the choices and to the dialog, so previous
				// picks appear selected.
				var selecionaveis = new ExtendedSelectableListFactory().Create(LocaisDePecuaria, Filtro.IdsLocaisDePecuaria);
				var idsSelecionados = view.SelecionaMultiplosItens("Selecione os locais", selecionaveis, Filtro.IdsLocaisDePecuaria);
				// A null result means the dialog was dismissed, and the filter stays unchanged.
				if(idsSelecionados is null) { return; }

				Filtro.IdsLocaisDePecuaria = idsSelecionados;
				
				// Picking locations also turns the locations filter on.
				Filtro.IsFiltrarLocaisDePecuaria = true;
				notify(nameof(NomesDosLocaisDePecuaria));

				IsBotoesDoFiltroVisiveis = true;
			}
			catch(Exception exc) { view.showMessage(exc); }
			finally { view.showDefaultCursor(); }
		}

		public void SelecionaPeriodoDeReferencia()
		{
			try
			{
				view.showWaitCursor();

				// The dialog edits a clone so a cancelled edit leaves the filter's period
				// untouched; Copy then writes the result into the existing period object.
				var periodo = Filtro.PeriodoDeReferencia.Clone();
				var foiEditado = view.EditaPeriodo(periodo);
				if(!foiEditado) { return; }

				BasicPeriodoDTO.Copy(periodo, Filtro.PeriodoDeReferencia);

				Filtro.IsFiltrarDataDeReferencia = true;
				notify(nameof(PeriodoDeReferencia));

				IsBotoesDoFiltroVisiveis = true;
			}
			catch(Exception exc) { view.showMessage(exc); }
			finally { view.showDefaultCursor(); }
		}

		public void SelecionaProdutos()
		{
			try
			{
				view.showWaitCursor();

				// Same flow as SelecionaLocaisDaPecuaria, using ration products.
				var selecionaveis = new ExtendedSelectableListFactory().Create(Produtos, Filtro.IdsProdutos);
				var idsSelecionados = view.SelecionaMultiplosItens("Selecione os produtos", selecionaveis, Filtro.IdsProdutos);
				if(idsSelecionados is null) { return; }

				Filtro.IdsProdutos = idsSelecionados;

				Filtro.IsFiltrarProduto = true;
				notify(nameof(NomesDosProdutos));

				IsBotoesDoFiltroVisiveis = true;
			}
			catch(Exception exc) { view.showMessage(exc); }
			finally
			{
				view.showDefaultCursor();
			}
		}

		public void Atualiza()
		{
			// Clears the cached livestock locations and refreshes the storage-location cache
			// before fetching again.
			CacheLocal.LocaisDePecuaria = null;
			Cache.Atualiza(new List<Facilities.Caches.CacheBase> { Cache.LocalDeArmazenagemCache });

			// Posts the current Filtro, including edits not yet applied, and leaves the button
			// visibility as it is.
			recuperaConsumos();
			carregaConsumos();
		}

		public void AplicaFiltro()
		{
			try
			{
				IsBotoesDoFiltroVisiveis = false;
				
				// The snapshot and the stored preference are updated before reloading, so a failed
				// fetch still keeps the new filter.
				cloneDoFiltro = Filtro.Clona();
				Login.SetPreferencia("ConsumosDeRacoesDaPecuariaFiltro", JsonConvert.SerializeObject(Filtro));

				recuperaConsumos();
				carregaConsumos();
			}
			catch(Exception exc) { view.showMessage(exc); }
		}

		public void CancelaFiltro()
		{
			IsBotoesDoFiltroVisiveis = false;

			// Copies values into the same filter instance instead of replacing it, then notifies
			// every property that depends on it. No reload happens.
			FiltroDeConsumosDeRacoesDaPecuariaDTO.Copia(cloneDoFiltro, Filtro);

			notify(nameof(IsFiltrarLocaisDePecuaria));
			notify(nameof(IsFiltrarDataDeReferencia));
			notify(nameof(IsFiltrarProduto));
			notify(nameof(NomesDosLocaisDePecuaria));
			notify(nameof(NomesDosProdutos));
			notify(nameof(PeriodoDeReferencia));
		}


		public void Inclui()
		{
			// Asks for today's ration stock in the storage locations that share a business unit
			// with a livestock location. On failure it shows the error and returns null, and
			// Inclui then reports that there is no ration stock.
			RelatorioDeEstoquePorItemELocalDTO recuperaRelatorioDeEstoque()
			{
				try
				{
					// The int? cast gives both Join key selectors the same type. The join is lazy
					// and runs at ToList inside the filter initializer.
					var idsDosLocaisDeArmazenagem = CacheLocal.LocaisDePecuaria.Join(Cache.LocalDeArmazenagemCache.LocaisPermitidos,
																					 localDePecuaria => (int?) localDePecuaria.IdUnidadeDeNegocio,
																					 localDeArmazenagem => localDeArmazenagem.IdUnidadeDeNegocio,
																					 (localDePecuaria, localDeArmazenagem) => localDeArmazenagem.Id);
					view.showWaitCursor();

					var filtro = new FiltroDoRelatorioDeEstoquePorItemELocalDTO
					{
						DataReferencia = DateTime.Today,
						IdsTipos = new List<int> { TipoDeEstoqueVO.Racao.Id },
						IdsLocaisDeArmazenagem = idsDosLocaisDeArmazenagem.ToList()
					};

					return RestClient.Post<RelatorioDeEstoquePorItemELocalDTO>("EstoquesAPI/ConsultaRelatorioDeEstoquePorItemELocal", filtro);
				}
				catch(Exception exc) { view.showMessage(exc); }
				finally
				{
					view.showDefaultCursor();
				}
				return null;
			}

			// Builds one empty consumption line per stock-report row, copying only the ids and
			// names, then sorts the lines by item name so the editor lists them alphabetically.
			void geraItensUsandoEstoque(ConsumoDeRacoesDaPecuariaDTO consumo, RelatorioDeEstoquePorItemELocalDTO relatorioDeEstoque)
			{
				consumo.Itens = new List<ConsumoDeRacoesDaPecuariaDTO.Item>();

				foreach(var itemDeEstoque in relatorioDeEstoque.Itens)
				{
					var item = new ConsumoDeRacoesDaPecuariaDTO.Item
					{
						IdItemDeEstoque = itemDeEstoque.IdItemDeEstoque,
						IdLocalDeArmazenagem = itemDeEstoque.IdLocalDeArmazenagem,
						NomeDoItemDeEstoque = itemDeEstoque.NomeDoItemDeEstoque,
						NomeDoLocalDeArmazenagem = itemDeEstoque.NomeDoLocalDeArmazenagem
					};
					
					consumo.Itens.Add(item);
				}

				consumo.Itens = consumo.Itens.OrderBy(o => o.NomeDoItemDeEstoque).ToList();
			}

			try
			{
				// Without permission the action ends quietly, with no message.
				if(!IsInclusaoPermitida) { return; }

				var relatorioDeEstoque = recuperaRelatorioDeEstoque();
				if(relatorioDeEstoque is null) { throw new Exception("Não há estoque de rações!"); }

				var consumo = new ConsumoDeRacoesDaPecuariaDTO();
				geraItensUsandoEstoque(consumo, relatorioDeEstoque);

				var foiEditado = view.EditaConsumo(consumo);
				if(!foiEditado) { return; }

				// The new entry goes into consumos.Itens as well, so SumarioVM totals include it
				// once bindings refresh.
				var model = new ConsumosDeRacoesDaPecuariaDTO.Item();
				consumos.Itens.Add(model);

				var vm = new ItemVM(model);
				// Fills the entry from the edited record, with per-category totals summed from its
				// lines.
				vm.Atualiza(consumo);
				Itens.InsertNewItem(Itens.LastIndex, vm);
			}
			catch(Exception exc) { view.showMessage(exc); }
			finally
			{
				view.showDefaultCursor();
			}
		}

		public void Altera(IEnumerable<int> indices)
		{
			try
			{
				// Users who cannot edit get the read-only view of the same row instead.
				if(!IsAlteracaoPermitida)
				{
					Consulta(indices);
					return;
				}

				ValidadorDeIndices.Valida(indices, Itens.LastIndex - 1, validaMuitos: true);

				// Only the first selected index is used; the full record is fetched again by id.
				var itemModificado = Itens[indices.First()];

				view.showWaitCursor();
				var consumo = RestClient.Get<ConsumoDeRacoesDaPecuariaDTO>("PecuariaAPI/ConsumoDeRacoes", itemModificado.Id.Value);
				// The cursor is reset before the dialog opens; finally resets it again in case of
				// errors.
				view.showDefaultCursor();
				if(consumo is null) { throw new Exception("Consumo não encontrado!"); }

				var foiEditado = view.EditaConsumo(consumo);
				if(!foiEditado) { return; }

				itemModificado.Atualiza(consumo);
				// The row wraps the same item object that SumarioVM reads, so a reset redraws
				// both.
				Itens.ResetBindings();
			}
			catch(ArgumentOutOfRangeException) { return; }
			catch(Exception exc) { view.showMessage(exc); }
			finally
			{
				view.showDefaultCursor();
			}
		}

		public void Exclui(IEnumerable<int> indices)
		{
			try
			{
				if(!IsExclusaoPermitida) { return; }

				ValidadorDeIndices.Valida(indices, Itens.LastIndex - 1);

				// Deferred selection over Itens; it is evaluated when ids are built and again by
				// RemoveItens.
				var itensSelecionados = indices.Select(i => Itens[i]);

				var foiConfirmado = view.Confirma("Confirma exclusão?");
				if(!foiConfirmado) { return; }

				var ids = itensSelecionados.Select(i => i.Item.Id).ToList();

				// The server delete runs first; local lists change only if it returns without
				// throwing.
				PecuariaService.ExcluiConsumosDeRacoes(Login.SessionId, ids);
				// Removing from consumos keeps SumarioVM totals in step with the rows removed
				// below.
				consumos.Itens.RemoveAll(c => ids.Contains(c.Id));

				Itens.RemoveItens(itensSelecionados);
				Itens.ResetBindings();
			}
			catch(ArgumentOutOfRangeException) { return; }
			catch(Exception exc) { view.showMessage(exc); }
			finally
			{
				view.showDefaultCursor();
			}
		}

		public void Consulta(IEnumerable<int> indices)
		{
			try
			{
				// Same fetch as Altera, but the editor opens read-only and its result is ignored.
				ValidadorDeIndices.Valida(indices, Itens.LastIndex - 1, validaMuitos: true);

				var itemModificado = Itens[indices.First()];

				view.showWaitCursor();
				var consumo = RestClient.Get<ConsumoDeRacoesDaPecuariaDTO>("PecuariaAPI/ConsumoDeRacoes", itemModificado.Id.Value);
				view.showDefaultCursor();
				if(consumo is null) { throw new Exception("Consumo não encontrado!"); }

				view.EditaConsumo(consumo, isSomenteLeitura: true);
			}
			catch(ArgumentOutOfRangeException) { return; }
			catch(Exception exc) { view.showMessage(exc); }
			finally
			{
				view.showDefaultCursor();
			}
		}

		public void ConsultaLog(IEnumerable<int> indices)
		{
			try
			{
				ValidadorDeIndices.Valida(indices, Itens.LastIndex - 1, validaMuitos: true);
				var itemModificado = Itens[indices.First()];
				// Shows the transaction history for the first selected record's id.
				view.ApresentaHistoricoDeTransacoes("CONSUMOS DE RAÇÕES DA PECUÁRIA", itemModificado.Id.Value, "Consumo de rações da pecuária");
			}
			catch(ArgumentOutOfRangeException) { return; }
			catch(Exception exc) { view.showMessage(exc); }
			finally
			{
				view.showDefaultCursor();
			}
		}

		public void ConsultaLancamentoContabil(IEnumerable<int> indices)
		{
			try
			{
				ValidadorDeIndices.Valida(indices, Itens.LastIndex - 1, validaMuitos: true);
				var itemModificado = Itens[indices.First()];
				view.showWaitCursor();
				// Looks up the accounting entry by origin text and the record id; a null result
				// becomes an error message.
				var lancamento = ContabilidadeGerencial.ConsultaLancamentoContabilPorOrigem(Login.SessionId, "Consumo de rações da pecuária", itemModificado.Id.Value);
				view.showDefaultCursor();
				if(lancamento is null) { throw new Exception("Lançamento não encontrado!"); }

				view.ApresentaLancamentoContabil(lancamento);
			}
			catch(ArgumentOutOfRangeException) { return; }
			catch(Exception exc) { view.showMessage(exc); }
			finally
			{
				view.showDefaultCursor();
			}
		}

		private void pesquisaItens()
		{
			try
			{
				view.showWaitCursor();

				// Events are suspended so the search raises a single reset; finally turns them
				// back on and resets even if Search throws.
				Itens.RaiseListChangedEvents = false;
				Itens.Search(TextoParaBusca);
			}
			catch(Exception exc) { view.showMessage(exc); }
			finally
			{
				Itens.RaiseListChangedEvents = true;
				Itens.ResetBindings();

				view.showDefaultCursor();
			}
		}

		private void recuperaConsumos()
		{
			try
			{
				view.showWaitCursor();

				// If the request fails, the error is shown and consumos keeps its previous value.
				consumos = RestClient.Post<ConsumosDeRacoesDaPecuariaDTO>("PecuariaAPI/ListaConsumosDeRacoes", Filtro);
				consumos.Denormaliza();
			}
			catch(Exception exc) { view.showMessage(exc); }
			finally { view.showDefaultCursor(); }
		}

		private void carregaConsumos()
		{
			try
			{
				view.showWaitCursor();

				// The list is created on first load only and reused afterwards, so existing
				// bindings stay attached.
				if(Itens is null) { Itens = new ExtendedBindingList<ItemVM>(); }
				Itens.RaiseListChangedEvents = false;

				Itens.ClearAll();

				foreach(var consumo in consumos.Itens)
				{
					Itens.AddItem(new ItemVM(consumo));
				}

				// Exactly one summary row, appended after every record row.
				Itens.AddItem(new SumarioVM(consumos));

				Itens.RaiseListChangedEvents = true;
				Itens.ResetBindings();
			}
			catch(Exception exc) { view.showMessage(exc); }
			finally { view.showDefaultCursor(); }
		}

		/// <summary>
		/// Read-only row over one list item. Members are virtual so SumarioVM can replace them with
		/// aggregates.
		/// </summary>
		public class ItemVM :VmBase
		{
			public ConsumosDeRacoesDaPecuariaDTO.Item Item { get; }
			public virtual int? Id => Item.Id;
			public virtual DateTime? DataDeReferencia => Item.DataDeReferencia;
			public virtual string NomeDoLocalDePecuaria => Item.NomeDoLocalDePecuaria;
			public virtual string NumeroDoLote => Item.NumeroDoLote;
			public virtual int NumeroDeBezerros => Item.NumeroDeBezerros;
			public virtual int NumeroDeBezerras => Item.NumeroDeBezerras;
			public virtual int NumeroDeNovilhos => Item.NumeroDeNovilhos;
			public virtual int NumeroDeNovilhas => Item.NumeroDeNovilhas;
			public virtual int NumeroDeBois => Item.NumeroDeBois;
			public virtual int NumeroDeVacas => Item.NumeroDeVacas;
			public virtual int NumeroDeTouros => Item.NumeroDeTouros;
			public virtual int NumeroTotalDeAnimais => Item.NumeroTotalDeAnimais;
			public virtual int ConsumoTotalBezerros => Item.ConsumoTotalBezerros;
			public virtual int ConsumoTotalBezerras => Item.ConsumoTotalBezerras;
			public virtual int ConsumoTotalNovilhos => Item.ConsumoTotalNovilhos;
			public virtual int ConsumoTotalNovilhas => Item.ConsumoTotalNovilhas;
			public virtual int ConsumoTotalBois => Item.ConsumoTotalBois;
			public virtual int ConsumoTotalVacas => Item.ConsumoTotalVacas;
			public virtual int ConsumoTotalTouros => Item.ConsumoTotalTouros;
			public virtual int ConsumoTotal => Item.ConsumoTotal;

			/// <summary>
			/// Leaves Item null; SumarioVM uses this constructor and overrides every displayed
			/// value.
			/// </summary>
			public ItemVM() { }
			public ItemVM(ConsumosDeRacoesDaPecuariaDTO.Item item) { Item = item; }

			/// <summary>
			/// Copies the header fields and derives each category total by summing the record's
			/// lines; two lines with 120 and 80 for bois give ConsumoTotalBois 200.
			/// </summary>
			public void Atualiza(ConsumoDeRacoesDaPecuariaDTO consumo)
			{
				Item.Id = consumo.Id;
				Item.DataDeReferencia = consumo.DataDeReferencia;
				Item.IdLocalDePecuaria = consumo.IdLocalDePecuaria;
				Item.IdLote = consumo.IdLote;
				Item.NomeDoLocalDePecuaria = consumo.NomeDoLocalDePecuaria;
				Item.NumeroDoLote = consumo.NumeroDoLote;
				Item.NumeroDeBezerros = consumo.NumeroDeBezerros;
				Item.NumeroDeBezerras = consumo.NumeroDeBezerras;
				Item.NumeroDeNovilhos = consumo.NumeroDeNovilhos;
				Item.NumeroDeNovilhas = consumo.NumeroDeNovilhas;
				Item.NumeroDeBois = consumo.NumeroDeBois;
				Item.NumeroDeVacas = consumo.NumeroDeVacas;
				Item.NumeroDeTouros = consumo.NumeroDeTouros;
				Item.ConsumoTotalBezerros = consumo.Itens.Sum(i => i.ConsumoTotalBezerros);
				Item.ConsumoTotalBezerras = consumo.Itens.Sum(i => i.ConsumoTotalBezerras);
				Item.ConsumoTotalNovilhos = consumo.Itens.Sum(i => i.ConsumoTotalNovilhos);
				Item.ConsumoTotalNovilhas = consumo.Itens.Sum(i => i.ConsumoTotalNovilhas);
				Item.ConsumoTotalBois = consumo.Itens.Sum(i => i.ConsumoTotalBois);
				Item.ConsumoTotalVacas = consumo.Itens.Sum(i => i.ConsumoTotalVacas);
				Item.ConsumoTotalTouros = consumo.Itens.Sum(i => i.ConsumoTotalTouros);
			}
		}

		/// <summary>
		/// Totals row computed live from consumos on every read. Head counts are averages cut down
		/// to an integer by the cast, so 3 and 4 give 3.5, shown as 3. Consumption values are sums.
		/// </summary>
		public class SumarioVM : ItemVM
		{
			private readonly ConsumosDeRacoesDaPecuariaDTO consumos;

			public override int? Id => null;
			public override DateTime? DataDeReferencia => null;
			public override string NomeDoLocalDePecuaria => null;
			public override string NumeroDoLote => null;
			/// <summary>
			/// The empty check avoids Average throwing on an empty sequence; Sum below already
			/// returns 0 for empty lists.
			/// </summary>
			public override int NumeroDeBezerros            => consumos.Itens.Count == 0 ? 0 : (int) consumos.Itens.Average(i => i.NumeroDeBezerros);
			public override int NumeroDeBezerras            => consumos.Itens.Count == 0 ? 0 : (int) consumos.Itens.Average(i => i.NumeroDeBezerras);
			public override int NumeroDeNovilhos            => consumos.Itens.Count == 0 ? 0 : (int) consumos.Itens.Average(i => i.NumeroDeNovilhos);
			public override int NumeroDeNovilhas            => consumos.Itens.Count == 0 ? 0 : (int) consumos.Itens.Average(i => i.NumeroDeNovilhas);
			public override int NumeroDeBois                => consumos.Itens.Count == 0 ? 0 : (int) consumos.Itens.Average(i => i.NumeroDeBois);
			public override int NumeroDeVacas               => consumos.Itens.Count == 0 ? 0 : (int) consumos.Itens.Average(i => i.NumeroDeVacas);
			public override int NumeroDeTouros              => consumos.Itens.Count == 0 ? 0 : (int) consumos.Itens.Average(i => i.NumeroDeTouros);
			public override int NumeroTotalDeAnimais        => consumos.Itens.Count == 0 ? 0 : (int) consumos.Itens.Average(i => i.NumeroTotalDeAnimais);
			public override int ConsumoTotalBezerros        => consumos.Itens.Sum(i => i.ConsumoTotalBezerros);
			public override int ConsumoTotalBezerras        => consumos.Itens.Sum(i => i.ConsumoTotalBezerras);
			public override int ConsumoTotalNovilhos        => consumos.Itens.Sum(i => i.ConsumoTotalNovilhos);
			public override int ConsumoTotalNovilhas        => consumos.Itens.Sum(i => i.ConsumoTotalNovilhas);
			public override int ConsumoTotalBois            => consumos.Itens.Sum(i => i.ConsumoTotalBois);
			public override int ConsumoTotalVacas           => consumos.Itens.Sum(i => i.ConsumoTotalVacas);
			public override int ConsumoTotalTouros          => consumos.Itens.Sum(i => i.ConsumoTotalTouros);
			public override int ConsumoTotal                => consumos.Itens.Sum(i => i.ConsumoTotal);

			public SumarioVM(ConsumosDeRacoesDaPecuariaDTO consumos) { this.consumos = consumos; }
		}
	}
}
