// Substituto do serviço de pecuária do servidor do ERP (stubs/): o relatório das estadias por local (desempenho por
// local), respondido pelo código do substituto do servidor (stubs/Servidor/Relatorios.cs); cada valor passa como JSON.
using DataTransfer.DTO;
using Servidor;

namespace WebserviceClients.Services
{
    public static partial class PecuariaService
    {
        public static DesempenhoPorLocalDTO ListaDesempenhoPorLocal(string sessionId, FiltroDesempenhoPorLocalDTO filtro)
        {
            return BaseDeDados.Transporta<DesempenhoPorLocalDTO>(Relatorios.DesempenhoPorLocal(BaseDeDados.Transporta<FiltroDesempenhoPorLocalDTO>(filtro)));
        }
    }
}
