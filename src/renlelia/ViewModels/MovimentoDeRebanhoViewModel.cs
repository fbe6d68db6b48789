/*
 * Backs the edit screen for one herd movement. It wraps a MovimentoDeRebanhoDTO and exposes its
 * header fields as notifying properties. It also keeps a grid list of per-animal rows (ItemVM) in
 * step with the DTO's Itens, with a Sumario totals row held as the last element. The view
 * interface supplies dialogs, cursors and messages; lots, stock animals and saving go through REST
 * calls, while companies, years and places come from caches. Adding or removing animals changes
 * both movimento.Itens and the grid list, and a ListChanged handler refreshes the totals row and
 * the animal count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DataTransfer.DTO;
using System.Linq;
using ExcelDataReader;
using GRBase.viewModel;
using RenleLia.Interfaces;
using Infra.Type;
using Constants.VO;
using Constants;
using Facilities.Caches;
using Infra.TypeExtension;
using Facilities.classes;
#pragma warning disable CS0108 // O membro oculta o membro herdado; não há nova palavra-chave fornecida

namespace RenleLia.ViewModels
{
    public class MovimentoDeRebanhoViewModel : VmBase
    {
        private readonly IMovimentoDeRebanhoView view;
        private readonly MovimentoDeRebanhoDTO movimento;
        /// <summary>
        /// Filled on the first read of Empresas and reused afterwards, so companies activated later
        /// are not seen by this screen.
        /// </summary>
        private List<EmpresaDTO> empresas;
        /// <summary>
        /// Built on the first read of Detalhes. Data rows come first and the Sumario row is always
        /// the last element, so new rows are inserted at Count - 1.
        /// </summary>
        private ExtendedBindingList<ItemVM> detalhes;

        public List<AnoAgricolaDTO> AnosAgricolas => Cache.AnoAgricolaCache.AnosAgricolasAtivos;

        public List<TipoDeMovimentoDeRebanhoVO> TiposDeMovimentos => TipoDeMovimentoDeRebanhoVO.Tipos;

        /// <summary>
        /// Recomputed on every read: only active places, ordered by name.
        /// </summary>
        public List<LocalDePecuariaDTO> Locais => CacheLocal.LocaisDePecuaria.Where(l => l.Ativo).OrderBy(l => l.Nome).ToList();

        public List<string> UnidadesDePreco => Constants.Constants.UnidadesDePrecoDeBovinos.Unidades;

        public ExtendedBindingList<LoteDeAnimaisDTO> Lotes { get; } = new ExtendedBindingList<LoteDeAnimaisDTO>();

        public List<EmpresaDTO> Empresas
        {
            get
            {
                // The first call copies the active companies from the cache, sorted by
                // RazaoSocial; later calls return that same list.
                if (empresas != null) return empresas;

                empresas = Cache.EmpresaCache.EmpresasAtivas.OrderBy(e => e.RazaoSocial).ToList();

                return empresas;
            }
        }

        #region campos editáveis
        public string Data
        {
            // DateTime.MinValue means no date yet and shows as an empty string; otherwise the date
            // is shown as day/month/year.
            get => movimento.Data == DateTime.MinValue ? string.Empty : movimento.Data.ToString("dd/MM/yyyy");
            set
            {
                // Compares against the formatted text, so typing the same date again neither
                // rewrites the DTO nor raises a notification.
                if (string.Equals(Data, value, StringComparison.Ordinal)) return;

                movimento.Data = value.FormatAndParse();
                notify(()=>Data);
            }
        }

        public int IdTipoDeMovimento
        {
            get => movimento.IdTipoDeMovimento;
            set
            {
                if (IdTipoDeMovimento == value) return;

                movimento.IdTipoDeMovimento = value;
                // The movement type decides which grid columns apply, so the view recalculates
                // visibility before the dependent flags are announced.
                view.AtribuiVisibilidadeDasColunas();
                notify(()=>NaturezaDoMovimento);
                notify(()=>IsEntrada);
                notify(()=>IsAlteracaoVisivel);
                notify(()=>IdTipoDeMovimento);
            }
        }

        public int IdLocal
        {
            get => movimento.IdLocal;
            set
            {
                if (IdLocal == value) return;

                movimento.IdLocal = value;
                // The place name is denormalised into the DTO from the active places list; a place
                // that is not active leaves the name null.
                movimento.NomeDoLocal = Locais.FirstOrDefault(l => l.Id == movimento.IdLocal)?.Nome;
                // Lots belong to a place, so changing the place drops the chosen lot before the
                // lot list is reloaded for the new place.
                movimento.IdLote = null;
                movimento.NumeroDoLote = null;
                carregaLotes();
                notify(()=>IdLocal);
            }
        }

        public int? IdLote
        {
            get => movimento.IdLote;
            set
            {
                if (IdLote == value) return;

                movimento.IdLote = value;
                // The lot number is copied from the currently loaded Lotes list; an id not in that
                // list leaves the number null.
                movimento.NumeroDoLote = Lotes.FirstOrDefault(l => l.Id == movimento.IdLote)?.Numero;
                notify(()=>IdLote);
            }
        }

        public string NumeroDaGTA
        {
            get => movimento.NumeroDaGTA;
            set
            {
                if (string.Equals(NumeroDaGTA, value, StringComparison.Ordinal)) return;

                movimento.NumeroDaGTA = value;
                notify(()=>NumeroDaGTA);
            }
        }

        public int? IdEmpresaGTA
        {
            get => movimento.IdEmpresaGTA;
            set
            {
                if (IdEmpresaGTA == value) return;

                movimento.IdEmpresaGTA = value;
                // Clearing the company (null) or an id the cache does not find stores an empty
                // name rather than null.
                var empresa = movimento.IdEmpresaGTA == null ? null : Cache.EmpresaCache.Consulta(movimento.IdEmpresaGTA.Value);
                movimento.NomeDaEmpresaGTA = empresa == null ? string.Empty : empresa.RazaoSocial;
                notify(()=>IdEmpresaGTA);
            }
        }

        public string NumeroDocumento
        {
            get => movimento.NumeroDocumento;
            set
            {
                if (string.Equals(NumeroDocumento, value, StringComparison.Ordinal)) return;

                movimento.NumeroDocumento = value;
                notify(()=>NumeroDocumento);
            }
        }

        public decimal PrecoUnitario
        {
            get => movimento.PrecoUnitario;
            set
            {
                if (decimal.Equals(PrecoUnitario, value)) return;

                movimento.PrecoUnitario = value;
                notify(()=>PrecoUnitario);
            }
        }

        public string UnidadeDoPreco
        {
            get => movimento.UnidadeDoPreco;
            set
            {
                if (string.Equals(UnidadeDoPreco, value, StringComparison.Ordinal)) return;

                movimento.UnidadeDoPreco = value;
                notify(()=>UnidadeDoPreco);
            }
        }

        /// <summary>
        /// Joins the note numbers of all supplier notes with "/" through FromList; with no notes
        /// the value is null, which also drives IsNotaDeFornecedorVisivel.
        /// </summary>
        public string NumeroDaNotaDeFornecedor =>
            movimento.NotasDeFornecedores == null || !movimento.NotasDeFornecedores.Any() ?
            null :
            movimento.NotasDeFornecedores.Select(n => n.NumeroDaNota).ToList().FromList("/");

        public string NumeroDaNotaDeSaida =>
            movimento.NotasDeSaida == null || !movimento.NotasDeSaida.Any() ?
                null :
                movimento.NotasDeSaida.Select(n => n.NumeroDaNota).ToList().FromList("/");

        /// <summary>
        /// Distinct keeps one name per partner, so two notes from the same supplier list that
        /// supplier once.
        /// </summary>
        public string NomeDoFornecedor =>
            movimento.NotasDeFornecedores == null || !movimento.NotasDeFornecedores.Any() ?
            null :
            movimento.NotasDeFornecedores.Select(n => n.NomeDoClienteFornecedor).Distinct().ToList().FromList(" ,");

        public string NomeDoCliente =>
            movimento.NotasDeSaida == null || !movimento.NotasDeSaida.Any() ?
            null :
            movimento.NotasDeSaida.Select(n => n.NomeDoClienteFornecedor).Distinct().ToList().FromList(" ,");
        #endregion

        /// <summary>
        /// Counts the DTO's Itens, not the grid rows, so the Sumario row is not counted;
        /// detalhes_ListChanged re-announces it on every list change.
        /// </summary>
        public string ContagemDeAnimais => $"{movimento.Itens.Count} animais";

        public ExtendedBindingList<ItemVM> Detalhes
        {
            get
            {
                if (detalhes != null) return detalhes;

                detalhes = new ExtendedBindingList<ItemVM>();
                // Each ItemVM wraps the DTO item itself, so edits in the grid write straight into
                // movimento.Itens.
                foreach (var item in movimento.Itens) detalhes.AddItem(new ItemVM(item));

                // The totals row is appended after all data rows and reads the same list to
                // compute its figures.
                detalhes.Add(new Sumario(detalhes));
                // The handler is attached after filling, so building the list raises no count or
                // totals refresh.
                detalhes.ListChanged += detalhes_ListChanged;

                return detalhes;
            }
        }

        public string NaturezaDoMovimento
        {
            get
            {
                // Returns null while no valid type is chosen; IncluiAnimal and the visibility
                // flags rely on that null.
                var tipo = TipoDeMovimentoDeRebanhoVO.Tipo(IdTipoDeMovimento);
                return tipo == null ? null : tipo.Natureza;
            }
        }

        #region campos de visibilidade dinâmica
        public bool IsEntrada => NaturezaDoMovimento == "Entrada";

        public bool IsModoConsulta { get; }

        public bool IsAlteracaoVisivel => NaturezaDoMovimento == "Entrada";

        public bool IsNotaDeFornecedorVisivel => movimento.NotasDeFornecedores!= null && movimento.NotasDeFornecedores.Any();

        public bool IsNotaDeSaidaVisivel => movimento.NotasDeSaida != null && movimento.NotasDeSaida.Any();

        public bool IsPesoCarcacaVisivel => movimento.TipoDeMovimento == TipoDeMovimentoDeRebanhoVO.Abate;

        public bool IsRendimentoCarcacaVisivel => movimento.TipoDeMovimento == TipoDeMovimentoDeRebanhoVO.Abate;

        /// <summary>
        /// Each permission flag asks Login.PodeAcessar for one function code and is re-evaluated on
        /// every read.
        /// </summary>
        public bool IsInclusaoDeAnimalHabilitada => Login.PodeAcessar((int)Funcoes.InclusãoDeAnimalDentroDoMovimentoDeRebanho);

        public bool IsAlteracaoDeCadastroDeAnimalHabilitada => Login.PodeAcessar((int)Funcoes.AlteraçãoDeAnimalDentroDoMovimentoDeRebanho);

        public bool IsExclusaoDeAnimalHabilitada => Login.PodeAcessar((int)Funcoes.ExclusaoDeAnimalDentroDoMovimentoDeRebanho);

        public bool IsImportacaoDeAnimaisHabilitada => Login.PodeAcessar((int)Funcoes.ImportacaoDeAnimaisDoExcelDentroDoMovimentoDeRebanho);

        public bool IsCadastroDeLotesHabilitado => Login.PodeAcessar((int)Funcoes.CadastroSimplificadoDeLotesDentroDoMovimentoDeRebanho);

        public bool IsAlteracaoDeLotesHabilitada => Login.PodeAcessar((int)Funcoes.AlteracaoSimplificadaDeLotesDentroDoMovimentoDeRebanho);
        #endregion

        public MovimentoDeRebanhoViewModel(IMovimentoDeRebanhoView view, MovimentoDeRebanhoDTO movimento, bool isModoConsulta)
        {
            this.view = view;
            this.movimento = movimento;
            IsModoConsulta = isModoConsulta;

            // Lots are loaded at once for the movement's current place, so the lot combo is filled
            // before the first edit.
            carregaLotes();
        }

        public void Ordena(string nomeDaPropriedade)
        {
            try
            {
                view.showWaitCursor();
                // The sort is always descending on the chosen property, whatever the previous
                // order was.
                Detalhes.Sort(nomeDaPropriedade, ListSortDirection.Descending);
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

        public void Salva()
        {
            try
            {
                view.showWaitCursor();
                // Posts the whole DTO, items included, and copies the returned Id and TimeStamp
                // back so the caller's object reflects the saved record.
                var reply = WebserviceClients.Rest.RestClient.Post<IdentificadorDTO>("PecuariaAPI/MovimentoDeRebanho/Salva", movimento);
                movimento.Id = reply.Id;
                movimento.TimeStamp = reply.TimeStamp;

                // The view closes with a true result only after a successful post; on failure the
                // message is shown and the screen stays open.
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

        public void IncluiAnimal()
        {
            try
            {
                if (!IsInclusaoDeAnimalHabilitada) throw new Exception("Sem permissão!");
                // Which branch runs depends on the movement's nature, so a type must be chosen
                // first.
                if (NaturezaDoMovimento == null) throw new Exception("Para esta operação informe primeiro o tipo de movimento!");

                ItemVM item;
                switch (NaturezaDoMovimento)
                {
                    case "Entrada":
                        var animal = new AnimalDTO();
                        // For an entry the animal is new: the user fills an empty AnimalDTO, and
                        // cancelling the dialog ends the operation with nothing added.
                        if (!view.EditaAnimal(animal, false)) return;

                        // Animal codes must be unique inside one movement; the check is done
                        // before anything is added.
                        if (movimento.Itens.Any(i => i.Animal.Codigo == animal.Codigo))
                            throw new Exception("O movimento já contém um animal com a mesma identificação!");

                        item = new ItemVM(new MovimentoDeRebanhoDTO.Item { Animal = animal.Clona() });
                        movimento.Itens.Add(item.Movimento);
                        // Uses the backing field, so Detalhes must already have been read
                        // (normally by grid binding). The insert goes just before the Sumario row.
                        detalhes.InsertNewItem(detalhes.Count - 1, item);

                        return;
                    case "Pesagem":
                    case "Saída":
                        // Weighing and exit pick animals from stock, which is queried per place,
                        // lot and date, so both place and date are required.
                        if (movimento.IdLocal == 0) throw new Exception("Para esta operação selecione primeiro o local!");
                        if (movimento.Data <= DateTime.MinValue) throw new Exception("Para esta operação informe primeiro a data!");

                        view.showWaitCursor();
                        // A missing lot is sent as 0.
                        var animaisDoLocal = WebserviceClients.Rest.RestClient.Get<AnimaisDTO>("PecuariaAPI/AnimaisEmEstoque/Lista", movimento.IdLocal, movimento.IdLote.GetValueOrDefault(), movimento.Data);
                        animaisDoLocal.Denormaliza();
                        // Animals already in this movement may no longer show as in stock on that
                        // date, so they are added to the list to stay selectable and pre-checked.
                        foreach (var animalMovimentado in movimento.AnimaisMovimentados.Animais)
                        {
                            var animalDoMovimento = animaisDoLocal.Animais.FirstOrDefault(a => a.Id == animalMovimentado.Id);
                            if (animalDoMovimento == null) animaisDoLocal.Animais.Add(animalMovimentado);
                        }
                        // The view returns the full set of ids the user wants in the movement, or
                        // null on cancel.
                        var idsDosAnimaisSelecionados = view.SelecionaAnimais(animaisDoLocal, movimento.IdsDosAnimaisMovimentados);

                        if (idsDosAnimaisSelecionados == null) return;

                        // Only the difference is applied. For example, movement {1,2} and
                        // selection {2,3} insert animal 3 and remove animal 1, leaving 2
                        // untouched.
                        var idsDeAnimaisAInserir = idsDosAnimaisSelecionados.Except(movimento.IdsDosAnimaisMovimentados);
                        var idsDeAnimaisAExcluir = movimento.IdsDosAnimaisMovimentados.Except(idsDosAnimaisSelecionados);
                        
                        var animaisNoEstoque = animaisDoLocal.Animais.ToDictionary(a => a.Id);
                        foreach (var id in idsDeAnimaisAInserir)
                        {
                            // Ids not present in the stock list are skipped, since no animal data
                            // exists to copy.
                            if (!animaisNoEstoque.ContainsKey(id)) continue;

                            var animalDoEstoque = animaisNoEstoque[id];
                            // Only identity, category, breed and origin are copied from stock;
                            // weight and values start empty for the user to fill.
                            item = new ItemVM(new MovimentoDeRebanhoDTO.Item
                            {
                                Animal = new AnimalDTO
                                {
                                    Categoria = animalDoEstoque.NomeDaCategoria,
                                    Codigo = animalDoEstoque.Codigo,
                                    Codigo2 = animalDoEstoque.Codigo2,
                                    Codigo3 = animalDoEstoque.Codigo3,
                                    Id = animalDoEstoque.Id,
                                    IdRaca = animalDoEstoque.IdRaca,
                                    NomeDaRaca = animalDoEstoque.NomeDaRaca,
                                    Procedencia = animalDoEstoque.Procedencia
                                }
                            });
                            movimento.Itens.Add(item.Movimento);
                            detalhes.InsertNewItem(detalhes.Count - 1, item);
                        }

                        foreach (var idAnimalAExcluir in idsDeAnimaisAExcluir)
                        {
                            // Searches the grid by animal id, and removes the row from both the
                            // grid and the DTO so the two stay aligned.
                            var itemAExcluir = Detalhes.FirstOrDefault(d => d.Movimento.Animal.Id == idAnimalAExcluir);
                            if (itemAExcluir == null) continue;

                            Detalhes.RemoveItem(itemAExcluir);
                            movimento.Itens.Remove(itemAExcluir.Movimento);
                        }

                        break;
                    default:
                        return;
                }

                // Only the weighing/exit path reaches this refresh; the entry path returns earlier
                // after its single insert.
                detalhes.ResetBindings();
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

        public void AlteraAnimal(int indice)
        {
            try
            {
                if (!IsAlteracaoDeCadastroDeAnimalHabilitada) throw new Exception("Sem permissão!");

                // Reading the row first makes an out-of-range index throw into the silent catch
                // below, so no selected row means nothing happens.
                var item = Detalhes[indice].Movimento;
                // The Sumario row has no animal and cannot be edited.
                if (Detalhes[indice].GetType() == typeof(Sumario)) return;

                // The dialog edits a clone, so cancelling leaves the stored animal untouched; on
                // OK a further clone is stored.
                var animal = item.Animal.Clona();

                if (!view.EditaAnimal(animal, false)) return;

                item.Animal = animal.Clona();

                Detalhes.ResetBindings();
            }
            catch (ArgumentOutOfRangeException)
            {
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

        public void ExcluiAnimal(int indice)
        {
            try
            {
                if (!IsExclusaoDeAnimalHabilitada) throw new Exception("Sem permissão!");

                var item = Detalhes[indice].Movimento;
                if (Detalhes[indice].GetType() == typeof(Sumario)) return;

                // The item leaves the DTO by reference and the grid by position; indice must point
                // at the same item in both.
                movimento.Itens.Remove(item);
                detalhes.RemoveAt(indice);
                view.showWaitCursor();
            }
            catch (ArgumentOutOfRangeException)
            {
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

        public void CalculaValorPorAnimal()
        {
            // Take(Count - 1) skips the Sumario row. Each Valor assignment raises ListChanged,
            // which refreshes the totals through detalhes_ListChanged.
            foreach (var item in Detalhes.Take(Detalhes.Count - 1))
            {
                switch (movimento.UnidadeDoPreco)
                {
                    case "Kg":
                        // Per kilogram: 450 kg at 12.50 gives 5625.00.
                        item.Valor = Math.Round(item.Peso * movimento.PrecoUnitario, 2);
                        break;
                    case "Arroba":
                        // Weight is divided by 15 before pricing: 450 kg at 300 gives 450 / 15 =
                        // 30, times 300 = 9000.00.
                        item.Valor = Math.Round(item.Peso / 15 * movimento.PrecoUnitario, 2);
                        break;
                    case "Cabeça":
                        // Per head: every animal gets the unit price regardless of weight.
                        item.Valor = movimento.PrecoUnitario;
                        break;
                    default:
                        // An empty or unknown unit clears the value to 0.
                        item.Valor = 0;
                        break;
                }
            }
        }

        public void RemoveEmpresaGTA() => IdEmpresaGTA = null;

        public void ConsultaHistoricoDeAnimal(int indice)
        {
            try
            {
                var item = Detalhes[indice].Movimento;
                // The history dialog is keyed by the animal's Id; for an entry animal not yet
                // saved, that Id is whatever the DTO holds.
                if (Detalhes[indice].GetType() == typeof(Sumario)) return;

                view.ApresentaMovimentoPorAnimal(item.Animal.Id);
            }
            catch (ArgumentOutOfRangeException)
            {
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

        public void ReplicaIdade(int indice)
        {
            try
            {
                var detalhe = Detalhes[indice].Movimento;
                if (Detalhes[indice].GetType() == typeof(Sumario)) return;

                // Events are muted while every row is changed, so the grid and totals refresh once
                // through ResetBindings in finally, even after an error.
                Detalhes.RaiseListChangedEvents = false;
                view.showWaitCursor();
                // Copies the chosen row's age onto all data rows, the chosen row included; the
                // Sumario row is skipped by type.
                foreach (var item in detalhes) if (item.GetType() != typeof(Sumario)) item.Idade = detalhe.Idade;
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                Detalhes.RaiseListChangedEvents = true;
                Detalhes.ResetBindings();
                view.showDefaultCursor();
            }
        }

        public void ReplicaPeso(int indice)
        {
            try
            {
                var detalhe = Detalhes[indice].Movimento;
                if (Detalhes[indice].GetType() == typeof(Sumario)) return;

                Detalhes.RaiseListChangedEvents = false;
                view.showWaitCursor();
                foreach (var item in detalhes) if (item.GetType() != typeof(Sumario)) item.Peso = detalhe.Peso;
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                Detalhes.RaiseListChangedEvents = true;
                Detalhes.ResetBindings();
                view.showDefaultCursor();
            }
        }

        public void ReplicaValorFrete(int indice)
        {
            try
            {
                var detalhe = Detalhes[indice].Movimento;
                if (Detalhes[indice].GetType() == typeof(Sumario)) return;

                Detalhes.RaiseListChangedEvents = false;
                view.showWaitCursor();
                foreach (var item in detalhes) if (item.GetType() != typeof(Sumario)) item.ValorFrete = detalhe.ValorFrete;
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                Detalhes.RaiseListChangedEvents = true;
                Detalhes.ResetBindings();
                view.showDefaultCursor();
            }
        }
        
        public void ReplicaValorComissao(int indice)
        {
            try
            {
                var detalhe = Detalhes[indice].Movimento;
                if (Detalhes[indice].GetType() == typeof(Sumario)) return;

                Detalhes.RaiseListChangedEvents = false;
                view.showWaitCursor();
                foreach (var item in detalhes) if (item.GetType() != typeof(Sumario)) item.ValorComissao = detalhe.ValorComissao;
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                Detalhes.RaiseListChangedEvents = true;
                Detalhes.ResetBindings();
                view.showDefaultCursor();
            }
        }

        public void ReplicaCategoria(int indice)
        {
            try
            {
                var detalhe = Detalhes[indice].Movimento;
                if (Detalhes[indice].GetType() == typeof(Sumario)) return;

                Detalhes.RaiseListChangedEvents = false;
                view.showWaitCursor();
                // Category, breed and origin are written on the AnimalDTO directly, so no per-row
                // notification fires; the final ResetBindings makes the grid show them.
                foreach (var item in detalhes)
                    if (item.GetType() != typeof(Sumario)) item.Movimento.Animal.Categoria = detalhe.Animal.Categoria;
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                Detalhes.RaiseListChangedEvents = true;
                Detalhes.ResetBindings();
                view.showDefaultCursor();
            }
        }

        public void ReplicaRaca(int indice)
        {
            try
            {
                var detalhe = Detalhes[indice].Movimento;
                if (Detalhes[indice].GetType() == typeof(Sumario)) return;

                Detalhes.RaiseListChangedEvents = false;
                view.showWaitCursor();
                foreach (var item in detalhes)
                    if (item.GetType() != typeof(Sumario))
                    {
                        // Breed id and name are copied together so the two stay consistent.
                        item.Movimento.Animal.IdRaca = detalhe.Animal.IdRaca;
                        item.Movimento.Animal.NomeDaRaca = detalhe.Animal.NomeDaRaca;
                    }
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                Detalhes.RaiseListChangedEvents = true;
                Detalhes.ResetBindings();
                view.showDefaultCursor();
            }
        }

        public void ReplicaProcedencia(int indice)
        {
            try
            {
                var detalhe = Detalhes[indice].Movimento;
                if (Detalhes[indice].GetType() == typeof(Sumario)) return;

                Detalhes.RaiseListChangedEvents = false;
                view.showWaitCursor();
                foreach (var item in detalhes)
                    if (item.GetType() != typeof(Sumario)) item.Movimento.Animal.Procedencia = detalhe.Animal.Procedencia;
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                Detalhes.RaiseListChangedEvents = true;
                Detalhes.ResetBindings();
                view.showDefaultCursor();
            }
        }

        public void AlteraObservacoes(int indice)
        {
            try
            {
                var item = Detalhes[indice].Movimento;
                if (Detalhes[indice].GetType() == typeof(Sumario)) return;

                // In query mode the flag is passed to the dialog; a null reply means cancel and
                // leaves the notes as they were.
                var reply = view.EditaObservacoes("Observações", item.Observacoes, 0, 255, IsModoConsulta);
                if (reply == null) return;

                item.Observacoes = reply;
            }
            catch (ArgumentOutOfRangeException)
            {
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

        public void ImportaDoExcel(string nomeDoArquivo)
        {
            try
            {
                if (!IsImportacaoDeAnimaisHabilitada) throw new Exception("Sem permissão!");
                // Stock lookup needs place and date, so both are checked before the file is
                // opened.
                if (movimento.IdLocal == 0) throw new Exception("Para esta operação selecione primeiro o local!");
                if (movimento.Data <= DateTime.MinValue) throw new Exception("Para esta operação informe primeiro a data!");

                using var stream = System.IO.File.Open(nomeDoArquivo, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                using var reader = ExcelReaderFactory.CreateReader(stream);
                // Only the first sheet is read.
                var dataTable = reader.AsDataSet().Tables[0];
                stream.Close();

                var linhas = new List<CodigoEPeso>();

                // Row 0 is treated as a header and skipped. Column A holds the animal code
                // (trimmed) and column B the weight, converted with ToDecimal.
                for (var i = 1; i < dataTable.Rows.Count; i++)
                {
                    var linha = dataTable.Rows[i];
                    var codigoEPeso = new CodigoEPeso { Codigo = linha.ItemArray[0].ToString().Trim(), Peso = linha.ItemArray[1].ToString().Trim().ToDecimal() };
                    linhas.Add(codigoEPeso);
                }

                // Groups sheet rows by code. If any code appears more than once, the import stops
                // before anything is added and lists those codes.
                var duplicatas = linhas.GroupBy(codigoEPeso => codigoEPeso.Codigo).Select(grupo => new { Codigo = grupo.Key, Contagem = grupo.Count() }).Where(c => c.Contagem > 1).Select(c => c.Codigo).ToList();

                if (duplicatas.Any()) throw new Exception($"Os seguintes códigos estão repetidos na planilha: {duplicatas.ToSeparatedString()}");

                // Codes already in the movement also abort the whole import, so a sheet cannot
                // partly duplicate existing items.
                var jaNoMovimento = linhas.Where(l => movimento.Itens.Any(i => i.Animal.Codigo == l.Codigo)).Select(l => l.Codigo).ToList();
                if (jaNoMovimento.Any()) throw new Exception($"O movimento já contém animais com os seguintes códigos: {jaNoMovimento.ToSeparatedString()}");

                view.showWaitCursor();
                var animaisEmEstoque = WebserviceClients.Rest.RestClient.Get<AnimaisDTO>("PecuariaAPI/AnimaisEmEstoque/Lista", movimento.IdLocal, movimento.IdLote.GetValueOrDefault(), movimento.Data);
                animaisEmEstoque.Denormaliza();
                // Stock animals are indexed by code so each sheet row can be matched to stock
                // data.
                var mapa = animaisEmEstoque.Animais.ToDictionary(a => a.Codigo);

                foreach (var linha in linhas)
                {
                    // A code not found in stock is still imported. It gets Id 0, IdRaca 0 and null
                    // category and breed name, and keeps the sheet's code and weight.
                    var animal = mapa.ContainsKey(linha.Codigo) ? mapa[linha.Codigo] : null;
                    
                    var item = new ItemVM(new MovimentoDeRebanhoDTO.Item
                    {
                        Animal = new AnimalDTO { Categoria = animal?.NomeDaCategoria, Codigo = linha.Codigo, Codigo2 = animal?.Codigo2, Codigo3 = animal?.Codigo3, Id = animal?.Id ?? 0, IdRaca = animal?.IdRaca ?? 0, NomeDaRaca = animal?.NomeDaRaca },
                        Peso = linha.Peso
                    });
                    movimento.Itens.Add(item.Movimento);
                    // Like IncluiAnimal, this writes through the backing field, so Detalhes must
                    // already have been built.
                    detalhes.InsertNewItem(detalhes.Count - 1, item);
                }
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

        public void IncluiLoteDeAnimais()
        {
            try
            {
                // The new lot is created for the movement's current place.
                var novoLote = new LoteDeAnimaisDTO {IdLocal = movimento.IdLocal};
                if (!view.EditaLoteDeAnimais(novoLote)) return;

                // The new lot is selected by writing the DTO directly, bypassing the IdLote
                // setter. The list is reloaded so it includes the new lot, then IdLote is
                // announced for the combo.
                movimento.IdLote = novoLote.Id;
                movimento.NumeroDoLote = novoLote.Numero;
                carregaLotes();
                notify("IdLote");
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
        }

        public void AlteraLoteDeAnimais()
        {
            try
            {
                if (!movimento.IdLote.HasValue) throw new Exception("Nenhum lote selecionado!");

                view.showWaitCursor();
                var lote = WebserviceClients.Rest.RestClient.Get<LoteDeAnimaisDTO>("PecuariaAPI/Lotes/Lote", movimento.IdLote);
                // The wait cursor is dropped before the modal dialog opens.
                view.showDefaultCursor();

                if (lote == null) throw new Exception("Lote não encontrado!");

                if (!view.EditaLoteDeAnimais(lote)) return;
                // Reloaded after editing so a changed lot number appears in the combo.
                carregaLotes();
                notify("IdLote");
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

        private void carregaLotes()
        {
            try
            {
                // Events stay muted while the list is cleared and refilled, so bound controls see
                // one reset instead of one event per lot.
                Lotes.RaiseListChangedEvents = false;
                Lotes.ClearAll();
                view.showWaitCursor();
                // Lots of the current place, ordered by number; with IdLocal 0 the same call is
                // made with 0.
                var lotes = WebserviceClients.Rest.RestClient.Get<List<LoteDeAnimaisDTO>>("PecuariaAPI/Lotes/LotesDoLocal", IdLocal).OrderBy(l => l.Numero);
                Lotes.Replace(lotes.ToList());
                Lotes.RaiseListChangedEvents = true;
                Lotes.ResetBindings();
            }
            catch (Exception e)
            {
                view.showMessage(e);
                // On failure events are re-enabled and the list is left empty, so the lot combo
                // never keeps the previous place's lots.
                Lotes.RaiseListChangedEvents = true;
                Lotes.Replace(new List<LoteDeAnimaisDTO>());
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        private void detalhes_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Any change to the grid can change the animal count, so it is announced before the
            // filters below.
            notify("ContagemDeAnimais");

            // Only item edits and deletions affect the totals; additions and resets are not
            // handled here.
            if (e.ListChangedType != ListChangedType.ItemChanged && e.ListChangedType != ListChangedType.ItemDeleted) return;
            
            // Change events with a negative OldIndex, such as the one BindingList.ResetItem
            // raises, are ignored so the reset below does not re-trigger this handler. Events
            // about the Sumario row itself are ignored too.
            if ((e.ListChangedType == ListChangedType.ItemChanged && e.OldIndex < 0) || e.OldIndex == detalhes.LastIndex) return;

            // Resetting the last row makes the grid re-read the Sumario getters, which recompute
            // the totals from the data rows.
            detalhes.ResetItem(detalhes.LastIndex);
        }

        #region classes especiais

        /// <summary>
        /// Grid row for one movement item. Every read and write goes to the wrapped DTO item, and
        /// setters raise notify so the owning list reports ItemChanged.
        /// </summary>
        public class ItemVM : VmBase
        {
            public MovimentoDeRebanhoDTO.Item Movimento { get; }

            public virtual string CodigoDoAnimal => Movimento.Animal.Codigo;

            public virtual string Categoria => Movimento.Animal.Categoria;

            public virtual string NomeDaRaca => Movimento.Animal.NomeDaRaca;

            public virtual string Procedencia => Movimento.Animal.Procedencia;

            public virtual int Idade { get => Movimento.Idade; set { Movimento.Idade = value; notify(); } }

            public virtual string FaixaEtaria => Movimento.FaixaEtaria;

            /// <summary>
            /// A new weight recomputes the yield only when a carcass weight exists, keeping the
            /// carcass weight and recomputing the percentage.
            /// </summary>
            public virtual decimal Peso { get => Movimento.Peso; set { Movimento.Peso = value; if (Movimento.PesoCarcaca != null) Movimento.RendimentoCarcaca = calculaRendimentoCarcaca(); notify(); } }

            /// <summary>
            /// Setting the carcass weight derives the yield: 270 on a 500 kg animal gives 54.00.
            /// </summary>
            public virtual decimal? PesoCarcaca { get => Movimento.PesoCarcaca; set { Movimento.PesoCarcaca = value; Movimento.RendimentoCarcaca = calculaRendimentoCarcaca(); notify(); } }

            /// <summary>
            /// Setting the yield derives the carcass weight: 54 on a 500 kg animal gives 270.00.
            /// The two setters each overwrite the other value.
            /// </summary>
            public virtual decimal? RendimentoCarcaca { get => Movimento.RendimentoCarcaca; set { Movimento.RendimentoCarcaca = value; Movimento.PesoCarcaca = calculaPesoCarcaca(); notify(); } }

            public virtual decimal Valor { get => Movimento.Valor; set { Movimento.Valor = value; notify(); } }

            public virtual decimal? ValorFrete { get => Movimento.ValorFrete; set { Movimento.ValorFrete = value; notify(); } }

            public virtual decimal? ValorComissao { get => Movimento.ValorComissao; set { Movimento.ValorComissao = value; notify(); } }

            /// <summary>
            /// An empty note shows the placeholder text "Incluir" in its cell.
            /// </summary>
            public virtual string Observacoes => string.IsNullOrEmpty(Movimento.Observacoes) ? "Incluir" : Movimento.Observacoes;

            /// <summary>
            /// Used by Sumario, which has no DTO item, so Movimento stays null there.
            /// </summary>
            public ItemVM() { }

            public ItemVM(MovimentoDeRebanhoDTO.Item movimento)
            {
                Movimento = movimento;
            }

            /// <summary>
            /// Returns 0 when weight is 0 or the carcass weight is null or 0, so no division by
            /// zero occurs; otherwise the percentage is rounded to two decimals.
            /// </summary>
            private decimal calculaRendimentoCarcaca() => Movimento.Peso != 0 && Movimento.PesoCarcaca != null && Movimento.PesoCarcaca != 0 ? Math.Round(Movimento.PesoCarcaca.Value / Movimento.Peso * 100, 2) : 0;

            /// <summary>
            /// Returns 0 under the same zero or null conditions; otherwise the yield percentage is
            /// applied to the live weight and rounded to two decimals.
            /// </summary>
            private decimal calculaPesoCarcaca() => Movimento.Peso != 0 && Movimento.RendimentoCarcaca != null && Movimento.RendimentoCarcaca != 0 ? Math.Round(Movimento.RendimentoCarcaca.Value / 100 * Movimento.Peso, 2) : 0;
        }

        /// <summary>
        /// Totals row kept last in the grid. It overrides the getters to aggregate the data rows
        /// and blanks the text columns.
        /// </summary>
        public class Sumario : ItemVM
        {
            private readonly ExtendedBindingList<ItemVM> detalhes;

            public override string CodigoDoAnimal => null;

            public override string Categoria => null;

            public override string NomeDaRaca => null;

            public override string Procedencia => null;

            /// <summary>
            /// The average age is truncated to int: ages 10 and 13 give 11.
            /// </summary>
            public override int Idade => BaseDeCalculo == null || !BaseDeCalculo.Any() ? 0 : (int)BaseDeCalculo.Average(b => b.Idade);

            public override string FaixaEtaria => null;

            public override decimal Peso => BaseDeCalculo == null || !BaseDeCalculo.Any() ? 0 : BaseDeCalculo.Sum(b => b.Peso);

            /// <summary>
            /// Null carcass weights are skipped in the sum, so animals without one add nothing.
            /// </summary>
            public override decimal? PesoCarcaca => BaseDeCalculo == null || !BaseDeCalculo.Any() ? 0 : BaseDeCalculo.Sum(b => b.PesoCarcaca);

            /// <summary>
            /// The yield is averaged over the rows that have one; LINQ's nullable Average skips
            /// nulls.
            /// </summary>
            public override decimal? RendimentoCarcaca => BaseDeCalculo == null || !BaseDeCalculo.Any() ? 0 : BaseDeCalculo.Average(b => b.RendimentoCarcaca);

            public override decimal Valor => BaseDeCalculo == null || !BaseDeCalculo.Any() ? 0 : BaseDeCalculo.Sum(b => b.Valor);

            /// <summary>
            /// Freight and commission show null with no rows, while weight and value show 0.
            /// </summary>
            public override decimal? ValorFrete => BaseDeCalculo == null || !BaseDeCalculo.Any() ? null : BaseDeCalculo.Sum(b => b.ValorFrete);

            public override decimal? ValorComissao => BaseDeCalculo == null || !BaseDeCalculo.Any() ? null : BaseDeCalculo.Sum(b => b.ValorComissao);

            public override string Observacoes => null;

            /// <summary>
            /// Everything but the last element, which is this row itself.
            /// </summary>
            private IEnumerable<ItemVM> BaseDeCalculo => detalhes.Take(detalhes.Count - 1);

            public Sumario(ExtendedBindingList<ItemVM> detalhes)
            {
                this.detalhes = detalhes;
            }

        }

        // ReSharper disable once MemberCanBePrivate.Global
        // ReSharper disable once UnusedAutoPropertyAccessor.Global
        public class CodigoEPeso : INotifyPropertyChanged
        {
            /// <summary>
            /// One spreadsheet row: the trimmed code from column A and the weight from column B.
            /// </summary>
            public string Codigo { get; set; }

            public decimal Peso { get; set; }

            public event PropertyChangedEventHandler PropertyChanged;
        }

        #endregion
    }
}
