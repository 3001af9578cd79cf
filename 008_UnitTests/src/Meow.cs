/*
 * Small integer and object helpers covering addition, subtraction, a null result, a fresh instance
 * and a positivity check.
 */
namespace UnitTests
{
    public class Meow
    {
        public int Add(int szam1, int szam2)
        {
            return szam1 + szam2;
        }

        public int Subtract(int szam1, int szam2)
        {
            return szam1 - szam2;
        }

        public object GetNull()
        {
            return null;
        }

        public Meow GetInstance()
        {
            // Every call creates a separate object.
            return new Meow();
        }

        public bool IsPositive(int szam)
        {
            // Zero counts as not positive.
            return szam > 0;
        }
    }
}
