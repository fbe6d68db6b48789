/*
 * Keeps a list of pesagem/vacinação records in a bindable list, lets the user filter it, and opens
 * records for inclusion, editing, viewing, deletion and spreadsheet import through
 * IPesagensVacinacoesView. Data flows from PecuariaService.ListaPesagensVacinacoes into the
 * pesagens DTO, then carregaPesagens wraps each record in an ItemVM inside Itens. The filter is
 * read lazily from a user preference. Edits to it only set IsBotoesDoFiltroVisiveis until
 * AplicaFiltro saves it and reloads, or CancelaFiltro restores the snapshot in cloneDoFiltro.
 * Single-record changes made through the view dialogs are copied into the list entries by adapta
 * instead of reloading everything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using Constants.VO;
using DataTransfer.DTO;
using Domain.selectable;
using ExcelDataReader;
using Facilities.Caches;
using Facilities.classes;
using Presentation.Infra;
using GRBase.viewModel;
using RenleLia.Interfaces;
using Infra.Type;
using Infra.TypeExtension;
using Newtonsoft.Json;
using WebserviceClients.Services;

namespace RenleLia.ViewModels
{
	public class PesagensVacinacoesViewModel : VmBase
	{
		private readonly IPesagensVacinacoesView view;
		private string textoParaBusca;
		/// <summary>
		/// Created on first read of the Filtro property; every filter setter and selection method
		/// writes into this same instance.
		/// </summary>
		private FiltroDePesagensVacinacoesDTO filtro;
		/// <summary>
		/// Snapshot of the last applied filter; CancelaFiltro copies it back over filtro to discard
		/// pending edits.
		/// </summary>
		private FiltroDePesagensVacinacoesDTO cloneDoFiltro;
		/// <summary>
		/// Latest result from the service; carregaPesagens builds Itens from pesagens.Itens, and
		/// inclusions are appended here as well as to Itens.
		/// </summary>
		private PesagensVacinacoesDTO pesagens;

		/// <summary>
		/// True while the filter has edits that have not yet been applied or cancelled; set by the
		/// selection methods and the IsFiltrar setters, cleared by AplicaFiltro and CancelaFiltro.
		/// </summary>
		private bool isBotoesDoFiltroVisiveis;
		public bool IsBotoesDoFiltroVisiveis
		{
			get => isBotoesDoFiltroVisiveis;
			private set
			{
				if (isBotoesDoFiltroVisiveis == value) return;
				isBotoesDoFiltroVisiveis = value;
				notify(nameof(IsBotoesDoFiltroVisiveis));
			}
		}

		/// <summary>
		/// Each permission is re-evaluated through Login.PodeAcessar on every read, so it reflects
		/// the current login and not a cached value.
		/// </summary>
		public bool IsInclusaoPermitida => Facilities.classes.Login.PodeAcessar(934);
		public bool IsAlteracaoPermitida => Facilities.classes.Login.PodeAcessar(935);
		public bool IsExclusaoPermitida => Facilities.classes.Login.PodeAcessar(936);
		public bool IsImportacaoDoExcelPermitida => Facilities.classes.Login.PodeAcessar(937);

		private ExtendedBindingList<ItemVM> itens;
		public ExtendedBindingList<ItemVM> Itens
		{
			get => itens;
			private set
			{
				if (Equals(itens, value)) return;
				itens = value;
				notify(nameof(Itens));
			}
		}

		#region Constructors

		/// <summary>
		/// recuperaPesagens must run first because carregaPesagens reads pesagens; its call to
		/// Filtro also loads the saved filter and sets cloneDoFiltro.
		/// </summary>
		public PesagensVacinacoesViewModel(IPesagensVacinacoesView view)
		{
			this.view = view;

			recuperaPesagens();
			carregaPesagens();
		}

		#endregion


		#region Métodos públicos

		public void Ordena(string nomeDaPropriedade)
		{
			try
			{
				view.showWaitCursor();
				Itens.Sort(nomeDaPropriedade);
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

		public void SelecionaLocaisDaPecuaria()
		{
			try
			{
				view.showWaitCursor();

				// The selectable list is created with the ids currently in the filter already
				// marked.
				ExtendedSelectableList locaisDePecuaria = new ExtendedSelectableListFactory().Create(LocaisDePecuaria, Filtro.IdsLocaisDePecuaria);

				var idsLocaisDePecuaria = view.SelecionaMultiplosItens("Selecione os locais", locaisDePecuaria, Filtro.IdsLocaisDePecuaria, true);
				// A null result means the dialog was cancelled, so the filter is left unchanged;
				// the finally block still restores the cursor.
				if (idsLocaisDePecuaria == null) return;

				Filtro.IdsLocaisDePecuaria = idsLocaisDePecuaria;
				// Choosing locations also switches this filter on, so the selection takes effect
				// when the filter is applied.
				Filtro.IsFiltrarLocaisDePecuaria = true;

				notify(nameof(NomesDosLocaisDePecuaria));
				IsBotoesDoFiltroVisiveis = true;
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

		public void SelecionaLocaisDeArmazenagem()
		{
			try
			{
				view.showWaitCursor();

				ExtendedSelectableList locaisDeArmazenagem = new ExtendedSelectableListFactory().Create(LocaisDeArmazenagem, Filtro.IdsLocaisDeArmazenagem);

				var idsLocaisDeArmazenagem = view.SelecionaMultiplosItens("Selecione os locais", locaisDeArmazenagem, Filtro.IdsLocaisDeArmazenagem, true);
				if (idsLocaisDeArmazenagem == null) return;

				Filtro.IdsLocaisDeArmazenagem = idsLocaisDeArmazenagem;
				Filtro.IsFiltrarLocaisDeArmazenagem = true;

				notify(nameof(NomesDosLocaisDeArmazenagem));
				IsBotoesDoFiltroVisiveis = true;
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

		public void SelecionaPeriodoDeReferencia()
		{
			try
			{
				view.showWaitCursor();

				// The dialog edits a clone so that cancelling leaves the filter's period
				// untouched; on confirmation Copy writes the values into the existing period
				// object.
				BasicPeriodoDTO periodo = Filtro.PeriodoRealizacao.Clone();

				if (!view.EditaPeriodo(periodo)) return;

				BasicPeriodoDTO.Copy(periodo, Filtro.PeriodoRealizacao);

				Filtro.IsFiltrarDataRealizacao = true;

				notify(nameof(PeriodoRealizacao));
				IsBotoesDoFiltroVisiveis = true;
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

		public void Atualiza()
		{
			// Resets both sources behind LocaisDePecuaria and LocaisDeArmazenagem before the
			// records are fetched again with the current Filtro.
			CacheLocal.LocaisDePecuaria = null;
			Cache.Atualiza(new List<CacheBase>
			{
				Cache.LocalDeArmazenagemCache
			});

			recuperaPesagens();
			carregaPesagens();
		}

		public void AplicaFiltro()
		{
			try
			{
				IsBotoesDoFiltroVisiveis = false;

				// The applied state becomes the new cancel baseline and is stored as JSON under
				// the preference key that the Filtro getter reads when a new instance starts.
				cloneDoFiltro = Filtro.Clona();
				Facilities.classes.Login.SetPreferencia("FiltroPesagensVacinacoes", JsonConvert.SerializeObject(Filtro));

				recuperaPesagens();
				carregaPesagens();
			}
			catch (Exception ex)
			{
				view.showMessage(ex);
			}
		}

		public void CancelaFiltro()
		{
			IsBotoesDoFiltroVisiveis = false;

			// Copia bypasses the property setters, so every binding that derives from the filter
			// is notified by hand below.
			FiltroDePesagensVacinacoesDTO.Copia(cloneDoFiltro, Filtro);
			
			notify(nameof(IsFiltrarLocaisDePecuaria));
			notify(nameof(IsFiltrarLocaisDeArmazenagem));
			notify(nameof(IsFiltrarDataRealizacao));
			notify(nameof(NomesDosLocaisDePecuaria));
			notify(nameof(NomesDosLocaisDeArmazenagem));
			notify(nameof(PeriodoRealizacao));
		}

		public void Inclui()
		{
			try
			{
				if (!IsInclusaoPermitida) return;

				// The lists start empty so the dialog can add insumos and items to them; nothing
				// is added here if the user cancels.
				var pesagemVacinacao = new PesagemVacinacaoDTO();
				pesagemVacinacao.Insumos = new List<PesagemVacinacaoDTO.Insumo>();
				pesagemVacinacao.Itens = new List<PesagemVacinacaoDTO.Item>();
				if (!view.EditaPesagemVacinacao(pesagemVacinacao, false)) return;

				var item = new PesagensVacinacoesDTO.Item();
				adapta(pesagemVacinacao, item);

				// The new entry goes into both pesagens.Itens and Itens so the source DTO and the
				// bound list stay in step.
				pesagens.Itens.Add(item);
				Itens.AddItem(new ItemVM(item));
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

		public void Altera(IEnumerable<int> indices)
		{
			try
			{
				// Without permission to edit, the selection is opened read-only through Consulta
				// instead.
				if (!IsAlteracaoPermitida)
				{
					Consulta(indices);
					return;
				}

				// An invalid selection throws ArgumentOutOfRangeException, which the empty catch
				// below ends without any message; only the first index is used.
				ValidadorDeIndices.Valida(indices, true);

				var itemVm = Itens[indices.First()];

				view.showWaitCursor();
				// The full record is fetched by Id; a null Id makes Id.Value throw, and the
				// general catch reports that error.
				var pesagemVacinacao = PecuariaService.ConsultaPesagemVacinacao(Facilities.classes.Login.SessionId, itemVm.Id.Value);
				view.showDefaultCursor();

				if (pesagemVacinacao == null)
					throw new Exception("Consumo não encontrado!");

				if (!view.EditaPesagemVacinacao(pesagemVacinacao, false)) return;

				// adapta updates the DTO that itemVm already wraps, and ItemVM reads through to
				// it, so ResetBindings is enough to refresh the row.
				adapta(pesagemVacinacao, itemVm.Item);
				Itens.ResetBindings();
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

		public void Exclui(IEnumerable<int> indices)
		{
			try
			{
				if (!IsExclusaoPermitida) return;

				ValidadorDeIndices.Valida(indices, true);

				if (!view.Confirma("Confirma exclusão?")) return;

				var itemVm = Itens[indices.First()];
				// Only the first selected record is deleted; if the service call throws, the row
				// stays in Itens and the error is shown.
				PecuariaService.ExcluiPesagemVacinacao(Facilities.classes.Login.SessionId, itemVm.Id.Value);

				// The row is removed from Itens only; pesagens.Itens still holds the record until
				// the next recuperaPesagens.
				Itens.Remove(itemVm);
				Itens.ResetBindings();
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
		/// The sheet layout is read by zero-based position in the first worksheet: rows 3 to 5
		/// column 2 hold the date and the two location ids, row 8 from column 6 holds insumo ids,
		/// and data rows start at row 10.
		/// </summary>
		public void ImportaDoExcel(string nomeDoArquivo)
		{
			try
			{
				if (!IsImportacaoDoExcelPermitida) return;

				var pesagemVacinacao = new PesagemVacinacaoDTO
				{
					Insumos = new List<PesagemVacinacaoDTO.Insumo>(),
					Itens = new List<PesagemVacinacaoDTO.Item>()
				};

				using var stream = System.IO.File.Open(nomeDoArquivo, System.IO.FileMode.Open, System.IO.FileAccess.Read);
				using var excelReader = ExcelDataReader.ExcelReaderFactory.CreateReader(stream);
				var table = excelReader.AsDataSet().Tables[0];
				// AsDataSet has already loaded the sheet into memory, so the stream can close
				// early; the using declarations still dispose both objects at the end of the
				// method.
				stream.Close();

				try
				{
					var linha = table.Rows[3];
					// The cell may hold a DateTime or a "dd/MM/yyyy" string; a missing row, an
					// unparsable value or a null from ToDateTime falls back to today's date.
					pesagemVacinacao.DataRealizacao = linha.ItemArray[2] as DateTime? ?? (linha.ItemArray[2] as string).ToDateTime("dd/MM/yyyy").Value;
				}
				catch
				{
					pesagemVacinacao.DataRealizacao = DateTime.Today;
				}

				try
				{
					var linha = table.Rows[4];
					// Only the first 10 characters are parsed as the id; an id not found among the
					// locations leaves id 0 and a null name, and any exception leaves the
					// defaults.
					var idLocalDePecuaria = (linha.ItemArray[2].ToString()).Left(10).ToInt();
					var localDePecuaria = LocaisDePecuaria.FirstOrDefault(l => l.Id == idLocalDePecuaria);
					pesagemVacinacao.IdLocalDePecuaria = localDePecuaria == null ? 0 : localDePecuaria.Id;
					pesagemVacinacao.NomeDoLocalDePecuaria = localDePecuaria?.Nome;
				}
				catch
				{
				}

				try
				{
					var linha = table.Rows[5];
					var idLocalDeArmazenagem = (linha.ItemArray[2].ToString()).Left(10).ToInt();
					var localDeArmazenagem = LocaisDeArmazenagem.FirstOrDefault(l => l.Id == idLocalDeArmazenagem);
					pesagemVacinacao.IdLocalDeArmazenagem = localDeArmazenagem == null ? 0 : localDeArmazenagem.Id;
					pesagemVacinacao.NomeDoLocalDeArmazenagem = localDeArmazenagem?.Nome;
				}
				catch
				{
				}

				try
				{
					view.showWaitCursor();
					// Only ids returned by the service are accepted; if ToDictionary throws, for
					// example on a duplicate id, the message is shown and the import continues
					// with no insumos.
					var insumos = PecuariaService.ListaInsumosParaPesagemVacinacao(Facilities.classes.Login.SessionId).ToDictionary(i => i.IdItemDeEstoque);

					var linha = table.Rows[8];
					for (var i = 6; i < linha.ItemArray.Length; i++)
					{
						var idItemDeEstoque = linha.ItemArray[i].ToString().ToInt();
						// Columns holding zero or an unknown id are skipped, so the Insumos list
						// contains only the accepted columns, kept in column order.
						if (idItemDeEstoque == 0) continue;
						if (!insumos.ContainsKey(idItemDeEstoque)) continue;

						var insumo = insumos[idItemDeEstoque];
						var itemDeEstoque = new PesagemVacinacaoDTO.Insumo
						{
							AbreviaturaUnidade = insumo.AbreviaturaUnidade,
							IdItemDeEstoque = idItemDeEstoque,
							Nome = insumo.Nome,
						};

						pesagemVacinacao.Insumos.Add(itemDeEstoque);
					}
				}
				catch (Exception ex)
				{
					view.showMessage(ex);
				}

				// Each row from index 10 to the end becomes one Item; columns 1 to 5 hold code,
				// old code, weight, destination and bull name.
				for (var iLinha = 10; iLinha < table.Rows.Count; iLinha++)
				{
					var linha = table.Rows[iLinha];
					var idLocalDeDestino = linha.ItemArray[4].ToString().ToInt();

					var item = new PesagemVacinacaoDTO.Item
					{
						CodigoAnimal = linha.ItemArray[1].ToString().Trim(),
						CodigoAntigo = linha.ItemArray[2].ToString().Trim(),
						IdLocalDeDestino = idLocalDeDestino != 0 ? (int?)idLocalDeDestino : null,
						Peso = linha.ItemArray[3].ToString().ToDecimal(),
						NomeDoTouro = linha.ItemArray[5].ToString().Trim(),
						SubItens = new List<PesagemVacinacaoDTO.SubItem>()
					};

					pesagemVacinacao.Itens.Add(item);

					for (var iColuna = 6; iColuna < linha.ItemArray.Length; iColuna++)
					{
						// SubItem has no insumo id, so pairing relies on order: this test accepts
						// exactly the columns accepted above. For example, if row 8 holds 0, 12
						// and 99 and only 12 is known, one Insumo is added and each item gets one
						// SubItem from that column.
						if (!pesagemVacinacao.Insumos.Any(i => i.IdItemDeEstoque == table.Rows[8].ItemArray[iColuna].ToString().ToInt())) continue;

						PesagemVacinacaoDTO.SubItem subItem = new PesagemVacinacaoDTO.SubItem
						{
							Quantidade = linha.ItemArray[iColuna].ToString().ToDecimal()
						};

						item.SubItens.Add(subItem);
					}
				}

				// The user reviews the imported data in the normal edit dialog; cancelling
				// discards the whole import.
				if (!view.EditaPesagemVacinacao(pesagemVacinacao, false)) return;

				var pesagem = new PesagensVacinacoesDTO.Item();
				adapta(pesagemVacinacao, pesagem);

				pesagens.Itens.Add(pesagem);
				Itens.AddItem(new ItemVM(pesagem));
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

		public void Consulta(IEnumerable<int> indices)
		{
			try
			{
				ValidadorDeIndices.Valida(indices, true);

				var itemVm = Itens[indices.First()];

				view.showWaitCursor();
				var pesagemVacinacao = PecuariaService.ConsultaPesagemVacinacao(Facilities.classes.Login.SessionId, itemVm.Id.Value);
				view.showDefaultCursor();

				if (pesagemVacinacao == null)
					throw new Exception("Consumo não encontrado!");

				// Opens the same dialog as inclusion and editing, but with true as the second
				// argument; the returned result is ignored.
				view.EditaPesagemVacinacao(pesagemVacinacao, true);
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

		public void ConsultaLog(IEnumerable<int> indices)
		{
			try
			{
				// This overload also receives Itens.LastIndex, so indices outside the list end
				// silently through the ArgumentOutOfRangeException catch.
				ValidadorDeIndices.Valida(indices, Itens.LastIndex, true);

				var pesagem = Itens[indices.First()];
				view.ApresentaHistoricoDeTransacoes("PESAGENS/VACINAÇÕES", pesagem.Id.Value, "Pesagem/vacinação");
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

		public void ConsultaLancamentoContabil(IEnumerable<int> indices)
		{
			try
			{
				ValidadorDeIndices.Valida(indices, Itens.LastIndex, true);

				var pesagem = Itens[indices.First()];

				view.showWaitCursor();
				// The accounting entry is looked up by the origin label and the record id; a null
				// result is reported as not found.
				var lancamentoContabil = ContabilidadeGerencial.ConsultaLancamentoContabilPorOrigem(Facilities.classes.Login.SessionId, "Pesagem/vacinação", pesagem.Id.Value);
				view.showDefaultCursor();

				if (lancamentoContabil == null)
					throw new Exception("Lançamento não encontrado!");

				view.ApresentaLancamentoContabil(lancamentoContabil);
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
		#endregion

		#region Métodos privados

		private void pesquisaItens()
		{
			try
			{
				view.showWaitCursor();

				// List events are suppressed during Search and turned back on in finally, so a
				// single ResetBindings refreshes the grid even when Search throws.
				Itens.RaiseListChangedEvents = false;
				Itens.Search(TextoParaBusca);
			}
			catch (Exception ex)
			{
				view.showMessage(ex);
			}
			finally
			{
				Itens.RaiseListChangedEvents = true;
				Itens.ResetBindings();
				view.showDefaultCursor();
			}
		}

		private void recuperaPesagens()
		{
			try
			{
				view.showWaitCursor();
				// Reading Filtro here may load the saved filter first; if the call fails, pesagens
				// keeps its previous value, which is null on the first load.
				pesagens = PecuariaService.ListaPesagensVacinacoes(Facilities.classes.Login.SessionId, Filtro);
				pesagens.Denormaliza();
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

		private void carregaPesagens()
		{
			try
			{
				view.showWaitCursor();

				// Itens is created once and then refilled in place, so views bound to it keep the
				// same list instance; events are off during the fill, followed by one reset.
				if (Itens == null) Itens = new ExtendedBindingList<ItemVM>();

				Itens.RaiseListChangedEvents = false;
				Itens.ClearAll();
				foreach (var item in pesagens.Itens)
				{
					Itens.AddItem(new ItemVM(item));
				}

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

		/// <summary>
		/// The first read restores the saved JSON filter, or builds a default covering the last
		/// month up to today with the date filter on. Lists or a period missing from the stored
		/// JSON are filled in, and the clone taken here becomes the first cancel baseline.
		/// </summary>
		private FiltroDePesagensVacinacoesDTO Filtro
		{
			get
			{
				if (filtro != null) return filtro;

				var filtroSerializado = Facilities.classes.Login.GetPreferencia("FiltroPesagensVacinacoes");

				if (filtroSerializado == null)
				{
					filtro = new FiltroDePesagensVacinacoesDTO
					{
						IdsLocaisDePecuaria = new List<int>(),
						IdsLocaisDeArmazenagem = new List<int>(),
						PeriodoRealizacao = new BasicPeriodoDTO(DateTime.Today.AddMonths(-1), DateTime.Today),
						IsFiltrarDataRealizacao = true,
					};
				}
				else
				{
					filtro = JsonConvert.DeserializeObject<FiltroDePesagensVacinacoesDTO>(filtroSerializado);
					filtro.IdsLocaisDePecuaria = filtro.IdsLocaisDePecuaria ?? new List<int>();
					filtro.IdsLocaisDeArmazenagem = filtro.IdsLocaisDeArmazenagem ?? new List<int>();
					filtro.PeriodoRealizacao = filtro.PeriodoRealizacao ?? new BasicPeriodoDTO(DateTime.Today.AddMonths(-1), DateTime.Today);
				}

				cloneDoFiltro = filtro.Clona();
				return filtro;
			}
		}

		public string TextoParaBusca
		{
			get => textoParaBusca;
			set
			{
				if (string.Equals(textoParaBusca, value, StringComparison.Ordinal)) return;
				textoParaBusca = value;
				notify(nameof(TextoParaBusca));

				// Every distinct change of the text starts a new search at once; assigning the
				// same value again does nothing.
				pesquisaItens();
			}
		}

		public bool IsFiltrarLocaisDePecuaria
		{
			get => Filtro.IsFiltrarLocaisDePecuaria;
			set
			{
				if (IsFiltrarLocaisDePecuaria == value) return;
				Filtro.IsFiltrarLocaisDePecuaria = value;

				// Toggling a filter only marks it as pending; the data is not reloaded until
				// AplicaFiltro runs.
				IsBotoesDoFiltroVisiveis = true;
				notify(nameof(IsFiltrarLocaisDePecuaria));
			}
		}

		public bool IsFiltrarLocaisDeArmazenagem
		{
			get => Filtro.IsFiltrarLocaisDeArmazenagem;
			set
			{
				if (IsFiltrarLocaisDeArmazenagem == value) return;
				Filtro.IsFiltrarLocaisDeArmazenagem = value;

				IsBotoesDoFiltroVisiveis = true;
				notify(nameof(IsFiltrarLocaisDeArmazenagem));
			}
		}

		public bool IsFiltrarDataRealizacao
		{
			get => Filtro.IsFiltrarDataRealizacao;
			set
			{
				if (IsFiltrarDataRealizacao == value) return;

				Filtro.IsFiltrarDataRealizacao = value;
				IsBotoesDoFiltroVisiveis = true;
				notify(nameof(IsFiltrarDataRealizacao));
			}
		}

		public string NomesDosLocaisDePecuaria
		{
			get
			{
				// Returns empty when the filter is off, and the placeholder when no ids are chosen
				// or none match a known location. Otherwise it shows the first name alphabetically
				// plus a count, so three matches read as "A + 2".
				if (!Filtro.IsFiltrarLocaisDePecuaria) return string.Empty;

				if (!Filtro.IdsLocaisDePecuaria.Any()) return "Locais da pecuária";

				var locaisDePecuaria = LocaisDePecuaria.Where(c => Filtro.IdsLocaisDePecuaria.Contains(c.Id)).Select(c => c.Nome).ToList();

				if (!locaisDePecuaria.Any()) return "Locais da pecuária";

				if (locaisDePecuaria.Count != 1)
					return $"{locaisDePecuaria.First()} + {locaisDePecuaria.Count - 1}";

				return locaisDePecuaria.First();
			}
		}

		public string NomesDosLocaisDeArmazenagem
		{
			get
			{
				if (!Filtro.IsFiltrarLocaisDeArmazenagem) return string.Empty;

				if (!Filtro.IdsLocaisDeArmazenagem.Any()) return "Locais de armazenagem";

				var locaisDeArmazenagem = LocaisDeArmazenagem.Where(c => Filtro.IdsLocaisDeArmazenagem.Contains(c.Id)).Select(c => c.Nome).ToList();

				if (!locaisDeArmazenagem.Any()) return "Locais de armazenagem";

				if (locaisDeArmazenagem.Count != 1)
					return $"{locaisDeArmazenagem.First()} + {locaisDeArmazenagem.Count - 1}";

				return locaisDeArmazenagem.First();
			}
		}

		public string PeriodoRealizacao
		{
			get
			{
				// Shows the period's description only while the date filter is active, and the
				// placeholder text otherwise.
				if (Filtro.IsFiltrarDataRealizacao)
					return Filtro.PeriodoRealizacao.Descricao;

				return "Período";
			}
		}

		/// <summary>
		/// Each read builds a new alphabetically sorted list, so callers can't alter the cached
		/// collection through it.
		/// </summary>
		public List<LocalDePecuariaDTO> LocaisDePecuaria => CacheLocal.LocaisDePecuaria.OrderBy(l => l.Nome).ToList();

		/// <summary>
		/// Only permitted storage locations that store feed (ArmazenaRacoes) are offered, sorted by
		/// name.
		/// </summary>
		public List<LocalDeArmazenagemDTO> LocaisDeArmazenagem => Cache.LocalDeArmazenagemCache.LocaisPermitidos.Where(l => l.ArmazenaRacoes).OrderBy(l => l.Nome).ToList();

		public List<ItemDeEstoqueDTO> ItensDeEstoque => Cache.ItemDeEstoqueCache.ItensAtivos.Where(i => i.Tipo == TipoDeEstoqueVO.Racao).OrderBy(i => i.Nome).ToList();
		#endregion

		/// <summary>
		/// Thin wrapper whose properties read through to Item, so changes written into Item show
		/// after a ResetBindings on the list.
		/// </summary>
		public class ItemVM : VmBase
		{
			public PesagensVacinacoesDTO.Item Item { get; }

			public int? Id => Item.Id;
			public DateTime? DataDeReferencia => Item.DataRealizacao;
			public string NomeDoLocalDePecuaria => Item.NomeDoLocalDePecuaria;
			public string NomeDoLocalDeArmazenagem => Item.NomeDoLocalDeArmazenagem;

			public ItemVM(PesagensVacinacoesDTO.Item item)
			{
				this.Item = item;
			}
		}

		/// <summary>
		/// Copies only the summary fields shown in the list; insumos and items stay in the detailed
		/// DTO and are fetched again when a record is opened.
		/// </summary>
		private void adapta(PesagemVacinacaoDTO pesagemVacinacao, PesagensVacinacoesDTO.Item item)
		{
			item.Id = pesagemVacinacao.Id;
			item.DataRealizacao = pesagemVacinacao.DataRealizacao;
			item.IdLocalDeArmazenagem = pesagemVacinacao.IdLocalDeArmazenagem;
			item.IdLocalDePecuaria = pesagemVacinacao.IdLocalDePecuaria;
			item.NomeDoLocalDeArmazenagem = pesagemVacinacao.NomeDoLocalDeArmazenagem;
			item.NomeDoLocalDePecuaria = pesagemVacinacao.NomeDoLocalDePecuaria;
		}
	}
}
