namespace DataTransfer.DTO
{
    /// <summary>Os animais em estoque num local de pecuária numa data, contados por categoria.</summary>
    public class ContagemDeAnimaisDaPecuariaDTO
    {
        public int NumeroDeBezerros { get; set; }
        public int NumeroDeBezerras { get; set; }
        public int NumeroDeNovilhos { get; set; }
        public int NumeroDeNovilhas { get; set; }
        public int NumeroDeBois { get; set; }
        public int NumeroDeVacas { get; set; }
        public int NumeroDeTouros { get; set; }
    }
}
