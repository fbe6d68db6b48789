/*
 * Wraps one AnimalDTO for an edit or read-only form: each property setter writes straight into the
 * DTO and calls Notify only when the value actually changes. Setting Codigo to a non-empty value
 * that differs from the code held at construction queries the REST API by code, and shows a
 * duplicate warning when another animal (different Id) already uses it. Salva keeps the view open
 * while that warning is shown. Raca is resolved lazily from the cached breed list and kept in a
 * field that the IdRaca setter clears. Every remote call shows the wait cursor and restores the
 * default one in its finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;
using GRBase.viewModel;
using RenleLia.Interfaces;
using Infra.TypeExtension;
using WebserviceClients.Rest;
using WebserviceClients.Services;

namespace RenleLia.ViewModels
{
    public class AnimalViewModel : VmBase
    {
        private readonly IAnimalView view;
        private readonly AnimalDTO animal;
        /// <summary>
        /// Captured once in the constructor, so typing the animal's own code back in never triggers
        /// a lookup or a warning.
        /// </summary>
        private readonly string codigoOriginal;
        /// <summary>
        /// Memo for Raca; null means not yet resolved, and the IdRaca setter resets it.
        /// </summary>
        private RacaAnimalDTO raca;
        public List<RacaAnimalDTO> Racas => CacheLocal.RacasAnimais;

        public List<string> Categorias
            => Cache
                .ParametroDeSistemaCache
                .ValorDeParametro("CATEGORIAS_ANIMAIS")
                .ToList();

        public bool IsModoConsulta { get; }

        /// <summary>
        /// An Id of 0 marks a record not yet saved, and only such a record may have its code
        /// edited.
        /// </summary>
        public bool IsInclusao => animal.Id == 0;

        public bool IsCodigoHabilitado => animal.Id == 0;

        private bool isAvisoDeAnimalJaExistenteVisivel;

        public bool IsAvisoDeAnimalJaExistenteVisivel
        {
            get => isAvisoDeAnimalJaExistenteVisivel;
            private set { if (isAvisoDeAnimalJaExistenteVisivel != value) { isAvisoDeAnimalJaExistenteVisivel = value; Notify(() => IsAvisoDeAnimalJaExistenteVisivel); } }
        }
        public AnimalViewModel(IAnimalView view, AnimalDTO animal, bool isModoConsulta)
        {
            this.view = view;
            this.animal = animal;
            IsModoConsulta = isModoConsulta;
            codigoOriginal = animal.Codigo;
        }

        public string RotuloCodigo2 => Cache.ParametroDeSistemaCache.ValorDeParametro("PECUARIA_ROTULO_ID2") + ":";

        public string RotuloCodigo3 => Cache.ParametroDeSistemaCache.ValorDeParametro("PECUARIA_ROTULO_ID3") + ":";

        /// <summary>
        /// The second and third codes are shown only when their label parameter holds text, and the
        /// same parameter supplies the caption plus a colon.
        /// </summary>
        public bool IsCodigo2Visivel => !string.IsNullOrWhiteSpace(Cache.ParametroDeSistemaCache.ValorDeParametro("PECUARIA_ROTULO_ID2"));

        public bool IsCodigo3Visivel => !string.IsNullOrWhiteSpace(Cache.ParametroDeSistemaCache.ValorDeParametro("PECUARIA_ROTULO_ID3"));

        public string Codigo
        {
            get => animal.Codigo;
            set
            {
                if (Equals(Codigo, value)) { return; }
                animal.Codigo = value;
                // Example: the original code is "A10". Typing "A11" runs the lookup, while typing
                // "A10" again or clearing the field hides the warning without any call.
                if (!string.IsNullOrEmpty(animal.Codigo) && animal.Codigo != codigoOriginal)
                {
                    AnimalDTO result = consultaAnimalPeloCodigo();
                    // A lookup that returns this same animal is not a duplicate. A failed lookup
                    // yields null, so the warning stays hidden.
                    IsAvisoDeAnimalJaExistenteVisivel = result != null && result.Id != animal.Id;
                }
                else
                {
                    IsAvisoDeAnimalJaExistenteVisivel = false;
                }

                Notify(() => Codigo);
            }
        }

        public string Codigo2
        {
            get => animal.Codigo2;
            set
            {
                if (Equals(Codigo2, value)) { return; }
                animal.Codigo2 = value;
                Notify(() => Codigo2);
            }
        }

        public string Codigo3
        {
            get => animal.Codigo3;
            set
            {
                if (Equals(Codigo3, value)) { return; }
                animal.Codigo3 = value;
                Notify(() => Codigo3);
            }
        }

        public int IdRaca
        {
            get => animal.IdRaca;
            set
            {
                if (IdRaca == value) { return; }
                // The memo is cleared before the id changes so that Raca resolves against the new
                // id. NomeDaRaca becomes null when the id is not in the cached list.
                raca = null;
                animal.IdRaca = value;
                animal.NomeDaRaca = Raca?.Nome;
                Notify(() => IdRaca);
            }
        }

        public string Categoria
        {
            get => animal.Categoria;
            set
            {
                if (Equals(Categoria, value)) { return; }
                animal.Categoria = value;
                Notify(() => Categoria);
            }
        }

        public string Procedencia
        {
            get => animal.Procedencia;
            set
            {
                if (Equals(Procedencia, value)) { return; }
                animal.Procedencia = value;
                Notify(() => Procedencia);
            }
        }

        /// <summary>
        /// A null result from FirstOrDefault is not memoised, so an unknown id scans the list again
        /// on every read.
        /// </summary>
        public RacaAnimalDTO Raca =>
            raca ?? (raca = Racas.FirstOrDefault(r => r.Id == animal.IdRaca));

        public void ConsultaMovimentosDoAnimal()
        {
            MovimentosDeAnimalDTO result = recuperaMovimentosDoAnimal();
            // Null means the fetch failed and its error has already been shown.
            if (result == null) { return; }
            if (!result.Itens.Any())
            {
                view.showInfo("Nenhum movimento encontrado!");
                return;
            }
            // Passes the id returned by the service, not animal.Id.
            view.ApresentaMovimentosDoAnimal(result.IdAnimal);
        }

        public void Salva()
        {
            try
            {
                // Throwing into the local catch routes the message through view.showMessage and
                // skips Fecha, so the form stays open.
                if (IsAvisoDeAnimalJaExistenteVisivel) { throw new Exception("Animal ja cadastrado!"); }
                view.Fecha(true);
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
        }

        /// <summary>
        /// Any failure is swallowed and reported as null, which the Codigo setter treats as "no
        /// other animal found".
        /// </summary>
        private AnimalDTO consultaAnimalPeloCodigo()
        {
            try
            {
                view.showWaitCursor();
                return RestClient.Get<AnimalDTO>("PecuariaAPI/Animais/ConsultaPeloCodigo", animal.Codigo);
            }
            catch
            {
                return null;
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        private MovimentosDeAnimalDTO recuperaMovimentosDoAnimal()
        {
            try
            {
                view.showWaitCursor();
                // Movements are looked up by the current code rather than by Id, so an unsaved
                // animal with a code can still be queried.
                return PecuariaService.ConsultaMovimentosDeAnimalPeloCodigo(Login.SessionId, animal.Codigo);
            }
            catch (Exception e)
            {
                view.showMessage(e);
                return null;
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
    }
}
