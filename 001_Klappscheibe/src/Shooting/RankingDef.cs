/*
 * Holds one ranking definition as three strings: a title, a category list and a ranking order. It
 * is built from defaults, from arguments or from an ini section, and written back in the same
 * key=value form that the ini constructor reads.
 */
using System;
using System.Text;

namespace Shooting
{
    public enum RankingCriteria 
    { 
        PunkteTotal, 
        LetztePasse, 
        InnerTens, 
        Alter 
    };

    public enum AltersKategorien
    {
        U,
        JJ,
        J,
        E,
        S,
        V,
        SV
    }
    public enum Genders
    {
        male,
        female
    }
    public class RankingDef
    {
        private string _titel;
        private string _kategorien;
        private string _rangfolge;

        public RankingDef()
        {
            _titel = "Rangliste";
            // Both defaults are comma-terminated lists; the trailing comma after each rangfolge
            // entry is what ResultComparer needs to recognise it.
            _kategorien = "mU,mJJ,mJ,mE,mS,mV,mSV,fU,fJJ,fJ,fE,fS,fV,fSV,";
            _rangfolge = "PunkteTotal,Alter,";
        }

        public RankingDef(string titel, string kategorien, string rangfolge)
        {
            _titel = titel;
            _kategorien = kategorien;
            _rangfolge = rangfolge;
        }

        public RankingDef(string filename, string section)
        {
            // The filename is set on the shared Ini instance first, since the three reads below
            // take their file from it.
            lanvivan.Lib.Ini.Instance.Filename = filename;
            _titel = lanvivan.Lib.Ini.Instance.GetString(section, "TITEL");
            _kategorien = lanvivan.Lib.Ini.Instance.GetString(section, "KATEGORIEN");
            _rangfolge = lanvivan.Lib.Ini.Instance.GetString(section, "RANGFOLGE");
        }

        public void WriteToSB(StringBuilder sb, string section)
        {
            // The section line is written exactly as passed, followed by the TITEL, KATEGORIEN and
            // RANGFOLGE keys.
            sb.AppendLine(section);
            sb.AppendLine(String.Format("TITEL={0}", _titel));
            sb.AppendLine(String.Format("KATEGORIEN={0}", _kategorien));
            sb.AppendLine(String.Format("RANGFOLGE={0}", _rangfolge));
            sb.AppendLine(""); // leerzeile nach jedem RR-Block
        }

        public string Kategorien { get { return _kategorien; } set { _kategorien = value; } }

        public string Rangfolge { get { return _rangfolge; } set { _rangfolge = value; } }

        public string Titel { get { return _titel; } set { _titel = value; } }

        public override string ToString()
        {
            return _titel;
        }

    }
}
