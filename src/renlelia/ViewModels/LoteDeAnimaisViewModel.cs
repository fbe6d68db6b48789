/*
 * Lets the user edit a lot's number and checks it each time it changes and again before saving.
 * The check first rejects a blank number locally, then asks the service whether a lot at the same
 * place already uses it. Salva posts the lot only when no errors remain, and copies the returned
 * id and timestamp into the wrapped object. The consultation flag decides which buttons are shown.
 */
using DataTransfer.DTO;
using GRBase.Interfaces;
using GRBase.viewModel;
using System;
using WebserviceClients.Rest;

namespace RenleLia.ViewModels
{
    public class LoteDeAnimaisViewModel : VmBase
    {
        readonly LoteDeAnimaisDTO lote;

        readonly IViewServices viewServices = new GRBase.ViewServices();

        /// <summary>
        /// The setter also raises notifications for the three button properties, because their
        /// values are computed from this flag.
        /// </summary>
        bool isModoConsulta; public bool IsModoConsulta { get { return isModoConsulta; } set { if (isModoConsulta == value) return; isModoConsulta = value; RaisePropertiesChanged(nameof(IsBotaoSalvarVisivel), nameof(IsBotaoCancelarVisivel), nameof(IsBotaoFecharVisivel), nameof(IsModoConsulta)); } }

        public bool IsBotaoSalvarVisivel { get { return !IsModoConsulta; } }
        public bool IsBotaoCancelarVisivel { get { return !IsModoConsulta; } }
        public bool IsBotaoFecharVisivel { get { return IsModoConsulta; } }

        public string NomeDoLocal { get { return lote.NomeDoLocal; } }

        public string Numero
        {
            get { return lote.Numero; }
            set
            {
                // With ordinal comparison, a change of letter case alone still counts as a change
                // and runs a new remote check.
                if (string.Equals(Numero, value, StringComparison.Ordinal)) return;
                lote.Numero = value;
                validaNumero();
                RaisePropertyChanged(nameof(Numero));
            }
        }

        public LoteDeAnimaisViewModel(LoteDeAnimaisDTO lote, bool isModoConsulta)
        {
            this.lote = lote;
            // The property is set instead of the field so that a true value raises the button
            // notifications.
            IsModoConsulta = isModoConsulta;
        }

        public bool Salva()
        {
            try
            {
                // The duplicate check runs again here, so a number taken by another lot since the
                // last edit is caught before posting.
                validaFormulario();
                if (HasErrors) return false;

                viewServices.ShowWaitCursor();
                var id = RestClient.Post<IdentificadorDTO>("PecuariaAPI/Lotes/SalvaLote", lote);
                // validaNumero compares this Id with the lot it finds, so storing it stops later
                // edits from flagging the lot's own number.
                lote.Id = id.Id;
                lote.TimeStamp = id.TimeStamp;
                return true;
            }
            catch (Exception ex)
            {
                viewServices.ShowError(ex);
                return false;
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }

        void validaFormulario()
        {
            errors.Clear();

            validaNumero();
        }

        void validaNumero()
        {
            // Earlier errors for the field are removed first, so only the outcome of this check is
            // reported.
            RemoveErrors(nameof(Numero));
            try
            {
                if (string.IsNullOrWhiteSpace(lote.Numero))
                {
                    AddError(nameof(Numero), "Preenchimento obrigatório");
                    RaiseErrorsChanged(nameof(Numero));
                    return;
                }

                viewServices.ShowWaitCursor();
                var filtro = new FiltroDeConsultaDeLoteDeAnimaisDTO { IdLocal = lote.IdLocal, NumeroDoLote = lote.Numero };
                var loteConsultado = RestClient.Post<LoteDeAnimaisDTO>("PecuariaAPI/Lotes/ConsultaLotePorNumero", filtro);
                // A null result means the number is free. A result with the same Id is this lot
                // itself, not a conflict.
                if (loteConsultado != null && loteConsultado.Id != lote.Id)
                {
                    AddError(nameof(Numero), "Número já utilizado");
                    RaiseErrorsChanged(nameof(Numero));
                }
            }
            catch (Exception ex)
            {
                // A failed service call becomes an error on the field, so HasErrors also stops
                // Salva from posting.
                AddError(nameof(Numero), ex.Message);
                RaiseErrorsChanged(nameof(Numero));
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }
    }
}
