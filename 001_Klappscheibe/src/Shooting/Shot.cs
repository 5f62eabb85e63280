namespace Shooting
{
    /// <summary>
    /// Ein Schuss: sein Wert (bei der Klappscheibe 1 = Treffer) und ob er eine Innenzehn ist.
    /// </summary>
    public class Shot
    {
        private float _value;
        private bool _innerTen;

        public Shot()
        {
        }

        public Shot(float value, bool innerTen)
        {
            _value = value;
            _innerTen = innerTen;
        }

        public float Value { get { return _value; } }
        public bool InnerTen { get { return _innerTen; } }
    }
}
