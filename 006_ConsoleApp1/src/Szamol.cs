namespace ConsoleApp1
{
    public class Szamol
    {
        public int Add(int szam1, int szam2)
        {
            // In an unchecked context, int overflow wraps: int.MaxValue + 1 yields int.MinValue.
            return szam1 + szam2;
        }
    }
}
