/*
 * Declares an entry point that does nothing.
 */
namespace FastGraphDB
{
    class Program
    {
        public static void Main(string[] args)
        {
        }
    }
}
