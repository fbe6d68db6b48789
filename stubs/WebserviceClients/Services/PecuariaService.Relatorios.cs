// Stand-in for the ERP server's livestock service (stubs/): the report of stays per local (desempenho por local),
// answered by the server stand-in's code (stubs/Servidor/Relatorios.cs); every value crosses as JSON.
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
