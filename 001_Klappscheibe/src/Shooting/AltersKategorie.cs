/*
 * Turns a competitor's age in the competition year into an age category with a rank and a German
 * label, all fixed once at construction.
 */
namespace Shooting
{
public class AltersKategorie
{
  AltersKategorien _altersKat = AltersKategorien.E;
  int _katRang = 7;
  string _katBezeichnung = "Kat?";

  public AltersKategorien Kat { get { return _altersKat; } }
  public int Rang { get { return _katRang; } }
  public string Bezeichnung { get { return _katBezeichnung; } }

  public AltersKategorie(int geburtsjahr, int wettkampfjahr)
  {
    int alter = wettkampfjahr - geburtsjahr;
    // Age is only the year difference, so a birth year of 2005 in 2020 gives 15, which lands in JJ
    // with rank 2. Ranks do not follow age: Elite is 7 and older categories count down from 6 to
    // 4.
    if (alter <= 14) { _altersKat = AltersKategorien.U;  _katRang = 1; _katBezeichnung = "Schüler"; }
    else if (alter <= 16) { _altersKat = AltersKategorien.JJ; _katRang = 2; _katBezeichnung = "Jugendliche"; }
    else if (alter <= 20) { _altersKat = AltersKategorien.J; _katRang = 3; _katBezeichnung = "Junioren"; }
    else if (alter < 45) { _altersKat = AltersKategorien.E; _katRang = 7; _katBezeichnung = "Elite"; }
    else if (alter < 60) { _altersKat = AltersKategorien.S; _katRang = 6; _katBezeichnung = "Senioren"; }
    else if (alter < 70) { _altersKat = AltersKategorien.V; _katRang = 5; _katBezeichnung = "Veteranen"; }
    else if (alter >= 70) { _altersKat = AltersKategorien.SV; _katRang = 4; _katBezeichnung = "Seniorveteranen"; }
  }
}

}
