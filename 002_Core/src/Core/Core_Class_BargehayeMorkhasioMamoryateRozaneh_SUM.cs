/*
 * Holds one serializable summary row: a TitleCards label with a double ModatBeday and an int
 * Tedad. Both numbers are stored as set and are not computed here.
 */
using System;
namespace Core
{
    [Serializable]
    public class BargehayeMorkhasioMamoryateRozanehSum
    {
        private string titleCards;

        public string TitleCards
        {
            get { return titleCards; }
            set { titleCards = value; }
        }

        private double modatBeday;

        public double ModatBeday
        {
            get { return modatBeday; }
            set { modatBeday = value; }
        }
        private int tedad;

        public int Tedad
        {
            get { return tedad; }
            set { tedad = value; }
        }

    }
}
