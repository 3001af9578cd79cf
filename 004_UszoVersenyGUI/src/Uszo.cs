/*
 * Holds one swimmer row from the file; kilistazas joins the fields with ';' in the file's column
 * order.
 */
namespace UszoVersenyGUI
{
    public class Uszo
    {
        public int uid;
        public string unev;
        public int szulev;
        public int szulho;
        public int nem;
        public double uszoido;

        public Uszo(int uid, string unev, int szulev, int szulho, int nem, double uszoido)
        {
            this.uid = uid;
            this.unev = unev;
            this.szulev = szulev;
            this.szulho = szulho;
            this.nem = nem;
            this.uszoido = uszoido;
        }

        public string kilistazas()
        {
            // uszoido is formatted in the current culture, so 48.25 may appear as "48,25".
            return $"{uid};{unev};{szulev};{szulho};{nem};{uszoido}";
        }
    }
}
