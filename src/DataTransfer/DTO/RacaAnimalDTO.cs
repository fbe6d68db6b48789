/*
 * A breed of animal. Valida rejects a name that is null, empty or only whitespace, and Copia
 * copies both fields onto another instance.
 */
using System;

namespace DataTransfer.DTO
{
    public class RacaAnimalDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }

        public void Valida()
        {
            if (string.IsNullOrWhiteSpace(Nome))
                throw new Exception("Nome da raça não informado!");
        }

        public static void Copia(RacaAnimalDTO origem, RacaAnimalDTO destino)
        {
            destino.Id = origem.Id;
            destino.Nome = origem.Nome;
        }
    }
}
