// Substituto do servidor de aplicação do ERP (stubs/): os registros que ele guarda, num arquivo de dados JSON.
// O caminho vem do appSetting "ArquivoDeDados" (App.config), substituído pela variável de ambiente
// RENLELIA_DADOS; um caminho relativo fica sob a pasta de dados de aplicativos do usuário.
// Um arquivo que não existe começa como cópia de stubs/dados.json (os registros dos outros módulos).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using DataTransfer.DTO;
using Newtonsoft.Json;

namespace Servidor
{
    public partial class Dados
    {
        public List<EmpresaDTO> Empresas { get; set; } = new();
        public List<ItemDeEstoqueDTO> ItensDeEstoque { get; set; } = new();
        public List<LocalDeArmazenagemDTO> LocaisDeArmazenagem { get; set; } = new();
        public List<UnidadeDeNegocioDTO> UnidadesDeNegocio { get; set; } = new();
        public List<UnidadeDeMedidaDTO> UnidadesDeMedida { get; set; } = new();
        public List<CentroDeCustoDTO> CentrosDeCustos { get; set; } = new();
        public List<AnoAgricolaDTO> AnosAgricolas { get; set; } = new();
        public Dictionary<string, string> ParametrosDeSistema { get; set; } = new();
        public Dictionary<string, string> Preferencias { get; set; } = new();
        public List<LocalDePecuariaDTO> LocaisDePecuaria { get; set; } = new();
        public List<RacaAnimalDTO> RacasAnimais { get; set; } = new();
    }

    public static class BaseDeDados
    {
        private static Dados dados;

        public static Dados Dados
        {
            get
            {
                if (dados == null)
                    Carrega();
                return dados;
            }
        }

        public static string Caminho
        {
            get
            {
                var caminho = Environment.GetEnvironmentVariable("RENLELIA_DADOS");
                if (string.IsNullOrWhiteSpace(caminho))
                    caminho = ConfigurationManager.AppSettings["ArquivoDeDados"] ?? "RenleLia/dados.json";
                return Path.IsPathRooted(caminho)
                    ? caminho
                    : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), caminho);
            }
        }

        /// <summary>Lê os registros do arquivo de dados, criando-o a partir de dados.json quando não existe.</summary>
        public static void Carrega()
        {
            var caminho = Caminho;
            if (!File.Exists(caminho))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(caminho)));
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dados.json"), caminho);
            }
            dados = JsonConvert.DeserializeObject<Dados>(File.ReadAllText(caminho));
        }

        public static void Salva()
        {
            File.WriteAllText(Caminho, JsonConvert.SerializeObject(Dados, Formatting.Indented));
        }

        /// <summary>Passa o valor por JSON, como pela rede: quem recebe nunca tem o registro guardado.</summary>
        public static T Transporta<T>(object valor)
        {
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(valor));
        }

        public static int NovoId<T>(IEnumerable<T> registros, Func<T, int> id)
        {
            return registros.Select(id).DefaultIfEmpty(0).Max() + 1;
        }

        /// <summary>Grava o registro: com um id novo na inclusão, no lugar do anterior na alteração. Diz qual das duas foi.</summary>
        public static string Grava<T>(List<T> registros, T registro, Func<T, int> id, Action<T, int> defineId)
        {
            var anterior = registros.FirstOrDefault(r => id(registro) > 0 && id(r) == id(registro));
            if (anterior == null)
            {
                defineId(registro, NovoId(registros, id));
                registros.Add(registro);
                return "Inclusão";
            }
            registros[registros.IndexOf(anterior)] = registro;
            return "Alteração";
        }
    }
}
