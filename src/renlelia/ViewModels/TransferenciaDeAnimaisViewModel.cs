/*
 * View model behind an animal-transfer form. It wraps one TransferenciaDeAnimaisDTO and exposes
 * its header fields with change notification, plus a bindable grid of per-animal rows that always
 * ends in a totals row. Setting an origin or destination location reloads that location's lots
 * from the REST API. Animals enter the transfer either through a selection dialog fed from stock
 * at the origin, or by importing a spreadsheet of codes and weights. Rows are always added to or
 * removed from both the DTO's Itens and the bound list together, so Salva posts what the grid
 * shows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using DataTransfer.DTO;
using Constants.VO;
using Constants;
using ExcelDataReader;
using System.Data.SqlTypes;
using Infra.Type;
using GRBase.viewModel;
using WebserviceClients.Rest;
using Infra.TypeExtension;
using Facilities.Caches;

namespace RenleLia.ViewModels
{
  public class TransferenciaDeAnimaisViewModel : VmBase
  {
    /// <summary>
    /// One grid row over one DTO item; the settable properties write straight into the item and
    /// then notify, so grid edits land in the DTO that Salva posts.
    /// </summary>
    public class ItemVM: VmBase
    {
      public TransferenciaDeAnimaisDTO.Item Item { get; }
      
      public virtual string CodigoDoAnimal 
      {
        get { return Item.Codigo; }
      }
      public virtual string Categoria
      {
        get { return Item.Categoria; }
      }

      public virtual string NomeDaRaca
      {
        get { return Item.NomeDaRaca; }
      }
      public virtual int Idade
      {
        get { return Item.Idade; }
        set { Item.Idade = value; notify(); }
      }
      public virtual decimal Peso 
      {
        get { return Item.Peso; }
        set { Item.Peso = value; notify(); }
      }
      public virtual decimal Valor
      {
        get { return Item.Valor; }
        set { Item.Valor = value; notify(); }
      }
      public virtual string MensagemDeValidacao
      {
        get { return Item.MensagemDeValidacao; }
      }
      
      /// <summary>
      /// Leaves Item null; SumarioVM uses it and overrides every getter, so Item is never read
      /// through the totals row, but the inherited setters still touch Item, which is why callers
      /// skip that row when writing.
      /// </summary>
      public ItemVM()
      {
      }

      /// <summary>
      /// Warning icon when the item carries a validation message, check icon otherwise.
      /// </summary>
      public virtual Image Imagem
      {
        get
        {
          if (Item.MensagemDeValidacao != null)
            return GRBase.Properties.Resources.exclamacao;
          return GRBase.Properties.Resources.outline_done_black_18dp;
        }
      }

      public ItemVM(TransferenciaDeAnimaisDTO.Item item)
      {
        Item = item;
      }
    }

    /// <summary>
    /// Totals row, placed as the last entry of the very list it is given; its figures are computed
    /// on each read from the entries before it, so they are never stored.
    /// </summary>
    public class SumarioVM : ItemVM
    {
      private readonly ExtendedBindingList<ItemVM> detalhes;
      /// <summary>
      /// Take(Count - 1) drops the last entry, which is this row itself: with three animals plus
      /// the total, Count is 4 and only the first three are summed.
      /// </summary>
      private IEnumerable<ItemVM> baseDeCalculo => detalhes.Take(detalhes.Count - 1);

      public override string CodigoDoAnimal 
      {
        get { return "TOTAL"; }
      }
      public override string Categoria 
      {
        get { return null; }
      }
      public override string NomeDaRaca 
      {
        get { return null; }
      }
      public override int Idade 
      {
        get {
          if (baseDeCalculo == null || !baseDeCalculo.Any())
            return 0;
          // Mean age truncated by the int cast, e.g. ages 10 and 11 give 10.5 and then 10; the
          // empty check above avoids Average throwing on no rows.
          return (int)baseDeCalculo.Average(b => b.Idade);
        }
      }
      public override decimal Peso 
      {
        get {
          if (baseDeCalculo == null || !baseDeCalculo.Any())
            return 0;
          // Weight and value are totals, unlike age, which is averaged.
          return baseDeCalculo.Sum(b => b.Peso);
        }
      }
      public override decimal Valor 
      {
        get
        {
          if (baseDeCalculo == null || !baseDeCalculo.Any())
            return 0;
          return baseDeCalculo.Sum(b => b.Valor);
        }
      }
      public override string MensagemDeValidacao
      {
        get { return null; }
      }

      /// <summary>
      /// Transparent image so the totals row shows no status icon.
      /// </summary>
      public override Image Imagem => Presentation.Infra.Images.TransparentBitmap.Bitmap;

      public SumarioVM(ExtendedBindingList<ItemVM> itens )
      {
        detalhes = itens;
      }
    }

    private readonly RenleLia.Interfaces.ITransferenciaDeAnimaisView view;
    private readonly TransferenciaDeAnimaisDTO transferencia;
    /// <summary>
    /// Filled on first read of Empresas and reused afterwards.
    /// </summary>
    private List<EmpresaDTO> empresas;
    private ExtendedBindingList<ItemVM> itens;

    public List<AnoAgricolaDTO> AnosAgricolas => Facilities.Caches.Cache.AnoAgricolaCache.AnosAgricolasAtivos;
    public List<TipoDeMovimentoDeRebanhoVO> TiposDeMovimentos => TipoDeMovimentoDeRebanhoVO.Tipos;
    /// <summary>
    /// Rebuilt on every read from the cache, active only and sorted by name; the location setters
    /// look names up here, so an inactive location id gets a null name.
    /// </summary>
    public List<LocalDePecuariaDTO> Locais => CacheLocal.LocaisDePecuaria.Where(l => l.Ativo).OrderBy(l => l.Nome).ToList();
    public List<string> UnidadesDePreco => Constants.Constants.UnidadesDePrecoDeBovinos.Unidades;
    public List<EmpresaDTO> Empresas {
      get
      {
        if (empresas != null)
          return empresas;
        // Later changes to EmpresaCache are not seen by this instance once the list is cached.
        empresas = Facilities.Caches.Cache.EmpresaCache.EmpresasAtivas.OrderBy(e => e.RazaoSocial).ToList();
        return empresas;
      }
    }
    public string Data
    {
      // DateTime.MinValue means no date and is shown as an empty string.
      get { return transferencia.Data > DateTime.MinValue ? transferencia.Data.ToString("dd/MM/yyyy") : string.Empty; }
      set
      {
        // Compared against the formatted text, so retyping the same date raises no notification.
        if (string.Equals(Data, value, StringComparison.Ordinal))
          return;
        transferencia.Data = MyDate.FormatAndParse(value);
        notify(nameof(Data));
      }
    }
    public int IdLocalDeOrigem
    {
      get { return transferencia.IdLocalDeOrigem; }
      set
      {
        if (IdLocalDeOrigem == value)
          return;
        transferencia.IdLocalDeOrigem = value;
        var local  = Locais.FirstOrDefault(l => l.Id == transferencia.IdLocalDeOrigem);
        transferencia.NomeDoLocalDeOrigem = local?.Nome;
        // Lots are reloaded before notifying, so listeners of IdLocalDeOrigem already see the new
        // location's lots.
        carregaLotesDeOrigem();
        notify(nameof(IdLocalDeOrigem));
      }
    }

    public int? IdLoteDeOrigem
    {
      get { return transferencia.IdLoteDeOrigem; }
      set
      {
        if (IdLoteDeOrigem == value)
          return;
        transferencia.IdLoteDeOrigem = value;
        // The number is taken from the lots currently loaded; it becomes null when the id is null
        // or not in that list.
        var lote = LotesDeOrigem.FirstOrDefault(l => l.Id == transferencia.IdLoteDeOrigem);
        transferencia.NumeroDoLoteDeOrigem = lote?.Numero;
        notify(nameof(IdLoteDeOrigem));
      }
    }

    public int IdLocalDeDestino
    {
      get { return transferencia.IdLocalDeDestino; }
      set
      {
        if (IdLocalDeDestino == value)
          return;
        transferencia.IdLocalDeDestino = value;
        var local = Locais.FirstOrDefault(l => l.Id == transferencia.IdLocalDeDestino);
        // Same lookup as the origin; null when the id is not an active location.
        transferencia.NomeDoLocaDeDestino = local?.Nome;
        carregaLotesDeDestino();
        notify(nameof(IdLocalDeDestino));
      }
    }
    
    public int? IdLoteDeDestino
    {
      get { return transferencia.IdLoteDeDestino; }
      set
      {
        if (IdLoteDeDestino == value)
          return;
        transferencia.IdLoteDeDestino = value;
        var lote = LotesDeDestino.FirstOrDefault(l => l.Id == transferencia.IdLoteDeDestino);
        transferencia.NumeroDoLoteDeDestino = lote?.Numero;
        notify(nameof(IdLoteDeDestino));
      }
    }

    public string NumeroDaGTA
    {
      get { return transferencia.NumeroDaGTA; }
      set
      {
        if (string.Equals(NumeroDaGTA, value, StringComparison.Ordinal))
          return;
        transferencia.NumeroDaGTA = value;
        notify(nameof(NumeroDaGTA));
      }
    }
    
    public int? IdEmpresaGTA
    {
      get { return transferencia.IdEmpresaGTA; }
      set
      {
        if (IdEmpresaGTA == value)
          return;
        transferencia.IdEmpresaGTA = value;
        // A null id, or one the cache cannot resolve, leaves the company name as an empty string
        // rather than null.
        var empresa = transferencia.IdEmpresaGTA == null ? null : Facilities.Caches.Cache.EmpresaCache.Consulta((int)transferencia.IdEmpresaGTA);
        transferencia.NomeDaEmpresaGTA = empresa is null ? string.Empty : empresa.RazaoSocial;
        notify(nameof(IdEmpresaGTA));
      }
    }
    
    public string NumeroDocumento
    {
      get { return transferencia.NumeroDocumento; }
      set
      {
        if (string.Equals(NumeroDocumento, value, StringComparison.Ordinal))
          return;
        transferencia.NumeroDocumento = value;
        notify(nameof(NumeroDocumento));
      }
    }
    public decimal PrecoUnitario
    {
      get { return transferencia.PrecoUnitario; }
      set
      {
        if (decimal.Equals(PrecoUnitario, value))
          return;
        transferencia.PrecoUnitario = value;
        notify(nameof(PrecoUnitario));
      }
    }
    public string UnidadeDoPreco
    {
      get { return transferencia.UnidadeDoPreco; }
      set
      {
        if (string.Equals(UnidadeDoPreco, value, StringComparison.Ordinal))
          return;
        transferencia.UnidadeDoPreco = value;
        notify(nameof(UnidadeDoPreco));
      }
    }

    /// <summary>
    /// Counts DTO items, so the totals row is not included.
    /// </summary>
    public string ContagemDeAnimais => $"{transferencia.Itens.Count} animais";

    public ExtendedBindingList<LoteDeAnimaisDTO> LotesDeOrigem { get; } = new ExtendedBindingList<LoteDeAnimaisDTO>();
    public ExtendedBindingList<LoteDeAnimaisDTO> LotesDeDestino { get; } = new ExtendedBindingList<LoteDeAnimaisDTO>();
    /// <summary>
    /// Built lazily on first read: one ItemVM per DTO item, then the totals row last, then the
    /// change handler. Inserts elsewhere use Count - 1 to keep the totals row at the end.
    /// </summary>
    public ExtendedBindingList<ItemVM> Itens
    {
      get
      {
        if (itens != null)
          return itens;
        itens = new ExtendedBindingList<ItemVM>();
        foreach (var i in transferencia.Itens)
        {
          itens.AddItem(new ItemVM(i));
        }
        // Added before the handler is attached, so the initial fill raises no refresh.
        itens.Add(new SumarioVM(itens));
        itens.ListChanged += detalhes_ListChanged;
        return itens;
      }
    }

    public bool IsModoConsulta { get; }

    /// <summary>
    /// Both lot lists load here from the DTO's current location ids, so the view must already
    /// answer showWaitCursor and showMessage.
    /// </summary>
    public TransferenciaDeAnimaisViewModel(RenleLia.Interfaces.ITransferenciaDeAnimaisView view, TransferenciaDeAnimaisDTO transferencia, bool isModoConsulta)
    {
      this.view = view;
      this.transferencia = transferencia;
      IsModoConsulta = isModoConsulta;
      carregaLotesDeOrigem();
      carregaLotesDeDestino();
    }

    /// <summary>
    /// valida throws on any error, which lands in the catch, so nothing is posted. On success the
    /// server's answer is copied into the same DTO instance the caller holds, and the view closes
    /// with true.
    /// </summary>
    public void Salva()
    {
      try
      {
        view.showWaitCursor();
        valida();
        var transferenciaSalva = RestClient.Post<TransferenciaDeAnimaisDTO>("PecuariaAPI/TransferenciaDeAnimais/Salva", transferencia);
        TransferenciaDeAnimaisDTO.Copia(transferenciaSalva, transferencia);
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
    /// Needs an origin location and a date first. Loads stock at the origin and lot (0 when no lot)
    /// on that date, lets the user pick, then applies only the difference against the animals
    /// already in the transfer.
    /// </summary>
    public void IncluiAnimal()
    {
      try
      {
        if (transferencia.IdLocalDeOrigem==0)
        {
          view.showInfo("Para esta operação selecione primeiro o local de origem!");
          return;
        }
        if (transferencia.Data<=DateTime.MinValue)
        {
          view.showInfo("Para esta operação informe primeiro a data!");
          return;
        }
        view.showWaitCursor();
        var animais = RestClient.Get<AnimaisDTO>("PecuariaAPI/AnimaisEmEstoque/Lista", transferencia.IdLocalDeOrigem, transferencia.IdLoteDeOrigem ?? 0, transferencia.Data);
        animais.Denormaliza();
        // Animals already in the transfer are merged into the listing when the stock query does
        // not return them, so the dialog can still show them as selected.
        foreach (var animalMovimentado in transferencia.AnimaisMovimentados.Animais)
        {
          var animalEncontrado = animais.Animais.FirstOrDefault(a => a.Id == animalMovimentado.Id);
          if (animalEncontrado == null)
            animais.Animais.Add(animalMovimentado);
        }
        var ids = view.SelecionaAnimais(animais, transferencia.IdsDosAnimaisMovimentados);
        // A null answer means the dialog was cancelled; the transfer is left untouched.
        if (ids == null)
          return;
        var idsAnimaisAIncluir = ids.Except(transferencia.IdsDosAnimaisMovimentados);
        var idsAnimaisAExcluir = transferencia.IdsDosAnimaisMovimentados.Except(ids);
        // Built after the merge, so each id appears once and ids already in the transfer resolve
        // too.
        var dictionary = animais.Animais.ToDictionary(a => a.Id);

        foreach (var id in idsAnimaisAIncluir)
        {
          // Selected ids missing from the listing are skipped.
          if (dictionary.ContainsKey(id))
          {
            var animal = dictionary[id];
            var item = new TransferenciaDeAnimaisDTO.Item();
            adapta(animal, item);
            transferencia.Itens.Add(item);
            // Count - 1 is the totals row's position, so each new row goes just above it.
            itens.InsertNewItem(Itens.Count - 1, new ItemVM(item));
          }
        }
        foreach (var idAnimalAExcluir in idsAnimaisAExcluir)
        {
          var animalParaRemover = Itens.FirstOrDefault(d => d.Item.IdAnimal == idAnimalAExcluir);
          if (animalParaRemover != null)
          {
            Itens.RemoveItem(animalParaRemover);
            transferencia.Itens.Remove(animalParaRemover.Item);
          }
        }
        // One full reset after the batch, so the grid and the totals row are redrawn once.
        itens.ResetBindings();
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
    /// The bound is the DTO count, which excludes the totals row, so that row can never be removed.
    /// The DTO item goes first, then the row; the row removal raises ItemDeleted, which refreshes
    /// the totals.
    /// </summary>
    public void ExcluiAnimal(int indice)
    {
      try
      {
        if (indice < 0 || indice > transferencia.Itens.Count - 1)
        {
          return;
        }
        transferencia.Itens.Remove(Itens[indice].Item);
        Itens.RemoveAt(indice);
        view.showWaitCursor();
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
    /// Sets each animal row's value from PrecoUnitario by unit, skipping the totals row. Kg: weight
    /// × price rounded to 2 places. Arroba: weight / 15 × price, e.g. 450 kg at 300 gives 30 × 300
    /// = 9000.00. Cabeça: the price per head. Any other unit gives 0. Each set notifies, so totals
    /// refresh.
    /// </summary>
    public void CalculaValorPorAnimal()
    {
      foreach (var itemDaUi in Itens.Take(Itens.Count - 1))
      {
        switch (transferencia.UnidadeDoPreco)
        {
          case "Kg":
            itemDaUi.Valor = decimal.Round(itemDaUi.Peso * transferencia.PrecoUnitario, 2);
            break;
          case "Arroba":
            itemDaUi.Valor = decimal.Round((itemDaUi.Peso / 15) * transferencia.PrecoUnitario, 2);
            break;
          case "Cabeça":
            itemDaUi.Valor = transferencia.PrecoUnitario;
            break;
          default:
            itemDaUi.Valor = 0m;
            break;
        }
      }
    }

    public void RemoveEmpresaGTA()
    {
      // Goes through the property, so the company name is cleared to an empty string and listeners
      // are notified.
      IdEmpresaGTA = null;
    }

    public void ConsultaHistoricoDeAnimal(int indice)
    {
      try
      {
        // Same bound as ExcluiAnimal, so the totals row cannot be queried.
        if (indice < 0 || indice >= transferencia.Itens.Count)
        {
          return;
        }
        var item = Itens[indice].Item;
        view.ApresentaMovimentoPorAnimal(item.IdAnimal);
      }
      catch (Exception e)
      {
        view.showMessage(e);
        return;
      }
      finally
      {
        view.showDefaultCursor();
      }
    }

    /// <summary>
    /// Copies the age of the row at indice onto every animal row. Indexes below 0 or at or beyond
    /// itens.LastIndex are ignored.
    /// </summary>
    public void ReplicaIdade(int indice)
    {
      try
      {
        if (indice < 0 || indice >= itens.LastIndex)
        {
          return;
        }
        var item = itens[indice];
        foreach (var i in itens)
        {
          // Exact type test skips the totals row, whose inherited setter would write through a
          // null Item.
          if (i.GetType() != typeof(SumarioVM))
            i.Idade = item.Idade;
        }
        view.showWaitCursor();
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
    /// Same as ReplicaIdade, for weight; the totals weight refreshes through the ItemChanged events
    /// the setters raise.
    /// </summary>
    public void ReplicaPeso(int indice)
    {
      try
      {
        if (indice < 0 || indice >= itens.LastIndex)
        {
          return;
        }
        var item = itens[indice];
        foreach (var i in itens)
        {
          if (i.GetType() != typeof(SumarioVM))
            i.Peso = item.Peso;
        }
        view.showWaitCursor();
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

    public void Ordena(string nomeDaPropriedade)
    {
      try
      {
        view.showWaitCursor();
        // Always sorts descending by the named property.
        Itens.Sort(nomeDaPropriedade, ListSortDirection.Descending);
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
    /// Location and date checks throw messages that the catch below shows. Reads the first sheet,
    /// takes column 0 as animal code and column 1 as weight, matches codes against stock at the
    /// origin on that date, and appends one row per spreadsheet line.
    /// </summary>
    public void ImportaDoExcel(string nomeDoArquivo)
    {
      try
      {
        if (transferencia.IdLocalDeOrigem == 0)
          throw new Exception("Para esta operação selecione primeiro o local!");

        if (transferencia.Data <= DateTime.MinValue)
          throw new Exception("Para esta operação informe primeiro a data!");

        using var stream = File.Open(nomeDoArquivo, FileMode.Open, FileAccess.Read);
        using var reader = ExcelReaderFactory.CreateReader(stream);
        var dt = reader.AsDataSet().Tables[0];
        stream.Close();
        var lista = new List<MovimentoDeRebanhoViewModel.CodigoEPeso>();
        // Starts at 1 to skip the header row.
        for (var i = 1; i < dt.Rows.Count; i++)
        {
          var row = dt.Rows[i];
          var relacionado = new MovimentoDeRebanhoViewModel.CodigoEPeso
          {
            Codigo = row.ItemArray[0].ToString().Trim(), Peso = row.ItemArray[1].ToString().Trim().ToDecimal()
          };
          lista.Add(relacionado);
        }

        view.showWaitCursor();
        var animaisEmEstoque = RestClient.Get<AnimaisDTO>("PecuariaAPI/AnimaisEmEstoque/Lista", transferencia.IdLocalDeOrigem, transferencia.IdLoteDeOrigem ?? 0, transferencia.Data);
        animaisEmEstoque.Denormaliza();
        // Keyed by code; a stock listing with a repeated code throws here, and the error is shown
        // by the catch.
        var dictionaryAnimaisEmEstoque = animaisEmEstoque.Animais.ToDictionary(a => a.Codigo);
        foreach (var relacionado in lista)
        {
          // An unknown code leaves animal null, so the item gets IdAnimal 0 and only the
          // spreadsheet's code and weight.
          dictionaryAnimaisEmEstoque.TryGetValue(relacionado.Codigo, out var animal);
          var item = new TransferenciaDeAnimaisDTO.Item
          {
            Categoria = animal?.NomeDaCategoria,
            Codigo = relacionado.Codigo,
            Codigo2 = animal?.Codigo2,
            Codigo3 = animal?.Codigo3,
            IdAnimal = animal?.Id ?? 0,
            IdRaca = animal?.IdRaca ?? 0,
            NomeDaRaca = animal?.NomeDaRaca,
            Procedencia = animal?.Procedencia,
            Peso = relacionado.Peso
          };
          transferencia.Itens.Add(item);
          var vm = new ItemVM(item);
          // The row is added even when the animal is unknown, so the user can see which lines
          // failed.
          Itens.InsertNewItem(Itens.Count - 1, vm);
          if (item.IdAnimal == 0)
          {
            item.MensagemDeValidacao = "Animal não encontrado!";
            // The message was set after the row was created, so NotifyAll makes the grid re-read
            // the icon and the message.
            vm.NotifyAll();
            continue;

          }
          // Counts every item so far, including those already in the transfer. If a code appears
          // twice, the first row gets no message (count 1 at that point) and the second reads
          // "consta 2 vezes". Either message blocks Salva.
          var cont = transferencia.Itens.Count(t => t.Codigo == item.Codigo);
          if (cont > 1)
          {
            item.MensagemDeValidacao = $"O código {item.Codigo} consta {cont} vezes na planilha!";
            vm.NotifyAll();
          }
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
    /// <summary>
    /// Opens the lot editor prefilled with the origin location. On confirmation it selects the new
    /// lot by writing the DTO fields directly, reloads the list so the lot appears, then notifies.
    /// </summary>
    public void IncluiLoteDeOrigem()
    {
      try
      {
        var loteDeAnimaisDto = new LoteDeAnimaisDTO { IdLocal = transferencia.IdLocalDeOrigem };
        var sucesso = view.EditaLoteDeAnimais(loteDeAnimaisDto);
        if (!sucesso)
          return;
        transferencia.IdLoteDeOrigem = loteDeAnimaisDto.Id;
        transferencia.NumeroDoLoteDeOrigem = loteDeAnimaisDto.Numero;
        carregaLotesDeOrigem();
        notify(nameof(IdLoteDeOrigem));
      }
      catch (Exception e)
      {
        view.showMessage(e);
      }
    }
    /// <summary>
    /// Mirror of IncluiLoteDeOrigem for the destination location.
    /// </summary>
    public void IncluiLoteDeDestino()
    {
      try
      {
        var loteDeAnimaisDto = new LoteDeAnimaisDTO { IdLocal = transferencia.IdLocalDeDestino };
        var sucesso = view.EditaLoteDeAnimais(loteDeAnimaisDto);
        if (!sucesso)
          return;
        transferencia.IdLoteDeDestino = loteDeAnimaisDto.Id;
        transferencia.NumeroDoLoteDeDestino = loteDeAnimaisDto.Numero;
        carregaLotesDeDestino();
        notify(nameof(IdLoteDeDestino));
      }
      catch (Exception e)
      {
        view.showMessage(e);
      }
    }
    /// <summary>
    /// Fetches the selected lot fresh from the server, opens it in the editor, and reloads the
    /// origin lots after a confirmed edit.
    /// </summary>
    public void AlteraLoteDeOrigem()
    {
      try
      {
        if (!transferencia.IdLoteDeOrigem.HasValue)
          throw new Exception("Nenhum lote selecionado!");
        view.showWaitCursor();
        var loteDeAnimaisDto = RestClient.Get<LoteDeAnimaisDTO>("PecuariaAPI/Lotes/Lote", transferencia.IdLoteDeOrigem);
        // The cursor is restored before the editor opens; finally restores it again on every exit
        // path.
        view.showDefaultCursor();
        if (loteDeAnimaisDto is null)
          throw new Exception("Lote não encontrado!");
        var sucesso = view.EditaLoteDeAnimais(loteDeAnimaisDto);
        if (!sucesso)
          return;
        carregaLotesDeOrigem();
        notify(nameof(IdLoteDeOrigem));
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
    /// Mirror of AlteraLoteDeOrigem for the destination lot.
    /// </summary>
    public void AlteraLoteDeDestino()
    {
      try
      {
        if (!transferencia.IdLoteDeDestino.HasValue)
          throw new Exception("Nenhum lote selecionado!");
        view.showWaitCursor();
        var loteDeAnimaisDto = RestClient.Get<LoteDeAnimaisDTO>("PecuariaAPI/Lotes/Lote", transferencia.IdLoteDeDestino);
        view.showDefaultCursor();
        if (loteDeAnimaisDto is null)
          throw new Exception("Lote não encontrado!");
        var sucesso = view.EditaLoteDeAnimais(loteDeAnimaisDto);
        if (!sucesso)
          return;
        carregaLotesDeDestino();
        notify(nameof(IdLoteDeDestino));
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
    /// List events are switched off while clearing and refilling, so bound controls get a single
    /// reset instead of one event per lot. On failure the error is shown, events are switched back
    /// on and the list is left empty.
    /// </summary>
    private void carregaLotesDeOrigem()
    {
      try
      {
        LotesDeOrigem.RaiseListChangedEvents = false;
        LotesDeOrigem.ClearAll();
        view.showWaitCursor();
        // Lots are ordered by number before they replace the list contents.
        var lotes = RestClient.Get<List<LoteDeAnimaisDTO>>("PecuariaAPI/Lotes/LotesDoLocal", IdLocalDeOrigem).OrderBy(l => l.Numero).ToList();
        LotesDeOrigem.Replace(lotes);
        LotesDeOrigem.RaiseListChangedEvents = true;
        LotesDeOrigem.ResetBindings();
      }
      catch (Exception e)
      {
        view.showMessage(e);
        LotesDeOrigem.RaiseListChangedEvents = true;
        LotesDeOrigem.Replace(new List<LoteDeAnimaisDTO>());
      }
      finally
      {
        view.showDefaultCursor();
      }
    }

    /// <summary>
    /// Mirror of carregaLotesDeOrigem for the destination location.
    /// </summary>
    private void carregaLotesDeDestino()
    {
      try
      {
        LotesDeDestino.RaiseListChangedEvents = false;
        LotesDeDestino.ClearAll();
        view.showWaitCursor();
        var lotes = RestClient.Get<List<LoteDeAnimaisDTO>>("PecuariaAPI/Lotes/LotesDoLocal", IdLocalDeDestino).OrderBy(l => l.Numero).ToList();
        LotesDeDestino.Replace(lotes);
        LotesDeDestino.RaiseListChangedEvents = true;
        LotesDeDestino.ResetBindings();
      }
      catch (Exception e)
      {
        view.showMessage(e);
        LotesDeDestino.RaiseListChangedEvents = true;
        LotesDeDestino.Replace(new List<LoteDeAnimaisDTO>());
      }
      finally
      {
        view.showDefaultCursor();
      }
    }

    /// <summary>
    /// Collects every problem into one message and throws once, so the user sees them all together.
    /// </summary>
    private void valida()
    {
      var erros = new StringBuilder();
      // DateTime.MinValue means not entered; dates at or before the earliest SQL Server datetime
      // are invalid; dates after today are rejected.
      if (transferencia.Data <= DateTime.MinValue)
        erros.AppendLine("Data não informada!");
      else if (transferencia.Data <= (DateTime)SqlDateTime.MinValue)
        erros.AppendLine("Data inválida!");
      else if (transferencia.Data > DateTime.Today)
        erros.AppendLine("A data está no futuro!");
      if (transferencia.IdLocalDeOrigem == 0)
        erros.AppendLine("Local de origem não informado!");
      if (transferencia.IdLocalDeDestino == 0)
        erros.AppendLine("Local de destino não informado!");
      if (!transferencia.Itens.Any())
        erros.AppendLine("Nenhum animal informado!");
      // Reads the bound list, totals row included: with no animals the total weight is 0, so an
      // empty transfer reports both "Nenhum animal" and the missing-weight message.
      if (Itens.Any(i => i.Peso == 0))
        erros.AppendLine("Há animais sem informação de peso!");
      var errosDeValidacao = transferencia.Itens.Count(i => i.MensagemDeValidacao != null);
      if (errosDeValidacao > 0)
        erros.AppendLine($"Há {errosDeValidacao} linha(s) com erro!");
      if (erros.Length > 0)
        throw new Exception(erros.ToString());
    }

    /// <summary>
    /// Copies identity, breed, category, weight and value from a stock animal into a new transfer
    /// item.
    /// </summary>
    private void adapta(AnimaisDTO.Animal animal, TransferenciaDeAnimaisDTO.Item item)
    {
      item.Categoria = animal.NomeDaCategoria;
      item.Codigo = animal.Codigo;
      item.Codigo2 = animal.Codigo2;
      item.Codigo3 = animal.Codigo3;
      item.IdAnimal = animal.Id;
      item.IdRaca = animal.IdRaca;
      item.NomeDaRaca = animal.NomeDaRaca;
      item.Peso = animal.Peso;
      item.Valor = animal.Valor;
    }

    /// <summary>
    /// Every list change refreshes the animal count. Beyond that, only item edits and deletions
    /// refresh the totals row.
    /// </summary>
    private void detalhes_ListChanged(object sender, ListChangedEventArgs e)
    {
      notify(nameof(ContagemDeAnimais));
      if (e.ListChangedType != ListChangedType.ItemChanged && e.ListChangedType != ListChangedType.ItemDeleted)
        return;
      // An ItemChanged with no old index, like the one BindingList.ResetItem raises, is ignored,
      // which keeps the refresh below from re-entering this handler.
      if (e.ListChangedType == ListChangedType.ItemChanged && e.OldIndex < 0)
        return;
      // Changes reported on the totals row itself need no refresh.
      if (e.OldIndex == itens.LastIndex)
        return;
      // Makes the grid re-read the totals row so its sums and average are current.
      itens.ResetItem(itens.LastIndex);
    }
  }
}
