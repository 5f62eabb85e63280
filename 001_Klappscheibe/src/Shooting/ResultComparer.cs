/*
 * Compares two results by the criteria listed in a comma-terminated string, such as the rangfolge
 * of a RankingDef, and returns a negative value when x should sort ahead of y. Compare consumes
 * the string token by token and returns at the first criterion that tells the results apart. When
 * every listed criterion ties, it returns 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shooting
{
    public class ResultComparer : IComparer<Result>
    {
        private string _rangfolge;
        public ResultComparer(string rangfolge)
        {
            _rangfolge = rangfolge;
        }

        public int Compare(Result x, Result y)
        {
            string rangfolge = _rangfolge;
            int result;
            // Each pass checks for the tokens in the fixed order PunkteTotal, InnerTens,
            // LetztePasse, Alter and can consume several of them; for "PunkteTotal,Alter," one
            // pass consumes both and leaves an empty string. The loop also stops once a single
            // character or none is left.
            while (rangfolge.Length > 1)
            {
                int lengthBefore = rangfolge.Length;
                string t = "PunkteTotal,";
                if (rangfolge.StartsWith(t))
                {
                    rangfolge = rangfolge.Remove(0, t.Length);
                    // Higher totals come first because the comparison is negated; the same holds
                    // for inner tens and series totals below.
                    result = x.Total.CompareTo(y.Total);
                    if (0 != result)
                    {
                        return -result;
                    }
                }

                t = "InnerTens,";
                if (rangfolge.StartsWith(t))
                {
                    rangfolge = rangfolge.Remove(0, t.Length);
                    result = x.InnerTens.CompareTo(y.InnerTens);
                    if (0 != result)
                    {
                        return -result;
                    }
                }

                t = "LetztePasse,";
                if (rangfolge.StartsWith(t))
                {
                    rangfolge = rangfolge.Remove(0, t.Length);
                    float[] xserietotals = x.SerieTotals;
                    float[] yserietotals = y.SerieTotals;
                    // The loop length comes from x, and the bounds check skips indexes that y
                    // lacks; as in CompareTo of Result, it walks from the last series backwards.
                    int m = xserietotals.Count();
                    for (int i = m - 1; i >= 0; i--)
                    {
                        if ((xserietotals.Count() > i) && (yserietotals.Count() > i))
                        {
                            result = xserietotals[i].CompareTo(yserietotals[i]);
                            if (0 != result)
                            {
                                return -result;
                            }
                        }
                    }
                }

                t = "Alter,";
                if (rangfolge.StartsWith(t))
                {
                    rangfolge = rangfolge.Remove(0, t.Length);
                    // Rang is compared without negation, so the lower Rang comes first; the birth
                    // year decides only when Rang is equal.
                    result = x.Shooter.AltersKat.Rang.CompareTo(y.Shooter.AltersKat.Rang);
                    if (0 != result)
                    {
                        return result;
                    }
                    // The case is picked by x's category alone. For U, JJ and J the later
                    // GeburtsJahr comes first; for E, S, V and SV the earlier one does, so among
                    // two S shooters 1960 ranks ahead of 1970.
                    switch (x.Shooter.AltersKat.Kat)
                    {
                        case AltersKategorien.U:
                            result = x.Shooter.GeburtsJahr.CompareTo(y.Shooter.GeburtsJahr);
                            if (0 != result)
                            {
                                return -result;
                            }
                            break;
                        case AltersKategorien.JJ:
                            result = x.Shooter.GeburtsJahr.CompareTo(y.Shooter.GeburtsJahr);
                            if (0 != result)
                            {
                                return -result;
                            }
                            break;
                        case AltersKategorien.J:
                            result = x.Shooter.GeburtsJahr.CompareTo(y.Shooter.GeburtsJahr);
                            if (0 != result)
                            {
                                return -result;
                            }
                            break;
                        case AltersKategorien.E:
                            result = x.Shooter.GeburtsJahr.CompareTo(y.Shooter.GeburtsJahr);
                            if (0 != result)
                            {
                                return result;
                            }
                            break;
                        case AltersKategorien.S:
                            result = x.Shooter.GeburtsJahr.CompareTo(y.Shooter.GeburtsJahr);
                            if (0 != result)
                            {
                                return result;
                            }
                            break;
                        case AltersKategorien.V:
                            result = x.Shooter.GeburtsJahr.CompareTo(y.Shooter.GeburtsJahr);
                            if (0 != result)
                            {
                                return result;
                            }
                            break;
                        case AltersKategorien.SV:
                            result = x.Shooter.GeburtsJahr.CompareTo(y.Shooter.GeburtsJahr);
                            if (0 != result)
                            {
                                return result;
                            }
                            break;
                    }
                }

                // A pass that consumed nothing means the remaining text starts with no known
                // token, such as a misspelt name or one without its comma, and the comparison ends
                // as a tie.
                if (rangfolge.Length == lengthBefore)
                {
                    break;
                }
            }
            return 0;
        }
    }
}
