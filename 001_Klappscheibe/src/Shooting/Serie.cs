/*
 * Holds a series' name and number as mutable values set at construction.
 */
namespace Shooting
{
    public class Serie
    {
        private string _Name;
        /// <summary>
        /// Takes any int, with no range check.
        /// </summary>
        private int _Nr;

        public Serie(string name, int nummer)
        {
            _Name = name;
            _Nr = nummer;
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        public int Nr
        {
            get { return _Nr; }
            set { _Nr = value; }
        }

    }
}
