/*
 * Parity test on int; negative even numbers also give true.
 */
namespace Infra.TypeExtension
{
    public static class MyInt
    {
        public static bool IsEven(this int numero) => numero % 2 == 0;
    }
}
