/*
 * Small string helpers covering concatenation, length, null versus an empty instance, and an empty
 * check.
 */
namespace UnitTests
{
    public class Feladat2
    {
        public string Concat(string szoveg1, string szoveg2)
        {
            return szoveg1 + szoveg2;
        }

        public int GetLength(string szoveg)
        {
            // A null argument throws NullReferenceException.
            return szoveg.Length;
        }

        public string GetNullString()
        {
            return null;
        }

        public string GetStringInstance()
        {
            return "";
        }

        public bool IsEmpty(string szoveg)
        {
            // Uses value equality with "", so null gives false.
            return szoveg == "";
        }
    }
}
