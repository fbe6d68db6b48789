/*
 * Shows a list of herd movements so that one can be picked. Detalhes wraps each input movement in
 * a Detalhe the first time it is read. Ordena sorts that list, and AplicaSelecao copies the
 * movement at a row index into MovimentoSelecionado, raising a change notice. Finaliza closes the
 * view with true, and the caller then reads MovimentoSelecionado.
 */
using System;
using System.Collections.Generic;
using Constants.VO;
using DataTransfer.DTO;
using GRBase.generico;
using GRBase.viewModel;
using Infra.Type;

namespace RenleLia.ViewModels {
    public class SelecionaMovimentoDeRebanhoViewModel : VmBase {
        private readonly IView view;
        
        // Entrada
        private readonly List<MovimentosDeRebanhoDTO.Movimento> movimentos;

        // View
        private ExtendedBindingList<Detalhe> detalhes;

        /// <summary>
        /// Built lazily on first read and cached from then on, so later changes to the movimentos
        /// list are not reflected.
        /// </summary>
        public ExtendedBindingList<Detalhe> Detalhes {
            get {
                if (detalhes != null)
                    return detalhes;
				
                detalhes = new ExtendedBindingList<Detalhe>();
				
                foreach (var movimento in movimentos) {
                    // The getter is re-entered here, but the field was already assigned above, so
                    // the call returns the list being filled instead of recursing.
                    Detalhes.AddItem(new Detalhe(movimento));
                }

                return detalhes;
            }
        }

        // Saida
        private MovimentosDeRebanhoDTO.Movimento movimentoSelecionado;

        public MovimentosDeRebanhoDTO.Movimento MovimentoSelecionado {
            get { return movimentoSelecionado; }
            private set {
                if (Equals(movimentoSelecionado, value))
                    return;
                movimentoSelecionado = value;
                OnPropertyChanged();
            }
        }

        #region Construtor
        public SelecionaMovimentoDeRebanhoViewModel(IView view,
            List<MovimentosDeRebanhoDTO.Movimento> movimentos) {
            this.view = view;
            this.movimentos = movimentos;
        }
        #endregion
        
        #region Metodos Publicos
        
        public void Ordena(String nomeDaPropriedade) {
            try {
                view.showWaitCursor();
                Detalhes.Sort(nomeDaPropriedade);
            } catch (Exception e) {
                view.showMessage(e);
            } finally {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// An index out of range, such as when no row is chosen, is ignored silently and keeps the
        /// previous selection. Other errors are shown.
        /// </summary>
        public void AplicaSelecao(int indice) {
            try {
                MovimentoSelecionado = Detalhes[indice].Movimento;
            } catch (Exception e) {
                if (e is ArgumentOutOfRangeException)
                    return;

                view.showMessage(e);
            }
        }

        public void Finaliza() {
            try {
                view.Fecha(true);
            } catch (Exception e) {
                view.showMessage(e);
            }
        }
        #endregion
        
		
		#region Classe Privada
		public class Detalhe : VmBase {
			private MovimentosDeRebanhoDTO.Movimento movimento;

			public MovimentosDeRebanhoDTO.Movimento Movimento {
				get { return movimento; }
				// Every displayed property reads from Movimento, so each one gets a change notice
				// whenever the movement is replaced.
				private set {
					if (Equals(movimento, value))
						return;
					movimento = value;
					
                    OnPropertyChanged(nameof(IdMovimento));
					OnPropertyChanged(nameof(Data));
					OnPropertyChanged(nameof(TipoDeMovimento));
					OnPropertyChanged(nameof(NumeroDaGTA));
					OnPropertyChanged(nameof(NomeDaEmpresaGTA));
					OnPropertyChanged(nameof(NomeDoLocal));
					OnPropertyChanged(nameof(NumeroDeAnimais));
					OnPropertyChanged(nameof(Peso));
					OnPropertyChanged(nameof(Valor));
					OnPropertyChanged(nameof(Movimento));
                }
			}
			
			#region Propriedades Auxiliares
			
			public int IdMovimento => Movimento.IdMovimento;
			public DateTime Data => Movimento.Data;
			/// <summary>
			/// The type name comes from looking up the movement's type id in
			/// TipoDeMovimentoDeRebanhoVO.
			/// </summary>
			public string TipoDeMovimento => TipoDeMovimentoDeRebanhoVO.Tipo(Movimento.IdTipoDeMovimento).Nome;
			public string NumeroDaGTA => Movimento.NumeroDaGTA;
			public string NomeDaEmpresaGTA => Movimento.NomeDaEmpresaGTA;
			public string NomeDoLocal => Movimento.NomeDoLocal;

			/// <summary>
			/// Uses the entry count when it is positive, otherwise the exit count when that is
			/// positive, otherwise 0. For example, entry 0 and exit 12 gives 12.
			/// </summary>
			public int? NumeroDeAnimais => Movimento.NumeroDeAnimaisEntrada > 0 ? Movimento.NumeroDeAnimaisEntrada
												: Movimento.NumeroDeAnimaisSaida > 0 ? Movimento.NumeroDeAnimaisSaida
													: 0;

			/// <summary>
			/// Same rule as NumeroDeAnimais, applied to entry and exit weight.
			/// </summary>
			public decimal? Peso => Movimento.PesoEntrada > 0 ? Movimento.PesoEntrada
										: Movimento.PesoSaida > 0 ? Movimento.PesoSaida
											: 0;

			/// <summary>
			/// Same rule, applied to entry and exit value.
			/// </summary>
			public decimal? Valor => Movimento.ValorEntrada > 0 ? Movimento.ValorEntrada
										: Movimento.ValorSaida > 0 ? Movimento.ValorSaida
											: 0;

			#endregion

			#region Construtor

			public Detalhe(MovimentosDeRebanhoDTO.Movimento movimento) {
				Movimento = movimento;
            }
			#endregion
        }
        #endregion
    }
}
