/*
 * Holds one climber record with the eight input fields in file order. The constructor sets them
 * and callers read them as public fields.
 */
namespace ConsoleApp1
{
    public class Maszo
    {
        public int mid;
        public string mnev;
        public int szulev;
        public int szulho;
        public int nem;
        /// <summary>
        /// Eredmeny keeps only records with magassag above 3000 and maszoido below 2000.
        /// </summary>
        public int magassag;
        public double maszoido;
        public string orszag;

        public Maszo(int mid, string mnev, int szulev, int szulho, int nem, int magassag, double maszoido, string orszag)
        {
            this.mid = mid;
            this.mnev = mnev;
            this.szulev = szulev;
            this.szulho = szulho;
            this.nem = nem;
            this.magassag = magassag;
            this.maszoido = maszoido;
            this.orszag = orszag;
        }
    }
}
