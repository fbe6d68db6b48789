/*
 * Holds one animal's identification, breed and origin; Clona returns a shallow copy.
 */
namespace DataTransfer.DTO
{
    public class AnimalDTO
    {
        public int Id { get; set; }
        public string Codigo { get; set; }
        public string Codigo2 { get; set; }
        public string Codigo3 { get; set; }
        public int IdRaca { get; set; }
        public string NomeDaRaca { get; set; }
        public string Categoria { get; set; }
        public string Procedencia { get; set; }

        /// <summary>
        /// MemberwiseClone copies the fields. All of them are ints or immutable strings, so the
        /// copy can be edited without affecting the original.
        /// </summary>
        public AnimalDTO Clona() => (AnimalDTO)MemberwiseClone();
    }
}
