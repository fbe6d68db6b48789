using System;
using DataTransfer.DTO;
using GRBase.viewModel;
using WebserviceClients.Services;

namespace RenleLia.ViewModels
{

    /// <summary>
    /// `RacaAnimalViewModel` representa uma raça de animal na interface de usuário, gerenciando modos de visualização e edição
    /// e expondo o estado das propriedades para a camada de visualização.
    /// Esta classe é responsável por comunicar alterações de propriedades para que a interface de usuário seja atualizada,
    /// e por chamar métodos de serviço para salvar a raça quando o modo não é apenas de consulta.
    /// </summary>
    /// <remarks>
    /// O viewModel usa os campos utilizados pela interface <see cref="GRBase.generico.IView"/> para orquestrar fechamento e mensagens.
    /// </remarks>
    public class RacaAnimalViewModel : VmBase
    {
        private readonly GRBase.generico.IView view;
        private readonly RacaAnimalDTO raca;
        private bool isModoConsulta;

        public bool IsModoConsulta
        {
            get => isModoConsulta;
            private set
            {
                if (isModoConsulta == value)
                    return;
                isModoConsulta = value;
                NotifyOfPropertyChange(nameof(IsModoConsulta));
            }
        }

        public bool IsIdVisivel => raca.Id > 0;
        public string Id => $"Raça {raca.Id}";

        public string Nome
        {
            get => raca.Nome;
            set
            {
                if (string.Equals(Nome, value, StringComparison.Ordinal))
                    return;
                raca.Nome = value;
                NotifyOfPropertyChange(nameof(Nome));
            }
        }

        public RacaAnimalViewModel(GRBase.generico.IView view, RacaAnimalDTO raca, bool isModoConsulta)
        {
            this.view = view;
            this.raca = raca;
            IsModoConsulta = isModoConsulta;
        }

        public void Salva()
        {
            try
            {
                raca.Valida();

                view.showWaitCursor();
                RacaAnimalDTO.Copia(
                    PecuariaService.SalvaRacaAnimal(Facilities.classes.Login.SessionId, raca), raca);
                view.Fecha(true);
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
    }
}
