// Substituto dos cadastros dos outros módulos no servidor do ERP (stubs/): as listas que os caches leem.
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Servidor
{
    public static class Cadastros
    {
        public static void Registra(Dictionary<string, Func<JToken, object>> rotas)
        {
            rotas["CadastrosAPI/Empresas"] = _ => BaseDeDados.Dados.Empresas;
            rotas["CadastrosAPI/UnidadesDeNegocio"] = _ => BaseDeDados.Dados.UnidadesDeNegocio;
            rotas["CadastrosAPI/UnidadesDeMedida"] = _ => BaseDeDados.Dados.UnidadesDeMedida;
            rotas["CadastrosAPI/AnosAgricolas"] = _ => BaseDeDados.Dados.AnosAgricolas;
            rotas["CadastrosAPI/ParametrosDeSistema"] = _ => BaseDeDados.Dados.ParametrosDeSistema;
            rotas["EstoquesAPI/ItensDeEstoque"] = _ => BaseDeDados.Dados.ItensDeEstoque;
            rotas["EstoquesAPI/LocaisDeArmazenagem"] = _ => BaseDeDados.Dados.LocaisDeArmazenagem;
        }
    }
}
