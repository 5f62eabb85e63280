/*
 * Collects one shooter's shots, sized by a total shot count and a series length, and derives
 * totals, inner-ten counts and per-series sums from them. SetShot fills slots by index and pads
 * gaps, and the sums read whatever slots exist, so partial results can be ranked. CompareTo orders
 * results best first by total, then inner tens, then series from last to first, then
 * AltersKat.Rang. The "r" format gives a tab-separated ranking line.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shooting
{
    #region class Result
    public class Result : IComparable, IFormattable
    {
        #region fields
        /// <summary>
        /// Schütze
        /// </summary>
        private Shooter _shooter;
        /// <summary>
        /// Zeitpunkt des Abschlusses dieses Ergebnisses
        /// </summary>
        private DateTime _datum;
        /// <summary>
        /// Liste von Schussergebnissen
        /// </summary>
        private List<Shot> _shots;
        /// <summary>
        /// Anzahl zu schießender Schüsse
        /// </summary>
        private int _totalshots;
        /// <summary>
        /// Anzahl Schüsse pro Serie
        /// </summary>
        private int _shotsperserie;
        /// <summary>
        /// Anzahl Serien
        /// </summary>
        private int _seriescount;
        #endregion

        #region props
        public Shooter Shooter { get { return _shooter; } }
        public DateTime Datum { get { return _datum; } set { _datum = value; } }
        public List<Shot> Shots { get { return _shots; } }
        #endregion

        #region ctor
        public Result(Shooter shooter, int totalshots, int shotsperserie)
        {
            _shooter = shooter;
            _datum = DateTime.Now;
            _shots = new List<Shot>();
            _totalshots = totalshots;
            _shotsperserie = shotsperserie;
            if (_shotsperserie > 0)
            {
                // Integer division drops any remainder: 10 shots in series of 5 give 2 series, and
                // 11 shots also give 2; a non-positive series length gives 0 series.
                _seriescount = _totalshots / _shotsperserie;
            }
            else
            {
                _seriescount = 0;
            }
        }
        #endregion

        #region methods
        public void SetShot(int shotIndex, Shot shot)
        {
            // Only indexes below the total shot count are accepted; for 10 shots the highest is 9,
            // and index 10 throws.
            if (shotIndex < _totalshots)
            {
                // Earlier unset slots are padded with new Shot objects so shots can arrive out of
                // order; setting index 3 on an empty list adds four entries and then replaces the
                // last one.
                while (_shots.Count < shotIndex + 1)
                {
                    _shots.Add(new Shot());
                }
                _shots[shotIndex] = shot;
            }
            else
            {
                throw new Exception(String.Format("Schuss-Index kann nicht >{0} sein.", _totalshots - 1));
            }
        }

        public int ShotCount { get { return _shots.Count; } }
        public int ShotsPerSerie { get { return _shotsperserie; } }
        public int SeriesCount { get { return _seriescount; } }

        public float Total
        {
            get
            {
                return _shots.Sum(sht => sht.Value);
            }
        }

        public int InnerTens
        {
            get
            {
                return _shots.Sum(sht => sht.InnerTen ? 1 : 0);
            }
        }

        /// <summary>
        /// Ergebnis der letzten Passe
        /// </summary>
        public float LastSerieTotal()
        {
            float result = 0;
            // Counts the last series as the final shotsperserie slots of the total. With 10 shots
            // in series of 5 it starts at index 5, so with 7 shots recorded it sums indexes 5 and
            // 6; with 5 or fewer recorded it stays 0.
            if (_shots.Count > (_totalshots - _shotsperserie))
            {
                int startidx = _totalshots - _shotsperserie;
                int endidx = startidx + _shotsperserie;
                for (int i = startidx; i < endidx; i++)
                {
                    if (i < _shots.Count)
                    {
                        result += _shots[i].Value;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Ergebnisse der Passen
        /// </summary>
        public float[] SerieTotals
        {
            get
            {
                float[] result = new float[_seriescount];
                for (int i = 0; i < _seriescount; i++)
                {
                    result[i] = 0;
                }
                int serieNr = 0;
                int serienschuss = 0;
                // Shots are assigned to series in blocks of shotsperserie, and shots past the last
                // whole series are skipped, so with 11 shots in series of 5, index 10 adds to no
                // entry.
                for (int i = 0; i < _shots.Count; i++)
                {
                    if (serieNr < _seriescount)
                    {
                        result[serieNr] += _shots[i].Value;
                    }
                    serienschuss++;
                    if (serienschuss == _shotsperserie)
                    {
                        serieNr++;
                        serienschuss = 0;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Ergebnis einer Passe
        /// </summary>
        /// <param name="serieNr">Passennummer</param>
        public float SerieTotal(int serieNr)
        {
            // Missing shots add nothing, so a series that is partly shot yields a partial sum, and
            // one beyond the recorded shots yields 0.
            int startPos = serieNr * _shotsperserie;
            float result = 0;
            for (int i = 0; i < _shotsperserie; i++)
            {
                int pos = startPos + i;
                if (pos < _shots.Count)
                {
                    result += _shots[pos].Value;
                }
            }
            return result;
        }
        #endregion

        #region interfaces
        #region IComparable
        public int CompareTo(object obj)
        {
            Result r = (Result)obj;
            // Each numeric key is negated so that higher values sort first in an ascending sort.
            int result = Total.CompareTo(r.Total);
            if (0 != result)
            {
                return -result;
            }
            result = InnerTens.CompareTo(r.InnerTens);
            if (0 != result)
            {
                return -result;
            }
            float[] serieTotalsA = SerieTotals;
            float[] serieTotalsB = r.SerieTotals;
            // Series are compared from the last one backwards, so equal totals are split by the
            // later series; for example, series totals 48,50 beat 50,48.
            for (int i = _seriescount - 1; i >= 0; i--)
            {
                if ((serieTotalsA.Count() > i) && (serieTotalsB.Count() > i))
                {
                    result = serieTotalsA[i].CompareTo(serieTotalsB[i]);
                    if (0 != result)
                    {
                        return -result;
                    }
                }
            }
            // Unlike the score keys, Rang is not negated, so the lower Rang sorts first.
            result = this.Shooter.AltersKat.Rang.CompareTo(r.Shooter.AltersKat.Rang);
            if (0 != result)
            {
                return result;
            }

            return 0;
        }
        #endregion

        #region IFormattable
        public override string ToString()
        {
            return String.Format("{0} {1}/{2} T={3}", _shooter, ShotCount, _totalshots, Total.ToString());
        }

        public string ToString(string format, IFormatProvider provider)
        {
            if (string.IsNullOrEmpty(format)) format = "d";
            if (provider == null)
                provider = System.Globalization.CultureInfo.CurrentCulture;
            string result;
            switch (format)
            {
                case "d":
                    result = this.ToString();
                    break;
                case "r":
                    // With GeburtsJahr 1987 the year prints as 87, giving name, tab, Kat followed
                    // by '87, tab, Total.
                    result = String.Format("{0}\t{1}'{2}\t{3}", 
                        _shooter.Name, _shooter.AltersKat.Kat, (_shooter.GeburtsJahr % 100).ToString("00"), Total);
                    break;
                default:
                    result = this.ToString();
                    break;
            }
            return result;
        }
        #endregion
        #endregion
    }
    #endregion

}
