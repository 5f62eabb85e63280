/*
 * Holds one competitor's name, gender and birth year, and derives an age category from the birth
 * year and the stored competition year. A shooter can be built directly or parsed from a
 * comma-separated ini line, written back as such a line, and sorted by its display text.
 */
using System;
using System.Linq;

namespace Shooting
{
  public class Shooter : IComparable, IFormattable
  {
    private string _name = "";
    int _geburtsjahr = 2099;
    int _wettkampfjahr = 2099;
    bool _isEmpty = true;
    AltersKategorie _alterKategorie;
    Genders _gender;

    public string Name { get { return _name; } set { _name = value; } }
    public Genders Gender { get { return _gender; } set { _gender = value; } }
    public int GeburtsJahr { get { return _geburtsjahr; }
      set { _geburtsjahr = value;
      // The category is rebuilt on each set from the competition year stored at that moment, so
      // constructors store _wettkampfjahr before setting GeburtsJahr.
      _alterKategorie = new AltersKategorie(value, _wettkampfjahr); } }
    public bool IsEmpty { get { return _isEmpty; } }
    public AltersKategorie AltersKat { get { return _alterKategorie; } }
    public string RangKategorie
    {
      get
      {
        // A female junior gives "fJ". This needs a category, so GeburtsJahr must have been set
        // first.
        string k = string.Format("{0}{1}", (_gender.Equals(Genders.female)) ? "f" : "m", _alterKategorie.Kat.ToString());
        return (k);
      }
    }

    //----------------------------------------------------
    // Construktoren
    //----------------------------------------------------
    public Shooter() { }

    //----------------------------------------------------
    public Shooter(string name, Genders gender, int geburtsjahr, int wettkampfjahr )
    {
      _wettkampfjahr = wettkampfjahr;
      Name = name;
      Gender = gender;
      GeburtsJahr = geburtsjahr;
      _isEmpty = false;
    }


    //----------------------------------------------------
    // Construktor für ini-Datei
    public Shooter(string inistring, int wettkampfjahr)
    {
      string[] tokens = inistring.Split(new char[] { ',' });
      // Only a line with exactly three fields fills the shooter. Any other line leaves it empty,
      // with IsEmpty still true. For example, "Muster, m, 1990" gives a male shooter born in 1990.
      if (tokens.Count() == 3)
      {
        _wettkampfjahr = wettkampfjahr;
        Name = tokens[0].Trim();
        // Any gender text other than M, in either case, counts as female.
        Gender = (tokens[1].Trim().ToUpper().Equals("M")) ?  Genders.male : Genders.female;
        // Non-numeric year text makes Convert.ToInt16 throw instead of leaving the shooter empty.
        GeburtsJahr = Convert.ToInt16(tokens[2].Trim());
        _isEmpty = false;
      }
    }

    //----------------------------------------------------
    public string IniString()
    {
      string instring = string.Format("{0},{1},{2}", _name, (_gender.Equals(Genders.male))?"m":"f", _geburtsjahr);
      return (instring);
    }
    //----------------------------------------------------
    public override string ToString()
    {
      if (_isEmpty) { return ("<leer>"); }
      // The two-digit year keeps its leading zero, so 2005 shows as "05".
      return (string.Format("{0}, {1}'{2}", _name, _alterKategorie.Kat.ToString(), (_geburtsjahr % 100).ToString("00")));
    }
    //----------------------------------------------------
    public string ToString(string format, IFormatProvider provider)
    {
      string s;
      if (String.IsNullOrEmpty(format)) format = "i";
      if (provider == null) provider = System.Globalization.CultureInfo.CurrentCulture;

      // Format "r" gives the same line as IniString. Format "i" and any other format give the
      // display text.
      switch (format)
      {
        case "i":
          s = ToString();
          break;
        case "r":
          s = string.Format("{0},{1},{2}", _name, (_gender.Equals(Genders.male) ? "m" : "f"), _geburtsjahr);
          break;
        default:
          s = ToString();
          break;
      }
      return (s);
    }
    public int CompareTo(object obj)
    {
      // Shooters are ordered by their display strings: name first, then category code, then
      // two-digit year. Empty shooters all compare equal as "<leer>".
      Shooter o = (Shooter)obj;
      string t1 = this.ToString();
      string t2 = o.ToString();
      return t1.CompareTo(t2);
    }
  }
}
